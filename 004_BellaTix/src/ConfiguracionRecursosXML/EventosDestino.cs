/*
 * Builds a fixed catalog of destination events, each pairing a display text and a numeric
 * identifier with the negative device codes that accept it, and filters that catalog by device
 * code. The EventosDestino constructor fills Contenido once. Get then scans it in insertion order
 * and returns ParCombo pairs, so the order of additions in the constructor is the order callers
 * see.
 */
using System.Collections.Generic;
using System.Linq;
using PelveBex;

namespace BellaTix.ConfiguracionRecursosXML
{
    class EventoDestino
    {
        public int Identificador { get; set; }
        public string Texto { get; set; }
        public string Descripcion { get; set; }
        public List<int?> Destinos { get; set; }

        public EventoDestino()
        {
            // Destinos is created here so the catalog builder can call Add straight away. An entry
            // left with no codes is never returned by Get.
            Destinos = new List<int?>();
        }
    }

    class EventosDestino
    {
        public List<EventoDestino> Contenido;


        public EventosDestino()
        {
            Contenido = new List<EventoDestino>();
            EventoDestino vEvento = new EventoDestino();           
            vEvento.Texto = RecursosGestorClase.AtenderAlarma;
            vEvento.Identificador = 2;
            // Each of these first three alarm-handling entries accepts only code -1.
            vEvento.Destinos.Add(-1);
            Contenido.Add(vEvento);

            vEvento = new EventoDestino();
            vEvento.Texto = RecursosGestorClase.AtenderAlarmaYColgar;
            vEvento.Identificador = 0x11;
            vEvento.Destinos.Add(-1);
            Contenido.Add(vEvento);

            vEvento = new EventoDestino();
            vEvento.Texto = RecursosGestorClase.AtenderAlarmaActual;
            vEvento.Identificador = 0x12;
            vEvento.Destinos.Add(-1);
            Contenido.Add(vEvento);

            int vNumero = 0x200;
            // Five output events with identifiers 0x200 to 0x204, where a lower index is accepted
            // by more device codes. For example, i = 0 gives text ending in 1 and identifier 0x200
            // (512), accepted by -503, -506, -507, -508, -510 and -509, while i = 4 gives 0x204,
            // accepted only by -510.
            for (int i = 0; i < 5; i++)
            {
                vEvento = new EventoDestino();
                vEvento.Texto = RecursosGestorClase.SalidaConEspacio + (i + 1).ToString();
                vEvento.Identificador = vNumero + i;
                if (i < 1)
                {
                    vEvento.Destinos.Add(-503);
                    vEvento.Destinos.Add(-506);
                    vEvento.Destinos.Add(-507);
                    vEvento.Destinos.Add(-508);
                    vEvento.Destinos.Add(-510);
                    vEvento.Destinos.Add(-509);
                }
                else if (i < 2)
                {
                    vEvento.Destinos.Add(-508);
                    vEvento.Destinos.Add(-510);
                    vEvento.Destinos.Add(-509);
                }
                else if (i < 4)
                {
                    vEvento.Destinos.Add(-510);
                    vEvento.Destinos.Add(-509);
                }
                else
                {
                    vEvento.Destinos.Add(-510);
                }
                Contenido.Add(vEvento);
            }

            // Twelve entries with identifiers 0x100 to 0x10B, all accepting -1. Entries with i 0–3
            // also accept -508, -509 and -510; i 4–7 add -510 and -509; i 8–10 add -510; i = 11
            // stays with -1 only. Thus Get(-508) returns inputs 1–4 plus outputs 1 and 2.
            for (int i = 0; i < 12; i++)
            {
                vEvento = new EventoDestino();
                vEvento.Texto = string.Format(RecursosGestorClase.Entrada0ConfiguradaComoSalida, i + 1);
                vEvento.Identificador = 0x100 + i;
                vEvento.Destinos.Add(-1);
                if (i < 4)
                {
                    vEvento.Destinos.Add(-508);
                    vEvento.Destinos.Add(-509);
                    vEvento.Destinos.Add(-510);
                }
                else if (i < 8)
                {
                    vEvento.Destinos.Add(-510);
                    vEvento.Destinos.Add(-509);
                }
                else if (i < 11)
                {
                    vEvento.Destinos.Add(-510);
                }
                Contenido.Add(vEvento);
            }

            vEvento = new EventoDestino();
            vEvento.Texto = RecursosGestorClase.AtenderAlarmas;
            vEvento.Identificador = 0x200;
            // This is the only destination entry that accepts -2.
            vEvento.Destinos.Add(-2);
            Contenido.Add(vEvento);

            // Twenty sequence entries, 0x500 to 0x513, each accepted only by -502; the number i +
            // 1 is passed to string.Format with the resource text.
            for (int i = 0; i < 20; i++)
            {
                vEvento = new EventoDestino();
                vEvento.Texto = string.Format(RecursosGestorClase.Secuencia0, i + 1);
                vEvento.Identificador = 0x500 + i;
                vEvento.Destinos.Add(-502);
                Contenido.Add(vEvento);
            }
        }

        /// <summary>
        /// Obtiene la lista de eventos de destino admisibles para un dispositivo.
        /// </summary>
        /// <param name="idOrigen">Indidentificador del dispositivo destino. </param>
        /// <returns>Lista de eventos destino.</returns>
        public List<ParCombo> Get(int idOrigen)
        {
            List<ParCombo> vlista = new List<ParCombo>();
            foreach (EventoDestino pdato in Contenido)
            {
                // Destinos holds int? values, so FirstOrDefault yields null when no element equals
                // idOrigen and the matching non-null value otherwise, which makes this a
                // containment check. An unknown code gives an empty list, never null.
                if (pdato.Destinos.FirstOrDefault(x => x == idOrigen) != null)
                {
                    vlista.Add(new ParCombo(pdato.Texto, pdato.Identificador));
                }
            }
            return vlista;
        }
    }
}

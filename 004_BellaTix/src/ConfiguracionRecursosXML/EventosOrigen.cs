/*
 * Builds a fixed catalog of source events, each pairing a display text and numeric identifier with
 * the negative device codes that can raise it, and filters it by device code. The constructor
 * fills Contenido in a set order: single alarm, ring, call, night-mode, button and presence events
 * first. Generated blocks follow for SeActivaLaEntrada (0x70–0x7B), SeDesactivaLaEntrada
 * (0x80–0x8B), PulsaciónUCR (0x90–0x97), Inalámbrico (0xA0–0xAF) and the sixteen DTMF keys
 * (0xF0–0xFF), and last come five entries for code -2. Get walks that list in the same order, so
 * the order of additions here is the order callers receive.
 */
using PelveBex;
using System.Collections.Generic;
using System.Linq;

namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// Contiene la lista de los eventos de origen y de los dispositivos que generan dichos eventos.
    /// </summary>
    class EventosOrigen
    {
        /// <summary>
        /// This field is public and mutable, and Get reads it on every call, so entries other code
        /// adds or removes change what Get returns.
        /// </summary>
        public List<EventoOrigen> Contenido;

        public EventosOrigen()
        {
            Contenido = new List<EventoOrigen>();
            EventoOrigen vEvento = new EventoOrigen();
            vEvento.Texto = RecursosGestorClase.NuevaAlarma;
            vEvento.Identificador = 1;
            // Code -1 is attached to every entry in this catalog except AccesoPermitido (7) and
            // the five -2 entries at the end.
            vEvento.Origenes.Add(-1);
            Contenido.Add(vEvento);

            vEvento = new EventoOrigen();
            vEvento.Texto = RecursosGestorClase.AlarmaAceptada;
            // Identifiers are added out of numeric order (1, 5, 2, 3, 4, ...), and Get keeps this
            // insertion order rather than sorting.
            vEvento.Identificador = 5;
            vEvento.Origenes.Add(-1);
            Contenido.Add(vEvento);

            vEvento = new EventoOrigen();
            vEvento.Texto = RecursosGestorClase.AlarmaAtendida;
            vEvento.Identificador = 2;
            vEvento.Origenes.Add(-1);
            Contenido.Add(vEvento);

            vEvento = new EventoOrigen();
            vEvento.Texto = RecursosGestorClase.InicioDeRing;
            vEvento.Identificador = 3;
            vEvento.Origenes.Add(-1);
            Contenido.Add(vEvento);

            vEvento = new EventoOrigen();
            vEvento.Texto = RecursosGestorClase.FinDeRing;
            vEvento.Identificador = 4;
            vEvento.Origenes.Add(-1);
            Contenido.Add(vEvento);

            vEvento = new EventoOrigen();
            vEvento.Texto = RecursosGestorClase.TarjetaLeida;
            vEvento.Identificador = 6;
            vEvento.Origenes.Add(-1);
            // TarjetaLeida adds -505, -506 and -507 to -1, while AccesoPermitido below has only
            // those three. So Get(-1) includes the card-read entry but not the access-granted one.
            vEvento.Origenes.Add(-505);
            vEvento.Origenes.Add(-506);
            vEvento.Origenes.Add(-507);
            Contenido.Add(vEvento);

            vEvento = new EventoOrigen();
            vEvento.Texto = RecursosGestorClase.AccesoPermitido;
            vEvento.Identificador = 7;
            vEvento.Origenes.Add(-505);
            vEvento.Origenes.Add(-506);
            vEvento.Origenes.Add(-507);
            Contenido.Add(vEvento);

            vEvento = new EventoOrigen();
            vEvento.Texto = RecursosGestorClase.InicioLlamada;
            vEvento.Identificador = 8;
            vEvento.Origenes.Add(-1);
            Contenido.Add(vEvento);

            vEvento = new EventoOrigen();
            vEvento.Texto = RecursosGestorClase.FinLlamada;
            vEvento.Identificador = 9;
            vEvento.Origenes.Add(-1);
            Contenido.Add(vEvento);

            vEvento = new EventoOrigen();
            vEvento.Texto = RecursosGestorClase.InicioModoNoche;
            vEvento.Identificador = 14;
            vEvento.Origenes.Add(-1);
            Contenido.Add(vEvento);

            vEvento = new EventoOrigen();
            vEvento.Texto = RecursosGestorClase.FinModoNoche;
            vEvento.Identificador = 15;
            vEvento.Origenes.Add(-1);
            Contenido.Add(vEvento);

            vEvento = new EventoOrigen();
            vEvento.Texto = RecursosGestorClase.BotónVerde;
            vEvento.Identificador = 20;
            vEvento.Origenes.Add(-1);
            Contenido.Add(vEvento);

            vEvento = new EventoOrigen();
            vEvento.Texto = RecursosGestorClase.BotónRojo;
            vEvento.Identificador = 21;
            vEvento.Origenes.Add(-1);
            Contenido.Add(vEvento);

            vEvento = new EventoOrigen();
            vEvento.Texto = RecursosGestorClase.Presencia;
            // 176 and 177 are 0xB0 and 0xB1, just above the Inalámbrico block (0xA0–0xAF), so no
            // identifier in this catalog is used twice.
            vEvento.Identificador = 176;
            vEvento.Origenes.Add(-1);
            Contenido.Add(vEvento);

            vEvento = new EventoOrigen();
            vEvento.Texto = RecursosGestorClase.FinDePresencia;
            vEvento.Identificador = 177;
            vEvento.Origenes.Add(-1);
            Contenido.Add(vEvento);

            int vNumero;

            #region Entradas
            vNumero = 0x70;
            // Twelve entries with identifiers 0x70 + i and text SeActivaLaEntrada followed by i +
            // 1. The set of device codes shrinks as i grows: i 0–2 get -1, -503, -506, -507, -510,
            // -509, -508; i = 3 gets -1, -510, -509, -508; i 4–7 get -1, -510, -509; i 8–10 get
            // -1, -510; i = 11 gets only -1. For example, i = 5 yields identifier 0x75 (117) with
            // text ending in 6, listed by Get(-1), Get(-510) and Get(-509).
            for (int i = 0; i < 12; i++)
            {
                vEvento = new EventoOrigen();
                vEvento.Texto = RecursosGestorClase.SeActivaLaEntrada + (i + 1).ToString();
                vEvento.Identificador = vNumero + i;

                if (i < 3)
                {
                    vEvento.Origenes.Add(-1);
                    vEvento.Origenes.Add(-503);
                    vEvento.Origenes.Add(-506);
                    vEvento.Origenes.Add(-507);
                    vEvento.Origenes.Add(-510);
                    vEvento.Origenes.Add(-509);
                    vEvento.Origenes.Add(-508);
                }
                else if (i < 4)
                {
                    vEvento.Origenes.Add(-1);
                    vEvento.Origenes.Add(-510);
                    vEvento.Origenes.Add(-509);
                    vEvento.Origenes.Add(-508);
                }
                else if (i < 8)
                {
                    vEvento.Origenes.Add(-1);
                    vEvento.Origenes.Add(-510);
                    vEvento.Origenes.Add(-509);
                }
                else if (i < 11)
                {
                    vEvento.Origenes.Add(-1);
                    vEvento.Origenes.Add(-510);
                }
                else
                {
                    vEvento.Origenes.Add(-1);
                }
                Contenido.Add(vEvento);
            }
            #endregion                                                  

            #region Salidas
            vNumero = 0x80;
            // This block uses the same offsets and code pattern as the block above, but starts
            // from 0x80 and uses the SeDesactivaLaEntrada text. For each i, the 0x70 + i and 0x80
            // + i entries are therefore offered to exactly the same devices, and changing one
            // pattern without the other breaks that pairing.
            for (int i = 0; i < 12; i++)
            {
                vEvento = new EventoOrigen();
                vEvento.Texto = RecursosGestorClase.SeDesactivaLaEntrada + (i + 1).ToString();
                vEvento.Identificador = vNumero + i;

                if (i < 3)
                {
                    vEvento.Origenes.Add(-1);
                    vEvento.Origenes.Add(-503);
                    vEvento.Origenes.Add(-506);
                    vEvento.Origenes.Add(-507);
                    vEvento.Origenes.Add(-510);
                    vEvento.Origenes.Add(-509);
                    vEvento.Origenes.Add(-508);
                }
                else if (i < 4)
                {
                    vEvento.Origenes.Add(-1);
                    vEvento.Origenes.Add(-510);
                    vEvento.Origenes.Add(-509);
                    vEvento.Origenes.Add(-508);
                }
                else if (i < 8)
                {
                    vEvento.Origenes.Add(-1);
                    vEvento.Origenes.Add(-510);
                    vEvento.Origenes.Add(-509);
                }
                else if (i < 11)
                {
                    vEvento.Origenes.Add(-1);
                    vEvento.Origenes.Add(-510);
                }
                else
                {
                    vEvento.Origenes.Add(-1);
                }

                Contenido.Add(vEvento);
            }
            #endregion

            #region PERIFÉRICOS
            vNumero = 0x90;
            // Eight entries, 0x90 to 0x97, each raised only by -1.
            for (int i = 0; i < 8; i++)
            {
                vEvento = new EventoOrigen();
                vEvento.Texto = RecursosGestorClase.PulsaciónUCR + (i + 1).ToString();
                vEvento.Identificador = vNumero + i;
                vEvento.Origenes.Add(-1);
                Contenido.Add(vEvento);
            }

            vNumero = 0xA0;
            // Sixteen entries, 0xA0 to 0xAF, each raised only by -1.
            for (int i = 0; i < 16; i++)
            {
                vEvento = new EventoOrigen();
                // i + 1 is an int concatenated onto the resource text, so C# appends its decimal
                // form; the last entry ends in 16.
                vEvento.Texto = RecursosGestorClase.Inalámbrico + (i + 1);
                vEvento.Identificador = vNumero + i;
                vEvento.Origenes.Add(-1);
                Contenido.Add(vEvento);
            }
            #endregion


            #region DTMF
            // The sixteen DTMF keys use literal texts instead of resources, with identifiers 0xF0
            // to 0xFF in the order 0–9, A–D, *, #, all raised only by -1.
            vEvento = new EventoOrigen();
            vEvento.Texto = "DTMF 0";
            vEvento.Identificador = 0xF0;
            vEvento.Origenes.Add(-1);
            Contenido.Add(vEvento);

            vEvento = new EventoOrigen();
            vEvento.Texto = "DTMF 1";
            vEvento.Identificador = 0xF1;
            vEvento.Origenes.Add(-1);
            Contenido.Add(vEvento);

            vEvento = new EventoOrigen();
            vEvento.Texto = "DTMF 2";
            vEvento.Identificador = 0xF2;
            vEvento.Origenes.Add(-1);
            Contenido.Add(vEvento);

            vEvento = new EventoOrigen();
            vEvento.Texto = "DTMF 3";
            vEvento.Identificador = 0xF3;
            vEvento.Origenes.Add(-1);
            Contenido.Add(vEvento);

            vEvento = new EventoOrigen();
            vEvento.Texto = "DTMF 4";
            vEvento.Identificador = 0xF4;
            vEvento.Origenes.Add(-1);
            Contenido.Add(vEvento);

            vEvento = new EventoOrigen();
            vEvento.Texto = "DTMF 5";
            vEvento.Identificador = 0xF5;
            vEvento.Origenes.Add(-1);
            Contenido.Add(vEvento);

            vEvento = new EventoOrigen();
            vEvento.Texto = "DTMF 6";
            vEvento.Identificador = 0xF6;
            vEvento.Origenes.Add(-1);
            Contenido.Add(vEvento);

            vEvento = new EventoOrigen();
            vEvento.Texto = "DTMF 7";
            vEvento.Identificador = 0xF7;
            vEvento.Origenes.Add(-1);
            Contenido.Add(vEvento);

            vEvento = new EventoOrigen();
            vEvento.Texto = "DTMF 8";
            vEvento.Identificador = 0xF8;
            vEvento.Origenes.Add(-1);
            Contenido.Add(vEvento);

            vEvento = new EventoOrigen();
            vEvento.Texto = "DTMF 9";
            vEvento.Identificador = 0xF9;
            vEvento.Origenes.Add(-1);
            Contenido.Add(vEvento);

            vEvento = new EventoOrigen();
            vEvento.Texto = "DTMF A";
            vEvento.Identificador = 0xFA;
            vEvento.Origenes.Add(-1);
            Contenido.Add(vEvento);

            vEvento = new EventoOrigen();
            vEvento.Texto = "DTMF B";
            vEvento.Identificador = 0xFB;
            vEvento.Origenes.Add(-1);
            Contenido.Add(vEvento);

            vEvento = new EventoOrigen();
            vEvento.Texto = "DTMF C";
            vEvento.Identificador = 0xFC;
            vEvento.Origenes.Add(-1);
            Contenido.Add(vEvento);

            vEvento = new EventoOrigen();
            vEvento.Texto = "DTMF D";
            vEvento.Identificador = 0xFD;
            vEvento.Origenes.Add(-1);
            Contenido.Add(vEvento);

            vEvento = new EventoOrigen();
            vEvento.Texto = "DTMF *";
            vEvento.Identificador = 0xFE;
            vEvento.Origenes.Add(-1);
            Contenido.Add(vEvento);

            vEvento = new EventoOrigen();
            vEvento.Texto = "DTMF #";
            vEvento.Identificador = 0xFF;
            vEvento.Origenes.Add(-1);
            Contenido.Add(vEvento);
            #endregion

            #region FICHAJES                                           
            vEvento = new EventoOrigen();
            vEvento.Texto = RecursosGestorClase.DisparoDeAlarma;
            vEvento.Identificador = 0x1001;
            // From here on every entry is raised only by -2, so Get(-2) yields exactly 0x1001,
            // 0x1002, 0x1005, 0x10C0 and 0x10D0.
            vEvento.Origenes.Add(-2);
            Contenido.Add(vEvento);

            vEvento = new EventoOrigen();
            // AlarmaAtendida, AlarmaAceptada, Presencia and FinDePresencia reuse texts already
            // given to -1 entries (2, 5, 176, 177) but with different identifiers. The same text
            // therefore maps to a different value depending on the code passed to Get.
            vEvento.Texto = RecursosGestorClase.AlarmaAtendida;
            vEvento.Identificador = 0x1002;
            vEvento.Origenes.Add(-2);
            Contenido.Add(vEvento);                        

            vEvento = new EventoOrigen();
            vEvento.Texto = RecursosGestorClase.AlarmaAceptada;
            vEvento.Identificador = 0x1005;
            vEvento.Origenes.Add(-2);
            Contenido.Add(vEvento);

            vEvento = new EventoOrigen();
            vEvento.Texto = RecursosGestorClase.Presencia;
            vEvento.Identificador = 0x10C0;
            vEvento.Origenes.Add(-2);
            Contenido.Add(vEvento);

            vEvento = new EventoOrigen();
            vEvento.Texto = RecursosGestorClase.FinDePresencia;
            vEvento.Identificador = 0x10D0;
            vEvento.Origenes.Add(-2);
            Contenido.Add(vEvento);
            #endregion
        }

        /// <summary>
        /// Obtiene la lista de eventos que se dan un dispositivo determinado.
        /// </summary>
        /// <param name="idOrigen">Identificador del dispositivo origen.</param>
        /// <returns>Lista de posibles eventos.</returns>
        public List<ParCombo> Get(int idOrigen)
        {
            List<ParCombo> vlista = new List<ParCombo>();
            foreach (EventoOrigen pdato in Contenido)
            {
                // An entry is listed when the FirstOrDefault result for idOrigen is not null. Each
                // listed entry becomes one ParCombo of its text and identifier, in Contenido
                // order.
                if (pdato.Origenes.FirstOrDefault(x => x == idOrigen) != null)
                {
                    vlista.Add(new ParCombo(pdato.Texto, pdato.Identificador));
                }
            }
            // Each call builds a new list, and a code that no entry carries gives an empty list,
            // not null.
            return vlista;
        }
    }
}

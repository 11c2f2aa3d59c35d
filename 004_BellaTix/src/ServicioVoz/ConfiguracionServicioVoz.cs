/*
 * Holds the voice service settings: a message cache size, the active voice and the list of
 * available voices. Each voice is identified by its SAPI type and ID. InicializarConfiguracion
 * rewrites the field list in the given GestorClase so the raw Voces field is dropped and VozActiva
 * is picked from Voces through a combo field.
 */
using PelveBex;
using System;
using System.Collections.Generic;

namespace BellaTix.ServicioVoz
{
    public class ConfiguracionServicioVoz : PGConfiguracion
    {
        public enum TipoSAPI
        {
            /// <summary>
            /// SAPI5 is 0, so a new Voz has TipoSapi SAPI5 until it is set.
            /// </summary>
            SAPI5 = 0,
            SAPI4 = 1
        }

        /// <summary>
        /// Defaults to 100. Validar puts no bound on it, so any int is accepted.
        /// </summary>
        private int _NumMensajesEnCache = 100;
        public int NumMensajesEnCache
        {
            get { return _NumMensajesEnCache; }
            set { _NumMensajesEnCache = value; }
        }

        private Voz _VozActiva = null;
        public Voz VozActiva
        {
            get { return _VozActiva; }
            set { _VozActiva = value; }
        }

        /// <summary>
        /// Browsable(false) keeps the list out of property-grid style editors.
        /// InicializarConfiguracion also removes its generated field.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public List<Voz> Voces
        {
            get { return _Voces; }
            set { _Voces = value; }
        }
        private List<Voz> _Voces = new List<Voz>();

        /// <summary>
        /// Empty, so every combination of values passes.
        /// </summary>
        public override void Validar()
        {
        }

		public override bool InicializarConfiguracion(PelveBex.GestorClase gc, bool contextoServidor)
		{
			// The generated field for Voces is removed only when the indexer finds one, so a
			// missing field is not an error.
			var campo = gc[nameof(Voces)];
			if (campo != null)
			{
				gc.Configuracion.Remove(campo);
			}

			// The combo's options are the current Voces list, and it is bound to VozActiva by
			// name. Positions are then recomputed after the removal and the addition.
			PelveBex.GestorClase.CampoCombo combo = new PelveBex.GestorClase.CampoCombo(RecursosGestorClase.VozActiva, nameof(VozActiva), 
                RecursosGestorClase.VozActiva_D, Voces, null, null, true);
			gc.Configuracion.Add(combo);

			//Se actualiza la posición de los campos
			gc.ActualizarPosicionCampos();

			return true;
		}

		public class Voz
        {
            public TipoSAPI TipoSapi;
            public string ID;
            public string Nombre;

            public override string ToString()
            {
                return Nombre;
            }

            public override bool Equals(object obj)
            {
                if (obj is Voz)
                {
                    var v = obj as Voz;
                    // Equality uses only ID and TipoSapi and ignores Nombre. For example, two
                    // voices with ID "A" and SAPI5 but different names compare equal.
                    if (v.ID.Equals(ID) && v.TipoSapi == TipoSapi)
                    {
                        return true;
                    }
                }
                return false;
            }
        }
    }
}

/*
 * Holds, for each of four seasons, the clock time a night period starts and ends, as separate hour
 * and minute integers grouped by editor category. The constructor fills defaults, and Validar
 * checks each season's ranges and that the night runs across midnight. OnPreGuardar pushes the
 * whole schedule to every Fenbenia terminal configuration through ActualizarHorasEstacion before
 * the save. That update opens its own data context and submits only when some terminal reported a
 * change. EsCompatibleConRecurso refuses a resource of type -60, with a message that only one such
 * configuration may exist per installation.
 */
using System;
using System.Linq;
using BD;
using System.Xml.Serialization;
using System.Xml.XPath;

namespace BellaTix.ConfiguracionRecursosXML
{
    public class ConfiguracionHoraria : ConfiguracionRecursoXML
    {
        #region Primavera

        /// <summary>
        /// All sixteen values are an hour of 0–23 or a minute of 0–59, and Validar enforces those
        /// ranges.
        /// </summary>
        [System.ComponentModel.Category("01ConfiguracionPrimavera")]
        public Int32 HoraInicioNochePrimavera { get; set; }

        [System.ComponentModel.Category("01ConfiguracionPrimavera")]
        public Int32 MinutoInicioNochePrimavera { get; set; }

        [System.ComponentModel.Category("01ConfiguracionPrimavera")]
        public Int32 HoraFinNochePrimavera { get; set; }

        [System.ComponentModel.Category("01ConfiguracionPrimavera")]
        public Int32 MinutoFinNochePrimavera { get; set; }

        #endregion
        #region Verano
        [System.ComponentModel.Category("02ConfiguracionVerano")]
        public Int32 HoraInicioNocheVerano { get; set; }

        [System.ComponentModel.Category("02ConfiguracionVerano")]
        public Int32 MinutoInicioNocheVerano { get; set; }

        [System.ComponentModel.Category("02ConfiguracionVerano")]
        public Int32 HoraFinNocheVerano { get; set; }

        [System.ComponentModel.Category("02ConfiguracionVerano")]
        public Int32 MinutoFinNocheVerano { get; set; }

        #endregion
        #region Otono

        [System.ComponentModel.Category("03ConfiguracionOtono")]
        public Int32 HoraInicioNocheOtono { get; set; }

        [System.ComponentModel.Category("03ConfiguracionOtono")]
        public Int32 MinutoInicioNocheOtono { get; set; }

        [System.ComponentModel.Category("03ConfiguracionOtono")]
        public Int32 HoraFinNocheOtono { get; set; }

        [System.ComponentModel.Category("03ConfiguracionOtono")]
        public Int32 MinutoFinNocheOtono { get; set; }

        #endregion
        #region Invierno

        [System.ComponentModel.Category("04ConfiguracionInvierno")]
        public Int32 HoraInicioNocheInvierno { get; set; }

        [System.ComponentModel.Category("04ConfiguracionInvierno")]
        public Int32 MinutoInicioNocheInvierno { get; set; }

        [System.ComponentModel.Category("04ConfiguracionInvierno")]
        public Int32 HoraFinNocheInvierno { get; set; }

        [System.ComponentModel.Category("04ConfiguracionInvierno")]
        public Int32 MinutoFinNocheInvierno { get; set; }
        #endregion

        public ConfiguracionHoraria()
            : base()
        {
            #region primavera
            // The defaults satisfy Validar because each start is later on the clock than its end:
            // spring 19:00 is 1140 minutes and 07:00 is 420.
            this.HoraInicioNochePrimavera = 19;
            this.MinutoInicioNochePrimavera = 0;

            this.HoraFinNochePrimavera = 7;
            this.MinutoFinNochePrimavera = 0;

            #endregion
            #region verano
            // Summer 20:30 gives 1230 minutes and 06:00 gives 360, so the end is earlier on the
            // clock, as Validar requires.
            this.HoraInicioNocheVerano = 20;
            this.MinutoInicioNocheVerano = 30;

            this.HoraFinNocheVerano = 6;
            this.MinutoFinNocheVerano = 0;

            #endregion
            #region otono
            this.HoraInicioNocheOtono = 19;
            this.MinutoInicioNocheOtono = 0;

            this.HoraFinNocheOtono = 7;
            this.MinutoFinNocheOtono = 0;

            #endregion
            #region invierno
            // Winter ends at 08:30, which is 510 minutes, still below its 18:00 start of 1080.
            this.HoraInicioNocheInvierno = 18;
            this.MinutoInicioNocheInvierno = 0;

            this.HoraFinNocheInvierno = 8;
            this.MinutoFinNocheInvierno = 30;

            #endregion
        }

        /// <summary>
        /// Checks the seasons in the order winter, summer, autumn, spring and throws
        /// Excepcion_Propiedad on the first broken rule, so once one season fails the later ones
        /// are not examined. For each season the hours and minutes are range-checked first, and
        /// only then are the two times compared.
        /// </summary>
        internal override void Validar()
        {
            #region Invierno
            if (this.HoraInicioNocheInvierno < 0 || this.HoraInicioNocheInvierno >= 24)
            {
                throw new Excepcion_Propiedad("HoraInicioNocheInvierno", "La hora inicio noche en invierno no es valida");
            }
            if (this.HoraFinNocheInvierno < 0 || this.HoraFinNocheInvierno >= 24)
            {
                throw new Excepcion_Propiedad("HoraInicioNocheInvierno", "La hora fin noche en invierno no es valida");
            }
            if (this.MinutoInicioNocheInvierno < 0 || this.MinutoInicioNocheInvierno >= 60)
            {
                throw new Excepcion_Propiedad("HoraInicioNocheInvierno", "El minuto inicio noche en invierno no es valida");
            }
            if (this.MinutoFinNocheInvierno < 0 || this.MinutoFinNocheInvierno >= 60)
            {
                throw new Excepcion_Propiedad("MinutoInicioNocheInvierno", "El minuto fin noche en invierno no es valida");
            }
            // Converts both times to minutes since midnight: 18:00 becomes 18*60+0 = 1080 and
            // 08:30 becomes 8*60+30 = 510.
            int minutosInicio = this.HoraInicioNocheInvierno * 60 + this.MinutoInicioNocheInvierno;
            int minutosFin = this.HoraFinNocheInvierno * 60 + this.MinutoFinNocheInvierno;
            // The end must be strictly earlier on the clock than the start, so every valid night
            // crosses midnight. 1080 to 510 passes, while equal times or a same-day window such as
            // 01:00 to 05:00 (60 to 300) throw.
            if (minutosFin >= minutosInicio)
            {
                throw new Excepcion_Propiedad("HoraInicioNocheInvierno", "El inicio de la noche en invierno es anterior a su fin");
            }

            #endregion
            #region Verano
            if (this.HoraInicioNocheVerano < 0 || this.HoraInicioNocheVerano >= 24)
            {
                throw new Excepcion_Propiedad("HoraInicioNocheVerano", "La hora inicio noche en verano no es valida");
            }
            if (this.HoraFinNocheVerano < 0 || this.HoraFinNocheVerano >= 24)
            {
                throw new Excepcion_Propiedad("HoraInicioNocheVerano", "La hora fin noche en verano no es valida");
            }
            if (this.MinutoInicioNocheVerano < 0 || this.MinutoInicioNocheVerano >= 60)
            {
                throw new Excepcion_Propiedad("HoraInicioNocheVerano", "El minuto inicio noche en verano no es valida");
            }
            if (this.MinutoFinNocheVerano < 0 || this.MinutoFinNocheVerano >= 60)
            {
                throw new Excepcion_Propiedad("MinutoInicioNocheVerano", "El minuto fin noche en verano no es valida");
            }
            // The same two locals are reused for each season, only after the previous season has
            // passed.
            minutosInicio = this.HoraInicioNocheVerano * 60 + this.MinutoInicioNocheVerano;
            minutosFin = this.HoraFinNocheVerano * 60 + this.MinutoFinNocheVerano;
            if (minutosFin >= minutosInicio)
            {
                throw new Excepcion_Propiedad("HoraInicioNocheVerano", "El inicio de la noche en verano es anterior a su fin");
            }

            #endregion
            #region otoño
            if (this.HoraInicioNocheOtono < 0 || this.HoraInicioNocheOtono >= 24)
            {
                throw new Excepcion_Propiedad("HoraInicioNocheOtono", "La hora inicio noche en otoño no es valida");
            }
            if (this.HoraFinNocheOtono < 0 || this.HoraFinNocheOtono >= 24)
            {
                throw new Excepcion_Propiedad("HoraInicioNocheOtono", "La hora fin noche en otoño no es valida");
            }
            if (this.MinutoInicioNocheOtono < 0 || this.MinutoInicioNocheOtono >= 60)
            {
                throw new Excepcion_Propiedad("HoraInicioNocheOtono", "El minuto inicio noche en otoño no es valida");
            }
            if (this.MinutoFinNocheOtono < 0 || this.MinutoFinNocheOtono >= 60)
            {
                throw new Excepcion_Propiedad("MinutoInicioNocheOtono", "El minuto fin noche en otoño no es valida");
            }
            minutosInicio = this.HoraInicioNocheOtono * 60 + this.MinutoInicioNocheOtono;
            minutosFin = this.HoraFinNocheOtono * 60 + this.MinutoFinNocheOtono;
            if (minutosFin >= minutosInicio)
            {
                throw new Excepcion_Propiedad("HoraInicioNocheOtono", "El inicio de la noche en otoño es anterior a su fin");
            }

            #endregion
            #region Primavera
            if (this.HoraInicioNochePrimavera < 0 || this.HoraInicioNochePrimavera >= 24)
            {
                throw new Excepcion_Propiedad("HoraInicioNochePrimavera", "La hora inicio noche en primavera no es valida");
            }
            if (this.HoraFinNochePrimavera < 0 || this.HoraFinNochePrimavera >= 24)
            {
                throw new Excepcion_Propiedad("HoraInicioNochePrimavera", "La hora fin noche en primavera no es valida");
            }
            if (this.MinutoInicioNochePrimavera < 0 || this.MinutoInicioNochePrimavera >= 60)
            {
                throw new Excepcion_Propiedad("HoraInicioNochePrimavera", "El minuto inicio noche en primavera no es valida");
            }
            if (this.MinutoFinNochePrimavera < 0 || this.MinutoFinNochePrimavera >= 60)
            {
                throw new Excepcion_Propiedad("MinutoInicioNochePrimavera", "El minuto fin noche en primavera no es valida");
            }
            minutosInicio = this.HoraInicioNochePrimavera * 60 + this.MinutoInicioNochePrimavera;
            minutosFin = this.HoraFinNochePrimavera * 60 + this.MinutoFinNochePrimavera;
            if (minutosFin >= minutosInicio)
            {
                throw new Excepcion_Propiedad("HoraInicioNochePrimavera", "El inicio de la noche en primavera es anterior a su fin");
            }
            #endregion
        }

        /// <summary>
        /// Always reports the configuration as modified, with an empty error, and returns true. The
        /// terminals are updated here, before the save, so any exception from the database or from
        /// a terminal configuration leaves this call instead of producing a false result.
        /// </summary>
        public override Boolean OnPreGuardar(out Boolean configModificada, out String mensajeError)
        {
            configModificada = true;
            mensajeError = "";
            this.ActualizarHorasEstacion();
            return true;
        }


        /// <summary>
        /// Reads every type -5 resource, updates only those whose terminal model is Fenbenia, and
        /// submits once at the end, only if at least one terminal really changed.
        /// </summary>
        public void ActualizarHorasEstacion()
        {
            // The context is disposed when the block ends, so the changes written to the resources
            // must be submitted inside it.
            using (BDDataContext dc = new BDDataContext())
            {
                Boolean commit = false;
                foreach (REC_Recurso rec in dc.REC_Recursos.Where(x => x.IDTipoRecurso == -5))
                {

                    // Reads the stored configuration back and casts it to Terminal, so that its
                    // model type and its model-specific part can be inspected.
                    Terminal t = (Terminal)rec.LeerConfiguracion();

                    if (t.TipoTerminal == BellaTix.ConfiguracionRecursosXML.Terminal.TipoModeloTerminal.Fenbenia)
                    {
                        // Passes this instance, so the terminal takes the current in-memory season
                        // values, which may not be saved yet. The call returns whether anything in
                        // that terminal changed.
                        Boolean cambiada = ((ConfiguracionTerminalFenbenia)t.ConfiguracionTerminal).ActualizarHorasEstacion(this);

                        if (cambiada)
                        {
                            // Only changed terminals are written back to their resource, so the
                            // others' stored configuration is not rewritten.
                            rec.EscribirConfiguracion(t);
                        }
                        // Accumulates with OR, so a single changed terminal is enough to trigger
                        // the one SubmitChanges after the loop.
                        commit |= cambiada;
                    }
                }
                if (commit)
                {
                    dc.SubmitChanges();
                }
            }
        }

        /// <summary>
        /// Throws with no property name only when the resource being validated has type -60. Any
        /// other resource is accepted with no further check.
        /// </summary>
        public override void EsCompatibleConRecurso(REC_Recurso recurso_actual, REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, PLA_Zona zona_actual, REC_Recurso recursoPadre_Actual)
        {
            if (recursoAValidar.IDTipoRecurso == -60)
            {
                throw new Excepcion_Propiedad(null, "Solo puede existir una configuracion horaria por instalación");
            }
        }
    }
}

/*
 * Adds internal-relay flags for a primary and a secondary output to the NX0120_En_NX0410
 * configuration and validates the inherited access and pulse settings around them. Validar throws
 * the first Excepcion_Propiedad it meets and reaches the base checks only if every check here
 * passes. When the internal relay is on, which is the constructor default, the external module
 * serial and output are not required. The secondary pulse settings are checked only when
 * ActivarReleInternoSecundario is set.
 */
using BellaTix.Properties;
using System.ComponentModel;
using PelveBex;

using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Transactions;

namespace BellaTix.ConfiguracionRecursosXML
{
    public class NX0125_En_NX0410 : NX0120_En_NX0410
    {
        [Category("3ControlAccesos")]
        public bool ActivarReleInterno { get; set; }

        [Category("5ControlAccesosSecundario")]
        public bool ActivarReleInternoSecundario { get; set; }

        public NX0125_En_NX0410()
        {
            // Defaults to the internal relay, so a new configuration skips the external module
            // serial and output checks in Validar.
            ActivarReleInterno = true;
        }

        internal override void Validar()
        {
            // The pulse checks and the access point requirement apply only to ACCESOS and
            // ACCESOS_Y_PRESENCIA.
            if (Accion == NX0120_En_NX0410.AccionTarjeta.ACCESOS || Accion == NX0120_En_NX0410.AccionTarjeta.ACCESOS_Y_PRESENCIA)
            {
                if (UsarPuntoAcceso == false)
                {
                    //Comprobar si debemos de comprobar módulo io o no
                    if (ActivarReleInterno == false)
                    {
                        // The serial must be exactly 10 characters long; a null or empty value is
                        // rejected before Length is read.
                        if (string.IsNullOrEmpty(NSerieModuloES) || NSerieModuloES.Length != 10)
                            throw new Excepcion_Propiedad("NSerieModuloES", Resources.ConfiguracionRecursoXML_DebeEspecificarUnNDeSerieCorrectoParaElModuloE_Etc);

                        if (SalidaModuloCA == null)
                            throw new Excepcion_Propiedad("SalidaModuloCA", Resources.ConfiguracionRecursoXML_FaltaSeleccionarLaSalidaAActivarParaLaAccionDe_Etc);
                    }

                    // Only the exact values 0, 1 and 1 bypass the pulse checks, and any null fails
                    // these == comparisons. For example, NumeroPulsos 0 with DuracionPulsoON 2
                    // falls through and is rejected on the count.
                    if (NumeroPulsos == 0 && DuracionPulsoOFF == 1 && DuracionPulsoON == 1)
                    {
                        //comprobamos si se quiere apertura clásica, en tal caso no comprobamos que anden rellenos los pulsos
                    }
                    else
                    {
                        if (NumeroPulsos == null || NumeroPulsos <= 0)
                            throw new Excepcion_Propiedad("NumeroPulsos", Resources.ConfiguracionRecursoXML_ElNpmeroDeImpulsosDebeSerMayorQue0);

                        if (DuracionPulsoON == null)
                            throw new Excepcion_Propiedad("DuracionPulsoON", Resources.ConfiguracionRecursoXML_LaDuracionDelPulsoDebeSerMayorQue0);

                        // The limit is inclusive, so 25 passes and 25.5 fails.
                        if (DuracionPulsoON > 25)
                            throw new Excepcion_Propiedad("DuracionPulsoON", Resources.ConfiguracionRecursoXML_LaDuracionDelPulsoNoPuedeSerSuperiorA25Segundo_Etc);

                        if (DuracionPulsoOFF == null)
                            throw new Excepcion_Propiedad("DuracionPulsoOFF", Resources.ConfiguracionRecursoXML_LaDuracionDelPulsoDebeSerMayorQue0);

                        if (DuracionPulsoOFF > 25)
                            throw new Excepcion_Propiedad("DuracionPulsoOFF", Resources.ConfiguracionRecursoXML_LaDuracionDelPulsoNoPuedeSerSuperiorA25Segundo_Etc);

                    }
                }
                else
                {
                    // Choosing an access point replaces the pulse checks; only PuntoAcceso itself
                    // must be set.
                    if (PuntoAcceso == null)
                        throw new Excepcion_Propiedad("PuntoAcceso", "Falta seleccionar el punto de acceo");
                }

            }

            // Sits outside the Accion check, so for every action the incidence module serial and
            // output must be both set or both null.
            if (NSerieModuloESIncidencia != null && SalidaIncidencia == null || NSerieModuloESIncidencia == null && SalidaIncidencia != null)
                throw new Excepcion_Propiedad("NSerieModuloESIncidencia", Resources.ConfiguracionRecursoXML_RellenaTodaLaInformacionSobreLaSalidaRelaciona_Etc);

            // This pass runs regardless of UsarPuntoAcceso. With the internal relay off, a
            // 10-character NSerieModuloES and a SalidaModuloCA are required even when an access
            // point is chosen.
            if (Accion == NX0120_En_NX0410.AccionTarjeta.ACCESOS || Accion == NX0120_En_NX0410.AccionTarjeta.ACCESOS_Y_PRESENCIA)
            {
                //Comprobar si debemos de comprobar módulo io o no
                if (ActivarReleInterno == false)
                {
                    if (string.IsNullOrEmpty(NSerieModuloES) || NSerieModuloES.Length != 10)
                        throw new Excepcion_Propiedad("NSerieModuloES", Resources.ConfiguracionRecursoXML_DebeEspecificarUnNDeSerieCorrectoParaElModuloE_Etc);

                    if (SalidaModuloCA == null)
                        throw new Excepcion_Propiedad("SalidaModuloCA", Resources.ConfiguracionRecursoXML_FaltaSeleccionarLaSalidaAActivarParaLaAccionDe_Etc);
                }

                //AccesoSecundario
                if (ActivarReleInternoSecundario == true)
                {
                    // When the secondary relay flag is off, none of the secondary settings are
                    // validated, even if they are partly filled.
                    if (NumeroPulsosSecundario == null || NumeroPulsosSecundario <= 0)
                        throw new Excepcion_Propiedad("NumeroPulsosSecundario", "Si vas a usar el acceso secundario introduce un valor correcto en el número de pulsos que tiene que dar. Si no, deja todos los campos vacios");

                    // OFF is checked before ON here, the reverse of the primary order, so when
                    // both are missing the OFF field is reported.
                    if (DuracionPulsoOFFSecundario == null)                    
                        throw new Excepcion_Propiedad("DuracionPulsoOFFSecundario", "Si vas a usar el acceso secundario, rellena la duracion OFF del pulso a dar por el acceso secundario con un valor inferior a 25 segundos. Si no, dejalos vacios.");                    

                    if (DuracionPulsoOFFSecundario > 25)
                        throw new Excepcion_Propiedad("DuracionPulsoOFFSecundario", "Si vas a usar el acceso secundario, rellena la duracion OFF del pulso a dar por el acceso secundario con un valor inferior a 25 segundos. Si no, deja todos los campos vacios.");

                    if (DuracionPulsoONSecundario == null)                    
                        throw new Excepcion_Propiedad("DuracionPulsoONSecundario", "Si vas a usar el acceso secundario, rellena la duracion ON del pulso a dar por el acceso secundario con un valor inferior a 25 segundos. Si no, deja todos los campos vacios.");
                    
                    if (DuracionPulsoONSecundario > 25)
                        throw new Excepcion_Propiedad("DuracionPulsoONSecundario", "Si vas a usar el acceso secundario, rellena la duracion ON del pulso a dar por el acceso secundario con un valor inferior a 25 segundos. Si no, deja todos los campos vacios.");

                }
            }

            // The base checks run last, once every check above has passed.
            base.Validar();
        }
        
    }
}

/*
 * Two independent steps for the version this class returns. Before the update, one SQL command
 * removes calendar days that repeat a calendar and date. After the update, the XML in
 * PGT_Configuracion row 1 is edited in memory and written back when the immediate notification
 * mode meets a matching destination address.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using BD;
using System.Data.Linq.SqlClient;
using System.Data.Linq;
using System.Xml.Linq;

namespace InterfazBD
{
    public class ComprobarActualizacionV1_1_9 : ComprobarBD
    {
        public override int Version
        {
            get { return 16844800; }
        }

        //Borrar duplicados en los días del programa por si los hubiera.
        public override void EjecutarCodigoPRE(BD.BDDataContext DC)
        { 
            // A row is deleted only when its IDTipoJornada is null and another row of the same
            // calendar has the same date, whatever that other row's type is. Rows that have a type
            // are kept.
            string query = "DELETE prea_diasCalendario " +
            "WHERE id IN " +
            "( " +
            "    SELECT dc1.ID " +
            "    FROM prea_diasCalendario dc1, " +
            "    PREA_DiasCalendario dc2 " +
            "    WHERE dc1.IDCalendario = dc2.IDCalendario AND dc1.Fecha = dc2.Fecha AND " +
            "          dc1.ID != dc2.ID AND dc1.IDTipoJornada IS NULL " +
            ")";
            DC.ExecuteCommand(query);
            DC.SubmitChanges();
        }

        //Pasar la notificación inmediata de errores de servidor a diaria a las 23h
        //para direcciones de correos fenbenia
        public override void EjecutarCodigoPOST(BD.BDDataContext DC)
        {
            try
            {
                PGT_Configuracion configServBack =
                DC.PGT_Configuracions.FirstOrDefault(x => x.ID == 1);

                if (configServBack == null || configServBack.Configuracion == null)
                    return;

                XElement config = configServBack.Configuracion;

                // Element returns null for a missing element, so reading .Value then throws. The
                // catch below ends the step without changes in that case, as for any other error.
                if (config.Element("PeriodicidadNotificacion").Value == "Inmediato")
                {
                    if (config.Element("EmailNotificacionDestino").Value.ToLower().Contains("fenbenia.es") ||
                        config.Element("EmailNotificacionErrorServidorDestino").Value.ToLower().Contains("fenbenia.es"))
                    {
                        config.Element("PeriodicidadNotificacion").Value = "CadaXDias";
                        // RemoveAttributes drops every attribute of the element before its new
                        // text is written.
                        config.Element("UnidadesNotificacion").RemoveAttributes();
                        config.Element("UnidadesNotificacion").Value = "1";
                        config.Element("HoraNotificacionDiaria").RemoveAttributes();
                        config.Element("HoraNotificacionDiaria").Value = "23";
                        // The edited XML is written with ExecuteCommand, where {0} becomes a SQL
                        // parameter filled from config.ToString(). It does not go through the
                        // tracked entity.
                        string query = "UPDATE PGT_Configuracion SET Configuracion = {0} WHERE ID = 1";
                        DC.ExecuteCommand(query, config.ToString());
                        DC.SubmitChanges();
                    }
                }
            }
            catch (Exception)
            {
                return;
            }
        }
    }
}

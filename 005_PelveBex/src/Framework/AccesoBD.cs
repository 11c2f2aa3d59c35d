using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Xml.Linq;

namespace PelveBex
{
    // The framework classes' database access (through the BD entity classes).
    public partial class PGConfiguracion
    {
        /// <summary>Writes this configuration into the row <paramref name="id"/> of the table the type names.</summary>
        public void EscribirEnBD(TipoConfiguracion tipo, int id)
        {
            using (BD.BDDataContext bd = new BD.BDDataContext())
            {
                XElement xml = XElement.Parse(this.Serializar());
                if (tipo == TipoConfiguracion.Servicio)
                    bd.PGT_Servicios.First(s => s.ID == id).Configuracion = xml;
                else
                    bd.PGT_Modulos.First(m => m.ID == id).Configuracion = xml;
                bd.SubmitChanges();
            }
        }

        /// <summary>Reads the configuration stored in the row <paramref name="id"/>; null when there is none.</summary>
        public static PGConfiguracion LeerDeBD(TipoConfiguracion tipo, int id)
        {
            using (BD.BDDataContext bd = new BD.BDDataContext())
            {
                XElement xml = (tipo == TipoConfiguracion.Servicio)
                    ? bd.PGT_Servicios.Where(s => s.ID == id).Select(s => s.Configuracion).FirstOrDefault()
                    : bd.PGT_Modulos.Where(m => m.ID == id).Select(m => m.Configuracion).FirstOrDefault();
                return xml == null ? null : (PGConfiguracion)Deserializar(xml.ToString());
            }
        }

    }

    public partial class PGConfiguracionNucleo
    {
        /// <summary>The stored configuration, or the defaults when none is stored.</summary>
        public static PGConfiguracionNucleo DeBD()
        {
            return (LeerDeBD(TipoConfiguracion.Nucleo, IDModuloNucleo) as PGConfiguracionNucleo) ?? new PGConfiguracionNucleo();
        }

    }

    public partial class PGLicencia
    {
        /// <summary>
        /// The licence stored in the database. Throws when there is none, when it does not verify
        /// with ClavePublica or, on the server, when it is bound to another machine's MAC. The USB
        /// key check needs a key device, which this installation does not have: it refuses.
        /// </summary>
        public static PGLicencia DeBD(bool checkUSBKey, bool esServidor = false)
        {
            string texto;
            using (BD.BDDataContext bd = new BD.BDDataContext())
            {
                BD.PGT_Licencia lic = bd.PGT_Licencias.FirstOrDefault();
                if (lic == null || lic.Configuracion == null)
                    throw new Exception("No hay ninguna licencia instalada");
                texto = lic.Configuracion.ToString();
            }
            PGLicencia licencia = Deserializar(PGUtilidades.LeerLicencia(ClavePublica, texto)) as PGLicencia;
            if (licencia == null)
                throw new Exception(Properties.Resources.FContenedorCliente_LicenciaNoValida);
            if (checkUSBKey)
                throw new Exception("No se encuentra la llave USB de la licencia");
            if (esServidor && licencia.MAC != "000000000000" &&
                !NetworkInterface.GetAllNetworkInterfaces().Any(n => n.GetPhysicalAddress().ToString() == licencia.MAC))
                throw new Exception(Properties.Resources.FContenedorCliente_LicenciaNoValida);
            return licencia;
        }

    }

    public partial class PGCampoBusqueda_ComboBox
    {
        partial void CargarDataSource(string sql, Type claseEntidad, ref object dataSource)
        {
            if (claseEntidad != null)
            {
                dataSource = new BD.BDDataContext().GetTable(claseEntidad);
            }
            else if (sql != null)
            {
                using (BD.BDDataContext bd = new BD.BDDataContext())
                {
                    dataSource = bd.EjecutarConsultaSQL(sql);
                }
            }
        }
    }
}

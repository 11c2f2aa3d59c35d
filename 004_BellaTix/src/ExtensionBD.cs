using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using BD;
using BellaTix.Clases;
using BellaTix.Clases.Areas.NewSistemaCodificaciones.AgendaTelefonica.PAAgenda;
using BellaTix.Clases.Areas.SistemaAvisos.Clases.SAProgramacionAviso;
using BellaTix.Clases.NewSistemaCodificaciones.MotivosCodificacion;
using BellaTix.ConfiguracionRecursosXML;
using BellaTix.Properties;
using BellaTix.ServicioAlarmas;
using BellaTix.SistemaAvisos;
using BellaTix.TarificacionTelefonica;
using BellaTix.Zonas;
using PelveBex;

namespace BellaTix
{
    /// <summary>
    /// Contiene los métodos de extensión de los objetos de base de datos.
    /// </summary>
    public static class ExtensionBD
    {
        #region Identificadores
        /// <summary>
        /// Enumera todos los módulos del programa.
        /// </summary>
        public enum TIdentificadorModulo
        {
            /// <summary>
            /// Identifica al módulo de Gestión de Trabajadores.
            /// </summary>
            Gestion_de_Trabajadores = 1000,
            /// <summary>
            /// Identifica al módulo de Informes.
            /// </summary>
            Informes = 2000,
            /// <summary>
            /// Identifica al módulo de Gestión de Clientes.
            /// </summary>
            Gestion_de_Clientes = 3000,
            /// <summary>
            /// Identifica al módulo de Herramientas de Sistema.
            /// </summary>
            Herramientas_de_Sistema = 4000,
            /// <summary>
            /// Identifica al módulo de Gestión de Recursos.
            /// </summary>
            Gestion_de_Recursos = 5000,
            /// <summary>
            /// Identifica al módulo de Gestión de Avisos.
            /// </summary>
            Gestion_de_Avisos = 6000,
            /// <summary>
            /// Identifica al módulo de Gestión de Plazas.
            /// </summary>
            Gestion_de_Plazas = 7000,
            /// <summary>
            /// Identifica al módulo de Gestión de Calendarios.
            /// </summary>
            Gestion_de_Calendarios = 8000,
            /// <summary>
            /// Identifica al módulo de Telefonía.
            /// </summary>
            Telefonia = 9000
        }
        /// <summary>
        /// Enumera todos los servicios del programa.
        /// </summary>
        public enum TIdentificadorServicio
        {
            /// <summary>
            /// Identifica al servicio de Control de Clientes.
            /// </summary>
            Control_de_Clientes = 1,
            /// <summary>
            /// Identifica al servicio de Sistema Base de Actividades.
            /// </summary>
            Sistema_Base_de_Actividades = 2,
            /// <summary>
            /// Identifica al servicio de Telefonía.
            /// </summary>
            Servicio_de_Telefonía = 3,
            /// <summary>
            /// Identifica al servicio de Voz y Sonido.
            /// </summary>
            Servicio_de_Voz_y_Sonido = 4,
            /// <summary>
            /// Identifica al servicio del Sistema de Alarmas Residenciales.
            /// </summary>
            Sistema_de_Alarmas_Residenciales = 5
        }
        /// <summary>
        /// Devuelve el identificador del módulo.
        /// </summary>
        public static TIdentificadorModulo IdentificadorModulo(this PGT_Modulo modulo)
        {
            // A direct cast: an ID outside the enum still produces a value, just one with no named
            // member.
            return (TIdentificadorModulo)modulo.ID;
        }
        /// <summary>
        /// Devuelve el identificador del servicio.
        /// </summary>
        public static TIdentificadorServicio IdentificadorServicio(this PGT_Servicio servicio)
        {
            return (TIdentificadorServicio)servicio.ID;
        }
        #endregion

        #region SBA_Aviso
        /// <summary>
        /// Devuelve la programación del aviso como objeto serializable.
        /// </summary>
        public static SAProgramacionAviso LeerProgramacion(this SBA_Aviso elemento)
        {
            // All the Leer readers return null when no XML is stored. They cast the deserialized
            // object, so XML of another type throws InvalidCastException.
            return elemento.Programacion == null ? null : (SAProgramacionAviso)PGObjetoSerializableXML.Deserializar(elemento.Programacion.ToString());
        }
        /// <summary>
        /// Guarda la programación en el elemento de base de datos.
        /// </summary>
        public static void EscribirProgramacion(this SBA_Aviso elemento, SAProgramacionAviso configuracion)
        {
            // All the Escribir writers reparse the serialized text into an XElement, so malformed
            // output throws XmlException before anything is assigned.
            elemento.Programacion = XElement.Parse(configuracion.Serializar());
        }
        /// <summary>
        /// Devuelve los destinos de la programación del aviso como objetos serializable.
        /// </summary>
        public static List<SAActorAviso> LeerDestinos(this SBA_Aviso elemento)
        {
            return elemento.Destinos == null ? null : (List<SAActorAviso>)PGObjetoSerializableXML.Deserializar(typeof(List<SAActorAviso>), elemento.Destinos.ToString());
        }
        /// <summary>
        /// Guarda los destinos en el elemento de base de datos.
        /// </summary>
        public static void EscribirDestinos(this SBA_Aviso elemento, List<SAActorAviso> destinos)
        {
            elemento.Destinos = XElement.Parse(PGObjetoSerializableXML.Serializar(destinos));
        }
        #endregion

        #region REC_Recurso
        /// <summary>
        /// Devuelve la información de configuración del recurso como objeto serializable.
        /// </summary>
        public static ConfiguracionRecursoXML LeerConfiguracion(this REC_Recurso elemento)
        {
            // Also accepts a null element, returning null, which the other readers do not.
            if (elemento?.Configuracion == null)
                return null;

            return (ConfiguracionRecursoXML)PGObjetoSerializableXML.Deserializar(elemento.Configuracion.ToString());
        }
        /// <summary>
        /// Guarda la información de configuración en el elemento de base de datos.
        /// </summary>
        public static void EscribirConfiguracion(this REC_Recurso elemento, ConfiguracionRecursoXML configuracion)
        {
            elemento.Configuracion = XElement.Parse(configuracion.Serializar());
        }

        /// <summary>
        /// Enviar una excepción de error en la validación de un recurso.
        /// </summary>
        public static void EnviarExcepcionErrorValidacionRecurso(string mensaje, string recursoAValidar)
        {
            // Always throws; the message adds the resource name of the resource being validated in
            // parentheses.
            throw new Exception($"{mensaje} ({Resources.ConfiguracionRecursoXML_Recurso} {recursoAValidar})");
        }
        #endregion

        #region PGT_Servicio
        /// <summary>
        /// Devuelve la información de configuración del servicio como objeto serializable.
        /// </summary>
        public static PGConfiguracion LeerConfiguracion(this PGT_Servicio elemento)
        {
            return elemento.Configuracion == null ? null : (PGConfiguracion)PGObjetoSerializableXML.Deserializar(elemento.Configuracion.ToString());
        }
        /// <summary>
        /// Guarda la información de configuración en el elemento de base de datos.
        /// </summary>
        public static void EscribirConfiguracion(this PGT_Servicio elemento, PGConfiguracion configuracion)
        {
            elemento.Configuracion = XElement.Parse(configuracion.Serializar());
        }
        #endregion

        #region SBA_TipoAviso
        /// <summary>
        /// Devuelve la información de configuración del tipo que aviso como objeto serializable.
        /// </summary>
        public static SAConfiguracionTipoAviso LeerConfiguracion(this SBA_TipoAviso elemento)
        {
            return elemento.Configuracion == null ? null : (SAConfiguracionTipoAviso)PGObjetoSerializableXML.Deserializar(elemento.Configuracion.ToString());
        }
        /// <summary>
        /// Guarda la información de configuración en el elemento de base de datos.
        /// </summary>
        public static void EscribirConfiguracion(this SBA_TipoAviso elemento, SAConfiguracionTipoAviso configuracion)
        {
            elemento.Configuracion = XElement.Parse(configuracion.Serializar());
        }
        #endregion

        #region PGT_Modulo
        /// <summary>
        /// Devuelve la información de configuración del módulo como objeto serializable.
        /// </summary>
        public static PGConfiguracion LeerConfiguracion(this PGT_Modulo elemento)
        {
            return elemento.Configuracion == null ? null : (PGConfiguracion)PGObjetoSerializableXML.Deserializar(elemento.Configuracion.ToString());
        }
        /// <summary>
        /// Guarda la información de configuración en el elemento de base de datos.
        /// </summary>
        public static void EscribirConfiguracion(this PGT_Modulo elemento, PGConfiguracion configuracion)
        {
            elemento.Configuracion = XElement.Parse(configuracion.Serializar());
        }
        #endregion

        #region SBA_TipoAccion
        /// <summary>
        /// Devuelve la información de configuración del tipo que acción como objeto serializable.
        /// </summary>
        public static SAConfiguracionTipoAccion LeerConfiguracion(this SBA_TipoAccion elemento)
        {
            return elemento.Configuracion == null ? null : (SAConfiguracionTipoAccion)PGObjetoSerializableXML.Deserializar(elemento.Configuracion.ToString());
        }
        /// <summary>
        /// Guarda la información de configuración en el elemento de base de datos.
        /// </summary>
        public static void EscribirConfiguracion(this SBA_TipoAccion elemento, SAConfiguracionTipoAccion configuracion)
        {
            elemento.Configuracion = XElement.Parse(configuracion.Serializar());
        }
        #endregion

        #region PLA_Zona
        /// <summary>
        /// Devuelve la información de configuración de la zona como objeto serializable.
        /// </summary>
        public static PLAConfiguracionZona LeerConfiguracion(this PLA_Zona elemento)
        {
            return elemento.Configuracion == null ? null : (PLAConfiguracionZona)PGObjetoSerializableXML.Deserializar(elemento.Configuracion.ToString());
        }
        /// <summary>
        /// Guarda la información de configuración en el elemento de base de datos.
        /// </summary>
        public static void EscribirConfiguracion(this PLA_Zona elemento, PLAConfiguracionZona configuracion)
        {
            elemento.Configuracion = XElement.Parse(configuracion.Serializar());
        }
        #endregion

        #region SAT_ReglaAlarma
        /// <summary>
        /// Devuelve la información de configuración de la alarma como objeto serializable.
        /// </summary>
        public static ConfiguracionAccionesAlarma LeerConfiguracion(this SAT_ReglaAlarma elemento)
        {
            return elemento.Configuracion == null ? null : (ConfiguracionAccionesAlarma)PGObjetoSerializableXML.Deserializar(elemento.Configuracion.ToString());
        }
        /// <summary>
        /// Guarda la información de configuración en el elemento de base de datos.
        /// </summary>
        public static void EscribirConfiguracion(this SAT_ReglaAlarma elemento, ConfiguracionAccionesAlarma configuracion)
        {
            elemento.Configuracion = XElement.Parse(configuracion.Serializar());
        }
        #endregion

        #region REC_ReglaNotificacion
        /// <summary>
        /// Devuelve la información de configuración de la regla de notificación como objeto serializable.
        /// </summary>
        public static ConfiguracionAccionesNotificacion LeerConfiguracion(this REC_ReglaNotificacion elemento)
        {
            return elemento.Configuracion == null ? null : (ConfiguracionAccionesNotificacion)PGObjetoSerializableXML.Deserializar(elemento.Configuracion.ToString());
        }
        /// <summary>
        /// Guarda la información de configuración en el elemento de base de datos.
        /// </summary>
        public static void EscribirConfiguracion(this REC_ReglaNotificacion elemento, ConfiguracionAccionesNotificacion configuracion)
        {
            elemento.Configuracion = XElement.Parse(configuracion.Serializar());
        }
        #endregion

        #region PREA_ReglaNotificacion
        /// <summary>
        /// Devuelve la información de configuración de la regla de notificación como objeto serializable.
        /// </summary>
        public static ConfiguracionAccionesNotificacion LeerConfiguracion(this PREA_ReglaNotificacion elemento)
        {
            return elemento.Configuracion == null ? null : (ConfiguracionAccionesNotificacion)PGObjetoSerializableXML.Deserializar(elemento.Configuracion.ToString());
        }
        /// <summary>
        /// Guarda la información de configuración en el elemento de base de datos.
        /// </summary>
        public static void EscribirConfiguracion(this PREA_ReglaNotificacion elemento, ConfiguracionAccionesNotificacion configuracion)
        {
            elemento.Configuracion = XElement.Parse(configuracion.Serializar());
        }
        #endregion
        #region LAV_Aviso
        /// <summary>
        /// Devuelve la información de configuración del aviso como objeto serializable.
        /// </summary>
        public static ConfiguracionAccionesNotificacion LeerConfiguracion(this LAV_Aviso elemento)
        {
            return elemento.Configuracion == null ? null : (ConfiguracionAccionesNotificacion)PGObjetoSerializableXML.Deserializar(elemento.Configuracion.ToString());
        }
        /// <summary>
        /// Guarda la información de configuración en el elemento de base de datos.
        /// </summary>
        public static void EscribirConfiguracion(this LAV_Aviso elemento, ConfiguracionAccionesNotificacion configuracion)
        {
            elemento.Configuracion = XElement.Parse(configuracion.Serializar());
        }
        #endregion

        #region SBA_TipoMotivoAccionParam

        /// <summary>
        /// Devuelve la información de configuración del parámetro de codificación como objeto serializable.
        /// </summary>
        public static SAConfigParametroCodificacion LeerConfiguracion(this SBA_TipoMotivoAccionParam elemento)
        {
            return elemento.Configuracion == null ? null : (SAConfigParametroCodificacion)PGObjetoSerializableXML.Deserializar(elemento.Configuracion.ToString());
        }
        /// <summary>
        /// Guarda la información de configuración en el elemento de base de datos.
        /// </summary>
        public static void EscribirConfiguracion(this SBA_TipoMotivoAccionParam elemento, SAConfigParametroCodificacion configuracion)
        {
            // The stored XML is replaced only when the serialized text actually differs. This
            // avoids assigning a new XElement when nothing changed, which would otherwise mark the
            // entity as modified.
            XElement nuevaConfig = XElement.Parse(configuracion.Serializar());
            string s1 = nuevaConfig.ToString();
            if (elemento.Configuracion == null || elemento.Configuracion.ToString() != s1)
                elemento.Configuracion = nuevaConfig;
        }
        #endregion

        #region PAC_Imagen
        /// <summary>
        /// Devuelve la imagen almacenada en el elemento de base de datos.
        /// </summary>
        public static Image LeerImagen(this PAC_Imagen elemento)
        {
            // The decoded image is cached on the entity, so later calls return the same Image
            // instance. Callers should not dispose it.
            if (elemento._ObjetoImagenCache != null)
                return elemento._ObjetoImagenCache;
            if (elemento.Imagen == null)
                return null;
            // The stream is left open, because GDI+ needs the source stream to stay alive for the
            // lifetime of an Image built from it.
            MemoryStream ms = new MemoryStream(elemento.Imagen.ToArray());
            // The format string decides the decoder: "EMF" data is loaded as a Metafile, and
            // anything else goes through Image.FromStream.
            if (elemento.Formato == "EMF")
                elemento._ObjetoImagenCache = new Metafile(ms);
            else
                elemento._ObjetoImagenCache = Image.FromStream(ms);
            return elemento._ObjetoImagenCache;
        }
        /// <summary>
        /// Devuelve el icono de 32x32 almacenado en el elemento de base de datos.
        /// </summary>
        public static Image LeerIcono32(this PAC_Imagen elemento)
        {
            // Same caching rule as LeerImagen; the 32x32 icon is always stored as PNG.
            if (elemento._ObjetoIcono32Cache != null)
                return elemento._ObjetoIcono32Cache;
            if (elemento.Icono32 == null)
                return null;
            MemoryStream ms = new MemoryStream(elemento.Icono32.ToArray());
            elemento._ObjetoIcono32Cache = Image.FromStream(ms);
            return elemento._ObjetoIcono32Cache;
        }
        /// <summary>
        /// Guarda la imagen en el elemento de base de datos.
        /// </summary>
        public static void EscribirImagen(this PAC_Imagen elemento, Image imagen)
        {
            // A null image clears the data, icon, format and size together, so the record never
            // keeps a partial image.
            if (imagen == null)
            {
                elemento.Imagen = null;
                elemento.Icono32 = null;
                elemento.Formato = null;
                elemento.TamX = null;
                elemento.TamY = null;
            }
            else
            {
                if (imagen is Metafile)
                {
                    elemento.Imagen = new Binary(PGUtilidades.BytesFromMetafile(imagen as Metafile));
                    elemento.Formato = "EMF";
                }
                else
                {
                    MemoryStream ms = new MemoryStream();
                    // JPEG sources keep their own encoding. Every other raster format is
                    // re-encoded as PNG, and Formato is set to match.
                    if (imagen.RawFormat.Guid == ImageFormat.Jpeg.Guid)
                    {
                        imagen.Save(ms, imagen.RawFormat);
                        elemento.Formato = "JPG";
                    }
                    else
                    {
                        imagen.Save(ms, ImageFormat.Png);
                        elemento.Formato = "PNG";
                    }
                    // GetBuffer returns the whole internal buffer, which can be longer than the
                    // written data, so the stored bytes may include trailing zero padding.
                    elemento.Imagen = new Binary(ms.GetBuffer());
                    ms.Close();
                }
                elemento.TamX = imagen.Width;
                elemento.TamY = imagen.Height;
                // A 32x32 PNG thumbnail is regenerated on every write, including for metafiles.
                Bitmap b = PGUtilidades.GenerarBitmapDeImagen(imagen, new Size(32, 32));
                MemoryStream ms2 = new MemoryStream();
                b.Save(ms2, ImageFormat.Png);
                elemento.Icono32 = new Binary(ms2.GetBuffer());
                ms2.Close();
            }
            // The cache is set to the caller's image, or to null when cleared. The caller's Image
            // therefore becomes the instance later returned by LeerImagen.
            elemento._ObjetoImagenCache = imagen;
        }
        /// <summary>
        /// Guarda la imagen en el elemento de base de datos.
        /// </summary>
        public static void EscribirImagen(this PAC_Imagen elemento, Image imagen, string nombre)
        {
            elemento.Nombre = nombre;
            elemento.EscribirImagen(imagen);
        }
        /// <summary>
        /// Guarda el fichero en el elemento de base de datos.
        /// </summary>
        public static void EscribirFichero(this PAC_Imagen elemento, string nombreFichero, byte[] fichero)
        {
            // Nombre del fichero en BD
            int pos;
            // Only the text after the last backslash is kept as the name; forward slashes are not
            // treated as separators.
            pos = nombreFichero.LastIndexOf('\\');
            if (pos == -1)
                elemento.Nombre = nombreFichero;
            else
                elemento.Nombre = nombreFichero.Substring(pos + 1);
            // Formato del fichero en BD (EMF, JPG, PNG, DOC, PDF, EXE, DAT, etc.)
            pos = nombreFichero.LastIndexOf('.');
            string extension;
            if (pos == -1)
            {
                extension = "";
                elemento.Formato = null;
            }
            else
            {
                extension = nombreFichero.Substring(pos + 1);
                // The extension is cut to at most five characters before being stored as the
                // format.
                if (extension.Length > 5)
                    elemento.Formato = extension.Substring(0, 5);
                else
                    elemento.Formato = extension;
            }
            // Escribir en BD
            if (elemento.TieneFormatoImagen)
            {
                MemoryStream ms = new MemoryStream(fichero);
                // Image files go through EscribirImagen, which re-encodes them. As a result
                // Formato ends up as EMF, JPG or PNG rather than the file's own extension.
                elemento.EscribirImagen(Image.FromStream(ms), elemento.Nombre);
            }
            else
            {
                elemento.Icono32 = null;
                // Non-image files store the raw bytes with zero size and no icon.
                elemento.TamY = elemento.TamX = 0;
                elemento.Imagen = new Binary(fichero);
            }
        }
        #endregion

        #region PGT_Informe
        /// <summary>
        /// Devuelve la información de configuración del informe, como objeto serializable.
        /// </summary>
        public static PGConfigInforme LeerConfiguracion(this PGT_Informe elemento)
        {
            return elemento.Configuracion == null ? null : (PGConfigInforme)PGObjetoSerializableXML.Deserializar(elemento.Configuracion.ToString());
        }
        /// <summary>
        /// Guarda la información de configuración del informe en el elemento de base de datos.
        /// </summary>
        public static void EscribirConfiguracion(this PGT_Informe elemento, PGConfigInforme configuracion)
        {
            elemento.Configuracion = XElement.Parse(configuracion.Serializar());
        }
        #endregion
        #region SBA_Aviso
        /// <summary>
        /// Devuelve la información del aviso, ya deserializaza
        /// </summary>
        public static SADatosAvisoXML LeerDatosXml(this SBA_Aviso elemento)
        {
            // Unlike the other readers, this one returns an empty SADatosAvisoXML instead of null
            // when no data is stored.
            return elemento.Datos == null ? new SADatosAvisoXML() : (SADatosAvisoXML)PGObjetoSerializableXML.Deserializar(elemento.Datos.ToString());
        }

        /// <summary>
        /// Guarda la información de los datos del aviso
        /// </summary>
        public static void EscribirDatosXml(this SBA_Aviso elemento, SADatosAvisoXML datos)
        {
            elemento.Datos = XElement.Parse(datos.Serializar());
        }
        #endregion

        #region SBA_AccionPendiente
        /// <summary>
        /// Devuelve los destinos de la acción pendiente, ya deserializados
        /// </summary>
        public static List<SAActorAviso> LeerDestinos(this SBA_AccionPendiente elemento)
        {
            // Returns an empty list, not null, when no destinations are stored, unlike
            // LeerDestinos on SBA_Aviso.
            return elemento.Destinos == null ? new List<SAActorAviso>() : (List<SAActorAviso>)PGObjetoSerializableXML.Deserializar(typeof(List<SAActorAviso>), elemento.Destinos.ToString());
        }

        /// <summary>
        /// Guarda los destinos de la acción pendiente
        /// </summary>
        public static void EscribirDatosXml(this SBA_AccionPendiente elemento, List<SAActorAviso> datos)
        {
            elemento.Destinos = XElement.Parse(PGObjetoSerializableXML.Serializar(datos));
        }
        #endregion

        #region PGT_Vista
        /// <summary>
        /// Devuelve la información de la vista como objeto serializable.
        /// </summary>
        public static PGConfigBuscador LeerConfiguracion(this PGT_Vista elemento)
        {
            return elemento.Configuracion == null ? null : (PGConfigBuscador)PGObjetoSerializableXML.Deserializar(elemento.Configuracion.ToString());
        }
        /// <summary>
        /// Guarda la información de configuración de la vista en el elemento de base de datos.
        /// </summary>
        public static void EscribirConfiguracion(this PGT_Vista elemento, PGConfigBuscador configuracion)
        {
            elemento.Configuracion = XElement.Parse(configuracion.Serializar());
        }
        #endregion

        #region SAT_GrupoTrabajador
        /// <summary>
        /// Devuelve la información de configuración del grupo de trabajadores como objeto serializable.
        /// </summary>
        public static ConfiguracionGrupoTrabajador LeerConfiguracion(this SAT_GrupoTrabajador elemento)
        {
            return elemento.Configuracion == null ? null : (ConfiguracionGrupoTrabajador)PGObjetoSerializableXML.Deserializar(elemento.Configuracion.ToString());
        }
        /// <summary>
        /// Guarda la información de configuración en el elemento de base de datos.
        /// </summary>
        public static void EscribirConfiguracion(this SAT_GrupoTrabajador elemento, ConfiguracionGrupoTrabajador configuracion)
        {
            elemento.Configuracion = XElement.Parse(configuracion.Serializar());
        }
        #endregion

        #region Crear Texto compuesto contacto
        /// <summary>
        /// Crea un texto compuesto con los datos del contacto.
        /// </summary>
        /// <param name="p">Persona del contacto</param>
        /// <param name="contacto">Contacto</param>
        /// <returns>texto compuesto</returns>
        public static PGTextoCompuesto CrearTextoCompuestoContacto(PAC_Persona p, CLI_Cliente_Contacto contacto)
        {
            PGTextoCompuesto tc = new PGTextoCompuesto();
            string telefonosContacto = "";
            tc.Titulo = p.DarNombreCompleto();
            // Each null text field is shown as an empty string rather than being left out.
            tc.Descripcion = p.Observaciones == null ? "" : p.Observaciones;   //Observaciones persona
            // Joins the non-null phones in the order landline, mobile, work, additional, separated
            // by " / ". For example, landline and work only gives "A / C".
            bool primero = false;
            if (p.TelefonoFijo != null)
            {
                telefonosContacto += p.TelefonoFijo;
                primero = true;
            }
            if (p.TelefonoMovil != null)
            {
                if (primero)
                    telefonosContacto += " / ";
                telefonosContacto += p.TelefonoMovil;
                primero = true;
            }
            if (p.TelefonoTrabajo != null)
            {
                if (primero)
                    telefonosContacto += " / ";
                telefonosContacto += p.TelefonoTrabajo;
                primero = true;
            }
            if (p.TelefonoAdicional != null)
            {
                if (primero)
                    telefonosContacto += " / ";
                telefonosContacto += p.TelefonoAdicional;
                primero = true;
            }
            tc.Apartados.Add(new PGTextoCompuesto.Apartado(Resources.ControlDatosPersonales_Direccion, (p.PAC_Direccion == null ? "" : p.PAC_Direccion.DireccionCompleta)));
            tc.Apartados.Add(new PGTextoCompuesto.Apartado(Resources.ExtensionBD_TelefonosDeContacto, telefonosContacto));
            tc.Apartados.Add(new PGTextoCompuesto.Apartado(Resources.ExtensionBD_Relacion, (contacto.CLI_TipoRelacionContacto == null ? "" : contacto.CLI_TipoRelacionContacto.Nombre)));
            tc.Apartados.Add(new PGTextoCompuesto.Apartado(Resources.ExtensionBD_ObservacionesDeLaRelacion, contacto.Observaciones == null ? "" : contacto.Observaciones));
            return tc;
        }
        #endregion

        #region Crear versión de tarifas
        /// <summary>
        /// Crea una versión de tarifa de la base de datos a partir de la información contenida en un operador telefónico
        /// </summary>
        /// <param name="oper">Operador telefónico origo de la versión de tarifa</param>
        /// <param name="id">Identificador remoto de la tarifa</param>
        public static TAR_VersionTarifa CrearVersionTarifa(OperadorTelefonico oper, int id)
        {
            TAR_VersionTarifa version = new TAR_VersionTarifa();
            TAR_VersionTarifaTiempo versionTiempo = new TAR_VersionTarifaTiempo();
            // The download time is the local clock at the moment of conversion, not a time
            // supplied by the operator.
            versionTiempo.FechaDescarga = DateTime.Now;
            versionTiempo.IDVersionRemota = id;
            versionTiempo.NombreVersionTarifa = oper.Nombre;
            TAR_Operador operador = new TAR_Operador();
            operador.Nombre = oper.Nombre;
            operador.IDOperadorRemoto = oper.IDRemoto;
            versionTiempo.TAR_Operador = operador;
            versionTiempo.PrefijoInternacional = oper.PrefijoInternacional;
            List<TAR_GrupoPrefijo> grupos = new List<TAR_GrupoPrefijo>();
            List<TAR_TipoTarifa> tipostarifas = new List<TAR_TipoTarifa>();
            foreach (TipoTarifa tipoT in oper.ListaTiposTarifa)
            {
                TAR_TipoTarifa tipo = new TAR_TipoTarifa();
                tipo.IDRemoto = tipoT.ID;
                tipo.Nombre = tipoT.Nombre;
                tipo.Descripcion = tipoT.Descripcion;
                tipostarifas.Add(tipo);
            }
            foreach (GrupoPrefijos grupo in oper.ListaGrupos)
            {
                TAR_GrupoPrefijo gr = new TAR_GrupoPrefijo();
                gr.Nombre = grupo.Nombre;
                gr.Descripcion = grupo.Descripcion;
                gr.IDRemoto = grupo.ID;
                grupos.Add(gr);
                // Each prefix is attached only through its TAR_GrupoPrefijo reference and is added
                // to no list here. The group link is what carries the prefix along with the
                // version.
                foreach (PrefijoDestino prefijo in grupo.ListaPrefijos)
                {
                    TAR_PrefijoDestino prefijoB = new TAR_PrefijoDestino();
                    prefijoB.Descripcion = prefijo.Descripcion;
                    prefijoB.Prefijo = prefijo.Prefijo;
                    // The prefix length is stored next to the prefix text, so a length can be read
                    // without measuring the string.
                    prefijoB.LongitudPrefijo = prefijo.Prefijo.Length;
                    prefijoB.TAR_GrupoPrefijo = gr;
                }
            }
            List<TAR_Tarifa> listatar;
            listatar = new List<TAR_Tarifa>();
            foreach (Tarifa t in oper.ListaTarifas)
            {
                TAR_Tarifa tar = new TAR_Tarifa();
                tar.Nombre = t.Nombre;
                tar.IDRemoto = t.ID;
                // A tariff type whose remote ID matches no entry in ListaTiposTarifa leaves
                // TAR_TipoTarifa null, with no error.
                tar.TAR_TipoTarifa = tipostarifas.FirstOrDefault(x => x.IDRemoto == t.IDTipoTarifa);
                foreach (Regla r in t.ListaReglas)
                {
                    TAR_ReglaTarifa reglabd = new TAR_ReglaTarifa();
                    reglabd.Lunes = r.Lunes;
                    reglabd.Martes = r.Martes;
                    reglabd.Miercoles = r.Miercoles;
                    reglabd.Jueves = r.Jueves;
                    reglabd.Viernes = r.Viernes;
                    reglabd.Sabado = r.Sabado;
                    reglabd.Domingo = r.Domingo;
                    // Times are packed as HHMMSS integers: 14:30:05 becomes 14*10000 + 30*100 + 5
                    // = 143005. CopiarTarifa unpacks the same layout, so both sides must change
                    // together.
                    reglabd.HoraFin = r.HoraFin.Hour * 100 * 100 + r.HoraFin.Minute * 100 + r.HoraFin.Second;
                    reglabd.HoraInicio = r.HoraInicio.Hour * 100 * 100 + r.HoraInicio.Minute * 100 + r.HoraInicio.Second;
                    // Costs are narrowed from decimal to float for storage, which can lose
                    // precision in the last digits.
                    reglabd.CosteEstablecimiento = (float)r.CosteEstablecimiento;
                    reglabd.CosteMinuto = (float)r.CosteMinuto;
                    reglabd.CosteSegundo = (float)r.CosteSegundo;
                    tar.TAR_ReglaTarifas.Add(reglabd);
                }
                listatar.Add(tar);
            }
            foreach (ReglaLlamadas r in oper.ListaReglasLlamadas)
            {
                TAR_ReglaLlamada rl = new TAR_ReglaLlamada();
                TAR_GrupoPrefijo grOrigen = grupos.FirstOrDefault(x => x.IDRemoto == r.IDGrupoOrigen);
                TAR_GrupoPrefijo grDestino = grupos.FirstOrDefault(x => x.IDRemoto == r.IDGrupoDestino);
                rl.IDGrupoOrigenTAR_GrupoPrefijo = grOrigen;
                rl.TAR_GrupoPrefijo = grDestino;
                // IDTarifa is nullable, and .Value throws InvalidOperationException when a call
                // rule carries no tariff ID.
                var prL = listatar.FirstOrDefault(x => x.IDRemoto == r.IDTarifa.Value);
                rl.TAR_Tarifa = prL;
                rl.TAR_VersionTarifaTiempo = versionTiempo;
            }

            // The default tariff is matched by remote ID among the tariffs converted above. It is
            // null when no tariff has that ID.
            versionTiempo.TAR_Tarifa = listatar.FirstOrDefault(x => x.IDRemoto == oper.IDTarifaDefecto);
            // The application date is copied only when the operator carries version data;
            // otherwise FechaAplicacion keeps its default.
            if (oper.Version != null)
                version.FechaAplicacion = oper.Version.FechaAplicación;
            version.TAR_VersionTarifaTiempo = versionTiempo;

            return version;
        }
        /// <summary>
        /// Convierte una tarifa de base de datos en una tarifa de C#
        /// </summary>
        /// <param name="tar">Tarifa origen de la conversión</param>
        /// <param name="esDefecto">Indica si la información que se convierte es una tarifa de defecto</param>
        private static Tarifa CopiarTarifa(TAR_Tarifa tar, bool esDefecto)
        {
            Tarifa tarnomixed = new Tarifa();
            // A default tariff is given ID -1 in place of its database ID, so the returned object
            // can be told apart from the regular tariffs.
            if (esDefecto)
                tarnomixed.ID = -1;
            else
                tarnomixed.ID = tar.ID;
            tarnomixed.Nombre = tar.Nombre;
            foreach (TAR_ReglaTarifa r in tar.TAR_ReglaTarifas)
            {
                Regla regla = new Regla();
                regla.Lunes = r.Lunes;
                regla.Martes = r.Martes;
                regla.Miercoles = r.Miercoles;
                regla.Jueves = r.Jueves;
                regla.Viernes = r.Viernes;
                regla.Sabado = r.Sabado;
                regla.Domingo = r.Domingo;
                // Unpacks the HHMMSS integer from CrearVersionTarifa: 143005 gives h = 14, m =
                // (143005 - 140000) / 100 = 30, s = 143005 % 100 = 5.
                int h = r.HoraFin / 100 / 100;
                int m = (r.HoraFin - h * 100 * 100) / 100;
                // The date part is a fixed filler, so only the time of day carries meaning. A
                // stored value with hours above 23, minutes above 59 or seconds above 59 throws
                // ArgumentOutOfRangeException here.
                regla.HoraFin = new DateTime(2010, 1, 1, h, m, r.HoraFin % 100);
                h = r.HoraInicio / 100 / 100;
                m = (r.HoraInicio - h * 100 * 100) / 100;
                regla.HoraInicio = new DateTime(2010, 1, 1, h, m, r.HoraInicio % 100);
                // The database keeps costs as float and the C# object as decimal, so a value can
                // differ slightly after a round trip through the float column.
                regla.CosteEstablecimiento = (decimal)r.CosteEstablecimiento;
                regla.CosteMinuto = (decimal)r.CosteMinuto;
                regla.CosteSegundo = (decimal)r.CosteSegundo;
                tarnomixed.ListaReglas.Add(regla);
            }
            return tarnomixed;
        }
        /// <summary>
        /// Crea un operador telefónico a partir de una versión de tarifa existente
        /// </summary>
        public static OperadorTelefonico CrearOperadorTelefonico(TAR_VersionTarifaTiempo version)
        {
            OperadorTelefonico oper = new OperadorTelefonico();
            oper.Version = new VersionTarifas();
            oper.Version.FechaAplicación = version.TAR_VersionTarifa.FechaAplicacion;
            oper.IDRemoto = version.TAR_Operador.IDOperadorRemoto;
            oper.Nombre = version.TAR_Operador.Nombre;
            return oper;
        }

        #endregion
        #region Operaciones para color
        /// <summary>
        /// Convierte un color expresado en html en un objeto tipo Color
        /// </summary>
        /// <param name="color">Color expresado en formato hexadecimal</param>
        public static System.Drawing.Color ConvertirStringAColor(this string color)
        {
            int valor;
            // The string must be exactly eight hex digits in AARRGGBB order, since FromArgb(int)
            // reads the top byte as alpha. A six-digit web color without alpha is rejected here.
            if (color.Length != 8)
                throw new Exception("ConvertirStringAColor :La cadena de color debe tener 8 caracteres hexadecimales");
            else
            {
                // Values of 80000000 and above parse as negative ints, which is what FromArgb
                // expects for colors with a high alpha. Non-hex characters throw FormatException.
                valor = int.Parse(color, System.Globalization.NumberStyles.HexNumber);
                return System.Drawing.Color.FromArgb(valor);
            }

        }

        /// <summary>
        /// Crea un cuadrado de color a un tamaño pasado por parámetro
        /// </summary>
        /// <param name="color">Color del recuadro</param>
        /// <param name="alto">Antes de llamar al método se ha decidido que el recuadro básico tiene que ser de 14x14</param>
        /// <param name="ancho">Antes de llamar al método se ha decidido que el recuadro básico tiene que ser de 14x14</param>
        public static System.Drawing.Bitmap CrearRecuadroColor(System.Drawing.Color color, int alto, int ancho)
        {
            Pen P = new Pen(System.Drawing.Color.SteelBlue);
            Bitmap bmp1;
            bmp1 = new Bitmap(ancho, alto);
            // The Graphics object is not disposed here; only the pen is released.
            Graphics G = Graphics.FromImage(bmp1);
            G.Clear(color);
            // The rectangle is one pixel smaller than the bitmap in each direction because
            // DrawRectangle paints its right and bottom edges one pixel outside the given size.
            G.DrawRectangle(P, new Rectangle(new Point(0, 0), new Size(ancho - 1, alto - 1)));
            P.Dispose();
            return bmp1;

        }
        /// <summary>
        /// Crea un cuadrado de color a un tamaño pasado por parámetro
        /// </summary>
        /// <param name="color">Color del recuadro expresado en format html</param>
        /// <param name="alto">Antes de llamar al método se ha decidido que el recuadro básico tiene que ser de 14x14</param>
        /// <param name="ancho">Antes de llamar al método se ha decidido que el recuadro básico tiene que ser de 14x14</param>
        public static System.Drawing.Bitmap CrearRecuadroColor(string color, int alto, int ancho)
        {
            // Accepts the same eight-digit AARRGGBB string as ConvertirStringAColor and fails in
            // the same ways.
            return CrearRecuadroColor(ConvertirStringAColor(color), alto, ancho);
        }
        #endregion

        #region trabajadores
        /// <summary>
        /// Comprueba los permisos del trabajador para atender alarmas y tareas y codificar tareas
        /// </summary>
        /// <param name="trabajador">trabajador del que se comprueba los permisos</param>
        /// <param name="atiendeAlarmas">indica si atiende alarmas</param>
        /// <param name="atiendeAlarmasMedico">indica si atiende alarmas médicas</param>
        /// <param name="codificaTareas">indica si codifica tareas</param>
        /// <param name="realizaTareas">indica si realiza tareas</param>
        public static bool GetPermisosTrabajador(TRA_Trabajador trabajador, out bool atiendeAlarmas, out bool atiendeAlarmasMedico,
        out bool codificaTareas, out bool realizaTareas)
        {
            // Always true, so each "|=" below simply switches a permission on once any group
            // grants it.
            bool deserializado = true;
            bool salida = false;
            // All outputs start as false, so a worker with no configured groups has no permissions
            // and the method still returns true.
            codificaTareas = salida;
            atiendeAlarmasMedico = salida;
            atiendeAlarmas = salida;
            realizaTareas = salida;
            try
            {
                foreach (TRA_GrupoTrabajador grupo in trabajador.ListaGruposTrabajadores)
                {
                    // A group without a SAT_GrupoTrabajador is skipped.
                    if (grupo.SAT_GrupoTrabajador != null)
                    {
                        // A null Configuracion makes LeerConfiguracion return null, so the next
                        // line throws and the catch returns false.
                        ConfiguracionGrupoTrabajador configuracionGrupoTrabajador = grupo.SAT_GrupoTrabajador.LeerConfiguracion();
                        if (configuracionGrupoTrabajador.PuedeAtenderAlarmas)
                            atiendeAlarmas |= deserializado;
                        if (configuracionGrupoTrabajador.PuedeAtenderAlarmasMedico)
                            atiendeAlarmasMedico |= deserializado;
                        if (configuracionGrupoTrabajador.PuedeCodificarTareas)
                            codificaTareas |= deserializado;
                        // Unlike the flags above, this one is overwritten rather than combined, so
                        // only the last configured group decides realizaTareas.
                        realizaTareas = configuracionGrupoTrabajador.ModoRealizacionTareas != ConfiguracionGrupoTrabajador.TModoRealizacionTareas.No_Realiza_Tareas;
                    }
                }
                return true;
            }
            catch (Exception) { return false; }
        }
        #endregion
        #region Empresas de empleado

        /// <summary>
        /// Devuelve la cadena de nombres de los empresas
        /// </summary>
        /// <param name="m">Empleado del que se obtiene los nombres</param>        
        public static string NombreEmpresa(this DALRINOR_Empleado m)
        {
            StringBuilder sB = new StringBuilder(string.Empty);
            foreach (DALRINOR_Empleado_Empresa item in m.DALRINOR_Empleado_Empresas)
                sB.Append(item.DALRINOR_Empresa.Nombre).Append(",");
            // Removes the trailing comma. A single empty name leaves sB.Length equal to 1, so that
            // lone comma stays.
            if (sB.Length > 1)
                sB.Remove(sB.Length - 1, 1);
            return sB.ToString();
        }
        /// <summary>
        /// Devuelve el listado de empresas
        /// </summary>
        /// <param name="m">Empleado del que se obtiene las empresas</param>        
        public static IEnumerable<DALRINOR_Empresa> Empresas(this DALRINOR_Empleado m)
        {
            // Lazily evaluated; it enumerates the related entities each time it is iterated.
            return m.DALRINOR_Empleado_Empresas.Select(x => x.DALRINOR_Empresa);
        }
        #endregion
        #region Agenda
        /// <summary>
        /// Actualiza la agenda de todos los contactos de una persona
        /// </summary>
        public static void ActualizarAgendaDeTodosLosContactos(this PAC_Persona persona, BDDataContext dc)
        {
            // Updates the phone book entries for each contact link of the person, using the given
            // data context.
            foreach (CLI_Cliente_Contacto contacto in persona.CLI_Cliente_Contactos)
                PAAgendaCliente.ActualizarTelefonosContactoEnAgenda(dc, contacto);
        }
        #endregion
    }
}

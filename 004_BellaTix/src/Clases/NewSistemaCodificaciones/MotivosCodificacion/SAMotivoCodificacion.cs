using BellaTix.Clases.Areas.NewSistemaCodificaciones.MotivosCodificacion.Excepciones;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Drawing;
using PelveBex;
using System.ComponentModel;

namespace BellaTix.Clases.NewSistemaCodificaciones.MotivosCodificacion
{
    /// <summary>
    /// Clase que representa un tipo de motivo de accion del bd
    /// </summary>
    public class SAMotivoCodificacion
    {
        /// <summary>
        /// ID unico del tipo del motivo de accion
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Nombre para taddas
        /// </summary>
        public string Nombre { get; set; }
        /// <summary>
        /// descripcion del tipo motivo accion.
        /// </summary>
        public string Descripcion { get; set; }
        /// <summary>
        /// Lista de parametros de este tipo de motivo
        /// </summary>
        public List<SAParametroCodificacion> ListaParametros { get; set; } = new List<SAParametroCodificacion>();
        /// <summary>
        /// Tipos de trabajador que tienen asignado este motivo, como alarma y/o como tarea
        /// </summary>
        [XmlIgnore()]
        public Dictionary<BD.SBA_TipoTrabajador.EnumTipoSistema, TipoAvisoMotivoAccion> QuienLoTieneAsignado { get; set; } = new Dictionary<BD.SBA_TipoTrabajador.EnumTipoSistema, TipoAvisoMotivoAccion>();
        /// <summary>
        /// Identificador de la imagen
        /// </summary>
        public int? IDImagen { get; set; }
        /// <summary>
        /// Imgen de la codificacion de este motivo de accion
        /// </summary>
        [XmlIgnore()]
        public Image Imagen { get; set; }
        /// <summary>
        /// Copied straight to and from the database column without being read here.
        /// </summary>
        [Browsable(false)]
        public int? CodigoImagen { get; set; }
        /// <summary>
        /// "observaciones" parte del tipomotivoaccion, no son parametros
        /// </summary>
        public string Observaciones { get; set; }
        /// <summary>
        /// Si esta o no activo
        /// </summary>
        public bool Activo { get; set; }
        /// <summary>
        /// Si esta activado esto, el motivo de accion se realiza en la habitacion, no en zonas comunes
        /// </summary>
        public bool RealizarEnHabitacion { get; set; }
        /// <summary>
        /// Codigo que se usa en la centralita. Para que el motivo de accion sea identificable por las 
        /// marcaciones telefonicas.
        /// </summary>
        public string CodigoTelefonico { get; set; }
        /// <summary>
        /// Tipo de accion del motivo.
        /// </summary>
        public int TipoAccion { get; set; }
        /// <summary>
        /// Solo usado en la ventana de codificacion, 
        /// cual era el tipo de accion mas repetido.
        /// </summary>
        [XmlIgnore()]
        public int Prioridad { get; set; }

        /// <summary>
        /// Input flag read by Asignar to decide whether the group gets this motive as an alarm; it
        /// is not filled in when loading.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore()]
        public bool Alarmas { get; set; }

        /// <summary>
        /// Input flag read by Asignar to decide whether the group gets this motive as a task; it is
        /// not filled in when loading.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore()]
        public bool Tareas { get; set; }

        /// <summary>
        /// Devuleve una lista de pares nombre => informacion
        /// </summary>
        /// <returns></returns>
        public PGTextoCompuesto ToTextoCompuestoInformacionParametros()
        {
            // creamos el texto compuesto
            PGTextoCompuesto texto = new PGTextoCompuesto(Nombre, Descripcion);
            // Tag carries the motive ID so the caller can map the text back to this motive.
            texto.Tag = ID;

            // Only active parameters are shown, highest Prioridad first. Unlike the value
            // listings, parameters with empty info are still added.
            foreach (SAParametroCodificacion param in (ListaParametros.Where(x => x.Activo).OrderByDescending(x => x.Prioridad)).ToList())
            {
                texto.AñadirApartado(param.Nombre, param.Nombre, param.InfoParametro);
            }
            return texto;
        }

        public PGTextoCompuesto ToTextoCompuestoValorParametros()
        {
            // creamos el texto compuesto
            PGTextoCompuesto texto = new PGTextoCompuesto(Nombre, Descripcion);
            texto.Tag = ID;

            // Observaciones goes first, ahead of the parameters, and only when it is not empty.
            if (!String.IsNullOrEmpty(this.Observaciones))
            {
                texto.AñadirApartado("OBSERVACIONES", "Observaciones", this.Observaciones);
            }

            foreach (SAParametroCodificacion param in (ListaParametros.Where(x => x.Activo).OrderByDescending(x => x.Prioridad)).ToList())
            {
                // Parameters with no chosen value are skipped, so a motive with nothing chosen
                // shows only its name and description.
                if (!String.IsNullOrEmpty(param.InfoValorParametro))
                {
                    texto.AñadirApartado(param.Nombre, param.Nombre, param.InfoValorParametro);
                }
            }

            return texto;
        }

        /// <summary>
        /// Devuelve la informacion detallada del motivo de accion actual con
        /// sus parametros seleccionados.
        /// La tabulacion no se escribe, se deja en blanco
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder stb = new StringBuilder();
            stb.Append(Nombre);
            // The ". " separator is written only when at least one active parameter has a value.
            // Example: name "Cuna" with Tamaño=Grande gives "Cuna. Tamaño=Grande. ", with a
            // trailing space.
            if (ListaParametros.Where(x => x.Activo).Any(x => !String.IsNullOrEmpty(x.InfoValorParametro)))
            {
                stb.Append(". ");
                foreach (SAParametroCodificacion param in (ListaParametros.Where(x => x.Activo).OrderByDescending(x => x.Prioridad)).ToList())
                {
                    string paramInfo = param.InfoValorParametro;
                    if (!String.IsNullOrEmpty(paramInfo))
                    {
                        stb.Append(param.Nombre + "=" + paramInfo + ". ");
                    }
                }
            }

            return stb.ToString();
        }


        /// <summary>
        /// Devuelve la informacion detallada del motivo de accion actual con
        /// sus parametros seleccionados. La tabulacion se escribe con un \n y
        /// un guion
        /// </summary>
        /// <returns></returns>
        public string ToStringTabulado()
        {
            StringBuilder stb = new StringBuilder();
            stb.Append(Nombre);
            // Each parameter that has a value goes on its own line starting with "-". Example:
            // "Cuna\n-Tamaño: Grande". With no values, only the name is returned.
            if (ListaParametros.Where(x => x.Activo).Any(x => !String.IsNullOrEmpty(x.InfoValorParametro)))
            {
                
                foreach (SAParametroCodificacion param in (ListaParametros.Where(x => x.Activo).OrderByDescending(x => x.Prioridad)).ToList())
                {
                    string paramInfo = param.InfoValorParametro;
                    if (!String.IsNullOrEmpty(paramInfo))
                    {
                        stb.Append("\n-" + param.Nombre + ": " + paramInfo);
                    }
                }
            }

            return stb.ToString();
        }

        /// <summary>
        /// Guardar el motivo de accion en la BD.
        /// </summary>
        /// <param name="uso">uso del tipo del motivo, de crear/actualizar/borrar</param>
        /// <param name="dc"></param>
        /// <returns></returns>
        public BD.SBA_TipoMotivoAccion GuardarEnBD(UsoDelTipoMotivoAccion uso, BD.BDDataContext dc)
        {
            BD.SBA_TipoMotivoAccion tipoMotivo = null;

            // ID 0 means the object has never been saved, so no lookup is made and the Crear
            // branch inserts a new row.
            if (ID != 0)
            {
                tipoMotivo = dc.SBA_TipoMotivoAccions.FirstOrDefault(x => x.ID == this.ID);
            }

            // si no lo estamos creando, el motivo tiene que existir en la BD.
            if (uso.Uso != UsoDelTipoMotivoAccion.UsoDelTipo.Crear)
            {
                if (tipoMotivo == null)
                {
                    return null;
                }
            }

            switch (uso.Uso)
            {
                case UsoDelTipoMotivoAccion.UsoDelTipo.Crear:
                    {
                        if (tipoMotivo == null)
                        {
                            tipoMotivo = new BD.SBA_TipoMotivoAccion();
                            dc.SBA_TipoMotivoAccions.InsertOnSubmit(tipoMotivo);
                        }

                        // ponemos la informacion basica.
                        tipoMotivo.Nombre = this.Nombre;
                        tipoMotivo.Descripcion = this.Descripcion;
                        tipoMotivo.RealizarEnHabitacion = RealizarEnHabitacion;
                        tipoMotivo.Activo = Activo;
                        tipoMotivo.IDTipoAccion = TipoAccion;
                        tipoMotivo.CodigoImagen = CodigoImagen;

                        // A null Imagen deletes the stored image and detaches it, so clearing the
                        // picture in memory and saving removes it from the database.
                        if (this.Imagen == null)
                        {
                            if (tipoMotivo.PAC_Imagen != null)
                            {
                                // eliminamos la imagen de la BD
                                tipoMotivo.PAC_Imagen.EliminarDeBD(dc);
                                tipoMotivo.PAC_Imagen = null;
                            }
                        }
                        else
                        {
                            if (tipoMotivo.PAC_Imagen == null)
                            {
                                tipoMotivo.PAC_Imagen = new BD.PAC_Imagen();
                            }
                            tipoMotivo.PAC_Imagen.EscribirImagen(this.Imagen, this.Nombre);
                        }

                        // An empty or null CodigoTelefonico deletes any existing switchboard row;
                        // a non-empty one creates the row if needed and overwrites its code.
                        if (String.IsNullOrEmpty(CodigoTelefonico))// no tiene codigo telefonico
                        {
                            // como el codigo esta en blanco, eliminar
                            if (tipoMotivo.SAT_TipoMotivoAccion != null)
                            {
                                dc.SAT_TipoMotivoAccions.DeleteOnSubmit(tipoMotivo.SAT_TipoMotivoAccion);
                            }
                        }
                        else
                        {
                            if (tipoMotivo.SAT_TipoMotivoAccion == null)
                            {
                                tipoMotivo.SAT_TipoMotivoAccion = new BD.SAT_TipoMotivoAccion();
                            }
                            tipoMotivo.SAT_TipoMotivoAccion.Codigo = this.CodigoTelefonico;
                        }

                        // Every value of the enum is visited, not just the keys in
                        // QuienLoTieneAsignado, so groups that were removed in memory also lose
                        // their rows in the database.
                        foreach (BD.SBA_TipoTrabajador.EnumTipoSistema enumer in Enum.GetValues(typeof(BD.SBA_TipoTrabajador.EnumTipoSistema)))
                        {
                            this.ActualizarAsignacionAGrupoEnBD(tipoMotivo, enumer, dc);
                        }

                        // actualizamos/creamos la informacion de los parametros:
                        foreach (SAParametroCodificacion param in ListaParametros)
                        {
                            // An inactive parameter with an ID is deleted only when EstaEnUso
                            // reports it unused; otherwise it is kept and only marked inactive, so
                            // rows that refer to it still resolve.
                            if (!param.Activo)
                            {
                                // si el motivo de accion no esta activo y tenia un Id de parametro lo borramos de la BD.
                                if (param.ID != 0)
                                {
                                    BD.SBA_TipoMotivoAccionParam paramBD = dc.SBA_TipoMotivoAccionParams.FirstOrDefault(x => x.ID == param.ID);
                                    if (paramBD != null)
                                    {
                                        if (!paramBD.EstaEnUso(dc))
                                        {
                                            dc.SBA_TipoMotivoAccionParams.DeleteOnSubmit(paramBD);
                                            tipoMotivo.SBA_TipoMotivoAccionParams.Remove(paramBD);
                                        }
                                        else
                                        {
                                            paramBD.Activo = false;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // The parameter is saved before the membership check, and the
                                // check compares param.ID, so a new parameter with ID 0 is always
                                // added to the list.
                                BD.SBA_TipoMotivoAccionParam paramBD = param.GuardarEnBD(uso, dc);
                                // si no esta en la lista de params del motivo, o no tiene id, lo añadimos
                                if (!tipoMotivo.SBA_TipoMotivoAccionParams.Any(x => x.ID == param.ID) || param.ID.Equals(0))
                                {
                                    tipoMotivo.SBA_TipoMotivoAccionParams.Add(paramBD);
                                }
                            }

                        }
                        // The stored Prioridad is reset to 0 on every save; the in-memory
                        // Prioridad is a 30-day usage count and is never written back.
                        tipoMotivo.Prioridad = 0;
                        break;
                    }
                case UsoDelTipoMotivoAccion.UsoDelTipo.Actualizar:
                case UsoDelTipoMotivoAccion.UsoDelTipo.Borrar:
                    {
                        // Actualizar and Borrar only save active parameters and attach the ones
                        // missing from the row; basic fields, image, phone code and worker group
                        // assignments are left as they are.
                        foreach (SAParametroCodificacion param in ListaParametros.Where(x => x.Activo))
                        {
                            // si el parametro no esta en la lista del motivo, lo añadimos.
                            BD.SBA_TipoMotivoAccionParam paramBD = param.GuardarEnBD(uso, dc);
                            if (!tipoMotivo.SBA_TipoMotivoAccionParams.Any(x => x.ID == param.ID))
                            { 
                                tipoMotivo.SBA_TipoMotivoAccionParams.Add(paramBD);
                            }
                        }
                        break;
                    }
            }
            
            // Every path returns null, including a successful save, so callers cannot use the
            // return value to get the saved row.
            return null;
        }

        /// <summary>
        /// Asigna uun codigo de motivo de accion a un grupo de trabajadores.
        /// Si quieres que el motivo de accion lo tenga un grupo de trabajador que 
        /// no existia antes, asignarAlguien = true.
        /// Si ya existia y quieres que no lo tenga, asignarAlguien = false.
        /// </summary>
        /// <param name="tipoTrabajador"></param>
        public void AsignarMotivoATipoTrabajador(BD.SBA_TipoTrabajador.EnumTipoSistema tipoTrabajador, bool asignarComoMotivoDeAlarma)
        {
            // The entry is created on first use; the call only sets a flag and never clears the
            // other, so alarm and task can both be true.
            if (!this.QuienLoTieneAsignado.ContainsKey(tipoTrabajador))
            {
                this.QuienLoTieneAsignado[tipoTrabajador] = new TipoAvisoMotivoAccion();
            }

            if (asignarComoMotivoDeAlarma)
            {
                this.QuienLoTieneAsignado[tipoTrabajador].Alarmas = true;
            }
            else
            {
                this.QuienLoTieneAsignado[tipoTrabajador].Tareas = true;
            }
        }

        /// <summary>
        /// With asignar true, the Alarmas and Tareas flags on this object decide each kind; a false
        /// flag removes that kind. With asignar false, the group's whole entry is removed whatever
        /// the flags say.
        /// </summary>
        public void Asignar(BD.SBA_TipoTrabajador.EnumTipoSistema tipoTrabajador, bool asignar)
        {
            if (asignar)
            {
                if (this.Alarmas)
                {
                    AsignarMotivoATipoTrabajador(tipoTrabajador, true);
                }
                else
                {
                    EliminarMotivoDeTipoTrabajador(tipoTrabajador, true);
                }

                if (this.Tareas)
                {
                    AsignarMotivoATipoTrabajador(tipoTrabajador, false);
                }
                else
                {
                    EliminarMotivoDeTipoTrabajador(tipoTrabajador, false);
                }
            }
            else
            {
                if (this.QuienLoTieneAsignado.ContainsKey(tipoTrabajador))
                {
                    this.QuienLoTieneAsignado.Remove(tipoTrabajador);
                }
            }
        }

        /// <summary>
        /// Quita la asignacion de un tipo de trabajador al motivo de accion.
        /// Ej: Desayuno es por defecto de tipo recepcion solamente, si queremos quitarlo a recepcion,
        /// como queda esto? se quedará sin asignar, pero sólo habrá la alarma de camarerera.
        /// </summary>
        /// <param name="tipoTrabajador"></param>
        public void EliminarMotivoDeTipoTrabajador(BD.SBA_TipoTrabajador.EnumTipoSistema tipoTrabajador, bool eliminarComoMotivoAlarma)
        {
            // A group that has no entry is left as it is.
            if (!this.QuienLoTieneAsignado.ContainsKey(tipoTrabajador))
            {
                return;
            }

            if (eliminarComoMotivoAlarma)
            {
                this.QuienLoTieneAsignado[tipoTrabajador].Alarmas = false;
            }
            else
            {
                this.QuienLoTieneAsignado[tipoTrabajador].Tareas = false;
            }

            // An entry left with neither alarm nor task is removed, so every key in
            // QuienLoTieneAsignado has at least one flag set.
            if (!this.QuienLoTieneAsignado[tipoTrabajador].Alarmas && !this.QuienLoTieneAsignado[tipoTrabajador].Tareas)
            {
                this.QuienLoTieneAsignado.Remove(tipoTrabajador);
            }
        }

        /// <summary>
        /// Eliminar motivo de accion de la BD
        /// </summary>
        /// <param name="dc"></param>
        public void EliminarDeBD(BD.BDDataContext dc)
        {
            if (this.ID == 0)
            {
                return;
            }

            BD.SBA_TipoMotivoAccion tipoMotivo = dc.SBA_TipoMotivoAccions.FirstOrDefault(x => x.ID == this.ID);
            if (tipoMotivo == null)
            {
                return;
            }

            // A motive that is still in use cannot be deleted and throws
            // Excepcion_TipoMotivoEnUso; an ID of 0 or a missing row returns without doing
            // anything.
            if (tipoMotivo.EstaEnUso())
            {
                throw new Excepcion_TipoMotivoEnUso();
            }
            tipoMotivo.EliminarDeBD(dc);
        }


        /// <summary>
        /// Cargar en el SAMotivoCodificacion una nueva imagen
        /// </summary>
        /// <param name="dc"></param>
        public void CargarImagen(BD.BDDataContext dc)
        {
            if (ID == 0)
            {
                return;
            }

            BD.SBA_TipoMotivoAccion tipoMotivo = dc.SBA_TipoMotivoAccions.FirstOrDefault(x => x.ID == this.ID);
            if (tipoMotivo == null)
            {
                return;
            }

            // IDImagen of 0 or null means no image, so Imagen keeps its current value and is not
            // cleared.
            if (tipoMotivo.IDImagen == 0 || tipoMotivo.IDImagen == null)
            {
                return;
            }

            this.IDImagen = tipoMotivo.IDImagen;
            this.Imagen = tipoMotivo.PAC_Imagen.LeerImagen();
        }

        private void ActualizarAsignacionAGrupoEnBD(BD.SBA_TipoMotivoAccion tipoMotivo, BD.SBA_TipoTrabajador.EnumTipoSistema tipoTrabajador, BD.BDDataContext dc)
        {
            List<BD.SBA_TipoMotivoAccion_TipoTrabajador> tipoMotivoAsignaciones = null;
            if (tipoMotivo != null)
            {
                tipoMotivoAsignaciones = tipoMotivo.SBA_TipoMotivoAccion_TipoTrabajadors.Where(x => x.IDTipoTrabajador == (int)tipoTrabajador).ToList();
            }

            if (this.QuienLoTieneAsignado.ContainsKey(tipoTrabajador))
            {
                TipoAvisoMotivoAccion asignacion = this.QuienLoTieneAsignado[tipoTrabajador];

                // Alarm and task are handled on their own: each flag creates its missing row when
                // true and deletes its existing row when false, so at most one row of each kind is
                // added per group.
                if (asignacion.Alarmas)
                {
                    // buscamos la asignacion de la alarma
                    if (!tipoMotivoAsignaciones.Any(x => x.IDTipoAccion == (int)BD.SBA_TipoAccion.EnumTipoSistema.Alarma))
                    {
                        // creamos la asignacion de alarma.
                        BD.SBA_TipoMotivoAccion_TipoTrabajador nuevaAsignacion = this.CrearAsignacionMotivoAccionEnBD((int)tipoTrabajador, (int)BD.SBA_TipoAccion.EnumTipoSistema.Alarma);
                        tipoMotivo.SBA_TipoMotivoAccion_TipoTrabajadors.Add(nuevaAsignacion);
                    }
                }
                else
                {
                    // tenemos que borrar la asignacion de alarma
                    BD.SBA_TipoMotivoAccion_TipoTrabajador asignacionBD = tipoMotivoAsignaciones.FirstOrDefault(x => x.IDTipoAccion == (int)BD.SBA_TipoAccion.EnumTipoSistema.Alarma);
                    if (asignacionBD != null)
                    {
                        dc.SBA_TipoMotivoAccion_TipoTrabajadors.DeleteOnSubmit(asignacionBD);
                    }
                }

                // lo mismo para las tareas
                if (asignacion.Tareas)
                {
                    // buscamos la asignacion de la tarea
                    if (!tipoMotivoAsignaciones.Any(x => x.IDTipoAccion == (int)BD.SBA_TipoAccion.EnumTipoSistema.Tarea))
                    {
                        // creamos la asignacion de tarea.
                        BD.SBA_TipoMotivoAccion_TipoTrabajador nuevaAsignacion = this.CrearAsignacionMotivoAccionEnBD((int)tipoTrabajador, (int)BD.SBA_TipoAccion.EnumTipoSistema.Tarea);
                        tipoMotivo.SBA_TipoMotivoAccion_TipoTrabajadors.Add(nuevaAsignacion);
                    }
                }
                else
                {
                    // tenemos que borrar la asignacion de tarea
                    BD.SBA_TipoMotivoAccion_TipoTrabajador asignacionBD = tipoMotivoAsignaciones.FirstOrDefault(x => x.IDTipoAccion == (int)BD.SBA_TipoAccion.EnumTipoSistema.Tarea);
                    if (asignacionBD != null)
                    {
                        dc.SBA_TipoMotivoAccion_TipoTrabajadors.DeleteOnSubmit(asignacionBD);
                    }

                }
            }
            else
            {
                // no existe una asignacion en la lista de tipotrabajadors.
                // tenemos que borrar una que si que hubiera
                
                if (tipoMotivoAsignaciones.Count > 0)
                {
                    foreach (BD.SBA_TipoMotivoAccion_TipoTrabajador asignacionBD in tipoMotivoAsignaciones)
                    {
                        tipoMotivo.SBA_TipoMotivoAccion_TipoTrabajadors.Remove(asignacionBD);
                    }
                }
            }
        }

        /// <summary>
        /// Only the two foreign key IDs are set; the caller must add the result to the motive's
        /// collection so that it is inserted on submit.
        /// </summary>
        private BD.SBA_TipoMotivoAccion_TipoTrabajador CrearAsignacionMotivoAccionEnBD(int tipoTrabajador, int idTipoAccion)
        {
            // creamos la asignacion.
            BD.SBA_TipoMotivoAccion_TipoTrabajador nuevaAsignacion = new BD.SBA_TipoMotivoAccion_TipoTrabajador()
            {
                IDTipoTrabajador = tipoTrabajador,
                IDTipoAccion = idTipoAccion,
            };

            return nuevaAsignacion;
        }

        /// <summary>
        /// Obtener un motivo de accion de la BD
        /// </summary>
        /// <param name="idMotivoAccion"></param>
        /// <param name="dataContext"></param>
        /// <returns></returns>
        public static SAMotivoCodificacion DeBD(int idMotivoAccion, BD.BDDataContext dataContext, UsoDelTipoMotivoAccion uso = null, bool cargarImagen = true)
        {
            BD.SBA_TipoMotivoAccion motivoSelec = dataContext.SBA_TipoMotivoAccions.FirstOrDefault(x => x.ID == idMotivoAccion);
            // An unknown ID returns null instead of throwing.
            if (motivoSelec == null) { return null; }
            return DeBD(motivoSelec, uso, cargarImagen);
        }

        /// <summary>
        /// obtener un motivo de accion de la BD, en el caso de que pongamos cargarImagen a true, se carga la codificacion de la imagen en el
        /// objeto.
        /// </summary>
        /// <returns></returns>
        public static SAMotivoCodificacion DeBD(BD.SBA_TipoMotivoAccion motivoBD, UsoDelTipoMotivoAccion uso = null, bool cargarImagen = true)
        {
            SAMotivoCodificacion motivoCodif = new SAMotivoCodificacion();
            motivoCodif.ID = motivoBD.ID;
            motivoCodif.Nombre = motivoBD.Nombre;
            motivoCodif.Descripcion = motivoBD.Descripcion;
            motivoCodif.TipoAccion = motivoBD.IDTipoAccion;
            motivoCodif.Prioridad = 0;
            motivoCodif.RealizarEnHabitacion = motivoBD.RealizarEnHabitacion.GetValueOrDefault();
            motivoCodif.ListaParametros = new List<SAParametroCodificacion>();
            motivoCodif.Activo = motivoBD.Activo.GetValueOrDefault();
            motivoCodif.IDImagen = motivoBD.IDImagen;
            motivoCodif.CodigoImagen = motivoBD.CodigoImagen;

            if (cargarImagen)
            {
                if (motivoBD.PAC_Imagen != null)
                {
                    motivoCodif.Imagen = motivoBD.PAC_Imagen.LeerImagen();
                }
            }

            if (motivoBD.SAT_TipoMotivoAccion != null)
            {
                motivoCodif.CodigoTelefonico = motivoBD.SAT_TipoMotivoAccion.Codigo;
            }

            // obtenemos la lista de asignaciones
            foreach (BD.SBA_TipoMotivoAccion_TipoTrabajador tipoMotivoTrabajador in motivoBD.SBA_TipoMotivoAccion_TipoTrabajadors)
            {
                // One row exists per group and action type, so a group with both an alarm row and
                // a task row ends up as a single entry with both flags set.
                if (!motivoCodif.QuienLoTieneAsignado.ContainsKey((BD.SBA_TipoTrabajador.EnumTipoSistema)tipoMotivoTrabajador.IDTipoTrabajador.Value))
                {
                    motivoCodif.QuienLoTieneAsignado[(BD.SBA_TipoTrabajador.EnumTipoSistema)tipoMotivoTrabajador.IDTipoTrabajador.Value] = new TipoAvisoMotivoAccion();
                }

                // Any IDTipoAccion other than Tarea is read as an alarm.
                if (tipoMotivoTrabajador.IDTipoAccion == (int)BD.SBA_TipoAccion.EnumTipoSistema.Tarea)
                {
                    motivoCodif.QuienLoTieneAsignado[(BD.SBA_TipoTrabajador.EnumTipoSistema)tipoMotivoTrabajador.IDTipoTrabajador.Value].Tareas = true;
                }
                else
                {
                    // pues debe ser alarma, si no da igual
                    motivoCodif.QuienLoTieneAsignado[(BD.SBA_TipoTrabajador.EnumTipoSistema)tipoMotivoTrabajador.IDTipoTrabajador.Value].Alarmas = true;
                }
            }

            // With no uso given, parameters are loaded with a default UsoDelTipoMotivoAccion.
            if (uso == null)
            {
                uso = new UsoDelTipoMotivoAccion();
            }
            // obtenemos la lista de parámetros
            foreach (BD.SBA_TipoMotivoAccionParam tipoMotivoAccionParam in motivoBD.SBA_TipoMotivoAccionParams)
            {
                motivoCodif.ListaParametros.Add(SAParametroCodificacion.DeBD(tipoMotivoAccionParam, uso));
            }

            // obtenernos las acciones realizadas de los últimos 30 dias para saber la prioridad correspondiente
            if (motivoCodif.Activo)
            {
                // DateTime.Now is used, so the 30-day window follows the server's local clock and
                // time of day, not midnight.
                motivoCodif.Prioridad = motivoBD.SBA_AccionRealizadas.Where(x => x.Fecha >= DateTime.Now.AddDays(-30)).Count();
            }

            return motivoCodif;
        }
    }
}

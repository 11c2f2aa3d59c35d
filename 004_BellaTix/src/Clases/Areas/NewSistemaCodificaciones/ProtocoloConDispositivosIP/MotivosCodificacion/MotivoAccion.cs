/*
 * Holds one flat coding reason with its text, type, flags and optional image, and translates
 * between these records, the SAMotivoCodificacion model and a text form. Convert builds a
 * MotivoPadre from a model reason, adds a MotivoHijo for each active parameter and a MotivoNieto
 * for each kept list item, then lets the parent flatten that tree into MotivoAccion records.
 * GetMotivosCodificaciones reads a ';'-separated string of ids and values back into model reasons
 * loaded through MotivoAccionAccesoDatosSQL. Parameter ids carry an added 0x40000000 and list item
 * ids an added 0x20000000 in both directions, and the parser matches ids against these offsets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BellaTix.Clases.NewSistemaCodificaciones.MotivosCodificacion;
using BellaTix.Clases.Areas.NewSistemaCodificaciones.ProtocoloConDispositivosIP.Imagenes;
using BD;
using BellaTix.Clases.Areas.NewSistemaCodificaciones.ProtocoloConDispositivosIP.MotivosCodificacion.ConfiguracionMotivos;

namespace BellaTix.Clases.Areas.NewSistemaCodificaciones.ProtocoloConDispositivosIP.MotivosCodificacion
{
    public class MotivoAccion
    {
        public int Identificador { get; set; }
        public int? IdPadre { get; set; }
        public string Texto { get; set; }
        public int IdTipo { get; set; }
        public int? MascaraPersonal;
        public int? Prioridad;
        public int? PermitirVacio;
        public string Parametros;
        
        /// <summary>
        /// Compares every field, the icon code and the image; the image check goes through
        /// ImagenMotivoAccion.EsIgual, which compares buffers byte by byte.
        /// </summary>
        public bool EsIgual(MotivoAccion motivo)
        {
            if (this.Identificador != motivo.Identificador) return false;
            if (this.IdPadre != motivo.IdPadre) return false;
            if (this.Texto != motivo.Texto) return false;
            if (this.IdTipo != motivo.IdTipo) return false;
            if (this.MascaraPersonal != motivo.MascaraPersonal) return false;
            if (this.Prioridad != motivo.Prioridad) return false;
            if (this.PermitirVacio != motivo.PermitirVacio) return false;
            if (this.Parametros != motivo.Parametros) return false;
            if (this.IdCodigoIcono != motivo.IdCodigoIcono) return false;
            if (!this.Imagen.EsIgual(motivo.Imagen)) return false;
            return true;
        }

        public byte[] BufferImagen
        {
            get 
            {
                if (Imagen == null) return null;
                return Imagen.BufferImagen;
            }
            // Assigning bytes replaces the whole ImagenMotivoAccion, so the maximum size and
            // format fall back to the constructor defaults; the bytes are stored as given, not
            // re-encoded.
            set 
            {
                Imagen = new ImagenMotivoAccion();
                this.Imagen.BufferImagen = value;
            }
        }
        
        public ImagenMotivoAccion Imagen;
        /// <summary>
        /// Renders the image bytes as uppercase hex with no separators, e.g. bytes 0x0A, 0xFF give
        /// "0AFF"; an empty buffer gives an empty string.
        /// </summary>
        public string GetImagenToString()
        {
            if (Imagen == null) return null;
            if (Imagen.BufferImagen == null) return null;
            return BitConverter.ToString(Imagen.BufferImagen).Replace("-", "");
        }
        public int? IdCodigoIcono;

        public MotivoAccion()
        {
            this.Imagen = new ImagenMotivoAccion();
        }

        public bool TieneImagen
        {
            get 
            {
                // True only when the buffer exists and holds at least one byte, since an empty
                // buffer yields an empty string.
                return !string.IsNullOrEmpty(this.GetImagenToString());
            }
        }


        /// <summary>
        /// Returns an empty list when the reason is not done in the room or is inactive; otherwise
        /// the result is whatever MotivoPadre.GetMotivosCodificacion flattens from the parent built
        /// here. anchura and altura become the parent's image size and formato its output format.
        /// </summary>
        public static List<MotivoAccion> Convert(SAMotivoCodificacion motivoHelpnex, int altura, int anchura, GestorImagen.TipoFormato formato)
        {
            List<MotivoAccion> motivos = new List<MotivoAccion>();

            if (!motivoHelpnex.RealizarEnHabitacion) return motivos;
            if (!motivoHelpnex.Activo) return motivos;
            
            MotivoPadre padre = new MotivoPadre();
            padre.Identificador = motivoHelpnex.ID;
            padre.Texto = motivoHelpnex.Nombre;
            padre.Prioridad = motivoHelpnex.Prioridad;
            padre.DimImagenX = anchura;
            padre.DimImagenY = altura;
            // A reason with an icon code keeps its image in the native format; only reasons
            // without one use the requested format.
            if (motivoHelpnex.CodigoImagen.HasValue) padre.FormatoImagen = (int)GestorImagen.TipoFormato.Nativo;
            else padre.FormatoImagen = (int)formato;
            padre.Imagen = motivoHelpnex.Imagen;
            padre.IdCodigoIcono = motivoHelpnex.CodigoImagen;

            // If any assignee handles alarms, the parent is marked with the alarm origin.
            if (motivoHelpnex.QuienLoTieneAsignado.Values.Any<TipoAvisoMotivoAccion>(x => x.Alarmas))
                padre.SetTipoOrigen(MotivoPadre.TipoOrigen.alarma);

            // Task handling marks both the plain and the scheduled task origins.
            if (motivoHelpnex.QuienLoTieneAsignado.Values.Any<TipoAvisoMotivoAccion>(x => x.Tareas))
            {
                padre.SetTipoOrigen(MotivoPadre.TipoOrigen.tarea);
                padre.SetTipoOrigen(MotivoPadre.TipoOrigen.tareaPlanificada);
            }
            Console.WriteLine("Motivo: " + padre.Identificador + " | " + padre.Texto + " | " + padre.MascaraOrigen);

            // Each worker type present as a key in the assignments adds the matching staff flag,
            // and the flags accumulate.
            if (motivoHelpnex.QuienLoTieneAsignado.ContainsKey(SBA_TipoTrabajador.EnumTipoSistema.Enfermera))
                padre.SetTipoPersonal(MotivoPadre.TipoPersonal.Enfermera);

            if (motivoHelpnex.QuienLoTieneAsignado.ContainsKey(SBA_TipoTrabajador.EnumTipoSistema.Limpieza))
                padre.SetTipoPersonal(MotivoPadre.TipoPersonal.Limpieza);

            if (motivoHelpnex.QuienLoTieneAsignado.ContainsKey(SBA_TipoTrabajador.EnumTipoSistema.Mantenimiento))
                padre.SetTipoPersonal(MotivoPadre.TipoPersonal.Mantenimiento);

            if (motivoHelpnex.QuienLoTieneAsignado.ContainsKey(SBA_TipoTrabajador.EnumTipoSistema.Medico))
                padre.SetTipoPersonal(MotivoPadre.TipoPersonal.Medico);
            
            foreach (SAParametroCodificacion parametroGenerico in motivoHelpnex.ListaParametros)
            {
                // Inactive parameters produce no child.
                if (!parametroGenerico.Activo) continue;
                MotivoHijo hijo = new MotivoHijo();
                padre.SetMotivo(hijo);
                // The parameter id is shifted by 0x40000000; GetMotivosCodificaciones finds the
                // parameter again by matching ID + 0x40000000 against the incoming id.
                hijo.Identificador = parametroGenerico.ID + 0x40000000;
                hijo.Texto = parametroGenerico.Nombre;
                // A mandatory parameter is one that may not be left empty.
                hijo.PermitirVacio = !parametroGenerico.Obligatorio;
                hijo.Prioridad = parametroGenerico.Prioridad;

                if (parametroGenerico is SAParametroCodificacionCheck)
                {
                    hijo.Tipo = MotivoHijo.TipoParametro.Booleano;
                    SAConfigParametroCodificacionCheck configCheck = (SAConfigParametroCodificacionCheck)(parametroGenerico as SAParametroCodificacionCheck).ConfiguracionParametro;
                    hijo.SetParametroConfiguracion("texto0", configCheck.TextoSiDesmarcado);
                    hijo.SetParametroConfiguracion("texto1", configCheck.TextoSiMarcado);
                    // A null default counts as unchecked, so it is sent as "0".
                    hijo.SetParametroConfiguracion("default", ((bool?)parametroGenerico.Valor).GetValueOrDefault() ? "1" : "0");
                }
                else if (parametroGenerico is SAParametroCodificacionNumerico)
                {
                    hijo.Tipo = MotivoHijo.TipoParametro.Decimal;
                    SAConfigParametroCodificacionNumerico configNumerico = (SAConfigParametroCodificacionNumerico)(parametroGenerico as SAParametroCodificacionNumerico).ConfiguracionParametro;
                    // Commas are replaced by dots so the text does not depend on the culture's
                    // decimal separator, e.g. 2,5 becomes "2.5".
                    hijo.SetParametroConfiguracion("max", configNumerico.Maximo.ToString().Replace(',', '.'));
                    hijo.SetParametroConfiguracion("min", configNumerico.Minimo.ToString().Replace(',', '.'));
                    hijo.SetParametroConfiguracion("unidad", configNumerico.Unidad);
                    hijo.SetParametroConfiguracion("decimales", configNumerico.Decimales.ToString());
                    // A default is only sent when one exists.
                    if (parametroGenerico.Valor != null)
                        hijo.SetParametroConfiguracion("default", ((double)parametroGenerico.Valor).ToString().Replace(",", "."));
                }
                else if (parametroGenerico is SAParametroCodificacionTexto)
                {
                    hijo.Tipo = MotivoHijo.TipoParametro.Texto;
                    SAConfigParametroCodificacionTexto configTexto = (SAConfigParametroCodificacionTexto)(parametroGenerico as SAParametroCodificacionTexto).ConfiguracionParametro;
                    hijo.SetParametroConfiguracion("maxlen", configTexto.LongitudMaxima.ToString());
                    // The default text is passed as stored and may be null.
                    hijo.SetParametroConfiguracion("default", (string)parametroGenerico.Valor);
                }
                else if (parametroGenerico is SAParametroCodificacionLista)
                {
                    hijo.Tipo = MotivoHijo.TipoParametro.ListaSeleccion;
                    SAConfigParametroCodificacionLista configLista = (SAConfigParametroCodificacionLista)(parametroGenerico as SAParametroCodificacionLista).ConfiguracionParametro;
                    hijo.SetParametroConfiguracion("multiple", configLista.SeleccionMultiple ? "1" : "0");
                    List<int> valoresPorDefecto = (List<int>)parametroGenerico.Valor;
                    foreach (BellaTix.Clases.Areas.NewSistemaCodificaciones.MotivosCodificacion.SAParametroCodificacion.SAParametroCodificacionLista.SAConfigParametroCodificacionListaItem configuracionItemLista in configLista.ListaValores)
                    {
                        MotivoNieto nieto = new MotivoNieto();
                        // Deleted list items are skipped; each kept item gets its id shifted by
                        // 0x20000000.
                        if (!configuracionItemLista.Eliminado)
                        {
                            nieto.identificador = configuracionItemLista.ID + 0x20000000;
                            nieto.Texto = configuracionItemLista.Texto;
                            nieto.Prioridad = configuracionItemLista.Prioridad;
                            // An item is the default when its unshifted ID is among the selected
                            // ids held in the parameter's value.
                            if (valoresPorDefecto != null && valoresPorDefecto.Where(x => x == configuracionItemLista.ID).Count() != 0)
                                nieto.EsValorPorDefecto = true;
                            hijo.SetMotivoNieto(nieto);
                        }
                    }
                }
            }
            motivos = padre.GetMotivosCodificacion();
            return motivos;
        }

        /// <summary>
        /// Builds a placeholder reason with id -1 carrying the NuevaVersion origin and the nurse
        /// staff flag, flattened the same way as real reasons.
        /// </summary>
        public static List<MotivoAccion> GetMotivoCodificionMarcaNuevaVersión()
        {
            MotivoPadre padre = new MotivoPadre() { Identificador = -1, Texto = "Motivo Dummy" };
            padre.SetTipoOrigen(MotivoPadre.TipoOrigen.NuevaVersion);
            padre.SetTipoPersonal(MotivoPadre.TipoPersonal.Enfermera);
            return padre.GetMotivosCodificacion();
        }
                
        /// <summary>
        /// Parses a string such as "5=nota;1073741827;536870919;9": reason 5 is loaded with
        /// Observaciones "nota"; 1073741827 is its parameter 3 (0x40000000 + 3), a list whose old
        /// selection is cleared; 536870919 selects that list's item 7 (0x20000000 + 7); and 9
        /// matches neither the list nor a parameter of 5, so it starts a new reason. Returns null
        /// for empty input, an entry with more than one value, a non-numeric id or an unknown
        /// reason id.
        /// </summary>
        public static List<SAMotivoCodificacion> GetMotivosCodificaciones(string infoCodificacion)
        {
            if (string.IsNullOrEmpty(infoCodificacion)) 
                return null;
            List<SAMotivoCodificacion> lista = new List<SAMotivoCodificacion>();
            SAMotivoCodificacion motivoCodificacion = null;
            SAParametroCodificacionLista parametoLista = null;
            string[] aInfo = infoCodificacion.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            MotivoAccionAccesoDatosSQL acceso = new MotivoAccionAccesoDatosSQL();
            for (int i = 0; i < aInfo.Count(); i++)
            {
                string[] aItem = aInfo[i].Split(new char[] { '=' }, StringSplitOptions.RemoveEmptyEntries);
                if (aItem.Count() > 2) return null;
                int idItem;
                if (!int.TryParse(aItem[0], out idItem))
                    return null;
                // The same id is tried first as an item of the current list, then as a parameter
                // of the current reason, then as a new reason; each reset moves it down this
                // chain, and each break moves on to the next entry.
                while (true)
                {
                    if (motivoCodificacion == null)
                    {
                        motivoCodificacion = acceso.GetSAMotivoCodificacion(idItem);
                        if (motivoCodificacion == null) return null;
                        // Text after '=' on a reason entry becomes its observations.
                        if (aItem.Count() == 2) motivoCodificacion.Observaciones = aItem[1];
                        lista.Add(motivoCodificacion);
                        break;
                    }
                    if (parametoLista == null)
                    {
                        SAParametroCodificacion parametro = motivoCodificacion.ListaParametros.FirstOrDefault<SAParametroCodificacion>(x => x.ID + 0x40000000 == idItem);
                        if (parametro == null)
                        {
                            // An id that is not a parameter of the current reason closes that
                            // reason and is read again as a new reason.
                            motivoCodificacion = null;
                            continue;
                        }
                        if (parametro is SAParametroCodificacionTexto)
                        {
                            // A text or numeric entry without a value leaves the parameter's value
                            // as it was.
                            if (aItem.Count() != 2) break;
                            parametro.Valor = aItem[1];
                            break;
                        }
                        if (parametro is SAParametroCodificacionNumerico)
                        {
                            if (aItem.Count() != 2) break;
                            // A value with a dot is parsed as a double after swapping the dot for
                            // the current culture's decimal separator, so "2.5" reads as 2.5 under
                            // a comma culture; otherwise the value must be an int. An unparsable
                            // value leaves the parameter unchanged.
                            if (aItem[1].Contains("."))
                            {
                                System.Globalization.NumberFormatInfo numberFormat = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;
                                aItem[1] = aItem[1].Replace(".", numberFormat.NumberDecimalSeparator);
                                double valorDouble = 0;
                                if (!double.TryParse(aItem[1], System.Globalization.NumberStyles.AllowDecimalPoint, System.Globalization.CultureInfo.CurrentCulture, out valorDouble))
                                    break;
                                parametro.Valor = valorDouble;
                            }
                            else
                            {
                                int valorInt = 0;
                                if (!int.TryParse(aItem[1], out valorInt))
                                    break;
                                parametro.Valor = valorInt;
                            }
                            break;
                        }
                        if (parametro is SAParametroCodificacionCheck)
                        {
                            bool valorBool = false;
                            if (aItem.Count() == 2 && !string.IsNullOrEmpty(aItem[1]))
                            {
                                // Only the value "1" checks the box; a missing or other value
                                // stores false.
                                valorBool = aItem[1] == "1"; 
                            }
                            parametro.Valor = valorBool;
                            break;
                        }
                        if (!(parametro is SAParametroCodificacionLista))
                            continue;
                        // A list parameter becomes the current list, so the following ids are
                        // tried as its items; its previous selection is cleared first.
                        parametoLista = parametro as SAParametroCodificacionLista;
                        if (parametoLista.Valor == null) break;
                        (parametoLista.Valor as List<int>).Clear();
                        break;
                    }
                    SAConfigParametroCodificacionLista configLista = (SAConfigParametroCodificacionLista)parametoLista.ConfiguracionParametro;
                    // Items match by ID + 0x20000000, and the unshifted ID is stored, the same
                    // form Convert checks for defaults.
                    if (configLista.ListaValores.FirstOrDefault<BellaTix.Clases.Areas.NewSistemaCodificaciones.MotivosCodificacion.SAParametroCodificacion.SAParametroCodificacionLista.SAConfigParametroCodificacionListaItem>(x => x.ID + 0x20000000 == idItem) != null)
                    {
                        if (parametoLista.Valor == null)
                            parametoLista.Valor = new List<int>();
                        (parametoLista.Valor as List<int>).Add(idItem - 0x20000000);
                        break;
                    }
                    // An id that is not an item of the current list closes the list, and the loop
                    // tries the id as a parameter.
                    parametoLista = null;
                }
            }
            return lista;
        }
    }
}

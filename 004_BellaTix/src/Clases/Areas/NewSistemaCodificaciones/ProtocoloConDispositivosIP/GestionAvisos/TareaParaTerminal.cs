/*
 * Builds the task record sent to a terminal from an SAAviso. CrearTareaParaTerminal creates the
 * object with its trigger time, then fills the basic data, the semicolon-separated worker list and
 * the default result string, in that order; each private setter writes only its own properties.
 * FechaTarea and Time are both derived from the trigger time, one as formatted text and one as a
 * Unix timestamp.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PelveBex;
using BellaTix.SistemaAvisos;
using BellaTix.Clases.NewSistemaCodificaciones.MotivosCodificacion;

namespace BellaTix.Clases.Areas.NewSistemaCodificaciones.ProtocoloConDispositivosIP.GestionAvisos
{
    public class TareaParaTerminal
    {
        public int? IDTarea { get; set; } = 0;
        public int? IDAvisoBD { get; set; } = 0;
        /// <summary>
        /// The setter stores into _Valor1, which nothing reads; the getter always formats
        /// _FechaDisparo as yyyy-MM-dd HH:mm:ss, so assigning this does not change what is read
        /// back.
        /// </summary>
        public string FechaTarea
        {
            set { _Valor1 = value; }
            get { return _FechaDisparo.ToString("yyyy-MM-dd HH:mm:ss"); }
        }
        /// <summary>
        /// Same pattern: the setter writes _Valor2, and the getter converts _FechaDisparo with
        /// PGUtilidades.ConvertToUnixTimestamp.
        /// </summary>
        public double Time

        {
            set { _Valor2 = value; }
            get { return PGUtilidades.ConvertToUnixTimestamp(_FechaDisparo); }
        }        
        public string Texto { get; set; }
        public int Flags { get; set; } = 1; //visible
        public int MotivoDefecto { get; set; }
        public int? PacienteDefecto { get; set; }
        public string IDTrabajador { get; set; }
        public ulong MascaraTiposPer { get; set; }
        public string ResultadoDefecto { get; set; }
        public string IP { get; set; }

        private string _Valor1;
        private double _Valor2;
        /// <summary>
        /// Defaults to the moment of construction; the DateTime constructor overrides it, and that
        /// is the only way to set the trigger time.
        /// </summary>
        private DateTime _FechaDisparo = DateTime.Now;

        public TareaParaTerminal()
        {
            PacienteDefecto = null;
            MascaraTiposPer = 0;
        }

        public TareaParaTerminal(DateTime fechaDisparo)
            : this()
        {
            _FechaDisparo = fechaDisparo;
        }

        private void SetInfoBasica(SAAviso saAviso, int idTarea)
        {
            IDTarea = idTarea;
            IDAvisoBD = saAviso.IDAviso;
            Texto = saAviso.Texto;
            // With no Motivo the default motive is 0; with no Referencia the patient stays null.
            MotivoDefecto = (saAviso.Motivo?.ID) ?? 0;
            PacienteDefecto = (saAviso.Referencia?.ID) ?? null; 
        }

        private void SetIDTrabajador(SAAviso saAviso)
        {
            StringBuilder sb = new StringBuilder();

            var trabajatoresAviso = saAviso.GetIdTrabajadoresDestino();
            var trabajatoresSinRepetir = trabajatoresAviso.Distinct();
          
            // Each distinct ID is followed by a semicolon, so IDs 5, 7, 5 give "5;7;" and an empty
            // set gives an empty string.
            foreach (int id in trabajatoresSinRepetir) 
            {
                sb.Append(id.ToString() + ";");
            }

            IDTrabajador = sb.ToString();
        }

        private void SetResultadoDefecto(SAMotivoCodificacion motivoCodificacion)
        {
            try
            {
                // Starts with the motive ID; a null motive throws here and ends in the catch
                // below, leaving ResultadoDefecto empty.
                string resultado = motivoCodificacion.ID.ToString() + ";";
                foreach (SAParametroCodificacion parametro in motivoCodificacion.ListaParametros)
                {
                    // Inactive parameters are left out of the string entirely.
                    if (parametro.Activo)
                    {
                        if (parametro is SAParametroCodificacionCheck)
                        {
                            // Parameter keys are the ID plus 0x40000000: ID 3 with value true
                            // gives "1073741827=1;", and a null value gives "1073741827=;".
                            resultado += (parametro.ID + (0x40000000)).ToString();
                            resultado += "=";
                            if (parametro.Valor != null) resultado += (((bool)parametro.Valor) == true ? "1" : "0");
                            resultado += ";";
                        }
                        else if (parametro is SAParametroCodificacionNumerico)
                        {
                            resultado += (parametro.ID + (0x40000000)).ToString();
                            resultado += "=";
                            // Replacing the comma keeps a dot as the decimal separator even where
                            // the current culture writes a comma, so 2,5 becomes 2.5.
                            if (parametro.Valor != null) resultado += ((double)parametro.Valor).ToString().Replace(",", ".");
                            resultado += ";";
                        }
                        else if (parametro is SAParametroCodificacionTexto)
                        {
                            resultado += (parametro.ID + (0x40000000)).ToString();
                            resultado += "=";
                            if (parametro.Valor != null) resultado += (string)parametro.Valor;
                            resultado += ";";
                        }
                        else if (parametro is SAParametroCodificacionLista)
                        {
                            var config = (SAConfigParametroCodificacionLista)(object)(parametro as SAParametroCodificacionLista).ConfiguracionParametro;

                            var list = (List<int>)parametro?.Valor;
                            // List parameters write their key with no '=', then each selected int
                            // plus 0x20000000: ID 3 with values 1 and 4 gives
                            // "1073741827;536870913;536870916;".
                            resultado += (parametro.ID + (0x40000000)).ToString();
                            resultado += ";";
                            if (parametro?.Valor != null)
                            {
                                foreach (int d in list)
                                {
                                    resultado += (d + (0x20000000)).ToString();
                                    resultado += ";";
                                }
                            }
                        }
                    }
                }
                this.ResultadoDefecto = resultado;
            }
            catch (Exception ex)
            {
                // Any failure, including a Valor of an unexpected type failing its cast, is logged
                // and leaves ResultadoDefecto empty rather than partly built.
                PGLog.LogError("Excepcion generando la cadena de codificacion asociada con una tarea ", ex);
                this.ResultadoDefecto = "";
            }
        }

        public static TareaParaTerminal CrearTareaParaTerminal(SAAviso saAviso, DateTime fecha, int idTarea)
        {
            TareaParaTerminal tarea = new TareaParaTerminal(fecha);


            tarea.SetInfoBasica(saAviso, idTarea);
            tarea.SetIDTrabajador(saAviso);
            tarea.SetResultadoDefecto(saAviso.Motivo);

            return tarea;
        }


    }
}

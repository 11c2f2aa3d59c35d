/*
 * For schema version 15, moves texts stored on calendar days onto workers' day records. A day with
 * a non-empty text on a worker calendar goes to that worker's SetTextoJornada. Texts on any other
 * calendar are only written to a log file. Changes are submitted once, after the log is closed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using BD;
using System.Data.Linq.SqlClient;
using System.Data.Linq;
using System.IO;


namespace InterfazBD
{
    public class ComprobarActualizacionV16 : ComprobarBD
    {
        public override int Version
        {
            get { return 15; }
        }

        public override void EjecutarCodigoPOST(BD.BDDataContext DC)
        {
            StreamWriter f=null;
            try
            {
                // File.CreateText overwrites any earlier log, and the path is relative to the
                // working directory. If the LOG folder is missing, the exception reaches the outer
                // catch while f is still null and is rethrown.
                f = System.IO.File.CreateText(@".\LOG\" + "ErrorActualizacionv16.txt");
                List<PREA_DiasCalendario> l;
                try
                {
                    l = DC.PREA_DiasCalendarios.Where(x => x.Texto != null).ToList();
                }
                catch (Exception)
                {
                    // If loading the days fails, the step goes on with an empty list, so the log
                    // holds only its header.
                    l = new List<PREA_DiasCalendario>();
                }
                f.WriteLine("Textos asociados a jornadas que no han podido actualizarse");
                f.WriteLine("");
                foreach (PREA_DiasCalendario d in l)
                {
                    if (!String.IsNullOrEmpty(d.Texto))
                    {
                        if (d.PREA_Calendario.EsCalendarioTrabajador)
                        {
                            d.PREA_Calendario.TrabajadorAsociado.SetTextoJornada(DC, d.Fecha.Date, d.Texto);
                        }
                        else
                        {
                            string s = string.Format("Texto el día {0} asociado al calendario {1} : {2}", 
                                d.Fecha, d.PREA_Calendario.Descripcion, d.Texto);
                            f.WriteLine(s);
                        }
                    }
                }

                f.Close();
                DC.SubmitChanges();
            }
            catch (Exception)
            {
                if (f != null) f.Close();
                throw;
            }
            
        }
    }
}

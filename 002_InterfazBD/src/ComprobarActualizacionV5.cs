/*
 * For schema version 4, merges the PINs that persons had in three separate tables into a single
 * PIN per person. EjecutarCodigoPRE reads those tables with raw SQL and keeps the chosen PIN per
 * person ID in _ListaPins. EjecutarCodigoPOST writes those values to PAC_Persona.PIN, so both must
 * run on the same instance, PRE first. Conflicts found along the way are added as messages to
 * _ListaMensajes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using BD;
using System.Data.Linq.SqlClient;
using System.Data.Linq;

namespace InterfazBD
{
    public class ComprobarActualizacionV5 : ComprobarBD
    {
        public override int Version
        {
            get { return 4; }
        }

        /// <summary>
        /// Maps person ID to chosen PIN; the PRE step fills it and the POST step reads it.
        /// </summary>
        Dictionary<int, string> _ListaPins = new Dictionary<int, string>();

        public override void EjecutarCodigoPRE(BD.BDDataContext DC)
        {
            var Ids = DC.ExecuteQuery<int>("SELECT ID FROM PAC_Persona").ToList();

            foreach (int id in Ids)
            {
                string PinSAT = null;
                string PinKIM = null;
                string PinACC = null;
                string PinFinal = null;

                // Each query is wrapped, so a failing read only leaves that source null.
                try
                {
                    List<string> ListaPin =
                        DC.ExecuteQuery<string>(String.Format("SELECT Codigo FROM SAT_Persona " +
                                                    "WHERE IDPersona = {0}", id)).ToList();
                    // Only the first row counts, and a value of four spaces is treated as no PIN.
                    if (ListaPin.Count > 0)
                        if (ListaPin[0] != "    ") PinSAT = ListaPin[0];
                }
                catch
                {
                }

                try
                {
                    List<string> ListaPin = DC.ExecuteQuery<string>(
                        String.Format("SELECT Pin FROM KIM_Persona " +
                                      "WHERE IDPersona = {0}", id)).ToList();
                    if (ListaPin.Count > 0)
                        if (ListaPin[0] != "    ") PinKIM = ListaPin[0];
                }
                catch
                {
                }

                try
                {
                    List<string> ListaPin =
                        DC.ExecuteQuery<string>(
                            String.Format("SELECT PIN FROM ACC_Persona " +
                                          "WHERE IDPersona = {0}", id)).ToList();
                    if (ListaPin.Count > 0)
                        if (ListaPin[0] != "    ") PinACC = ListaPin[0];
                }
                catch
                {
                }


                if (PinSAT != null || PinKIM != null || PinACC != null)
                {
                    string nombre =
                        DC.ExecuteQuery<string>(
                            String.Format("SELECT NombreCompleto FROM PAC_Persona WHERE ID = {0}", id))
                            .FirstOrDefault();
                    // SAT wins over KIM, and KIM wins over ACC. With a SAT PIN, a differing KIM
                    // PIN adds a message; when KIM is empty, a differing ACC PIN does. With a KIM
                    // PIN, any ACC PIN adds one.
                    if (!String.IsNullOrEmpty(PinSAT))
                    {
                        // A short SAT PIN is left-padded with zeros to four characters, so "7"
                        // becomes "0007". The padded value is the one compared with the other
                        // sources.
                        if (PinSAT.Length < 4)
                            PinSAT = ("0000").Substring(0, 4 - PinSAT.Length) + PinSAT;

                        PinFinal = PinSAT;

                        if (!String.IsNullOrEmpty(PinKIM))
                        {
                            if (PinKIM != PinSAT)
                                _ListaMensajes.Add(Properties.Resources.PinMultiple + ": " + nombre +
                                                   Properties.Resources.VariosPinsAsignados + PinSAT);
                        }
                        else if (!String.IsNullOrEmpty(PinACC))
                        {
                            if (PinACC != PinSAT)
                                _ListaMensajes.Add(Properties.Resources.PinMultiple + ": " + nombre +
                                                   Properties.Resources.VariosPinsAsignados + PinSAT);
                        }
                    }
                    else if (!String.IsNullOrEmpty(PinKIM))
                    {
                        PinFinal = PinKIM;
                        if (!String.IsNullOrEmpty(PinACC))
                            _ListaMensajes.Add(Properties.Resources.PinMultiple + ": " + nombre +
                                               Properties.Resources.VariosPinsAsignados + PinKIM);
                    }
                    else
                    {
                        PinFinal = PinACC;
                    }

                    // A PIN already given to an earlier person only produces a message naming that
                    // person. The current person still receives it, so both end up with the same
                    // PIN.
                    if (_ListaPins.ContainsValue(PinFinal))
                    {
                        var NombreRepetido =
                            DC.ExecuteQuery<string>(
                                String.Format("SELECT NombreCompleto FROM PAC_Persona WHERE ID = {0}",
                                              _ListaPins.First(x => x.Value == PinFinal).Key)).FirstOrDefault();
                        _ListaMensajes.Add(Properties.Resources.PinRepetido + ": " + nombre +
                                           Properties.Resources.PinAsignado + PinFinal +
                                           Properties.Resources.PinEstabaAsignadoA + NombreRepetido);
                    }

                    _ListaPins[id] = PinFinal;
                }
            }
        }

        public override void EjecutarCodigoPOST(BD.BDDataContext DC)
        {
            // Persons no longer found are skipped, and SubmitChanges runs only when at least one
            // PIN was collected.
            foreach (KeyValuePair<int, string> pin in _ListaPins)
            {
                PAC_Persona p = DC.PAC_Personas.FirstOrDefault(x => x.ID == pin.Key);
                if (p != null)
                    p.PIN = pin.Value;
            }
            if (_ListaPins.Count > 0)
                DC.SubmitChanges();
        }
    }
}

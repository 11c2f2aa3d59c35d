/*
 * Builds, assigns, installs and validates REC_Recurso entities through a LINQ to SQL
 * BDDataContext, grouped into nested static classes. Each factory in CreacionRecursos looks up a
 * resource type by a fixed ID, creates that type's XML configuration object through
 * PGObjetoSerializableXML.CrearInstancia, fills it in, and passes everything to CrearRecurso.
 * CrearRecurso checks licence limits and returns an entity with its first state-history row, but
 * it doesn't add the entity to any table. AsignacionRecurso moves resources between persons and
 * vehicles, adding assignment-history rows and sending PAEvento_RecursoAsignado events.
 * ValidacionRecurso counts stored rows plus the context's pending change set against the licence,
 * pooling related types through _ListaTiposRecursoAsociados, and checks that resource
 * configurations are compatible with each other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BD;
using BellaTix.ConfiguracionRecursosXML;
using System.Data;
using PelveBex;
using BellaTix.Properties;
using BellaTix.ServicioTelefonia;

namespace BellaTix.Clases
{
    /// <summary>
    /// Comentario para la clase 'Recursos'.
    /// </summary>
    public static class Recursos
    {
        /// <summary>
        /// Each factory here except CrearRecurso opens its own BDDataContext. That context is used
        /// to read the resource type and to run the licence counts inside CrearRecurso. Most
        /// factories use the same string as both serial number and description.
        /// </summary>
        public static class CreacionRecursos
        {
            /// <summary>
            /// Reads type -5 and casts its instantiated configuration to Terminal. The phone number
            /// becomes serial, description and configuration phone, and the initial state is -1. If
            /// no type -5 row exists, FirstOrDefault yields null and reading ClaseXML throws
            /// NullReferenceException. ignorarValidacion is passed through to skip the licence
            /// checks in CrearRecurso.
            /// </summary>
            public static REC_Recurso CrearRecursoTerminal(string telefono, Terminal.TipoModeloTerminal tipo, bool ignorarValidacion = false)
            {
                BDDataContext bd = new BDDataContext();

                var tipoRecurso = bd.REC_TipoRecursos.FirstOrDefault(x => x.ID == -5);
                // The cast throws InvalidCastException if the type's ClaseXML names a class that
                // isn't Terminal.
                var configuracion = (Terminal)PGObjetoSerializableXML.CrearInstancia(tipoRecurso.ClaseXML);
                configuracion.Telefono = telefono;
                configuracion.TipoTerminal = tipo;

                return CrearRecurso(bd, telefono, telefono, tipoRecurso.ID, configuracion, -1, ignorarValidacion);

            }

            /// <summary>
            /// Type -500 with a NewTerminalIP configuration. The network settings go into the
            /// configuration, but roomName is used only as serial and description, so it is cut to
            /// 50 characters when used as the serial.
            /// </summary>
            public static REC_Recurso CrearRecursoTerminalIP(string direccionMAC, string direccionIP, string gateway, string mascaraIP, string roomName, bool ignorarValidacion = false)
            {
                BDDataContext bd = new BDDataContext();

                var tipoRecurso = bd.REC_TipoRecursos.FirstOrDefault(x => x.ID == -500);
                var configuracion = (NewTerminalIP)PGObjetoSerializableXML.CrearInstancia(tipoRecurso.ClaseXML);
                configuracion.DireccionMAC = direccionMAC;
                configuracion.DireccionIP = direccionIP;
                configuracion.Gateway = gateway;
                configuracion.MascaraIP = mascaraIP;

                return CrearRecurso(bd, roomName, roomName, tipoRecurso.ID, configuracion, -1, ignorarValidacion);
            }

            /// <summary>
            /// Same flow as CrearRecursoTerminalIP, but with type -516 and a
            /// TerminalIPPantallaTactil configuration.
            /// </summary>
            public static REC_Recurso CrearRecursoTerminalConPantalla(string direccionMAC, string direccionIP, string gateway, string mascaraIP, string roomName, bool ignorarValidacion = false)
            {
                BDDataContext bd = new BDDataContext();

                var tipoRecurso = bd.REC_TipoRecursos.FirstOrDefault(x => x.ID == -516);
                var configuracion = (TerminalIPPantallaTactil)PGObjetoSerializableXML.CrearInstancia(tipoRecurso.ClaseXML);
                configuracion.DireccionMAC = direccionMAC;
                configuracion.DireccionIP = direccionIP;
                configuracion.Gateway = gateway;
                configuracion.MascaraIP = mascaraIP;

                return CrearRecurso(bd, roomName, roomName, tipoRecurso.ID, configuracion, -1, ignorarValidacion);
            }

            /// <summary>
            /// Type -2 card with a Dispositivo_RFID configuration. There is no ignorarValidacion
            /// parameter, so the licence checks in CrearRecurso always run for this factory.
            /// </summary>
            public static REC_Recurso CrearRecursoTarjeta(string codigoRFID)
            {
                BDDataContext bd = new BDDataContext();
                var configuracion = (Dispositivo_RFID)PGObjetoSerializableXML.CrearInstancia(bd.REC_TipoRecursos.FirstOrDefault(x => x.ID == -2).ClaseXML);
                configuracion.CodigoRFID = codigoRFID;
                return CrearRecurso(bd, codigoRFID, codigoRFID, -2, configuracion, -1);
            }

            /// <summary>
            /// Type -78 card with a Dispositivo_MiFare configuration. The licence check runs for
            /// -78 like any other type; the -77 bypass in ValidarNumRecursosTipoExcedido applies
            /// only to -77.
            /// </summary>
            public static REC_Recurso CrearRecursoTarjetaMiFare(string codigoRFID)
            {
                BDDataContext bd = new BDDataContext();
                var configuracion = (Dispositivo_MiFare)PGObjetoSerializableXML.CrearInstancia(bd.REC_TipoRecursos.FirstOrDefault(x => x.ID == -78).ClaseXML);
                configuracion.CodigoRFID = codigoRFID;
                return CrearRecurso(bd, codigoRFID, codigoRFID, -78, configuracion, -1);
            }
            /// <summary>
            /// Type -1 device with a Dispositivo_Telefonico configuration, keyed by its phone
            /// number.
            /// </summary>
            public static REC_Recurso CrearRecursoDECT(string telefono)
            {
                BDDataContext bd = new BDDataContext();
                var configuracion = (Dispositivo_Telefonico)PGObjetoSerializableXML.CrearInstancia(bd.REC_TipoRecursos.FirstOrDefault(x => x.ID == -1).ClaseXML);
                configuracion.Telefono = telefono;
                return CrearRecurso(bd, telefono, telefono, -1, configuracion, -1);
            }
            /// <summary>
            /// Prefers type -3 if that row exists and falls back to type -511. Returns null when
            /// neither type exists, or when -511 is used and the code isn't an integer. The using
            /// block disposes the context when the method returns, after CrearRecurso has already
            /// built the entity.
            /// </summary>
            public static REC_Recurso CrearRecursoUCR(string codigo, UCR.TipoModeloUCR modelo)
            {
                using (BDDataContext bd = new BDDataContext())
                {
                    // Both type lookups below search this one collection instead of querying per
                    // ID.
                    var tiposRecurso = Buscadores.GetListaTiposRecurso(bd);
                    //Primero prueba el formato antiguo
                    var tipoRecurso = tiposRecurso.FirstOrDefault(x => x.ID == -3);
                    ConfiguracionRecursoXML configuracion;
                    if (tipoRecurso != null)
                    {
                        // For type -3, the code stays a string (CodigoRF), and the model is stored
                        // with it.
                        configuracion = (ConfiguracionRecursoXML)PGObjetoSerializableXML.CrearInstancia(tipoRecurso.ClaseXML);
                        ((UCR)configuracion).CodigoRF = codigo;
                        ((UCR)configuracion).ModeloUCR = modelo;
                    }
                    //Si no existe, prueba con el nuevo
                    else
                    {
                        tipoRecurso = tiposRecurso.FirstOrDefault(x => x.ID == -511);
                        if (tipoRecurso != null)
                        {
                            // Type -511 stores the code as an integer. For example, "0042" is
                            // stored as 42, while the serial and description keep "0042".
                            int codigoInt;
                            try
                            {
                                // int.Parse throws on null, non-numeric text or values outside
                                // Int32, such as "99999999999". The catch below turns every such
                                // case into a null result.
                                codigoInt = int.Parse(codigo);
                            }
                            catch (Exception)
                            {
                                return null;
                            }
                            // The three label texts are fixed to "UCR" and are not taken from any
                            // parameter.
                            configuracion = (ConfiguracionRecursoXML)PGObjetoSerializableXML.CrearInstancia(tipoRecurso.ClaseXML);
                            ((BellaTix.ConfiguracionRecursosXML.NewNX0130)configuracion).Codigo = codigoInt;
                            ((BellaTix.ConfiguracionRecursosXML.NewNX0130)configuracion).TextoCorto = "UCR";
                            ((BellaTix.ConfiguracionRecursosXML.NewNX0130)configuracion).TextoMedio = "UCR";
                            ((BellaTix.ConfiguracionRecursosXML.NewNX0130)configuracion).TextoLargo = "UCR";
                        }
                        else
                        {
                            return null;
                        }
                    }

                    // tipoRecurso.ID is -3 or -511 here, because every other path has already
                    // returned null.
                    return CrearRecurso(bd, codigo, codigo, tipoRecurso.ID, configuracion, -1);
                }
            }

            /// <summary>
            /// The caller supplies the type row. Its ClaseXML must produce a DispositivoRoamAlert,
            /// or the cast throws.
            /// </summary>
            public static REC_Recurso CrearTagLocalizacion(string codigo, REC_TipoRecurso tipo)
            {
                var bd = new BDDataContext();
                var configuracion = (DispositivoRoamAlert)PGObjetoSerializableXML.CrearInstancia(tipo.ClaseXML);
                configuracion.Codigo = codigo;
                return CrearRecurso(bd, codigo, codigo, tipo.ID, configuracion, -1);

            }

            /// <summary>
            /// Type -31 tag whose RFID code is both serial and description.
            /// </summary>
            public static REC_Recurso CrearTagVehiculo(string codigo)
            {
                BDDataContext bd = new BDDataContext();

                var tipoRecurso = bd.REC_TipoRecursos.FirstOrDefault(x => x.ID == -31);
                var configuracion = (TAG_Vehiculos)PGObjetoSerializableXML.CrearInstancia(tipoRecurso.ClaseXML);
                configuracion.CodigoRFID = codigo;

                return CrearRecurso(bd, codigo, codigo, tipoRecurso.ID, configuracion, -1);
            }

            /// <summary>
            /// Stores nombre as the serial (cut to 50 characters) and the RFID code as the
            /// description. The check below relies on this layout, because it compares Descripcion
            /// with the code. existeRonda is true only when creation is refused because the code is
            /// already used by a type -70 tag.
            /// </summary>
            public static REC_Recurso CrearEtiquetaIncidencia(String nombre, String codigo, out bool existeRonda)
            {
                existeRonda = false;
                BDDataContext bd = new BDDataContext();

                var tipoRecurso = bd.REC_TipoRecursos.FirstOrDefault(x => x.ID == -69);

                var configuracion = (EtiquetaIncidencias_ControlRondas)PGObjetoSerializableXML.CrearInstancia(tipoRecurso.ClaseXML);
                configuracion.CodigoRFID = codigo;
                configuracion.NombreIncidencia = nombre;
                configuracion.TipoDispositivo = Dispositivo_RFID.TipoDispositivoRFID.Tag;

                // Only the other label kind (-70) is checked here. An existing -69 label with the
                // same code does not block creation.
                if (bd.REC_Recursos.FirstOrDefault(x => x.IDTipoRecurso == -70 && x.Descripcion == codigo) != null)
                {
                    existeRonda = true;
                    return null;
                }
                else
                {
                    return CrearRecurso(bd, nombre, codigo, tipoRecurso.ID, configuracion, -1);
                }
            }

            /// <summary>
            /// Mirror of CrearEtiquetaIncidencia for type -70. nombre goes into ZonaInstalacion and
            /// the serial, and the code goes into the description. Creation is refused when a type
            /// -69 label already uses the code.
            /// </summary>
            public static REC_Recurso CrearEtiquetaRondas(String nombre, String codigo, out bool existeIncidencia)
            {
                existeIncidencia = false;
                BDDataContext bd = new BDDataContext();

                var tipoRecurso = bd.REC_TipoRecursos.FirstOrDefault(x => x.ID == -70);

                var configuracion = (Etiqueta_ControlRondas)PGObjetoSerializableXML.CrearInstancia(tipoRecurso.ClaseXML);
                configuracion.CodigoRFID = codigo;
                configuracion.ZonaInstalacion = nombre;
                configuracion.TipoDispositivo = Dispositivo_RFID.TipoDispositivoRFID.Tag;

                if (bd.REC_Recursos.FirstOrDefault(x => x.IDTipoRecurso == -69 && x.Descripcion == codigo) != null)
                {
                    existeIncidencia = true;
                    return null;
                }
                else
                {
                    return CrearRecurso(bd, nombre, codigo, tipoRecurso.ID, configuracion, -1);
                }
            }
            /// <summary>
            /// Shared builder for all factories. It runs licence validation, then builds the entity
            /// with a truncated serial, type, state, one matching state-history row and the
            /// serialized configuration. The entity is returned without being inserted. A null
            /// nSerie throws at the Length check, and a null configuracion simply leaves the
            /// configuration unwritten.
            /// </summary>
            public static REC_Recurso CrearRecurso(BDDataContext dc, string nSerie, string descripcion, int idTipoRecurso, ConfiguracionRecursoXML configuracion, int idEstado, bool ignorarValidacion = false)
            {
                // Keeps the real type ID for the entity. idTipoRecurso may be switched below to
                // the presence-reader licence ID, but only for counting.
                var idTipoRecursoAntiguo = idTipoRecurso;
                if (!ignorarValidacion)
                {
                    // Type -601 must carry a LectorZKTeco configuration, or an exception is
                    // thrown. Presence readers are then counted against
                    // PGLicencia.IDLectorZKTeco_Presencia instead of -601. A null configuration
                    // fails the type test and then throws at GetType.
                    if (idTipoRecurso == -601)
                    {
                        if (!(configuracion is LectorZKTeco))
                            throw new Exception("La configuración del recurso es incorrecta. Se ha recibido una configuración de tipo " + configuracion.GetType().ToString());
                        else if ((configuracion as LectorZKTeco).TipoLector == LectorZKTeco.TipoLectorZKTeco.Presencia)
                            idTipoRecurso = PGLicencia.IDLectorZKTeco_Presencia;
                    }
                    // This check fails only in development mode once more than 10 resources would
                    // exist. The per-type limit below is checked after it.
                    if (!ValidacionRecurso.ValidarTotalRecursosInstalados(dc))
                        throw new Exception(Resources.Recursos_LaAplicacionEstaEnModoDeDesarrolloPorLoTantoSe_Etc);
                    // instalado is false here. For installable types outside the special list in
                    // ValidarNumRecursosTipoExcedido, the check passes, so their limits are
                    // enforced at installation instead.
                    if (!ValidacionRecurso.ValidarNumRecursosTipoExcedido(dc, idTipoRecurso, false))
                        throw new Exception(Resources.LicenciaExcedidaTipoRecurso);
                }

                REC_Recurso recurso = new REC_Recurso();
                // A 60-character serial keeps its first 50 characters. Shorter values are stored
                // unchanged.
                recurso.NSerie = nSerie.Length > 50 ? nSerie.Substring(0, 50) : nSerie;
                recurso.Descripcion = descripcion;
                recurso.IDTipoRecurso = idTipoRecursoAntiguo;
                recurso.IDTipoEstadoRecurso = idEstado;

                // The first history row gets the same state as the resource, stamped with the
                // local time.
                REC_HistoricoEstadoRecurso historicoEstado = new REC_HistoricoEstadoRecurso();
                historicoEstado.Fecha = DateTime.Now;
                historicoEstado.IDTipoEstadoRecurso = idEstado;

                recurso.REC_HistoricoEstadoRecursos.Add(historicoEstado);
                if (configuracion != null)
                    recurso.EscribirConfiguracion(configuracion);
                return recurso;
            }



        }

        /// <summary>
        /// Moves resources between persons and vehicles, keeping the assignment history and
        /// notifying the server. The only database write here is in AsignarTarjetaOCrear.
        /// </summary>
        public static class AsignacionRecurso
        {
            /// <summary>
            /// Asigna a la persona recibida la tarjeta con código igual al recibido. Si no existe, crea una nueva tarjeta y se la asigna.
            /// </summary>
            /// <param name="codigoRFID"></param>
            /// <param name="persona"></param>
            /// <param name="modoSilencioso">True si no quieres que aparezca ningún MessageBox de aviso</param>
            /// <param name="eliminarTarjetasAnteriores">True si quieres asignar la nueva tarjeta y desasignar las 
            /// restantes. False si quieres conservarlas</param>
            /// <returns>Recurso asignado, null si no se ha podido asignar</returns>
            public static REC_Recurso AsignarTarjetaOCrear(BDDataContext dc, string codigoRFID, PAC_Persona persona, bool modoSilencioso, bool eliminarTarjetasAnteriores, bool submitDC = false)
            {
                // Finds an existing card through the VREC_CodigoRecursos view, matching types -2
                // or -78 with code type "CodigoRFID". When none is found, a new type -2 card is
                // created.
                REC_Recurso recurso = null;
                var recCodigo = dc.VREC_CodigoRecursos
                    .FirstOrDefault(x => (x.IDTipoRecurso == -2 || x.IDTipoRecurso == -78)
                        && x.TipoCodigo == "CodigoRFID" && x.Codigo == codigoRFID);
                if (recCodigo == null)
                {
                    // The card is built on a separate context inside CrearRecursoTarjeta and then
                    // inserted into dc here.
                    recurso = CreacionRecursos.CrearRecursoTarjeta(codigoRFID);
                    if (recurso != null)
                    {
                        dc.REC_Recursos.InsertOnSubmit(recurso);
                        // The new card is written before the assignment, so it stays stored even
                        // if a later step returns null.
                        dc.SubmitChanges();
                    }
                }
                else
                {
                    // The view only supplies the ID. The tracked entity is loaded from dc so that
                    // changes to it go through this context.
                    recurso = dc.REC_Recursos.FirstOrDefault(x => x.ID == recCodigo.IDRecurso);
                }

                if (recurso == null)
                    return null;

                // Releases the person's other type -2 cards, keeping this one by ID. Type -78
                // cards are never released by this step.
                if (eliminarTarjetasAnteriores)
                   DesasignarTodasTarjetasMenosUna(persona, recurso.ID);

                // AsignarRecursoPersona returns false when the user declines, on the same-person
                // ID case, or on a location-tag conflict. In each of these cases the card may
                // already have been created above.
                if (!AsignarRecursoPersona(recurso, persona, modoSilencioso))
                    return null;

                // When submitDC is false, the assignment and history rows stay pending in dc for
                // the caller to submit.
                if (submitDC)
                    dc.SubmitChanges();

                return recurso;
            }

            /// <summary>
            /// Asigna a la persona recibida el recurso especificado
            /// </summary>
            /// <param name="recurso"></param>
            /// <param name="persona"></param>
            /// <param name="modoSilencioso">True si no quieres que aparezca ningún MessageBox de aviso</param>
            /// <returns></returns>
            public static bool AsignarRecursoPersona(REC_Recurso recurso, PAC_Persona persona, bool modoSilencioso)
            {
                // A null persona means release the resource. Results: true when already assigned
                // to that person, released, or reassigned; false on a conflict or a refusal. Every
                // real change adds history rows and sends an event.
                if (recurso == null)
                    return false;

                // A person may hold only one location tag. Tags of type -88 don't count toward
                // that rule.
                if (recurso.REC_TipoRecurso != null && recurso.REC_TipoRecurso.TagLocalizacion && persona != null)
                {
                    if (persona.REC_Recursos.Any(x => x.REC_TipoRecurso.TagLocalizacion
                        && x.IDTipoRecurso != -88))
                    {
                        PGMessageBox.Avisar(Resources.Recursos_LaPersonaYaTieneTagAsignado);
                        return false;
                    }
                }

                // Same reference, including both being null, means there is nothing to do. No
                // history row or event is produced.
                PAC_Persona personaAnterior = recurso.PAC_Persona;

                if (personaAnterior == persona)
                {
                    return true;
                }

                // The event records the previous person before any change is made.
                PAEvento_RecursoAsignado evento = new PAEvento_RecursoAsignado();
                evento.IDPersonaAnterior = recurso.IDPersona;
                evento.IDRecurso = recurso.ID;
                evento.IDTipoRecurso = recurso.IDTipoRecurso;

                if (personaAnterior != null)
                {
                    if (persona != null)
                    {
                        // Reached when the two PAC_Persona objects differ by reference but share
                        // an ID. This is treated as a duplicate assignment and refused.
                        if (recurso.IDPersona == persona.ID)
                        {
                            if (!modoSilencioso)
                                PGMessageBox.Avisar(Resources.Recursos_RecursoAsignadoMismaPersona, Resources.Recursos_Titulo);
                            return false;
                        }
                        else if (!modoSilencioso)
                        {
                            // Only a non-silent call asks before taking the resource from another
                            // person. Silent calls reassign without asking.
                            if (!PGMessageBox.Preguntar(Resources.FAsignarRecursoRFID_ElRecursoEstaAsignadoAOtraPersonaDeseaContinua_Etc))
                                return false;
                        }
                    }
                    // Clearing the old link first adds a null-person history row, before the new
                    // person's row is added.
                    if (!LiberarRecurso(recurso, modoSilencioso))
                        return false;

                    // Release-only path. The event goes out with IDPersonaActual left unset.
                    if (persona == null)
                    {
                        try
                        {
                            // Tries the client container first and falls back to the server
                            // container. If both fail, the error is swallowed, and the release
                            // still stands.
                            PGFContenedorCliente.IContenedorCliente.EnviarEventoAlServidor(evento);
                        }
                        catch (Exception)
                        {
                            try { PGFContenedorServidor.IContenedorServidor.EnviarEvento(null, evento); }
                            catch { }
                        }
                        return true;
                    }
                }

                // persona is never null here, because the null cases returned earlier. A resource
                // is linked to a person or a vehicle, never both, so the vehicle is cleared.
                recurso.PAC_Persona = persona;
                recurso.VIS_Vehiculo = null;
                REC_HistoricoAsignacionRecurso histAsigancion = new REC_HistoricoAsignacionRecurso();
                histAsigancion.Fecha = DateTime.Now;
                histAsigancion.IDPersona = persona.ID;
                histAsigancion.VIS_Vehiculo = null;

                recurso.REC_HistoricoAsignacionRecursos.Add(histAsigancion);

                evento.IDPersonaActual = persona.ID;
                // Same delivery order as in the release path: client first, then server, with
                // failures ignored.
                try
                {
                    PGFContenedorCliente.IContenedorCliente.EnviarEventoAlServidor(evento);
                }
                catch (Exception)
                {
                    try { PGFContenedorServidor.IContenedorServidor.EnviarEvento(null, evento); }
                    catch { }
                }
                return true;
            }

            /// <summary>
            /// Asigna al vehículo recibido el recurso especificado
            /// </summary>
            /// <param name="vehiculo"></param>
            /// <param name="recurso"></param>
            public static void AsignarRecursoVehiculo(VIS_Vehiculo vehiculo, REC_Recurso recurso, bool modoSilecioso)
            {
                // A null vehicle releases the resource from both person and vehicle. No prompt is
                // shown and no event is sent.
                if (vehiculo == null)
                {
                    LiberarRecurso(recurso, modoSilecioso);
                    return;
                }
                if (vehiculo == recurso.VIS_Vehiculo)
                {
                    return;
                }

                // Any current person is replaced without a separate null-person history row. No
                // event is sent on vehicle assignment.
                recurso.VIS_Vehiculo = vehiculo;
                recurso.PAC_Persona = null;
                REC_HistoricoAsignacionRecurso histAsigancion = new REC_HistoricoAsignacionRecurso();
                histAsigancion.Fecha = DateTime.Now;
                histAsigancion.IDVehiculo = vehiculo.ID;
                histAsigancion.PAC_Persona = null;

                recurso.REC_HistoricoAsignacionRecursos.Add(histAsigancion);
            }

            /// <summary>
            /// Adds one history row for each link it clears, so two rows when both person and
            /// vehicle were set and none when the resource was unassigned. Every path shown returns
            /// true.
            /// </summary>
            private static bool LiberarRecurso(BD.REC_Recurso recurso, bool modoSilencioso)
            {
                if (recurso.PAC_Persona != null)
                {
                    recurso.PAC_Persona = null;
                    REC_HistoricoAsignacionRecurso histAsignacion = new REC_HistoricoAsignacionRecurso();
                    histAsignacion.Fecha = DateTime.Now;
                    histAsignacion.IDPersona = null;

                    recurso.REC_HistoricoAsignacionRecursos.Add(histAsignacion);
                }
                if (recurso.VIS_Vehiculo != null)
                {
                    recurso.VIS_Vehiculo = null;
                    REC_HistoricoAsignacionRecurso histAsignacion = new REC_HistoricoAsignacionRecurso();
                    histAsignacion.Fecha = DateTime.Now;
                    histAsignacion.IDVehiculo = null;

                    recurso.REC_HistoricoAsignacionRecursos.Add(histAsignacion);
                }
                return true;
            }

            /// <summary>
            /// Releases through AsignarRecursoPersona, so each released resource sends an event.
            /// The ToList snapshot keeps the loop independent of the collection the release may
            /// change.
            /// </summary>
            public static void LiberarTodosRecursosDeUnTipo(PAC_Persona persona, int idTipoRecurso, bool modoSilencioso)
            {
                foreach (var recurso in persona.REC_Recursos.Where(x => x.IDTipoRecurso == idTipoRecurso).ToList())
                {
                    AsignarRecursoPersona(recurso, null, modoSilencioso);
                }
            }

            /// <summary>
            /// Vehicle counterpart. It releases through AsignarRecursoVehiculo, so no events are
            /// sent.
            /// </summary>
            public static void LiberarTodosRecursosDeUnTipo(VIS_Vehiculo vehiculo, int idTipoRecurso, bool modoSilencioso)
            {
                foreach (var recurso in vehiculo.REC_Recursos.Where(x => x.IDTipoRecurso == idTipoRecurso).ToList())
                {
                    AsignarRecursoVehiculo(null, recurso, modoSilencioso);
                }
            }

            /// <summary>
            /// Passes -1 as the card to keep, so every type -2 card whose ID isn't -1 is released.
            /// </summary>
            public static void DesasignarTodasTarjetas(PAC_Persona persona)
            {
                DesasignarTodasTarjetasMenosUna(persona, -1);
            }

            private static void DesasignarTodasTarjetasMenosUna(PAC_Persona persona, int idTarjeta)
            {
                // Only type -2 cards are affected. The event is built before the release so that
                // IDPersonaAnterior still holds the owner.
                foreach (var x in persona.REC_Recursos.Where(x => x.IDTipoRecurso == -2).Where(x => x.ID != idTarjeta).ToList())
                {
                    //Crear el evento cuando se desasigna la tarjeta
                    PAEvento_RecursoAsignado evento = new PAEvento_RecursoAsignado();
                    evento.IDPersonaAnterior = x.IDPersona;
                    evento.IDPersonaActual = null;
                    evento.IDRecurso = x.ID;
                    evento.IDTipoRecurso = x.IDTipoRecurso;

                    if (LiberarRecurso(x, true))
                    {
                        // Unlike AsignarRecursoPersona, there is no server fallback here. An
                        // exception from the client container stops the loop.
                        PGFContenedorCliente.IContenedorCliente.EnviarEventoAlServidor(evento);
                    }
                }
            }
        }

        /// <summary>
        /// Installs resources in zones and queues terminal parameter programming. Nothing is
        /// submitted here.
        /// </summary>
        public static class InstalacionRecursos
        {
            /// <summary>
            /// Checks the terminal licence pool and, unless copiando, the configuration. It then
            /// links the resource to the zone, optionally adopts free child resources, and queues
            /// pending parameters when automatic teleprogramming is on.
            /// </summary>
            public static void InstalarTerminal(BDDataContext dc, REC_Recurso recurso, PLA_Zona zona, bool copiando)
            {
                // Always counts against type -5 with instalado true, whatever the resource's own
                // type is. The pool is -5 and its mapped types, which are -29, -44 and -500.
                if (!ValidacionRecurso.ValidarNumRecursosTipoExcedido(dc, -5, true))
                    throw new Exception(Resources.ApartadoConfigZona_MaxTerminalesExcedidos);

                // Copying skips the configuration validation and the child-association prompt.
                if (!copiando)
                    ValidacionRecurso.ValidarConfiguracion(dc, recurso, zona, true, null);

                // Detaches the resource from any previous zone first, then Add links it to the
                // target zone.
                recurso.PLA_Zona = null;
                zona.REC_Recursos.Add(recurso);
                if (!copiando)
                    AsociacionRecursos.AsociarRecursosHijos(dc, recurso, zona);
                // Each early return below means no parameters are queued: no telephony service, an
                // unreadable service configuration, or AutoTeleprogramacion switched off.
                var servicioTelefonia = dc.PGT_Servicios.FirstOrDefault(x => x.ID == (int)PAGlobal.TiposServicios.Telefonia);
                if (servicioTelefonia == null)
                    return;
                var configuracionServicio = (ConfiguracionServicioTelefonia)servicioTelefonia.LeerConfiguracion();
                if (configuracionServicio == null)
                    return;
                if (!configuracionServicio.AutoTeleprogramacion)
                    return;
                var configRecurso = recurso.LeerConfiguracion();
                // Only Terminal configurations are handled. One SAT_ProgramacionPendiente is
                // queued for each global parameter defined for that terminal model.
                if (configRecurso is Terminal)
                {
                    var tipo = (configRecurso as Terminal).TipoTerminal;
                    foreach (var parametro in dc.SAT_ParametroGlobals.Where(x => x.IDTipoTerminal == (int)tipo).ToList())
                    {
                        var programacionPendiente = new SAT_ProgramacionPendiente();
                        programacionPendiente.IDParametro = parametro.IDParametro;
                        programacionPendiente.REC_Recurso = recurso;
                        programacionPendiente.Valor = parametro.Valor;

                        dc.SAT_ProgramacionPendientes.InsertOnSubmit(programacionPendiente);
                    }
                }
            }


        }
        /// <summary>
        /// Maps a resource type to the licensed type whose limit it shares. For example, -500 maps
        /// to -5, so a -500 terminal counts against the limit for -5. The keys are the mapped types
        /// and the values are the licensed types.
        /// </summary>
        private static SerializableDictionary<int, int> _ListaTiposRecursoAsociados = new SerializableDictionary<int, int>()
        {
            {-511,-3},
            {-29,-5},
            {-44,-5},
            {-500,-5},
            {-21,-11},
            {-505,-11},
            {-504,-14},
            {-513,-16},
            {-22,-17},
            {-506,-17},
            {-24,-23},
            {-507,-23},
            {-30,-26},
            {-37,-26},
            {-59,-33},
            {-66,-35},
            {-503,-35},
            {-15,-36},
            {-502,-46},
            {-501,-47},
            {-48,-47}
        };

        public static int VERSION_TIPO_RECURSO_IP_ANTIGUO = -2;

        public static int VERSION_TIPO_RECURSO_IP_NUEVO = -3;

        /// <summary>
        /// Licence counting and configuration compatibility checks. Results are returned as
        /// booleans or thrown as Excepcion_ListaErrores.
        /// </summary>
        public static class ValidacionRecurso
        {

            /// <summary>
            /// The licence's own entry for the type wins. Otherwise the mapped type is used, and
            /// otherwise RecursoNoLicenciable. For example, -500 with no entry of its own resolves
            /// to -5.
            /// </summary>
            private static int RecursoLicenciado(PGLicencia licencia, int idTipoRecurso)
            {
                if (licencia.LimiteRecursos.ContainsKey(idTipoRecurso))
                {
                    return idTipoRecurso;
                }
                else if (_ListaTiposRecursoAsociados.ContainsKey(idTipoRecurso))
                {
                    return _ListaTiposRecursoAsociados[idTipoRecurso];
                }
                else
                {
                    return PGLicencia.RecursoNoLicenciable;
                }
            }

            /// <summary>
            /// Builds the family of the type: the type itself, its mapped type, and every type
            /// mapped to the same value. When the type is itself a mapped value, the family is it
            /// and the types mapped to it. For example, -44 gives -44, -5, -29, -500; -5 gives -5,
            /// -29, -44, -500; an unmapped type gives just itself.
            /// </summary>
            public static List<int> ListaRecursosLicenciadosAsociados(int idTipoRecurso)
            {
                List<int> listaAsoc = new List<int>() { idTipoRecurso };
                if (_ListaTiposRecursoAsociados.ContainsKey(idTipoRecurso))
                {
                    listaAsoc.Add(_ListaTiposRecursoAsociados[idTipoRecurso]);
                    listaAsoc.AddRange(_ListaTiposRecursoAsociados.Where(x => x.Value == _ListaTiposRecursoAsociados[idTipoRecurso]).Select(x => x.Key).ToList());
                }
                else if (_ListaTiposRecursoAsociados.ContainsValue(idTipoRecurso))
                    listaAsoc.AddRange(_ListaTiposRecursoAsociados.Where(x => x.Value == idTipoRecurso).Select(x => x.Key).ToList());

                return listaAsoc.Distinct().ToList();
            }

            /// <summary>
            /// Adds up the limits of the family's licensed types and compares them with the number
            /// of resources installed in a zone. The check passes early as soon as any member is
            /// unlicensed or unlimited.
            /// </summary>
            private static bool ValidarNumRecursosInstalados(BDDataContext dc, List<int> listaTiposRecurso)
            {
                PGLicencia licencia = PGLicencia.DeBD(false, false);
                int totalLimite = PGLicencia.TramoSinElementos;

                foreach (int t in listaTiposRecurso)
                {
                    int idRecursoLicenciado = RecursoLicenciado(licencia, t);
                    if (idRecursoLicenciado == PGLicencia.RecursoNoLicenciable)
                        return true;
                    int limite = licencia.GetLimiteTipoRecurso(idRecursoLicenciado, true);
                    if (limite == PGLicencia.TramoSinLimite)
                        return true;
                    else if (limite != PGLicencia.TramoSinElementos)
                        totalLimite += limite;
                }

                // Installed means having a zone. The list covers stored rows, pending inserts and
                // pending updates that have a zone. Distinct works by value because anonymous
                // types compare on ID and IDTipoRecurso.
                var recursos = dc.REC_Recursos.Where(x => x.IDZona != null)
                            .Select(x => new { ID = x.ID, IDTipoRecurso = x.IDTipoRecurso }).ToList()
                            .Concat(dc.GetChangeSet().Inserts.Where(x => x is BD.REC_Recurso && ((BD.REC_Recurso)x).IDZona.HasValue)
                            .Select(x => new { ID = ((BD.REC_Recurso)x).ID, IDTipoRecurso = ((BD.REC_Recurso)x).IDTipoRecurso }).ToList()).ToList()
                            .Concat((dc.GetChangeSet().Updates
                            .Where(x => x is BD.REC_Recurso && ((BD.REC_Recurso)x).IDZona.HasValue)
                            .Select(x => new { ID = ((BD.REC_Recurso)x).ID, IDTipoRecurso = ((BD.REC_Recurso)x).IDTipoRecurso }).ToList())).Distinct().ToList();

                // Pending updates that clear the zone, and pending deletes, are removed from the
                // count. Contains matches on the same value equality.
                var eliminados = dc.GetChangeSet().Updates.Where(x => x is BD.REC_Recurso && !((BD.REC_Recurso)x).IDZona.HasValue)
                                .Select(x => new { ID = ((BD.REC_Recurso)x).ID, IDTipoRecurso = ((BD.REC_Recurso)x).IDTipoRecurso }).ToList();
                eliminados.AddRange(dc.GetChangeSet().Deletes.Where(x => x is BD.REC_Recurso)
                                 .Select(x => new { ID = ((BD.REC_Recurso)x).ID, IDTipoRecurso = ((BD.REC_Recurso)x).IDTipoRecurso }).ToList());

                recursos.RemoveAll(x => eliminados.Contains(x));
                // Only the requested family is counted.
                recursos.RemoveAll(x => !listaTiposRecurso.Contains(x.IDTipoRecurso));

                return recursos.Count <= totalLimite;
            }

            /// <summary>
            /// Counts every created resource, installed or not. The first list item is the
            /// requested type, because ListaRecursosLicenciadosAsociados puts it first. Unlicensed
            /// types are refused only when PGLicencia knows the type and the licence is
            /// Licencia2019.
            /// </summary>
            public static bool ValidarNumRecursosCreados(BDDataContext dc, List<int> listaTiposRecurso)
            {
                PGLicencia licencia = PGLicencia.DeBD(false, false);
                int idTipoLicenciado = RecursoLicenciado(licencia, listaTiposRecurso.First());
                if (idTipoLicenciado == PGLicencia.RecursoNoLicenciable)
                {
                    if (PGLicencia.ListaTiposRecurso.ContainsKey(listaTiposRecurso.First()) && licencia.Licencia2019)
                        return false;
                    else
                        return true;
                }

                int limite = licencia.GetLimiteTipoRecurso(idTipoLicenciado, false);
                // A TramoSinElementos limit refuses the type outright, and TramoSinLimite always
                // allows it.
                if (limite == PGLicencia.TramoSinElementos)
                    return false;

                if (limite == PGLicencia.TramoSinLimite)
                    return true;

                var lista = dc.REC_Recursos.Select(x => new { ID = x.ID, IDTipoRecurso = x.IDTipoRecurso }).ToList();
                // Both ZKTeco reader kinds are stored as type -601 and differ only by TipoLector
                // in the configuration. The list is built from stored rows, pending inserts with
                // pending configurations copied in, minus pending deletes, and then the other kind
                // is removed.
                if (idTipoLicenciado == -601 || idTipoLicenciado == PGLicencia.IDLectorZKTeco_Presencia)
                {
                    var teco = dc.REC_Recursos.Where(x => x.IDTipoRecurso == -601).ToList();
                    teco.AddRange(dc.GetChangeSet().Inserts.Where(x => x is REC_Recurso && ((REC_Recurso)x).IDTipoRecurso == -601).Select(x => (REC_Recurso)x));
                    foreach (var r in dc.GetChangeSet().Updates.Where(x => x is REC_Recurso && ((REC_Recurso)x).IDTipoRecurso == -601))
                    {
                        REC_Recurso rec = teco.FirstOrDefault(x => x.ID == ((REC_Recurso)r).ID);
                        if (rec != null)
                            rec.Configuracion = ((REC_Recurso)r).Configuracion;
                    }
                    var eliminados = dc.GetChangeSet().Deletes.Where(x => x is REC_Recurso && ((REC_Recurso)x).IDTipoRecurso == -601).ToList();
                    teco.RemoveAll(x => eliminados.Contains(x));
                    List<int> paraEliminar;
                    // Counting -601 keeps the access readers and drops the presence readers;
                    // counting the presence ID keeps the presence readers.
                    if (idTipoLicenciado == -601)
                        paraEliminar = teco.Where(x => ((LectorZKTeco)x.LeerConfiguracion()).TipoLector == LectorZKTeco.TipoLectorZKTeco.Presencia).Select(x => x.ID).ToList();
                    else
                        paraEliminar = teco.Where(x => ((LectorZKTeco)x.LeerConfiguracion()).TipoLector == LectorZKTeco.TipoLectorZKTeco.Accesos).Select(x => x.ID).ToList();
                    teco.RemoveAll(x => paraEliminar.Contains(x.ID));

                    // The reader list replaces the general list, so the family filter below
                    // doesn't apply to readers.
                    lista = teco.Select(x => new { ID = x.ID, IDTipoRecurso = x.IDTipoRecurso }).ToList();
                }
                else
                {

                    // Adds pending inserts, then drops every entry that matches a pending update
                    // or delete, then keeps only the family.
                    lista.AddRange(dc.GetChangeSet().Inserts.Where(x => x is REC_Recurso).Select(x => new { ID = ((REC_Recurso)x).ID, IDTipoRecurso = ((REC_Recurso)x).IDTipoRecurso }));
                    var eliminados = dc.GetChangeSet().Updates.Where(x => x is REC_Recurso).Select(x => new { ID = ((REC_Recurso)x).ID, IDTipoRecurso = ((REC_Recurso)x).IDTipoRecurso }).ToList();
                    eliminados.AddRange(dc.GetChangeSet().Deletes.Where(x => x is REC_Recurso).Select(x => new { ID = ((REC_Recurso)x).ID, IDTipoRecurso = ((REC_Recurso)x).IDTipoRecurso }));
                    lista.RemoveAll(x => eliminados.Contains(x));
                    lista.RemoveAll(x => !listaTiposRecurso.Contains(x.IDTipoRecurso));
                }
                return lista.Count <= limite;
            }

            /// <summary>
            /// Decides which count applies. A family with a non-installable type, or one of the
            /// listed special IDs, counts created resources. Other families count installed
            /// resources only when instalado is true; otherwise the check passes. CrearRecurso
            /// passes false, so a -5 terminal is limited at InstalarTerminal instead.
            /// </summary>
            public static bool ValidarNumRecursosTipoExcedido(BDDataContext dc, int idTipoRecurso, bool instalado)
            {
                //Los miFares no tienen limitación. Esta hack se hace por el cambio de compañía de tarjetas en el 2019
                if (idTipoRecurso == -77)
                    return true;
                var tiposRecurso = ListaRecursosLicenciadosAsociados(idTipoRecurso);
                if (dc.REC_TipoRecursos.Any(x => tiposRecurso.Contains(x.ID) && !x.Instalable))
                    return ValidarNumRecursosCreados(dc, tiposRecurso);
                else if (tiposRecurso.Contains(-20)
                    || tiposRecurso.Contains(-67) || tiposRecurso.Contains(-49)
                    || tiposRecurso.Contains(-601) || tiposRecurso.Contains(PGLicencia.IDLectorZKTeco_Presencia))
                    return ValidarNumRecursosCreados(dc, tiposRecurso);
                else
                    return !instalado || ValidarNumRecursosInstalados(dc, tiposRecurso);
            }

            /// <summary>
            /// In development mode, fails once stored rows plus pending inserts minus pending
            /// deletes exceed 10. For example, 9 stored plus 2 inserts gives 11, so the check
            /// fails. Any exception is logged and treated as a pass.
            /// </summary>
            public static bool ValidarTotalRecursosInstalados(BDDataContext dc)
            {
                try
                {
                    PGLicencia licencia = PGLicencia.DeBD(false, false);
                    if (licencia.ModoDesarrollo)
                    {
                        int totalRecursos = dc.REC_Recursos.Count();
                        int insertados = dc.GetChangeSet().Inserts.Where(x => x is BD.REC_Recurso).Count();
                        int eliminados = dc.GetChangeSet().Deletes.Where(x => x is BD.REC_Recurso).Count();
                        if (totalRecursos + insertados - eliminados > 10)
                            return false;
                    }
                }
                catch (Exception ex)
                {
                    PGLog.LogError(Resources.ErrorValidacionRecursosInstalados, ex);
                }
                return true;

            }

            /// <summary>
            /// A type with no allowed zone types may go in any zone. Any exception, such as a
            /// missing type row, returns false.
            /// </summary>
            public static bool ValidarRestriccionInstalacionEnZona(REC_Recurso recurso, int idTipoZona)
            {
                try
                {
                    var instalable = recurso.REC_TipoRecurso.REC_TipoRecurso_TipoZonas;
                    if (instalable.Count == 0)
                        return true;

                    return instalable.Select(x => x.IDTipoZona).Contains(idTipoZona);
                }
                catch (Exception)
                {
                    return false;
                }
            }

            /// <summary>
            /// Loads all zones, asks PLA_LeerZonasHijas for the descendant IDs, adds the parent
            /// itself, and filters in memory.
            /// </summary>
            internal static List<PLA_Zona> DaListaZonasHijas(BDDataContext bd, PLA_Zona padre)
            {
                var todosTiposZona = bd.PLA_Zonas.ToList();
                var hijas = bd.PLA_LeerZonasHijas(padre.ID).Select(x => x.IDZona).ToList();
                hijas.Add(padre.ID);
                return todosTiposZona.Where(x => hijas.Select(h => h.Value).Contains(x.ID)).ToList();
            }

            /// <summary>
            /// Validar el recurso para compatibilidad entre recursos.
            /// </summary>
            /// <param name="dc">DataContext</param>
            /// <param name="recurso">Tabla de la base de datos de recurso</param>
            /// <param name="zona">Zona en la que se instala el recurso</param>
            /// <param name="estaInstalado">True si el recurso está instalado</param>
            /// <param name="terminalPadre">Recurso padre del recurso, si lo tiene</param>
            public static void ValidarConfiguracion(BDDataContext dc, REC_Recurso recurso, PLA_Zona zona, bool estaInstalado, REC_Recurso terminalPadre)
            {
                // Resources without a configuration, or pending deletion, are skipped.
                if (recurso.Configuracion == null)
                    return;

                if (dc.GetChangeSet().Deletes.Contains(recurso))
                    return;

                var recursoNuevo = new RecursoConfiguracion(recurso);
                List<RecursoConfiguracion> lConfig;
                // When the configuration doesn't require validation while uninstalled and the
                // resource isn't installed, the peer list stays empty. Its own checks and the
                // licence check still run.
                if (!(recursoNuevo.Configuracion.ValidarSiNoInstalado || estaInstalado))
                    lConfig = new List<RecursoConfiguracion>();
                else
                {
                    // Peers are all stored resources with a readable configuration, minus pending
                    // deletes, plus pending inserts not already in the list by reference. The
                    // self-comparison is skipped later in ValidarConfiguracionRecurso.
                    lConfig = dc.REC_Recursos.Select(x => new RecursoConfiguracion(x)).ToList();
                    lConfig.RemoveAll(x => x.Configuracion == null);
                    lConfig.RemoveAll(x => dc.GetChangeSet().Deletes.Contains(x.Recurso));
                    // This matches the exact REC_Recurso type, not derived types.
                    foreach (var r in dc.GetChangeSet().Inserts.Where(x => x.GetType() == typeof(REC_Recurso)))
                    {
                        if (!lConfig.Select(x => x.Recurso).Contains(r as REC_Recurso))
                            lConfig.Add(new RecursoConfiguracion(r as REC_Recurso));
                    }

                    lConfig.Remove(recursoNuevo);
                }

                ValidarConfiguracion(dc, recursoNuevo, zona, estaInstalado, terminalPadre, lConfig);
            }

            /// <summary>
            /// Pairs an entity with its deserialized configuration. The constructor swallows every
            /// exception, so an unreadable configuration leaves Configuracion null, which callers
            /// filter out. Recurso is set first, so the entity is kept even when reading fails.
            /// </summary>
            public class RecursoConfiguracion
            {
                private REC_Recurso _Recurso;

                public REC_Recurso Recurso
                {
                    get { return _Recurso; }
                    set { _Recurso = value; }
                }
                private ConfiguracionRecursoXML _Configuracion;

                public ConfiguracionRecursoXML Configuracion
                {
                    get { return _Configuracion; }
                    set { _Configuracion = value; }
                }

                public RecursoConfiguracion(REC_Recurso recurso)
                {
                    try
                    {
                        Recurso = recurso;
                        if (recurso.Configuracion != null)
                            Configuracion = recurso.LeerConfiguracion();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            /// <summary>
            /// Gathers compatibility errors, lets the configuration adjust itself through
            /// OnPreGuardar only when there are no errors, adds a licence error when a zone is
            /// given, and throws all messages together.
            /// </summary>
            public static void ValidarConfiguracion(BDDataContext dc, RecursoConfiguracion recurso, PLA_Zona zona, bool estaInstalado, REC_Recurso terminalPadre, List<RecursoConfiguracion> lConfig)
            {
                // The parent terminal is found in lConfig by entity reference. When it isn't
                // there, the resource is compared with top-level peers.
                var res = ValidarConfiguracionRecurso(recurso, lConfig, zona, estaInstalado, lConfig.FirstOrDefault(x => x.Recurso == terminalPadre));
                if (res.Count == 0)
                {
                    //Si es posible, se ejecuta el OnPreGuardar
                    var conf = recurso.Configuracion;
                    if (conf != null)
                    {
                        // Changed configurations are serialized back into the entity. A false
                        // result with an empty message adds no error.
                        if (conf.OnPreGuardar(out bool conModificaciones, out string mensaje))
                        {
                            if (conModificaciones)
                            {
                                recurso.Recurso.EscribirConfiguracion(conf);
                                recurso.Configuracion = conf;
                            }
                        }
                        else if (!string.IsNullOrEmpty(mensaje))
                            res.Add(mensaje);
                    }
                }

                if (zona != null)
                {
                    // Installation into a zone always counts as installed for the licence check.
                    if (!ValidarNumRecursosTipoExcedido(dc, recurso.Recurso.IDTipoRecurso, true))
                        res.Add(Resources.ErrorLicenciaExcedida + " " + recurso.Recurso.REC_TipoRecurso.Referencia + ". " + Resources.PongaseEnContactoConSuDistribuidor);
                }

                if (res.Count > 0)
                    throw new Excepcion_ListaErrores(res);
            }

            /// <summary>
            /// Validates every installable resource, plus pending inserts, against each other.
            /// Pending deletes are removed by ID, and inserts already present by ID are not added
            /// twice.
            /// </summary>
            public static void ValidarConfiguracionRecursos(BDDataContext dc)
            {
                var lista = dc.REC_Recursos.Where(x => x.REC_TipoRecurso.Instalable)
                                .Select(x => new RecursoConfiguracion(x)).ToList();

                var listaEliminados = dc.GetChangeSet().Deletes.Where(x => x is REC_Recurso).Cast<REC_Recurso>().ToList();
                lista.RemoveAll(x => listaEliminados.Select(y => y.ID).Contains(x.Recurso.ID));
                var lInsertar = dc.GetChangeSet().Inserts.Where(x => x is REC_Recurso).Cast<REC_Recurso>().ToList();
                lInsertar.RemoveAll(x => lista.Select(y => y.Recurso.ID).Contains(x.ID));
                lista.AddRange(lInsertar.Select(x => new RecursoConfiguracion(x)));
                lista.RemoveAll(x => x.Configuracion == null);

                var res = ValidarConfiguracionTodosRecursos(lista, null);

                if (res.Count > 0)
                    throw new Excepcion_ListaErrores(res);
            }

            /// <summary>
            /// Runs the configuration's own validation, then compatibility against its siblings:
            /// peers with the same parent, or top-level peers when there is no parent. Errors are
            /// collected as messages instead of being thrown.
            /// </summary>
            private static List<string> ValidarConfiguracionRecurso(RecursoConfiguracion recurso, List<RecursoConfiguracion> lista, PLA_Zona zona, bool estaInstalado, RecursoConfiguracion terminalPadre)
            {
                List<string> retorno = new List<string>();
                REC_Recurso _terminalPadre = terminalPadre == null ? null : terminalPadre.Recurso;
                var configuracion = recurso.Configuracion;
                if (configuracion == null)
                    return retorno;

                try
                {
                    configuracion.ValidarConfiguracion();
                }
                catch (Excepcion_ListaErrores ex)
                {
                    retorno.AddRange(ex.Lista);
                }
                catch (Exception ex)
                {
                    retorno.Add(ex.Message);
                }

                List<RecursoConfiguracion> comprobar;
                if (terminalPadre != null)
                    comprobar = lista.Where(x => x.Recurso.IDRecursoPadreREC_Recurso == terminalPadre.Recurso).ToList();
                else
                    comprobar = lista.Where(x => x.Recurso.IDRecursoPadreREC_Recurso == null).ToList();
                foreach (var o in comprobar)
                {
                    // Keeps a resource from being compared with itself when it also appears in the
                    // peer list.
                    if (recurso.Recurso != o.Recurso)
                    {
                        try
                        {


                            if (o.Configuracion == null)
                                continue;
                            recurso.Configuracion.EsCompatibleConRecurso(recurso.Recurso, o.Recurso, o.Configuracion, zona, _terminalPadre);
                        }
                        catch (Excepcion_ListaErrores ex)
                        {
                            retorno.AddRange(ex.Lista);
                        }
                        catch (Exception ex)
                        {
                            retorno.Add(ex.Message);
                        }
                    }
                }
                return retorno;
            }

            /// <summary>
            /// Empties the caller's list as it goes. Each resource is compared only with those
            /// still left, so each pair is checked once. With A, B and C: A is checked against B
            /// and C, then B against C. An empty list skips the loop, so the progress division
            /// never divides by zero.
            /// </summary>
            public static List<string> ValidarConfiguracionTodosRecursos(List<RecursoConfiguracion> listaRecursos, PGIContenedorCliente contenedor)
            {
                List<string> retorno = new List<string>();
                if (contenedor != null)
                    contenedor.ComenzarProgresoAccion(Resources.ValidacionRecurso_ValidandoRecursos);
                int totalOperaciones = listaRecursos.Count;
                var listaCompleta = listaRecursos.ToList();
                while (listaRecursos.Count > 0)
                {
                    if (contenedor != null)
                        contenedor.ActualizarProgresoAccion(100 * (totalOperaciones - listaRecursos.Count) / totalOperaciones);
                    RecursoConfiguracion recurso = listaRecursos.First();
                    listaRecursos.Remove(recurso);

                    if (recurso.Configuracion == null)
                        continue;

                    // The parent is looked up in the full copy, so a parent already taken from the
                    // list is still found. Having a zone counts as installed.
                    var retAux = ValidarConfiguracionRecurso(recurso, listaRecursos, recurso.Recurso.PLA_Zona, recurso.Recurso.PLA_Zona != null, listaCompleta.FirstOrDefault(x => recurso.Recurso.IDRecursoPadreREC_Recurso == x.Recurso));
                    foreach (string m in retAux)
                    {
                        // Messages read "'name' en 'zone': message". The zone part is empty when
                        // there is no zone.
                        retorno.Add(string.Format("'{0}' en '{2}': {1}", recurso.Recurso.NombreRecurso, m, recurso.Recurso.PLA_Zona == null ? "" : recurso.Recurso.PLA_Zona.Nombre));
                    }
                }
                return retorno;
            }
        }

        /// <summary>
        /// Links free child resources to a parent resource within a zone tree.
        /// </summary>
        public static class AsociacionRecursos
        {
            /// <summary>
            /// Candidates are resources in the zone or its descendants that are assignable to a
            /// resource, have no parent yet, and whose type lists the parent's type as an allowed
            /// parent.
            /// </summary>
            public static List<REC_Recurso> DaListaRecursosAsignables(BDDataContext bd, PLA_Zona zona, REC_Recurso padre)
            {
                var listaZonas = Recursos.ValidacionRecurso.DaListaZonasHijas(bd, zona);
                return listaZonas.SelectMany(x => x.REC_Recursos).Where(x => x.REC_TipoRecurso.AsignableARecurso &&
                                    x.IDRecursoPadreREC_Recurso == null &&
                                    x.REC_TipoRecurso.ListaTiposRecursoPadre.Contains(padre.REC_TipoRecurso)).ToList();
            }

            /// <summary>
            /// Always asks the user, with no silent option. On a yes answer, every candidate gets
            /// the new parent; the change stays pending in dc.
            /// </summary>
            public static void AsociarRecursosHijos(BDDataContext dc, REC_Recurso recurso, PLA_Zona zona)
            {
                var lista = DaListaRecursosAsignables(dc, zona, recurso);
                if (lista.Count > 0)
                {
                    if (PGMessageBox.Preguntar(Resources.FConfiguracionZonas_PreguntarAsignarRecursosLibres))
                    {
                        foreach (var r in lista)
                            r.IDRecursoPadreREC_Recurso = recurso;
                    }
                }
            }
        }
        /// <summary>
        /// Combines the licence's known types with the mapped types, without duplicates.
        /// </summary>
        public static List<int> ListaTodosRecursosLicenciables
        {
            get
            {
                List<int> ret = new List<int>();
                ret.AddRange(PelveBex.PGLicencia.ListaTiposRecurso.Select(x => x.Key));
                ret.AddRange(_ListaTiposRecursoAsociados.Select(x => x.Key));
                return ret.Distinct().ToList();
            }
        }

        /// <summary>
        /// Returns a new list on every call, so callers may change it freely.
        /// </summary>
        public static List<int> ListaTiposRecursoTerminal
        {
            get
            {
                return new List<int>()
                {-5, -44, -500,-516};
            }
        }

        /// <summary>
        /// Relies on getting a fresh list: removing -5 leaves -44, -500, -516.
        /// </summary>
        public static List<int> ListaTiposRecursoTerminalIP
        {
            get
            {
                var lista = ListaTiposRecursoTerminal;
                lista.Remove(-5);
                return lista;
            }
        }
        /// <summary>
        /// Removing -44 from the IP list leaves -500 and -516.
        /// </summary>
        public static List<int> ListaTiposRecursoTerminalIPNew
        {
            get
            {
                var lista = ListaTiposRecursoTerminalIP;
                lista.Remove(-44);
                return lista;
            }
        }

        /// <summary>
        /// Plain text search, not XML parsing. It takes the first "&lt;campo&gt;" and the first
        /// "&lt;/campo&gt;", so tags with attributes don't match. For example,
        /// "&lt;A&gt;5&lt;/A&gt;" with campo "A" gives start 3 and end 4, which returns "5".
        /// </summary>
        public static string GetCampoConfig(string config, string campo)
        {
            if (string.IsNullOrEmpty(campo) || string.IsNullOrEmpty(config))
                return null;
            string _campoInicio = string.Format("<{0}>", campo);
            string _campoFin = string.Format("</{0}>", campo);
            try
            {
                int _startPos = config.IndexOf(_campoInicio) + _campoInicio.Length;
                // A missing closing tag makes the length negative. Substring then throws, and the
                // catch returns null.
                return config.Substring(_startPos, config.IndexOf(_campoFin) - _startPos);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}

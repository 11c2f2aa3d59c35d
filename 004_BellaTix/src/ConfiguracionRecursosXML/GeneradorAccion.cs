/*
 * Defines an action-generator resource configuration with three groups of settings: where an
 * action comes from, where it goes, and what it does. A property grid shows these settings under
 * numbered categories. After the GestorClase has read the properties, PostLayoutGestorClase fills
 * each combo's list and sets starting values. It then subscribes a handler to six driving fields
 * and runs each matching Actualizar method once. From then on, changing DispositivoOrigen,
 * OrigenAccion, DispositivoDestino, DestinoAccion, Accion or InfinitosPulsos re-runs its
 * Actualizar method. That method shows or hides dependent fields, fills in a bus position or swaps
 * a dependent combo's list, all through the GestorClase's named fields.
 */
using System;
using PelveBex;
using static PelveBex.GestorClase;
using System.ComponentModel;

namespace BellaTix.ConfiguracionRecursosXML
{ 
    /// <summary>
    /// ExpandableObjectConverter lets a property grid show this object as an expandable node with
    /// its properties as children.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class GeneradorAccion : ConfiguracionRecursoXML
    {
        #region ORIGEN DE LA ACCION

        /// <summary>
        /// This field backs the OrigenAccion property further down, not the DispositivoOrigen
        /// property right below it, which uses _DispositivoOrigen.
        /// </summary>
        private int _OrigenAccion;
        /// <summary>
        /// Source device type. A change here runs ActualizarTipoDispositivoOrigen, which may
        /// overwrite PosicionBusOrigen, toggle NumeroSerieOrigen and PosicionBusOrigen, and replace
        /// the OrigenAccion list.
        /// </summary>
        [Category("01.Origen de la acción")]
        [Combo("Datasource_DispositivoOrigen", "Texto", "Valor")]
        public int DispositivoOrigen
        {
            get { return _DispositivoOrigen; }
            set { _DispositivoOrigen = value; }
        }

        private int _DispositivoOrigen;
        /// <summary>
        /// The triggering event on the source device. Its choices depend on DispositivoOrigen, and
        /// its value decides whether the input-related fields and ZonaOrigen are shown.
        /// </summary>
        [Category("01.Origen de la acción")]
        [Combo("Datasource_OrigenAccion", "Texto", "Valor")]
        public int OrigenAccion
        {
            get { return _OrigenAccion; }
            set { _OrigenAccion = value; }
        }

        private int _ZonaOrigen;
        /// <summary>
        /// Shown only when OrigenAccion is one of the alarm or presence start/end events listed in
        /// ActualizarOrigenAccion.
        /// </summary>
        [Category("01.Origen de la acción")]
        [Combo("Datasource_Zona", "Texto", "Valor")]
        public int ZonaOrigen
        {
            get { return _ZonaOrigen; }
            set { _ZonaOrigen = value; }
        } 

        private int _PosicionBusOrigen;
        /// <summary>
        /// For the NX device types that ActualizarTipoDispositivoOrigen knows, this is set
        /// automatically to that device's position id when DispositivoOrigen changes. It is hidden
        /// when the source is the terminal.
        /// </summary>
        [Category("01.Origen de la acción")]
        [Combo("Datasource_PosicionBus", "Texto", "Valor")]
        public int PosicionBusOrigen
        {
            get { return _PosicionBusOrigen; }
            set { _PosicionBusOrigen = value; }
        }

        private string _NumeroSerieOrigen;
        /// <summary>
        /// Plain text with no combo; it is hidden together with PosicionBusOrigen when the source
        /// device is the terminal.
        /// </summary>
        [Category("01.Origen de la acción")]
        public string NumeroSerieOrigen
        {
            get { return _NumeroSerieOrigen; }
            set { _NumeroSerieOrigen = value; }
        }

        private int _Polaridad;
        /// <summary>
        /// Polaridad, TiempoRetraso and Supervisada are shown only when OrigenAccion falls in one
        /// of the two input-event id ranges checked in ActualizarOrigenAccion.
        /// </summary>
        [Category("01.Origen de la acción")]
        [Combo("Datasource_Polaridad", "Texto", "Valor")]
        public int Polaridad
        {
            get { return _Polaridad; }
            set { _Polaridad = value; }
        }

        private int _TiempoRetraso;
        [Category("01.Origen de la acción")]
        public int TiempoRetraso
        {
            get { return _TiempoRetraso; }
            set { _TiempoRetraso = value; }
        }

        private bool _Supervisada;
        [Category("01.Origen de la acción")]
        public bool Supervisada
        {
            get { return _Supervisada; }
            set { _Supervisada = value; }
        }

        #endregion


        #region DESTINO DE LA ACCION


        private int _DispositivoDestino;
        /// <summary>
        /// Destination device type. A change here runs ActualizarTipoDispositivoDestino, which sets
        /// PosicionBusDestino, adjusts visibility and replaces the DestinoAccion list.
        /// </summary>
        [Category("02.Destino de la acción")]
        [Combo("Datasource_DispositivoDestino", "Texto", "Valor")]
        public int DispositivoDestino
        {
            get { return _DispositivoDestino; }
            set { _DispositivoDestino = value; }
        }

        private int _PosicionBusDestino;
        /// <summary>
        /// Set automatically to the device's position id for the NX types that
        /// ActualizarTipoDispositivoDestino knows. It is hidden for the terminal.
        /// </summary>
        [Category("02.Destino de la acción")]
        [Combo("Datasource_PosicionBus", "Texto", "Valor")]
        public int PosicionBusDestino
        {
            get { return _PosicionBusDestino; }
            set { _PosicionBusDestino = value; }
        }

        private string _NumeroSerieDestino;
        /// <summary>
        /// Hidden for the terminal and shown for the NX0171. For any other destination device its
        /// visibility is left as it was.
        /// </summary>
        [Category("02.Destino de la acción")]
        public string NumeroSerieDestino
        {
            get { return _NumeroSerieDestino; }
            set { _NumeroSerieDestino = value; }
        }

        private int _DestinoAccion;
        /// <summary>
        /// What happens on the destination. Its list comes from DispositivoDestino, and its value
        /// decides whether Progresivo, Porcentaje and ZonaDestino are shown.
        /// </summary>
        [Category("02.Destino de la acción")]
        [Combo("Datasource_DestinoAccion", "Texto", "Valor")]
        public int DestinoAccion
        {

            get { return _DestinoAccion; }
            set { _DestinoAccion = value; }


        }


        private int _ZonaDestino;
        /// <summary>
        /// Shown only when DestinoAccion is one of the two alarm-attend ids, or when DestinoAccion
        /// has no value.
        /// </summary>
        [Category("02.Destino de la acción")]
        [Combo("Datasource_ZonaDestino", "Texto", "Valor")]
        public int ZonaDestino
        {
            get { return _ZonaDestino; }
            set { _ZonaDestino = value; }
        }

        /// <summary>
        /// Shown, together with Porcentaje, only when DestinoAccion equals
        /// ElementosTipo.IdColorRojo.
        /// </summary>
        [Category("02.Destino de la acción")]
        public bool Progresivo { get; set; }

        /// <summary>
        /// Its combo list is set to ElementosTipo.ListaPorcentajes in PostLayoutGestorClase.
        /// </summary>
        [Category("02.Destino de la acción")]
        [Combo("Datasource_Porcentaje", "Texto", "Valor")]
        public int Porcentaje { get; set; }


        #endregion


        #region ACCION A REALIZAR


        private int _Accion;
        /// <summary>
        /// When this equals ElementosTipo.IdPulsos, the pulse fields NumPulsos, InfinitosPulsos,
        /// TiempoON and TiempoOFF become visible; any other value hides them.
        /// </summary>
        [Category("03.Acción a realizar")]
        [Combo("Datasource_Accion", "Texto", "Valor")]
        public int Accion
        {

            get { return _Accion; }
            set { _Accion = value; }


        }

        private int _NumPulsos;
        /// <summary>
        /// Hidden by ActualizarInfinitosPulsos while InfinitosPulsos is true, since an endless
        /// pulse train has no count.
        /// </summary>
        [Category("03.Acción a realizar")]
        public int NumPulsos
        {
            get { return _NumPulsos; }
            set { _NumPulsos = value; }
        }

        private bool _InfinitosPulsos;
        /// <summary>
        /// Only meaningful when Accion is IdPulsos; changing it re-runs ActualizarInfinitosPulsos
        /// to toggle NumPulsos.
        /// </summary>
        [Category("03.Acción a realizar")]
        public bool InfinitosPulsos
        {
            get { return _InfinitosPulsos; }
            set { _InfinitosPulsos = value; }
        }

        private int _TiempoON;
        /// <summary>
        /// TiempoON and TiempoOFF belong to the pulse action and are shown only when Accion equals
        /// IdPulsos.
        /// </summary>
        [Category("03.Acción a realizar")]
        public int TiempoON
        {
            get { return _TiempoON; }
            set { _TiempoON = value; }
        }

        private int _TiempoOFF;
        [Category("03.Acción a realizar")]
        public int TiempoOFF
        {
            get { return _TiempoOFF; }
            set { _TiempoOFF = value; }
        }

        #endregion
      


        /// <summary>
        /// All six OnCambiado handlers follow one pattern. They check the changed field's name
        /// before acting, so a handler reacts only to its own field. They then pass the sender,
        /// cast to GestorClase, to the matching Actualizar method.
        /// </summary>
        private void OnCambiadoTipoDispositivoOrigen(object sender, Campo campo, EventArgs e)
        {
            GestorClase obj = sender as GestorClase;
            if (campo.Nombre == "DispositivoOrigen")
            {
                ActualizarTipoDispositivoOrigen(obj);
            }
        }

        /// <summary>
        /// Reacts only to the OrigenAccion field and re-evaluates the input and zone fields.
        /// </summary>
        private void OnCambiadoOrigenAccion(object sender, Campo campo, EventArgs e)
        {
            GestorClase obj = sender as GestorClase;
            if (campo.Nombre == "OrigenAccion")
            {
                ActualizarOrigenAccion(obj);
            }
        }

        /// <summary>
        /// Reacts only to DispositivoDestino; the destination counterpart of
        /// OnCambiadoTipoDispositivoOrigen.
        /// </summary>
        private void OnCambiadoTipoDispositivoDestino(object sender, Campo campo, EventArgs e)
        {
            GestorClase obj = sender as GestorClase;
            if (campo.Nombre == "DispositivoDestino")
            {
                ActualizarTipoDispositivoDestino(obj);
            }
        }

        /// <summary>
        /// Runs ActualizarTipoAccion, which shows all four pulse fields for IdPulsos without
        /// looking at InfinitosPulsos.
        /// </summary>
        private void OnCambiadoTipoAccion(object sender, Campo campo, EventArgs e)
        {
            GestorClase obj = sender as GestorClase;
            if (campo.Nombre == "Accion")
            {
                ActualizarTipoAccion(obj);
            }
        }

        /// <summary>
        /// Runs ActualizarInfinitosPulsos, which decides NumPulsos from the InfinitosPulsos value.
        /// </summary>
        private void OnCambiadoInfinitosPulsos(object sender, Campo campo, EventArgs e)
        {
            GestorClase obj = sender as GestorClase;
            if (campo.Nombre == "InfinitosPulsos")
            {
                ActualizarInfinitosPulsos(obj);
            }
        }
        
        /// <summary>
        /// Reacts only to DestinoAccion and re-evaluates Progresivo, Porcentaje and ZonaDestino.
        /// </summary>
        private void OnCambiadoDestinoAccion(object sender, Campo campo, EventArgs e)
        {
            GestorClase obj = sender as GestorClase;
            if (campo.Nombre == "DestinoAccion")
            {
                ActualizarDestinoAccion(obj);
            }
        }

        /// <summary>
        /// Works in two independent steps: the red-colour id controls Progresivo and Porcentaje,
        /// and the two alarm-attend ids control ZonaDestino. For example, with DestinoAccion set to
        /// IdAtenderAlarma, Progresivo and Porcentaje are hidden and ZonaDestino is shown.
        /// </summary>
        private void ActualizarDestinoAccion(GestorClase gestorClase)
        {
            //actualiza el porcentaje
           
            try
            {
                // The null value is tested first because the unboxing casts below would throw on
                // null.
                if (gestorClase["DestinoAccion"].Valor == null)
                {
                    gestorClase["Progresivo"].Visible = false;
                    gestorClase["Porcentaje"].Visible = false;
                    gestorClase["ZonaDestino"].Visible = true;
                    gestorClase["ZonaDestino"].Visible = true;
              
                }
                else
                {
                    // A value other than IdColorRojo hides both percentage-related fields.
                    if ((int)gestorClase["DestinoAccion"].Valor == ElementosTipo.IdColorRojo)
                    {
                        gestorClase["Progresivo"].Visible = true;
                        gestorClase["Porcentaje"].Visible = true;
                    }
                    else
                    {
                        gestorClase["Progresivo"].Visible = false;
                        gestorClase["Porcentaje"].Visible = false;
                    }




                    //comprueba si tiene que poner la zona
                    if ((int)gestorClase["DestinoAccion"].Valor == ElementosTipo.IdAtenderAlarma ||
                        (int)gestorClase["DestinoAccion"].Valor == ElementosTipo.IdAtenderAlarmaColgando
                        )
                    {
                        gestorClase["ZonaDestino"].Visible = true;
                        gestorClase["ZonaDestino"].Visible = true;
                    }
                    else
                    {
                        gestorClase["ZonaDestino"].Visible = false;
                        gestorClase["ZonaDestino"].Visible = false;
                    }


                }

            }
            catch (Exception)
            {
                // Reached if Valor holds something other than a boxed int. ZonaDestino keeps
                // whatever visibility it had before.
                gestorClase["Progresivo"].Visible = false;
                gestorClase["Porcentaje"].Visible = false;
            }
        }

        /// <summary>
        /// Makes three passes over DispositivoOrigen: assigning the bus position, setting
        /// visibility for the terminal or other devices, and choosing the OrigenAccion event list.
        /// An id not listed in a pass leaves that pass's target unchanged. For example, NX0171 gets
        /// a bus position but keeps the current OrigenAccion list.
        /// </summary>
        private void ActualizarTipoDispositivoOrigen(GestorClase gestorClase)
        {
            // DispositivoOrigen ------------------------
            try
            {
                // A null Valor makes this unboxing cast throw, so the whole method falls through
                // to the catch block.
                if ((int)gestorClase["DispositivoOrigen"].Valor == ElementosTipo.IdNX0030)
                {
                    gestorClase["PosicionBusOrigen"].Valor = ElementosTipo.IdPosicionNX0030;
                }
                else if ((int)gestorClase["DispositivoOrigen"].Valor == ElementosTipo.IdNX0034)
                {
                    gestorClase["PosicionBusOrigen"].Valor = ElementosTipo.IdPosicionNX0034;
                }
                else if ((int)gestorClase["DispositivoOrigen"].Valor == ElementosTipo.IdNX0120)
                {
                    gestorClase["PosicionBusOrigen"].Valor = ElementosTipo.IdPosicionNX0120;
                }
                else if ((int)gestorClase["DispositivoOrigen"].Valor == ElementosTipo.IdNX0125)
                {
                    gestorClase["PosicionBusOrigen"].Valor = ElementosTipo.IdPosicionNX0125;
                }
                else if ((int)gestorClase["DispositivoOrigen"].Valor == ElementosTipo.IdNX0126)
                {
                    gestorClase["PosicionBusOrigen"].Valor = ElementosTipo.IdPosicionNX0126;
                }
                else if ((int)gestorClase["DispositivoOrigen"].Valor == ElementosTipo.IdNX0390)
                {
                    gestorClase["PosicionBusOrigen"].Valor = ElementosTipo.IdPosicionNX0390;
                }
                else if ((int)gestorClase["DispositivoOrigen"].Valor == ElementosTipo.IdNX0171)
                {
                    gestorClase["PosicionBusOrigen"].Valor = ElementosTipo.IdPosicionNX0171;
                }
                else if ((int)gestorClase["DispositivoOrigen"].Valor == ElementosTipo.IdNX0173)
                {
                    gestorClase["PosicionBusOrigen"].Valor = ElementosTipo.IdPosicionNX0173;
                }


                // The terminal needs neither a serial number nor a bus position, so both are
                // hidden. Every other device shows both.
                if ((int)gestorClase["DispositivoOrigen"].Valor == ElementosTipo.IdTerminal)
                {
                    gestorClase["NumeroSerieOrigen"].Visible = false;
                    gestorClase["PosicionBusOrigen"].Visible = false;
                }
                else
                {
                    gestorClase["NumeroSerieOrigen"].Visible = true;
                    gestorClase["PosicionBusOrigen"].Visible = true;
                }

                // OrigenAccion ------------------------
                if ((int)gestorClase["DispositivoOrigen"].Valor == ElementosTipo.IdTerminal)
                {
                    ((CampoCombo)gestorClase["OrigenAccion"]).DataSource = ElementosTipo.ListaEventosOrigenAccionTerminal;
                }
                else if ((int)gestorClase["DispositivoOrigen"].Valor == ElementosTipo.IdNX0030)
                {
                    ((CampoCombo)gestorClase["OrigenAccion"]).DataSource = ElementosTipo.ListaEventosOrigenAccionNX0030;
                }
                else if ((int)gestorClase["DispositivoOrigen"].Valor == ElementosTipo.IdNX0120)
                {
                    ((CampoCombo)gestorClase["OrigenAccion"]).DataSource = ElementosTipo.ListaEventosOrigenAccionNX0120;
                }
                else if ((int)gestorClase["DispositivoOrigen"].Valor == ElementosTipo.IdNX0125)
                {
                    ((CampoCombo)gestorClase["OrigenAccion"]).DataSource = ElementosTipo.ListaEventosOrigenAccionNX0125;
                }
                else if ((int)gestorClase["DispositivoOrigen"].Valor == ElementosTipo.IdNX0126)
                {
                    ((CampoCombo)gestorClase["OrigenAccion"]).DataSource = ElementosTipo.ListaEventosOrigenAccionNX0126;
                }
                else if ((int)gestorClase["DispositivoOrigen"].Valor == ElementosTipo.IdNX0390)
                {
                    ((CampoCombo)gestorClase["OrigenAccion"]).DataSource = ElementosTipo.ListaEventosOrigenAccionNX0390;
                }
                else if ((int)gestorClase["DispositivoOrigen"].Valor == ElementosTipo.IdNX0034)
                {
                    ((CampoCombo)gestorClase["OrigenAccion"]).DataSource = ElementosTipo.ListaEventosOrigenAccionNX0034;
                }
            }
            catch (Exception)
            {
                // On any failure, including a null or non-int device value, only the serial and
                // bus-position fields are hidden. The OrigenAccion list is left unchanged.
                gestorClase["NumeroSerieOrigen"].Visible = false;
                gestorClase["PosicionBusOrigen"].Visible = false;
            }
        }

        /// <summary>
        /// Two separate checks on OrigenAccion. The input range check controls Polaridad,
        /// TiempoRetraso and Supervisada, and the alarm/presence list controls ZonaOrigen.
        /// </summary>
        private void ActualizarOrigenAccion(GestorClase gestorClase)
        {
            try
            {
                // && binds tighter than ||, so this reads as "between IdEntradaOn1 and
                // IdEntradaOn12 inclusive" or "between IdEntradaOff1 and IdEntradaOff12
                // inclusive". For example, a value equal to IdEntradaOff1 shows the three input
                // fields.
                if ((int)gestorClase["OrigenAccion"].Valor >= ElementosTipo.IdEntradaOn1 &&
                    (int)gestorClase["OrigenAccion"].Valor <= ElementosTipo.IdEntradaOn12 ||
                    (int)gestorClase["OrigenAccion"].Valor >= ElementosTipo.IdEntradaOff1 &&
                    (int)gestorClase["OrigenAccion"].Valor <= ElementosTipo.IdEntradaOff12
                    )
                {
                    gestorClase["Polaridad"].Visible = true;
                    gestorClase["TiempoRetraso"].Visible = true;
                    gestorClase["Supervisada"].Visible = true;

                }
                else
                {
                    gestorClase["Polaridad"].Visible = false;
                    gestorClase["TiempoRetraso"].Visible = false;
                    gestorClase["Supervisada"].Visible = false;
                }


                  
                   //Otros eventos a los que hay que poner zonas
                if ((int)gestorClase["OrigenAccion"].Valor == ElementosTipo.IdAlarmaDisparada ||
                      (int)gestorClase["OrigenAccion"].Valor == ElementosTipo.IdAlarmaAtendida ||
                      (int)gestorClase["OrigenAccion"].Valor == ElementosTipo.IdAlarmaAceptada ||
                      (int)gestorClase["OrigenAccion"].Valor == ElementosTipo.IdInicioPresenciaEnfermera ||
                      (int)gestorClase["OrigenAccion"].Valor == ElementosTipo.IdInicioPresenciaMedico ||
                      (int)gestorClase["OrigenAccion"].Valor == ElementosTipo.IdInicioPresenciaLimpieza ||
                       (int)gestorClase["OrigenAccion"].Valor == ElementosTipo.IdFinPresenciaEnfermera ||
                       (int)gestorClase["OrigenAccion"].Valor == ElementosTipo.IdFinPresenciaMedico ||
                       (int)gestorClase["OrigenAccion"].Valor == ElementosTipo.IdFinPresenciaLimpieza
                   )
                    {
                        gestorClase["ZonaOrigen"].Visible = true;
                   
                  
                    }
                else
                {
                    
                    gestorClase["ZonaOrigen"].Visible = false;
                  
               

                }


            }
            catch (Exception)
            {
                // A null or non-int OrigenAccion hides all four dependent fields.
                gestorClase["Polaridad"].Visible = false;
                gestorClase["TiempoRetraso"].Visible = false;
                gestorClase["Supervisada"].Visible = false;
                gestorClase["ZonaOrigen"].Visible = false;
            }
        }

        /// <summary>
        /// Follows the same three-pass shape as the origin version: bus position, then visibility,
        /// then the DestinoAccion list. NX0171 and NX0173 here have both a position and a list of
        /// their own.
        /// </summary>
        private void ActualizarTipoDispositivoDestino(GestorClase gestorClase)
        {
            // DispositivoDestino ------------------------
            try
            {
                // As on the origin side, a null Valor throws on this first cast and the catch
                // block runs.
                if ((int)gestorClase["DispositivoDestino"].Valor == ElementosTipo.IdNX0030)
                {
                    gestorClase["PosicionBusDestino"].Valor = ElementosTipo.IdPosicionNX0030;
                }
                else if ((int)gestorClase["DispositivoDestino"].Valor == ElementosTipo.IdNX0034)
                {
                    gestorClase["PosicionBusDestino"].Valor = ElementosTipo.IdPosicionNX0034;
                }
                else if ((int)gestorClase["DispositivoDestino"].Valor == ElementosTipo.IdNX0120)
                {
                    gestorClase["PosicionBusDestino"].Valor = ElementosTipo.IdPosicionNX0120;
                }
                else if ((int)gestorClase["DispositivoDestino"].Valor == ElementosTipo.IdNX0125)
                {
                    gestorClase["PosicionBusDestino"].Valor = ElementosTipo.IdPosicionNX0125;
                }
                else if ((int)gestorClase["DispositivoDestino"].Valor == ElementosTipo.IdNX0126)
                {
                    gestorClase["PosicionBusDestino"].Valor = ElementosTipo.IdPosicionNX0126;
                }
                else if ((int)gestorClase["DispositivoDestino"].Valor == ElementosTipo.IdNX0390)
                {
                    gestorClase["PosicionBusDestino"].Valor = ElementosTipo.IdPosicionNX0390;
                }
                else if ((int)gestorClase["DispositivoDestino"].Valor == ElementosTipo.IdNX0171)
                {
                    gestorClase["PosicionBusDestino"].Valor = ElementosTipo.IdPosicionNX0171;
                }
                else if ((int)gestorClase["DispositivoDestino"].Valor == ElementosTipo.IdNX0173)
                {
                    gestorClase["PosicionBusDestino"].Valor = ElementosTipo.IdPosicionNX0173;
                }

                // Everything below this test sits in the non-null branch, so each cast there works
                // on a present value.
                if (gestorClase["DispositivoDestino"].Valor == null)
                {
                    gestorClase["PosicionBusDestino"].Visible = false;
                    gestorClase["DestinoAccion"].Visible = false;
                }
                else
                {
                    // The terminal hides both the bus position and the serial number. NX0171 shows
                    // both. Other devices show only the bus position.
                    if ((int)gestorClase["DispositivoDestino"].Valor == ElementosTipo.IdTerminal)
                    {
                        gestorClase["PosicionBusDestino"].Visible = false;
                        gestorClase["NumeroSerieDestino"].Visible = false;
                    }
                    else if ((int)gestorClase["DispositivoDestino"].Valor == ElementosTipo.IdNX0171)
                    {
                        //Es un NX-0171, tiene soporte de zumbador con puntero y debe mostrar los campos NumeroSerie y PosicionBusDestino
                        gestorClase["PosicionBusDestino"].Visible = true;
                        gestorClase["NumeroSerieDestino"].Visible = true;
                    }
                    else
                    {
                        gestorClase["PosicionBusDestino"].Visible = true;
                    }

                    // DestinoAccion ------------------------
                    if ((int)gestorClase["DispositivoDestino"].Valor == ElementosTipo.IdTerminal)
                    {
                        ((CampoCombo)gestorClase["DestinoAccion"]).DataSource = ElementosTipo.ListaDestinoAccionTerminal;

                    }
                    else if ((int)gestorClase["DispositivoDestino"].Valor == ElementosTipo.IdNX0390)
                    {
                        ((CampoCombo)gestorClase["DestinoAccion"]).DataSource = ElementosTipo.ListaDestinoAccionNX0390;
                    }
                    else if ((int)gestorClase["DispositivoDestino"].Valor == ElementosTipo.IdNX0034)
                    {
                        ((CampoCombo)gestorClase["DestinoAccion"]).DataSource = ElementosTipo.ListaDestinoAccionNX0034;
                    }
                    else if ((int)gestorClase["DispositivoDestino"].Valor == ElementosTipo.IdNX0030)
                    {
                        ((CampoCombo)gestorClase["DestinoAccion"]).DataSource = ElementosTipo.ListaDestinoAccionNX0030;
                    }
                    else if ((int)gestorClase["DispositivoDestino"].Valor == ElementosTipo.IdNX0171)
                    {
                        ((CampoCombo)gestorClase["DestinoAccion"]).DataSource = ElementosTipo.ListaDestinoAccionNX0171;
                    }
                    else if ((int)gestorClase["DispositivoDestino"].Valor == ElementosTipo.IdNX0173)
                    {
                        ((CampoCombo)gestorClase["DestinoAccion"]).DataSource = ElementosTipo.ListaDestinoAccionNX0173;
                    }
                    else if ((int)gestorClase["DispositivoDestino"].Valor == ElementosTipo.IdNX0125)
                    {
                        ((CampoCombo)gestorClase["DestinoAccion"]).DataSource = ElementosTipo.ListaDestinoAccionNX0125;
                    }
                    else    if ((int)gestorClase["DispositivoDestino"].Valor == ElementosTipo.IdNX0126)
                    {
                        ((CampoCombo)gestorClase["DestinoAccion"]).DataSource = ElementosTipo.ListaDestinoAccionNX0126;
                    }
                }
            }
            catch (Exception)
            {
                // Only the destination bus position is hidden on failure; DestinoAccion and
                // NumeroSerieDestino keep their state.
                gestorClase["PosicionBusDestino"].Visible = false;
            }
        }

        /// <summary>
        /// InfinitosPulsos, TiempoON and TiempoOFF are visible only for IdPulsos. NumPulsos is then
        /// the inverse of the InfinitosPulsos value. For example, Accion = IdPulsos with
        /// InfinitosPulsos = true shows the three fields and hides NumPulsos.
        /// </summary>
        private void ActualizarInfinitosPulsos(GestorClase gestorClase)
        {
            try
            {
                // A null Accion makes this unboxing throw, which sends control to the catch block.
                int accion = (int)gestorClase["Accion"].Valor;
                gestorClase["InfinitosPulsos"].Visible = ((int)gestorClase["Accion"].Valor == ElementosTipo.IdPulsos);

                gestorClase["TiempoON"].Visible = ((int)gestorClase["Accion"].Valor == ElementosTipo.IdPulsos);
                gestorClase["TiempoOFF"].Visible = ((int)gestorClase["Accion"].Valor == ElementosTipo.IdPulsos);

                // This depends on the visibility just set above, so that line must stay before
                // this check.
                if (gestorClase["InfinitosPulsos"].Visible)
                {
                    // The cast to bool requires InfinitosPulsos to hold a boxed bool; anything
                    // else throws into the catch block.
                    gestorClase["NumPulsos"].Visible = !(bool)gestorClase["InfinitosPulsos"].Valor;
                }
                else
                {
                    // The InfinitosPulsos field is hidden only when Accion is not IdPulsos, so
                    // this always evaluates to false here.
                    gestorClase["NumPulsos"].Visible = ((int)gestorClase["Accion"].Valor == ElementosTipo.IdPulsos);
                }
            }
            catch (Exception)
            {
                // NumPulsos is not touched here and keeps its previous visibility.
                gestorClase["InfinitosPulsos"].Visible = false;
                gestorClase["TiempoON"].Visible = false;
                gestorClase["TiempoOFF"].Visible = false;
            }
        }

        /// <summary>
        /// There is no try block here. A null Accion is handled explicitly, but a non-int value
        /// would make the casts throw to the caller.
        /// </summary>
        private void ActualizarTipoAccion(GestorClase gestorClase)
        {
            if (gestorClase["Accion"].Valor == null)
            {
                gestorClase["NumPulsos"].Visible = false;
                gestorClase["TiempoON"].Visible = false;
                gestorClase["TiempoOFF"].Visible = false;
                gestorClase["InfinitosPulsos"].Visible = false;
            }
            else
            {
                // Each pulse field is shown only for IdPulsos; InfinitosPulsos does not affect
                // NumPulsos in this method.
                gestorClase["NumPulsos"].Visible = ((int)gestorClase["Accion"].Valor == ElementosTipo.IdPulsos);
                gestorClase["TiempoON"].Visible = ((int)gestorClase["Accion"].Valor == ElementosTipo.IdPulsos);
                gestorClase["TiempoOFF"].Visible = ((int)gestorClase["Accion"].Valor == ElementosTipo.IdPulsos);
                gestorClase["InfinitosPulsos"].Visible = ((int)gestorClase["Accion"].Valor == ElementosTipo.IdPulsos);
            }
  
        }

        /// <summary>
        /// Sets the starting state: the terminal at both ends, the permute action, zeroed pulse
        /// settings, no endless pulses, and Polaridad and ZonaOrigen set to 1. The first two
        /// assignments are overwritten by the IdTerminal assignments that follow.
        /// </summary>
        public GeneradorAccion()
        {
            DispositivoOrigen = 1;
            DispositivoDestino = 1;
            DispositivoOrigen = ElementosTipo.IdTerminal;
            DispositivoDestino = ElementosTipo.IdTerminal;
            Accion = ElementosTipo.IdPermutar;
            NumPulsos = 0;
            TiempoOFF = 0;
            TiempoON = 0;
            InfinitosPulsos = false;
            Polaridad = 1;
            ZonaOrigen = 1;

            
        }

      

        /// <summary>
        /// Evento que se produce cuando el GestorClase ha leido todas las propiedades del recurso XML
        /// </summary>
        /// <param name="gestorClase">El gestor que ha leido las properties</param>
        public virtual void PostLayoutGestorClase(GestorClase gestorClase)
        {
            // Each block runs only when the manager has a field of that name. Inside a block the
            // order is: fill the list, set a value, subscribe the handler, then run the Actualizar
            // method once, so the dependent fields match the starting value. An exception in any
            // block skips all the blocks after it, because the empty catch ends the method.
            try
            {
                // The origin device is set up before OrigenAccion. Running
                // ActualizarTipoDispositivoOrigen here already picks the terminal event list,
                // which the next block then assigns explicitly.
                if (gestorClase["DispositivoOrigen"] != null)
                {
                    ((CampoCombo)gestorClase["DispositivoOrigen"]).DataSource = ElementosTipo.ListaTiposDispositivosOrigenAccion;
                    gestorClase["DispositivoOrigen"].Valor = ElementosTipo.IdTerminal;
                    // The subscription is added after the starting value is set, so from here on
                    // each user change re-runs ActualizarTipoDispositivoOrigen.
                    gestorClase["DispositivoOrigen"].ValorCambiado += new GestorClase.Delegate_ValorCambiado(OnCambiadoTipoDispositivoOrigen);
                    ActualizarTipoDispositivoOrigen(gestorClase);
                }
                if (gestorClase["OrigenAccion"] != null)
                {
                    ((CampoCombo)gestorClase["OrigenAccion"]).DataSource = ElementosTipo.ListaEventosOrigenAccionTerminal;
                    // Zero is the starting event. ActualizarOrigenAccion then hides or shows the
                    // input and zone fields for that value.
                    gestorClase["OrigenAccion"].Valor = 0;
                    gestorClase["OrigenAccion"].ValorCambiado += new GestorClase.Delegate_ValorCambiado(OnCambiadoOrigenAccion);
                    ActualizarOrigenAccion(gestorClase);
                }
                // The destination device starts as the terminal, which picks
                // ListaDestinoAccionTerminal for DestinoAccion before that field's own block runs.
                if (gestorClase["DispositivoDestino"] != null)
                {
                    ((CampoCombo)gestorClase["DispositivoDestino"]).DataSource = ElementosTipo.ListaTiposDispositivosDestinoAccion;
                    gestorClase["DispositivoDestino"].Valor = ElementosTipo.IdTerminal;
                    gestorClase["DispositivoDestino"].ValorCambiado += new GestorClase.Delegate_ValorCambiado(OnCambiadoTipoDispositivoDestino);
                    ActualizarTipoDispositivoDestino(gestorClase);
                }
                // Accion gets its handler and initial visibility here, but its ListaAcciones list
                // is only assigned further down.
                if (gestorClase["Accion"] != null)
                {
                    gestorClase["Accion"].ValorCambiado += new GestorClase.Delegate_ValorCambiado(OnCambiadoTipoAccion);
                    ActualizarTipoAccion(gestorClase);
                }
                // Runs after the Accion block, so for IdPulsos it can hide NumPulsos that
                // ActualizarTipoAccion has just shown.
                if (gestorClase["InfinitosPulsos"] != null)
                {
                    gestorClase["InfinitosPulsos"].ValorCambiado += new GestorClase.Delegate_ValorCambiado(OnCambiadoInfinitosPulsos);
                    ActualizarInfinitosPulsos(gestorClase);
                }
                // Handled after DispositivoDestino, so DestinoAccion already has the list chosen
                // for the terminal when its visibility rules first run.
                if (gestorClase["DestinoAccion"] != null)
                {
                    gestorClase["DestinoAccion"].ValorCambiado += new GestorClase.Delegate_ValorCambiado(OnCambiadoDestinoAccion);
                    ActualizarDestinoAccion(gestorClase);
                }

                // The remaining blocks only fill static lists. They are reached only if every
                // block above ran without throwing.
                if (gestorClase["Porcentaje"] != null)
                {
                    ((CampoCombo)gestorClase["Porcentaje"]).DataSource = ElementosTipo.ListaPorcentajes;
                   
                 }
                if (gestorClase["Polaridad"] != null)
                {
                    ((CampoCombo)gestorClase["Polaridad"]).DataSource = ElementosTipo.ListaPolaridades;
                }

                // Both the origin and destination zone combos share ElementosTipo.ListaZonas.
                if (gestorClase["ZonaOrigen"] != null)
                {
                    ((CampoCombo)gestorClase["ZonaOrigen"]).DataSource = ElementosTipo.ListaZonas;
                }
                
                if (gestorClase["ZonaDestino"] != null)
                {
                    ((CampoCombo)gestorClase["ZonaDestino"]).DataSource = ElementosTipo.ListaZonas;
                }
                if (gestorClase["Accion"] != null)
                {
                    ((CampoCombo)gestorClase["Accion"]).DataSource = ElementosTipo.ListaAcciones;
                }

                // Both bus-position combos use ElementosTipo.ListaPosicionesBus, so the ids
                // assigned by the two device Actualizar methods are looked up in this list.
                if (gestorClase["PosicionBusOrigen"] != null)
                {
                    ((CampoCombo)gestorClase["PosicionBusOrigen"]).DataSource = ElementosTipo.ListaPosicionesBus;
                }
                if (gestorClase["PosicionBusDestino"] != null)
                {
                    ((CampoCombo)gestorClase["PosicionBusDestino"]).DataSource = ElementosTipo.ListaPosicionesBus;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The override has an empty body, so this class adds no validation of its own.
        /// </summary>
        internal override void Validar()
        {
            
        }

        /// <summary>
        /// The body is empty, so no combination of resources, configuration or zone is rejected
        /// here.
        /// </summary>
        public override void EsCompatibleConRecurso(BD.REC_Recurso recurso_actual, BD.REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, BD.PLA_Zona zona_actual, BD.REC_Recurso recursoPadre_Actual)
        {
        }
    }
}

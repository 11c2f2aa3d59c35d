/*
 * Holds the settings of one bus terminal resource and turns them into numbered ParConfig entries
 * in a shared configuration list. The constructor builds the two combo option lists and sets the
 * defaults. The attributed properties are what the property grid shows, groups and limits.
 * GetConfiguracion first hands the list to DispositivoBus. It then writes or updates three
 * parameters whose IDs are offset by the bus position, and finally calls GetConfiguracionTextos to
 * place the three red-button texts in the 30000, 31000 and 32000 ranges.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using BD;
using Protocolo.Configuracion;
using PelveBex;
using System.Xml.Serialization;
using static PelveBex.GestorClase;

namespace BellaTix.ConfiguracionRecursosXML
{
    public class NewNX0389 : ConfiguracionRecursoXML
    {
        /// <summary>
        /// Built once by the constructor with 16 entries and exposed only as a copy through
        /// Datasource_Zona.
        /// </summary>
        List<ParCombo> _Zonas;

        /// <summary>
        /// Its Posicion is added to every parameter ID written by GetConfiguracion and also sets
        /// the hex prefix of the text entries; the constructor sets it to 16.
        /// </summary>
        [Category("0001DispositivoBus")]
        [Programable]
        public NewDispositivoBus DispositivoBus
        {
            get;
            set;
        }

        [XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> Datasource_Zona
        {
            get
            {
                // ToList returns a new list on each read, so callers cannot change the zone
                // options held in _Zonas.
                return _Zonas.ToList();
            }
        }
        /// <summary>
        /// Holds the Valor of the chosen combo entry, 0 to 15, one less than the number in its
        /// label, and is written unchanged as parameter 1500 + position.
        /// </summary>
        [Category("0005Alarmas")]
        [Programable]
        [Combo("Datasource_Zona", "Texto", "Valor")]
        public int Zona
        {
            get;
            set;
        }

        /// <summary>
        /// PostLayoutGestorClase sets Tamano to 40, 20 and 8 for the long, medium and short texts,
        /// and GetConfiguracionTextos writes them at one shared offset in the 30000, 31000 and
        /// 32000 ranges.
        /// </summary>
        [Category("0005Alarmas")]
        public string AlarmaBotonRojoTextoLargo
        {
            get;
            set;
        }
        [Category("0005Alarmas")]
        public string AlarmaBotonRojoTextoMedio
        {
            get;
            set;
        }
        [Category("0005Alarmas")]
        public string AlarmaBotonRojoTextoCorto
        {
            get;
            set;
        }

        /// <summary>
        /// This flag and the next four are added into one number for parameter 1350 + position,
        /// with weights 2, 4, 8, 64 and 128 in that order; 1, 16 and 32 are never added here.
        /// </summary>
        [Category("0010General")]
        [Programable]
        public bool SoloPresenciaConTarjeta
        {
            get;
            set;
        }

        [Category("0010General")]
        [Programable]
        public bool AlarmasSinAudio
        {
            get;
            set;
        }

        [Category("0010General")]
        [Programable]
        public bool BotonVerdeAtiendeTodasZonas
        {
            get;
            set;
        }

        [Category("0010General")]
        [Programable]
        public bool MostrarAlarmasTereasOtrasZonas
        {
            get;
            set;
        }

        [Category("0010General")]
        [Programable]
        public bool EnviarInformacionLlamadas
        {
            get;
            set;
        }

        /// <summary>
        /// Browsable(false) hides it from the property grid, but it is still exported, as entry 1
        /// of parameter 3000 + position, with the constructor default true unless set in code.
        /// </summary>
        [Category("0020ConfiguracionInterna")]
        [Programable]
        [Browsable(false)]
        public bool HabilitarMenuAlarmas
        {
            get;
            set;
        }
        [Category("0020ConfiguracionInterna")]
        [Programable]
        [Browsable(false)]
        public bool HabilitarMenuPresencias
        {
            get;
            set;
        }
        [Category("0020ConfiguracionInterna")]
        [Programable]
        [Browsable(false)]
        public bool HabilitarMenuTareas
        {
            get;
            set;
        }
        [Category("0020ConfiguracionInterna")]
        [Programable]
        public bool HabilitarMenuTelefonia
        {
            get;
            set;
        }
        [Category("0020ConfiguracionInterna")]
        [Programable]
        public bool HabilitarMenuMulticast
        {
            get;
            set;
        }

        [Category("0020ConfiguracionInterna")]
        [Programable]
        [Browsable(false)]
        public bool SolicitarIdentificacionInicio
        {
            get;
            set;
        }

        /// <summary>
        /// The Min and Max attributes bound it to 0..65535; it is exported as decimal text in entry
        /// 6, and the next two timers go in entries 7 and 8.
        /// </summary>
        [Category("0020ConfiguracionInterna")]
        [Min(0)]
        [Max(65535)]
        public int TiempoInactividadPasoMenuPrincipal
        {
            get;
            set;
        }

        [Category("0020ConfiguracionInterna")]
        [Min(0)]
        [Max(65535)]
        public int TiempoInactividadPasoSalvapantallas
        {
            get;
            set;
        }

        [Category("0020ConfiguracionInterna")]
        [Min(0)]
        [Max(65535)]
        public int TiempoInactividadApagarPantalla
        {
            get;
            set;
        }

        [Category("0020ConfiguracionInterna")]
        [Programable]
        public bool DeshabilitarLectorRFID
        {
            get;
            set;
        }

        /// <summary>
        /// The Min and Max attributes bound it to 0..10; it is exported as entry 10, and the
        /// constructor default is 6.
        /// </summary>
        [Category("0020ConfiguracionInterna")]
        [Min(0)]
        [Max(10)]
        public int LuminosidadPantalla
        {
            get;
            set;
        }

        [Category("0020ConfiguracionInterna")]
        [Programable]
        [Browsable(false)]
        public bool HabilitarBotonAlarmaEnMenuPrincipal
        {
            get;
            set;
        }
        [Category("0020ConfiguracionInterna")]
        [Programable]
        [Browsable(false)]
        public bool HabilitarBotonPresenciaEnfermeraEnMenuPrincipal
        {
            get;
            set;
        }
        [Category("0020ConfiguracionInterna")]
        [Programable]
        [Browsable(false)]

        public bool HabilitarBotonPresenciaMedicoEnMenuPrincipal
        {
            get;
            set;
        }
        [Category("0020ConfiguracionInterna")]
        [Programable]
        [Browsable(false)]
        public bool PermitirAceptarAlarmasMenuAlarmas
        {
            get;
            set;
        }
        [Category("0020ConfiguracionInterna")]
        [Programable]
        [Browsable(false)]
        public bool PermitirAtenderAlarmasMenuAlarmas
        {
            get;
            set;
        }
        [Category("0020ConfiguracionInterna")]
        [Programable]
        [Browsable(false)]
        public bool PermitirCodificarAlarmasMenuAlarmas
        {
            get;
            set;
        }
        [Category("0020ConfiguracionInterna")]
        [Programable]
        [Browsable(false)]
        public bool PermitirCodificarTareasMenuAlarmas
        {
            get;
            set;
        }

        /// <summary>
        /// Exported as entry 18 of parameter 3000 + position, as 1 when true.
        /// </summary>
        [Category("0020ConfiguracionInterna")]
        [Programable]
        public bool DeshabilitarBuzzerNotificacion
        {
            get;
            set;
        }

        /// <summary>
        /// Exported as entry 22, the first one written after the numbering jumps past 20 and 21.
        /// </summary>
        [Category("0020ConfiguracionInterna")]
        [Programable]
        public bool NoRequerirIdentificacionCambioUsuario
        {
            get;
            set;
        }

        /// <summary>
        /// Options for the three int menu-button settings below: values 0 to 4 in the order the
        /// constructor adds them.
        /// </summary>
        List<ParCombo> _HabilitarBoton;
        [XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> Datasource_HabilitarBoton
        {
            get
            {
                return _HabilitarBoton.ToList();
            }
        }

        /// <summary>
        /// Stores a value from 0 to 4 from Datasource_HabilitarBoton and is exported as entry 23.
        /// The bool HabilitarBotonAlarmaEnMenuPrincipal is separate and is still exported as entry
        /// 11.
        /// </summary>
        [Category("0020ConfiguracionInterna")]
        [Programable]
        [Combo("Datasource_HabilitarBoton", "Texto", "Valor")]
        public int HabilitarBotonAlarmaMenuPrincipal
        {
            get;
            set;
        }
        [Category("0020ConfiguracionInterna")]
        [Programable]
        [Combo("Datasource_HabilitarBoton", "Texto", "Valor")]
        public int HabilitarBotonPresenciaMenuPrincipal
        {
            get;
            set;
        }

        [Category("0020ConfiguracionInterna")]
        [Programable]
        [Combo("Datasource_HabilitarBoton", "Texto", "Valor")]
        public int HabilitarBotonMedicoMenuPrincipal
        {
            get;
            set;
        }
        internal override void Validar()
        {
        }

        /// <summary>
        /// Passes all arguments to NewValidador.Validar, plus the parent ID read from otroRecurso,
        /// so otroRecurso must not be null.
        /// </summary>
        public override void EsCompatibleConRecurso(REC_Recurso recurso, REC_Recurso otroRecurso, ConfiguracionRecursoXML configOtroRecurso, PLA_Zona zonaRecurso, REC_Recurso padreRecurso)
        {
            NewValidador.Validar(recurso, this, padreRecurso, otroRecurso, configOtroRecurso
                , otroRecurso.IDRecursoPadreREC_Recurso);

        }


        public NewNX0389()
            : base()
        {
            this.DispositivoBus = new NewDispositivoBus();
            // With Posicion 16, GetConfiguracion writes parameters 1366, 1516 and 3016, and the
            // text prefix is "1F00".
            DispositivoBus.Posicion = 16;
            _Zonas = new List<ParCombo>();
            // Entry i gets value i and a label formatted with i + 1, so value 0 shows as zone 1
            // and value 15 as zone 16.
            for (var i = 0; i < 16; i++)
            {
                ParCombo p = new ParCombo(string.Format(RecursosGestorClase.Zona0, i + 1), i);
                this._Zonas.Add(p);
            }

            // Each brace block gives its own scope, so the local p can be declared again; the
            // values 0 to 4 follow the order of the Add calls.
            _HabilitarBoton = new List<ParCombo>();
            {
                ParCombo p = new ParCombo("Nunca", 0);
                this._HabilitarBoton.Add(p);
            }
            {
                ParCombo p = new ParCombo("Siempre", 1);
                this._HabilitarBoton.Add(p);
            }
            {
                ParCombo p = new ParCombo("Si hay alarmas", 2);
                this._HabilitarBoton.Add(p);
            }
            {
                ParCombo p = new ParCombo("Si hay presencias", 3);
                this._HabilitarBoton.Add(p);
            }
            {
                ParCombo p = new ParCombo("Si alarmas/presencias", 4);
                this._HabilitarBoton.Add(p);
            }

            // All three red-button texts start as the same five-character word, which fits even
            // the 8-character short field.
            this.AlarmaBotonRojoTextoCorto = "Botón";
            this.AlarmaBotonRojoTextoMedio = "Botón";
            this.AlarmaBotonRojoTextoLargo = "Botón";
            this.DeshabilitarBuzzerNotificacion = false;

            this.Zona = 0;
            this.BotonVerdeAtiendeTodasZonas = true;
            this.MostrarAlarmasTereasOtrasZonas = true;
            this.EnviarInformacionLlamadas = true;
            this.HabilitarMenuAlarmas = true;
            this.HabilitarMenuTareas = true;
            this.HabilitarMenuTelefonia = true;
            this.HabilitarMenuMulticast = true;
            this.SolicitarIdentificacionInicio = true;
            // These defaults are the values the export writes when nothing else is set: 120, 120,
            // 90 and brightness 6.
            this.TiempoInactividadApagarPantalla = 120;
            this.TiempoInactividadPasoSalvapantallas = 120;
            this.TiempoInactividadPasoMenuPrincipal = 90;
            this.LuminosidadPantalla = 6;
            this.HabilitarBotonAlarmaEnMenuPrincipal = true;
            this.HabilitarBotonPresenciaEnfermeraEnMenuPrincipal = true;
            this.HabilitarBotonPresenciaMedicoEnMenuPrincipal = true;
            this.PermitirAceptarAlarmasMenuAlarmas = true;
            this.PermitirAtenderAlarmasMenuAlarmas = true;
            this.PermitirCodificarAlarmasMenuAlarmas = true;
            this.PermitirCodificarTareasMenuAlarmas = true;
            this.NoRequerirIdentificacionCambioUsuario = false;

            // The default 1 selects the second option of Datasource_HabilitarBoton.
            this.HabilitarBotonAlarmaMenuPrincipal = 1;
            this.HabilitarBotonPresenciaMenuPrincipal = 1;
            this.HabilitarBotonMedicoMenuPrincipal = 1;

            this.HabilitarMenuPresencias = true;

            
        }

        /// <summary>
        /// The indexer looks up a field by property name, and the null checks skip names it does
        /// not return. Each cast expects that field to be a CampoTexto, whose Tamano is then set to
        /// 40, 20 or 8.
        /// </summary>
        public void PostLayoutGestorClase(PelveBex.GestorClase gc)
        {
            if (gc["AlarmaBotonRojoTextoLargo"] != null)
            {
                ((PelveBex.GestorClase.CampoTexto)gc["AlarmaBotonRojoTextoLargo"]).Tamano = 40;
            }
            if (gc["AlarmaBotonRojoTextoMedio"] != null)
            {
                ((PelveBex.GestorClase.CampoTexto)gc["AlarmaBotonRojoTextoMedio"]).Tamano = 20;
            }
            if (gc["AlarmaBotonRojoTextoCorto"] != null)
            {
                ((PelveBex.GestorClase.CampoTexto)gc["AlarmaBotonRojoTextoCorto"]).Tamano = 8;
            }

        }

        /// <summary>
        /// Changes the caller's list in place. DispositivoBus gets the list first, then this method
        /// writes or updates its own three parameters and the text entries.
        /// </summary>
        public void GetConfiguracion(List<ParConfig> configuracion)
        {
            
            this.DispositivoBus.ReiniciarConfiguracion(configuracion);

            // A missing ID is added with "0" and then overwritten at once, so the parameter
            // appears only once however often this method runs.
            int idParametroConfiguracion = 1350 + DispositivoBus.Posicion;
            var par = configuracion.FirstOrDefault(x => x.IDParametro == idParametroConfiguracion);

            if (par == null)
            {
                configuracion.Add(par = new ParConfig(idParametroConfiguracion, "0"));
            }

            // With the constructor defaults, only BotonVerdeAtiendeTodasZonas,
            // MostrarAlarmasTereasOtrasZonas and EnviarInformacionLlamadas are set, giving 8 + 64
            // + 128 = 200, stored as "200".
            par.Valor = ((SoloPresenciaConTarjeta ? 2 : 0) + (AlarmasSinAudio ? 4 : 0) + (BotonVerdeAtiendeTodasZonas ? 8 : 0) 
                + (MostrarAlarmasTereasOtrasZonas ? 64 : 0)
                + (EnviarInformacionLlamadas ? 128 : 0)) 
                .ToString();

            idParametroConfiguracion = 1500 + DispositivoBus.Posicion;
            var par2 = configuracion.FirstOrDefault(x => x.IDParametro == idParametroConfiguracion);

            if (par2 == null)
            {
                configuracion.Add(par2 = new ParConfig(idParametroConfiguracion, "0"));
            }
            par2.Valor = Zona.ToString();


            idParametroConfiguracion = 3000 + DispositivoBus.Posicion;
            var par3 = configuracion.FirstOrDefault(x => x.IDParametro == idParametroConfiguracion);

            if (par3 == null)
            {
                configuracion.Add(par3 = new ParConfig(idParametroConfiguracion, "0"));
            }
            // Builds a string of "number,value;" pairs. The first line assigns with = and so drops
            // any earlier value; the rest append. With defaults it starts
            // "1,1;2,1;3,1;4,1;5,1;6,90;7,120;8,120;9,0;10,6;".
            int param = 1;
            // param++ writes the current number and then moves to the next, so entries come out
            // numbered 1 to 19 in the order of these lines.
            par3.Valor = param++ + "," + (HabilitarMenuAlarmas ? "1" : "0") + ";";
            par3.Valor += param++ + "," + (HabilitarMenuTareas ? "1" : "0") + ";";
            par3.Valor += param++ + "," + (HabilitarMenuTelefonia ? "1" : "0") + ";";
            par3.Valor += param++ + "," + (HabilitarMenuMulticast ? "1" : "0") + ";";
            par3.Valor += param++ + "," + (SolicitarIdentificacionInicio ? "1" : "0") + ";";
            par3.Valor += param++ + "," + TiempoInactividadPasoMenuPrincipal.ToString() + ";";
            par3.Valor += param++ + "," + TiempoInactividadPasoSalvapantallas.ToString() + ";";
            par3.Valor += param++ + "," + TiempoInactividadApagarPantalla.ToString() + ";";
            par3.Valor += param++ + "," + (DeshabilitarLectorRFID ? "1" : "0") + ";";
            par3.Valor += param++ + "," + LuminosidadPantalla.ToString() + ";";
            par3.Valor += param++ + "," + (HabilitarBotonAlarmaEnMenuPrincipal ? "1" : "0") + ";";
            par3.Valor += param++ + "," + (HabilitarBotonPresenciaEnfermeraEnMenuPrincipal ? "1" : "0") + ";";
            par3.Valor += param++ + "," + (HabilitarBotonPresenciaMedicoEnMenuPrincipal ? "1" : "0") + ";";
            par3.Valor += param++ + "," + (PermitirAceptarAlarmasMenuAlarmas ? "1" : "0") + ";";
            par3.Valor += param++ + "," + (PermitirAtenderAlarmasMenuAlarmas ? "1" : "0") + ";";
            par3.Valor += param++ + "," + (PermitirCodificarAlarmasMenuAlarmas ? "1" : "0") + ";";
            par3.Valor += param++ + "," + (PermitirCodificarTareasMenuAlarmas ? "1" : "0") + ";";
            par3.Valor += param++ + "," + (DeshabilitarBuzzerNotificacion ? "1" : "0") + ";";
            par3.Valor += param++ + "," + (HabilitarMenuPresencias ? "1" : "0") + ";";
            // Numbering jumps from 19 to 22, so no entries 20 or 21 are written; the last four
            // entries are 22 to 25.
            param = 22;
            par3.Valor += param++ + "," + (NoRequerirIdentificacionCambioUsuario ? "1" : "0") + ";";
            par3.Valor += param++ + "," + HabilitarBotonAlarmaMenuPrincipal + ";";
            par3.Valor += param++ + "," + HabilitarBotonPresenciaMenuPrincipal + ";";
            par3.Valor += param++ + "," + HabilitarBotonMedicoMenuPrincipal + ";";

            // Text entries use the same bus position, so their prefix matches this terminal.
            GetConfiguracionTextos(DispositivoBus.Posicion, configuracion);
        }


        /// <summary>
        /// Places the long, medium and short texts at one offset in the three ranges, each value
        /// being the terminal prefix followed by the text.
        /// </summary>
        public void GetConfiguracionTextos(int posicionBus, List<Protocolo.Configuracion.ParConfig> configuracion)
        {
            // Returns only when all three texts are empty; if any one has text, all three entries
            // are written, and an empty text leaves just the prefix.
            if (string.IsNullOrEmpty(AlarmaBotonRojoTextoLargo) && string.IsNullOrEmpty(AlarmaBotonRojoTextoMedio) && string.IsNullOrEmpty(AlarmaBotonRojoTextoCorto))
            {
                return;
            }
            //Buscar el primer parámetro de configuración libre entre el 30000 y el 31000
            // A slot already holding this terminal's own long text counts as free, so texts
            // exported again are replaced.
            int contador = 30000;
            string valor;
            while (contador < 31000)
            {
                // Prefix example: position 16 gives 16 + 16 - 1 = 31, which is "1F" in two-digit
                // upper-case hex, plus "00", so "1F00"; position 1 gives "1000".
                var existe = configuracion.FirstOrDefault(x => x.IDParametro == contador && !x.Valor.StartsWith((16 + posicionBus - 1).ToString("X2") + "00"));
                if (existe == null)
                {
                    break;
                }
                contador++;
            }
            // This offset is shared by the three ranges, so the medium and short texts sit exactly
            // 1000 and 2000 above the long one.
            int idParametro = contador;

            valor = string.Format("{0}", (16 + posicionBus - 1).ToString("X2") + "00" + AlarmaBotonRojoTextoLargo);
            // The search has already made sure this ID is empty or holds only this terminal's
            // prefix, so the removal drops only this terminal's old long text.
            configuracion.RemoveAll(x => x.IDParametro == idParametro);
            ParConfig par = new ParConfig(idParametro, valor);
            configuracion.Add(par);


            // Only the long range was searched, so this medium-text ID and the short-text ID below
            // are used as they are. Any entry already there is removed whatever its prefix, e.g.
            // offset 30000 writes 31000 and 32000.
            idParametro = contador + 1000;

            valor = string.Format("{0}", (16 + posicionBus - 1).ToString("X2") + "00" + AlarmaBotonRojoTextoMedio);
            configuracion.RemoveAll(x => x.IDParametro == idParametro);
            par = new ParConfig(idParametro, valor);
            configuracion.Add(par);

            idParametro = contador + 2000;

            valor = string.Format("{0}", (16 + posicionBus - 1).ToString("X2") + "00" + AlarmaBotonRojoTextoCorto);
            configuracion.RemoveAll(x => x.IDParametro == idParametro);
            par = new ParConfig(idParametro, valor);
            configuracion.Add(par);

        }

        
    }
}

/*
 * Holds the settings of a touch-screen IP terminal as public properties, adding screen, menu,
 * alarm-handling and voice-note options to those inherited from NewTerminalIP. The constructor
 * gives every property declared here a default. When XmlSerializer reads an instance, it runs that
 * constructor first, so an element missing from the XML keeps its default. Every stored setting
 * carries a TagParametro tag and the "0005BPantalla" category. Several int settings hold enum
 * values cast to int and name, through a Combo attribute, one of four Datasource_ properties that
 * build the text/value pairs offered for them; those lists are XmlIgnore and not browsable.
 */
using System.Collections.Generic;
using System.ComponentModel;
using PelveBex;
using static PelveBex.GestorClase;
using System.Xml.Serialization;

namespace BellaTix.ConfiguracionRecursosXML
{
	public class TerminalIPPantallaTactil: NewTerminalIP
	{
                /// <summary>
                /// Sets the defaults used for a new terminal and for any setting left out of
                /// serialized XML. A changed default here reaches only terminals whose stored XML
                /// omits that setting; values already present in the XML win over these
                /// assignments.
                /// </summary>
                public TerminalIPPantallaTactil()
		{
                        // These menu flags start enabled, although the alarm, presence and task
                        // ones are hidden from property grids by Browsable(false), so only code or
                        // the XML can switch them off.
                        HabilitarMenuAlarmas = true;
                        HabilitarMenuPresencia = true;
                        HabilitarMenuTareas = true;
                        HabilitarMenuTelefonia = true;
                        HabilitarMenuMegafonia = true;
                        // Identification for the alarm, presence and task menus starts off.
                        SolicitarIdentificaciónMenuAlarmasPresenciaTareas = false;
                        // Default 90 sits inside the [Min(1)]..[Max(60000)] range declared on the
                        // property.
                        TiempoInactividadPasarMenuPrincipal = 90;
                        TiempoInactividadSaltarSalvaPantalla = 120;
                        // Both this and the screensaver timeout default to 120. This one is the
                        // only timeout whose declared minimum is 0 rather than 1.
                        TiempoInactividadApagarPantalla = 120;
                        // Brightness default 8 lies in the 1 to 10 range declared on
                        // LuminosidadPantalla.
                        LuminosidadPantalla = 8;
                        HabilitarBotonAlarmaMenuPrincipal = true;
                        HabilitarBotonPresenciaMenuPrincipal = true;
                        HabilitarBotonMedicoMenuPrincipal = true;
                        PermitirAceptarAlarmasMenuAlarmas = true;
                        PermitirAtenderAlarmasMenuAlarmas = true;
                        PermitirCodificarAlarmasMenuAlarmas = true;
                        PermitirCodificarAlarmasMenuTareas = true;
                        NotificacionAcusticaAlTocar = true;
                        MostrarAlarmasPresenciaOtrasZonas = true;
                        // Zero is the lower bound of the 0 to 100 range declared on
                        // AmpliarImagenSalvapantallas.
                        AmpliarImagenSalvapantallas = 0;
                        NoIdentificarParaCambioUsuario = false;
                        // The patient-menu button settings store EnumHabilitarMenu members as int.
                        // Each default must be one of the values listed by
                        // Datasource_TipoHabilitarMenu so that the combo can show it: SiempreMenu
                        // and SiHayAlarmasOPresenciasMenu both are.
                        HabilitarBotonAlarmaMenuPrincipalPaciente = (int)EnumHabilitarMenu.SiempreMenu;
                        HabilitarBotonPresenciaMenuPrincipalPaciente = (int)EnumHabilitarMenu.SiHayAlarmasOPresenciasMenu;
                        HabilitarBotonMedicoMenuPrincipalPaciente = (int)EnumHabilitarMenu.SiHayAlarmasOPresenciasMenu;
                        HabilitarBotonMedicoMenuPrincipalPersonal = false;
                        MostrarBarraSuperiorAccesoRapido = false;
                        // Both coding interfaces default to Mosaico, one of the two values listed
                        // by Datasource_TipoInterfazMotivos.
                        InterfazSeleccionMotivosCodificacion = (int)EnumInterfazMotivos.Mosaico;
                        InterfazCodificacionMotivo = (int)EnumInterfazMotivos.Mosaico;
                        // ClaroVerde is the first entry of Datasource_TipoTemaInterfaz.
                        TipoTemaInterfaz = (int)EnumTema.ClaroVerde;
                        UtilizarTraduccionNotasVoz = false;
                        DireccionIPAplicacionNotasVoz = "";
                        // Default port 20102 lies within the 1 to 65535 range declared on
                        // PuertoTCPAplicacionNotasVoz. Voice-note translation itself starts
                        // disabled two lines up.
                        PuertoTCPAplicacionNotasVoz = 20102;
                        // ImagenArribaIzquierda is the first of the two values in
                        // Datasource_TipoInterfazMenuPrincipal.
                        InterfazMenuPrincipalPaciente = (int)EnumInterfazMenuPrincipal.ImagenArribaIzquierda;
                }

                /// <summary>
                /// Browsable(false) hides this setting from a PropertyGrid only. Without XmlIgnore
                /// it is still written to and read from XML.
                /// </summary>
                [System.ComponentModel.Category("0005BPantalla")]
                [TagParametro(ModuloApl.TagEnum.HabilitarMenuAlarmas)]
                [System.ComponentModel.Browsable(false)]
                public bool HabilitarMenuAlarmas { get; set; }

                [System.ComponentModel.Category("0005BPantalla")]
                [TagParametro(ModuloApl.TagEnum.HabilitarMenuPresencia)]
                [System.ComponentModel.Browsable(false)]
                public bool HabilitarMenuPresencia{ get; set; }

                [System.ComponentModel.Category("0005BPantalla")]
                [TagParametro(ModuloApl.TagEnum.HabilitarMenuTareas)]
                [System.ComponentModel.Browsable(false)]

                public bool HabilitarMenuTareas{ get; set; }

                /// <summary>
                /// Unlike the three menu flags above it, the telephony and public-address flags are
                /// browsable and can be edited in a property grid.
                /// </summary>
                [System.ComponentModel.Category("0005BPantalla")]
                [TagParametro(ModuloApl.TagEnum.HabilitarMenuTelefonia)]
                public bool HabilitarMenuTelefonia{ get; set; }

                [System.ComponentModel.Category("0005BPantalla")]
                [TagParametro(ModuloApl.TagEnum.HabilitarMenuMegafonia)]
                public bool HabilitarMenuMegafonia { get; set; }

                [System.ComponentModel.Category("0005BPantalla")]
                [TagParametro(ModuloApl.TagEnum.SolicitarIdentificaciónMenuAlarmasPresenciaTareas)]
                [System.ComponentModel.Browsable(false)]
                public bool SolicitarIdentificaciónMenuAlarmasPresenciaTareas{ get; set; }

                /// <summary>
                /// The tag here is TiempoInactividadPasarTablero, not a name matching the property.
                /// Anything that looks the setting up by tag must use that member.
                /// </summary>
                [System.ComponentModel.Category("0005BPantalla")]
                [TagParametro(ModuloApl.TagEnum.TiempoInactividadPasarTablero)]
                [Min(1)]
                [Max(60000)]
                public int TiempoInactividadPasarMenuPrincipal{ get; set; }

                [System.ComponentModel.Category("0005BPantalla")]
                [TagParametro(ModuloApl.TagEnum.TiempoInactividadSaltarSalvaPantalla)]
                [Min(1)]
                [Max(60000)]
                public int TiempoInactividadSaltarSalvaPantalla{ get; set; }
                
                /// <summary>
                /// Min(0) admits zero here, while the neighbouring timeouts require at least 1.
                /// </summary>
                [System.ComponentModel.Category("0005BPantalla")]
                [TagParametro(ModuloApl.TagEnum.TiempoInactividadApagarPantalla)]
                [Min(0)]
                [Max(60000)]
                public int TiempoInactividadApagarPantalla { get; set; }

				/// <summary>
				/// Range 0 to 100, default 0.
				/// </summary>
				[System.ComponentModel.Category("0005BPantalla")]
                [TagParametro(ModuloApl.TagEnum.AmpliarImagenSalvapantallas)]
                [Min(0)]
                [Max(100)]
                public int AmpliarImagenSalvapantallas { get; set; }

                /// <summary>
                /// Range 1 to 10, default 8.
                /// </summary>
                [System.ComponentModel.Category("0005BPantalla")]
                [TagParametro(ModuloApl.TagEnum.LuminosidadPantalla)]
                [Min(1)]
                [Max(10)]
                public int LuminosidadPantalla{ get; set; }

                /// <summary>
                /// These three bool main-menu buttons are hidden from property grids. The browsable
                /// patient variants further down are int combos with five choices instead.
                /// </summary>
                [System.ComponentModel.Category("0005BPantalla")]
                [TagParametro(ModuloApl.TagEnum.HabilitarBotonAlarmaMenuPrincipal)]
                [System.ComponentModel.Browsable(false)]
                public bool HabilitarBotonAlarmaMenuPrincipal{ get; set; }

                [System.ComponentModel.Category("0005BPantalla")]
                [TagParametro(ModuloApl.TagEnum.HabilitarBotonPresenciaMenuPrincipal)]
                [System.ComponentModel.Browsable(false)]
                public bool HabilitarBotonPresenciaMenuPrincipal{ get; set; }

                [System.ComponentModel.Category("0005BPantalla")]
                [TagParametro(ModuloApl.TagEnum.HabilitarBotonMedicoMenuPrincipal)]
                [System.ComponentModel.Browsable(false)]
                public bool HabilitarBotonMedicoMenuPrincipal{ get; set; }

                /// <summary>
                /// XmlIgnore keeps this list out of the stored XML, and Browsable(false) keeps it
                /// off the property grid. Its name is the first argument of the Combo attributes on
                /// the patient-menu button settings.
                /// </summary>
                [System.Xml.Serialization.XmlIgnore]
                [System.ComponentModel.Browsable(false)]
                public List<ParCombo> Datasource_TipoHabilitarMenu
                {
                    get
                    {
                        // A new list is built on each read, so a caller that changes the returned
                        // list does not affect later reads. Entries appear in the order added
                        // here.
                        List<ParCombo> lParComboTipoHabilitarMenu = new List<ParCombo>();
                        // Each ParCombo pairs a display text with an EnumHabilitarMenu value cast
                        // to int, the same form in which the settings store it.
                        ParCombo parCombo = new ParCombo("Nunca", (int)EnumHabilitarMenu.NuncaMenu);
                        lParComboTipoHabilitarMenu.Add(parCombo);
                        parCombo = new ParCombo("Siempre", (int)EnumHabilitarMenu.SiempreMenu);
                        lParComboTipoHabilitarMenu.Add(parCombo);
                        parCombo = new ParCombo("Si hay alarmas", (int)EnumHabilitarMenu.SiHayAlarmasMenu);
                        lParComboTipoHabilitarMenu.Add(parCombo);
                        parCombo = new ParCombo("Si hay presencias", (int)EnumHabilitarMenu.SiHayPresenciasMenu);
                        lParComboTipoHabilitarMenu.Add(parCombo);
                        parCombo = new ParCombo("Si alarmas o presencias", (int)EnumHabilitarMenu.SiHayAlarmasOPresenciasMenu);
                        lParComboTipoHabilitarMenu.Add(parCombo);
                        return lParComboTipoHabilitarMenu;
                    }
                }
                
                /// <summary>
                /// Stores an EnumHabilitarMenu value as int. The Combo attribute names
                /// Datasource_TipoHabilitarMenu and its "Texto" and "Valor" members, so renaming
                /// that property requires changing the string too.
                /// </summary>
                [System.ComponentModel.Category("0005BPantalla")]
                [TagParametro(ModuloApl.TagEnum.HabilitarBotonAlarmaMenuPrincipalPaciente)]
                [Obligatorio(true)]
                [Combo("Datasource_TipoHabilitarMenu", "Texto", "Valor")]
	public int HabilitarBotonAlarmaMenuPrincipalPaciente { get; set; }
                
                /// <summary>
                /// Same combo and storage as the alarm button above, default
                /// SiHayAlarmasOPresenciasMenu.
                /// </summary>
                [System.ComponentModel.Category("0005BPantalla")]
                [TagParametro(ModuloApl.TagEnum.HabilitarBotonPresenciaMenuPrincipalPaciente)]
                [Obligatorio(true)]
                [Combo("Datasource_TipoHabilitarMenu", "Texto", "Valor")]
				public int HabilitarBotonPresenciaMenuPrincipalPaciente { get; set; }
                
                [System.ComponentModel.Category("0005BPantalla")]
                [TagParametro(ModuloApl.TagEnum.HabilitarBotonMedicoMenuPrincipalPaciente)]
                [Obligatorio(true)]
                [Combo("Datasource_TipoHabilitarMenu", "Texto", "Valor")]
				public int HabilitarBotonMedicoMenuPrincipalPaciente { get; set; }
				
                /// <summary>
                /// Plain bool, unlike the int patient variant above, default false.
                /// </summary>
                [System.ComponentModel.Category("0005BPantalla")]
                [TagParametro(ModuloApl.TagEnum.HabilitarBotonMedicoMenuPrincipalPersonal)]
				public bool HabilitarBotonMedicoMenuPrincipalPersonal { get; set; }
                
                [System.ComponentModel.Category("0005BPantalla")]
                [TagParametro(ModuloApl.TagEnum.MostrarBarraSuperiorAccesoRapido)]
				public bool MostrarBarraSuperiorAccesoRapido { get; set; }
                
                /// <summary>
                /// Supplies the two main-menu layout choices for InterfazMenuPrincipalPaciente.
                /// Like the other list properties, it is not serialized and not shown.
                /// </summary>
                [System.Xml.Serialization.XmlIgnore]
                [System.ComponentModel.Browsable(false)]
                public List<ParCombo> Datasource_TipoInterfazMenuPrincipal
                {
                    get
                    {
                        List<ParCombo> lParComboTipoInterfazMenuPrincipal = new List<ParCombo>();
                        ParCombo parCombo = new ParCombo("Imagen arriba izquierda", (int)EnumInterfazMenuPrincipal.ImagenArribaIzquierda);
                        lParComboTipoInterfazMenuPrincipal.Add(parCombo);
                        parCombo = new ParCombo("Imagen en fondo de pantalla", (int)EnumInterfazMenuPrincipal.ImagenFondoPantalla);
                        lParComboTipoInterfazMenuPrincipal.Add(parCombo);
                        return lParComboTipoInterfazMenuPrincipal;
                    }
                }

                /// <summary>
                /// Holds an EnumInterfazMenuPrincipal value as int, picked from
                /// Datasource_TipoInterfazMenuPrincipal.
                /// </summary>
                [System.ComponentModel.Category("0005BPantalla")]
                [TagParametro(ModuloApl.TagEnum.InterfazMenuPrincipalPaciente)]
                [Obligatorio(true)]
                [Combo("Datasource_TipoInterfazMenuPrincipal", "Texto", "Valor")]
	public int InterfazMenuPrincipalPaciente { get; set; }

                /// <summary>
                /// One list feeds both coding-interface settings below, offering Lista and Mosaico
                /// in that order.
                /// </summary>
                [System.Xml.Serialization.XmlIgnore]
                [System.ComponentModel.Browsable(false)]
                public List<ParCombo> Datasource_TipoInterfazMotivos
                {
                    get
                    {
                        List<ParCombo> lParComboInterfazMotivos = new List<ParCombo>();
                        ParCombo parCombo = new ParCombo("Lista", (int)EnumInterfazMotivos.Lista);
                        lParComboInterfazMotivos.Add(parCombo);
                        parCombo = new ParCombo("Mosaico", (int)EnumInterfazMotivos.Mosaico);
                        lParComboInterfazMotivos.Add(parCombo);
                        return lParComboInterfazMotivos;
                    }
                }

                /// <summary>
                /// Both this and InterfazCodificacionMotivo store an EnumInterfazMotivos value as
                /// int and share the same Datasource_TipoInterfazMotivos choices.
                /// </summary>
                [System.ComponentModel.Category("0005BPantalla")]
                [TagParametro(ModuloApl.TagEnum.InterfazSeleccionMotivosCodificacion)]
                [Obligatorio(true)]
                [Combo("Datasource_TipoInterfazMotivos", "Texto", "Valor")]
				public int InterfazSeleccionMotivosCodificacion { get; set; }

                [System.ComponentModel.Category("0005BPantalla")]
                [TagParametro(ModuloApl.TagEnum.InterfazCodificacionMotivo)]
                [Obligatorio(true)]
                [Combo("Datasource_TipoInterfazMotivos", "Texto", "Valor")]
				public int InterfazCodificacionMotivo { get; set; }

                /// <summary>
                /// Lists the four colour themes. Adding an EnumTema member to the choices needs a
                /// new ParCombo here.
                /// </summary>
                [System.Xml.Serialization.XmlIgnore]
                [System.ComponentModel.Browsable(false)]
                public List<ParCombo> Datasource_TipoTemaInterfaz
                {
                    get
                    {
                        List<ParCombo> lParComboTipoTemaInterfaz = new List<ParCombo>();
                        ParCombo parCombo = new ParCombo("Claro / Verde", (int)EnumTema.ClaroVerde);
                        lParComboTipoTemaInterfaz.Add(parCombo);
                        parCombo = new ParCombo("Oscuro / Azul", (int)EnumTema.OscuroAzul);
                        lParComboTipoTemaInterfaz.Add(parCombo);
                        parCombo = new ParCombo("Oscuro / Morado", (int)EnumTema.OscuroMorado);
                        lParComboTipoTemaInterfaz.Add(parCombo);
                        parCombo = new ParCombo("Claro / Azul", (int)EnumTema.ClaroAzul);
                        lParComboTipoTemaInterfaz.Add(parCombo);
                        return lParComboTipoTemaInterfaz;
                    }
                }
                
                /// <summary>
                /// Stores an EnumTema value as int, chosen from Datasource_TipoTemaInterfaz.
                /// </summary>
                [System.ComponentModel.Category("0005BPantalla")]
                [TagParametro(ModuloApl.TagEnum.TipoTemaInterfaz)]
                [Obligatorio(true)]
                [Combo("Datasource_TipoTemaInterfaz", "Texto", "Valor")]
				public int TipoTemaInterfaz { get; set; }

                /// <summary>
                /// Independent bools for accepting, attending and coding alarms from the alarm
                /// menu, and coding from the task menu. All four default to true in the
                /// constructor.
                /// </summary>
                [System.ComponentModel.Category("0005BPantalla")]
                [TagParametro(ModuloApl.TagEnum.PermitirAceptarAlarmasMenuAlarmas)]
                public bool PermitirAceptarAlarmasMenuAlarmas{ get; set; }
                
                [System.ComponentModel.Category("0005BPantalla")]
                [TagParametro(ModuloApl.TagEnum.PermitirAtenderAlarmasMenuAlarmas)]
                public bool PermitirAtenderAlarmasMenuAlarmas{ get; set; }
                
                [System.ComponentModel.Category("0005BPantalla")]
                [TagParametro(ModuloApl.TagEnum.PermitirCodificarAlarmasMenuAlarmas)]
                public bool PermitirCodificarAlarmasMenuAlarmas{ get; set; }
                
                [System.ComponentModel.Category("0005BPantalla")]
                [TagParametro(ModuloApl.TagEnum.PermitirCodificarAlarmasMenuTareas)]
                public bool PermitirCodificarAlarmasMenuTareas{ get; set; }

				[System.ComponentModel.Category("0005BPantalla")]
				[TagParametro(ModuloApl.TagEnum.NotificacionAcusticaAlTocar)]
				public bool NotificacionAcusticaAlTocar { get; set; }

                [System.ComponentModel.Category("0005BPantalla")]
                [TagParametro(ModuloApl.TagEnum.MostrarAlarmasPresenciaOtrasZonas)]
                public  bool MostrarAlarmasPresenciaOtrasZonas { get; set; }

                [System.ComponentModel.Category("0005BPantalla")]
                [TagParametro(ModuloApl.TagEnum.NoIdentificarParaCambioUsuario)]
                public bool NoIdentificarParaCambioUsuario { get; set; }

                [System.ComponentModel.Category("0005BPantalla")]
                [TagParametro(ModuloApl.TagEnum.UtilizarTraduccionNotasVoz)]
                public bool UtilizarTraduccionNotasVoz { get; set; }

                /// <summary>
                /// The only string setting here and the only one marked Obligatorio(false), with a
                /// DireccionIP attribute on it.
                /// </summary>
                [System.ComponentModel.Category("0005BPantalla")]
                [DireccionIP(false, false)]
                [Obligatorio(false)]
                [TagParametro(ModuloApl.TagEnum.DireccionIPAplicacionNotasVoz)]
                public string DireccionIPAplicacionNotasVoz { get; set; }

                /// <summary>
                /// Marked Obligatorio(true) with the full 1 to 65535 port range, default 20102.
                /// </summary>
                [System.ComponentModel.Category("0005BPantalla")]
                [Obligatorio(true)]
                [Min(1)]
                [Max(65535)]
                [TagParametro(ModuloApl.TagEnum.PuertoTCPAplicacionNotasVoz)]
                public int PuertoTCPAplicacionNotasVoz { get; set; }
    }
}

/*
 * Holds the editable settings of an antenna resource, checks them, and controls which of them a
 * property form shows. The constructor sets defaults and the Category attributes group the
 * properties. Two database-backed lists feed the calendar and access point combos, which find them
 * by name. Validar first requires a parseable IP address; for the ACCESOS function it then checks
 * either the output-module settings or the chosen access point, depending on UsarPuntoAcceso.
 * PostLayoutGestorClase must run on the form's GestorClase to set the first visibility and hook
 * OnValorCambiado, which switches the same fields whenever UsarPuntoAcceso changes.
 */
using static BellaTix.ConfiguracionRecursosXML.Lector_RFID_NX0125;
using BD;
using BellaTix.Properties;
using PelveBex;
using static PelveBex.GestorClase;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;


namespace BellaTix.ConfiguracionRecursosXML
{
  public class AntenaRCRD : ConfiguracionRecursoXML
  {
    /// <summary>
    /// The defaults pass the pulse and timing checks in Validar: 1 pulse, 1.0 on, 0.0 off and 10
    /// between reads. DireccionIP, NSerieModuloES and SalidaModuloCA start null, though, so a new
    /// instance fails Validar until they are filled.
    /// </summary>
    public AntenaRCRD()
    {
      this.DuracionPulsoON = new double?(1.0);
      this.DuracionPulsoOFF = new double?(0.0);
      this.NumeroPulsos = new int?(1);
      this.MinTiempoEntreLecturas = 10;
      this.UsarPuntoAcceso = false;
      this.Funcionalidad = new AntenaRCRD.FuncionalidadAntena?(AntenaRCRD.FuncionalidadAntena.ACCESOS);
    }

    [Category("01ParametrosDeRed")]
    public string DireccionIP { get; set; }

    [Category("02ParametrosEspecificos")]
    public int MinTiempoEntreLecturas { get; set; }

    [Category("03Funcionalidad")]
    public AntenaRCRD.FuncionalidadAntena? Funcionalidad { get; set; }

    [Category("04ControlAccesos")]
    public bool UsarPuntoAcceso { get; set; }

    [Category("04ControlAccesos")]
    public string NSerieModuloES { get; set; }

    [Category("04ControlAccesos")]
    public SalidaModulo? SalidaModuloCA { get; set; }

    [Category("04ControlAccesos")]
    public double? DuracionPulsoON { get; set; }

    [Category("04ControlAccesos")]
    public double? DuracionPulsoOFF { get; set; }

    [Category("04ControlAccesos")]
    public int? NumeroPulsos { get; set; }

    /// <summary>
    /// Rebuilt on each read with a new data context, listing every calendar with its name as text
    /// and its ID as value. XmlIgnore and Browsable(false) keep it out of the saved XML and the
    /// grid, and the Combo attribute on CalendarioApertura finds it by this exact name.
    /// </summary>
    [XmlIgnore]
    [Browsable(false)]
    public List<ParCombo> Datasource_CalendarioApertura
    {
      get
      {
        return new BDDataContext().PAC_Calendarios.Select(x => new ParCombo(x.Nombre, x.ID)).ToList();
      }
    }

    [Combo("Datasource_CalendarioApertura", "Texto", "Valor")]
    [Category("04ControlAccesos")]
    public int? CalendarioApertura { get; set; }

    /// <summary>
    /// Lists the resources whose IDTipoRecurso equals -53 by serial number, with the resource ID as
    /// the value stored in PuntoAcceso.
    /// </summary>
    [XmlIgnore]
    [Browsable(false)]
    public List<ParCombo> Datasource_PuntoAcceso
    {
      get
      {
        return new BDDataContext().REC_Recursos.Where(x => x.IDTipoRecurso == -53).Select(x => new ParCombo(x.NSerie, x.ID)).ToList();
      }
    }

    [Combo("Datasource_PuntoAcceso", "Texto", "Valor")]
    [Category("04ControlAccesos")]
    public int? PuntoAcceso { get; set; }

    /// <summary>
    /// Throws Excepcion_Propiedad naming the first property that fails. A null Funcionalidad makes
    /// the lifted comparison true, so, like any value other than ACCESOS, it returns right after
    /// the IP check.
    /// </summary>
    internal override void Validar()
    {
      if (string.IsNullOrEmpty(this.DireccionIP) || !System.Net.IPAddress.TryParse(this.DireccionIP, out _))
        throw new Excepcion_Propiedad(nameof (DireccionIP), Resources.ConfiguracionRecursoXML_LaDireccionIPIntroducidaEstaVaciaONoTieneForma_Etc);
      if (this.Funcionalidad != AntenaRCRD.FuncionalidadAntena.ACCESOS)
        return;
      // The direct module path needs a serial of exactly 10 characters, a chosen output and at
      // least one pulse. ON and OFF must be present and at most 25.0 (25.0 passes, 25.5 fails),
      // and MinTiempoEntreLecturas must be from 5 to 1000 inclusive.
      if (!this.UsarPuntoAcceso)
      {
        if (string.IsNullOrEmpty(this.NSerieModuloES) || this.NSerieModuloES.Length != 10)
          throw new Excepcion_Propiedad("NSerieModuloES", Resources.ConfiguracionRecursoXML_DebeEspecificarUnNDeSerieCorrectoParaElModuloE_Etc);
        if (!this.SalidaModuloCA.HasValue)
          throw new Excepcion_Propiedad("SalidaModuloCA", Resources.ConfiguracionRecursoXML_FaltaSeleccionarLaSalidaAActivarParaLaAccionDe_Etc);
        int? numeroPulsos = this.NumeroPulsos;
        if (!numeroPulsos.HasValue || numeroPulsos.GetValueOrDefault() <= 0)
          throw new Excepcion_Propiedad("NumeroPulsos", Resources.ConfiguracionRecursoXML_ElNpmeroDeImpulsosDebeSerMayorQue0);
        if (!this.DuracionPulsoON.HasValue)
          throw new Excepcion_Propiedad("DuracionPulsoON", Resources.ConfiguracionRecursoXML_LaDuracionDelPulsoDebeSerMayorQue0);
        if (this.DuracionPulsoON > 25.0)
          throw new Excepcion_Propiedad("DuracionPulsoON", Resources.ConfiguracionRecursoXML_LaDuracionDelPulsoNoPuedeSerSuperiorA25Segundo_Etc);
        if (!this.DuracionPulsoOFF.HasValue)
          throw new Excepcion_Propiedad("DuracionPulsoOFF", Resources.ConfiguracionRecursoXML_LaDuracionDelPulsoDebeSerMayorQue0);
        if (this.DuracionPulsoOFF > 25.0)
          throw new Excepcion_Propiedad("DuracionPulsoOFF", Resources.ConfiguracionRecursoXML_LaDuracionDelPulsoNoPuedeSerSuperiorA25Segundo_Etc);
        if (this.MinTiempoEntreLecturas < 5)
          throw new Excepcion_Propiedad("MinTiempoEntreLecturas", Resources.ConfiguracionRecursoXML_ElTiempoMinimoEntreLecturasDebeEstarComprendid_Etc);
        if (this.MinTiempoEntreLecturas > 1000)
          throw new Excepcion_Propiedad("MinTiempoEntreLecturas", Resources.ConfiguracionRecursoXML_ElTiempoMinimoEntreLecturasDebeEstarComprendid_Etc);
      }
      else
      {
        // With an access point only the selection is required; the module, pulse and timing fields
        // are not checked.
        if (!this.PuntoAcceso.HasValue)
          throw new Excepcion_Propiedad("PuntoAcceso", "Rellena el punto de acceso");
      }
    }

    public override void EsCompatibleConRecurso(
      REC_Recurso recurso_actual,
      REC_Recurso recursoAValidar,
      ConfiguracionRecursoXML configAValidar,
      PLA_Zona zona_actual,
      REC_Recurso recursoPadre_Actual)
    {
    }

    /// <summary>
    /// The null checks let this run on a form that lacks some fields. Module, pulse and calendar
    /// fields show only without an access point and PuntoAcceso only with one, matching the two
    /// branches of Validar.
    /// </summary>
    public void PostLayoutGestorClase(PelveBex.GestorClase gc)
    {
      if (gc["UsarPuntoAcceso"] != null)
        gc["UsarPuntoAcceso"].ValorCambiado += new PelveBex.GestorClase.Delegate_ValorCambiado(this.OnValorCambiado);
      if (gc["NSerieModuloES"] != null)
        gc["NSerieModuloES"].Visible = !this.UsarPuntoAcceso;
      if (gc["SalidaModuloCA"] != null)
        gc["SalidaModuloCA"].Visible = !this.UsarPuntoAcceso;
      if (gc["DuracionPulsoON"] != null)
        gc["DuracionPulsoON"].Visible = !this.UsarPuntoAcceso;
      if (gc["DuracionPulsoOFF"] != null)
        gc["DuracionPulsoOFF"].Visible = !this.UsarPuntoAcceso;
      if (gc["NumeroPulsos"] != null)
        gc["NumeroPulsos"].Visible = !this.UsarPuntoAcceso;
      if (gc["CalendarioApertura"] != null)
        gc["CalendarioApertura"].Visible = !this.UsarPuntoAcceso;
      if (gc["PuntoAcceso"] == null)
        return;
      gc["PuntoAcceso"].Visible = this.UsarPuntoAcceso;
    }

    /// <summary>
    /// Reads the new value from the form field in the sender, not from this object's property, and
    /// applies the same visibility split as PostLayoutGestorClase.
    /// </summary>
    private void OnValorCambiado(object sender, PelveBex.GestorClase.Campo campo, EventArgs e)
    {
      PelveBex.GestorClase gestorClase = sender as PelveBex.GestorClase;
      bool sinPuntoAcceso = !(bool) gestorClase["UsarPuntoAcceso"].Valor;
      gestorClase["NSerieModuloES"].Visible = sinPuntoAcceso;
      gestorClase["SalidaModuloCA"].Visible = sinPuntoAcceso;
      gestorClase["DuracionPulsoON"].Visible = sinPuntoAcceso;
      gestorClase["DuracionPulsoOFF"].Visible = sinPuntoAcceso;
      gestorClase["NumeroPulsos"].Visible = sinPuntoAcceso;
      gestorClase["CalendarioApertura"].Visible = sinPuntoAcceso;
      gestorClase["PuntoAcceso"].Visible = !sinPuntoAcceso;
    }

    [Flags]
    public enum FuncionalidadAntena
    {
      ACCESOS = 0,
    }
  }
}

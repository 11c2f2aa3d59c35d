/*
 * Holds the settings of a bus device at default position 14, including three lengths of red-button
 * alarm text, and writes them into a shared list of numbered parameters. GetConfiguracion sets the
 * flag-sum and zone entries the same way as its sibling devices, then calls
 * GetConfiguracionTextos. That method stores the three texts under IDs spaced 1000 apart, each
 * value tagged with a prefix taken from the bus position. Validar does nothing, and compatibility
 * checks go to NewValidador.
 */
using PelveBex;
using static PelveBex.GestorClase;
using Protocolo.Configuracion;
using BD;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace BellaTix.ConfiguracionRecursosXML
{
  public class NewNX0397R : ConfiguracionRecursoXML
  {
    private List<ParCombo> _Zonas;

    [XmlIgnore]
    [Browsable(false)]
    public List<ParCombo> Datasource_Zona
    {
      get
      {
        return _Zonas.ToList();
      }
    }

    [Category("0001DispositivoBus")]
    [Programable]
    public NewDispositivoBus DispositivoBus { get; set; }

    [Category("0100Alarmas")]
    [Programable]
    [Combo("Datasource_Zona", "Texto", "Valor")]
    public int Zona { get; set; } = 0;

    [Category("0100Alarmas")]
    public String AlarmaBotonRojoTextoLargo { get; set; } = "Botón";

    [Category("0100Alarmas")]
    public String AlarmaBotonRojoTextoMedio { get; set; } = "Botón";

    [Category("0100Alarmas")]
    public String AlarmaBotonRojoTextoCorto { get; set; } = "Botón";

    [Category("0050General")]
    [Programable]
    public bool LedRojoAtenuadoEnReposo { get; set; } = false;

    [Category("0050General")]
    [Programable]
    public bool AlarmaSinAudio { get; set; } = false;

    /// <summary>
    /// Builds 16 zone choices valued 0 to 15, with labels built from RecursosGestorClase.Zona0 and
    /// the number plus one.
    /// </summary>
    public NewNX0397R()
    {
      DispositivoBus = new NewDispositivoBus();
      DispositivoBus.Posicion = 14;

      _Zonas = new List<ParCombo>();
      for (int i = 0; i < 16; i++)
      {
        ParCombo comboZona = new ParCombo(string.Format(RecursosGestorClase.Zona0, i + 1), i);
        _Zonas.Add(comboZona);
      }
    }

    internal override void Validar()
    {
    }

    /// <summary>
    /// otroRecurso must not be null, since its parent ID is read here.
    /// </summary>
    public override void EsCompatibleConRecurso(REC_Recurso recurso, REC_Recurso otroRecurso, ConfiguracionRecursoXML configOtroRecurso, PLA_Zona zonaRecurso, REC_Recurso padreRecurso)
    {
      NewValidador.Validar(recurso, this, padreRecurso, otroRecurso, configOtroRecurso, otroRecurso.IDRecursoPadreREC_Recurso);
    }

    public void GetConfiguracion(List<ParConfig> configuracion)
    {
      DispositivoBus.ReiniciarConfiguracion(configuracion);

      // Position 14 gives IDs 1364 and 1514. Find-or-add leaves one entry per ID however often
      // this runs.
      int idParametroConfiguracion = 1350 + DispositivoBus.Posicion;
      ParConfig parConfig = configuracion.FirstOrDefault(x => x.IDParametro == idParametroConfiguracion);
      if (parConfig == null)
        configuracion.Add(parConfig = new ParConfig(idParametroConfiguracion, "0"));

      // The dimmed red LED adds 1 and the silent alarm adds 4, so both set store "5".
      parConfig.Valor = "" + ((this.LedRojoAtenuadoEnReposo ? 1 : 0) +
                          (this.AlarmaSinAudio ? 4 : 0));

      idParametroConfiguracion = 1500 + DispositivoBus.Posicion;
      parConfig = configuracion.FirstOrDefault(x => x.IDParametro == idParametroConfiguracion);
      if (parConfig == null)
        configuracion.Add(parConfig = new ParConfig(idParametroConfiguracion, "0"));

      parConfig.Valor = "" + this.Zona;

      GetConfiguracionTextos(DispositivoBus.Posicion, configuracion);

    }

    public void GetConfiguracionTextos(int posicionBus, List<ParConfig> configuracion)
    {
      // Dejar los textos en blanco, no genera las configuraciones
      if((String.IsNullOrEmpty(this.AlarmaBotonRojoTextoLargo) && (String.IsNullOrEmpty(this.AlarmaBotonRojoTextoMedio) && (String.IsNullOrEmpty(this.AlarmaBotonRojoTextoCorto) ))))
      {
        return;
      }

      // If at least one text is filled, all three are written, and an empty one is stored as the
      // bare prefix.
      int contador = 30000;
      // Takes the first ID from 30000 upward that is free or already holds this device's long
      // text, so texts exported again are replaced. If 30000 to 30999 are all taken, it uses 31000
      // anyway.
      while (contador < 31000)
      {
        // An ID counts as taken only when its value lacks this device's prefix. At position 14
        // that prefix is 16+14-1 = 29 in two hex digits, "1D", followed by "00", giving "1D00".
        if (configuracion.FirstOrDefault(x => x.IDParametro == contador && !x.Valor.StartsWith((16 + posicionBus - 1).ToString("X2") + "00")) == null)
          break;

        contador++;
      }

      int idParametro = contador;
      // The long text goes at contador, the medium at contador+1000 and the short at
      // contador+2000, so with 30001 chosen they land at 30001, 31001 and 32001.
      String valorParametroConfiguracion = (16 + posicionBus - 1).ToString("X2") + "00" + this.AlarmaBotonRojoTextoLargo;
      // Removing before adding leaves exactly one entry at each of the three IDs.
      configuracion.RemoveAll(x => x.IDParametro == idParametro);
      configuracion.Add(new ParConfig(idParametro, valorParametroConfiguracion));

      idParametro = contador + 1000;
      valorParametroConfiguracion = (16 + posicionBus - 1).ToString("X2") + "00" + this.AlarmaBotonRojoTextoMedio;
      configuracion.RemoveAll(x => x.IDParametro == idParametro);
      configuracion.Add(new ParConfig(idParametro, valorParametroConfiguracion));

      idParametro = contador + 2000;
      valorParametroConfiguracion = (16 + posicionBus - 1).ToString("X2") + "00" + this.AlarmaBotonRojoTextoCorto;
      configuracion.RemoveAll(x => x.IDParametro == idParametro);
      configuracion.Add(new ParConfig(idParametro, valorParametroConfiguracion));
    }

  }
}

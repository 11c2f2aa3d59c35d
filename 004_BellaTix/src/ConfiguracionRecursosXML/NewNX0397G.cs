/*
 * Holds the settings of a bus device at default position 15 and writes them into a shared list of
 * numbered parameters. GetConfiguracion looks up or creates the entries whose IDs come from the
 * bus position, then stores a flag sum and the selected zone. NewValidador does the compatibility
 * check, while Validar and GetConfiguracionTextos do nothing.
 */
using PelveBex;
using static PelveBex.GestorClase;
using Protocolo.Configuracion;
using BD;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace BellaTix.ConfiguracionRecursosXML
{
  public class NewNX0397G : ConfiguracionRecursoXML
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

    [Category("0050General")]
    [Programable]
    public bool SoloPresenciaConTarjeta { get; set; }

    [Category("0050General")]
    [Programable]
    public bool BotonVerdeAtiendeTodasZona { get; set; } = false;

    /// <summary>
    /// The zone combo gets 16 choices valued 0 to 15, labelled with the number plus one through
    /// RecursosGestorClase.Zona0.
    /// </summary>
    public NewNX0397G()
    {
      DispositivoBus = new NewDispositivoBus();
      DispositivoBus.Posicion = 15;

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
    /// Reads the parent ID of otroRecurso, so otroRecurso must not be null.
    /// </summary>
    public override void EsCompatibleConRecurso(REC_Recurso recurso, REC_Recurso otroRecurso, ConfiguracionRecursoXML configOtroRecurso, PLA_Zona zonaRecurso, REC_Recurso padreRecurso)
    {
      NewValidador.Validar(recurso, this, padreRecurso, otroRecurso, configOtroRecurso, otroRecurso.IDRecursoPadreREC_Recurso);
    }

    public void GetConfiguracion(List<ParConfig> configuracion)
    {
      DispositivoBus.ReiniciarConfiguracion(configuracion);

      // At position 15 the IDs are 1365 here and 1515 below. The lookup reuses an existing entry,
      // so repeated runs never add a second one for the same ID.
      int idParametroConfiguracion = 1350 + DispositivoBus.Posicion;
      ParConfig parConfig = configuracion.FirstOrDefault(x => x.IDParametro == idParametroConfiguracion);
      if (parConfig == null)
        configuracion.Add(parConfig = new ParConfig(idParametroConfiguracion, "0"));

      // Card-only presence adds 2 and the green button flag adds 8, so both set store "10" and
      // neither stores "0".
      parConfig.Valor = "" + ((this.SoloPresenciaConTarjeta ? 2 : 0) +
                               (this.BotonVerdeAtiendeTodasZona ? 8 : 0));

      idParametroConfiguracion = 1500 + DispositivoBus.Posicion;
      parConfig = configuracion.FirstOrDefault(x => x.IDParametro == idParametroConfiguracion);
      if (parConfig == null)
        configuracion.Add(parConfig = new ParConfig(idParametroConfiguracion, "0"));

      parConfig.Valor = "" + this.Zona;

      GetConfiguracionTextos(DispositivoBus.Posicion, configuracion);

    }


    public void GetConfiguracionTextos(int posicionBus, List<ParConfig> configuracion)
    {
    }
  }
}

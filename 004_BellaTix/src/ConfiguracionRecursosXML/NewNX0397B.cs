/*
 * Holds the settings of a bus device at default position 16 and writes them into a shared list of
 * numbered parameters. GetConfiguracion finds or adds the entries whose IDs derive from the bus
 * position, then sets a flag sum and the zone in them. Compatibility checks go to NewValidador,
 * while Validar and the text step add nothing.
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
  public class NewNX0397B : ConfiguracionRecursoXML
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
    public int Zona { get; set; }

    [Category("0050General")]
    [Programable]
    public bool SoloPresenciaConTarjeta { get; set; }

    [Category("0050General")]
    [Programable]
    public bool AlarmaSinAudio { get; set; } = false;

    /// <summary>
    /// Zone choices have values 0 to 15, each labelled with its number plus one formatted into
    /// RecursosGestorClase.Zona0.
    /// </summary>
    public NewNX0397B()
    {
      DispositivoBus = new NewDispositivoBus();
      DispositivoBus.Posicion = 16;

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
    /// otroRecurso must not be null, because its parent ID is read before the call.
    /// </summary>
    public override void EsCompatibleConRecurso(REC_Recurso recurso, REC_Recurso otroRecurso, ConfiguracionRecursoXML configOtroRecurso, PLA_Zona zonaRecurso, REC_Recurso padreRecurso)
    {
      NewValidador.Validar(recurso, this, padreRecurso, otroRecurso, configOtroRecurso, otroRecurso.IDRecursoPadreREC_Recurso);
    }

    public void GetConfiguracion(List<ParConfig> configuracion)
    {
      DispositivoBus.ReiniciarConfiguracion(configuracion);

      // The IDs follow the position at call time: at position 16 the entries are 1366 and 1516.
      // Finding before adding keeps a single entry per ID across repeated exports.
      int idParametroConfiguracion = 1350 + DispositivoBus.Posicion;
      ParConfig parConfig = configuracion.FirstOrDefault(x => x.IDParametro == idParametroConfiguracion);
      if (parConfig == null)
        configuracion.Add(parConfig = new ParConfig(idParametroConfiguracion, "0"));

      // Stored as a decimal flag sum: card-only presence adds 2 and the silent alarm adds 4, so
      // both set give "6".
      parConfig.Valor = "" + ((this.SoloPresenciaConTarjeta ? 2 : 0) +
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
    }
  }
}

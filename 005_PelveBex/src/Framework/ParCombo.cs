using System;

namespace PelveBex
{
    /// <summary>A text shown in a list and the value it stands for.</summary>
    [Serializable]
    public class ParCombo
    {
        public ParCombo() { }

        public ParCombo(string texto, object valor)
        {
            Texto = texto;
            Valor = valor;
        }

        public string Texto { get; set; }
        public object Valor { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public object Tag { get; set; }

        public override string ToString()
        {
            return Texto;
        }
    }

    /// <summary>A device parameter and its value, as stored in resource configurations.</summary>
    [Serializable]
    public class ParConfig
    {
        public ParConfig() { }

        public ParConfig(int idParametro, string valor)
        {
            IDParametro = idParametro;
            Valor = valor;
        }

        public int IDParametro { get; set; }
        public string Valor { get; set; }
    }
}

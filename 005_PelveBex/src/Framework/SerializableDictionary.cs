using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace PelveBex
{
    /// <summary>A dictionary XmlSerializer can write: one &lt;item&gt; with &lt;key&gt; and &lt;value&gt; per entry.</summary>
    public class SerializableDictionary<TKey, TValue> : Dictionary<TKey, TValue>, IXmlSerializable
    {
        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            XmlSerializer serClave = new XmlSerializer(typeof(TKey));
            XmlSerializer serValor = new XmlSerializer(typeof(TValue));
            bool vacio = reader.IsEmptyElement;
            reader.Read();
            if (vacio) return;
            while (reader.NodeType != XmlNodeType.EndElement)
            {
                reader.ReadStartElement("item");
                reader.ReadStartElement("key");
                TKey clave = (TKey)serClave.Deserialize(reader);
                reader.ReadEndElement();
                reader.ReadStartElement("value");
                TValue valor = (TValue)serValor.Deserialize(reader);
                reader.ReadEndElement();
                this.Add(clave, valor);
                reader.ReadEndElement();
                reader.MoveToContent();
            }
            reader.ReadEndElement();
        }

        public void WriteXml(XmlWriter writer)
        {
            XmlSerializer serClave = new XmlSerializer(typeof(TKey));
            XmlSerializer serValor = new XmlSerializer(typeof(TValue));
            foreach (KeyValuePair<TKey, TValue> par in this)
            {
                writer.WriteStartElement("item");
                writer.WriteStartElement("key");
                serClave.Serialize(writer, par.Key);
                writer.WriteEndElement();
                writer.WriteStartElement("value");
                serValor.Serialize(writer, par.Value);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
        }
    }

    /// <summary>A sorted list XmlSerializer can write, the same way as SerializableDictionary.</summary>
    public class PGSortedList<TKey, TValue> : SortedList<TKey, TValue>, IXmlSerializable
    {
        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            SerializableDictionary<TKey, TValue> d = new SerializableDictionary<TKey, TValue>();
            d.ReadXml(reader);
            foreach (KeyValuePair<TKey, TValue> par in d)
                this.Add(par.Key, par.Value);
        }

        public void WriteXml(XmlWriter writer)
        {
            SerializableDictionary<TKey, TValue> d = new SerializableDictionary<TKey, TValue>();
            foreach (KeyValuePair<TKey, TValue> par in this)
                d.Add(par.Key, par.Value);
            d.WriteXml(writer);
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace PelveBex
{
    /// <summary>
    /// Base of the objects stored or sent as XML. The root element is the class name, so
    /// Deserializar finds the class from the text alone, in the table of known types: the
    /// subclasses of this class in the assemblies loaded so far, plus those added with
    /// AñadirTablaDeTipos (the DLLs read at start-up).
    /// </summary>
    public class PGObjetoSerializableXML
    {
        private static readonly object _Bloqueo = new object();
        private static readonly SortedDictionary<string, Type> _TablaTipos = new SortedDictionary<string, Type>();
        private static readonly HashSet<Assembly> _EnsambladosLeidos = new HashSet<Assembly>();
        private static readonly Dictionary<Type, XmlSerializer> _Serializadores = new Dictionary<Type, XmlSerializer>();

        public string Serializar()
        {
            return Serializar(this);
        }

        public static string Serializar(object objeto)
        {
            XmlSerializerNamespaces espacios = new XmlSerializerNamespaces();
            espacios.Add("", "");
            using (StringWriter sw = new StringWriter())
            {
                using (EscritorXML escritor = new EscritorXML(sw))
                {
                    Serializador(objeto.GetType()).Serialize(escritor, objeto, espacios);
                }
                return sw.ToString();
            }
        }

        /// <summary>The object the XML text holds; null for no text.</summary>
        public static object Deserializar(string cadena)
        {
            if (cadena == null)
                return null;
            string nombreClase;
            using (XmlReader lector = XmlReader.Create(new StringReader(cadena)))
            {
                lector.MoveToContent();
                nombreClase = lector.LocalName;
            }
            Type tipo = TipoDeNombre(nombreClase);
            if (tipo == null)
                throw new InvalidOperationException("Clase desconocida: " + nombreClase);
            return Deserializar(tipo, cadena);
        }

        public static object Deserializar(Type tipo, string cadena)
        {
            using (StringReader sr = new StringReader(cadena))
            {
                return Serializador(tipo).Deserialize(sr);
            }
        }

        /// <summary>A full copy of the object (serialized and read again).</summary>
        public object Clone()
        {
            return Deserializar(GetType(), Serializar());
        }

        public static object CrearInstancia(string nombreClase)
        {
            return Activator.CreateInstance(TipoDeNombre(nombreClase));
        }

        public static void AñadirTablaDeTipos(SortedDictionary<string, Type> tipos)
        {
            lock (_Bloqueo)
            {
                foreach (KeyValuePair<string, Type> par in tipos)
                {
                    if (!_TablaTipos.ContainsKey(par.Key))
                        _TablaTipos.Add(par.Key, par.Value);
                }
            }
        }

        /// <summary>The given classes together with all their known subclasses.</summary>
        public static List<Type> ListarTodasLasClasesConHijas(IEnumerable<Type> clases)
        {
            List<Type> lista = new List<Type>();
            lock (_Bloqueo)
            {
                LeerEnsambladosCargados();
                foreach (Type clase in clases)
                {
                    if (!lista.Contains(clase))
                        lista.Add(clase);
                    foreach (Type tipo in _TablaTipos.Values)
                    {
                        if (tipo.IsSubclassOf(clase) && !lista.Contains(tipo))
                            lista.Add(tipo);
                    }
                }
            }
            return lista;
        }

        private static Type TipoDeNombre(string nombreClase)
        {
            lock (_Bloqueo)
            {
                Type tipo;
                if (!_TablaTipos.TryGetValue(nombreClase, out tipo))
                {
                    LeerEnsambladosCargados();
                    _TablaTipos.TryGetValue(nombreClase, out tipo);
                }
                return tipo;
            }
        }

        private static void LeerEnsambladosCargados()
        {
            foreach (Assembly ensamblado in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (ensamblado.IsDynamic || !_EnsambladosLeidos.Add(ensamblado))
                    continue;
                try
                {
                    AñadirTablaDeTipos(InterfazBD.LeerEnsamblado.LeerSubClasesEnsamblado(ensamblado, typeof(PGObjetoSerializableXML)));
                }
                catch
                {
                }
            }
        }

        private static XmlSerializer Serializador(Type tipo)
        {
            lock (_Serializadores)
            {
                XmlSerializer serializador;
                if (!_Serializadores.TryGetValue(tipo, out serializador))
                {
                    serializador = new XmlSerializer(tipo);
                    _Serializadores.Add(tipo, serializador);
                }
                return serializador;
            }
        }

        /// <summary>
        /// Always writes full end tags, so an object with no data is still "&lt;X&gt;&lt;/X&gt;":
        /// the event readers look for the closing tag.
        /// </summary>
        private class EscritorXML : XmlTextWriter
        {
            public EscritorXML(TextWriter tw) : base(tw) { }

            public override void WriteEndElement()
            {
                base.WriteFullEndElement();
            }
        }
    }
}

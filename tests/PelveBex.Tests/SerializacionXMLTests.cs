/*
 * A PGConfiguracion subclass with a string, an int, a nullable date and a SerializableDictionary
 * is written with Serializar and read back with the static Deserializar, which must work out the
 * type from the XML alone. A root element naming no known class must throw
 * InvalidOperationException.
 */
using System;
using PelveBex;
using Xunit;

namespace PelveBex.Tests
{
    public class ConfiguracionPrueba : PGConfiguracion
    {
        public string Nombre { get; set; }
        public int Reintentos { get; set; }
        public DateTime? Desde { get; set; }
        /// <summary>
        /// Initialised here so entries can be added before serializing.
        /// </summary>
        public SerializableDictionary<int, string> Zonas { get; set; } = new SerializableDictionary<int, string>();
    }

    public class SerializacionXMLTests
    {
        [Fact]
        public void UnaSubclaseSeLeeDeSuTextoSinDecirSuTipo()
        {
            ConfiguracionPrueba original = new ConfiguracionPrueba { Nombre = "Planta 2", Reintentos = 4, Desde = new DateTime(2024, 3, 1, 8, 30, 0) };
            original.Zonas.Add(7, "Comedor");

            string xml = original.Serializar();
            object leido = PGObjetoSerializableXML.Deserializar(xml);

            ConfiguracionPrueba copia = Assert.IsType<ConfiguracionPrueba>(leido);
            Assert.Equal("Planta 2", copia.Nombre);
            Assert.Equal(4, copia.Reintentos);
            Assert.Equal(original.Desde, copia.Desde);
            Assert.Equal("Comedor", copia.Zonas[7]);
        }

        [Fact]
        public void UnaClaseDesconocidaNoSeLee()
        {
            Assert.Throws<InvalidOperationException>(() => PGObjetoSerializableXML.Deserializar("<ClaseQueNoExiste><A>1</A></ClaseQueNoExiste>"));
        }
    }
}

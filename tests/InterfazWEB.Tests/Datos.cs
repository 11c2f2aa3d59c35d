namespace InterfazWEB.Tests
{
    /// <summary>
    /// The user and report the tests use, in the stand-in database.
    /// </summary>
    public static class Datos
    {
        public const string Usuario = "web.prueba";
        public const string Password = "clave.prueba";
        public const string Informe = "Informe web de prueba";
        public const string FilaInforme = "web.prueba";

        public static void Sembrar()
        {
        }
    }
}

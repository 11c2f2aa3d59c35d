namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// Cuándo se muestra un menú o un botón en el terminal con pantalla táctil.
    /// </summary>
    public enum EnumHabilitarMenu
    {
        NuncaMenu = 0,
        SiempreMenu = 1,
        SiHayAlarmasMenu = 2,
        SiHayPresenciasMenu = 3,
        SiHayAlarmasOPresenciasMenu = 4
    }

    /// <summary>
    /// Tema de colores de la interfaz del terminal.
    /// </summary>
    public enum EnumTema
    {
        ClaroVerde = 0,
        OscuroAzul = 1,
        OscuroMorado = 2,
        ClaroAzul = 3
    }

    /// <summary>
    /// Presentación de los motivos de codificación.
    /// </summary>
    public enum EnumInterfazMotivos
    {
        Lista = 0,
        Mosaico = 1
    }

    /// <summary>
    /// Posición de la imagen en el menú principal.
    /// </summary>
    public enum EnumInterfazMenuPrincipal
    {
        ImagenArribaIzquierda = 0,
        ImagenFondoPantalla = 1
    }
}

namespace ProcesadorFichajesLib
{
    /// <summary>
    /// Result of FichajeTeorico.EsAsignable: 0 assignable, 1 too early, 2 inside the window but
    /// not matching, 3 too late (4, a disabled actual punch, has no name and falls to default).
    /// </summary>
    public enum AsignacionFichajeResultado
    {
        Correcto = 0,
        AntesInicioRango = 1,
        FueraDeTolerancia = 2,
        DespuesRango = 3
    }
}

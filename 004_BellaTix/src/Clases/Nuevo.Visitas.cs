namespace BD.Nuevo.Visitas
{
    /// <summary>
    /// Columnas de un visitante en las vistas de visitas (los buscadores nombran sus columnas por
    /// estas propiedades).
    /// </summary>
    public class VIS_Visitante
    {
        public int ID { get; set; }
    }

    /// <summary>
    /// Columnas de un vehículo en las vistas de visitas (los buscadores nombran sus columnas por
    /// estas propiedades).
    /// </summary>
    public class VIS_Vehiculo
    {
        public int ID { get; set; }
        public string Matricula { get; set; }
        public string Modelo { get; set; }
        public string Color { get; set; }
    }
}

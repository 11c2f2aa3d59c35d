using BD.Database.Tests;
using PelveBex;

namespace InterfazWEB.Tests
{
    /// <summary>
    /// What the tests find in the stand-in database (001_BD/sql, whose seed holds the
    /// administrators' profile -1): a user with that profile (a worker too, who uploads absence
    /// justifications), a second user without a profile, one whose password a test changes, and a
    /// report over the users filtered by login, which UsuariosInforme more users fill past a page,
    /// and a report whose view is gone.
    /// </summary>
    public static class Datos
    {
        public const string Usuario = "web.prueba";
        public const string Password = "clave.prueba";
        public const string OtroUsuario = "otra.persona";
        public const string UsuarioCambioPassword = "cambio.clave";
        public const string Informe = "Informe web de prueba";
        public const string InformeSinVista = "Informe de una vista borrada";
        public const int UsuariosInforme = 60;

        public static void Sembrar(ServidorSql servidor)
        {
            // Login is the field that both the view's search and the report filter on.
            PGConfigBuscadorSQL vista = new PGConfigBuscadorSQL() { VistaSQL = "SELECT ID, Login, Nombre FROM PGT_Usuario", CampoID = "ID" };
            vista.CamposResultado.Add(new PGCampoResultado("Login", "Usuario"));
            vista.CamposResultado.Add(new PGCampoResultado("Nombre", "Nombre"));
            vista.CamposBusqueda.Add(new PGCampoBusqueda_Cadena("Login", "Usuario"));

            PGConfigInforme informe = new PGConfigInforme() { Titulo = Informe };
            // "Contiene web" matches web.prueba and the sixty web.NN users, but not otra.persona
            // or cambio.clave.
            informe.CamposBusqueda.Add(new PGCampoBusquedaInforme("Login", PGCampoBusqueda.TipoOperadorCampoBusqueda.Contiene, "web", true) { Titulo = "Usuario" });
            informe.CamposResultado.Add(new PGCampoResultadoInforme() { Campo = "Login", Mostrar = true, Posicion = 0 });
            informe.CamposResultado.Add(new PGCampoResultadoInforme() { Campo = "Nombre", Mostrar = true, Posicion = 1 });

            servidor.Ejecutar("INSERT INTO PGT_Seccion (ID, Nombre) VALUES (1, N'Presencia')");
            servidor.Ejecutar("INSERT INTO PGT_Modulo (ID, Nombre, IDSeccion) VALUES (11000, N'Presencia', 1)");
            // The password is stored as PGContraseña.Encriptar returns it. The tests sign in with
            // the plain Password.
            servidor.Ejecutar("INSERT INTO PGT_Usuario (Login, Password, Nombre) VALUES (@p0, @p1, N'Usuario web')", Usuario, PGContraseña.Encriptar(Password));
            servidor.Ejecutar("INSERT INTO PGT_Usuario (Login, Password, Nombre) VALUES (@p0, @p1, N'Otra persona')", OtroUsuario, PGContraseña.Encriptar(Password));
            servidor.Ejecutar("INSERT INTO PGT_Usuario (Login, Password, Nombre) VALUES (@p0, @p1, N'Cambio de clave')", UsuarioCambioPassword, PGContraseña.Encriptar(Password));
            // Only Usuario gets profile -1. OtroUsuario keeps no profile.
            servidor.Ejecutar("INSERT INTO PGT_Usuario_Perfil (IDUsuario, IDPerfil) SELECT ID, -1 FROM PGT_Usuario WHERE Login = @p0", Usuario);
            servidor.Ejecutar("INSERT INTO PAC_Persona (Nombre, Apellido1, Activo) VALUES (N'Usuario', N'Web', 1)");
            // MAX(ID) picks the person just inserted and ties it to web.prueba's user as a worker.
            servidor.Ejecutar("INSERT INTO TRA_Trabajador (IDPersona, IDUsuario) SELECT (SELECT MAX(ID) FROM PAC_Persona), ID FROM PGT_Usuario WHERE Login = @p0", Usuario);
            for (int i = 1; i <= UsuariosInforme; i++)
                servidor.Ejecutar("INSERT INTO PGT_Usuario (Login, Nombre) VALUES (@p0, N'Usuario del informe')", string.Format("web.{0:00}", i));
            // The view gets ID 1 explicitly because the first report refers to IDVista 1. The
            // second report points at 99, for which no view is inserted here.
            servidor.Ejecutar("INSERT INTO PGT_Vista (ID, Nombre, IDModulo, Configuracion) VALUES (1, N'Usuarios', 11000, @p0)", vista.Serializar());
            servidor.Ejecutar("INSERT INTO PGT_Informe (Nombre, Descripcion, IDVista, Configuracion) VALUES (@p0, N'', 1, @p1)", Informe, informe.Serializar());
            servidor.Ejecutar("INSERT INTO PGT_Informe (Nombre, Descripcion, IDVista, Configuracion) VALUES (@p0, N'', 99, @p1)", InformeSinVista, informe.Serializar());
        }
    }
}

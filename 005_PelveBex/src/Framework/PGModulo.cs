using System;
using System.Collections.Generic;
using System.Drawing;

namespace PelveBex
{
    /// <summary>
    /// A module of the application, read from a Modulo_*.dll: its licence ID, the section it is
    /// shown in and its sections of work (Apartados).
    /// </summary>
    public abstract class PGModulo
    {
        /// <summary>A way of identifying the user without the login dialog (e.g. a badge reader).</summary>
        public abstract class AutoIdentificacionUsuario
        {
            public delegate void Delegate_OnIdentificarUsuario(int idUsuario);

            public event Delegate_OnIdentificarUsuario OnIdentificarUsuario;

            public abstract void Iniciar();
            public abstract void Finalizar();

            protected void IdentificarUsuario(int idUsuario)
            {
                if (OnIdentificarUsuario != null)
                    OnIdentificarUsuario(idUsuario);
            }
        }

        public abstract int ID { get; }
        public abstract int IDSeccion { get; }
        public abstract string Nombre { get; }
        public virtual string Descripcion { get { return ""; } }
        public virtual Image Imagen { get { return null; } }
        public virtual int Posicion { get { return 0; } }
        public virtual bool RequiereLicencia { get { return true; } }
        /// <summary>Modules whose licence also enables this one.</summary>
        public virtual List<int> ModulosCompañerosDeLicencia { get { return new List<int>(); } }
        public virtual List<PGApartado> Apartados { get { return new List<PGApartado>(); } }
        public virtual bool TieneApartados { get { return Apartados.Count > 0; } }
        /// <summary>The module's manual, in the Manual folder; null when it has none.</summary>
        public virtual string NombreFicheroManual { get { return null; } }
        public virtual AutoIdentificacionUsuario IdentificacionUsuario { get { return null; } }
    }

    /// <summary>A group of modules in the main menu.</summary>
    public abstract class PGSeccion
    {
        public abstract int ID { get; }
        public abstract string Nombre { get; }
        public abstract string Descripcion { get; }
        public abstract Image Imagen { get; }
        public abstract int Posicion { get; }
    }

    /// <summary>A section of work of a module: the window class that opens it.</summary>
    public abstract class PGApartado
    {
        public abstract int ID { get; }
        public abstract string Nombre { get; }
        public virtual string Descripcion { get { return ""; } }
        public abstract Image Imagen { get; }
        public abstract Type ClaseFormulario { get; }
    }

    /// <summary>An action a module adds to the sections' menus.</summary>
    public abstract class PGAccionApartado
    {
        /// <summary>Modules that must all be licensed for the action to be offered.</summary>
        public virtual List<int> ModulosRequeridos { get { return new List<int>(); } }
        /// <summary>Actions are listed ordered by group.</summary>
        public virtual int Grupo { get { return 0; } }
    }

    /// <summary>What a user's profiles allow in a section.</summary>
    public class PGPermisoApartado
    {
    }

    /// <summary>The small sign drawn over an icon by CrearIconoCompuesto.</summary>
    public enum PGTipoIcono
    {
        Abrir, Accion_Generica, Asignar, Aviso, Añadir, Bloquear, Buscar, Configurar, Desasignar, Editar,
        Eliminar, EliminarListaConMapa, Informar, Informe, Intercambiar, Nuevo, Preguntar, Verificar
    }
}

/*
 * Shows zone plans in a scene viewer. PAVisorPlano receives a flat list of BD.PLA_Zona records
 * through Iniciar, and most members throw until that list is set. To show a zone, it finds the
 * plan that encloses it, makes that plan the scene root, and recursively adds an object for each
 * descendant drawn on the plan, stopping at nested plans. Selection lives in BDZonaSeleccionada,
 * which is kept in step with the scene's selected objects and raised through
 * OnZonaSeleccionadaCambiada. Each zone's area and angle are stored in its record as
 * PLAConfiguracionZona. The alarm objects draw a gradient tile whose border alternates between
 * orange and white.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BD;
using System.Drawing;
using System.Xml.Linq;
using PelveBex;
using PelveBex.ExtensionesGDI;
using PelveBex.SCN;

namespace BellaTix.Zonas
{
    /// <summary>
    /// Draws its image inside a tile with a vertical gradient background and a border. The border
    /// is orange or white depending on the blink state.
    /// </summary>
    public class SCNObjeto_Alarma : SCNObjeto_Imagen
    {
        /// <summary>
        /// Blink phase; starts true and is flipped on each blink step.
        /// </summary>
        public bool Naranja { get; set; } = true;
        /// <summary>
        /// Sets whether blinking is on and also advances the phase, so repeated calls alternate the
        /// border colour.
        /// </summary>
        public void Parpadear(bool activo)
        {
            Parpadeo = activo;
            Naranja = !Naranja;
        }
        public Color Color { get; set; }
        public double FactorBrilloClaro { get; set; }
        public double FactorBrilloOscuro { get; set; }
        public bool Parpadeo { get; set; }

        /// <summary>
        /// Advances the phase only, so it has a visible effect only while Parpadeo or Seleccionado
        /// is true.
        /// </summary>
        public void Parpadear()
        {
            Naranja = !Naranja;
        }

        public SCNObjeto_Alarma()
        {


            // These factors go to RGBHSL.SetBrightness to derive the lighter top colour and the
            // darker bottom colour from Color.
            FactorBrilloClaro = 0.95;
            FactorBrilloOscuro = 0.7;
        }
        protected override void DibujarObjeto(System.Drawing.Graphics g, System.Drawing.Rectangle area)
        {
            // The border is orange only when the object is blinking or selected and the phase is
            // Naranja. For example, blinking with Naranja false draws white, and this is what
            // makes the border flash.
            Color colorParpadeo = (Parpadeo || Seleccionado) && Naranja ? Color.Orange : Color.White;

            Color colorClaro = RGBHSL.SetBrightness(Color, FactorBrilloClaro);
            Color colorOscuro = RGBHSL.SetBrightness(Color, FactorBrilloOscuro);

            // An angle of 90 degrees runs the gradient from colorClaro at the top to colorOscuro
            // at the bottom.
            using (System.Drawing.Drawing2D.LinearGradientBrush lgbFondo = new System.Drawing.Drawing2D.LinearGradientBrush(area, colorClaro, colorOscuro, 90))
            {
                g.FillRectangle(lgbFondo, area);
            }
            Rectangle areaObjeto = area;
            // Shrinks each side by 15%, so a 100x80 tile gives a centred 70x56 image area.
            areaObjeto.Inflate((int)(-area.Width * 0.15f), (int)(-area.Height * 0.15f));

            base.DibujarObjeto(g, areaObjeto);

            RectangleF rectPen = area;
            {
                float coeficientePen = 16;
                // The inset is half the pen width, so the stroke stays inside the tile. A width of
                // 64 gives a 4-pixel pen inset by 2 on each side; the vertical inset is also based
                // on Width.
                rectPen.Inflate(-area.Width / (2 * coeficientePen), -area.Width / (2 * coeficientePen));

                using (Pen pen = new Pen(colorParpadeo, area.Width / coeficientePen))
                {
                    g.DrawRectangle(pen, rectPen.X, rectPen.Y, rectPen.Width, rectPen.Height);
                }
            }
        }
    }

    public class SCNObjeto_Parpadeo : SCNObjeto_Alarma
    {
        /// <summary>
        /// Replaced by IniciarParpadeo. Each call there creates and starts a new timer.
        /// </summary>
        System.Windows.Forms.Timer _Timer = new System.Windows.Forms.Timer();

        private void _Timer_Tick(object sender, EventArgs e)
        {
            // Each tick, every 500 ms, forces blinking on and flips the phase, so one full
            // orange-white cycle takes one second.
            Parpadear(true);
            Refresh();
        }
        public void IniciarParpadeo()
        {
            _Timer = new Timer();
            _Timer.Interval = 500;
            _Timer.Tick += _Timer_Tick;
            _Timer.Start();
        }

    }

    public class PAVisorPlano : SCNVisor
    {
        /// <summary>
        /// The complete zone list given to Iniciar. Null means the viewer is not initialised, and
        /// every tree lookup scans this list.
        /// </summary>
        List<BD.PLA_Zona> _BDZonas;

        /// <summary>
        /// Copies a scene object's Area and Angulo into its zone's stored configuration. It throws
        /// if the Tag is not a PLA_Zona, and writes nothing when the stored values already match
        /// exactly.
        /// </summary>
        internal static void LeerConfiguracionObjetoZona(SCNObjeto objeto)
        {
            PLAConfiguracionZona configuracionZona = null;

            if (!(objeto.Tag is BD.PLA_Zona))
            {
                throw new Exception(Properties.Resources.Zonas_ErrorEnLeerConfiguracionObjetoZonaElObjetoSele_Etc);
            }

            BD.PLA_Zona bdZona = objeto.Tag as BD.PLA_Zona;

            if (bdZona.Configuracion != null)
            {
                configuracionZona = bdZona.LeerConfiguracion();

                if (configuracionZona.Area == objeto.Area && configuracionZona.Angulo == objeto.Angulo) return;
            }

            if (configuracionZona == null)
            {
                configuracionZona = new PLAConfiguracionZona();
            }

            configuracionZona.Area = objeto.Area;
            configuracionZona.Angulo = objeto.Angulo;

            bdZona.EscribirConfiguracion(configuracionZona);
        }

        #region Propiedades
        public bool Iniciado
        {
            get
            {
                return _BDZonas != null;
            }
        }
        bool _Notitulos;

        public delegate void Delegate_OnZonaSeleccionadaCambiada(object sender, BD.PLA_Zona zona);

        public event Delegate_OnZonaSeleccionadaCambiada OnZonaSeleccionadaCambiada;

        BD.PLA_Zona _BDZonaSeleccionada;
        /// <summary>
        /// Assigning a zone selects its scene object. If the zone has no object in the scene, both
        /// the scene selection and this value become null.
        /// </summary>
        public BD.PLA_Zona BDZonaSeleccionada
        {
            get
            {
                return _BDZonaSeleccionada;
            }
            set
            {
                // Si la zona de referencia es el propio objeto seleccionado, evito bucles
                if (_BDZonaSeleccionada == value) return;

                _BDZonaSeleccionada = value;

                // With no scene, the value is stored but no event is raised and nothing is
                // repainted.
                if (Escena == null) return;

                if (value == null)
                {
                    Escena.ObjetosSeleccionados = null;
                }
                else
                {
                    var obj = ObjetoDeBDZona(value);

                    if (obj != null)
                    {
                        Escena.ObjetosSeleccionados = new SCNObjeto[] { obj };
                    }
                    else
                    {
                        Escena.ObjetosSeleccionados = null;
                        _BDZonaSeleccionada = null;
                    }
                }

                if (OnZonaSeleccionadaCambiada != null)
                {
                    // Receives the stored value, which can be null even when a non-null zone was
                    // assigned.
                    OnZonaSeleccionadaCambiada(this, _BDZonaSeleccionada);
                }

                ControlEscena.Refresh();
            }
        }

        public BD.PLA_Zona BDZonaPlanoActual
        {
            get
            {
                if (Escena == null || Escena.ObjetoRaiz == null || Escena.ObjetoRaiz.Tag == null) return null;
                return Escena.ObjetoRaiz.Tag as BD.PLA_Zona;
            }
        }

        public BD.PLA_Zona BDZonaPlanoRaiz
        {
            get
            {
                if (_BDZonas == null) return null;

                // Returns the first plan zone whose direct parent is not a plan zone in the list.
                // Only the immediate parent is checked, so a plan under a non-plan zone qualifies
                // even if a plan sits higher up.
                return _BDZonas.FirstOrDefault(z => z.EsPlano && !_BDZonas.Exists(zp => zp.EsPlano && zp == z.IDPadrePLA_Zona));
            }
        }

        public BD.PLA_Zona BDZonaRaiz
        {
            get
            {
                if (_BDZonas == null) return null;

                // Returns the first zone in list order that has no parent.
                return _BDZonas.FirstOrDefault(z => z.IDPadrePLA_Zona == null);
            }
        }

        public bool NoMostrarTitulos
        {
            get
            {
                return _Notitulos;
            }
            set
            {
                _Notitulos = value;
            }
        }
        #endregion

        #region Constructor
        public PAVisorPlano()
        {
            // Clicks on zone objects are routed through BDZonaSeleccionada, so they raise the
            // selection event.
            ControlEscena.OnObjetoClick += ControlEscena_OnObjetoClick;
        }

        private void ControlEscena_OnObjetoClick(object sender, SCNObjeto objeto, MouseEventArgs e)
        {
            if (objeto != null && (objeto is SCNObjeto_Zona))
            {
                if ((objeto as SCNObjeto_Zona).BDZona != _BDZonaSeleccionada)
                {
                    BDZonaSeleccionada = (objeto as SCNObjeto_Zona).BDZona;
                }
            }
        }

        /// <summary>
        /// Empties the scene and replaces the zone list, but leaves the selection field unchanged.
        /// Passing null leaves the viewer uninitialised.
        /// </summary>
        public void Iniciar(List<BD.PLA_Zona> bdZonas)
        {
            if (Escena != null)
            {
                Escena.Vaciar();
            }

            _BDZonas = bdZonas;

            ControlEscena.Refresh();
        }

        /// <summary>
        /// Opens the plan that should display bdZona and selects the zone when it is drawn on that
        /// plan. forzarZonaComoPlano makes a plan zone open as itself.
        /// </summary>
        public void MostrarPlano(BD.PLA_Zona bdZona, bool forzarZonaComoPlano)
        {
            ComprobarInicializacion();

            // This placeholder title stays whenever no plan is found.
            TituloVisor = "(" + Properties.Resources.Zonas_NoSeHaSeleccionadoNingpnPlano + ")";

            if (bdZona == null)
            {
                Escena.Vaciar();
                BDZonaSeleccionada = null;
                return;
            }

            // When the zone is on the plan already shown and is not opened as a plan itself, the
            // scene is kept and only the selection changes.
            if (BDZonaPlanoActual!=null && ZonaPlanoDeZona(bdZona) == BDZonaPlanoActual
                && !(bdZona.EsPlano && (forzarZonaComoPlano || !bdZona.EsObjetoDePlano)))
            {
                BDZonaSeleccionada = bdZona;
                return;
            }

            // Repainting is held off while the scene is rebuilt. Each return path below resumes it
            // and refreshes.
            ControlEscena.SuspenderRepintado();
            Escena.Vaciar();

            var bdZonaPlano = default(BD.PLA_Zona);

            // Forced mode opens the zone itself if it is a plan, otherwise its nearest ancestor
            // plan. Otherwise, a zone drawn on a plan opens its enclosing plan even if it is also
            // a plan, so such a zone opens with itself selected unless forced.
            if (forzarZonaComoPlano)
            {
                if (bdZona.EsPlano)
                    bdZonaPlano = bdZona;
                else
                    bdZonaPlano = ZonaPlanoDeZona(bdZona);
            }
            else
            {
                if (bdZona.EsObjetoDePlano)
                {
                    bdZonaPlano = ZonaPlanoDeZona(bdZona);
                }
                else if (bdZona.EsPlano)
                {
                    bdZonaPlano = bdZona;
                }
                else
                {
                    bdZonaPlano = ZonaPlanoDeZona(bdZona);
                }
            }

            // The zone has no plan ancestor, so the scene stays empty under the placeholder title.
            if (bdZonaPlano == null)
            {
                ControlEscena.ContinuarRepintado();
                ControlEscena.Refresh();
                return;
            }

            TituloVisor = bdZonaPlano.Nombre;

            Escena.ObjetoRaiz = new SCNObjeto_Plano(bdZonaPlano);

            CrearZonasHijas(bdZonaPlano);

            // Only zones drawn on a plan become the selection; opening a plan directly clears it.
            if (bdZona.EsObjetoDePlano)
                BDZonaSeleccionada = bdZona;
            else
                BDZonaSeleccionada = null;

            ControlEscena.ContinuarRepintado();
            ControlEscena.Refresh();
        }

        /// <summary>
        /// Works like MostrarPlano in forced mode, but always rebuilds the scene and passes
        /// aplicarTransparencias as true when creating the children.
        /// </summary>
        public void MostrarPlanoAcceso(BD.PLA_Zona bdZona)
        {
            ComprobarInicializacion();

            TituloVisor = "(" + Properties.Resources.Zonas_NoSeHaSeleccionadoNingpnPlano + ")";

            if (bdZona == null)
            {
                Escena.Vaciar();
                BDZonaSeleccionada = null;
                return;
            }

            ControlEscena.SuspenderRepintado();
            Escena.Vaciar();

            var bdZonaPlano = default(BD.PLA_Zona);

            if (bdZona.EsPlano)
                bdZonaPlano = bdZona;
            else
                bdZonaPlano = ZonaPlanoDeZona(bdZona);


            if (bdZonaPlano == null)
            {
                ControlEscena.ContinuarRepintado();
                ControlEscena.Refresh();
                return;
            }

            TituloVisor = bdZonaPlano.Nombre;

            Escena.ObjetoRaiz = new SCNObjeto_Plano(bdZonaPlano);

            CrearZonasHijas(bdZonaPlano,true);

            if (bdZona.EsObjetoDePlano)
                BDZonaSeleccionada = bdZona;
            else
                BDZonaSeleccionada = null;

            ControlEscena.ContinuarRepintado();
            ControlEscena.Refresh();
        }

        public void MostrarPlano(BD.PLA_Zona bdZona)
        {
            MostrarPlano(bdZona, false);
        }

        /// <summary>
        /// Each zone object in the scene reloads its own data.
        /// </summary>
        public void LeerDatos()
        {
            ComprobarInicializacion();

            if (Escena == null) return;

            foreach (var obj in Escena.Objetos)
            {
                if (obj is SCNObjeto_Zona)
                {
                    (obj as SCNObjeto_Zona).LeerDatos();
                }
            }
        }

        /// <summary>
        /// Adds a scene object for bdZona under the nearest ancestor that already has one. It
        /// throws if the zone is already shown, there is no root, the zone has no parent, or no
        /// ancestor is in the scene.
        /// </summary>
        public SCNObjeto NuevoObjetoZona(PLA_Zona bdZona, bool aplicarTransparencias)
        {
            ComprobarInicializacion();

            if (Escena == null) return null;

            if (ObjetoDeBDZona(bdZona) != null)
            {
                throw new Exception(Properties.Resources.Zonas_ErrorAlCrearLaNuevaZonaLaZonaSeleccionadaYaCon_Etc);
            }

            if (Escena.ObjetoRaiz == null)
            {
                throw new Exception(Properties.Resources.Zonas_ErrorAlCrearLaNuevaZonaElObjetoRaizEsNulo);
            }

            if (bdZona.IDPadrePLA_Zona == null)
            {
                throw new Exception(Properties.Resources.Zonas_ErrorAlCrearLaNuevaZonaElObjetoZonaNoTieneZona_Etc);
            }

            SCNObjeto objetoPadre = ObjetoPadreDeBDZona(bdZona);

            if (objetoPadre == null)
            {
                throw new Exception(Properties.Resources.Zonas_ErrorAlCrearLaNuevaZonaElPadreDeLaZonaSeleccio_Etc);
            }

            PLAConfiguracionZona configuracionZona = bdZona.LeerConfiguracion();

            if (configuracionZona == null)
            {
                configuracionZona = new PLAConfiguracionZona();
                configuracionZona.Angulo = 0;
                // The default area is the centred half of the parent object, so an 800x600 parent
                // gives (200,150,400,300). The default is saved at once, so later reads return it.
                configuracionZona.Area = new System.Drawing.RectangleF(objetoPadre.Ancho / 4f, objetoPadre.Alto / 4f, objetoPadre.Ancho / 2f, objetoPadre.Alto / 2f);

                bdZona.EscribirConfiguracion(configuracionZona);
            }

            SCNObjeto_Zona objeto = new SCNObjeto_Zona(bdZona, aplicarTransparencias);

            // The parent object can be a grandparent or higher when intermediate zones are not
            // drawn.
            Escena.AñadirObjeto(objeto, objetoPadre);

            ControlEscena.Refresh();

            return objeto;
        }

        public void EliminarObjetoZona(PLA_Zona bdZona)
        {
            EliminarObjetoZona(bdZona, true);
        }

        /// <summary>
        /// Clears the stored geometry of a zone drawn on a plan and removes its object, then
        /// handles its children. The refrescar flag limits repainting to the outermost call.
        /// </summary>
        private void EliminarObjetoZona(PLA_Zona bdZona, bool refrescar)
        {
            ComprobarInicializacion();

            if (Escena == null) return;

            if (bdZona.EsObjetoDePlano)
            {
                bdZona.Configuracion = null;

                SCNObjeto objeto = ObjetoDeBDZona(bdZona);

                if (objeto != null)
                {
                    Escena.EliminarObjeto(objeto);
                }
            }

            // Only direct children drawn on a plan are visited. Nested plans only lose their
            // geometry and are not descended, and children not drawn on a plan keep their
            // descendants.
            foreach (var z in _BDZonas.Where(z => z.IDPadrePLA_Zona == bdZona && z.EsObjetoDePlano))
            {
                if (z.EsPlano)
                {
                    z.Configuracion = null;
                }
                else
                {
                    EliminarObjetoZona(z, false);
                }
            }

            if (refrescar)
                ControlEscena.Refresh();
        }

        #endregion

        #region Funciones
        public SCNObjeto ObjetoDeBDZona(PLA_Zona bdZona)
        {
            ComprobarInicializacion();

            if (Escena == null) return null;

            // Finds the object whose Tag is the zone; returns null when the zone is not in the
            // scene.
            return Escena.Objetos.FirstOrDefault(o => o.Tag == bdZona);
        }

        /// <summary>
        /// Climbs the parent chain until a zone with a scene object is found. For example, if the
        /// parent has no object but the grandparent does, the grandparent's object is returned; the
        /// result is null at the top of the chain.
        /// </summary>
        public SCNObjeto ObjetoPadreDeBDZona(PLA_Zona bdZona)
        {
            ComprobarInicializacion();

            if (Escena == null) return null;

            if (bdZona.IDPadrePLA_Zona == null) return null;

            SCNObjeto obj = ObjetoDeBDZona(ZonaPadre(bdZona));

            if (obj != null) return obj;

            return ObjetoPadreDeBDZona(ZonaPadre(bdZona));
        }

        /// <summary>
        /// Returns the nearest strict ancestor that is a plan, never the zone itself. It returns
        /// null if the chain ends or a parent is missing from the list.
        /// </summary>
        public BD.PLA_Zona ZonaPlanoDeZona(BD.PLA_Zona bdZona)
        {
            ComprobarInicializacion();

            if (bdZona == null) return null;

            while (bdZona.IDPadrePLA_Zona != null)
            {
                bdZona = ZonaPadre(bdZona);

                if (bdZona == null) return null;

                if (bdZona.EsPlano) return bdZona;
            }

            return null;
        }

        public BD.PLA_Zona ZonaPadre(BD.PLA_Zona bdZona)
        {
            ComprobarInicializacion();

            // A linear scan of the list, so callers that call it once per zone do work
            // proportional to the square of the zone count.
            return _BDZonas.FirstOrDefault(z => z == bdZona.IDPadrePLA_Zona);
        }

        /// <summary>
        /// Checks direct plan children first, then searches each child's subtree depth-first in
        /// list order.
        /// </summary>
        public BD.PLA_Zona ZonaPrimerPlanoHijo(PLA_Zona bdZona)
        {
            ComprobarInicializacion();

            BD.PLA_Zona zonaPlano = _BDZonas.FirstOrDefault(z => z.IDPadrePLA_Zona == bdZona && z.EsPlano);

            if (zonaPlano != null) return zonaPlano;

            foreach (var zona in _BDZonas.Where(z => z.IDPadrePLA_Zona == bdZona))
            {
                zonaPlano = ZonaPrimerPlanoHijo(zona);

                if (zonaPlano != null) return zonaPlano;
            }

            return null;
        }

        private void ComprobarInicializacion()
        {
            if (!Iniciado)
            {
                throw new Exception(Properties.Resources.Zonas_SeHaIntentadoUsarElVisorDePlanosSinHaberSidoIn_Etc);
            }
        }

        private void CrearZonasHijas(PLA_Zona bdZona)
        {
            CrearZonasHijas(bdZona, false);
        }

        private void CrearZonasHijas(PLA_Zona bdZona, bool aplicarTransparencias)
        {
            ComprobarInicializacion();

            if (Escena == null) return;

            List<PLA_Zona> zonasHijas = null;

            // Direct children that are either drawn on a plan or are plans.
            zonasHijas = _BDZonas.Where(z => ZonaPadre(z) == bdZona).Where(x => x.EsObjetoDePlano || x.EsPlano).ToList();

            if (zonasHijas.Count == 0) return;

            ControlEscena.SuspenderRepintado();

            foreach (PLA_Zona zonaHija in zonasHijas)
            {
                if (zonaHija.EsObjetoDePlano)
                    NuevoObjetoZona(zonaHija, aplicarTransparencias);

                if (!zonaHija.EsPlano)
                    CrearZonasHijas(zonaHija);
            }

            ControlEscena.ContinuarRepintado();
            ControlEscena.Refresh();
        }
        #endregion
    }

    /// <summary>
    /// A zone's geometry in its plan: a rectangle and a rotation angle. It is read and written
    /// through the zone's LeerConfiguracion and EscribirConfiguracion.
    /// </summary>
    public class PLAConfiguracionZona : PelveBex.PGObjetoSerializableXML
    {
        RectangleF _Area;
        float _Angulo;

        public RectangleF Area
        {
            get
            {
                return _Area;
            }
            set
            {
                _Area = value;
            }
        }

        public float Angulo
        {
            get
            {
                return _Angulo;
            }
            set
            {
                _Angulo = value;
            }
        }
    }

    /// <summary>
    /// The root of a displayed plan. Its Tag holds the plan zone, and it draws that zone's stored
    /// image.
    /// </summary>
    public class SCNObjeto_Plano : SCNObjeto_Imagen
    {
        public BD.PLA_Zona BDZona
        {
            get
            {
                return Tag as PLA_Zona;
            }
        }

        public SCNObjeto_Plano(BD.PLA_Zona bdZona)
        {
            // A zone without IDImagenPlano cannot be shown as a plan.
            if (bdZona.IDImagenPlano == null)
            {
                throw new Exception(Properties.Resources.Zonas_SeHaIntentadoCrearUnObjetoPlanoAPartirDeUnaZon_Etc);
            }

            Tag = bdZona;

            Imagen = bdZona.PAC_Imagen.LeerImagen();

            // Placed at the origin at the image's pixel size, so a 1024x768 image gives an area of
            // (0,0,1024,768).
            Area = new RectangleF(0f, 0f, Imagen.Width, Imagen.Height);
        }
    }
}

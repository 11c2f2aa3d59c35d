/*
 * Builds one scene per floor-plan zone and answers which zone lies under a point. Inicializar
 * creates a scene sized to the plano's image, attaches zone objects under their parents through
 * AñadirZonaAEscena, and caches per plano the SCNObjeto_Zona list taken from ObjetosZInverso. The
 * hit-test methods read that cache and fall back to the plano's own ID when nothing matches.
 * SCNObjeto_Zona draws a zone in its type colour with optional blinking. Queries need Inicializar
 * to have run first, and every cache access locks on the instance.
 */
using BD;
using PelveBex;
using PelveBex.ExtensionesGDI;
using PelveBex.SCN;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace BellaTix.Zonas
{
    public class SCNObjeto_Zona : SCNObjeto_Forma
    {
        /// <summary>
        /// When true, the border is thin, the title is hidden for zones with resources and the text
        /// colour contrasts with the type colour; when false, the border is thick and the title is
        /// white with a black shadow.
        /// </summary>
        private bool aplicarTransparencias;
        private bool _Naranja;
        private bool _Parpadeo;

        /// <summary>
        /// _Naranja flips on every call whatever activo is, so calling this repeatedly while active
        /// makes DibujarObjeto alternate the fill alpha between 110 and 255.
        /// </summary>
        public void Parpadear(bool activo)
        {
            _Parpadeo = activo;
            _Naranja = !_Naranja;
        }

        public SCNObjeto_Texto OTexto { get; set; }

        public PLA_Zona BDZona { get { return Tag as PLA_Zona; } }

        public SCNObjeto_Zona(PLA_Zona bdZona, bool _aplicarTransparencias)
        {
            aplicarTransparencias = _aplicarTransparencias;

            Tag = bdZona;

            PLAConfiguracionZona cfg = bdZona.LeerConfiguracion();
            // The exception propagates through AñadirZonaAEscena into Inicializar, so one zone
            // without configuration stops the scene build.
            if (cfg == null)
                throw new Exception(Properties.Resources.Zonas_SeHaIntengadoCrearUnaZonaSinConfiguracionAsoci_Etc);

            Area = cfg.Area;

            Angulo = cfg.Angulo;
            Z = bdZona.Posicion;
            Color color = bdZona.PLA_TipoZona.RGBColor;

            // The fill is the type colour at alpha 160 while the border stays opaque;
            // DibujarObjeto repeats this on every draw.
            var hsl = RGBHSL.RGB_to_HSL(color);
            ColorBorde = RGBHSL.HSL_to_RGB(hsl);
            ColorFondo = Color.FromArgb(160, RGBHSL.HSL_to_RGB(hsl));

            Tag = bdZona;
            ID = bdZona.ID.ToString() + "-" + bdZona.Nombre; ;
            Forma = TipoForma.CuadradoPuntaRedondeada;

            OTexto = new SCNObjeto_Texto();

            if (aplicarTransparencias)
            {
                if (bdZona.REC_Recursos != null && bdZona.REC_Recursos.Count > 0)
                {
                    OTexto.TextoCompuesto.Titulo = "";
                }
                else
                {
                    OTexto.TextoCompuesto.Titulo = bdZona.Nombre;
                }
                AnchoBorde = 0.5f;
                OTexto.Parametros.DibujarSombra = false;

                OTexto.Parametros.BrushTexto = new SolidBrush(ContrastColorLetra(color));

            }
            else
            {
                OTexto.TextoCompuesto.Titulo = bdZona.Nombre;
                AnchoBorde = 3f;
                OTexto.Parametros.DibujarSombra = true;
                OTexto.Parametros.BrushSombra = Brushes.Black;
                OTexto.Parametros.BrushTexto = Brushes.White;
            }

            OTexto.Area = new RectangleF(0, 0, Ancho, Alto);
            float tamFuenteBase = 12;
            OTexto.Parametros.FuenteTitulo = new Font("Segoe UI", tamFuenteBase, FontStyle.Bold, GraphicsUnit.Pixel);

            OTexto.Parametros.FormatoTexto.Alignment = StringAlignment.Near;
            OTexto.Parametros.FormatoTexto.LineAlignment = StringAlignment.Near;


            OTexto.Seleccionable = false;
            OTexto.AreaFijaEnPixels = true;
            OTexto.Z = 1000;
            AñadirHijo(OTexto);
        }


        public static Color ContrastColorLetra(Color color)
        {
            int d = 0;

            // Counting the perceptive luminance - human eye favors green color... 
            double a = 1 - (0.299 * color.R + 0.587 * color.G + 0.114 * color.B) / 255;

            // a below 0.3 means luminance above 0.7 of full scale, which gets black text,
            // otherwise white. White (255,255,255) gives a = 0, black; pure blue (0,0,255) gives a
            // ≈ 0.886, white; yellow (255,255,0) gives a ≈ 0.114, black.
            if (a < 0.3)
                d = 0; // bright colors - black font
            else
                d = 255; // dark colors - white font

            return Color.FromArgb(d, d, d);
        }

        public void LeerDatos()
        {
            PAVisorPlano.LeerConfiguracionObjetoZona(this);
        }

        /// <summary>
        /// Colours and title are rebuilt from BDZona on each draw, so changes to the type colour or
        /// resources show without recreating the object; the text brush and shadow set in the
        /// constructor are left as they are.
        /// </summary>
        protected override void DibujarObjeto(Graphics g, Rectangle area)
        {
            var hsl = RGBHSL.RGB_to_HSL(BDZona.PLA_TipoZona.RGBColor);
            ColorBorde = RGBHSL.HSL_to_RGB(hsl);
            // While blinking, _Naranja picks alpha 110 or 255; otherwise the constructor's 160
            // applies.
            if (_Parpadeo)
            {
                if (_Naranja)
                    ColorFondo = Color.FromArgb(110, RGBHSL.HSL_to_RGB(hsl));
                else
                    ColorFondo = Color.FromArgb(255, RGBHSL.HSL_to_RGB(hsl));

            }
            else
            {
                ColorFondo = Color.FromArgb(160, RGBHSL.HSL_to_RGB(hsl));
            }

            if (aplicarTransparencias)
            {
                if (BDZona.REC_Recursos != null && BDZona.REC_Recursos.Count > 0)
                {
                    OTexto.TextoCompuesto.Titulo = "";
                }
                else
                {
                    OTexto.TextoCompuesto.Titulo = BDZona.Nombre;
                }
                AnchoBorde = 0.5f;
            }
            else
            {
                AnchoBorde = 3f;
                OTexto.TextoCompuesto.Titulo = BDZona.Nombre;
            }

            base.DibujarObjeto(g, area);
        }
    }

    /// <summary>
    /// Image object carrying a colour, two brightness factors (0.95 and 0.7 by default) and blink
    /// state; Naranja starts true.
    /// </summary>
    public class SCNObjeto_Presencia : SCNObjeto_Imagen
    {
        public Color Color { get; set; }

        public bool Naranja { get; set; } = true;

        public double FactorBrilloClaro { get; set; }
        public double FactorBrilloOscuro { get; set; }

        public bool Parpadeo { get; set; }

        public SCNObjeto_Presencia()
        {
            FactorBrilloClaro = 0.95;
            FactorBrilloOscuro = 0.7;
        }

        public void Parpadear()
        {
            Naranja = !Naranja;
        }

        public void Parpadear(bool activo)
        {
            Parpadear();
            Parpadeo = activo;
        }
    }

    public class PAEscenaZonas
    {
        /// <summary>
        /// Result of PosicionEnZonaMasCercana: the plano searched, the zone found (the plano's ID
        /// when none) and the point where it was hit.
        /// </summary>
        public struct PosicionZona
        {
            public int IDZonaPlano { get; set; }
            public int IDZona { get; set; }
            public int X { get; set; }
            public int Y { get; set; }
        }

        SortedList<int, SCNEscena> _EscenasPlano = new SortedList<int, SCNEscena>();
        /// <summary>
        /// Per plano, zone objects in ObjetosZInverso order; IDZonaDePosicion returns the first one
        /// containing the point.
        /// </summary>
        SortedList<int, List<SCNObjeto_Zona>> _ZonasPlano = new SortedList<int, List<SCNObjeto_Zona>>();
        List<BD.PLA_Zona> _Zonas;

        public void InicializarDeBD()
        {
            lock (this)
            {
                BDDataContext d = new BDDataContext();
                Inicializar(d.PLA_Zonas.ToList());
                d.Dispose();
            }
        }

        /// <summary>
        /// Replaces all cached state: both caches are cleared before rebuilding, so planos missing
        /// from the new list lose their scene. The lock keeps the locked queries from reading a
        /// half-built cache.
        /// </summary>
        public void Inicializar(List<BD.PLA_Zona> zonas)
        {
            lock (this)
            {
                _Zonas = zonas;

                _EscenasPlano.Clear();
                _ZonasPlano.Clear();

                foreach (BD.PLA_Zona bdZonaPlano in _Zonas.Where(z => z.EsPlano))
                {
                    // Without both image dimensions no scene can be sized, so the plano is skipped
                    // and queries on it return its own ID.
                    if (!bdZonaPlano.PAC_Imagen.TamX.HasValue || !bdZonaPlano.PAC_Imagen.TamY.HasValue)
                        continue;
                    SCNEscena escena = new SCNEscena();
                    escena.ModoCamara = SCNEscena.TipoModoCamara.EstirarZoomAAreaTotal;
                    escena.CamaraZoom = 1.0f;
                    escena.CamaraX = 0.0f;
                    escena.CamaraY = 0.0f;

                    _EscenasPlano.Add(bdZonaPlano.ID, escena);

                    SCNObjeto_Forma objetoRaiz = new SCNObjeto_Forma();

                    float fx = (float)bdZonaPlano.PAC_Imagen.TamX.Value;
                    float fy = (float)bdZonaPlano.PAC_Imagen.TamY.Value;
                    objetoRaiz.Area = new RectangleF(0, 0, fx, fy);
                    escena.ObjetoRaiz = objetoRaiz;
                    escena.AreaPantalla = objetoRaiz.Area;

                    foreach (var bdZona in _Zonas.Where(z => z.EsObjetoDePlano && z.IDPadre == bdZonaPlano.ID))
                    {
                        AñadirZonaAEscena(bdZona, objetoRaiz);
                    }

                    _ZonasPlano.Add(bdZonaPlano.ID, escena.ObjetosZInverso.Where(o => o is SCNObjeto_Zona).Select(o => o as SCNObjeto_Zona).ToList());
                }
            }
        }

        /// <summary>
        /// Scans squares of growing half-width around (x,y), each whole square row by row from its
        /// top-left, and returns the first point whose zone differs from the plano. The step starts
        /// at max(1, largest side / 100) and grows 10% per ring, rounded. For a 1000x800 plano the
        /// step is 10: distance 0 tests only (x,y), then the step becomes 11 and distance 11 tests
        /// offsets -11, 0 and 11, then the step is 12 and the distance 23. With no hit, the input
        /// point returns with IDZona set to the plano.
        /// </summary>
        public PosicionZona PosicionEnZonaMasCercana(int idZonaPlano, int x, int y)
        {
            lock (this)
            {
                PosicionZona rango = new PosicionZona();
                rango.IDZonaPlano = idZonaPlano;
                rango.IDZona = idZonaPlano;
                rango.X = x;
                rango.Y = y;

                if (!_EscenasPlano.ContainsKey(idZonaPlano))
                    return rango;

                SCNEscena escena = _EscenasPlano[idZonaPlano];
                Size tam = Size.Round(escena.ObjetoRaiz.Area.Size);
                int max_distancia = Math.Max(tam.Width, tam.Height);
                int paso = Math.Max(1, max_distancia / 100);
                double paso_cambio = paso;
                for (var distancia = 0; distancia < max_distancia; distancia += paso)
                {
                    for (var fila = -distancia; fila <= +distancia; fila += paso)
                        for (var columna = -distancia; columna <= +distancia; columna += paso)
                        {
                            var id = IDZonaDePosicion(idZonaPlano, x + columna, y + fila);
                            if (id != idZonaPlano)
                            {
                                rango.IDZona = id;
                                rango.X = x + columna;
                                rango.Y = y + fila;
                                return rango;
                            }
                        }

                    // Incrementar paso
                    paso_cambio = paso_cambio * 1.1;
                    paso = (int)Math.Round(paso_cambio);
                }

                return rango;
            }
        }
        
        /// <summary>
        /// Busca el ID de la zonas de forma descendente (suponiendo que las primeras son las que tienen mayor Z)
        /// </summary>
        public int IDZonaDePosicion(int idZonaPlano, int x, int y)
        {
            // Matches the point against the list cached by Inicializar using ContienePixel; with
            // no scene or no match the plano's own ID is returned, which PosicionEnZonaMasCercana
            // reads as no hit.
            lock (this)
            {
                if (!_EscenasPlano.ContainsKey(idZonaPlano))
                    return idZonaPlano;

                var escena = _EscenasPlano[idZonaPlano];
                var sz = _ZonasPlano[idZonaPlano];
                var o = sz.FirstOrDefault(z => z.ContienePixel(new Point(x, y)));

                if (o == null)
                    return idZonaPlano;

                return o.BDZona.ID;
            }
        }
        /// <summary>
        /// Despite the list type, this returns exactly one ID: among the zones containing the
        /// point, the one with the lowest Posicion, or the plano's ID when none does. This choice
        /// can differ from IDZonaDePosicion, which takes list order.
        /// </summary>
        public List<int> ZonasEnPosicion(int idZonaPlano, int x, int y)
        {
            lock (this)
            {
                if (!_EscenasPlano.ContainsKey(idZonaPlano))
                    return new List<int>() { idZonaPlano };

                SCNEscena escena = _EscenasPlano[idZonaPlano];

                List<SCNObjeto_Zona> zonas = _ZonasPlano[idZonaPlano].Where(o => o.ContienePixel(new Point(x, y))).ToList();


                if (zonas.Count == 0)
                    return new List<int>() { idZonaPlano };

                var bdZonas = zonas.OrderBy(z => z.BDZona.Posicion);

                SCNObjeto_Zona zona = bdZonas.FirstOrDefault();             

                return new List<int>() { zona.BDZona.ID };
            }
        }

        /// <summary>
        /// Returns the hit zone's ID followed by each ancestor's, walking IDPadre to the root. Zone
        /// 7 inside zone 4 on parentless plano 1 gives [7, 4, 1]; with no hit the list starts at
        /// the plano itself.
        /// </summary>
        public List<int> IDZonasDePosicion(int idZonaPlano, int x, int y)
        {
            List<int> lIDZonas = new List<int>();
            BD.PLA_Zona bdZonaActual = ZonaDePosicion(idZonaPlano, x, y);
            if (bdZonaActual == null)
                return lIDZonas;
            lIDZonas.Add(bdZonaActual.ID);

            while (bdZonaActual.IDPadre.HasValue)
            {
                lIDZonas.Add(bdZonaActual.IDPadre.Value);
                bdZonaActual = bdZonaActual.IDPadrePLA_Zona;
            }

            return lIDZonas;
        }

        /// <summary>
        /// Maps the hit ID to its entity in _Zonas, or null when that ID is absent from the list.
        /// </summary>
        public BD.PLA_Zona ZonaDePosicion(int idZonaPlano, int x, int y)
        {
            lock (this)
            {
                int id = IDZonaDePosicion(idZonaPlano, x, y);               
                
                return _Zonas.FirstOrDefault(z => z.ID == id);
            }
        }

        public List<BD.PLA_Zona> ZonasDePosicion(int idZonaPlano, int x, int y)
        {
            List<BD.PLA_Zona> lZonas = new List<PLA_Zona>();
            BD.PLA_Zona bdZonaActual = ZonaDePosicion(idZonaPlano, x, y);
            if (bdZonaActual == null)
                return lZonas;
            lZonas.Add(bdZonaActual);

            while (bdZonaActual.IDPadre.HasValue)
            {
                lZonas.Add(bdZonaActual.IDPadrePLA_Zona);
                bdZonaActual = bdZonaActual.IDPadrePLA_Zona;
            }

            return lZonas;
        }

        /// <summary>
        /// Attaches a zone object without transparencies under its parent and recurses into child
        /// zones flagged EsObjetoDePlano. A nested plano is added as one object without its
        /// children. The lock is re-entrant, so recursing inside it does not block.
        /// </summary>
        private void AñadirZonaAEscena(BD.PLA_Zona bdZona, SCNObjeto oZonaPlano)
        {
            lock (this)
            {
                SCNObjeto_Zona oZona = new SCNObjeto_Zona(bdZona, false);

                oZonaPlano.AñadirHijo(oZona);

                if (bdZona.EsPlano)
                    return;

                foreach (var bdZonaHija in _Zonas.Where(z => z.EsObjetoDePlano && z.IDPadre == bdZona.ID))
                {
                    AñadirZonaAEscena(bdZonaHija, oZona);
                }
            }
        }
    }
}

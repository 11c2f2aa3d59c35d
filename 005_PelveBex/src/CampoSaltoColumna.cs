/*
 * A column break in the field list: it creates no controls, and its CrearControles only moves the
 * layout position to the top of a new column.
 */
using System.Drawing;

namespace PelveBex;

public partial class GestorClase
{

    public class CampoSaltoColumna : CampoRotulo
    {
        public CampoSaltoColumna() { }
        public CampoSaltoColumna(float porcentajeAncho)
        {
            _PorcentajeAncho = porcentajeAncho;
        }

        private float? _PorcentajeAncho = null;
        public float? PorcentajeAncho
        {
            get { return _PorcentajeAncho; }
            set { _PorcentajeAncho = value; }
        }

        internal override Point CrearControles(GestorClase contenedor, Point pos)
        {
            _Contenedor = contenedor;
            // X moves on by two and Y returns to 0; for example, (0, 5) becomes (2, 0), so the
            // next field starts at row 0.
            pos.X = pos.X + 2;
            pos.Y = 0;
            return pos;
        }

        [System.Xml.Serialization.XmlIgnore]
        public override object Valor { get; set; }

        public override string ToString()
        {
            return "Salto de columna";
        }
    }
}

/*
 * A PGSeccion whose ID, name, description and image come from setter methods instead of being
 * fixed by a subclass; until the setters are called it reports ID 0, the name "Otros", an empty
 * description and the DobleFlechaAbajo resource image.
 */
using System;
using System.Drawing;
using PelveBex.Properties;

namespace PelveBex
{
    class PGSeccionGenerica : PGSeccion
    {
        private Int32 _ID;
        public override Int32 ID
        {
            get { return _ID; }
        }
        public void SetID(int value)
        {
            this._ID = value;
        }
        private String _Nombre = "Otros";
        public void SetNombre(String value)
        {
            this._Nombre = value;
        }
        private String _Descripcion = "";
        public void SetDescripcion(String value)
        {
            this._Descripcion = value;
        }
        private Image _Imagen = Resources.DobleFlechaAbajo;
        public void SetImagen(Image value)
        {
            this._Imagen = value;
        }
        public override String Nombre{ get { return _Nombre; } }
        public override String Descripcion { get { return _Descripcion; } }
        public override Image Imagen { get { return _Imagen; } }
        /// <summary>
        /// Fixed at 1000 whatever setters were called, so every instance reports the same position.
        /// </summary>
        public override int Posicion { get { return 1000; } }
    }
}

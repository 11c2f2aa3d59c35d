/*
 * Holds a four-part version number, parses it from dotted text and orders versions by comparing
 * the parts from first to last.
 */
using System;
using System.Reflection;

namespace PelveBex
{
    public struct PGVersionSoftware : IComparable
    {
        private UInt32 _N1;
        private UInt32 _N2;
        private UInt32 _N3;
        private UInt32 _N4;

        /// <summary>
        /// Parses the entry assembly's version string through DeCadena, which throws if that string
        /// has fewer than four parts.
        /// </summary>
        public static PGVersionSoftware Current => DeCadena(Assembly.GetEntryAssembly().GetName().Version.ToString());

        public UInt32 N1
        {
            get { return _N1; }
            set { _N1 = value; }
        }
        public UInt32 N2
        {
            get { return _N2; }
            set { _N2 = value; }
        }
        public UInt32 N3
        {
            get { return _N3; }
            set { _N3 = value; }
        }
        public UInt32 N4
        {
            get { return _N4; }
            set { _N4 = value; }
        }
        /// <summary>
        /// Valid text has at least four dot-separated parts, each parsing as UInt32: "1.2.3.4.5"
        /// passes, while "1.2.3" and "1.-2.3.4" fail; a null texto throws at Split.
        /// </summary>
        public static Boolean EsCadenaValida(String texto)
        {
            String[] temporal = texto.Split('.');

            if (temporal.Length < 4)
                return false;

            foreach (String t in temporal)
            {
                UInt32 numero = 0;

                if (!UInt32.TryParse(t, out numero))
                    return false;
            }

            return true;
        }
        /// <summary>
        /// Validates before parsing, so a bad string throws instead of giving a partial version;
        /// parts after the fourth are ignored, so "1.2.3.4.5" gives 1.2.3.4.
        /// </summary>
        public static PGVersionSoftware DeCadena(String texto)
        {
            PGVersionSoftware v = new PGVersionSoftware();

            if (!EsCadenaValida(texto))
            {
                throw new Exception("La cadena de la versión no es válida.");
            }

            String[] temporal = texto.Split('.');

            v.N1 = UInt32.Parse(temporal[0]);
            v.N2 = UInt32.Parse(temporal[1]);
            v.N3 = UInt32.Parse(temporal[2]);
            v.N4 = UInt32.Parse(temporal[3]);

            return v;
        }
        //Operadores
        public static Boolean operator >(PGVersionSoftware v1, PGVersionSoftware v2)
        {
            if (v1.N1 > v2.N1)
                return true;

            if (v2.N1 > v1.N1)
                return false;

            if (v1.N2 > v2.N2)
                return true;

            if (v2.N2 > v1.N2)
                return false;

            if (v1.N3 > v2.N3)
                return true;

            if (v2.N3 > v1.N3)
                return false;

            if (v1.N4 > v2.N4)
                return true;

            if (v2.N4 > v1.N4)
                return false;

            return false;
        }
        public static Boolean operator >=(PGVersionSoftware v1, PGVersionSoftware v2)
        {
            // Equals is the struct's field-by-field equality, so two versions are equal only when
            // all four parts match.
            return (v1 > v2 || v1.Equals(v2));
        }
        public static Boolean operator <(PGVersionSoftware v1, PGVersionSoftware v2)
        {
            // Derived from >= and >, so the four operators stay consistent with the single
            // ordering defined in >.
            return !(v1 >= v2);
        }
        public static Boolean operator <=(PGVersionSoftware v1, PGVersionSoftware v2)
        {
            return !(v1 > v2);
        }
        //Sobreescritura de métodos
        public override string ToString()
        {
            return _N1.ToString() + "." + _N2.ToString() + "." + _N3.ToString() + "." + _N4.ToString();
        }
        #region IComparable Members

        /// <summary>
        /// A null argument compares as equal, and an object that is not a PGVersionSoftware throws
        /// InvalidCastException at the unboxing cast.
        /// </summary>
        public int CompareTo(Object obj)
        {
            if (obj == null)
                return 0;

            if (this > (PGVersionSoftware)obj)
                return 1;

            if (this < (PGVersionSoftware)obj)
                return -1;

            return 0;
        }

        #endregion
    }
}

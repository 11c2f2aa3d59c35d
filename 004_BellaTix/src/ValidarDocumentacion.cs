using System;
using System.Linq;

namespace BellaTix
{
    /// <summary>
    /// Implementa la validación de documentos de identificación de la tabla 
    /// PAC_Persona (DNI, NIE y CIF), así como otras validaciones.
    /// </summary>
    public static class ValidarDocumentacion
    {
        // Constantes utilizadas para calcular la letra del DNI y el NIE
        private const string _Correspondencia = "TRWAGMYFPDXBNJZSQVHLCKET";

        /// <summary>
        /// Comprueba si un documento existe en la base de datos para otra persona.
        /// </summary>
        /// <param name="DC"></param>
        /// <param name="documento"></param>
        /// <param name="idTipoDocumento"></param>
        /// <param name="persona"></param>
        /// <returns></returns>
        public static bool ExisteDocumento(BD.BDDataContext DC, string documento, int idTipoDocumento, BD.PAC_Persona persona)
        {
            string docNormalizado = documento;

            if (idTipoDocumento == -1)
            {
                docNormalizado = NormalizarDocumento(documento);
                // Normalised comparison cannot be translated to SQL, so matching rows are loaded
                // and compared in memory. This runs only for type -1.
                return DC.PAC_Personas.Where(x => x != persona && x.IDTipoDocumento == idTipoDocumento).ToList().Any(x => NormalizarDocumento(x.Documento) == docNormalizado);
            }

            // Other types are matched exactly as stored and are filtered in the database.
            return DC.PAC_Personas.Any(x => x != persona && x.IDTipoDocumento == idTipoDocumento && x.Documento == documento);
        }

        public static string NormalizarDocumento(string documento)
        {
            return BD.PAC_Persona.NormalizarDocumento(documento);
        }

        /// <summary>
        /// Función para validar NIE y DNI
        /// </summary>
        /// <param name="documento"></param>
        /// <returns></returns>
        public static bool ValidarDNI_NIE(string documento)
        {
            try
            {
                // Comprobamos si debe tratarse como NIE
                char primera = Char.ToUpper(documento[0]);
                // The first character alone decides NIE or DNI. Anything other than X, Y or Z is
                // validated as a DNI.
                if (primera == 'X' || primera == 'Y' || primera == 'Z')
                    return ValidarNIE(documento);

                // Si no, validamos como DNI
                return ValidarDNI(documento);
            }
            catch (Exception ex)
            {
                // Any format error, including an empty or null input, comes back as
                // ArgumentException with the inner message added.
                throw new ArgumentException(Properties.Resources.ValidacionDocumento_ElFormatoDelDocumentoNoEsValido + ": " + ex.Message);
            }
        }

        /// <summary>
        /// Valida un DNI
        /// </summary>
        /// <param name="dni"></param>
        /// <returns></returns>
        public static bool ValidarDNI(string dni)
        {
            int numero = 0;

            // Comprobamos el formato del DNI, 8 dígitos y una letra
            if (dni.Length != 9 || !Char.IsDigit(dni[0]) || !Int32.TryParse(dni.Substring(0, 8), out numero))
                throw new ArgumentException(Properties.Resources.ValidacionDocumento_ElDNIDebeContener8DigitosSeguidosDeUnaLetra);

            // The letter is the table entry at number mod 23, e.g. 12345678 % 23 = 14 gives 'Z'.
            // Index 23 is never reached.
            return _Correspondencia[numero % 23] == Char.ToUpper(dni[8]);
        }

        /// <summary>
        /// Valida un NIE
        /// </summary>
        /// <param name="nie"></param>
        /// <returns></returns>
        public static bool ValidarNIE(string nie)
        {
            int numero = 0;

            // Comprobamos el formato del NIE, debe ser X, Y o Z seguida de 7 dígitos y la letra
            if (nie.Length != 9 || !( Char.ToUpper(nie[0]) == 'X' || Char.ToUpper(nie[0]) == 'Y' || Char.ToUpper(nie[0]) == 'Z') || !Int32.TryParse(nie.Substring(1, 7), out numero))
                throw new ArgumentException(Properties.Resources.ValidacionDocumento_ElNIEDebeComenzarConLaLetraXYOZSeguidaDe7Digit_Etc);

            // Calculamos el DNI en función de la primera letra y verificamos con la función anterior
            // X, Y o Z
            string dniTemp;
            // The leading letter stands for a digit: X = 0, Y = 1, Z = 2, which becomes the first
            // digit of the DNI number.
            if (Char.ToUpper(nie[0]) == 'X')
                dniTemp = "0";
            else if (Char.ToUpper(nie[0]) == 'Y')
                dniTemp = "1";
            else
                dniTemp = "2";

            // Takes the 7 digits and the control letter, giving a 9-character DNI, e.g.
            // "X1234567L" becomes "01234567L".
            dniTemp += nie.Substring(1, 8);

            return ValidarDNI(dniTemp);
        }

        /// <summary>
        /// Valida un CIF de una empresa
        /// </summary>
        /// <param name="cif"></param>
        /// <returns></returns>
        public static bool ValidarCIF(string cif)
        {
            // An empty string throws IndexOutOfRangeException here, not the ArgumentException used
            // for other malformed input.
            char primLetra = cif[0];
            string letrasValidas = "ABCDEFGHJKLMNPRQSUVW";
            int numeroControl;

            string letrasEspecif1 = "KPQS";
            string letrasEspecif2 = "ABEH";

            // Cadena que contiene el equivalente a las letras de control, con los valores correspondientes a los dígitos.
            // J = Dígito 0, A = Dígito 1 ... I = Dígito 9, J = Dígito 10.
            string numerosLetras = "JABCDEFGHIJ";

            // Comprobamos la longitud del CIF
            if (cif.Length != 9)
                throw new ArgumentException(Properties.Resources.ValidacionDocumento_ElCIFDebeContener9Caracteres);

            // Comprobamos la primera letra del CIF
            if (letrasValidas.IndexOf(Char.ToUpper(primLetra)) == -1)
                throw new ArgumentException(Properties.Resources.ValidacionDocumento_LaLetraDelCIFIntroducidoNoEsCorrecta);

            // Obtenemos el número de control a partir del CIF y lo comprobamos
            numeroControl = ObtenerNumeroControlCIF(cif);

            // The ObtenerNumeroControlCIF call above throws on non-digit middle characters before
            // any branch here runs.
            if (letrasEspecif1.IndexOf(Char.ToUpper(primLetra)) != -1)
            {
                // Si la primera letra es una de las indicadas, el último caracter tendrá que ser una letra. 
                // Comprobamos que el dígito de control se corresponda con una letra.
                if (numerosLetras[numeroControl] != Char.ToUpper(cif[8]))
                    return false;
                else
                    return true;
            }
            else if (letrasEspecif2.IndexOf(Char.ToUpper(primLetra)) != -1)
            {
                // Si la primera letra es una de las indicadas, el último caracter tendrá que ser un número obligatoriamente. 
                // Comprobamos que el dígito de control se corresponda con un número. 
                // Si el dígito es 10, se le reemplaza el dígito de control por un 0.
                if (numeroControl == 10)
                    numeroControl = 0;

                // Compares the control value as a character: numeroControl + '0' gives the digit's
                // char code, e.g. 7 gives '7'.
                if ((numeroControl + '0') != cif[8])
                    return false;
                else
                    return true;
            }
            else
            {
                // En otro caso puede ser un dígito o una letra tanto lo uno como lo otro.
                // Comprobamos que el dígito de control se corresponda con un número. 
                // (Si el dígito es 10, se le reemplaza el dígito de control por un 0.)
                if (numeroControl == 10)
                    numeroControl = 0;

                // Accepts either form: the letter from numerosLetras or the digit, e.g. control 3
                // accepts 'C' or '3'.
                if (numerosLetras[numeroControl] != Char.ToUpper(cif[8]) && (numeroControl + '0') != cif[8])
                    return false;
                else
                    return true;
            }
        }

        /// <summary>
        /// Valida y devuelve el número de control de un CIF
        /// </summary>
        /// <param name="cif"></param>
        /// <returns></returns>
        private static int ObtenerNumeroControlCIF(string cif)
        {
            int   descuento = 0;  // Inicializamos a 0
            int   parcial = 0;
            char  primLetra = cif[0];
            int   i;

            // 1.- Sumamos las cifras de las posiciones pares (2, 4 y 6). 
            // Se salta la letra inicial y el carácter de control
            try
            {
                // Positions 2, 4 and 6 only; position 0 is the letter and position 8 the control
                // character.
                for (i = 2; i < 8; i = i + 2)
                {
                    descuento = descuento + Int32.Parse(cif[i].ToString());
                }
            }
            catch
            {
                throw new ArgumentException(Properties.Resources.ValidacionDocumento_ElCIFDebeContenerUnaLetraSeguidaDe7Digitos);
            }

            // 2.- Multiplicamos cada cifra en las posiciones impares por dos, 
            // y si obtenemos un número mayor que 9 sumamos sus dígitos.
            try
            {
                // Odd positions 1, 3, 5 and 7 are digits; position 8 is the control character and
                // is not summed.
                for (i = 1; i < 9; i = i + 2)
                {
                    int n = 2 * Int32.Parse(cif[i].ToString());

                    // Doubled digits range from 0 to 18, so adding the two digits is n - 9, e.g.
                    // 2*7 = 14 gives 1 + 4 = 5.
                    if (n > 9)
                        n = 1 + (n - 10);

                    parcial = parcial + n;
                }
            }
            catch
            {
                throw new ArgumentException(Properties.Resources.ValidacionDocumento_ElCIFDebeContenerUnaLetraSeguidaDe7Digitos);
            }

            // 3.- Sumamos los resultados anteriores y calculamos el dígito de control según esta fórmula: 10 - (último dígito obtenido).
            int sumaNumeroControl = descuento + parcial;

            // Ranges from 1 to 10, never 0: a sum of 30 gives 10, a sum of 27 gives 3. Callers map
            // 10 to the digit 0.
            return (10 - (sumaNumeroControl % 10));
        }
    }
}

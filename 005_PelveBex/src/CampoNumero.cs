namespace PelveBex;

public partial class GestorClase
{

    public partial class CampoNumero : CampoTexto
    {

        /// <summary>
        /// Base checks run first. If they cancel, their message stays and no range check runs.
        /// </summary>
        internal override void Validar(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //Llamar a la validacion base
            base.Validar(sender, e);
            // Returning here keeps the base error, because the reset to empty below is never
            // reached.
            if (e.Cancel)
                return;
            // Clears any message from an earlier run, so a value that is now valid shows no error.
            Error = "";
            // The minimum is checked only when one is set and the field is required or has a
            // value, so an empty optional field passes.
            if (Minimo.HasValue && (Obligatorio || Valor != null))
            {
                // With decimals the text is parsed as float. Without them it is parsed as int, so
                // "3.5" is rejected as a bad format.
                if (PermitirDecimales)
                {
                    try
                    {
                        float valor = float.Parse(Valor.ToString());
                        if (valor < Minimo)
                        {
                            e.Cancel = true;
                            Error = string.Format(Properties.Resources.GestorClase_ValorMinimoSuperado, Etiqueta, Minimo);
                            return;
                        }
                    }
                    catch
                    {
                        // The catch takes any parse failure, including a null Valor, and reports
                        // it as a format error rather than a range error.
                        e.Cancel = true;
                        Error = string.Format(Properties.Resources.GestorClase_FormatoCampoIncorrecto, Etiqueta);
                        return;
                    }
                }
                else
                {
                    try
                    {   //Primero se comprueba que el texto sea un número correcto
                        // Example: with Minimo 5, "3" gives the minimum message and "abc" gives
                        // the format message.
                        int valor = int.Parse(Valor.ToString());
                        if (valor < Minimo)
                        {   //Si es correcto hay que comprobar que tiene en margen válido
                            e.Cancel = true;
                            Error = string.Format(Properties.Resources.GestorClase_ValorMinimoSuperado, Etiqueta, Minimo);
                            return;
                        }

                    }
                    catch
                    {   //Si el texto no es número se muestra el texto de error
                        e.Cancel = true;
                        Error = string.Format(Properties.Resources.GestorClase_FormatoCampoIncorrecto, Etiqueta);
                        return;
                    }
                }
            }

            // The maximum is checked only when the minimum check passed, so at most one message is
            // shown. It is skipped with no Maximo, or for an empty optional field.
            if (!Maximo.HasValue || (!Obligatorio && (Valor == null)))
                return;
            if (PermitirDecimales)
            {
                try
                {
                    float valor = float.Parse(Valor.ToString());
                    if (valor > Maximo)
                    {
                        e.Cancel = true;
                        Error = string.Format(Properties.Resources.GestorClase_ValorMaximoSuperado, Etiqueta, Maximo);
                    }
                }
                catch
                {
                    e.Cancel = true;
                    Error = string.Format(Properties.Resources.GestorClase_FormatoCampoIncorrecto, Etiqueta);
                }
            }
            else
            {
                try
                {
                    // Primero se comprueba que el texto es un número correcto
                    int valor = int.Parse(Valor.ToString());
                    // Example: with Maximo 10, "12" gives the maximum message.
                    if (valor > Maximo)
                    { // Si es correcto hay que comprobar que tiene en margen válido
                        e.Cancel = true;
                        Error = string.Format(Properties.Resources.GestorClase_ValorMaximoSuperado, Etiqueta, Maximo);
                    }
                }
                catch
                {   //Si el texto no es número se muestra el texto de error
                    e.Cancel = true;
                    Error = string.Format(Properties.Resources.GestorClase_FormatoCampoIncorrecto, Etiqueta);
                }
            }
        }
    }
}

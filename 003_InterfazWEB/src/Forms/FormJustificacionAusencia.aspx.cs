using System;

namespace InterfazWEB.Forms
{
    /// <summary>
    /// Subida de un justificante de ausencia: la descripción se lee de txtDescripcion (FormBase.Get)
    /// y el fichero del control de subida.
    /// </summary>
    public partial class FormJustificacionAusencia : FormBase
    {
        protected void OnGuardar(object sender, EventArgs e)
        {
            ControladorEventos controlador = Session["Controlador"] as ControladorEventos;

            if (controlador.GestionInterfaz.ObjetoActivo != null)
            {
                controlador.GestionInterfaz.ObjetoActivo.SetValor("Fichero", CtrlFichero);
            }

            string resultado = controlador.OnGuardar();

            _TextoResultado.Text = string.IsNullOrEmpty(resultado) ? "Justificante guardado" : resultado;
        }
    }
}

namespace BellaTix
{
    partial class ControlDireccion
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            PelveBex.GestorClase.CampoCombo campoCombo1 = new PelveBex.GestorClase.CampoCombo();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlDireccion));
            PelveBex.GestorClase.CampoCombo campoCombo2 = new PelveBex.GestorClase.CampoCombo();
            PelveBex.GestorClase.CampoTexto campoTexto1 = new PelveBex.GestorClase.CampoTexto();
            PelveBex.GestorClase.CampoSaltoColumna campoSaltoColumna1 = new PelveBex.GestorClase.CampoSaltoColumna();
            PelveBex.GestorClase.CampoTexto campoTexto2 = new PelveBex.GestorClase.CampoTexto();
            PelveBex.GestorClase.CampoTexto campoTexto3 = new PelveBex.GestorClase.CampoTexto();
            PelveBex.GestorClase.CampoTexto campoTexto4 = new PelveBex.GestorClase.CampoTexto();
            PelveBex.GestorClase.CampoSaltoColumna campoSaltoColumna2 = new PelveBex.GestorClase.CampoSaltoColumna();
            PelveBex.GestorClase.CampoNumero campoNumero1 = new PelveBex.GestorClase.CampoNumero();
            PelveBex.GestorClase.CampoTexto campoTexto5 = new PelveBex.GestorClase.CampoTexto();
            PelveBex.GestorClase.CampoTexto campoTexto6 = new PelveBex.GestorClase.CampoTexto();
            PelveBex.GestorClase.OrigenDatos_Objeto origenDatos_Objeto2 = new PelveBex.GestorClase.OrigenDatos_Objeto();
            this._GCDireccion = new PelveBex.GestorClase();
            ((System.ComponentModel.ISupportInitialize)(this._GCDireccion)).BeginInit();
            this.SuspendLayout();
            // 
            // _GCDireccion
            // 
            this._GCDireccion.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this._GCDireccion.BackColor = System.Drawing.Color.Transparent;
            campoCombo1.DisplayMember = null;
            resources.ApplyResources(campoCombo1, "campoCombo1");
            campoCombo1.Nombre = "IDPais";
            campoCombo1.SeparacionVertical = 3;
            campoCombo1.Tag = null;
            campoCombo1.ValueMember = null;
            campoCombo2.DisplayMember = null;
            resources.ApplyResources(campoCombo2, "campoCombo2");
            campoCombo2.Nombre = "IDProvincia";
            campoCombo2.SeparacionVertical = 3;
            campoCombo2.Tag = null;
            campoCombo2.ValueMember = null;
            campoTexto1.EnOrigenDatos = true;
            resources.ApplyResources(campoTexto1, "campoTexto1");
            campoTexto1.Nombre = "Ciudad";
            campoTexto1.SeparacionVertical = 3;
            campoTexto1.SeparadorMAC = ':';
            campoTexto1.Tag = null;
            campoTexto1.Tamano = 50;
            campoTexto1.ValorInicial = null;
            resources.ApplyResources(campoSaltoColumna1, "campoSaltoColumna1");
            campoSaltoColumna1.Nombre = null;
            campoSaltoColumna1.PorcentajeAncho = new System.Nullable<float>(52F);
            campoSaltoColumna1.SeparacionVertical = 3;
            campoSaltoColumna1.Tag = null;
            campoSaltoColumna1.TextoAyuda = null;
            campoTexto2.EnOrigenDatos = true;
            resources.ApplyResources(campoTexto2, "campoTexto2");
            campoTexto2.Nombre = "Calle";
            campoTexto2.SeparacionVertical = 3;
            campoTexto2.SeparadorMAC = ':';
            campoTexto2.Tag = null;
            campoTexto2.Tamano = 200;
            campoTexto2.ValorInicial = null;
            campoTexto3.EnOrigenDatos = true;
            resources.ApplyResources(campoTexto3, "campoTexto3");
            campoTexto3.Nombre = "CodigoPostal";
            campoTexto3.SeparacionVertical = 3;
            campoTexto3.SeparadorMAC = ':';
            campoTexto3.Tag = null;
            campoTexto3.Tamano = 20;
            campoTexto3.ValorInicial = null;
            campoTexto4.EnOrigenDatos = true;
            resources.ApplyResources(campoTexto4, "campoTexto4");
            campoTexto4.Nombre = "Observaciones";
            campoTexto4.SeparacionVertical = 3;
            campoTexto4.SeparadorMAC = ':';
            campoTexto4.Tag = null;
            campoTexto4.ValorInicial = null;
            resources.ApplyResources(campoSaltoColumna2, "campoSaltoColumna2");
            campoSaltoColumna2.Nombre = null;
            campoSaltoColumna2.PorcentajeAncho = new System.Nullable<float>(18F);
            campoSaltoColumna2.SeparacionVertical = 3;
            campoSaltoColumna2.Tag = null;
            campoSaltoColumna2.TextoAyuda = null;
            campoNumero1.EnOrigenDatos = true;
            resources.ApplyResources(campoNumero1, "campoNumero1");
            campoNumero1.Maximo = null;
            campoNumero1.Minimo = null;
            campoNumero1.Nombre = "Numero";
            campoNumero1.PermitirNegativos = false;
            campoNumero1.SeparacionVertical = 3;
            campoNumero1.SeparadorMAC = ':';
            campoNumero1.Tag = null;
            campoNumero1.ValorInicial = null;
            campoTexto5.EnOrigenDatos = true;
            resources.ApplyResources(campoTexto5, "campoTexto5");
            campoTexto5.Nombre = "Piso";
            campoTexto5.SeparacionVertical = 3;
            campoTexto5.SeparadorMAC = ':';
            campoTexto5.Tag = null;
            campoTexto5.Tamano = 50;
            campoTexto5.ValorInicial = null;
            campoTexto6.EnOrigenDatos = true;
            resources.ApplyResources(campoTexto6, "campoTexto6");
            campoTexto6.Nombre = "Letra";
            campoTexto6.SeparacionVertical = 3;
            campoTexto6.SeparadorMAC = ':';
            campoTexto6.Tag = null;
            campoTexto6.Tamano = 50;
            campoTexto6.ValorInicial = null;
            this._GCDireccion.Configuracion.Add(campoCombo1);
            this._GCDireccion.Configuracion.Add(campoCombo2);
            this._GCDireccion.Configuracion.Add(campoTexto1);
            this._GCDireccion.Configuracion.Add(campoSaltoColumna1);
            this._GCDireccion.Configuracion.Add(campoTexto2);
            this._GCDireccion.Configuracion.Add(campoTexto3);
            this._GCDireccion.Configuracion.Add(campoTexto4);
            this._GCDireccion.Configuracion.Add(campoSaltoColumna2);
            this._GCDireccion.Configuracion.Add(campoNumero1);
            this._GCDireccion.Configuracion.Add(campoTexto5);
            this._GCDireccion.Configuracion.Add(campoTexto6);
            this._GCDireccion.ImagenCabecera = null;
            resources.ApplyResources(this._GCDireccion, "_GCDireccion");
            this._GCDireccion.MostrarCabecera = true;
            this._GCDireccion.MostrarColumnaChecks = false;
            this._GCDireccion.Name = "_GCDireccion";
            origenDatos_Objeto2.ClaseOrigenString = "BD.PAC_Direccion,BD";
            origenDatos_Objeto2.Objeto = null;
            this._GCDireccion.OrigenDatos = origenDatos_Objeto2;
            this._GCDireccion.SeparacionCabecera = 13;
            this._GCDireccion.SeparacionVertical = 3;
            this._GCDireccion.SoloLectura = false;
            this._GCDireccion.TextoCabecera = null;
            this._GCDireccion.Load += new System.EventHandler(this._GCDireccion_Load);
            this._GCDireccion.ValorCambiado += new PelveBex.GestorClase.Delegate_ValorCambiado(this._GCDireccion_ValorCambiado);
            // 
            // ControlDireccion
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._GCDireccion);
            this.DoubleBuffered = true;
            this.Name = "ControlDireccion";
            ((System.ComponentModel.ISupportInitialize)(this._GCDireccion)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private PelveBex.GestorClase _GCDireccion;

    }
}

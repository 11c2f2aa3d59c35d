namespace BellaTix
{
    partial class ControlInfoPersonalizada
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlInfoPersonalizada));
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this._GC = new PelveBex.GestorClase();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._GC)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this._GC);
            resources.ApplyResources(this.kryptonPanel1, "kryptonPanel1");
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            // 
            // _GC
            // 
            this._GC.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this._GC.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this._GC, "_GC");
            this._GC.ImagenCabecera = null;
            this._GC.MostrarCabecera = false;
            this._GC.MostrarColumnaChecks = false;
            this._GC.Name = "_GC";
            this._GC.OrigenDatos = null;
            this._GC.SeparacionCabecera = 13;
            this._GC.SeparacionVertical = 3;
            this._GC.SoloLectura = false;
            this._GC.TextoCabecera = "";
            // 
            // ControlInfoPersonalizada
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "ControlInfoPersonalizada";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._GC)).EndInit();
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private PelveBex.GestorClase _GC;
    }
}

namespace PelveBex.Controles
{
    partial class EditorListas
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditorListas));
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this._BCerrar = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this._BEliminar = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this._BAnadir = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this._LBLista = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this._BAnadir2 = new ComponentFactory.Krypton.Toolkit.KryptonDropButton();
            this._MMenuTipos = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Controls.Add(this._BCerrar);
            this.kryptonPanel1.Controls.Add(this._BEliminar);
            this.kryptonPanel1.Controls.Add(this._BAnadir);
            this.kryptonPanel1.Controls.Add(this._LBLista);
            this.kryptonPanel1.Controls.Add(this._BAnadir2);
            resources.ApplyResources(this.kryptonPanel1, "kryptonPanel1");
            this.kryptonPanel1.Name = "kryptonPanel1";
            // 
            // kryptonLabel1
            // 
            resources.ApplyResources(this.kryptonLabel1, "kryptonLabel1");
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Values.Text = resources.GetString("kryptonLabel1.Values.Text");
            // 
            // _BCerrar
            // 
            resources.ApplyResources(this._BCerrar, "_BCerrar");
            this._BCerrar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._BCerrar.Name = "_BCerrar";
            this._BCerrar.Values.Text = resources.GetString("_BCerrar.Values.Text");
            this._BCerrar.Click += new System.EventHandler(this._BCerrar_Click);
            // 
            // _BEliminar
            // 
            resources.ApplyResources(this._BEliminar, "_BEliminar");
            this._BEliminar.Name = "_BEliminar";
            this._BEliminar.Values.Text = resources.GetString("_BEliminar.Values.Text");
            this._BEliminar.Click += new System.EventHandler(this._BEliminar_Click);
            // 
            // _BAnadir
            // 
            resources.ApplyResources(this._BAnadir, "_BAnadir");
            this._BAnadir.Name = "_BAnadir";
            this._BAnadir.Values.Text = resources.GetString("_BAnadir.Values.Text");
            this._BAnadir.Click += new System.EventHandler(this._BAnadir_Click);
            // 
            // _LBLista
            // 
            resources.ApplyResources(this._LBLista, "_LBLista");
            this._LBLista.Name = "_LBLista";
            this._LBLista.SelectedIndexChanged += new System.EventHandler(this._LBLista_SelectedIndexChanged);
            // 
            // _BAnadir2
            // 
            resources.ApplyResources(this._BAnadir2, "_BAnadir2");
            this._BAnadir2.KryptonContextMenu = this._MMenuTipos;
            this._BAnadir2.Name = "_BAnadir2";
            this._BAnadir2.Values.Text = resources.GetString("_BAnadir2.Values.Text");
            this._BAnadir2.Click += new System.EventHandler(this._BAnadir2_Click);
            // 
            // EditorListas
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditorListas";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.EditorListas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonListBox _LBLista;
        private ComponentFactory.Krypton.Toolkit.KryptonButton _BEliminar;
        private ComponentFactory.Krypton.Toolkit.KryptonButton _BAnadir;
        private ComponentFactory.Krypton.Toolkit.KryptonButton _BCerrar;
        private ComponentFactory.Krypton.Toolkit.KryptonDropButton _BAnadir2;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu _MMenuTipos;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
    }
}

namespace BellaTix
{
    partial class GestorInfoPersonalizada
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GestorInfoPersonalizada));
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this._PGControlPanelGestion = new PelveBex.PGControlPanelGestion();
            this._KNInfoPersonalizada = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
            this.kryptonPage1 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this._PGControlPanelGestion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._KNInfoPersonalizada)).BeginInit();
            this._KNInfoPersonalizada.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this._PGControlPanelGestion);
            resources.ApplyResources(this.kryptonPanel1, "kryptonPanel1");
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel1.StateCommon.Color1 = System.Drawing.Color.Transparent;
            // 
            // _PGControlPanelGestion
            // 
            this._PGControlPanelGestion.BackColor = System.Drawing.Color.Transparent;
            this._PGControlPanelGestion.BotonBajarEnabled = true;
            resources.ApplyResources(this._PGControlPanelGestion, "_PGControlPanelGestion");
            this._PGControlPanelGestion.BotonBajarVisible = true;
            this._PGControlPanelGestion.BotonEditarEnabled = true;
            this._PGControlPanelGestion.BotonEditarVisible = true;
            this._PGControlPanelGestion.BotonEliminarEnabled = true;
            this._PGControlPanelGestion.BotonEliminarVisible = true;
            this._PGControlPanelGestion.BotonExtra1Enabled = true;
            this._PGControlPanelGestion.BotonExtra1Imagen = ((System.Drawing.Image)(resources.GetObject("_PGControlPanelGestion.BotonExtra1Imagen")));
            this._PGControlPanelGestion.BotonExtra1Visible = false;
            this._PGControlPanelGestion.BotonExtra2Enabled = true;
            this._PGControlPanelGestion.BotonExtra2Imagen = ((System.Drawing.Image)(resources.GetObject("_PGControlPanelGestion.BotonExtra2Imagen")));
            this._PGControlPanelGestion.BotonExtra2Visible = false;
            this._PGControlPanelGestion.BotonNuevoEnabled = true;
            this._PGControlPanelGestion.BotonNuevoVisible = true;
            this._PGControlPanelGestion.BotonSubirEnabled = true;
            this._PGControlPanelGestion.BotonSubirVisible = true;
            this._PGControlPanelGestion.Controls.Add(this._KNInfoPersonalizada);
            this._PGControlPanelGestion.Imagen = null;
            this._PGControlPanelGestion.Name = "_PGControlPanelGestion";
            this._PGControlPanelGestion.SoloLectura = false;
            this._PGControlPanelGestion.Load += new System.EventHandler(this.pgControlPanelGestion1_Load);
            this._PGControlPanelGestion.BotonBajarPulsado += new PelveBex.PGControlPanelGestion.Delegate_BotonPulsado(this._PGControlPanelGestion_BotonBajarPulsado);
            this._PGControlPanelGestion.BotonEliminarPulsado += new PelveBex.PGControlPanelGestion.Delegate_BotonPulsado(this.pgControlPanelGestion1_BotonEliminarPulsado);
            this._PGControlPanelGestion.BotonEditarPulsado += new PelveBex.PGControlPanelGestion.Delegate_BotonPulsado(this._PGControlPanelGestion_BotonEditarPulsado);
            this._PGControlPanelGestion.BotonNuevoPulsado += new PelveBex.PGControlPanelGestion.Delegate_BotonPulsado(this.pgControlPanelGestion1_BotonNuevoPulsado);
            this._PGControlPanelGestion.BotonSubirPulsado += new PelveBex.PGControlPanelGestion.Delegate_BotonPulsado(this._PGControlPanelGestion_BotonSubirPulsado);
            // 
            // _KNInfoPersonalizada
            // 
            this._KNInfoPersonalizada.AllowPageReorder = false;
            resources.ApplyResources(this._KNInfoPersonalizada, "_KNInfoPersonalizada");
            this._KNInfoPersonalizada.Bar.BarMapText = ComponentFactory.Krypton.Navigator.MapKryptonPageText.Text;
            this._KNInfoPersonalizada.Bar.BarOrientation = ComponentFactory.Krypton.Toolkit.VisualOrientation.Left;
            this._KNInfoPersonalizada.Bar.CheckButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.NavigatorMini;
            this._KNInfoPersonalizada.Bar.ItemMinimumSize = new System.Drawing.Size(150, 20);
            this._KNInfoPersonalizada.Bar.ItemOrientation = ComponentFactory.Krypton.Toolkit.ButtonOrientation.FixedTop;
            this._KNInfoPersonalizada.Bar.ItemSizing = ComponentFactory.Krypton.Navigator.BarItemSizing.SameWidthAndHeight;
            this._KNInfoPersonalizada.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
            this._KNInfoPersonalizada.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this._KNInfoPersonalizada.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this._KNInfoPersonalizada.Group.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ButtonLowProfile;
            this._KNInfoPersonalizada.Group.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ButtonButtonSpec;
            this._KNInfoPersonalizada.Name = "_KNInfoPersonalizada";
            this._KNInfoPersonalizada.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.BarCheckButtonGroupOutside;
            this._KNInfoPersonalizada.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.kryptonPage1});
            this._KNInfoPersonalizada.Panel.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ButtonLowProfile;
            this._KNInfoPersonalizada.SelectedIndex = 0;
            this._KNInfoPersonalizada.ToolTips.AllowPageToolTips = true;
            this._KNInfoPersonalizada.ToolTips.MapExtraText = ComponentFactory.Krypton.Navigator.MapKryptonPageText.None;
            this._KNInfoPersonalizada.Selecting += new System.EventHandler<ComponentFactory.Krypton.Navigator.KryptonPageCancelEventArgs>(this._KNInfoPersonalizada_Selecting);
            // 
            // kryptonPage1
            // 
            this.kryptonPage1.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage1.Flags = 65535;
            this.kryptonPage1.LastVisibleSet = true;
            this.kryptonPage1.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage1.Name = "kryptonPage1";
            resources.ApplyResources(this.kryptonPage1, "kryptonPage1");
            this.kryptonPage1.UniqueName = "0A37A0BB947243BF0A37A0BB947243BF";
            // 
            // GestorInfoPersonalizada
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "GestorInfoPersonalizada";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this._PGControlPanelGestion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._KNInfoPersonalizada)).EndInit();
            this._KNInfoPersonalizada.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private PelveBex.PGControlPanelGestion _PGControlPanelGestion;
        private ComponentFactory.Krypton.Navigator.KryptonNavigator _KNInfoPersonalizada;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage1;
    }
}

namespace BellaTix
{
    partial class ControlTipos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlTipos));
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this._HeaderGroup = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.buttonSpecHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this._KNTablasModulo = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
            this.kryptonPage1 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._HeaderGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._HeaderGroup.Panel)).BeginInit();
            this._HeaderGroup.Panel.SuspendLayout();
            this._HeaderGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._KNTablasModulo)).BeginInit();
            this._KNTablasModulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this._HeaderGroup);
            resources.ApplyResources(this.kryptonPanel1, "kryptonPanel1");
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            // 
            // _HeaderGroup
            // 
            this._HeaderGroup.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup[] {
            this.buttonSpecHeaderGroup1});
            this._HeaderGroup.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ButtonLowProfile;
            this._HeaderGroup.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Custom2;
            this._HeaderGroup.HeaderVisibleSecondary = false;
            resources.ApplyResources(this._HeaderGroup, "_HeaderGroup");
            this._HeaderGroup.Name = "_HeaderGroup";
            // 
            // _HeaderGroup.Panel
            // 
            this._HeaderGroup.Panel.Controls.Add(this._KNTablasModulo);
            this._HeaderGroup.ValuesPrimary.Heading = resources.GetString("_HeaderGroup.ValuesPrimary.Heading");
            this._HeaderGroup.ValuesPrimary.Image = null;
            // 
            // buttonSpecHeaderGroup1
            // 
            resources.ApplyResources(this.buttonSpecHeaderGroup1, "buttonSpecHeaderGroup1");
            this.buttonSpecHeaderGroup1.UniqueName = "A5DB704769E6405DA5DB704769E6405D";
            // 
            // _KNTablasModulo
            // 
            this._KNTablasModulo.AllowPageReorder = false;
            resources.ApplyResources(this._KNTablasModulo, "_KNTablasModulo");
            this._KNTablasModulo.Bar.BarMapText = ComponentFactory.Krypton.Navigator.MapKryptonPageText.Text;
            this._KNTablasModulo.Bar.BarOrientation = ComponentFactory.Krypton.Toolkit.VisualOrientation.Left;
            this._KNTablasModulo.Bar.CheckButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.InputControl;
            this._KNTablasModulo.Bar.ItemMinimumSize = new System.Drawing.Size(150, 20);
            this._KNTablasModulo.Bar.ItemOrientation = ComponentFactory.Krypton.Toolkit.ButtonOrientation.FixedTop;
            this._KNTablasModulo.Bar.ItemSizing = ComponentFactory.Krypton.Navigator.BarItemSizing.SameWidthAndHeight;
            this._KNTablasModulo.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
            this._KNTablasModulo.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this._KNTablasModulo.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this._KNTablasModulo.Group.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ButtonLowProfile;
            this._KNTablasModulo.Group.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ButtonButtonSpec;
            this._KNTablasModulo.Name = "_KNTablasModulo";
            this._KNTablasModulo.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.BarCheckButtonGroupOutside;
            this._KNTablasModulo.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.kryptonPage1});
            this._KNTablasModulo.Panel.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ButtonLowProfile;
            this._KNTablasModulo.SelectedIndex = 0;
            this._KNTablasModulo.ToolTips.AllowPageToolTips = true;
            this._KNTablasModulo.ToolTips.MapExtraText = ComponentFactory.Krypton.Navigator.MapKryptonPageText.None;
            this._KNTablasModulo.ToolTips.MapText = ComponentFactory.Krypton.Navigator.MapKryptonPageText.ToolTipBody;
            // 
            // kryptonPage1
            // 
            this.kryptonPage1.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage1.Flags = 65534;
            this.kryptonPage1.LastVisibleSet = true;
            this.kryptonPage1.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage1.Name = "kryptonPage1";
            resources.ApplyResources(this.kryptonPage1, "kryptonPage1");
            this.kryptonPage1.UniqueName = "FD9800AAEDB44B59FD9800AAEDB44B59";
            // 
            // ControlTipos
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "ControlTipos";
            this.Load += new System.EventHandler(this.ControlTipos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._HeaderGroup.Panel)).EndInit();
            this._HeaderGroup.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._HeaderGroup)).EndInit();
            this._HeaderGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._KNTablasModulo)).EndInit();
            this._KNTablasModulo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).EndInit();
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Navigator.KryptonNavigator _KNTablasModulo;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage1;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup _HeaderGroup;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup buttonSpecHeaderGroup1;
    }
}

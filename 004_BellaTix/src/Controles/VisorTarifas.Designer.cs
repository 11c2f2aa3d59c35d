namespace BellaTix.Controles
{
    partial class VisorTarifas
    {
        /// <summary> 
        /// Variable del diseño necesaria.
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
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisorTarifas));
            PelveBex.GestorClase.CampoCombo campoCombo1 = new PelveBex.GestorClase.CampoCombo();
            PelveBex.GestorClase.CampoTexto campoTexto1 = new PelveBex.GestorClase.CampoTexto();
            PelveBex.GestorClase.CampoTexto campoTexto2 = new PelveBex.GestorClase.CampoTexto();
            PelveBex.GestorClase.CampoSaltoColumna campoSaltoColumna1 = new PelveBex.GestorClase.CampoSaltoColumna();
            PelveBex.GestorClase.CampoTexto campoTexto3 = new PelveBex.GestorClase.CampoTexto();
            PelveBex.GestorClase.CampoTexto campoTexto4 = new PelveBex.GestorClase.CampoTexto();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this._KNTarifasPrefijos = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
            this._PPrefijos = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this._GCTipoTarifa = new PelveBex.GestorClase();
            this._HPrefijos = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this._DGVPrefijos = new PelveBex.Controles.PGDataGridEnPanel();
            this.Col_Prefijo = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.Col_Descripcion = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.Col_Tarifa = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this._PTarifas = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this._HReglas = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this._DGVReglas = new PelveBex.Controles.PGDataGridEnPanel();
            this.Col_Dias = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.Col_Horario = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.Col_Segundo = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.Col_Minuto = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.Col_Establecimiento = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this._HTarifas = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this._DGVTarifas = new PelveBex.Controles.PGDataGridEnPanel();
            this.Col_NombreTarifa = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this._GCInfoTarifa = new PelveBex.GestorClase();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._KNTarifasPrefijos)).BeginInit();
            this._KNTarifasPrefijos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._PPrefijos)).BeginInit();
            this._PPrefijos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._GCTipoTarifa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._HPrefijos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._HPrefijos.Panel)).BeginInit();
            this._HPrefijos.Panel.SuspendLayout();
            this._HPrefijos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._DGVPrefijos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._PTarifas)).BeginInit();
            this._PTarifas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._HReglas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._HReglas.Panel)).BeginInit();
            this._HReglas.Panel.SuspendLayout();
            this._HReglas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._DGVReglas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._HTarifas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._HTarifas.Panel)).BeginInit();
            this._HTarifas.Panel.SuspendLayout();
            this._HTarifas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._DGVTarifas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._GCInfoTarifa)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this._KNTarifasPrefijos);
            this.kryptonPanel1.Controls.Add(this._GCInfoTarifa);
            resources.ApplyResources(this.kryptonPanel1, "kryptonPanel1");
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            // 
            // _KNTarifasPrefijos
            // 
            resources.ApplyResources(this._KNTarifasPrefijos, "_KNTarifasPrefijos");
            // 
            // 
            // 
            this._KNTarifasPrefijos.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
            this._KNTarifasPrefijos.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this._KNTarifasPrefijos.Name = "_KNTarifasPrefijos";
            this._KNTarifasPrefijos.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this._PPrefijos,
            this._PTarifas});
            // 
            // 
            // 
            this._KNTarifasPrefijos.Panel.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlGroupBox;
            this._KNTarifasPrefijos.SelectedIndex = 1;
            // 
            // _PPrefijos
            // 
            this._PPrefijos.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this._PPrefijos.Controls.Add(this._GCTipoTarifa);
            this._PPrefijos.Controls.Add(this._HPrefijos);
            this._PPrefijos.Flags = 65534;
            this._PPrefijos.LastVisibleSet = true;
            resources.ApplyResources(this._PPrefijos, "_PPrefijos");
            this._PPrefijos.Name = "_PPrefijos";
            this._PPrefijos.UniqueName = "A6AA226CD8414C2FEEAC4E2A89E473AA";
            // 
            // _GCTipoTarifa
            // 
            this._GCTipoTarifa.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this._GCTipoTarifa.BackColor = System.Drawing.Color.Transparent;
            campoCombo1.DisplayMember = "";
            resources.ApplyResources(campoCombo1, "campoCombo1");
            campoCombo1.Nombre = "TipoTarifa";
            campoCombo1.SeparacionVertical = 3;
            campoCombo1.Tag = null;
            campoCombo1.ValueMember = "";
            this._GCTipoTarifa.Configuracion.Add(campoCombo1);
            this._GCTipoTarifa.ImagenCabecera = null;
            resources.ApplyResources(this._GCTipoTarifa, "_GCTipoTarifa");
            this._GCTipoTarifa.MostrarCabecera = false;
            this._GCTipoTarifa.MostrarColumnaChecks = false;
            this._GCTipoTarifa.Name = "_GCTipoTarifa";
            this._GCTipoTarifa.OrigenDatos = null;
            this._GCTipoTarifa.SeparacionCabecera = 13;
            this._GCTipoTarifa.SeparacionVertical = 3;
            this._GCTipoTarifa.SoloLectura = false;
            this._GCTipoTarifa.ValorCambiado += new PelveBex.GestorClase.Delegate_ValorCambiado(this._GCTipoPrefijo_ValorCambiado);
            // 
            // _HPrefijos
            // 
            this._HPrefijos.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ControlGroupBox;
            this._HPrefijos.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Custom2;
            this._HPrefijos.HeaderVisibleSecondary = false;
            resources.ApplyResources(this._HPrefijos, "_HPrefijos");
            this._HPrefijos.Name = "_HPrefijos";
            // 
            // _HPrefijos.Panel
            // 
            this._HPrefijos.Panel.Controls.Add(this._DGVPrefijos);
            this._HPrefijos.ValuesPrimary.Heading = resources.GetString("_HPrefijos.ValuesPrimary.Heading");
            this._HPrefijos.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("_HPrefijos.ValuesPrimary.Image")));
            // 
            // _DGVPrefijos
            // 
            this._DGVPrefijos.AllowUserToAddRows = false;
            this._DGVPrefijos.AllowUserToDeleteRows = false;
            this._DGVPrefijos.AllowUserToResizeRows = false;
            this._DGVPrefijos.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this._DGVPrefijos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_Prefijo,
            this.Col_Descripcion,
            this.Col_Tarifa});
            resources.ApplyResources(this._DGVPrefijos, "_DGVPrefijos");
            // 
            // 
            // 
            this._DGVPrefijos.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.KryptonStandalone;
            this._DGVPrefijos.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this._DGVPrefijos.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.KryptonStandalone;
            this._DGVPrefijos.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.KryptonStandalone;
            this._DGVPrefijos.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.KryptonStandalone;
            this._DGVPrefijos.MultiSelect = false;
            this._DGVPrefijos.Name = "_DGVPrefijos";
            this._DGVPrefijos.ReadOnly = true;
            this._DGVPrefijos.RowHeadersVisible = false;
            this._DGVPrefijos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this._DGVPrefijos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._DGVPrefijos.SuspenderRepintado = false;
            this._DGVPrefijos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this._DGVPrefijos_CellContentClick);
            // 
            // Col_Prefijo
            // 
            resources.ApplyResources(this.Col_Prefijo, "Col_Prefijo");
            this.Col_Prefijo.Name = "Col_Prefijo";
            this.Col_Prefijo.ReadOnly = true;
            // 
            // Col_Descripcion
            // 
            resources.ApplyResources(this.Col_Descripcion, "Col_Descripcion");
            this.Col_Descripcion.Name = "Col_Descripcion";
            this.Col_Descripcion.ReadOnly = true;
            // 
            // Col_Tarifa
            // 
            this.Col_Tarifa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Col_Tarifa, "Col_Tarifa");
            this.Col_Tarifa.Name = "Col_Tarifa";
            this.Col_Tarifa.ReadOnly = true;
            // 
            // _PTarifas
            // 
            this._PTarifas.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this._PTarifas.Controls.Add(this._HReglas);
            this._PTarifas.Controls.Add(this._HTarifas);
            this._PTarifas.Flags = 65534;
            this._PTarifas.LastVisibleSet = true;
            resources.ApplyResources(this._PTarifas, "_PTarifas");
            this._PTarifas.Name = "_PTarifas";
            this._PTarifas.UniqueName = "1999EE27B1CF494A41A3093A540107B9";
            // 
            // _HReglas
            // 
            resources.ApplyResources(this._HReglas, "_HReglas");
            this._HReglas.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ControlGroupBox;
            this._HReglas.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Custom2;
            this._HReglas.HeaderVisibleSecondary = false;
            this._HReglas.Name = "_HReglas";
            // 
            // _HReglas.Panel
            // 
            this._HReglas.Panel.Controls.Add(this._DGVReglas);
            this._HReglas.ValuesPrimary.Heading = resources.GetString("_HReglas.ValuesPrimary.Heading");
            this._HReglas.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("_HReglas.ValuesPrimary.Image")));
            // 
            // _DGVReglas
            // 
            this._DGVReglas.AllowUserToAddRows = false;
            this._DGVReglas.AllowUserToDeleteRows = false;
            this._DGVReglas.AllowUserToResizeRows = false;
            this._DGVReglas.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this._DGVReglas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_Dias,
            this.Col_Horario,
            this.Col_Segundo,
            this.Col_Minuto,
            this.Col_Establecimiento});
            resources.ApplyResources(this._DGVReglas, "_DGVReglas");
            // 
            // 
            // 
            this._DGVReglas.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.KryptonStandalone;
            this._DGVReglas.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this._DGVReglas.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.KryptonStandalone;
            this._DGVReglas.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.KryptonStandalone;
            this._DGVReglas.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.KryptonStandalone;
            this._DGVReglas.MultiSelect = false;
            this._DGVReglas.Name = "_DGVReglas";
            this._DGVReglas.ReadOnly = true;
            this._DGVReglas.RowHeadersVisible = false;
            this._DGVReglas.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this._DGVReglas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._DGVReglas.SuspenderRepintado = false;
            // 
            // Col_Dias
            // 
            resources.ApplyResources(this.Col_Dias, "Col_Dias");
            this.Col_Dias.Name = "Col_Dias";
            this.Col_Dias.ReadOnly = true;
            this.Col_Dias.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Col_Horario
            // 
            resources.ApplyResources(this.Col_Horario, "Col_Horario");
            this.Col_Horario.Name = "Col_Horario";
            this.Col_Horario.ReadOnly = true;
            // 
            // Col_Segundo
            // 
            resources.ApplyResources(this.Col_Segundo, "Col_Segundo");
            this.Col_Segundo.Name = "Col_Segundo";
            this.Col_Segundo.ReadOnly = true;
            // 
            // Col_Minuto
            // 
            resources.ApplyResources(this.Col_Minuto, "Col_Minuto");
            this.Col_Minuto.Name = "Col_Minuto";
            this.Col_Minuto.ReadOnly = true;
            // 
            // Col_Establecimiento
            // 
            this.Col_Establecimiento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Col_Establecimiento, "Col_Establecimiento");
            this.Col_Establecimiento.Name = "Col_Establecimiento";
            this.Col_Establecimiento.ReadOnly = true;
            // 
            // _HTarifas
            // 
            resources.ApplyResources(this._HTarifas, "_HTarifas");
            this._HTarifas.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ControlGroupBox;
            this._HTarifas.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Custom2;
            this._HTarifas.HeaderVisibleSecondary = false;
            this._HTarifas.Name = "_HTarifas";
            // 
            // _HTarifas.Panel
            // 
            this._HTarifas.Panel.Controls.Add(this._DGVTarifas);
            this._HTarifas.ValuesPrimary.Heading = resources.GetString("_HTarifas.ValuesPrimary.Heading");
            this._HTarifas.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("_HTarifas.ValuesPrimary.Image")));
            // 
            // _DGVTarifas
            // 
            this._DGVTarifas.AllowUserToAddRows = false;
            this._DGVTarifas.AllowUserToDeleteRows = false;
            this._DGVTarifas.AllowUserToResizeRows = false;
            this._DGVTarifas.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this._DGVTarifas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_NombreTarifa});
            resources.ApplyResources(this._DGVTarifas, "_DGVTarifas");
            // 
            // 
            // 
            this._DGVTarifas.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.KryptonStandalone;
            this._DGVTarifas.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this._DGVTarifas.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.KryptonStandalone;
            this._DGVTarifas.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.KryptonStandalone;
            this._DGVTarifas.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.KryptonStandalone;
            this._DGVTarifas.MultiSelect = false;
            this._DGVTarifas.Name = "_DGVTarifas";
            this._DGVTarifas.ReadOnly = true;
            this._DGVTarifas.RowHeadersVisible = false;
            this._DGVTarifas.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this._DGVTarifas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._DGVTarifas.SuspenderRepintado = false;
            this._DGVTarifas.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this._DGVTarifas_RowStateChanged);
            this._DGVTarifas.SelectionChanged += new System.EventHandler(this._DGVTarifas_SelectionChanged);
            // 
            // Col_NombreTarifa
            // 
            this.Col_NombreTarifa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Col_NombreTarifa, "Col_NombreTarifa");
            this.Col_NombreTarifa.Name = "Col_NombreTarifa";
            this.Col_NombreTarifa.ReadOnly = true;
            this.Col_NombreTarifa.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // _GCInfoTarifa
            // 
            this._GCInfoTarifa.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this._GCInfoTarifa.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(campoTexto1, "campoTexto1");
            campoTexto1.Nombre = "Operador";
            campoTexto1.SeparacionVertical = 3;
            campoTexto1.SeparadorMAC = ':';
            campoTexto1.SoloLectura = true;
            campoTexto1.Tag = null;
            campoTexto1.ValorInicial = null;
            resources.ApplyResources(campoTexto2, "campoTexto2");
            campoTexto2.Nombre = "Tarifa";
            campoTexto2.SeparacionVertical = 3;
            campoTexto2.SeparadorMAC = ':';
            campoTexto2.SoloLectura = true;
            campoTexto2.Tag = null;
            campoTexto2.ValorInicial = null;
            resources.ApplyResources(campoSaltoColumna1, "campoSaltoColumna1");
            campoSaltoColumna1.Nombre = null;
            campoSaltoColumna1.PorcentajeAncho = null;
            campoSaltoColumna1.SeparacionVertical = 3;
            campoSaltoColumna1.Tag = null;
            resources.ApplyResources(campoTexto3, "campoTexto3");
            campoTexto3.Nombre = "FechaDescarga";
            campoTexto3.SeparacionVertical = 3;
            campoTexto3.SeparadorMAC = ':';
            campoTexto3.SoloLectura = true;
            campoTexto3.Tag = null;
            campoTexto3.ValorInicial = null;
            resources.ApplyResources(campoTexto4, "campoTexto4");
            campoTexto4.Nombre = "FechaAplicacion";
            campoTexto4.SeparacionVertical = 3;
            campoTexto4.SeparadorMAC = ':';
            campoTexto4.SoloLectura = true;
            campoTexto4.Tag = null;
            campoTexto4.ValorInicial = null;
            this._GCInfoTarifa.Configuracion.Add(campoTexto1);
            this._GCInfoTarifa.Configuracion.Add(campoTexto2);
            this._GCInfoTarifa.Configuracion.Add(campoSaltoColumna1);
            this._GCInfoTarifa.Configuracion.Add(campoTexto3);
            this._GCInfoTarifa.Configuracion.Add(campoTexto4);
            this._GCInfoTarifa.ImagenCabecera = null;
            resources.ApplyResources(this._GCInfoTarifa, "_GCInfoTarifa");
            this._GCInfoTarifa.MostrarCabecera = true;
            this._GCInfoTarifa.MostrarColumnaChecks = false;
            this._GCInfoTarifa.Name = "_GCInfoTarifa";
            this._GCInfoTarifa.OrigenDatos = null;
            this._GCInfoTarifa.SeparacionCabecera = 13;
            this._GCInfoTarifa.SeparacionVertical = 3;
            this._GCInfoTarifa.SoloLectura = false;
            // 
            // VisorTarifas
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "VisorTarifas";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._KNTarifasPrefijos)).EndInit();
            this._KNTarifasPrefijos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._PPrefijos)).EndInit();
            this._PPrefijos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._GCTipoTarifa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._HPrefijos.Panel)).EndInit();
            this._HPrefijos.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._HPrefijos)).EndInit();
            this._HPrefijos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._DGVPrefijos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._PTarifas)).EndInit();
            this._PTarifas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._HReglas.Panel)).EndInit();
            this._HReglas.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._HReglas)).EndInit();
            this._HReglas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._DGVReglas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._HTarifas.Panel)).EndInit();
            this._HTarifas.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._HTarifas)).EndInit();
            this._HTarifas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._DGVTarifas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._GCInfoTarifa)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private PelveBex.GestorClase _GCInfoTarifa;
        private ComponentFactory.Krypton.Navigator.KryptonNavigator _KNTarifasPrefijos;
        private ComponentFactory.Krypton.Navigator.KryptonPage _PTarifas;
        private ComponentFactory.Krypton.Navigator.KryptonPage _PPrefijos;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup _HPrefijos;
        private PelveBex.Controles.PGDataGridEnPanel _DGVPrefijos;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup _HTarifas;
        private PelveBex.Controles.PGDataGridEnPanel _DGVTarifas;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup _HReglas;
        private PelveBex.Controles.PGDataGridEnPanel _DGVReglas;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn Col_NombreTarifa;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn Col_Prefijo;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn Col_Descripcion;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn Col_Tarifa;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn Col_Dias;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn Col_Horario;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn Col_Segundo;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn Col_Minuto;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn Col_Establecimiento;
        private PelveBex.GestorClase _GCTipoTarifa;
    }
}

namespace BellaTix.Controles
{
    partial class ControlOperadorTelefonico
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( ControlOperadorTelefonico ) );
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this._KNTarifasPrefijos = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
            this._PTarifas = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this._PanelReglas = new PelveBex.PGControlPanelGestion();
            this._DGVReglas = new PelveBex.Controles.PGDataGridEnPanel();
            this.ImagenRegla = new System.Windows.Forms.DataGridViewImageColumn();
            this.Dias = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.Horario = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.CosteSeg = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.CosteMin = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.Establecimiento = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this._PanelTarifas = new PelveBex.PGControlPanelGestion();
            this._DGVTarifas = new PelveBex.Controles.PGDataGridEnPanel();
            this.Imagen = new System.Windows.Forms.DataGridViewImageColumn();
            this.Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_TipoTarifa = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.Grupos = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this._PanelPrefijos = new PelveBex.PGControlPanelGestion();
            this._DGVPrefijos = new PelveBex.Controles.PGDataGridEnPanel();
            this.Col_Prefijo = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.Col_Prefijo_Descripcion = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this._PanelGrupos = new PelveBex.PGControlPanelGestion();
            this._DGVGrupo = new PelveBex.Controles.PGDataGridEnPanel();
            this.Col_EstadoGrupo = new System.Windows.Forms.DataGridViewImageColumn();
            this.Col_Nombre = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.Col_Descripcion = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.kryptonPage1 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this._PanelReglasLlamadas = new PelveBex.PGControlPanelGestion();
            this._DGVReglasLlamadas = new PelveBex.Controles.PGDataGridEnPanel();
            this.Col_EstadoRegla = new System.Windows.Forms.DataGridViewImageColumn();
            this.Col_Origen = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.Col_Destino = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.Col_Tarifa = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this._GCOperador = new PelveBex.GestorClase();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ( (System.ComponentModel.ISupportInitialize)( this.kryptonPanel1 ) ).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this._KNTarifasPrefijos ) ).BeginInit();
            this._KNTarifasPrefijos.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this._PTarifas ) ).BeginInit();
            this._PTarifas.SuspendLayout();
            this._PanelReglas.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this._DGVReglas ) ).BeginInit();
            this._PanelTarifas.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this._DGVTarifas ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.Grupos ) ).BeginInit();
            this.Grupos.SuspendLayout();
            this._PanelPrefijos.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this._DGVPrefijos ) ).BeginInit();
            this._PanelGrupos.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this._DGVGrupo ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.kryptonPage1 ) ).BeginInit();
            this.kryptonPage1.SuspendLayout();
            this._PanelReglasLlamadas.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this._DGVReglasLlamadas ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this._GCOperador ) ).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add( this._KNTarifasPrefijos );
            this.kryptonPanel1.Controls.Add( this._GCOperador );
            resources.ApplyResources( this.kryptonPanel1, "kryptonPanel1" );
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            // 
            // _KNTarifasPrefijos
            // 
            this._KNTarifasPrefijos.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
            this._KNTarifasPrefijos.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            resources.ApplyResources( this._KNTarifasPrefijos, "_KNTarifasPrefijos" );
            this._KNTarifasPrefijos.Name = "_KNTarifasPrefijos";
            this._KNTarifasPrefijos.Pages.AddRange( new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this._PTarifas,
            this.Grupos,
            this.kryptonPage1} );
            this._KNTarifasPrefijos.Panel.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundCustom1;
            this._KNTarifasPrefijos.SelectedIndex = 1;
            // 
            // _PTarifas
            // 
            this._PTarifas.AutoHiddenSlideSize = new System.Drawing.Size( 200, 200 );
            this._PTarifas.Controls.Add( this._PanelReglas );
            this._PTarifas.Controls.Add( this._PanelTarifas );
            this._PTarifas.Flags = 65534;
            this._PTarifas.LastVisibleSet = true;
            this._PTarifas.MinimumSize = new System.Drawing.Size( 50, 50 );
            this._PTarifas.Name = "_PTarifas";
            resources.ApplyResources( this._PTarifas, "_PTarifas" );
            this._PTarifas.UniqueName = "1999EE27B1CF494A41A3093A540107B9";
            // 
            // _PanelReglas
            // 
            this._PanelReglas.BackColor = System.Drawing.Color.Transparent;
            this._PanelReglas.BotonBajarEnabled = true;
            resources.ApplyResources( this._PanelReglas, "_PanelReglas" );
            this._PanelReglas.BotonBajarVisible = false;
            this._PanelReglas.BotonEditarEnabled = true;
            this._PanelReglas.BotonEditarVisible = true;
            this._PanelReglas.BotonEliminarEnabled = true;
            this._PanelReglas.BotonEliminarVisible = true;
            this._PanelReglas.BotonExtra1Enabled = true;
            this._PanelReglas.BotonExtra1Imagen = ( (System.Drawing.Image)( resources.GetObject( "_PanelReglas.BotonExtra1Imagen" ) ) );
            this._PanelReglas.BotonExtra1Visible = false;
            this._PanelReglas.BotonExtra2Enabled = true;
            this._PanelReglas.BotonExtra2Imagen = ( (System.Drawing.Image)( resources.GetObject( "_PanelReglas.BotonExtra2Imagen" ) ) );
            this._PanelReglas.BotonExtra2Visible = false;
            this._PanelReglas.BotonNuevoEnabled = true;
            this._PanelReglas.BotonNuevoVisible = true;
            this._PanelReglas.BotonSubirEnabled = true;
            this._PanelReglas.BotonSubirVisible = false;
            this._PanelReglas.Controls.Add( this._DGVReglas );
            this._PanelReglas.Imagen = null;
            this._PanelReglas.Name = "_PanelReglas";
            this._PanelReglas.SoloLectura = false;
            this._PanelReglas.BotonEliminarPulsado += new PelveBex.PGControlPanelGestion.Delegate_BotonPulsado( this._PanelReglas_BotonEliminarPulsado );
            this._PanelReglas.BotonEditarPulsado += new PelveBex.PGControlPanelGestion.Delegate_BotonPulsado( this._PanelReglas_BotonEditarPulsado );
            this._PanelReglas.BotonNuevoPulsado += new PelveBex.PGControlPanelGestion.Delegate_BotonPulsado( this._PanelReglas_BotonNuevoPulsado );
            // 
            // _DGVReglas
            // 
            this._DGVReglas.AllowUserToAddRows = false;
            this._DGVReglas.AllowUserToDeleteRows = false;
            this._DGVReglas.AllowUserToResizeRows = false;
            this._DGVReglas.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this._DGVReglas.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.ImagenRegla,
            this.Dias,
            this.Horario,
            this.CosteSeg,
            this.CosteMin,
            this.Establecimiento} );
            resources.ApplyResources( this._DGVReglas, "_DGVReglas" );
            this._DGVReglas.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Custom1;
            this._DGVReglas.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this._DGVReglas.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this._DGVReglas.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this._DGVReglas.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this._DGVReglas.MultiSelect = false;
            this._DGVReglas.Name = "_DGVReglas";
            this._DGVReglas.ReadOnly = true;
            this._DGVReglas.RowHeadersVisible = false;
            this._DGVReglas.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this._DGVReglas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // ImagenRegla
            // 
            resources.ApplyResources( this.ImagenRegla, "ImagenRegla" );
            this.ImagenRegla.Name = "ImagenRegla";
            this.ImagenRegla.ReadOnly = true;
            // 
            // Dias
            // 
            resources.ApplyResources( this.Dias, "Dias" );
            this.Dias.Name = "Dias";
            this.Dias.ReadOnly = true;
            // 
            // Horario
            // 
            resources.ApplyResources( this.Horario, "Horario" );
            this.Horario.Name = "Horario";
            this.Horario.ReadOnly = true;
            // 
            // CosteSeg
            // 
            resources.ApplyResources( this.CosteSeg, "CosteSeg" );
            this.CosteSeg.Name = "CosteSeg";
            this.CosteSeg.ReadOnly = true;
            // 
            // CosteMin
            // 
            resources.ApplyResources( this.CosteMin, "CosteMin" );
            this.CosteMin.Name = "CosteMin";
            this.CosteMin.ReadOnly = true;
            // 
            // Establecimiento
            // 
            resources.ApplyResources( this.Establecimiento, "Establecimiento" );
            this.Establecimiento.Name = "Establecimiento";
            this.Establecimiento.ReadOnly = true;
            // 
            // _PanelTarifas
            // 
            this._PanelTarifas.BackColor = System.Drawing.Color.Transparent;
            this._PanelTarifas.BotonBajarEnabled = true;
            resources.ApplyResources( this._PanelTarifas, "_PanelTarifas" );
            this._PanelTarifas.BotonBajarVisible = false;
            this._PanelTarifas.BotonEditarEnabled = true;
            this._PanelTarifas.BotonEditarVisible = true;
            this._PanelTarifas.BotonEliminarEnabled = true;
            this._PanelTarifas.BotonEliminarVisible = true;
            this._PanelTarifas.BotonExtra1Enabled = true;
            this._PanelTarifas.BotonExtra1Imagen = ( (System.Drawing.Image)( resources.GetObject( "_PanelTarifas.BotonExtra1Imagen" ) ) );
            this._PanelTarifas.BotonExtra1Visible = true;
            this._PanelTarifas.BotonExtra2Enabled = true;
            this._PanelTarifas.BotonExtra2Imagen = ( (System.Drawing.Image)( resources.GetObject( "_PanelTarifas.BotonExtra2Imagen" ) ) );
            this._PanelTarifas.BotonExtra2Visible = true;
            this._PanelTarifas.BotonNuevoEnabled = true;
            this._PanelTarifas.BotonNuevoVisible = true;
            this._PanelTarifas.BotonSubirEnabled = true;
            this._PanelTarifas.BotonSubirVisible = false;
            this._PanelTarifas.Controls.Add( this._DGVTarifas );
            this._PanelTarifas.Imagen = null;
            this._PanelTarifas.Name = "_PanelTarifas";
            this._PanelTarifas.SoloLectura = false;
            this._PanelTarifas.BotonExtra2Pulsado += new PelveBex.PGControlPanelGestion.Delegate_BotonPulsado( this._PanelTarifas_BotonExtra2Pulsado );
            this._PanelTarifas.BotonExtra1Pulsado += new PelveBex.PGControlPanelGestion.Delegate_BotonPulsado( this._PanelTarifas_BotonExtra1Pulsado );
            this._PanelTarifas.BotonEliminarPulsado += new PelveBex.PGControlPanelGestion.Delegate_BotonPulsado( this._PanelTarifas_BotonEliminarPulsado );
            this._PanelTarifas.BotonEditarPulsado += new PelveBex.PGControlPanelGestion.Delegate_BotonPulsado( this._PanelTarifas_BotonEditarPulsado );
            this._PanelTarifas.BotonNuevoPulsado += new PelveBex.PGControlPanelGestion.Delegate_BotonPulsado( this._PanelTarifas_BotonNuevoPulsado );
            // 
            // _DGVTarifas
            // 
            this._DGVTarifas.AllowUserToAddRows = false;
            this._DGVTarifas.AllowUserToDeleteRows = false;
            this._DGVTarifas.AllowUserToResizeRows = false;
            this._DGVTarifas.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this._DGVTarifas.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.Imagen,
            this.Nombre,
            this.Col_TipoTarifa} );
            resources.ApplyResources( this._DGVTarifas, "_DGVTarifas" );
            this._DGVTarifas.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Custom1;
            this._DGVTarifas.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this._DGVTarifas.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this._DGVTarifas.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this._DGVTarifas.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this._DGVTarifas.MultiSelect = false;
            this._DGVTarifas.Name = "_DGVTarifas";
            this._DGVTarifas.ReadOnly = true;
            this._DGVTarifas.RowHeadersVisible = false;
            this._DGVTarifas.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this._DGVTarifas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._DGVTarifas.SelectionChanged += new System.EventHandler( this._DGVTarifas_SelectionChanged );
            this._DGVTarifas.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler( this._DGVTarifas_RowStateChanged );
            // 
            // Imagen
            // 
            resources.ApplyResources( this.Imagen, "Imagen" );
            this.Imagen.Name = "Imagen";
            this.Imagen.ReadOnly = true;
            // 
            // Nombre
            // 
            resources.ApplyResources( this.Nombre, "Nombre" );
            this.Nombre.Name = "Nombre";
            this.Nombre.ReadOnly = true;
            // 
            // Col_TipoTarifa
            // 
            this.Col_TipoTarifa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources( this.Col_TipoTarifa, "Col_TipoTarifa" );
            this.Col_TipoTarifa.Name = "Col_TipoTarifa";
            this.Col_TipoTarifa.ReadOnly = true;
            // 
            // Grupos
            // 
            this.Grupos.AutoHiddenSlideSize = new System.Drawing.Size( 200, 200 );
            this.Grupos.Controls.Add( this._PanelPrefijos );
            this.Grupos.Controls.Add( this._PanelGrupos );
            this.Grupos.Flags = 65534;
            this.Grupos.LastVisibleSet = true;
            this.Grupos.MinimumSize = new System.Drawing.Size( 50, 50 );
            this.Grupos.Name = "Grupos";
            resources.ApplyResources( this.Grupos, "Grupos" );
            this.Grupos.UniqueName = "A6AA226CD8414C2FEEAC4E2A89E473AA";
            // 
            // _PanelPrefijos
            // 
            this._PanelPrefijos.BackColor = System.Drawing.Color.Transparent;
            this._PanelPrefijos.BotonBajarEnabled = false;
            resources.ApplyResources( this._PanelPrefijos, "_PanelPrefijos" );
            this._PanelPrefijos.BotonBajarVisible = false;
            this._PanelPrefijos.BotonEditarEnabled = false;
            this._PanelPrefijos.BotonEditarVisible = true;
            this._PanelPrefijos.BotonEliminarEnabled = false;
            this._PanelPrefijos.BotonEliminarVisible = true;
            this._PanelPrefijos.BotonExtra1Enabled = true;
            this._PanelPrefijos.BotonExtra1Imagen = ( (System.Drawing.Image)( resources.GetObject( "_PanelPrefijos.BotonExtra1Imagen" ) ) );
            this._PanelPrefijos.BotonExtra1Visible = false;
            this._PanelPrefijos.BotonExtra2Enabled = true;
            this._PanelPrefijos.BotonExtra2Imagen = ( (System.Drawing.Image)( resources.GetObject( "_PanelPrefijos.BotonExtra2Imagen" ) ) );
            this._PanelPrefijos.BotonExtra2Visible = false;
            this._PanelPrefijos.BotonNuevoEnabled = true;
            this._PanelPrefijos.BotonNuevoVisible = true;
            this._PanelPrefijos.BotonSubirEnabled = false;
            this._PanelPrefijos.BotonSubirVisible = false;
            this._PanelPrefijos.Controls.Add( this._DGVPrefijos );
            this._PanelPrefijos.Imagen = null;
            this._PanelPrefijos.Name = "_PanelPrefijos";
            this._PanelPrefijos.SoloLectura = false;
            this._PanelPrefijos.BotonEliminarPulsado += new PelveBex.PGControlPanelGestion.Delegate_BotonPulsado( this._PanelPrefijos_BotonEliminarPulsado );
            this._PanelPrefijos.BotonEditarPulsado += new PelveBex.PGControlPanelGestion.Delegate_BotonPulsado( this._PanelPrefijos_BotonEditarPulsado );
            this._PanelPrefijos.BotonNuevoPulsado += new PelveBex.PGControlPanelGestion.Delegate_BotonPulsado( this._PanelPrefijos_BotonNuevoPulsado );
            // 
            // _DGVPrefijos
            // 
            this._DGVPrefijos.AllowUserToAddRows = false;
            this._DGVPrefijos.AllowUserToDeleteRows = false;
            this._DGVPrefijos.AllowUserToResizeRows = false;
            this._DGVPrefijos.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this._DGVPrefijos.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_Prefijo,
            this.Col_Prefijo_Descripcion} );
            resources.ApplyResources( this._DGVPrefijos, "_DGVPrefijos" );
            this._DGVPrefijos.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Custom1;
            this._DGVPrefijos.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this._DGVPrefijos.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this._DGVPrefijos.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this._DGVPrefijos.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this._DGVPrefijos.MultiSelect = false;
            this._DGVPrefijos.Name = "_DGVPrefijos";
            this._DGVPrefijos.ReadOnly = true;
            this._DGVPrefijos.RowHeadersVisible = false;
            this._DGVPrefijos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this._DGVPrefijos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // Col_Prefijo
            // 
            resources.ApplyResources( this.Col_Prefijo, "Col_Prefijo" );
            this.Col_Prefijo.Name = "Col_Prefijo";
            this.Col_Prefijo.ReadOnly = true;
            // 
            // Col_Prefijo_Descripcion
            // 
            this.Col_Prefijo_Descripcion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources( this.Col_Prefijo_Descripcion, "Col_Prefijo_Descripcion" );
            this.Col_Prefijo_Descripcion.Name = "Col_Prefijo_Descripcion";
            this.Col_Prefijo_Descripcion.ReadOnly = true;
            // 
            // _PanelGrupos
            // 
            this._PanelGrupos.BackColor = System.Drawing.Color.Transparent;
            this._PanelGrupos.BotonBajarEnabled = false;
            resources.ApplyResources( this._PanelGrupos, "_PanelGrupos" );
            this._PanelGrupos.BotonBajarVisible = false;
            this._PanelGrupos.BotonEditarEnabled = false;
            this._PanelGrupos.BotonEditarVisible = true;
            this._PanelGrupos.BotonEliminarEnabled = false;
            this._PanelGrupos.BotonEliminarVisible = true;
            this._PanelGrupos.BotonExtra1Enabled = true;
            this._PanelGrupos.BotonExtra1Imagen = ( (System.Drawing.Image)( resources.GetObject( "_PanelGrupos.BotonExtra1Imagen" ) ) );
            this._PanelGrupos.BotonExtra1Visible = false;
            this._PanelGrupos.BotonExtra2Enabled = true;
            this._PanelGrupos.BotonExtra2Imagen = ( (System.Drawing.Image)( resources.GetObject( "_PanelGrupos.BotonExtra2Imagen" ) ) );
            this._PanelGrupos.BotonExtra2Visible = false;
            this._PanelGrupos.BotonNuevoEnabled = true;
            this._PanelGrupos.BotonNuevoVisible = true;
            this._PanelGrupos.BotonSubirEnabled = false;
            this._PanelGrupos.BotonSubirVisible = false;
            this._PanelGrupos.Controls.Add( this._DGVGrupo );
            this._PanelGrupos.Imagen = null;
            this._PanelGrupos.Name = "_PanelGrupos";
            this._PanelGrupos.SoloLectura = false;
            this._PanelGrupos.BotonEliminarPulsado += new PelveBex.PGControlPanelGestion.Delegate_BotonPulsado( this._PanelGrupos_BotonEliminarPulsado );
            this._PanelGrupos.BotonEditarPulsado += new PelveBex.PGControlPanelGestion.Delegate_BotonPulsado( this._PanelGrupos_BotonEditarPulsado );
            this._PanelGrupos.BotonNuevoPulsado += new PelveBex.PGControlPanelGestion.Delegate_BotonPulsado( this._PanelGrupos_BotonNuevoPulsado );
            // 
            // _DGVGrupo
            // 
            this._DGVGrupo.AllowUserToAddRows = false;
            this._DGVGrupo.AllowUserToDeleteRows = false;
            this._DGVGrupo.AllowUserToResizeRows = false;
            this._DGVGrupo.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this._DGVGrupo.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_EstadoGrupo,
            this.Col_Nombre,
            this.Col_Descripcion} );
            resources.ApplyResources( this._DGVGrupo, "_DGVGrupo" );
            this._DGVGrupo.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Custom1;
            this._DGVGrupo.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this._DGVGrupo.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this._DGVGrupo.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this._DGVGrupo.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this._DGVGrupo.MultiSelect = false;
            this._DGVGrupo.Name = "_DGVGrupo";
            this._DGVGrupo.ReadOnly = true;
            this._DGVGrupo.RowHeadersVisible = false;
            this._DGVGrupo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this._DGVGrupo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._DGVGrupo.SelectionChanged += new System.EventHandler( this._DGVGrupo_SelectionChanged );
            this._DGVGrupo.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler( this._DGVGrupo_RowStateChanged );
            // 
            // Col_EstadoGrupo
            // 
            resources.ApplyResources( this.Col_EstadoGrupo, "Col_EstadoGrupo" );
            this.Col_EstadoGrupo.Name = "Col_EstadoGrupo";
            this.Col_EstadoGrupo.ReadOnly = true;
            // 
            // Col_Nombre
            // 
            resources.ApplyResources( this.Col_Nombre, "Col_Nombre" );
            this.Col_Nombre.Name = "Col_Nombre";
            this.Col_Nombre.ReadOnly = true;
            // 
            // Col_Descripcion
            // 
            this.Col_Descripcion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources( this.Col_Descripcion, "Col_Descripcion" );
            this.Col_Descripcion.Name = "Col_Descripcion";
            this.Col_Descripcion.ReadOnly = true;
            // 
            // kryptonPage1
            // 
            this.kryptonPage1.AutoHiddenSlideSize = new System.Drawing.Size( 200, 200 );
            this.kryptonPage1.Controls.Add( this._PanelReglasLlamadas );
            this.kryptonPage1.Flags = 65534;
            this.kryptonPage1.LastVisibleSet = true;
            this.kryptonPage1.MinimumSize = new System.Drawing.Size( 50, 50 );
            this.kryptonPage1.Name = "kryptonPage1";
            resources.ApplyResources( this.kryptonPage1, "kryptonPage1" );
            this.kryptonPage1.UniqueName = "D898083F58E947A6EF9AD49D30DB1A95";
            // 
            // _PanelReglasLlamadas
            // 
            this._PanelReglasLlamadas.BackColor = System.Drawing.Color.Transparent;
            this._PanelReglasLlamadas.BotonBajarEnabled = true;
            resources.ApplyResources( this._PanelReglasLlamadas, "_PanelReglasLlamadas" );
            this._PanelReglasLlamadas.BotonBajarVisible = false;
            this._PanelReglasLlamadas.BotonEditarEnabled = true;
            this._PanelReglasLlamadas.BotonEditarVisible = true;
            this._PanelReglasLlamadas.BotonEliminarEnabled = true;
            this._PanelReglasLlamadas.BotonEliminarVisible = true;
            this._PanelReglasLlamadas.BotonExtra1Enabled = true;
            this._PanelReglasLlamadas.BotonExtra1Imagen = ( (System.Drawing.Image)( resources.GetObject( "_PanelReglasLlamadas.BotonExtra1Imagen" ) ) );
            this._PanelReglasLlamadas.BotonExtra1Visible = true;
            this._PanelReglasLlamadas.BotonExtra2Enabled = true;
            this._PanelReglasLlamadas.BotonExtra2Imagen = ( (System.Drawing.Image)( resources.GetObject( "_PanelReglasLlamadas.BotonExtra2Imagen" ) ) );
            this._PanelReglasLlamadas.BotonExtra2Visible = true;
            this._PanelReglasLlamadas.BotonNuevoEnabled = true;
            this._PanelReglasLlamadas.BotonNuevoVisible = true;
            this._PanelReglasLlamadas.BotonSubirEnabled = true;
            this._PanelReglasLlamadas.BotonSubirVisible = false;
            this._PanelReglasLlamadas.Controls.Add( this._DGVReglasLlamadas );
            this._PanelReglasLlamadas.Imagen = null;
            this._PanelReglasLlamadas.Name = "_PanelReglasLlamadas";
            this._PanelReglasLlamadas.SoloLectura = false;
            this._PanelReglasLlamadas.BotonExtra2Pulsado += new PelveBex.PGControlPanelGestion.Delegate_BotonPulsado( this._PanelReglasLlamadas_BotonExtra2Pulsado );
            this._PanelReglasLlamadas.BotonExtra1Pulsado += new PelveBex.PGControlPanelGestion.Delegate_BotonPulsado( this._PanelReglasLlamadas_BotonExtra1Pulsado );
            this._PanelReglasLlamadas.BotonEliminarPulsado += new PelveBex.PGControlPanelGestion.Delegate_BotonPulsado( this._PanelReglasLlamadas_BotonEliminarPulsado );
            this._PanelReglasLlamadas.BotonEditarPulsado += new PelveBex.PGControlPanelGestion.Delegate_BotonPulsado( this._PanelReglasLlamadas_BotonEditarPulsado );
            this._PanelReglasLlamadas.BotonNuevoPulsado += new PelveBex.PGControlPanelGestion.Delegate_BotonPulsado( this._PanelReglasLlamadas_BotonNuevoPulsado );
            // 
            // _DGVReglasLlamadas
            // 
            this._DGVReglasLlamadas.AllowUserToAddRows = false;
            this._DGVReglasLlamadas.AllowUserToDeleteRows = false;
            this._DGVReglasLlamadas.AllowUserToResizeRows = false;
            this._DGVReglasLlamadas.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this._DGVReglasLlamadas.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_EstadoRegla,
            this.Col_Origen,
            this.Col_Destino,
            this.Col_Tarifa} );
            this._DGVReglasLlamadas.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Custom1;
            this._DGVReglasLlamadas.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this._DGVReglasLlamadas.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this._DGVReglasLlamadas.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this._DGVReglasLlamadas.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            resources.ApplyResources( this._DGVReglasLlamadas, "_DGVReglasLlamadas" );
            this._DGVReglasLlamadas.Name = "_DGVReglasLlamadas";
            this._DGVReglasLlamadas.ReadOnly = true;
            this._DGVReglasLlamadas.RowHeadersVisible = false;
            this._DGVReglasLlamadas.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this._DGVReglasLlamadas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // Col_EstadoRegla
            // 
            resources.ApplyResources( this.Col_EstadoRegla, "Col_EstadoRegla" );
            this.Col_EstadoRegla.Name = "Col_EstadoRegla";
            this.Col_EstadoRegla.ReadOnly = true;
            // 
            // Col_Origen
            // 
            resources.ApplyResources( this.Col_Origen, "Col_Origen" );
            this.Col_Origen.Name = "Col_Origen";
            this.Col_Origen.ReadOnly = true;
            // 
            // Col_Destino
            // 
            resources.ApplyResources( this.Col_Destino, "Col_Destino" );
            this.Col_Destino.Name = "Col_Destino";
            this.Col_Destino.ReadOnly = true;
            // 
            // Col_Tarifa
            // 
            resources.ApplyResources( this.Col_Tarifa, "Col_Tarifa" );
            this.Col_Tarifa.Name = "Col_Tarifa";
            this.Col_Tarifa.ReadOnly = true;
            // 
            // _GCOperador
            // 
            this._GCOperador.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this._GCOperador.BackColor = System.Drawing.Color.Transparent;
            this._GCOperador.ImagenCabecera = null;
            resources.ApplyResources( this._GCOperador, "_GCOperador" );
            this._GCOperador.MostrarCabecera = true;
            this._GCOperador.MostrarColumnaChecks = false;
            this._GCOperador.Name = "_GCOperador";
            this._GCOperador.OrigenDatos = null;
            this._GCOperador.SeparacionCabecera = 13;
            this._GCOperador.SeparacionVertical = 3;
            this._GCOperador.SoloLectura = false;
            this._GCOperador.ValorCambiado += new PelveBex.GestorClase.Delegate_ValorCambiado( this._GCOperador_ValorCambiado );
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources( this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1" );
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // ControlOperadorTelefonico
            // 
            resources.ApplyResources( this, "$this" );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.kryptonPanel1 );
            this.Name = "ControlOperadorTelefonico";
            ( (System.ComponentModel.ISupportInitialize)( this.kryptonPanel1 ) ).EndInit();
            this.kryptonPanel1.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this._KNTarifasPrefijos ) ).EndInit();
            this._KNTarifasPrefijos.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this._PTarifas ) ).EndInit();
            this._PTarifas.ResumeLayout( false );
            this._PanelReglas.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this._DGVReglas ) ).EndInit();
            this._PanelTarifas.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this._DGVTarifas ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.Grupos ) ).EndInit();
            this.Grupos.ResumeLayout( false );
            this._PanelPrefijos.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this._DGVPrefijos ) ).EndInit();
            this._PanelGrupos.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this._DGVGrupo ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.kryptonPage1 ) ).EndInit();
            this.kryptonPage1.ResumeLayout( false );
            this._PanelReglasLlamadas.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this._DGVReglasLlamadas ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this._GCOperador ) ).EndInit();
            this.ResumeLayout( false );
        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private PelveBex.GestorClase _GCOperador;
        private ComponentFactory.Krypton.Navigator.KryptonNavigator _KNTarifasPrefijos;
        private ComponentFactory.Krypton.Navigator.KryptonPage _PTarifas;
        private PelveBex.PGControlPanelGestion _PanelReglas;
        private PelveBex.Controles.PGDataGridEnPanel _DGVReglas;
        private System.Windows.Forms.DataGridViewImageColumn ImagenRegla;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn Dias;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn Horario;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn CosteSeg;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn CosteMin;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn Establecimiento;
        private PelveBex.PGControlPanelGestion _PanelTarifas;
        private PelveBex.Controles.PGDataGridEnPanel _DGVTarifas;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage1;
        private PelveBex.PGControlPanelGestion _PanelReglasLlamadas;
        private PelveBex.Controles.PGDataGridEnPanel _DGVReglasLlamadas;
        private ComponentFactory.Krypton.Navigator.KryptonPage Grupos;
        private PelveBex.PGControlPanelGestion _PanelPrefijos;
        private PelveBex.PGControlPanelGestion _PanelGrupos;
        private PelveBex.Controles.PGDataGridEnPanel _DGVGrupo;
        private PelveBex.Controles.PGDataGridEnPanel _DGVPrefijos;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn Col_Prefijo;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn Col_Prefijo_Descripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewImageColumn Col_EstadoRegla;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn Col_Origen;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn Col_Destino;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn Col_Tarifa;
        private System.Windows.Forms.DataGridViewImageColumn Col_EstadoGrupo;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn Col_Nombre;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn Col_Descripcion;
        private System.Windows.Forms.DataGridViewImageColumn Imagen;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nombre;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn Col_TipoTarifa;
    }
}

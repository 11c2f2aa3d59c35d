namespace BellaTix.Controles.ControlPermisos {
    partial class ControlListaPermisos {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlListaPermisos));
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this._DGVPermisos = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this._CBoton = new System.Windows.Forms.DataGridViewImageColumn();
            this._CImagen = new System.Windows.Forms.DataGridViewImageColumn();
            this._CNombre = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._DGVPermisos)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this._DGVPermisos);
            resources.ApplyResources(this.kryptonPanel1, "kryptonPanel1");
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.kryptonPanel1.StateCommon.Color2 = System.Drawing.Color.White;
            // 
            // _DGVPermisos
            // 
            this._DGVPermisos.AllowUserToAddRows = false;
            this._DGVPermisos.AllowUserToResizeRows = false;
            this._DGVPermisos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._CBoton,
            this._CImagen,
            this._CNombre});
            resources.ApplyResources(this._DGVPermisos, "_DGVPermisos");
            this._DGVPermisos.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Custom1;
            this._DGVPermisos.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this._DGVPermisos.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this._DGVPermisos.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this._DGVPermisos.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this._DGVPermisos.MultiSelect = false;
            this._DGVPermisos.Name = "_DGVPermisos";
            this._DGVPermisos.RowHeadersVisible = false;
            this._DGVPermisos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._DGVPermisos.ShowCellErrors = false;
            this._DGVPermisos.ShowCellToolTips = false;
            this._DGVPermisos.ShowEditingIcon = false;
            this._DGVPermisos.ShowRowErrors = false;
            this._DGVPermisos.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this._DGVPermisos_CellFormatting);
            this._DGVPermisos.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this._DGVPermisos_CellMouseClick);
            this._DGVPermisos.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this._DGVPermisos_CellMouseDoubleClick);
            // 
            // _CBoton
            // 
            resources.ApplyResources(this._CBoton, "_CBoton");
            this._CBoton.Name = "_CBoton";
            this._CBoton.ReadOnly = true;
            // 
            // _CImagen
            // 
            resources.ApplyResources(this._CImagen, "_CImagen");
            this._CImagen.Name = "_CImagen";
            this._CImagen.ReadOnly = true;
            // 
            // _CNombre
            // 
            this._CNombre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this._CNombre, "_CNombre");
            this._CNombre.Name = "_CNombre";
            this._CNombre.ReadOnly = true;
            this._CNombre.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this._CNombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ControlListaPermisos
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "ControlListaPermisos";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._DGVPermisos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView _DGVPermisos;
        private System.Windows.Forms.DataGridViewImageColumn _CBoton;
        private System.Windows.Forms.DataGridViewImageColumn _CImagen;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn _CNombre;
    }
}

/*
 * Shows a vertical group of radio buttons built from a bound list and exposes the chosen item's
 * value as Valor. Setting DataSource, DisplayMember or ValueMember, or all three through
 * SetDataSource, runs ActualizarDataSource. That method reads the list into text/value pairs in
 * _ListaValores, rebuilds one PGCustomRadioButton per pair inside the table panel, and then checks
 * the previously chosen value again. _Botones and _ListaValores are kept index-aligned, so button
 * i stands for pair i. When a button becomes checked, b_CheckedChanged unchecks the others and
 * raises ValorCambiado.
 */
namespace PelveBex.Controles
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Windows.Forms;
	using System.Windows.Forms.Design;
	using System.Xml.Serialization;

	public class PGGrupoRadioButtons : UserControl
	{
		#region Campos
		/// <summary>
		/// Buttons in display order; each rebuild disposes and replaces them.
		/// </summary>
		private List<PGCustomRadioButton> _Botones = new List<PGCustomRadioButton>();
		/// <summary>
		/// Text/value pairs read from the data source, in the same order as _Botones.
		/// </summary>
		private List<ParCombo> _ListaValores = new List<ParCombo>();

		private Object _DataSource;
		private BindingMemberInfo _DisplayMember;
		private BindingMemberInfo _ValueMember;
		#endregion Campos

		#region Eventos
		public delegate void Delegate_CheckedChanged(object sender, EventArgs e);
		public event Delegate_CheckedChanged ValorCambiado;
		public event Delegate_CheckedChanged CheckedChanged;
		#endregion Eventos

		#region Propiedades
		[DefaultValue(null)]
		[RefreshProperties(RefreshProperties.Repaint)]
		[AttributeProvider(typeof(System.ComponentModel.IListSource))]
		[XmlIgnore]
		public Object DataSource
		{
			get
			{
				return _DataSource;
			}
			set
			{
				_DataSource = value;
				// Every assignment rebuilds the buttons at once, so setting DisplayMember and
				// ValueMember separately rebuilds three times in all.
				ActualizarDataSource();
			}
		}

		[Editor("System.Windows.Forms.Design.DataMemberFieldEditor", typeof(System.Drawing.Design.UITypeEditor))]
		public String DisplayMember
		{
			get
			{
				return _DisplayMember.BindingMember;
			}
			set
			{
				_DisplayMember = new BindingMemberInfo(value);
				ActualizarDataSource();
			}
		}

		[Editor("System.Windows.Forms.Design.DataMemberFieldEditor", typeof(System.Drawing.Design.UITypeEditor))]
		public String ValueMember
		{
			get
			{
				return _ValueMember.BindingMember;
			}
			set
			{
				_ValueMember = new BindingMemberInfo(value);
				ActualizarDataSource();
			}
		}

		/// <summary>
		/// Height is the sum of the button heights and width is kept as proposed; three buttons 17
		/// pixels high give 51.
		/// </summary>
		public override Size GetPreferredSize(Size proposedSize)
		{
			int alt = 0;
			foreach (PGCustomRadioButton b in _Botones)
			{
				alt += b.Height;
			}
			return new Size(proposedSize.Width, alt);
		}

		[XmlIgnore]
		public Object Valor
		{
			get
			{
				// Returns the value paired with the first checked button, or null when none is
				// checked.
				for (int i = 0; i < _ListaValores.Count; i++)
				{
					if (_Botones[i].Checked)
					{
						return _ListaValores[i].Valor;
					}
				}
				return null;
			}
			set
			{
				//Desmarcar todos
				for (int i = 0; i < _ListaValores.Count; i++)
				{
					_Botones[i].Checked = false;
				}
				// A null value leaves every button unchecked. Otherwise the match uses Equals, so
				// with pairs ("Sí",1) and ("No",2), setting 2 checks the second button only.
				if (value != null)
				{
					for (int i = 0; i < _ListaValores.Count; i++)
					{
						if (value.Equals(_ListaValores[i].Valor))
						{
							_Botones[i].Checked = true;
							break;
						}
					}
				}
			}
		}
		#endregion Propiedades

		#region Constructores
		/// <summary>
		/// Constructor
		/// </summary>
		public PGGrupoRadioButtons()
			: base()
		{
			InitializeComponent();
		}
		#endregion Constructores

		#region Metodos
		protected override void OnPaint(PaintEventArgs pe)
		{
			base.OnPaint(pe);
		}


		#region Manejo de DataSource
		public void ActualizarDataSource()
		{
			// Read before the clear below, because the getter depends on _ListaValores.
			Object vrio = this.Valor; //Guardo el anterior

			this._ListaValores.Clear();
			if (_DataSource == null)
			{
				// With no data source the group is emptied, and no selection is restored.
				CrearRadioButtons();
				return;
			}
			Object dt = this._DataSource;
			// A list is used directly, and a list source such as a DataTable is unwrapped through
			// GetList. An empty list yields no buttons.
			if (dt is System.ComponentModel.IListSource || dt is System.Collections.IList)
			{
				System.Collections.IList lis;
				if (dt is System.Collections.IList)
				{
					lis = (System.Collections.IList)dt;
				}
				else
				{
					lis = ((System.ComponentModel.IListSource)dt).GetList();
				}
				if (lis.Count != 0)
				{
					var Primero = lis[0];
					Type TipoItem = Primero.GetType();
					// DataRowView items, which come from a DataView, and DataRow items are read by
					// column name. Both column names must be set before any pair is added.
					if (TipoItem.IsAssignableFrom(typeof(DataRowView)) ||
						 TipoItem.IsAssignableFrom(typeof(DataRow)))
					{
						//Es un datatable
						// Until both column names are set the group has no buttons.
						if (!String.IsNullOrEmpty(_DisplayMember.BindingField) && !String.IsNullOrEmpty(_ValueMember.BindingField))
						{
							foreach (Object it in lis)
							{
								// Calls the item's Item indexer with the column name through
								// reflection. For DisplayMember "Nombre" and ValueMember "Id",
								// each row gives (row["Nombre"].ToString(), row["Id"]).
								Object dtext = TipoItem.InvokeMember("Item", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty, null, it, new object[] { _DisplayMember.BindingField });
								Object dtval = TipoItem.InvokeMember("Item", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty, null, it, new object[] { _ValueMember.BindingField });
								_ListaValores.Add(new ParCombo(dtext.ToString(), dtval));
							}
						}
					}
					else
					{

						// The property lookup uses the first item's type, and that one
						// PropertyInfo is then applied to every item in the list.
						if (TipoItem.GetProperty(_ValueMember.BindingField) != null)
						{
							PropertyInfo pivalor = TipoItem.GetProperty(_ValueMember.BindingField);
							PropertyInfo pitexto = TipoItem.GetProperty(_DisplayMember.BindingField);
							foreach (Object it in lis)
							{
								Object vp = pivalor.GetValue(it, null);
								// with no DisplayMember property yet the item's ToString is its text
								Object tdisplay = pitexto == null ? it : pitexto.GetValue(it, null);
								_ListaValores.Add(new ParCombo(Convert.ToString(tdisplay), vp));
							}
						}
						else
						{
							// When ValueMember names no property, each item's ToString serves as
							// both text and value, so Valor returns strings.
							foreach (Object it in lis)
							{
								_ListaValores.Add(new ParCombo(it.ToString(), it.ToString()));
							}
						}
					}
				}
			}
			else
			{
				// Any other kind of source throws here. _ListaValores has already been cleared,
				// and the old buttons stay on screen.
				throw new Exception("Falta de implementar esta conversion de datasources para la CheckedListBox");
			}
			CrearRadioButtons();
			// If the old value is no longer in the list, every button stays unchecked.
			Valor = vrio; //Restauro los marcados
		}

		/// <summary>
		/// Rebuilds the panel contents from _ListaValores, giving each pair one auto-sized row in
		/// column 0.
		/// </summary>
		private void CrearRadioButtons()
		{
			int i = 0;
			foreach (PGCustomRadioButton b in this._Botones)
			{
				b.Dispose();
			}
			this._Botones.Clear();
			_TLPanel.RowStyles.Clear();
			foreach (ParCombo dt in _ListaValores)
			{
				PGCustomRadioButton b = new PGCustomRadioButton();
				b.Dock = DockStyle.Fill;
				b.Text = dt.Texto;
				b.AutoSize = true;
				b.Margin = new Padding(0);
				// Every button shares one handler, which keeps only one button checked at a time.
				b.CheckedChanged += new PGCustomRadioButton.Delegate_CheckedChanged(b_CheckedChanged);
				_TLPanel.RowStyles.Add(new RowStyle(SizeType.AutoSize));
				_TLPanel.Controls.Add(b, 0, i++);
				_Botones.Add(b);
			}
			_TLPanel.PerformLayout();
		}

		/// <summary>
		/// Makes the buttons mutually exclusive and reports each new selection.
		/// </summary>
		private void b_CheckedChanged(object sender, EventArgs e)
		{
			// Unchecked transitions are ignored. These include the ones caused by the loop below,
			// so ValorCambiado fires once for each newly checked button.
			if (!((PGCustomRadioButton)sender).Checked)
			{
				return;
			}
			foreach (PGCustomRadioButton b in _Botones)
			{
				if (b != sender && b.Checked)
				{
					b.Checked = false;
				}
			}
			if (ValorCambiado != null)
			{
				ValorCambiado(this, e);
			}
		}

		/// <summary>
		/// Assigns all three fields directly so the list is read and the buttons are built only
		/// once.
		/// </summary>
		public void SetDataSource(Object dataSource, String displayMember, String valueMember)
		{
			_DataSource = dataSource;
			_DisplayMember = new BindingMemberInfo(displayMember);
			_ValueMember = new BindingMemberInfo(valueMember);
			ActualizarDataSource();
		}
		#endregion Manejo de DataSource

		private void Dispose()
		{
			foreach (PGCustomRadioButton b in this._Botones)
			{
				b.Dispose();
			}
			this._Botones.Clear();
			_TLPanel.RowStyles.Clear();
		}
		#endregion Metodos



		#region Inicializar componentes
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support. Do not use the code editor to modify
		/// the contents of this method.
		/// </summary>
		private void InitializeComponent()
		{
			_TLPanel = new TableLayoutPanel();
			this.SuspendLayout();
			// 
			// TLPanel
			// 
			_TLPanel.AutoSize = true;
			_TLPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			_TLPanel.ColumnCount = 1;
			_TLPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			_TLPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
			_TLPanel.Dock = DockStyle.Fill;
			_TLPanel.Location = new Point(0, 0);
			_TLPanel.Name = "_TLPanel";
			_TLPanel.RowCount = 1;
			_TLPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			_TLPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			_TLPanel.Size = new Size(0, 20);
			_TLPanel.TabIndex = 0;
			//
			// PGGrupoRadioButtons
			//
			this.AutoSize = true;
			this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.Controls.Add(this._TLPanel);
			this.DoubleBuffered = true;
			this.Name = "PGGrupoRadioButtons";
			this.Size = new System.Drawing.Size(0, 20);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region Fields De Componentes
		/// <summary>
		/// Hosts the radio buttons, one per row.
		/// </summary>
		private TableLayoutPanel _TLPanel;
		#endregion
		#endregion Inicializar componentes
	}
}

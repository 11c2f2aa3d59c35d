/*
 * Maps dbo.HRP_TipoDocumento for LINQ to SQL: a named type with a description, an XML design,
 * three applicability flags and creation and last-modified dates. Every scalar setter raises
 * PropertyChanging and PropertyChanged only when the new value differs from the stored one. The
 * HRP_Documentos set holds the documents whose IDTipoDocumento equals ID, and its attach and
 * detach callbacks point each document at this type or clear it, which in turn runs
 * HRP_Documento's own HRP_TipoDocumento setter.
 */
#pragma warning disable 1591

namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HRP_TipoDocumento")]
	public class HRP_TipoDocumento : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Nombre;
		
		private string _Descripcion;
		
		private System.Xml.Linq.XElement _DiseñO;
		
		private bool _AplicableACliente;
		
		private bool _AplicableATrabajador;
		
		private bool _AplicableACentro;
		
		private System.DateTime _FechaCreacion;
		
		private System.DateTime _FechaUltimaModificacion;
		
		private EntitySet<HRP_Documento> _HRP_Documentos;

		public HRP_TipoDocumento()
		{
			// The callbacks are passed here so every add or remove on the set, including those
			// done by Assign, updates the document's reference.
			this._HRP_Documentos = new EntitySet<HRP_Documento>(new Action<HRP_Documento>(this.attach_HRP_Documentos), new Action<HRP_Documento>(this.detach_HRP_Documentos));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// Nombre is required and limited to 50 characters by the column type; this class does not
		/// check the length before submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Nombre
		{
			get
			{
				return this._Nombre;
			}
			set
			{
				if ((this._Nombre != value))
				{
					this.SendPropertyChanging();
					this._Nombre = value;
					this.SendPropertyChanged("Nombre");
				}
			}
		}
		
		/// <summary>
		/// Descripcion may be null, and as an NText column it is left out of the concurrency check
		/// on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descripcion", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string Descripcion
		{
			get
			{
				return this._Descripcion;
			}
			set
			{
				if ((this._Descripcion != value))
				{
					this.SendPropertyChanging();
					this._Descripcion = value;
					this.SendPropertyChanged("Descripcion");
				}
			}
		}
		
		/// <summary>
		/// The column is named Diseño while the property and the name passed to SendPropertyChanged
		/// are DiseñO, so listeners see DiseñO.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Diseño", Storage="_DiseñO", DbType="Xml NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public System.Xml.Linq.XElement DiseñO
		{
			get
			{
				return this._DiseñO;
			}
			set
			{
				if ((this._DiseñO != value))
				{
					this.SendPropertyChanging();
					this._DiseñO = value;
					this.SendPropertyChanged("DiseñO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AplicableACliente", DbType="Bit NOT NULL")]
		public bool AplicableACliente
		{
			get
			{
				return this._AplicableACliente;
			}
			set
			{
				if ((this._AplicableACliente != value))
				{
					this.SendPropertyChanging();
					this._AplicableACliente = value;
					this.SendPropertyChanged("AplicableACliente");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AplicableATrabajador", DbType="Bit NOT NULL")]
		public bool AplicableATrabajador
		{
			get
			{
				return this._AplicableATrabajador;
			}
			set
			{
				if ((this._AplicableATrabajador != value))
				{
					this.SendPropertyChanging();
					this._AplicableATrabajador = value;
					this.SendPropertyChanged("AplicableATrabajador");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AplicableACentro", DbType="Bit NOT NULL")]
		public bool AplicableACentro
		{
			get
			{
				return this._AplicableACentro;
			}
			set
			{
				if ((this._AplicableACentro != value))
				{
					this.SendPropertyChanging();
					this._AplicableACentro = value;
					this.SendPropertyChanged("AplicableACentro");
				}
			}
		}
		
		/// <summary>
		/// Neither date is set by this class; callers must assign both, since both columns are NOT
		/// NULL and default(DateTime) is outside the SQL datetime range.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaCreacion", DbType="DateTime NOT NULL")]
		public System.DateTime FechaCreacion
		{
			get
			{
				return this._FechaCreacion;
			}
			set
			{
				if ((this._FechaCreacion != value))
				{
					this.SendPropertyChanging();
					this._FechaCreacion = value;
					this.SendPropertyChanged("FechaCreacion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaUltimaModificacion", DbType="DateTime NOT NULL")]
		public System.DateTime FechaUltimaModificacion
		{
			get
			{
				return this._FechaUltimaModificacion;
			}
			set
			{
				if ((this._FechaUltimaModificacion != value))
				{
					this.SendPropertyChanging();
					this._FechaUltimaModificacion = value;
					this.SendPropertyChanged("FechaUltimaModificacion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HRP_TipoDocumento_HRP_Documento", Storage="_HRP_Documentos", ThisKey="ID", OtherKey="IDTipoDocumento")]
		public EntitySet<HRP_Documento> HRP_Documentos
		{
			get
			{
				return this._HRP_Documentos;
			}
			set
			{
				// Assigning a sequence replaces the contents, so documents missing from it are
				// detached and have their HRP_TipoDocumento cleared, which with that association's
				// DeleteOnNull deletes tracked ones on submit.
				this._HRP_Documentos.Assign(value);
			}
		}
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Setting the document's reference to this runs HRP_Documento's setter, which removes the
		/// document from its old type's set and copies this ID into IDTipoDocumento.
		/// </summary>
		private void attach_HRP_Documentos(HRP_Documento entity)
		{
			this.SendPropertyChanging();
			entity.HRP_TipoDocumento = this;
		}
		
		/// <summary>
		/// Clearing the reference sets the document's IDTipoDocumento to 0, and since that
		/// association has DeleteOnNull, a tracked document removed from this set is deleted on
		/// submit.
		/// </summary>
		private void detach_HRP_Documentos(HRP_Documento entity)
		{
			this.SendPropertyChanging();
			entity.HRP_TipoDocumento = null;
		}
	}
}
#pragma warning restore 1591

/*
 * Maps dbo.DALRINOR_TipoDocumento for LINQ to SQL. It holds scalar columns, four child sets that
 * point back through IDTipo or IDTipoDocumento, and an optional PAC_Imagen reached through the
 * nullable IDImagen. Adding to or removing from any child set runs a callback that hands this
 * object, or null, to the child's DALRINOR_TipoDocumento property. Setting PAC_Imagen rewrites
 * IDImagen and moves this object between images' DALRINOR_TipoDocumentos sets; IDImagen may only
 * be written directly while that reference is neither loaded nor assigned.
 */
namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DALRINOR_TipoDocumento")]
	public class DALRINOR_TipoDocumento : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Reused for every PropertyChanging raise; the empty name tells listeners that the object
		/// is changing without naming the member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Nombre;
		
		private System.Nullable<int> _DiasValidez;
		
		private System.Nullable<int> _MesesValidez;
		
		private System.Nullable<bool> _MesNatural;
		
		private string _Codigo;
		
		private string _Observaciones;
		
		private System.Nullable<bool> _Avisar;
		
		private System.Nullable<int> _DiasAntelacion;
		
		private int _Tipo;
		
		private System.Nullable<int> _IDImagen;
		
		private EntitySet<DALRINOR_Documento> _DALRINOR_Documentos;
		
		private EntitySet<DALRINOR_Entidad_TipoDoc> _DALRINOR_Entidad_TipoDocs;
		
		private EntitySet<DALRINOR_Entidad_TipoDocOff> _DALRINOR_Entidad_TipoDocOffs;
		
		private EntitySet<DALRINOR_Etiqueta_TipoDoc> _DALRINOR_Etiqueta_TipoDocs;
		
		private EntityRef<PAC_Imagen> _PAC_Imagen;
		
		public DALRINOR_TipoDocumento()
		{
			// Each callback points the added child's DALRINOR_TipoDocumento at this object or clears it
			// on removal, so the child's foreign key follows the set it is in.
			this._DALRINOR_Documentos = new EntitySet<DALRINOR_Documento>(new Action<DALRINOR_Documento>(this.attach_DALRINOR_Documentos), new Action<DALRINOR_Documento>(this.detach_DALRINOR_Documentos));
			this._DALRINOR_Entidad_TipoDocs = new EntitySet<DALRINOR_Entidad_TipoDoc>(new Action<DALRINOR_Entidad_TipoDoc>(this.attach_DALRINOR_Entidad_TipoDocs), new Action<DALRINOR_Entidad_TipoDoc>(this.detach_DALRINOR_Entidad_TipoDocs));
			this._DALRINOR_Entidad_TipoDocOffs = new EntitySet<DALRINOR_Entidad_TipoDocOff>(new Action<DALRINOR_Entidad_TipoDocOff>(this.attach_DALRINOR_Entidad_TipoDocOffs), new Action<DALRINOR_Entidad_TipoDocOff>(this.detach_DALRINOR_Entidad_TipoDocOffs));
			this._DALRINOR_Etiqueta_TipoDocs = new EntitySet<DALRINOR_Etiqueta_TipoDoc>(new Action<DALRINOR_Etiqueta_TipoDoc>(this.attach_DALRINOR_Etiqueta_TipoDocs), new Action<DALRINOR_Etiqueta_TipoDoc>(this.detach_DALRINOR_Etiqueta_TipoDocs));
			this._PAC_Imagen = default(EntityRef<PAC_Imagen>);
		}
		
		/// <summary>
		/// Generated by the database on insert and read back through AutoSync; a new tipo carries
		/// ID 0 until SubmitChanges inserts it.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiasValidez", DbType="Int")]
		public System.Nullable<int> DiasValidez
		{
			get
			{
				return this._DiasValidez;
			}
			set
			{
				// Nullable ints compare with lifted inequality: null to null is no change, while
				// null to 0 or 0 to null is a change and raises both events.
				if ((this._DiasValidez != value))
				{
					this.SendPropertyChanging();
					this._DiasValidez = value;
					this.SendPropertyChanged("DiasValidez");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MesesValidez", DbType="Int")]
		public System.Nullable<int> MesesValidez
		{
			get
			{
				return this._MesesValidez;
			}
			set
			{
				if ((this._MesesValidez != value))
				{
					this.SendPropertyChanging();
					this._MesesValidez = value;
					this.SendPropertyChanged("MesesValidez");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MesNatural", DbType="Bit")]
		public System.Nullable<bool> MesNatural
		{
			get
			{
				return this._MesNatural;
			}
			set
			{
				// For the nullable flags, null, false and true are three distinct values, so
				// moving from null to false counts as a change.
				if ((this._MesNatural != value))
				{
					this.SendPropertyChanging();
					this._MesNatural = value;
					this.SendPropertyChanged("MesNatural");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Codigo", DbType="NVarChar(50)")]
		public string Codigo
		{
			get
			{
				return this._Codigo;
			}
			set
			{
				if ((this._Codigo != value))
				{
					this.SendPropertyChanging();
					this._Codigo = value;
					this.SendPropertyChanged("Codigo");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves Observaciones out of the optimistic-concurrency check on update
		/// and delete, so another edit to this column alone does not raise a change conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Observaciones", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Observaciones
		{
			get
			{
				return this._Observaciones;
			}
			set
			{
				if ((this._Observaciones != value))
				{
					this.SendPropertyChanging();
					this._Observaciones = value;
					this.SendPropertyChanged("Observaciones");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Avisar", DbType="Bit")]
		public System.Nullable<bool> Avisar
		{
			get
			{
				return this._Avisar;
			}
			set
			{
				if ((this._Avisar != value))
				{
					this.SendPropertyChanging();
					this._Avisar = value;
					this.SendPropertyChanged("Avisar");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiasAntelacion", DbType="Int")]
		public System.Nullable<int> DiasAntelacion
		{
			get
			{
				return this._DiasAntelacion;
			}
			set
			{
				if ((this._DiasAntelacion != value))
				{
					this.SendPropertyChanging();
					this._DiasAntelacion = value;
					this.SendPropertyChanged("DiasAntelacion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo", DbType="Int NOT NULL")]
		public int Tipo
		{
			get
			{
				return this._Tipo;
			}
			set
			{
				// NOT NULL with no nullable type, so an unset Tipo stays 0 and is written as 0.
				if ((this._Tipo != value))
				{
					this.SendPropertyChanging();
					this._Tipo = value;
					this.SendPropertyChanged("Tipo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDImagen", DbType="Int")]
		public System.Nullable<int> IDImagen
		{
			get
			{
				return this._IDImagen;
			}
			set
			{
				// Lifted comparison on the nullable key: clearing IDImagen from 4 to null counts
				// as a change, so it is checked against the reference first.
				if ((this._IDImagen != value))
				{
					if (this._PAC_Imagen.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDImagen = value;
					this.SendPropertyChanged("IDImagen");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DALRINOR_TipoDocumento_DALRINOR_Documento", Storage="_DALRINOR_Documentos", ThisKey="ID", OtherKey="IDTipo")]
		public EntitySet<DALRINOR_Documento> DALRINOR_Documentos
		{
			get
			{
				return this._DALRINOR_Documentos;
			}
			set
			{
				// Assign replaces the set's contents, not the field, so items it adds or drops
				// still pass through the attach and detach callbacks.
				this._DALRINOR_Documentos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DALRINOR_TipoDocumento_DALRINOR_Entidad_TipoDoc", Storage="_DALRINOR_Entidad_TipoDocs", ThisKey="ID", OtherKey="IDTipoDocumento")]
		public EntitySet<DALRINOR_Entidad_TipoDoc> DALRINOR_Entidad_TipoDocs
		{
			get
			{
				return this._DALRINOR_Entidad_TipoDocs;
			}
			set
			{
				this._DALRINOR_Entidad_TipoDocs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DALRINOR_TipoDocumento_DALRINOR_Entidad_TipoDocOff", Storage="_DALRINOR_Entidad_TipoDocOffs", ThisKey="ID", OtherKey="IDTipoDocumento")]
		public EntitySet<DALRINOR_Entidad_TipoDocOff> DALRINOR_Entidad_TipoDocOffs
		{
			get
			{
				return this._DALRINOR_Entidad_TipoDocOffs;
			}
			set
			{
				this._DALRINOR_Entidad_TipoDocOffs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DALRINOR_TipoDocumento_DALRINOR_Etiqueta_TipoDoc", Storage="_DALRINOR_Etiqueta_TipoDocs", ThisKey="ID", OtherKey="IDTipoDocumento")]
		public EntitySet<DALRINOR_Etiqueta_TipoDoc> DALRINOR_Etiqueta_TipoDocs
		{
			get
			{
				return this._DALRINOR_Etiqueta_TipoDocs;
			}
			set
			{
				this._DALRINOR_Etiqueta_TipoDocs.Assign(value);
			}
		}
		
		/// <summary>
		/// No DeleteOnNull here: clearing PAC_Imagen sets IDImagen to null and leaves the tipo in
		/// place.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Imagen_DALRINOR_TipoDocumento", Storage="_PAC_Imagen", ThisKey="IDImagen", OtherKey="ID", IsForeignKey=true)]
		public PAC_Imagen PAC_Imagen
		{
			get
			{
				return this._PAC_Imagen.Entity;
			}
			set
			{
				PAC_Imagen previousValue = this._PAC_Imagen.Entity;
				// The second test lets a first assignment through even if it equals the current
				// value, such as null on a new tipo, which marks the reference as assigned and
				// from then on blocks direct writes to IDImagen.
				if (((previousValue != value) 
							|| (this._PAC_Imagen.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before the image's set drops this tipo, so anything that writes
						// this property back during that Remove finds nothing to change.
						this._PAC_Imagen.Entity = null;
						previousValue.DALRINOR_TipoDocumentos.Remove(this);
					}
					this._PAC_Imagen.Entity = value;
					if ((value != null))
					{
						value.DALRINOR_TipoDocumentos.Add(this);
						// IDImagen takes the image's ID, for example 4, and is written to the
						// field because the IDImagen setter would throw now that the reference is
						// assigned.
						this._IDImagen = value.ID;
					}
					else
					{
						// default(Nullable<int>) is null, so an unlinked tipo stores NULL in the
						// column rather than the 0 that non-nullable keys receive.
						this._IDImagen = default(Nullable<int>);
					}
					this.SendPropertyChanged("PAC_Imagen");
				}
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
		
		private void attach_DALRINOR_Documentos(DALRINOR_Documento entity)
		{
			// Raised on the tipo before the child's reference is written, so listeners on the tipo
			// hear of the change to its set first.
			this.SendPropertyChanging();
			entity.DALRINOR_TipoDocumento = this;
		}
		
		private void detach_DALRINOR_Documentos(DALRINOR_Documento entity)
		{
			this.SendPropertyChanging();
			// This callback only passes null; what happens to the child's key is left to its own
			// DALRINOR_TipoDocumento setter.
			entity.DALRINOR_TipoDocumento = null;
		}
		
		private void attach_DALRINOR_Entidad_TipoDocs(DALRINOR_Entidad_TipoDoc entity)
		{
			this.SendPropertyChanging();
			entity.DALRINOR_TipoDocumento = this;
		}
		
		private void detach_DALRINOR_Entidad_TipoDocs(DALRINOR_Entidad_TipoDoc entity)
		{
			this.SendPropertyChanging();
			// DALRINOR_Entidad_TipoDoc and DALRINOR_Entidad_TipoDocOff both join on
			// IDTipoDocumento yet sit in separate sets, so a child removed from one set is not
			// touched in the other.
			entity.DALRINOR_TipoDocumento = null;
		}
		
		private void attach_DALRINOR_Entidad_TipoDocOffs(DALRINOR_Entidad_TipoDocOff entity)
		{
			this.SendPropertyChanging();
			entity.DALRINOR_TipoDocumento = this;
		}
		
		private void detach_DALRINOR_Entidad_TipoDocOffs(DALRINOR_Entidad_TipoDocOff entity)
		{
			this.SendPropertyChanging();
			entity.DALRINOR_TipoDocumento = null;
		}
		
		private void attach_DALRINOR_Etiqueta_TipoDocs(DALRINOR_Etiqueta_TipoDoc entity)
		{
			this.SendPropertyChanging();
			entity.DALRINOR_TipoDocumento = this;
		}
		
		private void detach_DALRINOR_Etiqueta_TipoDocs(DALRINOR_Etiqueta_TipoDoc entity)
		{
			this.SendPropertyChanging();
			entity.DALRINOR_TipoDocumento = null;
		}
	}
}

/*
 * Maps four database tables to LINQ to SQL entity classes whose properties report each change to
 * the data context and to any other listener. Every setter skips equal values and otherwise raises
 * PropertyChanging, writes the field and then raises PropertyChanged, so the change tracker can
 * record the old state first. Each foreign-key column is paired with an EntityRef association, and
 * the two must stay consistent: a key cannot be changed by hand once its reference is loaded or
 * assigned, and assigning a reference rewrites the key. The association setters also update the
 * related entity's side, either a single back-reference or a collection.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Xml.Linq;

namespace BD
{
	/// <summary>
	/// Row keyed by IDRecurso, which is both the primary key and the foreign key to REC_Recurso, so
	/// each REC_Recurso has at most one row here.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SAT_TerminalUltimaDescarga")]
	public class SAT_TerminalUltimaDescarga : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance is passed with every PropertyChanging event, because the event is
		/// raised without a property name and so a new object per change gains nothing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _IDRecurso;
		private System.DateTime _FechaUltimaDescarga;
		private EntityRef<REC_Recurso> _REC_Recurso;

		public SAT_TerminalUltimaDescarga()
		{
			// Leaves the reference unloaded, so HasLoadedOrAssignedValue is false until the
			// context loads it or the association setter runs.
			this._REC_Recurso = default(EntityRef<REC_Recurso>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDRecurso", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDRecurso
		{
			get
			{
				return this._IDRecurso;
			}
			set
			{
				if ((this._IDRecurso != value))
				{
					// Once the reference has been loaded or assigned, the key must be changed
					// through REC_Recurso instead, because the key and the reference would
					// otherwise disagree; the check runs only when the value actually differs.
					if (this._REC_Recurso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Raised before the field changes so the change tracker can capture the
					// original values.
					this.SendPropertyChanging();
					this._IDRecurso = value;
					this.SendPropertyChanged("IDRecurso");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaUltimaDescarga", DbType="DateTime NOT NULL")]
		public System.DateTime FechaUltimaDescarga
		{
			get
			{
				return this._FechaUltimaDescarga;
			}
			set
			{
				if ((this._FechaUltimaDescarga != value))
				{
					this.SendPropertyChanging();
					this._FechaUltimaDescarga = value;
					this.SendPropertyChanged("FechaUltimaDescarga");
				}
			}
		}

		/// <summary>
		/// DeleteOnNull makes the context delete this row on submit when the reference is set to
		/// null, rather than keep a row with no parent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_SAT_TerminalUltimaDescarga", Storage="_REC_Recurso", ThisKey="IDRecurso", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public REC_Recurso REC_Recurso
		{
			get
			{
				return this._REC_Recurso.Entity;
			}
			set
			{
				REC_Recurso previousValue = this._REC_Recurso.Entity;
				// Proceeds even when null is assigned to a reference that was never loaded, so the
				// assignment is recorded and the key is reset. For example, a new object given
				// null ends with IDRecurso 0 and a reference marked as assigned.
				if (((previousValue != value) 
							|| (this._REC_Recurso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side's reference is cleared before the old parent's back-reference
						// is cleared, so this side holds no reference while that update runs.
						this._REC_Recurso.Entity = null;
						previousValue.SAT_TerminalUltimaDescarga = null;
					}
					this._REC_Recurso.Entity = value;
					if ((value != null))
					{
						value.SAT_TerminalUltimaDescarga = this;
						// Writes the backing field directly because the IDRecurso setter would
						// throw now that the reference is assigned. Assigning a parent whose ID is
						// 7 sets IDRecurso to 7 without a separate IDRecurso notification.
						this._IDRecurso = value.ID;
					}
					else
					{
						// With no parent the key falls back to 0, which the NOT NULL column still
						// accepts as a value.
						this._IDRecurso = default(int);
					}
					this.SendPropertyChanged("REC_Recurso");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Nothing is raised when no handler is attached, so objects outside a context do no extra
		/// work.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call allocates new event arguments that carry the changed property's name, unlike
		/// the shared object used for PropertyChanging.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// One-to-one companion of SBA_TipoMotivoAccion: IDTipoMotivoAccion is both the primary key and
	/// the foreign key, and each row adds a three-character code.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SAT_TipoMotivoAccion")]
	public class SAT_TipoMotivoAccion : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _IDTipoMotivoAccion;
		private string _Codigo;
		private EntityRef<SBA_TipoMotivoAccion> _SBA_TipoMotivoAccion;

		public SAT_TipoMotivoAccion()
		{
			this._SBA_TipoMotivoAccion = default(EntityRef<SBA_TipoMotivoAccion>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoMotivoAccion", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDTipoMotivoAccion
		{
			get
			{
				return this._IDTipoMotivoAccion;
			}
			set
			{
				if ((this._IDTipoMotivoAccion != value))
				{
					if (this._SBA_TipoMotivoAccion.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTipoMotivoAccion = value;
					this.SendPropertyChanged("IDTipoMotivoAccion");
				}
			}
		}

		/// <summary>
		/// NChar(3) is fixed width, so SQL Server pads shorter codes with spaces and reads return
		/// the padded text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Codigo", DbType="NChar(3) NOT NULL", CanBeNull=false)]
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
		/// Like the association in SAT_TerminalUltimaDescarga, setting this to null marks the row
		/// for deletion on submit because of DeleteOnNull.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SBA_TipoMotivoAccion_SAT_TipoMotivoAccion", Storage="_SBA_TipoMotivoAccion", ThisKey="IDTipoMotivoAccion", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public SBA_TipoMotivoAccion SBA_TipoMotivoAccion
		{
			get
			{
				return this._SBA_TipoMotivoAccion.Entity;
			}
			set
			{
				SBA_TipoMotivoAccion previousValue = this._SBA_TipoMotivoAccion.Entity;
				if (((previousValue != value) 
							|| (this._SBA_TipoMotivoAccion.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SBA_TipoMotivoAccion.Entity = null;
						previousValue.SAT_TipoMotivoAccion = null;
					}
					this._SBA_TipoMotivoAccion.Entity = value;
					if ((value != null))
					{
						value.SAT_TipoMotivoAccion = this;
						this._IDTipoMotivoAccion = value.ID;
					}
					else
					{
						// The key returns to 0 when the reference is cleared; the row itself is
						// then removed by DeleteOnNull.
						this._IDTipoMotivoAccion = default(int);
					}
					this.SendPropertyChanged("SBA_TipoMotivoAccion");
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
	}

	/// <summary>
	/// Holds one alarm text for each REC_TipoRecurso, keyed by IDTipoRecurso, which is both the
	/// primary key and the foreign key.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SAT_TipoRecursoNombreAlarma")]
	public class SAT_TipoRecursoNombreAlarma : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _IDTipoRecurso;
		private string _TextoAlarma;
		private EntityRef<REC_TipoRecurso> _REC_TipoRecurso;

		public SAT_TipoRecursoNombreAlarma()
		{
			this._REC_TipoRecurso = default(EntityRef<REC_TipoRecurso>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoRecurso", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDTipoRecurso
		{
			get
			{
				return this._IDTipoRecurso;
			}
			set
			{
				if ((this._IDTipoRecurso != value))
				{
					if (this._REC_TipoRecurso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTipoRecurso = value;
					this.SendPropertyChanged("IDTipoRecurso");
				}
			}
		}

		/// <summary>
		/// The column holds at most 50 non-Unicode characters and cannot be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextoAlarma", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string TextoAlarma
		{
			get
			{
				return this._TextoAlarma;
			}
			set
			{
				if ((this._TextoAlarma != value))
				{
					this.SendPropertyChanging();
					this._TextoAlarma = value;
					this.SendPropertyChanged("TextoAlarma");
				}
			}
		}

		/// <summary>
		/// This association has no DeleteOnNull, so clearing it keeps the row, and its key becomes
		/// 0 until another parent is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_TipoRecurso_SAT_TipoRecursoNombreAlarma", Storage="_REC_TipoRecurso", ThisKey="IDTipoRecurso", OtherKey="ID", IsForeignKey=true)]
		public REC_TipoRecurso REC_TipoRecurso
		{
			get
			{
				return this._REC_TipoRecurso.Entity;
			}
			set
			{
				REC_TipoRecurso previousValue = this._REC_TipoRecurso.Entity;
				if (((previousValue != value) 
							|| (this._REC_TipoRecurso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._REC_TipoRecurso.Entity = null;
						previousValue.SAT_TipoRecursoNombreAlarma = null;
					}
					this._REC_TipoRecurso.Entity = value;
					if ((value != null))
					{
						value.SAT_TipoRecursoNombreAlarma = this;
						this._IDTipoRecurso = value.ID;
					}
					else
					{
						this._IDTipoRecurso = default(int);
					}
					this.SendPropertyChanged("REC_TipoRecurso");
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
	}

	/// <summary>
	/// A pending action row tied to three parents: a required SBA_DisparoAviso, a required
	/// SBA_TipoAccion and an optional SBA_TipoMotivoAccion, each reached through a foreign-key
	/// column and an EntityRef.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SBA_AccionPendiente")]
	public class SBA_AccionPendiente : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _ID;
		private int _IDTipoAccion;
		private int _IDDisparoAviso;
		private System.DateTime _Fecha;
		private System.Nullable<System.DateTime> _FechaFinEsperada;
		private System.Xml.Linq.XElement _Destinos;
		private System.Nullable<int> _IDTipoMotivoAccion;
		private EntityRef<SBA_DisparoAviso> _SBA_DisparoAviso;
		private EntityRef<SBA_TipoAccion> _SBA_TipoAccion;
		private EntityRef<SBA_TipoMotivoAccion> _SBA_TipoMotivoAccion;

		public SBA_AccionPendiente()
		{
			this._SBA_DisparoAviso = default(EntityRef<SBA_DisparoAviso>);
			this._SBA_TipoAccion = default(EntityRef<SBA_TipoAccion>);
			this._SBA_TipoMotivoAccion = default(EntityRef<SBA_TipoMotivoAccion>);
		}

		/// <summary>
		/// The database assigns the identity value, and AutoSync.OnInsert copies it back into ID
		/// after insert. The setter has no association guard because no reference in this class
		/// uses ID as its key.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoAccion", DbType="Int NOT NULL")]
		public int IDTipoAccion
		{
			get
			{
				return this._IDTipoAccion;
			}
			set
			{
				if ((this._IDTipoAccion != value))
				{
					if (this._SBA_TipoAccion.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTipoAccion = value;
					this.SendPropertyChanged("IDTipoAccion");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDDisparoAviso", DbType="Int NOT NULL")]
		public int IDDisparoAviso
		{
			get
			{
				return this._IDDisparoAviso;
			}
			set
			{
				if ((this._IDDisparoAviso != value))
				{
					// As with every guarded key in this class, the column can be set directly only
					// while the matching reference is untouched.
					if (this._SBA_DisparoAviso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDDisparoAviso = value;
					this.SendPropertyChanged("IDDisparoAviso");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fecha", DbType="DateTime NOT NULL")]
		public System.DateTime Fecha
		{
			get
			{
				return this._Fecha;
			}
			set
			{
				if ((this._Fecha != value))
				{
					this.SendPropertyChanging();
					this._Fecha = value;
					this.SendPropertyChanged("Fecha");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaFinEsperada", DbType="DateTime")]
		public System.Nullable<System.DateTime> FechaFinEsperada
		{
			get
			{
				return this._FechaFinEsperada;
			}
			set
			{
				if ((this._FechaFinEsperada != value))
				{
					this.SendPropertyChanging();
					this._FechaFinEsperada = value;
					this.SendPropertyChanged("FechaFinEsperada");
				}
			}
		}

		/// <summary>
		/// UpdateCheck.Never leaves this XML column out of the optimistic concurrency check when
		/// updates are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Destinos", DbType="Xml NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public System.Xml.Linq.XElement Destinos
		{
			get
			{
				return this._Destinos;
			}
			set
			{
				// XElement is compared by reference, so editing the same element in place raises
				// no notification; assigning a different element does.
				if ((this._Destinos != value))
				{
					this.SendPropertyChanging();
					this._Destinos = value;
					this.SendPropertyChanged("Destinos");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoMotivoAccion", DbType="Int")]
		public System.Nullable<int> IDTipoMotivoAccion
		{
			get
			{
				return this._IDTipoMotivoAccion;
			}
			set
			{
				// Nullable comparison treats two nulls as equal and null against any number as
				// different, so clearing a set value raises the events.
				if ((this._IDTipoMotivoAccion != value))
				{
					if (this._SBA_TipoMotivoAccion.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTipoMotivoAccion = value;
					this.SendPropertyChanged("IDTipoMotivoAccion");
				}
			}
		}

		/// <summary>
		/// Many-to-one: the parent keeps these rows in its SBA_AccionPendientes collection, and
		/// DeleteOnNull deletes this row on submit when the parent is set to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SBA_DisparoAviso_SBA_AccionPendiente", Storage="_SBA_DisparoAviso", ThisKey="IDDisparoAviso", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public SBA_DisparoAviso SBA_DisparoAviso
		{
			get
			{
				return this._SBA_DisparoAviso.Entity;
			}
			set
			{
				SBA_DisparoAviso previousValue = this._SBA_DisparoAviso.Entity;
				if (((previousValue != value) 
							|| (this._SBA_DisparoAviso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SBA_DisparoAviso.Entity = null;
						// The row is detached from the old parent's collection so that it never
						// appears under two parents.
						previousValue.SBA_AccionPendientes.Remove(this);
					}
					this._SBA_DisparoAviso.Entity = value;
					if ((value != null))
					{
						// Adds the row to the new parent's collection before copying the parent's
						// ID into the key field; if the parent is not yet inserted, the key is
						// whatever ID it holds at this point.
						value.SBA_AccionPendientes.Add(this);
						this._IDDisparoAviso = value.ID;
					}
					else
					{
						this._IDDisparoAviso = default(int);
					}
					this.SendPropertyChanged("SBA_DisparoAviso");
				}
			}
		}

		/// <summary>
		/// Works like the SBA_DisparoAviso association but without DeleteOnNull, so clearing it
		/// leaves the row in place with IDTipoAccion 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SBA_TipoAccion_SBA_AccionPendiente", Storage="_SBA_TipoAccion", ThisKey="IDTipoAccion", OtherKey="ID", IsForeignKey=true)]
		public SBA_TipoAccion SBA_TipoAccion
		{
			get
			{
				return this._SBA_TipoAccion.Entity;
			}
			set
			{
				SBA_TipoAccion previousValue = this._SBA_TipoAccion.Entity;
				if (((previousValue != value) 
							|| (this._SBA_TipoAccion.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SBA_TipoAccion.Entity = null;
						previousValue.SBA_AccionPendientes.Remove(this);
					}
					this._SBA_TipoAccion.Entity = value;
					if ((value != null))
					{
						value.SBA_AccionPendientes.Add(this);
						this._IDTipoAccion = value.ID;
					}
					else
					{
						this._IDTipoAccion = default(int);
					}
					this.SendPropertyChanged("SBA_TipoAccion");
				}
			}
		}

		/// <summary>
		/// The only optional parent here: the nullable key lets this row exist without a motive.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SBA_TipoMotivoAccion_SBA_AccionPendiente", Storage="_SBA_TipoMotivoAccion", ThisKey="IDTipoMotivoAccion", OtherKey="ID", IsForeignKey=true)]
		public SBA_TipoMotivoAccion SBA_TipoMotivoAccion
		{
			get
			{
				return this._SBA_TipoMotivoAccion.Entity;
			}
			set
			{
				SBA_TipoMotivoAccion previousValue = this._SBA_TipoMotivoAccion.Entity;
				if (((previousValue != value) 
							|| (this._SBA_TipoMotivoAccion.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SBA_TipoMotivoAccion.Entity = null;
						previousValue.SBA_AccionPendientes.Remove(this);
					}
					this._SBA_TipoMotivoAccion.Entity = value;
					if ((value != null))
					{
						value.SBA_AccionPendientes.Add(this);
						this._IDTipoMotivoAccion = value.ID;
					}
					else
					{
						// Clearing the reference sets the key to null, not 0, which matches the
						// nullable Int column.
						this._IDTipoMotivoAccion = default(Nullable<int>);
					}
					this.SendPropertyChanged("SBA_TipoMotivoAccion");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Shared by every setter in this class; called before each write so the change tracker
		/// sees the old state.
		/// </summary>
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
	}
}
#pragma warning restore 1591

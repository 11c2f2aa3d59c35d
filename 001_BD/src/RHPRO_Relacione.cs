/*
 * Maps each row of the dbo.RHPRO_Relaciones table to one object for LINQ to SQL, with five column
 * properties and no links to other entity classes. Every setter runs in the same order: skip if
 * the value is unchanged, call the partial Changing hook, raise PropertyChanging, store the field,
 * raise PropertyChanged with the property name, then call the partial Changed hook. These two
 * events are how a DataContext that tracks the object learns it is about to change and must keep
 * its original values.
 */
namespace BD {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RHPRO_Relaciones")]
	public partial class RHPRO_Relacione : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name, so PropertyChanging never says which
		/// property is changing and no new args object is made per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;

		private int _CodigoGrupo;

		private int _IDPerfilUsuario;

		/// <summary>
		/// Nullable, unlike the other int fields, because its column is declared as plain Int
		/// without NOT NULL.
		/// </summary>
		private System.Nullable<int> _IDPerfilAcceso;

		private string _Texto;

		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hooks: if no part of this partial class implements one, the language removes
		/// every call to it, so by default they cost nothing.
		/// </summary>
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnCodigoGrupoChanging(int value);
		partial void OnCodigoGrupoChanged();
		partial void OnIDPerfilUsuarioChanging(int value);
		partial void OnIDPerfilUsuarioChanged();
		partial void OnIDPerfilAccesoChanging(System.Nullable<int> value);
		partial void OnIDPerfilAccesoChanged();
		partial void OnTextoChanging(string value);
		partial void OnTextoChanged();
		#endregion

		public RHPRO_Relacione()
		{
			OnCreated();
		}

		/// <summary>
		/// The database assigns the identity value and AutoSync.OnInsert reads it back into _ID
		/// after an insert, so a value set here beforehand is not what the row receives.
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
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodigoGrupo", DbType="Int NOT NULL")]
		public int CodigoGrupo
		{
			get
			{
				return this._CodigoGrupo;
			}
			set
			{
				if ((this._CodigoGrupo != value))
				{
					this.OnCodigoGrupoChanging(value);
					this.SendPropertyChanging();
					this._CodigoGrupo = value;
					this.SendPropertyChanged("CodigoGrupo");
					this.OnCodigoGrupoChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPerfilUsuario", DbType="Int NOT NULL")]
		public int IDPerfilUsuario
		{
			get
			{
				return this._IDPerfilUsuario;
			}
			set
			{
				if ((this._IDPerfilUsuario != value))
				{
					this.OnIDPerfilUsuarioChanging(value);
					this.SendPropertyChanging();
					this._IDPerfilUsuario = value;
					this.SendPropertyChanged("IDPerfilUsuario");
					this.OnIDPerfilUsuarioChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPerfilAcceso", DbType="Int")]
		public System.Nullable<int> IDPerfilAcceso
		{
			get
			{
				return this._IDPerfilAcceso;
			}
			set
			{
				// Lifted comparison on the nullable: null against null counts as equal and raises
				// nothing, while null against 5, or 5 against null, counts as a change.
				if ((this._IDPerfilAcceso != value))
				{
					this.OnIDPerfilAccesoChanging(value);
					this.SendPropertyChanging();
					this._IDPerfilAcceso = value;
					this.SendPropertyChanged("IDPerfilAcceso");
					this.OnIDPerfilAccesoChanged();
				}
			}
		}

		/// <summary>
		/// Length 80 and non-null come only from this mapping, and the setter itself stores any
		/// string. The string != compares by value, so assigning an equal copy raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Texto", DbType="NVarChar(80) NOT NULL", CanBeNull=false)]
		public string Texto
		{
			get
			{
				return this._Texto;
			}
			set
			{
				if ((this._Texto != value))
				{
					this.OnTextoChanging(value);
					this.SendPropertyChanging();
					this._Texto = value;
					this.SendPropertyChanged("Texto");
					this.OnTextoChanged();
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
}

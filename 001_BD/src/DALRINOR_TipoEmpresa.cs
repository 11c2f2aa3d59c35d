/*
 * Maps the dbo.DALRINOR_TipoEmpresa table for LINQ to SQL as a class whose ID and Nombre
 * properties raise PropertyChanging before and PropertyChanged after each real change, which lets
 * a DataContext track edits. Its DALRINOR_Empresa_Tipos set holds the rows whose IDTipo matches
 * ID, and adding or removing items calls back into the attach and detach methods so each item's
 * back reference follows the set.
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

	/// <summary>
	/// Maps a row of dbo.DALRINOR_TipoEmpresa. It owns the DALRINOR_Empresa_Tipo rows whose IDTipo equals
	/// this ID.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DALRINOR_TipoEmpresa")]
	public class DALRINOR_TipoEmpresa : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty name is raised for every property, so PropertyChanging
		/// tells listeners only that this object is about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Nombre;
		
		private EntitySet<DALRINOR_Empresa_Tipo> _DALRINOR_Empresa_Tipos;

		public DALRINOR_TipoEmpresa()
		{
			// The attach and detach callbacks keep each item's DALRINOR_TipoEmpresa reference in step
			// with this set.
			this._DALRINOR_Empresa_Tipos = new EntitySet<DALRINOR_Empresa_Tipo>(new Action<DALRINOR_Empresa_Tipo>(this.attach_DALRINOR_Empresa_Tipos), new Action<DALRINOR_Empresa_Tipo>(this.detach_DALRINOR_Empresa_Tipos));
		}
		
		/// <summary>
		/// The database assigns ID as an identity value, and AutoSync.OnInsert copies it back into
		/// this property after the row is inserted, so a new object reads 0 until then.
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
		
		/// <summary>
		/// Nombre maps to a non-null column of at most 250 characters; string != compares by value,
		/// so assigning an equal string raises no events.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DALRINOR_TipoEmpresa_DALRINOR_Empresa_Tipo", Storage="_DALRINOR_Empresa_Tipos", ThisKey="ID", OtherKey="IDTipo")]
		public EntitySet<DALRINOR_Empresa_Tipo> DALRINOR_Empresa_Tipos
		{
			get
			{
				return this._DALRINOR_Empresa_Tipos;
			}
			set
			{
				// Assign replaces the contents. Each removed item runs detach_DALRINOR_Empresa_Tipos
				// and each added one runs attach_DALRINOR_Empresa_Tipos.
				this._DALRINOR_Empresa_Tipos.Assign(value);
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
		/// Runs when an item is added to DALRINOR_Empresa_Tipos: it signals a change on this object
		/// and then points the item back at this object through the item's own DALRINOR_TipoEmpresa
		/// property.
		/// </summary>
		private void attach_DALRINOR_Empresa_Tipos(DALRINOR_Empresa_Tipo entity)
		{
			this.SendPropertyChanging();
			entity.DALRINOR_TipoEmpresa = this;
		}
		
		/// <summary>
		/// Clears the item's reference when it is removed from DALRINOR_Empresa_Tipos.
		/// </summary>
		private void detach_DALRINOR_Empresa_Tipos(DALRINOR_Empresa_Tipo entity)
		{
			this.SendPropertyChanging();
			entity.DALRINOR_TipoEmpresa = null;
		}
	}
}
#pragma warning restore 1591

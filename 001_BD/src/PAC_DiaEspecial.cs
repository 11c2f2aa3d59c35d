/*
 * Represents one row of dbo.PAC_DiaEspecial for LINQ to SQL: a day and month, an optional year, a
 * description and an include flag, tied to one PAC_TipoDia through IDTipoDia. The PAC_TipoDia
 * property keeps the foreign key and the parent's PAC_DiaEspecials collection in step.
 * EliminarDeBD relies on that property to detach the row before scheduling its deletion in the
 * BDDataContext it is given. Every setter raises the change events the context uses for tracking.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PAC_DiaEspecial")]
	public partial class PAC_DiaEspecial : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared by every PropertyChanging event, so the event never names the property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDTipoDia;
		
		private bool _Incluir;
		
		private string _Descripcion;
		
		private int _Dia;
		
		private int _Mes;
		
		private System.Nullable<int> _AñO;
		
		/// <summary>
		/// Holds the parent PAC_TipoDia once it is loaded or assigned; from then on IDTipoDia can
		/// no longer be set directly.
		/// </summary>
		private EntityRef<PAC_TipoDia> _PAC_TipoDia;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnIDTipoDiaChanging(int value);
    partial void OnIDTipoDiaChanged();
    partial void OnIncluirChanging(bool value);
    partial void OnIncluirChanged();
    partial void OnDescripcionChanging(string value);
    partial void OnDescripcionChanged();
    partial void OnDiaChanging(int value);
    partial void OnDiaChanged();
    partial void OnMesChanging(int value);
    partial void OnMesChanged();
    partial void OnAñOChanging(System.Nullable<int> value);
    partial void OnAñOChanged();
    #endregion

        /// <summary>
        /// Setting PAC_TipoDia to null first removes this row from the parent's collection and
        /// resets IDTipoDia to 0. Because the association is marked DeleteOnNull, LINQ to SQL also
        /// treats the orphaned row as deleted.
        /// </summary>
        public void EliminarDeBD(BDDataContext DC)
        {
            this.PAC_TipoDia = null;
            // An ID of 0 means SQL Server has not yet assigned the identity. Registering the
            // entity with InsertOnSubmit makes it known to the context, so the DeleteOnSubmit that
            // follows acts on an entity the context tracks.
            if (ID == 0)
            {
                DC.PAC_DiaEspecials.InsertOnSubmit(this);
            }
            DC.PAC_DiaEspecials.DeleteOnSubmit(this);
        }
		public PAC_DiaEspecial()
		{
			// Starts empty; the parent is loaded on first access or set through PAC_TipoDia.
			this._PAC_TipoDia = default(EntityRef<PAC_TipoDia>);
			OnCreated();
		}
		
		/// <summary>
		/// The identity is filled in by SQL Server and read back after the insert.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoDia", DbType="Int NOT NULL")]
		public int IDTipoDia
		{
			get
			{
				return this._IDTipoDia;
			}
			set
			{
				if ((this._IDTipoDia != value))
				{
					// The foreign key can be set directly only while the reference is neither
					// loaded nor assigned. After that, a change throws
					// ForeignKeyReferenceAlreadyHasValueException and must go through PAC_TipoDia.
					if (this._PAC_TipoDia.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDTipoDiaChanging(value);
					this.SendPropertyChanging();
					this._IDTipoDia = value;
					this.SendPropertyChanged("IDTipoDia");
					this.OnIDTipoDiaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Incluir", DbType="Bit NOT NULL")]
		public bool Incluir
		{
			get
			{
				return this._Incluir;
			}
			set
			{
				if ((this._Incluir != value))
				{
					this.OnIncluirChanging(value);
					this.SendPropertyChanging();
					this._Incluir = value;
					this.SendPropertyChanged("Incluir");
					this.OnIncluirChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descripcion", DbType="NVarChar(50)")]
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
					this.OnDescripcionChanging(value);
					this.SendPropertyChanging();
					this._Descripcion = value;
					this.SendPropertyChanged("Descripcion");
					this.OnDescripcionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dia", DbType="Int NOT NULL")]
		public int Dia
		{
			get
			{
				return this._Dia;
			}
			set
			{
				if ((this._Dia != value))
				{
					this.OnDiaChanging(value);
					this.SendPropertyChanging();
					this._Dia = value;
					this.SendPropertyChanged("Dia");
					this.OnDiaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mes", DbType="Int NOT NULL")]
		public int Mes
		{
			get
			{
				return this._Mes;
			}
			set
			{
				if ((this._Mes != value))
				{
					this.OnMesChanging(value);
					this.SendPropertyChanging();
					this._Mes = value;
					this.SendPropertyChanged("Mes");
					this.OnMesChanged();
				}
			}
		}
		
		/// <summary>
		/// Name maps the property AñO to the database column Año.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Año", Storage="_AñO", DbType="Int")]
		public System.Nullable<int> AñO
		{
			get
			{
				return this._AñO;
			}
			set
			{
				if ((this._AñO != value))
				{
					this.OnAñOChanging(value);
					this.SendPropertyChanging();
					this._AñO = value;
					this.SendPropertyChanged("AñO");
					this.OnAñOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_TipoDia_PAC_DiaEspecial", Storage="_PAC_TipoDia", ThisKey="IDTipoDia", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public PAC_TipoDia PAC_TipoDia
		{
			get
			{
				return this._PAC_TipoDia.Entity;
			}
			set
			{
				PAC_TipoDia previousValue = this._PAC_TipoDia.Entity;
				// The block also runs when the value looks unchanged but the reference has never
				// been loaded or assigned, so the first assignment always marks it as assigned.
				if (((previousValue != value) 
							|| (this._PAC_TipoDia.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The reference is cleared before the row is removed from the old parent's
					// collection. If that removal sets this property back to null, the setter then
					// finds nothing to change.
					if ((previousValue != null))
					{
						this._PAC_TipoDia.Entity = null;
						previousValue.PAC_DiaEspecials.Remove(this);
					}
					this._PAC_TipoDia.Entity = value;
					if ((value != null))
					{
						value.PAC_DiaEspecials.Add(this);
						// The key is copied from the parent as it stands, so a parent not yet
						// saved still gives 0 here.
						this._IDTipoDia = value.ID;
					}
					else
					{
						// Clearing the parent leaves IDTipoDia at 0.
						this._IDTipoDia = default(int);
					}
					this.SendPropertyChanged("PAC_TipoDia");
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

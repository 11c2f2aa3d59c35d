/*
 * Maps one row of dbo.PLA_TurnoServicioPlaza with LINQ to SQL: a named shift whose start and end
 * are stored as separate hour and minute integers, with a description, belonging to one
 * PLA_ServicioPlaza through IDServicioPlaza. Each setter raises PropertyChanging before and
 * PropertyChanged after storing a changed value, so a DataContext tracking the object sees the
 * edit. The association setter keeps both sides consistent by moving this row between parent
 * collections and copying the parent's ID into the foreign key. EliminarDeBD queues the row for
 * deletion on a caller-supplied context.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
    [Table(Name = "dbo.PLA_TurnoServicioPlaza")]
    public class PLA_TurnoServicioPlaza : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// A single instance with an empty property name is reused for every PropertyChanging
        /// notification, so that event never says which property is changing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;
        private int _IDServicioPlaza;
        private string _Nombre;
        private int _HoraInicio;
        private int _MinutoInicio;
        private int _HoraFin;
        private int _MinutoFin;
        private string _Descripcion;
        /// <summary>
        /// While this reference holds a loaded or assigned value, the IDServicioPlaza setter
        /// refuses direct changes.
        /// </summary>
        private EntityRef<PLA_ServicioPlaza> _PLA_ServicioPlaza;
                
        public void EliminarDeBD(BDDataContext DC)
        {
            // Going through the association setter removes this row from the parent's collection
            // and resets IDServicioPlaza to 0.
            PLA_ServicioPlaza = null;

            // An ID of 0 means the row never received its identity value, so it is not tracked
            // yet; attaching it as a pending insert gives DeleteOnSubmit a tracked entity to
            // remove.
            if(ID == 0)
			{
				DC.PLA_TurnoServicioPlazas.InsertOnSubmit(this);
			}

			DC.PLA_TurnoServicioPlazas.DeleteOnSubmit(this);
        }
        
		public PLA_TurnoServicioPlaza()
		{			
			_PLA_ServicioPlaza = default(EntityRef<PLA_ServicioPlaza>);
        }
    
		/// <summary>
		/// The key is database-generated and AutoSync.OnInsert copies it back after the insert, so
		/// it reads 0 until the row is submitted.
		/// </summary>
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[Column(Storage="_IDServicioPlaza", DbType="Int NOT NULL")]
		public int IDServicioPlaza
		{
			get
			{
				return this._IDServicioPlaza;
			}
			set
			{
				if ((this._IDServicioPlaza != value))
				{
					// Once a parent is loaded or assigned, the key must change through
					// PLA_ServicioPlaza, so a different raw ID throws instead of leaving the two
					// out of step.
					if (this._PLA_ServicioPlaza.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDServicioPlaza = value;
					this.SendPropertyChanged("IDServicioPlaza");
				}
			}
		}
		
		[Column(Storage="_Nombre", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
		/// No range check is made here on hours or minutes, nor that the end falls after the start.
		/// </summary>
		[Column(Storage="_HoraInicio", DbType="Int NOT NULL")]
		public int HoraInicio
		{
			get
			{
				return this._HoraInicio;
			}
			set
			{
				if ((this._HoraInicio != value))
				{
					this.SendPropertyChanging();
					this._HoraInicio = value;
					this.SendPropertyChanged("HoraInicio");
				}
			}
		}
		
		[Column(Storage="_MinutoInicio", DbType="Int NOT NULL")]
		public int MinutoInicio
		{
			get
			{
				return this._MinutoInicio;
			}
			set
			{
				if ((this._MinutoInicio != value))
				{
					this.SendPropertyChanging();
					this._MinutoInicio = value;
					this.SendPropertyChanged("MinutoInicio");
				}
			}
		}
		
		[Column(Storage="_HoraFin", DbType="Int NOT NULL")]
		public int HoraFin
		{
			get
			{
				return this._HoraFin;
			}
			set
			{
				if ((this._HoraFin != value))
				{
					this.SendPropertyChanging();
					this._HoraFin = value;
					this.SendPropertyChanged("HoraFin");
				}
			}
		}
		
		[Column(Storage="_MinutoFin", DbType="Int NOT NULL")]
		public int MinutoFin
		{
			get
			{
				return this._MinutoFin;
			}
			set
			{
				if ((this._MinutoFin != value))
				{
					this.SendPropertyChanging();
					this._MinutoFin = value;
					this.SendPropertyChanged("MinutoFin");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this NText column out of optimistic concurrency comparisons on
		/// update.
		/// </summary>
		[Column(Storage="_Descripcion", DbType="NText", UpdateCheck=UpdateCheck.Never)]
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
		
		[Association(Name="PLA_ServicioPlaza_PLA_TurnoServicioPlaza", Storage="_PLA_ServicioPlaza", ThisKey="IDServicioPlaza", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public PLA_ServicioPlaza PLA_ServicioPlaza
		{
			get
			{
				return this._PLA_ServicioPlaza.Entity;
			}
			set
			{
				PLA_ServicioPlaza previousValue = this._PLA_ServicioPlaza.Entity;
				// The second test lets an assignment run even when the value is unchanged but the
				// reference was never loaded, so assigning null to an unloaded reference still
				// resets the key to 0.
				if (((previousValue != value) 
							|| (this._PLA_ServicioPlaza.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the row leaves the old parent's
						// collection, and only then is the new parent stored and joined.
						this._PLA_ServicioPlaza.Entity = null;
						previousValue.PLA_TurnoServicioPlazas.Remove(this);
					}
					this._PLA_ServicioPlaza.Entity = value;
					if ((value != null))
					{
						value.PLA_TurnoServicioPlazas.Add(this);
						// Writing the field directly bypasses the IDServicioPlaza setter, which
						// would throw now that the reference is assigned; a parent with ID 7 gives
						// IDServicioPlaza 7.
						this._IDServicioPlaza = value.ID;
					}
					else
					{
						this._IDServicioPlaza = default(int);
					}
					this.SendPropertyChanged("PLA_ServicioPlaza");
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
				// Unlike the changing event, this passes a new args object carrying the property's
				// name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
    }
}

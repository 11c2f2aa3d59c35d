/*
 * Maps dbo.TAR_ReglaTarifas: a rule belonging to one TAR_Tarifa that holds seven weekday flags,
 * integer start and end times, and three real-valued costs. The TAR_Tarifa property keeps three
 * things consistent: the IDTarifa key, the EntityRef and the parent's TAR_ReglaTarifas set.
 * ConvertirIntEnHora turns a packed integer time into a DateTime on today's date.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	[Table(Name="dbo.TAR_ReglaTarifas")]
	public class TAR_ReglaTarifa : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared args with an empty property name, reused for every PropertyChanging notification.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDTarifa;
		
		private bool _Lunes;
		
		private bool _Martes;
		
		private bool _Miercoles;
		
		private bool _Jueves;
		
		private bool _Viernes;
		
		private bool _Sabado;
		
		private bool _Domingo;
		
		private int _HoraInicio;
		
		private int _HoraFin;
		
		private float _CosteSegundo;

		private float _CosteMinuto;

		private float _CosteEstablecimiento;

        private EntityRef<TAR_Tarifa> _TAR_Tarifa;

        /// <summary>
        /// Reads the integer as HHMMSS on today's date. Example: 143005 gives h = 14, m = 3005 /
        /// 100 = 30 and s = 5, so the result is 14:30:05. An hour of 24 or more, a minute or second
        /// of 60 or more, or a negative input makes the DateTime constructor throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static DateTime ConvertirIntEnHora(int hora)
        {
            var h = hora / 10000;
            var m = (hora % 10000) / 100;
            var s = (hora % 100);
            return new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, h, m, s);
        }

		public TAR_ReglaTarifa()
		{
			// A default EntityRef has neither loaded nor been assigned a value, so
			// HasLoadedOrAssignedValue stays false until TAR_Tarifa is set or loaded.
			this._TAR_Tarifa = default(EntityRef<TAR_Tarifa>);
		}
		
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
		
		[Column(Storage="_IDTarifa", DbType="Int NOT NULL")]
		public int IDTarifa
		{
			get
			{
				return this._IDTarifa;
			}
			set
			{
				if ((this._IDTarifa != value))
				{
					// Once the related tariff is loaded or assigned, changing the raw key throws
					// ForeignKeyReferenceAlreadyHasValueException. Change TAR_Tarifa instead,
					// which rewrites IDTarifa itself.
					if (this._TAR_Tarifa.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTarifa = value;
					this.SendPropertyChanged("IDTarifa");
				}
			}
		}
		
		/// <summary>
		/// Each weekday is a separate non-null bit; any combination of the seven flags, including
		/// none, can be stored.
		/// </summary>
		[Column(Storage="_Lunes", DbType="Bit NOT NULL")]
		public bool Lunes
		{
			get
			{
				return this._Lunes;
			}
			set
			{
				if ((this._Lunes != value))
				{
					this.SendPropertyChanging();
					this._Lunes = value;
					this.SendPropertyChanged("Lunes");
				}
			}
		}
		
		[Column(Storage="_Martes", DbType="Bit NOT NULL")]
		public bool Martes
		{
			get
			{
				return this._Martes;
			}
			set
			{
				if ((this._Martes != value))
				{
					this.SendPropertyChanging();
					this._Martes = value;
					this.SendPropertyChanged("Martes");
				}
			}
		}
		
		[Column(Storage="_Miercoles", DbType="Bit NOT NULL")]
		public bool Miercoles
		{
			get
			{
				return this._Miercoles;
			}
			set
			{
				if ((this._Miercoles != value))
				{
					this.SendPropertyChanging();
					this._Miercoles = value;
					this.SendPropertyChanged("Miercoles");
				}
			}
		}
		
		[Column(Storage="_Jueves", DbType="Bit NOT NULL")]
		public bool Jueves
		{
			get
			{
				return this._Jueves;
			}
			set
			{
				if ((this._Jueves != value))
				{
					this.SendPropertyChanging();
					this._Jueves = value;
					this.SendPropertyChanged("Jueves");
				}
			}
		}
		
		[Column(Storage="_Viernes", DbType="Bit NOT NULL")]
		public bool Viernes
		{
			get
			{
				return this._Viernes;
			}
			set
			{
				if ((this._Viernes != value))
				{
					this.SendPropertyChanging();
					this._Viernes = value;
					this.SendPropertyChanged("Viernes");
				}
			}
		}
		
		[Column(Storage="_Sabado", DbType="Bit NOT NULL")]
		public bool Sabado
		{
			get
			{
				return this._Sabado;
			}
			set
			{
				if ((this._Sabado != value))
				{
					this.SendPropertyChanging();
					this._Sabado = value;
					this.SendPropertyChanged("Sabado");
				}
			}
		}
		
		[Column(Storage="_Domingo", DbType="Bit NOT NULL")]
		public bool Domingo
		{
			get
			{
				return this._Domingo;
			}
			set
			{
				if ((this._Domingo != value))
				{
					this.SendPropertyChanging();
					this._Domingo = value;
					this.SendPropertyChanged("Domingo");
				}
			}
		}
		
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
		
		/// <summary>
		/// SQL Real maps to a single-precision float, so cost values carry about seven significant
		/// digits.
		/// </summary>
		[Column(Storage="_CosteSegundo", DbType="Real NOT NULL")]
		public float CosteSegundo
		{
			get
			{
				return this._CosteSegundo;
			}
			set
			{
				if ((this._CosteSegundo != value))
				{
					this.SendPropertyChanging();
					this._CosteSegundo = value;
					this.SendPropertyChanged("CosteSegundo");
				}
			}
		}
		
		[Column(Storage="_CosteMinuto", DbType="Real NOT NULL")]
		public float CosteMinuto
		{
			get
			{
				return this._CosteMinuto;
			}
			set
			{
				if ((this._CosteMinuto != value))
				{
					this.SendPropertyChanging();
					this._CosteMinuto = value;
					this.SendPropertyChanged("CosteMinuto");
				}
			}
		}
		
		[Column(Storage="_CosteEstablecimiento", DbType="Real NOT NULL")]
		public float CosteEstablecimiento
		{
			get
			{
				return this._CosteEstablecimiento;
			}
			set
			{
				if ((this._CosteEstablecimiento != value))
				{
					this.SendPropertyChanging();
					this._CosteEstablecimiento = value;
					this.SendPropertyChanged("CosteEstablecimiento");
				}
			}
		}
		
		/// <summary>
		/// With DeleteOnNull, setting this rule's TAR_Tarifa to null, for example by removing it
		/// from the parent's set, makes LINQ to SQL delete the row on SubmitChanges.
		/// </summary>
		[Association(Name="TAR_Tarifa_TAR_ReglaTarifa", Storage="_TAR_Tarifa", ThisKey="IDTarifa", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public TAR_Tarifa TAR_Tarifa
		{
			get
			{
				return this._TAR_Tarifa.Entity;
			}
			set
			{
				TAR_Tarifa previousValue = this._TAR_Tarifa.Entity;
				// The setter also runs when the value equals the current one but the reference was
				// never loaded or assigned, so the first assignment is always recorded.
				if (((previousValue != value) 
							|| (this._TAR_Tarifa.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
                        // The reference is cleared before Remove. The parent's detach handler then
                        // sets TAR_Tarifa to null, finds previous and new values equal on an
                        // assigned reference, and returns, which ends the recursion.
                        this._TAR_Tarifa.Entity = null;
                        previousValue.TAR_ReglaTarifas.Remove(this);
					}
					this._TAR_Tarifa.Entity = value;
					if ((value != null))
					{
                        // Add triggers the parent's attach handler, which assigns this same tariff
                        // again and is a no-op because Entity already holds it. The key is then
                        // copied from the parent's current ID.
                        value.TAR_ReglaTarifas.Add(this);
						this._IDTarifa = value.ID;
					}
					else
					{
						// Clearing the parent resets the key to 0.
						this._IDTarifa = default(int);
					}
					this.SendPropertyChanged("TAR_Tarifa");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before any field is written, so a tracker can snapshot the old state.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((null != PropertyChanging))
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((null != PropertyChanged))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}

/*
 * Maps one row of the ZK_Persona table through LINQ to SQL attributes and raises change events
 * around each column write, so that a tracking context and any UI listeners see edits. IDPersona
 * is both the primary key and a foreign key to PAC_Persona, so the key is normally set by
 * assigning PAC_Persona rather than written directly. The PAC_Persona reference and the ZK_Huellas
 * collection keep their partner's back-reference in step. The nested enum gives named values for
 * the integer EstiloVerificacion column.
 */
namespace BD {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ZK_Persona")]
	public partial class ZK_Persona : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name, so PropertyChanging listeners learn
		/// that something is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDPersona;
		
		private bool _AltaDiferida;
		
		private bool _EsAdministrador;
		
		private bool _FichajeConPIN;
		
		private bool _FichajeConHuella;
		
		private bool _FichajeConTarjeta;
		
		private int _EstiloVerificacion;
		
		/// <summary>
		/// Child fingerprint rows whose IDPersona matches this one; the constructor wires attach
		/// and detach callbacks so membership changes update each child's back-reference.
		/// </summary>
		private EntitySet<ZK_Huella> _ZK_Huellas;
		
		/// <summary>
		/// Starts as default, meaning nothing loaded or assigned, which is the state the IDPersona
		/// setter checks.
		/// </summary>
		private EntityRef<PAC_Persona> _PAC_Persona;
		
		/// <summary>
		/// Each hook pair is optional; when no other part of the class implements one, the language
		/// drops the call entirely.
		/// </summary>
		partial void OnIDPersonaChanging(int value);
		partial void OnIDPersonaChanged();
		partial void OnAltaDiferidaChanging(bool value);
		partial void OnAltaDiferidaChanged();
		partial void OnEsAdministradorChanging(bool value);
		partial void OnEsAdministradorChanged();
		partial void OnFichajeConPINChanging(bool value);
		partial void OnFichajeConPINChanged();
		partial void OnFichajeConHuellaChanging(bool value);
		partial void OnFichajeConHuellaChanged();
		partial void OnFichajeConTarjetaChanging(bool value);
		partial void OnFichajeConTarjetaChanged();
		partial void OnEstiloVerificacionChanging(int value);
		partial void OnEstiloVerificacionChanged();
		
		public ZK_Persona()
		{
			this._ZK_Huellas = new EntitySet<ZK_Huella>(new Action<ZK_Huella>(this.attach_ZK_Huellas), new Action<ZK_Huella>(this.detach_ZK_Huellas));
			this._PAC_Persona = default(EntityRef<PAC_Persona>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPersona", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDPersona
		{
			get
			{
				return this._IDPersona;
			}
			set
			{
				// Writing the current value is a no-op: no hooks and no events run.
				if ((this._IDPersona != value))
				{
					// Once a PAC_Persona is loaded or assigned, the key must come from it, so a
					// direct change throws here before any hook or event fires.
					if (this._PAC_Persona.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Order is fixed: Changing hook, changing event, store, changed event, Changed
					// hook; the same sequence repeats in every column setter below.
					this.OnIDPersonaChanging(value);
					this.SendPropertyChanging();
					this._IDPersona = value;
					this.SendPropertyChanged("IDPersona");
					this.OnIDPersonaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AltaDiferida", DbType="Bit NOT NULL")]
		public bool AltaDiferida
		{
			get
			{
				return this._AltaDiferida;
			}
			set
			{
				if ((this._AltaDiferida != value))
				{
					this.OnAltaDiferidaChanging(value);
					this.SendPropertyChanging();
					this._AltaDiferida = value;
					this.SendPropertyChanged("AltaDiferida");
					this.OnAltaDiferidaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EsAdministrador", DbType="Bit NOT NULL")]
		public bool EsAdministrador
		{
			get
			{
				return this._EsAdministrador;
			}
			set
			{
				if ((this._EsAdministrador != value))
				{
					this.OnEsAdministradorChanging(value);
					this.SendPropertyChanging();
					this._EsAdministrador = value;
					this.SendPropertyChanged("EsAdministrador");
					this.OnEsAdministradorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FichajeConPIN", DbType="Bit NOT NULL")]
		public bool FichajeConPIN
		{
			get
			{
				return this._FichajeConPIN;
			}
			set
			{
				if ((this._FichajeConPIN != value))
				{
					this.OnFichajeConPINChanging(value);
					this.SendPropertyChanging();
					this._FichajeConPIN = value;
					this.SendPropertyChanged("FichajeConPIN");
					this.OnFichajeConPINChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FichajeConHuella", DbType="Bit NOT NULL")]
		public bool FichajeConHuella
		{
			get
			{
				return this._FichajeConHuella;
			}
			set
			{
				if ((this._FichajeConHuella != value))
				{
					this.OnFichajeConHuellaChanging(value);
					this.SendPropertyChanging();
					this._FichajeConHuella = value;
					this.SendPropertyChanged("FichajeConHuella");
					this.OnFichajeConHuellaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FichajeConTarjeta", DbType="Bit NOT NULL")]
		public bool FichajeConTarjeta
		{
			get
			{
				return this._FichajeConTarjeta;
			}
			set
			{
				if ((this._FichajeConTarjeta != value))
				{
					this.OnFichajeConTarjetaChanging(value);
					this.SendPropertyChanging();
					this._FichajeConTarjeta = value;
					this.SendPropertyChanged("FichajeConTarjeta");
					this.OnFichajeConTarjetaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EstiloVerificacion", DbType="Int NOT NULL")]
		public int EstiloVerificacion
		{
			get
			{
				return this._EstiloVerificacion;
			}
			set
			{
				if ((this._EstiloVerificacion != value))
				{
					this.OnEstiloVerificacionChanging(value);
					this.SendPropertyChanging();
					this._EstiloVerificacion = value;
					this.SendPropertyChanged("EstiloVerificacion");
					this.OnEstiloVerificacionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ZK_Persona_ZK_Huella", Storage="_ZK_Huellas", ThisKey="IDPersona", OtherKey="IDPersona")]
		public EntitySet<ZK_Huella> ZK_Huellas
		{
			get
			{
				return this._ZK_Huellas;
			}
			set
			{
				// Assign replaces the set's contents, so the attach and detach callbacks run for
				// items added or removed.
				this._ZK_Huellas.Assign(value);
			}
		}
		
		/// <summary>
		/// IDPersona mirrors PAC_Persona.ID; this setter is the normal way to change the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Persona_ZK_Persona", Storage="_PAC_Persona", ThisKey="IDPersona", OtherKey="ID", IsForeignKey=true)]
		public PAC_Persona PAC_Persona
		{
			get
			{
				return this._PAC_Persona.Entity;
			}
			set
			{
				PAC_Persona previousValue = this._PAC_Persona.Entity;
				// The second test lets the first assignment run even when the value matches, for
				// example null onto a reference that was never loaded.
				if (((previousValue != value) 
							|| (this._PAC_Persona.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old partner is dropped on this side before it is told, so this
						// object already holds no reference to it when its ZK_Persona is cleared.
						this._PAC_Persona.Entity = null;
						previousValue.ZK_Persona = null;
					}
					this._PAC_Persona.Entity = value;
					if ((value != null))
					{
						value.ZK_Persona = this;
						// Writes the field, not the property, which skips the foreign-key
						// exception and raises no IDPersona event; assigning a PAC_Persona with ID
						// 42 makes IDPersona 42.
						this._IDPersona = value.ID;
					}
					else
					{
						// Clearing the reference resets the key to 0.
						this._IDPersona = default(int);
					}
					this.SendPropertyChanged("PAC_Persona");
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
		
		/// <summary>
		/// Called by the EntitySet when a fingerprint is added, pointing it back at this person.
		/// </summary>
		private void attach_ZK_Huellas(ZK_Huella entity)
		{
			this.SendPropertyChanging();
			entity.ZK_Persona = this;
		}
		
		private void detach_ZK_Huellas(ZK_Huella entity)
		{
			this.SendPropertyChanging();
			entity.ZK_Persona = null;
		}
	}
	public partial class ZK_Persona
	{
		/// <summary>
		/// EstiloVerificacion stores a plain int, so a cast is needed in both directions;
		/// (EnumEstiloVerificacion)129 yields FP, while an int not listed here still casts but
		/// matches no name.
		/// </summary>
		public enum EnumEstiloVerificacion {
			Group                  = 0,
			FP_OR_PW_OR_RF         = 128,
			FP                     = 129,
			PIN                    = 130,
			PW                     = 131,
			RF                     = 132,
			FP_OR_PW               = 133,
			FP_OR_RF               = 134,
			PW_OR_RF               = 135,
			PIN_AND_FP             = 136,
			FP_AND_PW              = 137,
			FP_AND_RF              = 138,
			PW_AND_RF              = 139,
			FP_AND_PW_AND_RF       = 140,
			PIN_AND_FP_AND_PW      = 141,
			FP_AND_RF_OR_PIN       = 142,
		}
	}
}

/*
 * Maps two database tables, dbo.VIR_Persona and dbo.VIS_Comentario, to LINQ to SQL entity classes.
 * Each row is linked one-to-one to a PAC_Persona through IDPersona, which is both its primary key
 * and a foreign key to PAC_Persona.ID. Every property setter raises PropertyChanging before it
 * writes the field and PropertyChanged after, so a change tracker can record the old value before
 * it is lost. The association setters keep three things in step: the key field, this entity's
 * reference to PAC_Persona, and PAC_Persona's reference back to this entity.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VIR_Persona")]
	public class VIR_Persona : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is raised for every PropertyChanging
		/// event, so listeners learn that some property is about to change but not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDPersona;
		
		private bool _EsAdministradorVirdi;
		
		private bool _AltaDiferida;
		
		private bool _FichajeConHuella;
		
		private bool _FichajeConTarjeta;
		
		private bool _FichajeConPIN;

		private System.Nullable<bool> _UsarTodosMecanismos;
		
		/// <summary>
		/// Holds the related PAC_Persona, whether loaded from the database or assigned in code.
		/// IDPersona must always equal that entity's ID while one is present.
		/// </summary>
		private EntityRef<PAC_Persona> _PAC_Persona;
		
		public VIR_Persona()
		{
			// A default EntityRef has nothing loaded or assigned, so HasLoadedOrAssignedValue
			// starts out false and IDPersona can still be set directly.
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
				if ((this._IDPersona != value))
				{
					// Once the related PAC_Persona is loaded or assigned, the key may only change
					// through the PAC_Persona property. Setting it directly throws, so the key and
					// the referenced entity cannot drift apart.
					if (this._PAC_Persona.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// The changing event must come before the write and the changed event after
					// it. If the order were reversed, a tracker would snapshot the new value as
					// the original.
					this.SendPropertyChanging();
					this._IDPersona = value;
					this.SendPropertyChanged("IDPersona");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EsAdministradorVirdi", DbType="Bit NOT NULL")]
		public bool EsAdministradorVirdi
		{
			get
			{
				return this._EsAdministradorVirdi;
			}
			set
			{
				if ((this._EsAdministradorVirdi != value))
				{
					this.SendPropertyChanging();
					this._EsAdministradorVirdi = value;
					this.SendPropertyChanged("EsAdministradorVirdi");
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
					this.SendPropertyChanging();
					this._AltaDiferida = value;
					this.SendPropertyChanged("AltaDiferida");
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
					this.SendPropertyChanging();
					this._FichajeConHuella = value;
					this.SendPropertyChanged("FichajeConHuella");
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
					this.SendPropertyChanging();
					this._FichajeConTarjeta = value;
					this.SendPropertyChanged("FichajeConTarjeta");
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
					this.SendPropertyChanging();
					this._FichajeConPIN = value;
					this.SendPropertyChanged("FichajeConPIN");
				}
			}
		}
		
		/// <summary>
		/// The column is nullable, so null is a third state distinct from false. The lifted !=
		/// treats null and false as different, so going from null to false still raises the events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsarTodosMecanismos", DbType="Bit")]
		public System.Nullable<bool> UsarTodosMecanismos
		{
			get
			{
				return this._UsarTodosMecanismos;
			}
			set
			{
				if ((this._UsarTodosMecanismos != value))
				{
					this.SendPropertyChanging();
					this._UsarTodosMecanismos = value;
					this.SendPropertyChanged("UsarTodosMecanismos");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull means that setting this property to null makes LINQ to SQL delete this row
		/// on SubmitChanges instead of leaving it orphaned.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Persona_VIR_Persona", Storage="_PAC_Persona", ThisKey="IDPersona", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public PAC_Persona PAC_Persona
		{
			get
			{
				return this._PAC_Persona.Entity;
			}
			set
			{
				PAC_Persona previousValue = this._PAC_Persona.Entity;
				// The setter also runs when the value is the same but nothing has been loaded or
				// assigned yet. This makes the first assignment, even of null, mark the reference
				// as assigned and set the key.
				if (((previousValue != value) 
							|| (this._PAC_Persona.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// This side's reference is cleared before the old partner's back-reference, so
					// when the partner's setter runs it no longer sees this entity attached to it.
					if ((previousValue != null))
					{
						this._PAC_Persona.Entity = null;
						previousValue.VIR_Persona = null;
					}
					this._PAC_Persona.Entity = value;
					if ((value != null))
					{
						// The back-reference and key are written straight to the fields. Assigning
						// a PAC_Persona whose ID is 42 sets _IDPersona to 42 without calling the
						// IDPersona setter, which would throw at this point.
						value.VIR_Persona = this;
						this._IDPersona = value.ID;
					}
					else
					{
						// Detaching leaves the key at 0, because an int key has no null.
						this._IDPersona = default(int);
					}
					this.SendPropertyChanged("PAC_Persona");
				}
			}
		}

		#region Dirty Recognition

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called by each setter just before a field actually changes. When nothing is subscribed,
		/// nothing is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each call allocates new args that carry the name of the
		/// property that changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VIS_Comentario")]
	public class VIS_Comentario : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDPersona;
		
		private string _Comentario;
		
		private EntityRef<PAC_Persona> _PAC_Persona;

		public VIS_Comentario()
		{
			this._PAC_Persona = default(EntityRef<PAC_Persona>);
		}

		/// <summary>
		/// Same key rules as VIR_Persona: this is the primary key and must match the associated
		/// PAC_Persona's ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPersona", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDPersona
		{
			get
			{
				return this._IDPersona;
			}
			set
			{
				if ((this._IDPersona != value))
				{
					if (this._PAC_Persona.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDPersona = value;
					this.SendPropertyChanged("IDPersona");
				}
			}
		}
		
		/// <summary>
		/// Marked not nullable, and UpdateCheck.Never leaves this NVarChar(MAX) column out of the
		/// optimistic concurrency comparison that LINQ to SQL builds on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comentario", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Comentario
		{
			get
			{
				return this._Comentario;
			}
			set
			{
				// String != compares by value, so assigning an equal string raises no events.
				if ((this._Comentario != value))
				{
					this.SendPropertyChanging();
					this._Comentario = value;
					this.SendPropertyChanged("Comentario");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Persona_VIS_Comentario", Storage="_PAC_Persona", ThisKey="IDPersona", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public PAC_Persona PAC_Persona
		{
			get
			{
				return this._PAC_Persona.Entity;
			}
			set
			{
				PAC_Persona previousValue = this._PAC_Persona.Entity;
				// Same association logic as VIR_Persona.PAC_Persona, but it maintains
				// PAC_Persona.VIS_Comentario as the back-reference.
				if (((previousValue != value) 
							|| (this._PAC_Persona.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PAC_Persona.Entity = null;
						previousValue.VIS_Comentario = null;
					}
					this._PAC_Persona.Entity = value;
					if ((value != null))
					{
						value.VIS_Comentario = this;
						this._IDPersona = value.ID;
					}
					else
					{
						this._IDPersona = default(int);
					}
					this.SendPropertyChanged("PAC_Persona");
				}
			}
		}

		#region Dirty Recognition

		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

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
		#endregion
	}
}
#pragma warning restore 1591

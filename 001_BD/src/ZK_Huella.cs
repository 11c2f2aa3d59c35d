/*
 * Maps one row of dbo.ZK_Huella to a LINQ to SQL entity keyed by the pair IDPersona and FingerID,
 * with required Plantilla text. IDPersona is also the foreign key to ZK_Persona.IDPersona, and the
 * ZK_Persona setter keeps that key and the person's ZK_Huellas collection in step. The database
 * generates no key, so both parts come from the caller or from the reference. Setters skip
 * unchanged values and otherwise raise PropertyChanging before the write and PropertyChanged after
 * it.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace BD
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ZK_Huella")]
	public partial class ZK_Huella : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDPersona;
		
		private int _FingerID;
		
		private string _Plantilla;
		
		private EntityRef<ZK_Persona> _ZK_Persona;

        /// <summary>
        /// Numbered 0 to 9 with MEÑIQUE_IZQUIERDA first, unlike VIR_Huella.EnumTipoSistema: 5 is
        /// PULGAR_DERECHA here but MEÑIQUE_DERECHA there.
        /// </summary>
        public enum EnumDedo
        {
            MEÑIQUE_IZQUIERDA = 0,
            ANULAR_IZQUIERDA = 1,
            CORAZON_IZQUIERDA = 2,
            INDICE_IZQUIERDA = 3,
            PULGAR_IZQUIERDA = 4,
            PULGAR_DERECHA = 5,
            INDICE_DERECHA = 6,
            CORAZON_DERECHA = 7,
            ANULAR_DERECHA = 8,
            MEÑIQUE_DERECHA = 9
        }

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDPersonaChanging(int value);
    partial void OnIDPersonaChanged();
    partial void OnFingerIDChanging(int value);
    partial void OnFingerIDChanged();
    partial void OnPlantillaChanging(string value);
    partial void OnPlantillaChanged();
    partial void OnZK_PersonaChanging(ZK_Persona value);
    partial void OnZK_PersonaChanged();
    #endregion
        
		public ZK_Huella()
		{
			this._ZK_Persona = default(EntityRef<ZK_Persona>);
			OnCreated();
		}
		
		/// <summary>
		/// Both part of the primary key and the foreign key, so a change alters the row's identity;
		/// it is locked while ZK_Persona is loaded or assigned.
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
					if (this._ZK_Persona.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDPersonaChanging(value);
					this.SendPropertyChanging();
					this._IDPersona = value;
					this.SendPropertyChanged("IDPersona");
					this.OnIDPersonaChanged();
				}
			}
		}
		
		/// <summary>
		/// Second half of the primary key; nothing here limits it to EnumDedo's range of 0 to 9.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FingerID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int FingerID
		{
			get
			{
				return this._FingerID;
			}
			set
			{
				if ((this._FingerID != value))
				{
					this.OnFingerIDChanging(value);
					this.SendPropertyChanging();
					this._FingerID = value;
					this.SendPropertyChanged("FingerID");
					this.OnFingerIDChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this large text column out of the concurrency comparison on
		/// update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Plantilla", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Plantilla
		{
			get
			{
				return this._Plantilla;
			}
			set
			{
				if ((this._Plantilla != value))
				{
					this.OnPlantillaChanging(value);
					this.SendPropertyChanging();
					this._Plantilla = value;
					this.SendPropertyChanged("Plantilla");
					this.OnPlantillaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ZK_Persona_ZK_Huella", Storage="_ZK_Persona", ThisKey="IDPersona", OtherKey="IDPersona", IsForeignKey=true)]
		public ZK_Persona ZK_Persona
		{
			get
			{
				return this._ZK_Persona.Entity;
			}
			set
			{
				ZK_Persona previousValue = this._ZK_Persona.Entity;
				if (((previousValue != value) 
							|| (this._ZK_Persona.HasLoadedOrAssignedValue == false)))
				{
					this.OnZK_PersonaChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before Remove so a call back into this setter with null finds no
						// change and stops.
						this._ZK_Persona.Entity = null;
						previousValue.ZK_Huellas.Remove(this);
					}
					this._ZK_Persona.Entity = value;
					if ((value != null))
					{
						value.ZK_Huellas.Add(this);
						// Written to the field because the IDPersona setter would now throw.
						// Setting null instead writes 0, so the key becomes (0, FingerID).
						this._IDPersona = value.IDPersona;
					}
					else
					{
						this._IDPersona = default(int);
					}
					this.SendPropertyChanged("ZK_Persona");
					this.OnZK_PersonaChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// With no subscriber nothing is raised; a tracking DataContext listens here to keep
		/// original values before the write.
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

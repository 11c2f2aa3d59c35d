/*
 * Maps one row of dbo.VIR_Huella to a LINQ to SQL entity with an identity ID, the owner's
 * IDPersona, an integer FingerID and required DatosHuella text. Each column setter does nothing
 * when the value is unchanged. Otherwise it runs the partial Changing hook, raises
 * PropertyChanging, writes the field, raises PropertyChanged and runs the Changed hook. The
 * PAC_Persona reference and IDPersona share one foreign key, so the reference setter keeps the key
 * and the person's VIR_Huellas collection in step.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VIR_Huella")]
	public partial class VIR_Huella : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance serves every PropertyChanging raise, so no allocation is made per setter
		/// call; its empty name names no single property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDPersona;
		
		private int _FingerID;
		
		private string _DatosHuella;
		
		private EntityRef<PAC_Persona> _PAC_Persona;

        /// <summary>
        /// FingerID is a plain int and nothing here converts it to this enum. The numbering differs
        /// from ZK_Huella.EnumDedo: 1 is PULGAR_DERECHA here but ANULAR_IZQUIERDA there.
        /// </summary>
        public enum EnumTipoSistema
        {
            HUELLA_SIN_DEDO_ASOCIADO = 0,
            PULGAR_DERECHA = 1,
            INDICE_DERECHA = 2,
            CORAZON_DERECHA = 3,
            ANULAR_DERECHA = 4,
            MEÑIQUE_DERECHA = 5,
            PULGAR_IZQUIERDA = 6,
            INDICE_IZQUIERDA = 7,
            CORAZON_IZQUIERDA = 8,
            ANULAR_IZQUIERDA = 9,
            MEÑIQUE_IZQUIERDA = 10
        }

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnIDPersonaChanging(int value);
    partial void OnIDPersonaChanged();
    partial void OnFingerIDChanging(int value);
    partial void OnFingerIDChanged();
    partial void OnDatosHuellaChanging(string value);
    partial void OnDatosHuellaChanged();
    partial void OnPAC_PersonaChanging(PAC_Persona value);
    partial void OnPAC_PersonaChanged();
    #endregion
        
		public VIR_Huella()
		{
			this._PAC_Persona = default(EntityRef<PAC_Persona>);
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns this identity, and AutoSync.OnInsert reads it back into _ID after
		/// insert, so a new entity holds 0 until then.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPersona", DbType="Int NOT NULL")]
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
					// While PAC_Persona is loaded or assigned, the key may only change through
					// that reference, so a direct write throws.
					if (this._PAC_Persona.HasLoadedOrAssignedValue)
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FingerID", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DatosHuella", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string DatosHuella
		{
			get
			{
				return this._DatosHuella;
			}
			set
			{
				if ((this._DatosHuella != value))
				{
					this.OnDatosHuellaChanging(value);
					this.SendPropertyChanging();
					this._DatosHuella = value;
					this.SendPropertyChanged("DatosHuella");
					this.OnDatosHuellaChanged();
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull: setting this reference to null marks the VIR_Huella row for deletion on
		/// the next SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Persona_VIR_Huella", Storage="_PAC_Persona", ThisKey="IDPersona", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public PAC_Persona PAC_Persona
		{
			get
			{
				return this._PAC_Persona.Entity;
			}
			set
			{
				PAC_Persona previousValue = this._PAC_Persona.Entity;
				// The second test lets a first assignment proceed even when both sides are null,
				// so the reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._PAC_Persona.HasLoadedOrAssignedValue == false)))
				{
					this.OnPAC_PersonaChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before Remove so that, if the removal calls back into this
						// setter with null, the guard finds no change and stops.
						this._PAC_Persona.Entity = null;
						previousValue.VIR_Huellas.Remove(this);
					}
					this._PAC_Persona.Entity = value;
					if ((value != null))
					{
						value.VIR_Huellas.Add(this);
						// Written to the field because the IDPersona setter would now throw. A
						// person with ID 42 stores 42; null stores 0.
						this._IDPersona = value.ID;
					}
					else
					{
						this._IDPersona = default(int);
					}
					this.SendPropertyChanged("PAC_Persona");
					this.OnPAC_PersonaChanged();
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

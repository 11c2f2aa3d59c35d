/*
 * Maps dbo.KIM_Persona as a one-to-one extension of PAC_Persona: its key IDPersona is also the
 * foreign key to PAC_Persona.ID. The key and the PAC_Persona reference are kept in step, so
 * setting the reference rewrites the key and updates the person's KIM_Persona back-reference. Once
 * the reference holds a value, the key can no longer be set directly.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.KIM_Persona")]
	public partial class KIM_Persona : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDPersona;
		
		private EntityRef<PAC_Persona> _PAC_Persona;
		
		public KIM_Persona()
		{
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
					// After the reference is loaded or assigned, a direct key change would leave
					// the number and the referenced person disagreeing, so it throws; change the
					// person through PAC_Persona instead.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Persona_KIM_Persona", Storage="_PAC_Persona", ThisKey="IDPersona", OtherKey="ID", IsForeignKey=true)]
		public PAC_Persona PAC_Persona
		{
			get
			{
				return this._PAC_Persona.Entity;
			}
			set
			{
				PAC_Persona previousValue = this._PAC_Persona.Entity;
				// The second test lets a first assignment through even when the value matches the
				// empty entity, so the reference is marked as assigned.
				if (((previousValue != value) 
							|| (this._PAC_Persona.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old person's KIM_Persona is cleared so it no longer points at this
						// row once another person, or none, takes its place.
						this._PAC_Persona.Entity = null;
						previousValue.KIM_Persona = null;
					}
					this._PAC_Persona.Entity = value;
					if ((value != null))
					{
						value.KIM_Persona = this;
						// The key follows the new person: a person with ID 12 sets IDPersona to
						// 12, and assigning null sets it to 0.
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

/*
 * Maps dbo.SPEC_Persona as a one-to-one companion of a PAC_Persona row. IDPersona is both this
 * row's primary key and the foreign key to PAC_Persona.ID. Alongside it sit a second integer,
 * IDPersonaSPEC, and a SolicitarEnroll flag. Assigning PAC_Persona keeps both ends pointing at
 * each other through the person's single SPEC_Persona property.
 */
namespace BD
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SPEC_Persona")]
	public class SPEC_Persona : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDPersona;

		private int _IDPersonaSPEC;

		private bool _SolicitarEnroll;

		private EntityRef<PAC_Persona> _PAC_Persona;

		public SPEC_Persona()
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
					// Once a person object is attached, the key can change only by assigning
					// PAC_Persona, which also repoints the person.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPersonaSPEC", DbType="Int NOT NULL")]
		public int IDPersonaSPEC
		{
			get
			{
				return this._IDPersonaSPEC;
			}
			set
			{
				if ((this._IDPersonaSPEC != value))
				{
					this.SendPropertyChanging();
					this._IDPersonaSPEC = value;
					this.SendPropertyChanged("IDPersonaSPEC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SolicitarEnroll", DbType="Bit NOT NULL")]
		public bool SolicitarEnroll
		{
			get
			{
				return this._SolicitarEnroll;
			}
			set
			{
				if ((this._SolicitarEnroll != value))
				{
					this.SendPropertyChanging();
					this._SolicitarEnroll = value;
					this.SendPropertyChanged("SolicitarEnroll");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Persona_SPEC_Persona", Storage="_PAC_Persona", ThisKey="IDPersona", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public PAC_Persona PAC_Persona
		{
			get
			{
				return this._PAC_Persona.Entity;
			}
			set
			{
				PAC_Persona previousValue = this._PAC_Persona.Entity;
				if (((previousValue != value) 
							|| (this._PAC_Persona.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PAC_Persona.Entity = null;
						// Setting the old person's SPEC_Persona to null, after this side's
						// reference is already empty, detaches the pair at both ends rather than
						// through a collection.
						previousValue.SPEC_Persona = null;
					}
					this._PAC_Persona.Entity = value;
					if ((value != null))
					{
						// The new person is pointed back at this row, and its ID becomes this
						// row's key; for example, a person with ID 120 gives IDPersona 120.
						value.SPEC_Persona = this;
						this._IDPersona = value.ID;
					}
					else
					{
						// Clearing the person sets the key to 0, and DeleteOnNull makes LINQ to
						// SQL delete this row on submit.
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
#pragma warning restore 1591
}

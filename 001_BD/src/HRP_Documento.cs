/*
 * Maps dbo.HRP_Documento for LINQ to SQL: a dated record with an XML Resultado, a required
 * HRP_TipoDocumento and two optional links to PAC_Persona, one through IDPersonaRealizador and one
 * through IDPersonaReferida. Each link pairs a key field with an EntityRef, and each reference
 * setter removes this row from the old parent's collection, adds it to the new one and copies the
 * parent's ID into the key. The two person links use different collections on PAC_Persona,
 * HRP_Documentos and HRP_Documento_PAC_Persona1s, so the same document can point at one person in
 * each role.
 */
#pragma warning disable 1591

namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HRP_Documento")]
	public class HRP_Documento : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		/// <summary>
		/// _Fecha starts as default(DateTime), which lies outside the range of the SQL datetime
		/// column, so it must be set before the row is inserted.
		/// </summary>
		private System.DateTime _Fecha;
		
		private int _IDTipoDocumento;
		
		/// <summary>
		/// Both person keys are nullable because neither person link is required; null means no
		/// person, not an ID of 0.
		/// </summary>
		private System.Nullable<int> _IDPersonaRealizador;
		
		private System.Nullable<int> _IDPersonaReferida;
		
		/// <summary>
		/// Resultado holds an XElement, whose != compares references, so replacing it with an equal
		/// but new element raises change events, while editing the same element in place never
		/// passes through this setter.
		/// </summary>
		private System.Xml.Linq.XElement _Resultado;
		
		private EntityRef<HRP_TipoDocumento> _HRP_TipoDocumento;
		
		private EntityRef<PAC_Persona> _PAC_Persona;
		
		private EntityRef<PAC_Persona> _IDPersonaReferidaPAC_Persona;

		public HRP_Documento()
		{
			this._HRP_TipoDocumento = default(EntityRef<HRP_TipoDocumento>);
			this._PAC_Persona = default(EntityRef<PAC_Persona>);
			this._IDPersonaReferidaPAC_Persona = default(EntityRef<PAC_Persona>);
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fecha", DbType="DateTime NOT NULL")]
		public System.DateTime Fecha
		{
			get
			{
				return this._Fecha;
			}
			set
			{
				// DateTime != compares ticks only, so a value that differs just in Kind counts as
				// unchanged and is not stored.
				if ((this._Fecha != value))
				{
					this.SendPropertyChanging();
					this._Fecha = value;
					this.SendPropertyChanged("Fecha");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoDocumento", DbType="Int NOT NULL")]
		public int IDTipoDocumento
		{
			get
			{
				return this._IDTipoDocumento;
			}
			set
			{
				if ((this._IDTipoDocumento != value))
				{
					if (this._HRP_TipoDocumento.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTipoDocumento = value;
					this.SendPropertyChanged("IDTipoDocumento");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPersonaRealizador", DbType="Int")]
		public System.Nullable<int> IDPersonaRealizador
		{
			get
			{
				return this._IDPersonaRealizador;
			}
			set
			{
				// The lifted != treats null and a number as different and two nulls as equal, so
				// setting null over 5 raises events and null over null does nothing.
				if ((this._IDPersonaRealizador != value))
				{
					if (this._PAC_Persona.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDPersonaRealizador = value;
					this.SendPropertyChanged("IDPersonaRealizador");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPersonaReferida", DbType="Int")]
		public System.Nullable<int> IDPersonaReferida
		{
			get
			{
				return this._IDPersonaReferida;
			}
			set
			{
				if ((this._IDPersonaReferida != value))
				{
					if (this._IDPersonaReferidaPAC_Persona.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDPersonaReferida = value;
					this.SendPropertyChanged("IDPersonaReferida");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this XML column out of the values compared in the update's
		/// concurrency WHERE clause.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Resultado", DbType="Xml NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public System.Xml.Linq.XElement Resultado
		{
			get
			{
				return this._Resultado;
			}
			set
			{
				if ((this._Resultado != value))
				{
					this.SendPropertyChanging();
					this._Resultado = value;
					this.SendPropertyChanged("Resultado");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull is set only on this association, so clearing HRP_TipoDocumento on a tracked
		/// row deletes it on submit, while clearing either person link just sets that key to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HRP_TipoDocumento_HRP_Documento", Storage="_HRP_TipoDocumento", ThisKey="IDTipoDocumento", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public HRP_TipoDocumento HRP_TipoDocumento
		{
			get
			{
				return this._HRP_TipoDocumento.Entity;
			}
			set
			{
				HRP_TipoDocumento previousValue = this._HRP_TipoDocumento.Entity;
				if (((previousValue != value) 
							|| (this._HRP_TipoDocumento.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._HRP_TipoDocumento.Entity = null;
						previousValue.HRP_Documentos.Remove(this);
					}
					this._HRP_TipoDocumento.Entity = value;
					if ((value != null))
					{
						value.HRP_Documentos.Add(this);
						// For a type with ID 4 this sets IDTipoDocumento to 4 without going
						// through its setter, which would throw now that the reference is
						// assigned.
						this._IDTipoDocumento = value.ID;
					}
					else
					{
						this._IDTipoDocumento = default(int);
					}
					this.SendPropertyChanged("HRP_TipoDocumento");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Persona_HRP_Documento", Storage="_PAC_Persona", ThisKey="IDPersonaRealizador", OtherKey="ID", IsForeignKey=true)]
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
						previousValue.HRP_Documentos.Remove(this);
					}
					this._PAC_Persona.Entity = value;
					if ((value != null))
					{
						value.HRP_Documentos.Add(this);
						this._IDPersonaRealizador = value.ID;
					}
					else
					{
						// Clearing the realizador link stores null rather than 0, so the row is
						// left with no person instead of pointing at ID 0.
						this._IDPersonaRealizador = default(Nullable<int>);
					}
					this.SendPropertyChanged("PAC_Persona");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Persona_HRP_Documento1", Storage="_IDPersonaReferidaPAC_Persona", ThisKey="IDPersonaReferida", OtherKey="ID", IsForeignKey=true)]
		public PAC_Persona IDPersonaReferidaPAC_Persona
		{
			get
			{
				return this._IDPersonaReferidaPAC_Persona.Entity;
			}
			set
			{
				PAC_Persona previousValue = this._IDPersonaReferidaPAC_Persona.Entity;
				if (((previousValue != value) 
							|| (this._IDPersonaReferidaPAC_Persona.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._IDPersonaReferidaPAC_Persona.Entity = null;
						// Only the referida collection is touched here; if the same person is also
						// the realizador, that link and its HRP_Documentos entry stay as they are.
						previousValue.HRP_Documento_PAC_Persona1s.Remove(this);
					}
					this._IDPersonaReferidaPAC_Persona.Entity = value;
					if ((value != null))
					{
						value.HRP_Documento_PAC_Persona1s.Add(this);
						this._IDPersonaReferida = value.ID;
					}
					else
					{
						this._IDPersonaReferida = default(Nullable<int>);
					}
					this.SendPropertyChanged("IDPersonaReferidaPAC_Persona");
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
#pragma warning restore 1591

/*
 * Maps dbo.META_TipoDB as an identity ID that five child tables point to through their TipoDB
 * column: ACT_PantallaTactil, META_Campo, META_Meta, META_Tabla and ACT_Almacen. The constructor
 * creates one EntitySet per child table, each with its own attach and detach pair. Adding a child
 * to a set points that child's META_TipoDB reference here, and removing it clears the reference,
 * so the sets and the child references stay consistent. Before each of these edits the row raises
 * PropertyChanging, as it does before ID changes.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.META_TipoDB")]
	public partial class META_TipoDB : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private EntitySet<ACT_PantallaTactil> _ACT_PantallaTactils;
		
		private EntitySet<META_Campo> _META_Campos;
		
		private EntitySet<META_Meta> _META_Metas;
		
		private EntitySet<META_Tabla> _META_Tablas;
		
		private EntitySet<ACT_Almacen> _ACT_Almacens;
		
		/// <summary>
		/// Every set needs its own callback pair; a set built without one would hold children whose
		/// META_TipoDB still points elsewhere or nowhere.
		/// </summary>
		public META_TipoDB()
		{
			this._ACT_PantallaTactils = new EntitySet<ACT_PantallaTactil>(new Action<ACT_PantallaTactil>(this.attach_ACT_PantallaTactils), new Action<ACT_PantallaTactil>(this.detach_ACT_PantallaTactils));
			this._META_Campos = new EntitySet<META_Campo>(new Action<META_Campo>(this.attach_META_Campos), new Action<META_Campo>(this.detach_META_Campos));
			this._META_Metas = new EntitySet<META_Meta>(new Action<META_Meta>(this.attach_META_Metas), new Action<META_Meta>(this.detach_META_Metas));
			this._META_Tablas = new EntitySet<META_Tabla>(new Action<META_Tabla>(this.attach_META_Tablas), new Action<META_Tabla>(this.detach_META_Tablas));
			this._ACT_Almacens = new EntitySet<ACT_Almacen>(new Action<ACT_Almacen>(this.attach_ACT_Almacens), new Action<ACT_Almacen>(this.detach_ACT_Almacens));
		}
		
		/// <summary>
		/// ID is an IDENTITY key that the database assigns, and AutoSync.OnInsert reads it back
		/// after insert so that children can use it.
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
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// A touch screen belongs here when its TipoDB equals this ID; for example, the row with ID
		/// 2 lists the screens whose TipoDB is 2.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="META_TipoDB_ACT_PantallaTactil", Storage="_ACT_PantallaTactils", ThisKey="ID", OtherKey="TipoDB")]
		public EntitySet<ACT_PantallaTactil> ACT_PantallaTactils
		{
			get
			{
				return this._ACT_PantallaTactils;
			}
			set
			{
				// Assign replaces the set's contents, so detach runs for each screen that is
				// dropped and attach runs for each one that is added.
				this._ACT_PantallaTactils.Assign(value);
			}
		}
		
		/// <summary>
		/// Same key pairing as the screens: META_Campo rows whose TipoDB matches ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="META_TipoDB_META_Campo", Storage="_META_Campos", ThisKey="ID", OtherKey="TipoDB")]
		public EntitySet<META_Campo> META_Campos
		{
			get
			{
				return this._META_Campos;
			}
			set
			{
				this._META_Campos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="META_TipoDB_META_Meta", Storage="_META_Metas", ThisKey="ID", OtherKey="TipoDB")]
		public EntitySet<META_Meta> META_Metas
		{
			get
			{
				return this._META_Metas;
			}
			set
			{
				this._META_Metas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="META_TipoDB_META_Tabla", Storage="_META_Tablas", ThisKey="ID", OtherKey="TipoDB")]
		public EntitySet<META_Tabla> META_Tablas
		{
			get
			{
				return this._META_Tablas;
			}
			set
			{
				this._META_Tablas.Assign(value);
			}
		}
		
		/// <summary>
		/// ACT_Almacen rows join on the same TipoDB column, like the other four sets.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="META_TipoDB_ACT_Almacen", Storage="_ACT_Almacens", ThisKey="ID", OtherKey="TipoDB")]
		public EntitySet<ACT_Almacen> ACT_Almacens
		{
			get
			{
				return this._ACT_Almacens;
			}
			set
			{
				this._ACT_Almacens.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Sends the shared empty-name args, so listeners learn that this row is about to change
		/// but not which member.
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
		
		/// <summary>
		/// Raising PropertyChanging first marks this row as changing before the child's reference
		/// is moved to it.
		/// </summary>
		private void attach_ACT_PantallaTactils(ACT_PantallaTactil entity)
		{
			this.SendPropertyChanging();
			entity.META_TipoDB = this;
		}
		
		/// <summary>
		/// Clearing the reference on removal keeps the child from still pointing at a type whose
		/// set no longer lists it.
		/// </summary>
		private void detach_ACT_PantallaTactils(ACT_PantallaTactil entity)
		{
			this.SendPropertyChanging();
			entity.META_TipoDB = null;
		}
		
		private void attach_META_Campos(META_Campo entity)
		{
			this.SendPropertyChanging();
			entity.META_TipoDB = this;
		}
		
		private void detach_META_Campos(META_Campo entity)
		{
			this.SendPropertyChanging();
			entity.META_TipoDB = null;
		}
		
		private void attach_META_Metas(META_Meta entity)
		{
			this.SendPropertyChanging();
			entity.META_TipoDB = this;
		}
		
		private void detach_META_Metas(META_Meta entity)
		{
			this.SendPropertyChanging();
			entity.META_TipoDB = null;
		}
		
		private void attach_META_Tablas(META_Tabla entity)
		{
			this.SendPropertyChanging();
			entity.META_TipoDB = this;
		}
		
		private void detach_META_Tablas(META_Tabla entity)
		{
			this.SendPropertyChanging();
			entity.META_TipoDB = null;
		}
		
		private void attach_ACT_Almacens(ACT_Almacen entity)
		{
			this.SendPropertyChanging();
			entity.META_TipoDB = this;
		}
		
		/// <summary>
		/// This is the last of the five detach callbacks; each follows the same pattern of
		/// notifying and then nulling the child's reference.
		/// </summary>
		private void detach_ACT_Almacens(ACT_Almacen entity)
		{
			this.SendPropertyChanging();
			entity.META_TipoDB = null;
		}
	}
}

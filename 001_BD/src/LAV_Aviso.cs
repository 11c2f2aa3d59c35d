/*
 * Maps dbo.LAV_Aviso to an identity ID, an XML Configuracion column and the set of
 * LAV_MinimosAviso rows whose IDAviso equals this ID. The constructor wires that set to attach and
 * detach callbacks, which set or clear each child's LAV_Aviso reference and raise PropertyChanging
 * on this row first. Setters raise events only when a new value differs from the stored one.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LAV_Aviso")]
	public partial class LAV_Aviso : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.Xml.Linq.XElement _Configuracion;
		
		private EntitySet<LAV_MinimosAviso> _LAV_MinimosAvisos;
		
		public LAV_Aviso()
		{
			this._LAV_MinimosAvisos = new EntitySet<LAV_MinimosAviso>(new Action<LAV_MinimosAviso>(this.attach_LAV_MinimosAvisos), new Action<LAV_MinimosAviso>(this.detach_LAV_MinimosAvisos));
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
		
		/// <summary>
		/// UpdateCheck.Never keeps this XML out of the optimistic-concurrency comparison on update;
		/// because XElement is compared by reference, the setter raises events only when a
		/// different element object is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Configuracion", DbType="Xml", UpdateCheck=UpdateCheck.Never)]
		public System.Xml.Linq.XElement Configuracion
		{
			get
			{
				return this._Configuracion;
			}
			set
			{
				if ((this._Configuracion != value))
				{
					this.SendPropertyChanging();
					this._Configuracion = value;
					this.SendPropertyChanged("Configuracion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LAV_Aviso_LAV_MinimosAviso", Storage="_LAV_MinimosAvisos", ThisKey="ID", OtherKey="IDAviso")]
		public EntitySet<LAV_MinimosAviso> LAV_MinimosAvisos
		{
			get
			{
				return this._LAV_MinimosAvisos;
			}
			set
			{
				// Assign swaps the set's contents for the given rows, so the callbacks below run
				// for the rows it removes and adds.
				this._LAV_MinimosAvisos.Assign(value);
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
		/// Points the added child back at this notice, so both sides of the link match before the
		/// DataContext saves them.
		/// </summary>
		private void attach_LAV_MinimosAvisos(LAV_MinimosAviso entity)
		{
			this.SendPropertyChanging();
			entity.LAV_Aviso = this;
		}
		
		private void detach_LAV_MinimosAvisos(LAV_MinimosAviso entity)
		{
			this.SendPropertyChanging();
			entity.LAV_Aviso = null;
		}
	}
}

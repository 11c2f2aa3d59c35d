/*
 * Maps dbo.PAC_Pais to a class named PAC_Pai, with an identity ID, a required Nombre and the set
 * of PAC_Provincia rows whose IDPais equals ID. The attach and detach callbacks set or clear each
 * province's PAC_Pai reference, and that reference's setter in turn adds the province to this set
 * or removes it, so either side can be edited.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PAC_Pais")]
	public partial class PAC_Pai : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Nombre;
		
		private EntitySet<PAC_Provincia> _PAC_Provincias;
		
		public PAC_Pai()
		{
			this._PAC_Provincias = new EntitySet<PAC_Provincia>(new Action<PAC_Provincia>(this.attach_PAC_Provincias), new Action<PAC_Provincia>(this.detach_PAC_Provincias));
		}
		
		/// <summary>
		/// The database assigns ID as an identity, and it is read back on insert; provinces added
		/// before saving take their IDPais from it.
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
		/// The column is NOT NULL with up to 50 characters, so a name must be set before the row is
		/// saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Nombre
		{
			get
			{
				return this._Nombre;
			}
			set
			{
				// String inequality compares text, so assigning an equal name raises no events.
				if ((this._Nombre != value))
				{
					this.SendPropertyChanging();
					this._Nombre = value;
					this.SendPropertyChanged("Nombre");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Pai_PAC_Provincia", Storage="_PAC_Provincias", ThisKey="ID", OtherKey="IDPais")]
		public EntitySet<PAC_Provincia> PAC_Provincias
		{
			get
			{
				return this._PAC_Provincias;
			}
			set
			{
				this._PAC_Provincias.Assign(value);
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
		/// Setting the province's PAC_Pai to this row does nothing more there, because that
		/// reference already equals this country when the province setter's Add led here.
		/// </summary>
		private void attach_PAC_Provincias(PAC_Provincia entity)
		{
			this.SendPropertyChanging();
			entity.PAC_Pai = this;
		}
		
		/// <summary>
		/// Setting the province's reference to null also resets its IDPais to 0.
		/// </summary>
		private void detach_PAC_Provincias(PAC_Provincia entity)
		{
			this.SendPropertyChanging();
			entity.PAC_Pai = null;
		}
	}
}

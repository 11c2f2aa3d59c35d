/*
 * Maps the dbo.TAR_Operador table for LINQ to SQL and chooses which TAR_VersionTarifaTiempo
 * currently applies to an operator. Column setters raise PropertyChanging before a real change and
 * PropertyChanged after it, so a DataContext can track edits. The version set calls the attach and
 * detach handlers, which keep each child's TAR_Operador reference in step with the collection.
 * NombreTarifaActual asks BuscarVersionActual for a version and falls back to the operator's own
 * Nombre.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;

namespace BD
{
	[Table(Name="dbo.TAR_Operador")]
	public class TAR_Operador : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// notification, so listeners are told that something will change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Nombre;
		
		private System.Nullable<int> _IDOperadorRemoto;
		
		private EntitySet<TAR_VersionTarifaTiempo> _TAR_VersionTarifaTiempos;
		
		public string NombreTarifaActual
		{
			get {
				// Falls back to Nombre when there are no versions, or when the chosen version's
				// name is null or empty.
				TAR_VersionTarifaTiempo ultimaActualizacion = this.BuscarVersionActual();
				if (ultimaActualizacion != null && !string.IsNullOrEmpty(ultimaActualizacion.NombreVersionTarifa))
					return ultimaActualizacion.NombreVersionTarifa;
				return Nombre;
			}
		}

		public TAR_VersionTarifaTiempo BuscarVersionActual()
		{
			// ToList enumerates the association once, so both queries below run in memory over the
			// same list.
			var actualizadas = TAR_VersionTarifaTiempos.ToList();
			// Keeps only versions whose FechaAplicacion is strictly before now, then takes the
			// latest of them, with ties broken by the latest FechaDescarga. Example: for dates of
			// last month, yesterday and tomorrow, yesterday's version is chosen.
			var ultimaActualizacion =
				actualizadas.Where(x=> x.TAR_VersionTarifa.FechaAplicacion < DateTime.Now)
					.OrderByDescending(x => x.TAR_VersionTarifa.FechaAplicacion).ThenByDescending(x => x.FechaDescarga).FirstOrDefault();

			// If every version applies in the future, the one with the latest FechaAplicacion is
			// returned anyway; an empty set gives null.
			if (ultimaActualizacion == null)
				ultimaActualizacion =
					actualizadas.OrderByDescending(x => x.TAR_VersionTarifa.FechaAplicacion).ThenByDescending(x => x.FechaDescarga).FirstOrDefault();

			return ultimaActualizacion;
		}


		public TAR_Operador()
		{
			// The set calls attach when an item is added and detach when one is removed, so the
			// child's side of the link is updated as well.
			this._TAR_VersionTarifaTiempos = new EntitySet<TAR_VersionTarifaTiempo>(new Action<TAR_VersionTarifaTiempo>(this.attach_TAR_VersionTarifaTiempos), new Action<TAR_VersionTarifaTiempo>(this.detach_TAR_VersionTarifaTiempos));
		}
		
		/// <summary>
		/// The database generates ID as an identity; AutoSync.OnInsert copies the generated value
		/// back into the object after insert.
		/// </summary>
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// The value is compared first, so assigning an equal value raises no events and
				// does not mark the entity as changed.
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[Column(Storage="_Nombre", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Nombre
		{
			get
			{
				return this._Nombre;
			}
			set
			{
				if ((this._Nombre != value))
				{
					this.SendPropertyChanging();
					this._Nombre = value;
					this.SendPropertyChanged("Nombre");
				}
			}
		}
		
		[Column(Storage="_IDOperadorRemoto", DbType="Int")]
		public System.Nullable<int> IDOperadorRemoto
		{
			get
			{
				return this._IDOperadorRemoto;
			}
			set
			{
				if ((this._IDOperadorRemoto != value))
				{
					this.SendPropertyChanging();
					this._IDOperadorRemoto = value;
					this.SendPropertyChanged("IDOperadorRemoto");
				}
			}
		}
		
		[Association(Name="TAR_Operador_TAR_VersionTarifaTiempo", Storage="_TAR_VersionTarifaTiempos", ThisKey="ID", OtherKey="IDOperador")]
		public EntitySet<TAR_VersionTarifaTiempo> TAR_VersionTarifaTiempos
		{
			get
			{
				return this._TAR_VersionTarifaTiempos;
			}
			set
			{
				// Assign replaces the set's contents and keeps the same EntitySet instance, so the
				// attach and detach handlers from the constructor stay wired.
				this._TAR_VersionTarifaTiempos.Assign(value);
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((null != PropertyChanging))
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((null != PropertyChanged))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_TAR_VersionTarifaTiempos(TAR_VersionTarifaTiempo entity)
		{
			// Notifies first, then points the child at this operator, so the change is recorded
			// before the child is altered.
			this.SendPropertyChanging();
			entity.TAR_Operador = this;
		}
		
		private void detach_TAR_VersionTarifaTiempos(TAR_VersionTarifaTiempo entity)
		{
			this.SendPropertyChanging();
			entity.TAR_Operador = null;
		}
	}
}

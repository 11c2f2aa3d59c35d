/*
 * Maps dbo.PREA_TipoAccion to a LINQ to SQL entity whose ID is set by the application rather than
 * generated, with a one-to-many set of PREA_TipoIncidencia rows. TipoSistema translates the ID
 * into the system action enum when it matches a member. The attach/detach callbacks keep each
 * incidence's PREA_TipoAccion reference in step with the set.
 */
#pragma warning disable 1591

namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PREA_TipoAccion")]
	public class PREA_TipoAccion : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Members take the implicit values 0 to 4 in declaration order, so inserting or reordering
		/// one changes which ID maps to which action.
		/// </summary>
		public enum EnumTipoSistema
		{
			InicioJornada, 
			Entrada, 
			Salida, 
			CambioTipoHora, 
			FinJornada
		}
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Nombre;
		
		private EntitySet<PREA_TipoIncidencia> _PREA_TipoIncidencias;

        /// <summary>
        /// Enum.IsDefined checks the int ID against those values: ID 0 gives InicioJornada, ID 4
        /// gives FinJornada, and ID 5 or -1 gives null.
        /// </summary>
        public EnumTipoSistema? TipoSistema
        {
            get
            {
                if (Enum.IsDefined(typeof(EnumTipoSistema), ID))
                {
                    return (EnumTipoSistema)ID;
                }
                return null;
            }
        }

        public PREA_TipoAccion()
		{
			this._PREA_TipoIncidencias = new EntitySet<PREA_TipoIncidencia>(new Action<PREA_TipoIncidencia>(this.attach_PREA_TipoIncidencias), new Action<PREA_TipoIncidencia>(this.detach_PREA_TipoIncidencias));
		}
		
		/// <summary>
		/// Not marked IsDbGenerated, so the ID must be assigned before the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
		
		/// <summary>
		/// Joins this ID to PREA_TipoIncidencia.IDTipoAccion. Assign refills the existing set, so
		/// its attach/detach callbacks stay in place.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_TipoAccion_PREA_TipoIncidencia", Storage="_PREA_TipoIncidencias", ThisKey="ID", OtherKey="IDTipoAccion")]
		public EntitySet<PREA_TipoIncidencia> PREA_TipoIncidencias
		{
			get
			{
				return this._PREA_TipoIncidencias;
			}
			set
			{
				this._PREA_TipoIncidencias.Assign(value);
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
		/// Runs when an incidence enters or leaves the set, pointing its PREA_TipoAccion at this
		/// row or clearing it.
		/// </summary>
		private void attach_PREA_TipoIncidencias(PREA_TipoIncidencia entity)
		{
			this.SendPropertyChanging();
			entity.PREA_TipoAccion = this;
		}
		
		private void detach_PREA_TipoIncidencias(PREA_TipoIncidencia entity)
		{
			this.SendPropertyChanging();
			entity.PREA_TipoAccion = null;
		}
	}
}
#pragma warning restore 1591

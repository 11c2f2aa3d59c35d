/*
 * Adds to PAC_Persona a required Activo bit column, with a field that starts as true, so a person
 * created in code counts as active until it is set to false.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	public partial class PAC_Persona
	{
		
		private bool _Activo = true;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Activo", DbType="Bit NOT NULL")]
		public bool Activo
		{
			get
			{
				return this._Activo;
			}
			set
			{
				if ((this._Activo != value))
				{
					this.SendPropertyChanging();
					this._Activo = value;
					this.SendPropertyChanged("Activo");
				}
			}
		}
	}
}

using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;

namespace BD
{
	public partial class TRA_Trabajador
	{
		
		private string _CentroId;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CentroId", DbType="NVarChar(50)")]
		public string CentroId
		{
			get
			{
				return this._CentroId;
			}
			set
			{
				if ((this._CentroId != value))
				{
					this.SendPropertyChanging();
					this._CentroId = value;
					this.SendPropertyChanged("CentroId");
				}
			}
		}
		
		/// <summary>
		/// The worker's type is that of the first of its groups that has one; a worker with no
		/// user has no groups and so no type.
		/// </summary>
		public SBA_TipoTrabajador GetTipoTrabajador()
		{
			if (this.PGT_Usuario == null)
				return null;
			return ListaGruposTrabajadores.Select(x => x.SBA_TipoTrabajador).FirstOrDefault(x => x != null);
		}
	}
}

/*
 * Maps one dbo.TRA_GrupoTrabajador row for LINQ to SQL and adds helpers that manage a worker
 * group's report permissions, section permissions and user memberships through its PGT_Perfil
 * profile. These entries live in the profile's child sets, and the permission and membership
 * helpers look up an existing entry before they add or remove one, so repeated calls change
 * nothing. Permission removals take the entry out of the set and also call its EliminarDeBD on the
 * given context; worker removal only takes it out of the set. Nothing here calls SubmitChanges, so
 * all changes stay pending until the caller submits the BDDataContext.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TRA_GrupoTrabajador")]
	public partial class TRA_GrupoTrabajador : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Group IDs that mark built-in system groups; only -1 is defined.
		/// </summary>
		public enum EnumTipoSistema
		{
			Administrador = -1
		}

		/// <summary>
		/// Returns Administrador when ID is -1 and null for any other ID; for example ID 5 gives
		/// null.
		/// </summary>
		public EnumTipoSistema? TipoSistema
		{
			get
			{
				if (Enum.IsDefined(typeof(EnumTipoSistema), ID))
					return (EnumTipoSistema)ID;
				else
					return null;
			}
		}
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;

		private string _Nombre;

		private string _Descripcion;

		private int _IDPerfil;

		private EntitySet<ACT_Perfil_GrupoTrabajadore> _ACT_Perfil_GrupoTrabajadores;

		private EntitySet<LOC_Perfil_GrupoAcompañAnte> _LOC_Perfil_GrupoAcompañAntes;

		private EntityRef<SAT_GrupoTrabajador> _SAT_GrupoTrabajador;

		private EntitySet<TRA_PuestoTrabajo> _TRA_PuestoTrabajos;

		private EntityRef<PGT_Perfil> _PGT_Perfil;

		/// <summary>
		/// The profile is handled first, then this row is queued for deletion on DC; it leaves the
		/// database only when the caller submits DC.
		/// </summary>
		public void EliminarDeBD(BDDataContext DC)
		{
			PGT_Perfil.EliminarDeBD(DC);
			DC.TRA_GrupoTrabajadors.DeleteOnSubmit(this);
		}

		/// <summary>
		/// Repeating the call with the same report finds the first entry and adds nothing. The new
		/// permission is linked by adding it to the profile's set, not by setting its IDPerfil
		/// here.
		/// </summary>
		public void InsertarPermisoInforme(int idInforme)
		{
			var o = BuscarPermisoInforme(idInforme);
			if (o == null)
			{
				o = new PGT_Permiso_Perfil_Informe();
				o.IDInforme = idInforme;
				PGT_Perfil.PGT_Permiso_Perfil_Informes.Add(o);
			}
		}

		/// <summary>
		/// Does nothing when the group lacks that report permission; otherwise the entry is taken
		/// out of the set and handed to its own EliminarDeBD.
		/// </summary>
		public void EliminarPermisoInforme(int idInforme, BDDataContext DC)
		{
			var o = BuscarPermisoInforme(idInforme);
			if (o != null)
			{
				PGT_Perfil.PGT_Permiso_Perfil_Informes.Remove(o);
				o.EliminarDeBD(DC);
			}
		}

		/// <summary>
		/// FirstOrDefault runs in memory over the profile's EntitySet. Any exception, for instance
		/// when PGT_Perfil is null, returns null, the same result as no match.
		/// </summary>
		public PGT_Permiso_Perfil_Informe BuscarPermisoInforme(int idInforme)
		{
			try
			{
				return PGT_Perfil.PGT_Permiso_Perfil_Informes.FirstOrDefault(p => p.IDPerfil == IDPerfil && p.IDInforme == idInforme);
			}
			catch (Exception)
			{
				return null;
			}
		}

		public void NuevoPermisoApartado(int idApartado, int idPermiso)
		{
			var o = BuscarPermisoApartado(idApartado, idPermiso);
			if (o == null)
			{
				o = new PGT_Permiso_Perfil_Apartado();
				o.IDApartado = idApartado;
				o.IDTipoPermiso = idPermiso;
				PGT_Perfil.PGT_Permiso_Perfil_Apartados.Add(o);
			}
		}

		public void EliminarPermisoApartado(int idApartado, int permiso, BDDataContext DC)
		{
			var o = BuscarPermisoApartado(idApartado, permiso);
			if (o != null)
			{
				PGT_Perfil.PGT_Permiso_Perfil_Apartados.Remove(o);
				o.EliminarDeBD(DC);
			}
		}

		/// <summary>
		/// Matches only when both the section and the permission type agree. There is no try/catch
		/// here, so exceptions from the lookup reach the caller.
		/// </summary>
		public PGT_Permiso_Perfil_Apartado BuscarPermisoApartado(int idApartado, int permiso)
		{
			return PGT_Perfil.PGT_Permiso_Perfil_Apartados.FirstOrDefault(p => p.IDPerfil == IDPerfil && p.IDApartado == idApartado && p.IDTipoPermiso == permiso);
		} 

		/// <summary>
		/// Queries the table through DC instead of any loaded set, and returns null when no worker
		/// has that IDPersona.
		/// </summary>
		public static TRA_Trabajador BuscarTrabajador(int idTrabajador, BDDataContext DC)
		{
			return DC.TRA_Trabajadors.FirstOrDefault(t => t.IDPersona == idTrabajador);
		}

		/// <summary>
		/// Membership is matched by the worker's user ID; a worker with no PGT_Usuario throws
		/// inside the lambda and comes back as null, like a non-member.
		/// </summary>
		internal PGT_Usuario_Perfil BuscarTrabajadorEnGrupo(TRA_Trabajador trab)
		{
			try
			{
				return PGT_Perfil.PGT_Usuario_Perfils.FirstOrDefault(u => u.IDUsuario == trab.PGT_Usuario.ID);
			}
			catch (Exception)
			{
				return null;
			} 
		}

		/// <summary>
		/// Only the true result changes anything, and that change stays pending until DC is
		/// submitted.
		/// </summary>
		public bool AsignarTrabajadorAGrupo(int idTrab, BDDataContext DC)
		{
			var o = BuscarTrabajador(idTrab, DC);
			if (o == null)
				// No existe el trabajador
				return false;

			if (o.PGT_Usuario == null)
				// El trabajador no tiene usuario
				return false;

			var a = BuscarTrabajadorEnGrupo(o);
			if (a != null)
				// Ya esta insertado el trabajador
				return false;

			// The membership stores the user's ID, not the worker's IDPersona.
			a = new PGT_Usuario_Perfil();
			a.IDUsuario = o.PGT_Usuario.ID;
			PGT_Perfil.PGT_Usuario_Perfils.Add(a);

			return true;
		}

		/// <summary>
		/// Returns false only for an unknown worker; true means the worker is not a member
		/// afterwards, not that something was removed. A worker with no user also gives true,
		/// because the lookup below returns null for it.
		/// </summary>
		public bool EliminarTrabajadorDeGrupo(int idTrab, BDDataContext DC)
		{
			var o = BuscarTrabajador(idTrab, DC);
			if (o == null)
				// No existe el trabajador
				return false;

			var a = BuscarTrabajadorEnGrupo(o);
			if (a == null)
				// No esta insertado el trabajador
				return true;

			// No EliminarDeBD is called here, unlike the permission removals.
			PGT_Perfil.PGT_Usuario_Perfils.Remove(a);

			return true;
		}

		/// <summary>
		/// Always returns true; adding runs attach_TRA_PuestoTrabajos, which points the post at
		/// this group.
		/// </summary>
		public bool InsertarPuestoTrabajo(TRA_PuestoTrabajo puesto)
		{
			TRA_PuestoTrabajos.Add(puesto);
			return true;
		}
		
		/// <summary>
		/// Removing first runs the detach callback, which clears the post's group reference, and
		/// then the post is handed to its own EliminarDeBD. Always returns true.
		/// </summary>
		public bool EliminarPuestoTrabajo(TRA_PuestoTrabajo puesto, BDDataContext DC)
		{
			this.TRA_PuestoTrabajos.Remove(puesto);
			puesto.EliminarDeBD(DC);
			return true;
		}

		public List<int> GetListaTrabajadores(bool soloActivos = false)
		{
			// The first ToList runs the query, so the null filter runs in memory. Users with no
			// worker are skipped, and only the first worker of each user is counted. For example,
			// three memberships where one user has no worker give two IDs. When soloActivos, the
			// workers whose person is no longer active are left out too.
			return PGT_Perfil.PGT_Usuario_Perfils.Select(x => x.PGT_Usuario.TRA_Trabajadors.FirstOrDefault()).ToList().Where(x => x != null && (!soloActivos || x.PAC_Persona.Activo)).Select(x => x.IDPersona).ToList();
		}

		public TRA_GrupoTrabajador()
		{
			// The three EntitySets get attach and detach callbacks that keep each child's
			// TRA_GrupoTrabajador reference in step. The two EntityRefs start empty, unloaded and
			// unassigned.
			this._ACT_Perfil_GrupoTrabajadores = new EntitySet<ACT_Perfil_GrupoTrabajadore>(new Action<ACT_Perfil_GrupoTrabajadore>(this.attach_ACT_Perfil_GrupoTrabajadores), new Action<ACT_Perfil_GrupoTrabajadore>(this.detach_ACT_Perfil_GrupoTrabajadores));
			this._LOC_Perfil_GrupoAcompañAntes = new EntitySet<LOC_Perfil_GrupoAcompañAnte>(new Action<LOC_Perfil_GrupoAcompañAnte>(this.attach_LOC_Perfil_GrupoAcompañAntes), new Action<LOC_Perfil_GrupoAcompañAnte>(this.detach_LOC_Perfil_GrupoAcompañAntes));
			this._SAT_GrupoTrabajador = default(EntityRef<SAT_GrupoTrabajador>);
			this._TRA_PuestoTrabajos = new EntitySet<TRA_PuestoTrabajo>(new Action<TRA_PuestoTrabajo>(this.attach_TRA_PuestoTrabajos), new Action<TRA_PuestoTrabajo>(this.detach_TRA_PuestoTrabajos));
			this._PGT_Perfil = default(EntityRef<PGT_Perfil>);
		}
		
		/// <summary>
		/// The database assigns ID on insert and AutoSync copies it back after submit, so a new
		/// group reads 0 until then and TipoSistema gives null for it.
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
		/// UpdateCheck.Never leaves this column out of the optimistic concurrency check when the
		/// row is updated.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descripcion", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Descripcion
		{
			get
			{
				return this._Descripcion;
			}
			set
			{
				if ((this._Descripcion != value))
				{
					this.SendPropertyChanging();
					this._Descripcion = value;
					this.SendPropertyChanged("Descripcion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPerfil", DbType="Int NOT NULL")]
		public int IDPerfil
		{
			get
			{
				return this._IDPerfil;
			}
			set
			{
				if ((this._IDPerfil != value))
				{
					// Once PGT_Perfil is loaded or assigned, changing the key alone would disagree
					// with it, so this throws; set PGT_Perfil instead.
					if (this._PGT_Perfil.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDPerfil = value;
					this.SendPropertyChanged("IDPerfil");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TRA_GrupoTrabajador_ACT_Perfil_GrupoTrabajadore", Storage="_ACT_Perfil_GrupoTrabajadores", ThisKey="ID", OtherKey="IDGrupoTrabajador")]
		public EntitySet<ACT_Perfil_GrupoTrabajadore> ACT_Perfil_GrupoTrabajadores
		{
			get
			{
				return this._ACT_Perfil_GrupoTrabajadores;
			}
			set
			{
				this._ACT_Perfil_GrupoTrabajadores.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TRA_GrupoTrabajador_LOC_Perfil_GrupoAcompañAnte", Storage="_LOC_Perfil_GrupoAcompañAntes", ThisKey="ID", OtherKey="IDGrupoTrabajador")]
		public EntitySet<LOC_Perfil_GrupoAcompañAnte> LOC_Perfil_GrupoAcompañAntes
		{
			get
			{
				return this._LOC_Perfil_GrupoAcompañAntes;
			}
			set
			{
				this._LOC_Perfil_GrupoAcompañAntes.Assign(value);
			}
		}
		
		/// <summary>
		/// IsForeignKey is false, so the key lives in the SAT_GrupoTrabajador row; this setter
		/// updates only the object links and writes no key column here.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TRA_GrupoTrabajador_SAT_GrupoTrabajador", Storage="_SAT_GrupoTrabajador", ThisKey="ID", OtherKey="IDGrupoTrabajador", IsUnique=true, IsForeignKey=false)]
		public SAT_GrupoTrabajador SAT_GrupoTrabajador
		{
			get
			{
				return this._SAT_GrupoTrabajador.Entity;
			}
			set
			{
				SAT_GrupoTrabajador previousValue = this._SAT_GrupoTrabajador.Entity;
				if (((previousValue != value) 
							|| (this._SAT_GrupoTrabajador.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SAT_GrupoTrabajador.Entity = null;
						// The link is one-to-one, so the old row's single back reference is
						// cleared.
						previousValue.TRA_GrupoTrabajador = null;
					}
					this._SAT_GrupoTrabajador.Entity = value;
					if ((value != null))
					{
						value.TRA_GrupoTrabajador = this;
					}
					this.SendPropertyChanged("SAT_GrupoTrabajador");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TRA_GrupoTrabajador_TRA_PuestoTrabajo", Storage="_TRA_PuestoTrabajos", ThisKey="ID", OtherKey="IDGrupoTrabajador")]
		public EntitySet<TRA_PuestoTrabajo> TRA_PuestoTrabajos
		{
			get
			{
				return this._TRA_PuestoTrabajos;
			}
			set
			{
				this._TRA_PuestoTrabajos.Assign(value);
			}
		}
		
		/// <summary>
		/// DeleteOnNull means setting this reference to null marks the group for deletion on
		/// submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PGT_Perfil_TRA_GrupoTrabajador", Storage="_PGT_Perfil", ThisKey="IDPerfil", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public PGT_Perfil PGT_Perfil
		{
			get
			{
				return this._PGT_Perfil.Entity;
			}
			set
			{
				PGT_Perfil previousValue = this._PGT_Perfil.Entity;
				if (((previousValue != value) 
							|| (this._PGT_Perfil.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before removing from the old profile's set means
						// any callback into this setter with null finds old and new equal and
						// stops.
						this._PGT_Perfil.Entity = null;
						previousValue.TRA_GrupoTrabajadors.Remove(this);
					}
					this._PGT_Perfil.Entity = value;
					if ((value != null))
					{
						value.TRA_GrupoTrabajadors.Add(this);
						this._IDPerfil = value.ID;
					}
					else
					{
						// Unlinking writes 0, as IDPerfil is an int NOT NULL column.
						this._IDPerfil = default(int);
					}
					this.SendPropertyChanged("PGT_Perfil");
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
		
		/// <summary>
		/// Called by the EntitySet on Add; PropertyChanging is raised on this group before the
		/// child is pointed here.
		/// </summary>
		private void attach_ACT_Perfil_GrupoTrabajadores(ACT_Perfil_GrupoTrabajadore entity)
		{
			this.SendPropertyChanging();
			entity.TRA_GrupoTrabajador = this;
		}
		
		/// <summary>
		/// Called by the EntitySet on Remove; it clears the child's reference to this group.
		/// </summary>
		private void detach_ACT_Perfil_GrupoTrabajadores(ACT_Perfil_GrupoTrabajadore entity)
		{
			this.SendPropertyChanging();
			entity.TRA_GrupoTrabajador = null;
		}
		
		/// <summary>
		/// Same pattern as the ACT callbacks, for LOC_Perfil_GrupoAcompañAntes.
		/// </summary>
		private void attach_LOC_Perfil_GrupoAcompañAntes(LOC_Perfil_GrupoAcompañAnte entity)
		{
			this.SendPropertyChanging();
			entity.TRA_GrupoTrabajador = this;
		}
		
		private void detach_LOC_Perfil_GrupoAcompañAntes(LOC_Perfil_GrupoAcompañAnte entity)
		{
			this.SendPropertyChanging();
			entity.TRA_GrupoTrabajador = null;
		}
		
		/// <summary>
		/// Same pattern, for TRA_PuestoTrabajos; InsertarPuestoTrabajo and EliminarPuestoTrabajo go
		/// through these.
		/// </summary>
		private void attach_TRA_PuestoTrabajos(TRA_PuestoTrabajo entity)
		{
			this.SendPropertyChanging();
			entity.TRA_GrupoTrabajador = this;
		}
		
		private void detach_TRA_PuestoTrabajos(TRA_PuestoTrabajo entity)
		{
			this.SendPropertyChanging();
			entity.TRA_GrupoTrabajador = null;
		}
	}
}

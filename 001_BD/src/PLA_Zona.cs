/*
 * Maps the dbo.PLA_Zona table for LINQ to SQL. Each instance is one zone row with scalar column
 * properties, child collections keyed on its ID, and parent references keyed on its foreign-key
 * columns. One parent is another zone, which arranges zones in a tree. Column setters raise
 * PropertyChanging before a change and PropertyChanged after it, so a DataContext can track edits.
 * Collection callbacks and reference setters call each other so that both ends of a relation agree
 * whichever end is edited. On top of the mapping, DaTerminalPorHabitacion finds a zone's terminal
 * resource, and EliminarDeBD detaches children and resources before queuing the zone for deletion.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.Linq;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PLA_Zona")]
	public partial class PLA_Zona : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance shared by every PropertyChanging raise. Its property name is empty, so
		/// handlers learn only that some value of this zone is about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Nombre;
		
		/// <summary>
		/// Null when the zone has no parent zone. The IDPadrePLA_Zona setter keeps it in step with
		/// that reference.
		/// </summary>
		private System.Nullable<int> _IDPadre;
		
		private System.Xml.Linq.XElement _Configuracion;
		
		private bool _EsPlano;
		
		private bool _EsObjetoDePlano;
		
		private int _Posicion;
		
		/// <summary>
		/// Not nullable, so setting PLA_TipoZona to null leaves this at 0 rather than null.
		/// </summary>
		private int _IDTipoZona;
		
		private System.Nullable<int> _IDImagenPlano;
		
		private System.Nullable<int> _IDPlaza;
		
		/// <summary>
		/// One EntitySet per association in which another table points at this zone's ID. The
		/// constructor creates each one with attach and detach callbacks.
		/// </summary>
		private EntitySet<TAR_Llamada> _TAR_Llamadas;
		
		private EntitySet<TAR_LlamadaEntrante> _TAR_LlamadaEntrantes;
		
		private EntitySet<ACC_Lector_ZonasAcceso> _ACC_Lector_ZonasAccesos;
		
		/// <summary>
		/// Second set over the same table: rows whose IDZonaDestino is this zone, where
		/// _ACC_Lector_ZonasAccesos holds those whose IDZonaOrigen is.
		/// </summary>
		private EntitySet<ACC_Lector_ZonasAcceso> _ACC_Lector_ZonasAcceso_PLA_Zona1s;
		
		private EntitySet<SAT_ReglaAlarma> _SAT_ReglaAlarmas;
		
		private EntitySet<LOC_Localizacion> _LOC_Localizacions;
		
		/// <summary>
		/// Localizations whose IDZonaPlano is this zone, as opposed to _LOC_Localizacions, which is
		/// keyed on IDZona.
		/// </summary>
		private EntitySet<LOC_Localizacion> _LOC_Localizacion_PLA_Zona_Planos;
		
		private EntitySet<SAT_ReglaCicloVidaAlarma> _SAT_ReglaCicloVidaAlarmas;
		
		private EntitySet<SBA_Aviso> _SBA_Avisos;
		
		private EntitySet<LOC_Perfil_Zona> _LOC_Perfil_Zonas;
		
		private EntitySet<REC_Recurso> _REC_Recursos;
		
		/// <summary>
		/// Child zones, meaning zones whose IDPadre equals this ID.
		/// </summary>
		private EntitySet<PLA_Zona> _PLA_Zona_PLA_Zonas;
		
		/// <summary>
		/// Parent references. A default EntityRef has nothing loaded or assigned, which is the
		/// state the foreign-key column setters check.
		/// </summary>
		private EntityRef<PLA_TipoZona> _PLA_TipoZona;
		
		private EntityRef<PAC_Imagen> _PAC_Imagen;
		
		private EntityRef<PLA_Plaza> _PLA_Plaza;
		
		private EntityRef<PLA_Zona> _IDPadrePLA_Zona;
		
		public PLA_Zona()
		{
			// Each set calls its attach callback when an entity is added and its detach callback
			// when one is removed. The callback points that entity's reference back at this zone,
			// or clears it.
			this._TAR_Llamadas = new EntitySet<TAR_Llamada>(new Action<TAR_Llamada>(this.attach_TAR_Llamadas), new Action<TAR_Llamada>(this.detach_TAR_Llamadas));
			this._TAR_LlamadaEntrantes = new EntitySet<TAR_LlamadaEntrante>(new Action<TAR_LlamadaEntrante>(this.attach_TAR_LlamadaEntrantes), new Action<TAR_LlamadaEntrante>(this.detach_TAR_LlamadaEntrantes));
			this._ACC_Lector_ZonasAccesos = new EntitySet<ACC_Lector_ZonasAcceso>(new Action<ACC_Lector_ZonasAcceso>(this.attach_ACC_Lector_ZonasAccesos), new Action<ACC_Lector_ZonasAcceso>(this.detach_ACC_Lector_ZonasAccesos));
			this._ACC_Lector_ZonasAcceso_PLA_Zona1s = new EntitySet<ACC_Lector_ZonasAcceso>(new Action<ACC_Lector_ZonasAcceso>(this.attach_ACC_Lector_ZonasAcceso_PLA_Zona1s), new Action<ACC_Lector_ZonasAcceso>(this.detach_ACC_Lector_ZonasAcceso_PLA_Zona1s));
			this._SAT_ReglaAlarmas = new EntitySet<SAT_ReglaAlarma>(new Action<SAT_ReglaAlarma>(this.attach_SAT_ReglaAlarmas), new Action<SAT_ReglaAlarma>(this.detach_SAT_ReglaAlarmas));
			this._LOC_Localizacions = new EntitySet<LOC_Localizacion>(new Action<LOC_Localizacion>(this.attach_LOC_Localizacions), new Action<LOC_Localizacion>(this.detach_LOC_Localizacions));
			this._LOC_Localizacion_PLA_Zona_Planos = new EntitySet<LOC_Localizacion>(new Action<LOC_Localizacion>(this.attach_LOC_Localizacion_PLA_Zona_Planos), new Action<LOC_Localizacion>(this.detach_LOC_Localizacion_PLA_Zona_Planos));
			this._SAT_ReglaCicloVidaAlarmas = new EntitySet<SAT_ReglaCicloVidaAlarma>(new Action<SAT_ReglaCicloVidaAlarma>(this.attach_SAT_ReglaCicloVidaAlarmas), new Action<SAT_ReglaCicloVidaAlarma>(this.detach_SAT_ReglaCicloVidaAlarmas));
			this._SBA_Avisos = new EntitySet<SBA_Aviso>(new Action<SBA_Aviso>(this.attach_SBA_Avisos), new Action<SBA_Aviso>(this.detach_SBA_Avisos));
			this._LOC_Perfil_Zonas = new EntitySet<LOC_Perfil_Zona>(new Action<LOC_Perfil_Zona>(this.attach_LOC_Perfil_Zonas), new Action<LOC_Perfil_Zona>(this.detach_LOC_Perfil_Zonas));
			this._REC_Recursos = new EntitySet<REC_Recurso>(new Action<REC_Recurso>(this.attach_REC_Recursos), new Action<REC_Recurso>(this.detach_REC_Recursos));
			this._PLA_Zona_PLA_Zonas = new EntitySet<PLA_Zona>(new Action<PLA_Zona>(this.attach_PLA_Zona_PLA_Zonas), new Action<PLA_Zona>(this.detach_PLA_Zona_PLA_Zonas));
			// Left unloaded and unassigned, so IDTipoZona, IDImagenPlano, IDPlaza and IDPadre can
			// be written directly until the matching reference is assigned or loaded.
			this._PLA_TipoZona = default(EntityRef<PLA_TipoZona>);
			this._PAC_Imagen = default(EntityRef<PAC_Imagen>);
			this._PLA_Plaza = default(EntityRef<PLA_Plaza>);
			this._IDPadrePLA_Zona = default(EntityRef<PLA_Zona>);
		}
		
		/// <summary>
		/// The database identity fills this on insert, and AutoSync.OnInsert copies it back. A zone
		/// that has not been inserted keeps 0, and EliminarDeBD relies on that.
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
				// An unchanged value skips both events, so the context records no edit.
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
				// String inequality compares content, so assigning an equal string is not counted
				// as a change.
				if ((this._Nombre != value))
				{
					this.SendPropertyChanging();
					this._Nombre = value;
					this.SendPropertyChanged("Nombre");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPadre", DbType="Int")]
		public System.Nullable<int> IDPadre
		{
			get
			{
				return this._IDPadre;
			}
			set
			{
				if ((this._IDPadre != value))
				{
					// Once IDPadrePLA_Zona has been loaded or assigned, the parent can only be
					// changed through that reference, and writing the column directly throws. This
					// stops the id and the referenced zone from disagreeing.
					if (this._IDPadrePLA_Zona.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDPadre = value;
					this.SendPropertyChanged("IDPadre");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves the XML column out of the optimistic concurrency comparison
		/// made when the row is updated.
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
				// XElement inequality here compares references. Assigning a new element counts as
				// a change, but editing the current element in place raises no events from this
				// setter.
				if ((this._Configuracion != value))
				{
					this.SendPropertyChanging();
					this._Configuracion = value;
					this.SendPropertyChanged("Configuracion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EsPlano", DbType="Bit NOT NULL")]
		public bool EsPlano
		{
			get
			{
				return this._EsPlano;
			}
			set
			{
				if ((this._EsPlano != value))
				{
					this.SendPropertyChanging();
					this._EsPlano = value;
					this.SendPropertyChanged("EsPlano");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EsObjetoDePlano", DbType="Bit NOT NULL")]
		public bool EsObjetoDePlano
		{
			get
			{
				return this._EsObjetoDePlano;
			}
			set
			{
				if ((this._EsObjetoDePlano != value))
				{
					this.SendPropertyChanging();
					this._EsObjetoDePlano = value;
					this.SendPropertyChanged("EsObjetoDePlano");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Posicion", DbType="Int NOT NULL")]
		public int Posicion
		{
			get
			{
				return this._Posicion;
			}
			set
			{
				if ((this._Posicion != value))
				{
					this.SendPropertyChanging();
					this._Posicion = value;
					this.SendPropertyChanged("Posicion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoZona", DbType="Int NOT NULL")]
		public int IDTipoZona
		{
			get
			{
				return this._IDTipoZona;
			}
			set
			{
				if ((this._IDTipoZona != value))
				{
					// Same rule as IDPadre: once PLA_TipoZona is loaded or assigned, change the
					// type through that reference instead.
					if (this._PLA_TipoZona.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTipoZona = value;
					this.SendPropertyChanged("IDTipoZona");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDImagenPlano", DbType="Int")]
		public System.Nullable<int> IDImagenPlano
		{
			get
			{
				return this._IDImagenPlano;
			}
			set
			{
				if ((this._IDImagenPlano != value))
				{
					// Throws once PAC_Imagen is loaded or assigned.
					if (this._PAC_Imagen.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDImagenPlano = value;
					this.SendPropertyChanged("IDImagenPlano");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPlaza", DbType="Int")]
		public System.Nullable<int> IDPlaza
		{
			get
			{
				return this._IDPlaza;
			}
			set
			{
				if ((this._IDPlaza != value))
				{
					// Throws once PLA_Plaza is loaded or assigned.
					if (this._PLA_Plaza.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDPlaza = value;
					this.SendPropertyChanged("IDPlaza");
				}
			}
		}
		
		/// <summary>
		/// Calls whose IDHabitacionOrigen equals this zone's ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PLA_Zona_TAR_Llamada", Storage="_TAR_Llamadas", ThisKey="ID", OtherKey="IDHabitacionOrigen")]
		public EntitySet<TAR_Llamada> TAR_Llamadas
		{
			get
			{
				return this._TAR_Llamadas;
			}
			set
			{
				// Assign replaces the set's contents. Removed and added entities pass through the
				// detach and attach callbacks, so their references follow.
				this._TAR_Llamadas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PLA_Zona_TAR_LlamadaEntrante", Storage="_TAR_LlamadaEntrantes", ThisKey="ID", OtherKey="IDZonaDestino")]
		public EntitySet<TAR_LlamadaEntrante> TAR_LlamadaEntrantes
		{
			get
			{
				return this._TAR_LlamadaEntrantes;
			}
			set
			{
				this._TAR_LlamadaEntrantes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PLA_Zona_ACC_Lector_ZonasAcceso", Storage="_ACC_Lector_ZonasAccesos", ThisKey="ID", OtherKey="IDZonaOrigen")]
		public EntitySet<ACC_Lector_ZonasAcceso> ACC_Lector_ZonasAccesos
		{
			get
			{
				return this._ACC_Lector_ZonasAccesos;
			}
			set
			{
				this._ACC_Lector_ZonasAccesos.Assign(value);
			}
		}
		
		/// <summary>
		/// Same table as ACC_Lector_ZonasAccesos, but matched on IDZonaDestino. Its callbacks set
		/// IDZonaDestinoPLA_Zona instead of PLA_Zona.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PLA_Zona_ACC_Lector_ZonasAcceso1", Storage="_ACC_Lector_ZonasAcceso_PLA_Zona1s", ThisKey="ID", OtherKey="IDZonaDestino")]
		public EntitySet<ACC_Lector_ZonasAcceso> ACC_Lector_ZonasAcceso_PLA_Zona1s
		{
			get
			{
				return this._ACC_Lector_ZonasAcceso_PLA_Zona1s;
			}
			set
			{
				this._ACC_Lector_ZonasAcceso_PLA_Zona1s.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PLA_Zona_SAT_ReglaAlarma", Storage="_SAT_ReglaAlarmas", ThisKey="ID", OtherKey="IDZona")]
		public EntitySet<SAT_ReglaAlarma> SAT_ReglaAlarmas
		{
			get
			{
				return this._SAT_ReglaAlarmas;
			}
			set
			{
				this._SAT_ReglaAlarmas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PLA_Zona_LOC_Localizacion", Storage="_LOC_Localizacions", ThisKey="ID", OtherKey="IDZona")]
		public EntitySet<LOC_Localizacion> LOC_Localizacions
		{
			get
			{
				return this._LOC_Localizacions;
			}
			set
			{
				this._LOC_Localizacions.Assign(value);
			}
		}
		
		/// <summary>
		/// Matched on IDZonaPlano. Its callbacks set IDZonaPlanoPLA_Zona on the localization.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PLA_Zona_LOC_Localizacion1", Storage="_LOC_Localizacion_PLA_Zona_Planos", ThisKey="ID", OtherKey="IDZonaPlano")]
		public EntitySet<LOC_Localizacion> LOC_Localizacion_PLA_Zona_Planos
		{
			get
			{
				return this._LOC_Localizacion_PLA_Zona_Planos;
			}
			set
			{
				this._LOC_Localizacion_PLA_Zona_Planos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PLA_Zona_SAT_ReglaCicloVidaAlarma", Storage="_SAT_ReglaCicloVidaAlarmas", ThisKey="ID", OtherKey="IDZona")]
		public EntitySet<SAT_ReglaCicloVidaAlarma> SAT_ReglaCicloVidaAlarmas
		{
			get
			{
				return this._SAT_ReglaCicloVidaAlarmas;
			}
			set
			{
				this._SAT_ReglaCicloVidaAlarmas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PLA_Zona_SBA_Aviso", Storage="_SBA_Avisos", ThisKey="ID", OtherKey="IDZona")]
		public EntitySet<SBA_Aviso> SBA_Avisos
		{
			get
			{
				return this._SBA_Avisos;
			}
			set
			{
				this._SBA_Avisos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PLA_Zona_LOC_Perfil_Zona", Storage="_LOC_Perfil_Zonas", ThisKey="ID", OtherKey="IDZona")]
		public EntitySet<LOC_Perfil_Zona> LOC_Perfil_Zonas
		{
			get
			{
				return this._LOC_Perfil_Zonas;
			}
			set
			{
				this._LOC_Perfil_Zonas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PLA_Zona_REC_Recurso", Storage="_REC_Recursos", ThisKey="ID", OtherKey="IDZona")]
		public EntitySet<REC_Recurso> REC_Recursos
		{
			get
			{
				return this._REC_Recursos;
			}
			set
			{
				this._REC_Recursos.Assign(value);
			}
		}
		
		/// <summary>
		/// Other end of IDPadrePLA_Zona. Adding a zone here makes this zone its parent through
		/// attach_PLA_Zona_PLA_Zonas.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PLA_Zona_PLA_Zona", Storage="_PLA_Zona_PLA_Zonas", ThisKey="ID", OtherKey="IDPadre")]
		public EntitySet<PLA_Zona> PLA_Zona_PLA_Zonas
		{
			get
			{
				return this._PLA_Zona_PLA_Zonas;
			}
			set
			{
				this._PLA_Zona_PLA_Zonas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PLA_TipoZona_PLA_Zona", Storage="_PLA_TipoZona", ThisKey="IDTipoZona", OtherKey="ID", IsForeignKey=true)]
		public PLA_TipoZona PLA_TipoZona
		{
			get
			{
				return this._PLA_TipoZona.Entity;
			}
			set
			{
				PLA_TipoZona previousValue = this._PLA_TipoZona.Entity;
				// The second test lets the first assignment through even when the value equals the
				// current Entity, for example null on an unloaded reference, so that the reference
				// becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._PLA_TipoZona.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before leaving the old parent's set. If that removal
						// calls back into this setter with null, the setter finds null equal to
						// null on an assigned reference and does nothing.
						this._PLA_TipoZona.Entity = null;
						previousValue.PLA_Zonas.Remove(this);
					}
					this._PLA_TipoZona.Entity = value;
					if ((value != null))
					{
						// By now Entity already holds the new value, so a callback that sets this
						// property again from the Add finds nothing to change.
						value.PLA_Zonas.Add(this);
						this._IDTipoZona = value.ID;
					}
					else
					{
						// The column is not nullable, so clearing the type writes 0.
						this._IDTipoZona = default(int);
					}
					this.SendPropertyChanged("PLA_TipoZona");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Imagen_PLA_Zona", Storage="_PAC_Imagen", ThisKey="IDImagenPlano", OtherKey="ID", IsForeignKey=true)]
		public PAC_Imagen PAC_Imagen
		{
			get
			{
				return this._PAC_Imagen.Entity;
			}
			set
			{
				PAC_Imagen previousValue = this._PAC_Imagen.Entity;
				if (((previousValue != value) 
							|| (this._PAC_Imagen.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PAC_Imagen.Entity = null;
						previousValue.PLA_Zonas.Remove(this);
					}
					this._PAC_Imagen.Entity = value;
					if ((value != null))
					{
						value.PLA_Zonas.Add(this);
						this._IDImagenPlano = value.ID;
					}
					else
					{
						// The image id is nullable, so clearing the reference clears the id.
						this._IDImagenPlano = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("PAC_Imagen");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PLA_Plaza_PLA_Zona", Storage="_PLA_Plaza", ThisKey="IDPlaza", OtherKey="ID", IsForeignKey=true)]
		public PLA_Plaza PLA_Plaza
		{
			get
			{
				return this._PLA_Plaza.Entity;
			}
			set
			{
				PLA_Plaza previousValue = this._PLA_Plaza.Entity;
				if (((previousValue != value) 
							|| (this._PLA_Plaza.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PLA_Plaza.Entity = null;
						previousValue.PLA_Zonas.Remove(this);
					}
					this._PLA_Plaza.Entity = value;
					if ((value != null))
					{
						value.PLA_Zonas.Add(this);
						this._IDPlaza = value.ID;
					}
					else
					{
						// Clearing the plaza reference clears IDPlaza as well.
						this._IDPlaza = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("PLA_Plaza");
				}
			}
		}
		
		/// <summary>
		/// Parent zone. Clearing it traces as follows: Entity becomes null, then the parent's
		/// PLA_Zona_PLA_Zonas.Remove runs detach_PLA_Zona_PLA_Zonas. That sets this property to
		/// null again, which returns at once, and finally _IDPadre becomes null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PLA_Zona_PLA_Zona", Storage="_IDPadrePLA_Zona", ThisKey="IDPadre", OtherKey="ID", IsForeignKey=true)]
		public PLA_Zona IDPadrePLA_Zona
		{
			get
			{
				return this._IDPadrePLA_Zona.Entity;
			}
			set
			{
				PLA_Zona previousValue = this._IDPadrePLA_Zona.Entity;
				if (((previousValue != value) 
							|| (this._IDPadrePLA_Zona.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._IDPadrePLA_Zona.Entity = null;
						previousValue.PLA_Zona_PLA_Zonas.Remove(this);
					}
					this._IDPadrePLA_Zona.Entity = value;
					if ((value != null))
					{
						// Add runs attach_PLA_Zona_PLA_Zonas, which assigns this same parent
						// again. Because Entity already equals it, that nested call changes
						// nothing. _IDPadre is then copied from the parent's ID, which is 0 if the
						// parent is not yet inserted.
						value.PLA_Zona_PLA_Zonas.Add(this);
						this._IDPadre = value.ID;
					}
					else
					{
						this._IDPadre = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("IDPadrePLA_Zona");
				}
			}
		}
		
		/// <summary>
		/// The terminal of this room: the first terminal among the zone's resources, or the
		/// terminal one of them hangs from. Null when there is none.
		/// </summary>
		public REC_Recurso DaTerminalPorHabitacion(BDDataContext dc)
		{
			// ToList runs the query once, and the loop walks the materialized rows. With no
			// ordering, when several resources qualify, the winner depends on the order the
			// database returns rows.
			foreach (REC_Recurso recurso in dc.REC_Recursos.Where(x => x.IDZona == this.ID).ToList())
			{
				// A terminal resource of the zone wins at once.
				if (recurso.EsTerminal)
					return recurso;
				// Otherwise only the direct parent resource is checked, one level up. For example,
				// with resource A (not a terminal, whose parent P is a terminal) returned first,
				// the method gives P even if a later resource is itself a terminal.
				if (recurso.IDRecursoPadreREC_Recurso != null && recurso.IDRecursoPadreREC_Recurso.EsTerminal)
					return recurso.IDRecursoPadreREC_Recurso;
			}
			// Reached when the zone has no resources or none of them qualifies.
			return null;
		}
		
		/// <summary>
		/// Queues the zone for deletion. Its resources are taken out of it (they stay in the
		/// database, without zone) and returned in listaRecursos. With eliminarZonasHijas the
		/// child zones go the same way and their resources are added to the list; without it they
		/// are left without parent. The zone leaves its type's PLA_Zonas.
		/// </summary>
		public void EliminarDeBD(BDDataContext DC, bool eliminarZonasHijas, out List<REC_Recurso> listaRecursos)
		{
			// The out list is created first, so it is empty, not null, for a zone with no children
			// and no resources.
			listaRecursos = new List<REC_Recurso>();
			// A while loop over First is used instead of foreach because clearing IDPadrePLA_Zona
			// takes the child out of this set during the loop. Each pass removes one child, which
			// is what ends the loop.
			while (this.PLA_Zona_PLA_Zonas.Count > 0)
			{
				PLA_Zona hija = this.PLA_Zona_PLA_Zonas.First();
				if (eliminarZonasHijas)
				{
					List<REC_Recurso> listaRecursosHija;
					// The recursion always passes true, so the whole subtree is queued for
					// deletion. Descendants' resources land in the list before this zone's own;
					// for example, a child holding r1 under a zone holding r2 gives [r1, r2].
					hija.EliminarDeBD(DC, true, out listaRecursosHija);
					listaRecursos.AddRange(listaRecursosHija);
				}
				// Runs for deleted children too, after their own deletion has been queued.
				hija.IDPadrePLA_Zona = null;
			}
			// Same pattern as the children. It ends only because assigning recurso.PLA_Zona = null
			// takes the resource out of REC_Recursos; otherwise First would keep returning the
			// same resource.
			while (this.REC_Recursos.Count > 0)
			{
				REC_Recurso recurso = this.REC_Recursos.First();
				listaRecursos.Add(recurso);
				recurso.PLA_Zona = null;
			}
			// ID 0 marks a zone that was never inserted. InsertOnSubmit makes the context track
			// it, so the DeleteOnSubmit below has a tracked entity to act on.
			if (this.ID == 0)
				DC.PLA_Zonas.InsertOnSubmit(this);
			// Takes the zone out of its type's PLA_Zonas and writes IDTipoZona as 0.
			this.PLA_TipoZona = null;
			DC.PLA_Zonas.DeleteOnSubmit(this);
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called by every setter and callback before a value changes, with the shared empty-name
		/// arguments.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the change, with fresh arguments naming the property.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a call is added to TAR_Llamadas and points its PLA_Zona at this zone.
		/// PropertyChanging is raised on this zone first, because its collection is changing.
		/// </summary>
		private void attach_TAR_Llamadas(TAR_Llamada entity)
		{
			this.SendPropertyChanging();
			entity.PLA_Zona = this;
		}
		
		/// <summary>
		/// Runs on removal from TAR_Llamadas and clears the call's PLA_Zona.
		/// </summary>
		private void detach_TAR_Llamadas(TAR_Llamada entity)
		{
			this.SendPropertyChanging();
			entity.PLA_Zona = null;
		}
		
		private void attach_TAR_LlamadaEntrantes(TAR_LlamadaEntrante entity)
		{
			this.SendPropertyChanging();
			entity.PLA_Zona = this;
		}
		
		private void detach_TAR_LlamadaEntrantes(TAR_LlamadaEntrante entity)
		{
			this.SendPropertyChanging();
			entity.PLA_Zona = null;
		}
		
		private void attach_ACC_Lector_ZonasAccesos(ACC_Lector_ZonasAcceso entity)
		{
			this.SendPropertyChanging();
			entity.PLA_Zona = this;
		}
		
		private void detach_ACC_Lector_ZonasAccesos(ACC_Lector_ZonasAcceso entity)
		{
			this.SendPropertyChanging();
			entity.PLA_Zona = null;
		}
		
		/// <summary>
		/// Destination variant: sets IDZonaDestinoPLA_Zona, so the entity's IDZonaDestino, not its
		/// origin zone, follows this set.
		/// </summary>
		private void attach_ACC_Lector_ZonasAcceso_PLA_Zona1s(ACC_Lector_ZonasAcceso entity)
		{
			this.SendPropertyChanging();
			entity.IDZonaDestinoPLA_Zona = this;
		}
		
		private void detach_ACC_Lector_ZonasAcceso_PLA_Zona1s(ACC_Lector_ZonasAcceso entity)
		{
			this.SendPropertyChanging();
			entity.IDZonaDestinoPLA_Zona = null;
		}
		
		private void attach_SAT_ReglaAlarmas(SAT_ReglaAlarma entity)
		{
			this.SendPropertyChanging();
			entity.PLA_Zona = this;
		}
		
		private void detach_SAT_ReglaAlarmas(SAT_ReglaAlarma entity)
		{
			this.SendPropertyChanging();
			entity.PLA_Zona = null;
		}
		
		private void attach_LOC_Localizacions(LOC_Localizacion entity)
		{
			this.SendPropertyChanging();
			entity.PLA_Zona = this;
		}
		
		private void detach_LOC_Localizacions(LOC_Localizacion entity)
		{
			this.SendPropertyChanging();
			entity.PLA_Zona = null;
		}
		
		/// <summary>
		/// Sets IDZonaPlanoPLA_Zona, matching the IDZonaPlano key of this association.
		/// </summary>
		private void attach_LOC_Localizacion_PLA_Zona_Planos(LOC_Localizacion entity)
		{
			this.SendPropertyChanging();
			entity.IDZonaPlanoPLA_Zona = this;
		}
		
		private void detach_LOC_Localizacion_PLA_Zona_Planos(LOC_Localizacion entity)
		{
			this.SendPropertyChanging();
			entity.IDZonaPlanoPLA_Zona = null;
		}
		
		private void attach_SAT_ReglaCicloVidaAlarmas(SAT_ReglaCicloVidaAlarma entity)
		{
			this.SendPropertyChanging();
			entity.PLA_Zona = this;
		}
		
		private void detach_SAT_ReglaCicloVidaAlarmas(SAT_ReglaCicloVidaAlarma entity)
		{
			this.SendPropertyChanging();
			entity.PLA_Zona = null;
		}
		
		private void attach_SBA_Avisos(SBA_Aviso entity)
		{
			this.SendPropertyChanging();
			entity.PLA_Zona = this;
		}
		
		private void detach_SBA_Avisos(SBA_Aviso entity)
		{
			this.SendPropertyChanging();
			entity.PLA_Zona = null;
		}
		
		private void attach_LOC_Perfil_Zonas(LOC_Perfil_Zona entity)
		{
			this.SendPropertyChanging();
			entity.PLA_Zona = this;
		}
		
		private void detach_LOC_Perfil_Zonas(LOC_Perfil_Zona entity)
		{
			this.SendPropertyChanging();
			entity.PLA_Zona = null;
		}
		
		/// <summary>
		/// Runs when a resource is added to REC_Recursos. EliminarDeBD's resource loop goes the
		/// other way, clearing recurso.PLA_Zona.
		/// </summary>
		private void attach_REC_Recursos(REC_Recurso entity)
		{
			this.SendPropertyChanging();
			entity.PLA_Zona = this;
		}
		
		private void detach_REC_Recursos(REC_Recurso entity)
		{
			this.SendPropertyChanging();
			entity.PLA_Zona = null;
		}
		
		/// <summary>
		/// Makes this zone the added child's parent. Through the IDPadrePLA_Zona setter, this also
		/// sets the child's IDPadre to this ID.
		/// </summary>
		private void attach_PLA_Zona_PLA_Zonas(PLA_Zona entity)
		{
			this.SendPropertyChanging();
			entity.IDPadrePLA_Zona = this;
		}
		
		/// <summary>
		/// Clears the removed child's parent, leaving its IDPadre null. EliminarDeBD reaches this
		/// path for each child it detaches.
		/// </summary>
		private void detach_PLA_Zona_PLA_Zonas(PLA_Zona entity)
		{
			this.SendPropertyChanging();
			entity.IDPadrePLA_Zona = null;
		}
	}
}

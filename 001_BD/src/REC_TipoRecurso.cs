/*
 * Maps a resource-type table to an entity class for LINQ to SQL, holding its columns, the rows
 * related through its key, and a few derived views. Each column setter ignores an equal value and
 * otherwise runs a partial hook, raises PropertyChanging, stores the field, raises PropertyChanged
 * and runs a second hook. The association setters and the attach and detach callbacks keep both
 * ends of each relation pointing at each other. TipoSistema maps the key onto a fixed list of
 * system kinds, the Lista properties walk the parent-link rows to find parent and child types, and
 * EliminarDeBD queues the row for deletion once its checks pass, with the DataContext doing the
 * writes on submit.
 */
using System;
using System.Linq;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Reflection;
using System.Linq.Expressions;
using System.ComponentModel;
namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.REC_TipoRecurso")]
	public partial class REC_TipoRecurso : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so handlers of that event cannot tell which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing fields for the mapped columns; LINQ to SQL fills them through the Storage names
		/// in the column attributes, so loading a row sets them without running the setters or
		/// raising events.
		/// </summary>
		private int _ID;
		
		private string _Nombre;
		
		private string _Descripcion;
		
		private bool _AsignableATrabajador;
		
		private bool _AsignableACliente;
		
		private bool _Gestionable;
		
		private bool _SoloLectura;
		
		private string _ClaseXML;
		
		private int _IDImagen;
		
		private bool _Instalable;
		
		private bool _AsignableAContacto;
		
		private bool _AsignableAVehiculo;
		
		private bool _AsignableAContrata;
		
		private bool _LectorHuella;
		
		private string _Referencia;
		
		private bool _TagLocalizacion;
		
		private bool _DispositivoIP;
		
		/// <summary>
		/// Nullable to match the Int column that allows NULL; the other int and bool fields map NOT
		/// NULL columns and start at 0 or false on a new object.
		/// </summary>
		private System.Nullable<int> _VersionTipoRecurso;
		
		/// <summary>
		/// EntityRef fields hold the single row on the other end of a relation, and EntitySet
		/// fields hold the rows on the many side; both are read through the public association
		/// properties below.
		/// </summary>
		private EntityRef<ACC_TipoRecursoLector> _ACC_TipoRecursoLector;
		
		private EntitySet<REC_Recurso> _REC_Recursos;
		
		private EntitySet<REC_ReglaNotificacion> _REC_ReglaNotificacions;
		
		private EntitySet<REC_TipoRecurso_TipoRecursoPadre> _REC_TipoRecurso_TipoRecursoPadres;
		
		private EntitySet<REC_TipoRecurso_TipoZona> _REC_TipoRecurso_TipoZonas;
		
		private EntityRef<REC_TipoRecursoPadre> _REC_TipoRecursoPadre;
		
		private EntitySet<SAT_ReglaAlarma> _SAT_ReglaAlarmas;
		
		private EntitySet<SAT_ReglaCicloVidaAlarma> _SAT_ReglaCicloVidaAlarmas;
		
		private EntityRef<SAT_TipoRecursoNombreAlarma> _SAT_TipoRecursoNombreAlarma;
		
		private EntityRef<PAC_Imagen> _PAC_Imagen;
		
		/// <summary>
		/// Known system kinds, keyed by the row's ID value; TipoSistema converts an ID to one of
		/// these only when it matches a listed value exactly.
		/// </summary>
		public enum EnumTipoSistema
		{
			DECT = -1,
			TarjetaRFID = -2,
			UCR = -3,
			TAGErrantes = -4,
			Terminal = -5,
			Tirador = -6,
			Pulsador = -7,
			TiradorInalambrico = -8,
			PulsadorInalambrico = -9,
			Lector_SPEC = -10,
			Lector_RFID_Fenbenia = -11,
			Dispositivo_Cableado_Generico = -12,
			Dispositivo_Inalambrico_Generico = -13,
			Luz_Pasillo_NX0171 = -14,
			Lector_Kimaldi = -15,
			Sensor_Cama_NX0320 = -16,
			Lector_RFID_NX0125 = -17,
			Boton_Atencion = -18,
			Boton_Enclavamiento = -19,
			Controlador_NX0410 = -20,
			Lector_RFID_NX0120_PARA_NX0410 = -21,
			Lector_RFID_NX0125_PARA_NX0410 = -22,
			Lector_RFID_NX0126 = -23,
			Lector_RFID_NX0126_PARA_NX0410 = -24,
			Pulsador_Multifuncion = -25,
			Portero_NX0340 = -26,
			PC_Cliente = -27,
			NX0370 = -28,
			NX0010_PARA_NX0410 = -29,
			NX0340_PARA_NX0410 = -30,
			Tag_Localizador_Vehiculos = -31,
			Antena_UDL500 = -32,
			Teclado_Antivandalico = -33,
			Tirador_NX0062 = -34,
			NX0390 = -35,
			Lector_Virdi = -36,
			NX0340_Esclavo = -37,
			Automata_Tronic = -41,
			Display_Pasillo = -42,
			Terminal_MIMOV = -43,
			NX0015 = -44,
			TarjeteroXPass = -45,
			Luz_Pasillo_NX0173 = -46,
			Botonera_NX0392_4 = -47,
			Botonera_NX0393_5 = -48,
			NX0346 = -49,
			Terminal_Connectia = -50,
			Terminal_Ascom = -51,
			Pulsador_NX0099 = -52,
			Punto_Acceso = -53,
			ConsolaEnfermera_NX0720 = -55,
			Busca = -56,
			Tag_Control_Activos = -57,
			NX0419 = -58,
			Teclado = -59,
			Configuracion_Horaria = -60,
			TelefonoAtencion = -61,
			ConsolaEnfermera_NX0418 = -65,
			NX0390MA = -66,
			NX0381 = -67,
			DispositivoAndroid = -68,
			EtiquetaIncidencia_ControlRondas = -69,
			Etiqueta_ControlRondas = -70,
			NX9747 = -71,
			NewNX0397R = -72,
            NewNX0397G = -73,
            NewNX0397B = -74,
			Lavanderias_CodigoColor = -75,
			Lavanderias_TextoCamas = -76,
			DispositivoMovil = -77,
			TarjetaMiFare = -78,
			AccesoSMARTAir = -79,
			Etiqueta_ControlRondasNFC = -80,
			DispositivoNornerexMovil = -81,
			NX1301 = -82,
			NX0950 = -83,
			NX0970 = -84,
			NX0980 = -85,
            NX00881  = 26,
            NX00883 = 32,
            NX00884 = 34,
			NewNX0389 = -99,
			Tag_Localizador_Bienes_Roam_Alert  = -100,
			Tag_localizador_Residentes_Roam_Alert = -101,
			Tag_Localizador_Personal_Roam_Alert = -102,
			Receiver_Roam_Alert = -103,
			Door_Controller_Roam_Alert=-104,
			Wireless_Tag_Reader_Roam_Alert = -105,
			Tag_Localizador_Seguridad = -107,
			Controlador_De_Puerta_NX0360 = -108,
			Controlador_De_Puerta_NX0362 = -109,
			Antena_NX0361 = -110,
			Terminal_MEDIP = -200,
			Sirena = -201,
			TerminalIP = -500,
			NewNX0392  = -501,
			NewNX0173 = -502,
			NewNX0390 = -503,
			NewNX0171 = -504,
			NewNX0120 = -505,
			NewNX0125 = -506,
			NewNX0126 = -507,
			NewNX0030 = -508,
			NewNX0037 = -509,
			NewNX0034 = -510,
			NewNX0130 = -511,
			NewNX0320 = -513,
			NewNX0061 = -514,
			NewNX0081 = -515,
			TerminalIPConPantallaTactil = -516,
			LectorTarjetasDallavel = -600,
			Lector_ZKTeco = -601
            
		}
		
		/// <summary>
		/// Uses Enum.IsDefined on the raw ID, so only exact matches convert: ID -1 gives DECT, ID
		/// 26 gives NX00881, while ID -54 and an unsaved row's ID 0 are not listed and give null.
		/// </summary>
		public EnumTipoSistema? TipoSistema
        {
			get
            {
				if(Enum.IsDefined(typeof(EnumTipoSistema), ID))
                {
					return (EnumTipoSistema)ID;
				}else
                {
					return null;
				}
			}
		}
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Optional hooks that another part of this partial class may implement; where none does,
		/// the calls in the constructor and setters do nothing. Each Changing hook receives the new
		/// value before it is stored, and each Changed hook runs after PropertyChanged.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnNombreChanging(string value);
		partial void OnNombreChanged();
		partial void OnDescripcionChanging(string value);
		partial void OnDescripcionChanged();
		partial void OnAsignableATrabajadorChanging(bool value);
		partial void OnAsignableATrabajadorChanged();
		partial void OnAsignableAClienteChanging(bool value);
		partial void OnAsignableAClienteChanged();
		partial void OnGestionableChanging(bool value);
		partial void OnGestionableChanged();
		partial void OnSoloLecturaChanging(bool value);
		partial void OnSoloLecturaChanged();
		partial void OnClaseXMLChanging(string value);
		partial void OnClaseXMLChanged();
		partial void OnIDImagenChanging(int value);
		partial void OnIDImagenChanged();
		partial void OnInstalableChanging(bool value);
		partial void OnInstalableChanged();
		partial void OnAsignableAContactoChanging(bool value);
		partial void OnAsignableAContactoChanged();
		partial void OnAsignableAVehiculoChanging(bool value);
		partial void OnAsignableAVehiculoChanged();
		partial void OnAsignableAContrataChanging(bool value);
		partial void OnAsignableAContrataChanged();
		partial void OnLectorHuellaChanging(bool value);
		partial void OnLectorHuellaChanged();
		partial void OnReferenciaChanging(string value);
		partial void OnReferenciaChanged();
		partial void OnTagLocalizacionChanging(bool value);
		partial void OnTagLocalizacionChanged();
		partial void OnDispositivoIPChanging(bool value);
		partial void OnDispositivoIPChanged();
		partial void OnVersionTipoRecursoChanging(System.Nullable<int> value);
		partial void OnVersionTipoRecursoChanged();
		#endregion
		
		/// <summary>
		/// Each EntitySet is built with attach and detach callbacks so adding a row to it or
		/// removing one also sets or clears that row's back-reference. The EntityRefs start empty,
		/// neither loaded nor assigned, and OnCreated runs last so a hook sees every collection
		/// already built.
		/// </summary>
		public REC_TipoRecurso()
		{
			this._ACC_TipoRecursoLector = default(EntityRef<ACC_TipoRecursoLector>);
			this._REC_Recursos = new EntitySet<REC_Recurso>(new Action<REC_Recurso>(this.attach_REC_Recursos), new Action<REC_Recurso>(this.detach_REC_Recursos));
			this._REC_ReglaNotificacions = new EntitySet<REC_ReglaNotificacion>(new Action<REC_ReglaNotificacion>(this.attach_REC_ReglaNotificacions), new Action<REC_ReglaNotificacion>(this.detach_REC_ReglaNotificacions));
			this._REC_TipoRecurso_TipoRecursoPadres = new EntitySet<REC_TipoRecurso_TipoRecursoPadre>(new Action<REC_TipoRecurso_TipoRecursoPadre>(this.attach_REC_TipoRecurso_TipoRecursoPadres), new Action<REC_TipoRecurso_TipoRecursoPadre>(this.detach_REC_TipoRecurso_TipoRecursoPadres));
			this._REC_TipoRecurso_TipoZonas = new EntitySet<REC_TipoRecurso_TipoZona>(new Action<REC_TipoRecurso_TipoZona>(this.attach_REC_TipoRecurso_TipoZonas), new Action<REC_TipoRecurso_TipoZona>(this.detach_REC_TipoRecurso_TipoZonas));
			this._REC_TipoRecursoPadre = default(EntityRef<REC_TipoRecursoPadre>);
			this._SAT_ReglaAlarmas = new EntitySet<SAT_ReglaAlarma>(new Action<SAT_ReglaAlarma>(this.attach_SAT_ReglaAlarmas), new Action<SAT_ReglaAlarma>(this.detach_SAT_ReglaAlarmas));
			this._SAT_ReglaCicloVidaAlarmas = new EntitySet<SAT_ReglaCicloVidaAlarma>(new Action<SAT_ReglaCicloVidaAlarma>(this.attach_SAT_ReglaCicloVidaAlarmas), new Action<SAT_ReglaCicloVidaAlarma>(this.detach_SAT_ReglaCicloVidaAlarmas));
			this._SAT_TipoRecursoNombreAlarma = default(EntityRef<SAT_TipoRecursoNombreAlarma>);
			this._PAC_Imagen = default(EntityRef<PAC_Imagen>);
			OnCreated();
		}

		/// <summary>
		/// Throws before anything is queued if resources of this type exist, then deletes the
		/// linked image through its own EliminarDeBD, then marks this row for deletion. Nothing
		/// reaches the database until SubmitChanges is called on DC, and only REC_Recursos blocks
		/// the deletion here.
		/// </summary>
		public void EliminarDeBD(BDDataContext DC)
        {
			// Reading Count may make the DataContext load the set; the exception message comes
			// from the project's resource strings.
			if(this.REC_Recursos.Count > 0)
				throw new Exception(BD.Properties.Resources.BD_ExistenRecursosDeEsteTipoEnElSistema);
			if(this.PAC_Imagen != null)
				this.PAC_Imagen.EliminarDeBD(DC);
			DC.REC_TipoRecursos.DeleteOnSubmit(this);
		}
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the database assigns the key and LINQ to SQL
		/// reads it back after the insert, so a new object keeps ID 0 until it is submitted.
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
				// Assigning the value the field already holds raises no events and does not mark
				// the entity as changed; every column setter follows this rule.
				if ((this._ID != value))
				{
					// The order is the same in every column setter: hook, PropertyChanging so
					// change tracking sees the entity before it changes, store, PropertyChanged
					// with the column name, then the closing hook.
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		/// <summary>
		/// The column is NOT NULL and CanBeNull is false, but the setter itself accepts null; the
		/// column is NVarChar(100).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string Nombre
		{
			get
			{
				return this._Nombre;
			}
			set
			{
				// String != compares by value, so a change only in letter case still counts as a
				// change and raises both events.
				if ((this._Nombre != value))
				{
					this.OnNombreChanging(value);
					this.SendPropertyChanging();
					this._Nombre = value;
					this.SendPropertyChanged("Nombre");
					this.OnNombreChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this Text column out of the optimistic concurrency check, so a
		/// concurrent edit to the description alone will not cause a conflict on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descripcion", DbType="Text", UpdateCheck=UpdateCheck.Never)]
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
					this.OnDescripcionChanging(value);
					this.SendPropertyChanging();
					this._Descripcion = value;
					this.SendPropertyChanged("Descripcion");
					this.OnDescripcionChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL columns like this one map straight to bool and start as false on a new
		/// object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AsignableATrabajador", DbType="Bit NOT NULL")]
		public bool AsignableATrabajador
		{
			get
			{
				return this._AsignableATrabajador;
			}
			set
			{
				if ((this._AsignableATrabajador != value))
				{
					this.OnAsignableATrabajadorChanging(value);
					this.SendPropertyChanging();
					this._AsignableATrabajador = value;
					this.SendPropertyChanged("AsignableATrabajador");
					this.OnAsignableATrabajadorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AsignableACliente", DbType="Bit NOT NULL")]
		public bool AsignableACliente
		{
			get
			{
				return this._AsignableACliente;
			}
			set
			{
				if ((this._AsignableACliente != value))
				{
					this.OnAsignableAClienteChanging(value);
					this.SendPropertyChanging();
					this._AsignableACliente = value;
					this.SendPropertyChanged("AsignableACliente");
					this.OnAsignableAClienteChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gestionable", DbType="Bit NOT NULL")]
		public bool Gestionable
		{
			get
			{
				return this._Gestionable;
			}
			set
			{
				if ((this._Gestionable != value))
				{
					this.OnGestionableChanging(value);
					this.SendPropertyChanging();
					this._Gestionable = value;
					this.SendPropertyChanged("Gestionable");
					this.OnGestionableChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoloLectura", DbType="Bit NOT NULL")]
		public bool SoloLectura
		{
			get
			{
				return this._SoloLectura;
			}
			set
			{
				if ((this._SoloLectura != value))
				{
					this.OnSoloLecturaChanging(value);
					this.SendPropertyChanging();
					this._SoloLectura = value;
					this.SendPropertyChanged("SoloLectura");
					this.OnSoloLecturaChanged();
				}
			}
		}
		/// <summary>
		/// Follows each of this type's link rows to its REC_TipoRecursoPadre record and on to that
		/// record's type, then removes duplicates; links leading to types A, A and B give [A, B].
		/// Any exception on the way, such as a link whose record is null, yields an empty list, so
		/// callers cannot tell a failure from having no parents.
		/// </summary>
		public System.Collections.Generic.List<REC_TipoRecurso> ListaTiposRecursoPadre
		{
			get{
				try
				{
					// Distinct compares the types with their default equality, so the same loaded
					// entity reached through several links appears once.
					return this.REC_TipoRecurso_TipoRecursoPadres.Select(x=> x.REC_TipoRecursoPadre.REC_TipoRecurso).Distinct().ToList();
				}catch(Exception Ex)
				{
					return new System.Collections.Generic.List<REC_TipoRecurso>();
				}
			}
		}
		/// <summary>
		/// Reads the link rows held by this type's own REC_TipoRecursoPadre record and returns the
		/// type of each, without duplicates. A type with no such record gets an empty list; unlike
		/// the parent list, this one has no try block, so exceptions reach the caller.
		/// </summary>
		public System.Collections.Generic.List<REC_TipoRecurso> ListaTiposRecursoHijo
		{
			get{
				if(this.REC_TipoRecursoPadre == null)
					return new System.Collections.Generic.List<REC_TipoRecurso>();
				return this.REC_TipoRecursoPadre.REC_TipoRecurso_TipoRecursoPadres.Select(x => x.REC_TipoRecurso).Distinct().ToList();
			}
		}
		/// <summary>
		/// Builds the whole parent list on every call and is true when it holds at least one type;
		/// because that list swallows errors, a failure here reads as false.
		/// </summary>
		public bool AsignableARecurso
		{
			get{
				return this.ListaTiposRecursoPadre.Count > 0;
			}
		}
		/// <summary>
		/// True as soon as a REC_TipoRecursoPadre record exists, even when no child type is linked
		/// to it yet, so it can be true while ListaTiposRecursoHijo is empty.
		/// </summary>
		public bool PermiteRecursosHijos
		{
			get{
				return this.REC_TipoRecursoPadre != null;
			}
		}
		/// <summary>
		/// Optional text of at most 50 characters; null is allowed in the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClaseXML", DbType="NVarChar(50)")]
		public string ClaseXML
		{
			get
			{
				return this._ClaseXML;
			}
			set
			{
				if ((this._ClaseXML != value))
				{
					this.OnClaseXMLChanging(value);
					this.SendPropertyChanging();
					this._ClaseXML = value;
					this.SendPropertyChanged("ClaseXML");
					this.OnClaseXMLChanged();
				}
			}
		}
		
		/// <summary>
		/// Foreign key to the image row's ID; ThisKey on the PAC_Imagen association names this
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDImagen", DbType="Int NOT NULL")]
		public int IDImagen
		{
			get
			{
				return this._IDImagen;
			}
			set
			{
				if ((this._IDImagen != value))
				{
					// Once the PAC_Imagen reference has been loaded or assigned, changing the raw
					// key throws so key and reference cannot disagree; to change the image, assign
					// PAC_Imagen instead.
					if (this._PAC_Imagen.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDImagenChanging(value);
					this.SendPropertyChanging();
					this._IDImagen = value;
					this.SendPropertyChanged("IDImagen");
					this.OnIDImagenChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Instalable", DbType="Bit NOT NULL")]
		public bool Instalable
		{
			get
			{
				return this._Instalable;
			}
			set
			{
				if ((this._Instalable != value))
				{
					this.OnInstalableChanging(value);
					this.SendPropertyChanging();
					this._Instalable = value;
					this.SendPropertyChanged("Instalable");
					this.OnInstalableChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AsignableAContacto", DbType="Bit NOT NULL")]
		public bool AsignableAContacto
		{
			get
			{
				return this._AsignableAContacto;
			}
			set
			{
				if ((this._AsignableAContacto != value))
				{
					this.OnAsignableAContactoChanging(value);
					this.SendPropertyChanging();
					this._AsignableAContacto = value;
					this.SendPropertyChanged("AsignableAContacto");
					this.OnAsignableAContactoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AsignableAVehiculo", DbType="Bit NOT NULL")]
		public bool AsignableAVehiculo
		{
			get
			{
				return this._AsignableAVehiculo;
			}
			set
			{
				if ((this._AsignableAVehiculo != value))
				{
					this.OnAsignableAVehiculoChanging(value);
					this.SendPropertyChanging();
					this._AsignableAVehiculo = value;
					this.SendPropertyChanged("AsignableAVehiculo");
					this.OnAsignableAVehiculoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AsignableAContrata", DbType="Bit NOT NULL")]
		public bool AsignableAContrata
		{
			get
			{
				return this._AsignableAContrata;
			}
			set
			{
				if ((this._AsignableAContrata != value))
				{
					this.OnAsignableAContrataChanging(value);
					this.SendPropertyChanging();
					this._AsignableAContrata = value;
					this.SendPropertyChanged("AsignableAContrata");
					this.OnAsignableAContrataChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LectorHuella", DbType="Bit NOT NULL")]
		public bool LectorHuella
		{
			get
			{
				return this._LectorHuella;
			}
			set
			{
				if ((this._LectorHuella != value))
				{
					this.OnLectorHuellaChanging(value);
					this.SendPropertyChanging();
					this._LectorHuella = value;
					this.SendPropertyChanged("LectorHuella");
					this.OnLectorHuellaChanged();
				}
			}
		}
		
		/// <summary>
		/// Like Nombre, NOT NULL with at most 100 characters, and the setter does not itself reject
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Referencia", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string Referencia
		{
			get
			{
				return this._Referencia;
			}
			set
			{
				if ((this._Referencia != value))
				{
					this.OnReferenciaChanging(value);
					this.SendPropertyChanging();
					this._Referencia = value;
					this.SendPropertyChanged("Referencia");
					this.OnReferenciaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TagLocalizacion", DbType="Bit NOT NULL")]
		public bool TagLocalizacion
		{
			get
			{
				return this._TagLocalizacion;
			}
			set
			{
				if ((this._TagLocalizacion != value))
				{
					this.OnTagLocalizacionChanging(value);
					this.SendPropertyChanging();
					this._TagLocalizacion = value;
					this.SendPropertyChanged("TagLocalizacion");
					this.OnTagLocalizacionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DispositivoIP", DbType="Bit NOT NULL")]
		public bool DispositivoIP
		{
			get
			{
				return this._DispositivoIP;
			}
			set
			{
				if ((this._DispositivoIP != value))
				{
					this.OnDispositivoIPChanging(value);
					this.SendPropertyChanging();
					this._DispositivoIP = value;
					this.SendPropertyChanged("DispositivoIP");
					this.OnDispositivoIPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VersionTipoRecurso", DbType="Int")]
		public System.Nullable<int> VersionTipoRecurso
		{
			get
			{
				return this._VersionTipoRecurso;
			}
			set
			{
				// The lifted != on nullable ints treats null and 3 as different and two nulls as
				// equal, so clearing an already null version raises no events.
				if ((this._VersionTipoRecurso != value))
				{
					this.OnVersionTipoRecursoChanging(value);
					this.SendPropertyChanging();
					this._VersionTipoRecurso = value;
					this.SendPropertyChanged("VersionTipoRecurso");
					this.OnVersionTipoRecursoChanged();
				}
			}
		}
		
		/// <summary>
		/// One-to-one relation whose key sits on the other table: that table's IDTipoRecurso
		/// matches this ID, and IsForeignKey is false because this row holds no key for it.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_TipoRecurso_ACC_TipoRecursoLector", Storage="_ACC_TipoRecursoLector", ThisKey="ID", OtherKey="IDTipoRecurso", IsUnique=true, IsForeignKey=false)]
		public ACC_TipoRecursoLector ACC_TipoRecursoLector
		{
			get
			{
				return this._ACC_TipoRecursoLector.Entity;
			}
			set
			{
				ACC_TipoRecursoLector previousValue = this._ACC_TipoRecursoLector.Entity;
				// The HasLoadedOrAssignedValue test lets the first assignment through even when it
				// equals the current value, such as null, which marks the reference as assigned so
				// the DataContext will not load it afterwards.
				if (((previousValue != value) 
							|| (this._ACC_TipoRecursoLector.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old row is detached first by clearing this side and then its
					// back-reference, and only then is the new row stored and pointed back to this
					// type.
					if ((previousValue != null))
					{
						this._ACC_TipoRecursoLector.Entity = null;
						previousValue.REC_TipoRecurso = null;
					}
					this._ACC_TipoRecursoLector.Entity = value;
					if ((value != null))
					{
						value.REC_TipoRecurso = this;
					}
					this.SendPropertyChanged("ACC_TipoRecursoLector");
				}
			}
		}
		
		/// <summary>
		/// One-to-many relation: each REC_Recurso whose IDTipoRecurso equals this ID belongs to the
		/// set; EliminarDeBD refuses to delete while it is not empty.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_TipoRecurso_REC_Recurso", Storage="_REC_Recursos", ThisKey="ID", OtherKey="IDTipoRecurso")]
		public EntitySet<REC_Recurso> REC_Recursos
		{
			get
			{
				return this._REC_Recursos;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set object, so
				// the attach and detach callbacks run for the rows added and removed.
				this._REC_Recursos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_TipoRecurso_REC_ReglaNotificacion", Storage="_REC_ReglaNotificacions", ThisKey="ID", OtherKey="IDTipoRecurso")]
		public EntitySet<REC_ReglaNotificacion> REC_ReglaNotificacions
		{
			get
			{
				return this._REC_ReglaNotificacions;
			}
			set
			{
				this._REC_ReglaNotificacions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_TipoRecurso_REC_TipoRecurso_TipoRecursoPadre", Storage="_REC_TipoRecurso_TipoRecursoPadres", ThisKey="ID", OtherKey="IDTipoRecurso")]
		public EntitySet<REC_TipoRecurso_TipoRecursoPadre> REC_TipoRecurso_TipoRecursoPadres
		{
			get
			{
				return this._REC_TipoRecurso_TipoRecursoPadres;
			}
			set
			{
				this._REC_TipoRecurso_TipoRecursoPadres.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_TipoRecurso_REC_TipoRecurso_TipoZona", Storage="_REC_TipoRecurso_TipoZonas", ThisKey="ID", OtherKey="IDTipoRecurso")]
		public EntitySet<REC_TipoRecurso_TipoZona> REC_TipoRecurso_TipoZonas
		{
			get
			{
				return this._REC_TipoRecurso_TipoZonas;
			}
			set
			{
				this._REC_TipoRecurso_TipoZonas.Assign(value);
			}
		}
		
		/// <summary>
		/// The single record, keyed by IDTipoRecurso, that marks this type as able to have child
		/// types; PermiteRecursosHijos and ListaTiposRecursoHijo read it, and its setter keeps both
		/// ends linked the same way as ACC_TipoRecursoLector.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_TipoRecurso_REC_TipoRecursoPadre", Storage="_REC_TipoRecursoPadre", ThisKey="ID", OtherKey="IDTipoRecurso", IsUnique=true, IsForeignKey=false)]
		public REC_TipoRecursoPadre REC_TipoRecursoPadre
		{
			get
			{
				return this._REC_TipoRecursoPadre.Entity;
			}
			set
			{
				REC_TipoRecursoPadre previousValue = this._REC_TipoRecursoPadre.Entity;
				if (((previousValue != value) 
							|| (this._REC_TipoRecursoPadre.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._REC_TipoRecursoPadre.Entity = null;
						previousValue.REC_TipoRecurso = null;
					}
					this._REC_TipoRecursoPadre.Entity = value;
					if ((value != null))
					{
						value.REC_TipoRecurso = this;
					}
					this.SendPropertyChanged("REC_TipoRecursoPadre");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_TipoRecurso_SAT_ReglaAlarma", Storage="_SAT_ReglaAlarmas", ThisKey="ID", OtherKey="IDTipoRecurso")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_TipoRecurso_SAT_ReglaCicloVidaAlarma", Storage="_SAT_ReglaCicloVidaAlarmas", ThisKey="ID", OtherKey="IDTipoRecurso")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_TipoRecurso_SAT_TipoRecursoNombreAlarma", Storage="_SAT_TipoRecursoNombreAlarma", ThisKey="ID", OtherKey="IDTipoRecurso", IsUnique=true, IsForeignKey=false)]
		public SAT_TipoRecursoNombreAlarma SAT_TipoRecursoNombreAlarma
		{
			get
			{
				return this._SAT_TipoRecursoNombreAlarma.Entity;
			}
			set
			{
				SAT_TipoRecursoNombreAlarma previousValue = this._SAT_TipoRecursoNombreAlarma.Entity;
				if (((previousValue != value) 
							|| (this._SAT_TipoRecursoNombreAlarma.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SAT_TipoRecursoNombreAlarma.Entity = null;
						previousValue.REC_TipoRecurso = null;
					}
					this._SAT_TipoRecursoNombreAlarma.Entity = value;
					if ((value != null))
					{
						value.REC_TipoRecurso = this;
					}
					this.SendPropertyChanged("SAT_TipoRecursoNombreAlarma");
				}
			}
		}
		
		/// <summary>
		/// The only association here where this row holds the key: IDImagen points at the image's
		/// ID, so the setter also keeps that column in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Imagen_REC_TipoRecurso", Storage="_PAC_Imagen", ThisKey="IDImagen", OtherKey="ID", IsForeignKey=true)]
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
						// Removes this type from the old image's collection so that image no
						// longer lists it.
						previousValue.REC_TipoRecursos.Remove(this);
					}
					this._PAC_Imagen.Entity = value;
					if ((value != null))
					{
						value.REC_TipoRecursos.Add(this);
						// Writes the field directly, bypassing the IDImagen setter that would now
						// throw because the reference is assigned; an image with ID 12 gives
						// IDImagen 12, and null gives 0, with only PAC_Imagen announced in
						// PropertyChanged.
						this._IDImagen = value.ID;
					}
					else
					{
						this._IDImagen = default(int);
					}
					this.SendPropertyChanged("PAC_Imagen");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// LINQ to SQL change tracking listens for this event to learn that the entity is about to
		/// change, so every field write and relation change calls this first.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike PropertyChanging, each call allocates new arguments carrying the property name,
		/// so binding code can tell which property changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the EntitySet when a row is added to REC_Recursos; raises PropertyChanging on
		/// this type and points the row back to it. The other attach callbacks below work the same
		/// way for their sets.
		/// </summary>
		private void attach_REC_Recursos(REC_Recurso entity)
		{
			this.SendPropertyChanging();
			entity.REC_TipoRecurso = this;
		}
		
		/// <summary>
		/// Called when a row leaves the set; clearing its back-reference detaches it from this type
		/// rather than deleting it. The other detach callbacks do the same for their sets.
		/// </summary>
		private void detach_REC_Recursos(REC_Recurso entity)
		{
			this.SendPropertyChanging();
			entity.REC_TipoRecurso = null;
		}
		
		private void attach_REC_ReglaNotificacions(REC_ReglaNotificacion entity)
		{
			this.SendPropertyChanging();
			entity.REC_TipoRecurso = this;
		}
		
		private void detach_REC_ReglaNotificacions(REC_ReglaNotificacion entity)
		{
			this.SendPropertyChanging();
			entity.REC_TipoRecurso = null;
		}
		
		private void attach_REC_TipoRecurso_TipoRecursoPadres(REC_TipoRecurso_TipoRecursoPadre entity)
		{
			this.SendPropertyChanging();
			entity.REC_TipoRecurso = this;
		}
		
		private void detach_REC_TipoRecurso_TipoRecursoPadres(REC_TipoRecurso_TipoRecursoPadre entity)
		{
			this.SendPropertyChanging();
			entity.REC_TipoRecurso = null;
		}
		
		private void attach_REC_TipoRecurso_TipoZonas(REC_TipoRecurso_TipoZona entity)
		{
			this.SendPropertyChanging();
			entity.REC_TipoRecurso = this;
		}
		
		private void detach_REC_TipoRecurso_TipoZonas(REC_TipoRecurso_TipoZona entity)
		{
			this.SendPropertyChanging();
			entity.REC_TipoRecurso = null;
		}
		
		private void attach_SAT_ReglaAlarmas(SAT_ReglaAlarma entity)
		{
			this.SendPropertyChanging();
			entity.REC_TipoRecurso = this;
		}
		
		private void detach_SAT_ReglaAlarmas(SAT_ReglaAlarma entity)
		{
			this.SendPropertyChanging();
			entity.REC_TipoRecurso = null;
		}
		
		private void attach_SAT_ReglaCicloVidaAlarmas(SAT_ReglaCicloVidaAlarma entity)
		{
			this.SendPropertyChanging();
			entity.REC_TipoRecurso = this;
		}
		
		private void detach_SAT_ReglaCicloVidaAlarmas(SAT_ReglaCicloVidaAlarma entity)
		{
			this.SendPropertyChanging();
			entity.REC_TipoRecurso = null;
		}
	}
}

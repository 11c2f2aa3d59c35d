/*
 * Maps dbo.VREC_Recurso_UDL50 for LINQ to SQL. It carries a resource's identity, optional parent,
 * serial number, descriptive text, type and state, optional person, zone and vehicle links, XML
 * configuration, and notes. No property is marked as primary key, so a DataContext can query it
 * but rejects changes through SubmitChanges. LINQ to SQL fills each private field named by Storage
 * directly when materializing a row.
 */
namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VREC_Recurso_UDL50")]
	public class VREC_Recurso_UDL50
	{
		
		private int _ID;
		
		private System.Nullable<int> _IDRecursoPadre;
		
		private string _NSerie;
		
		private string _Descripcion;
		
		private int _IDTipoRecurso;
		
		private System.Nullable<int> _IDPersona;
		
		private int _IDTipoEstadoRecurso;
		
		private System.Nullable<int> _IDZona;
		
		private System.Xml.Linq.XElement _Configuracion;
		
		private string _Observaciones;
		
		private string _Nombre;
		
		private System.Nullable<int> _IDVehiculo;
		
		/// <summary>
		/// The constructor sets nothing, so the ints start at 0 and the nullable, string and
		/// XElement fields start at null.
		/// </summary>
		public VREC_Recurso_UDL50()
		{
		}
		
		/// <summary>
		/// IDENTITY appears only in the DbType text; IsDbGenerated is not set on this attribute.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL IDENTITY")]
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
					this._ID = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable, so a row without a parent resource yields null. Setting null over 12 assigns,
		/// and setting null over null skips the write.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDRecursoPadre", DbType="Int")]
		public System.Nullable<int> IDRecursoPadre
		{
			get
			{
				return this._IDRecursoPadre;
			}
			set
			{
				if ((this._IDRecursoPadre != value))
				{
					this._IDRecursoPadre = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false tells LINQ to SQL that the column holds no NULLs, but this setter still
		/// accepts null. The 50-character width is likewise not checked here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NSerie", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NSerie
		{
			get
			{
				return this._NSerie;
			}
			set
			{
				if ((this._NSerie != value))
				{
					this._NSerie = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descripcion", DbType="NVarChar(255)")]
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
					this._Descripcion = value;
				}
			}
		}
		
		/// <summary>
		/// Non-nullable type ID, so it is 0 on a hand-built instance until set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoRecurso", DbType="Int NOT NULL")]
		public int IDTipoRecurso
		{
			get
			{
				return this._IDTipoRecurso;
			}
			set
			{
				if ((this._IDTipoRecurso != value))
				{
					this._IDTipoRecurso = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable, so null stands for no linked person.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPersona", DbType="Int")]
		public System.Nullable<int> IDPersona
		{
			get
			{
				return this._IDPersona;
			}
			set
			{
				if ((this._IDPersona != value))
				{
					this._IDPersona = value;
				}
			}
		}
		
		/// <summary>
		/// An Int NOT NULL state ID, so every loaded row carries a value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoEstadoRecurso", DbType="Int NOT NULL")]
		public int IDTipoEstadoRecurso
		{
			get
			{
				return this._IDTipoEstadoRecurso;
			}
			set
			{
				if ((this._IDTipoEstadoRecurso != value))
				{
					this._IDTipoEstadoRecurso = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable here, unlike the Int NOT NULL IDZona in VREC_RecursoPlaza.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDZona", DbType="Int")]
		public System.Nullable<int> IDZona
		{
			get
			{
				return this._IDZona;
			}
			set
			{
				if ((this._IDZona != value))
				{
					this._IDZona = value;
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this Xml column out of concurrency comparisons. XElement does
		/// not overload !=, so the setter compares references: a new element with identical content
		/// still replaces the field.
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
					this._Configuracion = value;
				}
			}
		}
		
		/// <summary>
		/// NText with UpdateCheck.Never, so this text is never compared in an update's WHERE
		/// clause.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Observaciones", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string Observaciones
		{
			get
			{
				return this._Observaciones;
			}
			set
			{
				if ((this._Observaciones != value))
				{
					this._Observaciones = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NVarChar(255)")]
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
					this._Nombre = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable, so null means the row has no vehicle link.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDVehiculo", DbType="Int")]
		public System.Nullable<int> IDVehiculo
		{
			get
			{
				return this._IDVehiculo;
			}
			set
			{
				if ((this._IDVehiculo != value))
				{
					this._IDVehiculo = value;
				}
			}
		}
	}
}

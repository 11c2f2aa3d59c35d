/*
 * Maps one row of dbo.DOC_Documento for LINQ to SQL and keeps its four foreign keys in step with
 * the related image, module and two person entities. Each key column has a matching association
 * property. Setting the association updates both the key field and the parent's back-collection,
 * while changing the raw key is refused once that association has been loaded or assigned. Every
 * setter raises PropertyChanging before a real change and PropertyChanged after it, so a data
 * context can track edits. EliminarDeBD only queues deletions on the given context; nothing
 * reaches the database until that context submits.
 */
using System;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.ComponentModel;


namespace BD
{
	[Table(Name = "dbo.DOC_Documento")]
	public class DOC_Documento : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared by every change notification; the property name is empty because
		/// SendPropertyChanging does not say which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;
		private string _Nombre;
		private string _Descripcion;
		private DateTime _FechaSubida;
		private int? _IDImagen;
		private int _IDPersonaAsociada;
		private int? _IDPersonaResponsable;
		private int _IDModulo;
		/// <summary>
		/// These EntityRef fields hold the related entities. While one has a loaded or assigned
		/// value, its matching ID field can only change through the association property.
		/// </summary>
		private EntityRef<PAC_Imagen> _PAC_Imagen;
		private EntityRef<PAC_Persona> _PAC_Persona;
		private EntityRef<PAC_Persona> _IDPersonaResponsablePAC_Persona;
		private EntityRef<PGT_Modulo> _PGT_Modulo;

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Queues this document for deletion on DC, together with its image. It first unlinks the
		/// document from its persons and module, so their in-memory collections no longer list it.
		/// </summary>
		public void EliminarDeBD( BDDataContext DC)
		{
			if(PAC_Imagen != null)
			{
				DC.PAC_Imagens.DeleteOnSubmit(PAC_Imagen);
				PAC_Imagen = null;
			}

			// Clearing each association runs its setter. The setter removes this document from the
			// parent's collection and resets the key: IDPersonaAsociada and IDModulo become 0, and
			// IDPersonaResponsable becomes null.
			PAC_Persona = null;

			PGT_Modulo = null;

			IDPersonaResponsablePAC_Persona = null;
			// ID is generated by the database, so 0 means the document was never saved.
			// DeleteOnSubmit needs an entity the context tracks, so the document is first
			// registered as a pending insert; deleting it then withdraws that insert instead of
			// issuing a DELETE.
			if(ID == 0)
			{
				DC.DOC_Documentos.InsertOnSubmit(this);
			}
			DC.DOC_Documentos.DeleteOnSubmit(this);
		}

		public DOC_Documento()
		{
			_PAC_Imagen = default(EntityRef<PAC_Imagen>);
			_PAC_Persona = default(EntityRef<PAC_Persona>);
			_IDPersonaResponsablePAC_Persona = default(EntityRef<PAC_Persona>);
			_PGT_Modulo = default(EntityRef<PGT_Modulo>);
		}

		[Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
		public int ID
		{
			get { return _ID; }
			set
			{
				if(_ID != value)
				{
					SendPropertyChanging();
					_ID = value;
					SendPropertyChanged("ID");
				}
			}
		}

		[Column(Storage = "_Nombre", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
		public string Nombre
		{
			get { return _Nombre; }
			set
			{
				if(_Nombre != value)
				{
					SendPropertyChanging();
					_Nombre = value;
					SendPropertyChanged("Nombre");
				}
			}
		}

		[Column(Storage = "_Descripcion", DbType = "NVarChar(512)")]
		public string Descripcion
		{
			get { return _Descripcion; }
			set
			{
				if(_Descripcion != value)
				{
					SendPropertyChanging();
					_Descripcion = value;
					SendPropertyChanged("Descripcion");
				}
			}
		}

		[Column(Storage = "_FechaSubida", DbType = "DateTime NOT NULL")]
		public DateTime FechaSubida
		{
			get { return _FechaSubida; }
			set
			{
				if(_FechaSubida != value)
				{
					SendPropertyChanging();
					_FechaSubida = value;
					SendPropertyChanged("FechaSubida");
				}
			}
		}

		[Column(Storage = "_IDImagen", DbType = "Int")]
		public int? IDImagen
		{
			get { return _IDImagen; }
			set
			{
				// Only a real change goes on. The raw key may not change while the PAC_Imagen
				// reference is set, because the key and the reference would then disagree; assign
				// the PAC_Imagen property instead.
				if(_IDImagen != value)
				{
					if(_PAC_Imagen.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging();
					_IDImagen = value;
					SendPropertyChanged("IDImagen");
				}
			}
		}

		[Column(Storage = "_IDPersonaAsociada", DbType = "Int NOT NULL")]
		public int IDPersonaAsociada
		{
			get { return _IDPersonaAsociada; }
			set
			{
				if(_IDPersonaAsociada != value)
				{
					if(_PAC_Persona.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging();
					_IDPersonaAsociada = value;
					SendPropertyChanged("IDPersonaAsociada");
				}
			}
		}

		[Column(Storage = "_IDPersonaResponsable", DbType = "Int")]
		public int? IDPersonaResponsable
		{
			get { return _IDPersonaResponsable; }
			set
			{
				if(_IDPersonaResponsable != value)
				{
					if(_IDPersonaResponsablePAC_Persona.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging();
					_IDPersonaResponsable = value;
					SendPropertyChanged("IDPersonaResponsable");
				}
			}
		}

		[Column(Storage = "_IDModulo", DbType = "Int NOT NULL")]
		public int IDModulo
		{
			get { return _IDModulo; }
			set
			{
				if(_IDModulo != value)
				{
					if(_PGT_Modulo.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging();
					_IDModulo = value;
					SendPropertyChanged("IDModulo");
				}
			}
		}

		[Association(Name = "PAC_Imagen_DOC_Documento", Storage = "_PAC_Imagen", ThisKey = "IDImagen", OtherKey = "ID", IsForeignKey = true)]
		public PAC_Imagen PAC_Imagen
		{
			get { return _PAC_Imagen.Entity; }
			set
			{
				// Reading Entity may load the current image. The block also runs on the first
				// assignment even when the value equals the unloaded default, which marks the
				// reference as assigned.
				PAC_Imagen anterior = _PAC_Imagen.Entity;
				if(anterior != value || !_PAC_Imagen.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					// The old image loses this document from its collection before the new one
					// gains it, so both sides stay consistent. Assigning an image with ID 12
					// leaves IDImagen = 12; assigning null leaves IDImagen = null.
					if(anterior != null)
					{
						_PAC_Imagen.Entity = null;
						anterior.DOC_Documentos.Remove(this);
					}
					_PAC_Imagen.Entity = value;
					if(value != null)
					{
						value.DOC_Documentos.Add(this);
						_IDImagen = value.ID;
					}
					else
					{
						_IDImagen = null;
					}
					SendPropertyChanged("PAC_Imagen");
				}
			}
		}

		[Association(Name = "PAC_Persona_DOC_Documento", Storage = "_PAC_Persona", ThisKey = "IDPersonaAsociada", OtherKey = "ID", IsForeignKey = true, DeleteOnNull = true)]
		public PAC_Persona PAC_Persona
		{
			get { return _PAC_Persona.Entity; }
			set
			{
				PAC_Persona anterior = _PAC_Persona.Entity;
				if(anterior != value || !_PAC_Persona.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if(anterior != null)
					{
						_PAC_Persona.Entity = null;
						anterior.DOC_Documentos.Remove(this);
					}
					_PAC_Persona.Entity = value;
					if(value != null)
					{
						value.DOC_Documentos.Add(this);
						_IDPersonaAsociada = value.ID;
					}
					else
					{
						// IDPersonaAsociada is not nullable, so clearing the person leaves 0 here
						// rather than null.
						_IDPersonaAsociada = 0;
					}
					SendPropertyChanged("PAC_Persona");
				}
			}
		}

		[Association(Name = "PAC_Persona_DOC_Documento1", Storage = "_IDPersonaResponsablePAC_Persona", ThisKey = "IDPersonaResponsable", OtherKey = "ID", IsForeignKey = true)]
		public PAC_Persona IDPersonaResponsablePAC_Persona
		{
			get { return _IDPersonaResponsablePAC_Persona.Entity; }
			set
			{
				PAC_Persona anterior = _IDPersonaResponsablePAC_Persona.Entity;
				if(anterior != value || !_IDPersonaResponsablePAC_Persona.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if(anterior != null)
					{
						_IDPersonaResponsablePAC_Persona.Entity = null;
						// This second link to PAC_Persona uses the person's
						// DOC_Documento_PAC_Persona1s collection, which is separate from the
						// DOC_Documentos collection used by the PAC_Persona property.
						anterior.DOC_Documento_PAC_Persona1s.Remove(this);
					}
					_IDPersonaResponsablePAC_Persona.Entity = value;
					if(value != null)
					{
						value.DOC_Documento_PAC_Persona1s.Add(this);
						_IDPersonaResponsable = value.ID;
					}
					else
					{
						_IDPersonaResponsable = null;
					}
					SendPropertyChanged("IDPersonaResponsablePAC_Persona");
				}
			}
		}

		[Association(Name = "PGT_Modulo_DOC_Documento", Storage = "_PGT_Modulo", ThisKey = "IDModulo", OtherKey = "ID", IsForeignKey = true)]
		public PGT_Modulo PGT_Modulo
		{
			get { return _PGT_Modulo.Entity; }
			set
			{
				PGT_Modulo anterior = _PGT_Modulo.Entity;
				if(anterior != value || !_PGT_Modulo.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if(anterior != null)
					{
						_PGT_Modulo.Entity = null;
						anterior.DOC_Documentos.Remove(this);
					}
					_PGT_Modulo.Entity = value;
					if(value != null)
					{
						value.DOC_Documentos.Add(this);
						_IDModulo = value.ID;
					}
					else
					{
						_IDModulo = 0;
					}
					SendPropertyChanged("PGT_Modulo");
				}
			}
		}

		/// <summary>
		/// Called by every setter before it writes a field, so a listening data context can record
		/// the original values.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if(PropertyChanging != null)
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(string propertyName)
		{
			if(PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}

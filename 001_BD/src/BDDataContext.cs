/*
 * Extends a LINQ to SQL DataContext for a SQL Server database with connection setup, ad hoc query
 * helpers, typed table accessors and wrappers for database functions and procedures. Every
 * constructor runs OnCreated, which raises the command timeout. Only the parameterless one reads
 * the ConexionBD setting and also opens the connection, then sets day-month-year date parsing,
 * Monday as first weekday and uncommitted reads for the rest of the context's life.
 * EjecutarConsultaSQL runs raw SQL on that same connection into a DataTable, while the static
 * AsSQLConnection hands out a separate connection that the caller must close. LINQToDataTable,
 * helped by GetCollectionType, copies any object sequence into a DataTable by reflection, and
 * SolucionarConflictosBD and IsAttached work on the context's change tracking.
 */
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.IO;
using System.Collections;
using System.Reflection;
using System.Collections.Generic;
using System;
using System.Linq.Expressions;
using System.Drawing;
using BD;



namespace BD
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="PlataformaAsistencial_001")]
    [global::System.Data.Linq.Mapping.ProviderAttribute(typeof(global::System.Data.Linq.SqlClient.Sql2008Provider))]
	public partial class BDDataContext : System.Data.Linq.DataContext
	{
        #region DebugMenú.
        /// <summary>
        /// Muestra el log de la ejecución
        /// </summary>
        /// <remarks></remarks>
        private bool _MostrarLog;
        /// <summary>
        /// Exposes the _MostrarLog flag. The accessors only read and write the field, so changing
        /// it neither attaches nor detaches a writer on the context's Log property and has no other
        /// side effect.
        /// </summary>
        public bool MostrarLog
        {
            get
            {
                return this._MostrarLog;
            }

            set
            {
                    this._MostrarLog = value;
            }

        }
        /// <summary>
        /// A TextWriter that throws away everything written to it. Both overridden Write overloads
        /// have empty bodies, and the inherited single-character Write of TextWriter also writes
        /// nothing, so WriteLine and formatted writes end up discarded too. If an instance is
        /// assigned to the context's Log, no generated SQL text is kept anywhere.
        /// </summary>
        private class DebugTextWriter : TextWriter
        {

            public override void Write(char[] buffer, int index, int count)
            {
            }

            public override void Write(string value)
            {
            }

            /// <summary>
            /// Reports Encoding.Default, the system's active code page on the .NET Framework. Since
            /// no text is ever stored, the value only matters to code that reads the property.
            /// </summary>
            public override System.Text.Encoding Encoding
            {
                get
                {
                    return System.Text.Encoding.Default;
                }
            }
        }
        #endregion

        /// <summary>
        /// Shared by the two one-argument constructors that take a connection string or an
        /// IDbConnection. An AttributeMappingSource builds its model from mapping attributes such
        /// as the Function and Parameter attributes on the methods below. Keeping one static
        /// instance lets every context built through those overloads reuse that model instead of
        /// rebuilding it per context.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Takes its connection string from the ConexionBD application setting, the same value
        /// GetCadenaConexion returns. Unlike the other four constructors, it goes on to open the
        /// connection and apply session options. If opening the connection or any SET command
        /// fails, the exception propagates out of the constructor and no context is returned.
        /// </summary>
        public BDDataContext() :
            base(global::BD.Properties.Settings.Default.ConexionBD)
        {
            // Runs before the session setup so that CommandTimeout is already 180 seconds when
            // EjecutarComandosSesion issues its ExecuteCommand calls.
            OnCreated();
            // Leaves the connection open on return. LINQ to SQL does not close a connection it did
            // not open itself, so later queries on this context reuse the same session and keep
            // DATEFORMAT DMY, READ UNCOMMITTED and DATEFIRST 1.
            this.EjecutarComandosSesion();
        }

        /// <summary>
        /// Builds a context on the given connection string with the shared attribute mapping and
        /// sets only the timeout. The connection stays closed until LINQ to SQL opens it for an
        /// operation. None of the DMY, DATEFIRST or isolation settings are applied, so the server
        /// or login defaults hold for these contexts.
        /// </summary>
        public BDDataContext(string connection) :
            base(connection, mappingSource)
        {
            OnCreated();
        }

        /// <summary>
        /// Uses an existing IDbConnection as given, including whatever open or closed state and
        /// session options it already has. EjecutarConsultaSQL casts Connection to SqlConnection,
        /// so a connection from another provider makes that method throw InvalidCastException.
        /// </summary>
        public BDDataContext(System.Data.IDbConnection connection) :
            base(connection, mappingSource)
        {
            OnCreated();
        }

        /// <summary>
        /// The mappingSource parameter hides the static field of the same name. The caller's
        /// mapping source is therefore what reaches the base constructor, and the shared static one
        /// is not used.
        /// </summary>
        public BDDataContext(string connection, MappingSource mappingSource) :
            base(connection, mappingSource)
        {
            OnCreated();
        }

        /// <summary>
        /// Same shadowing as the overload above: the caller's mapping source wins over the static
        /// field. The given IDbConnection is used in whatever state it arrives, and no session
        /// options are set on it.
        /// </summary>
        public BDDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) :
            base(connection, mappingSource)
        {
            OnCreated();
        }

        /// <summary>
        /// Devuelve exactamente la misma cadena de conexión que usa este DataContext
        /// </summary>
        /// <returns>Cadena de conexión</returns>
        /// <remarks></remarks>
        public static string GetCadenaConexion()
        {
            // Reads the ConexionBD setting on each call, so it matches the parameterless
            // constructor's connection string. A context built from another string or from a
            // passed-in connection may point at a different database than the string returned
            // here.
            string defaultConn = Properties.Settings.Default.ConexionBD;

            return defaultConn;
        }

        /// <summary>
        /// Modifica las variables de sesión para que siempre funcione la base de datos como para España
        /// </summary>
        /// <remarks></remarks>
        private void EjecutarComandosSesion()
        {
            // The connection is opened first. Because the context did not open it, it stays open,
            // so these settings hold for every later command on this context.
            ((SqlConnection)this.Connection).Open();
            // With DMY, the server reads ambiguous date strings day first. For example, a literal
            // whose parts are 05/06 and a year is taken as day 5 of month 6. DateTime values sent
            // as typed parameters are not parsed from text and are unaffected.
            this.ExecuteCommand("SET DATEFORMAT DMY");
            // Under READ UNCOMMITTED, every later read in this session takes no shared locks and
            // can return rows that other transactions have not committed yet. The level lasts
            // until the session itself changes it.
            this.ExecuteCommand("Set transaction isolation level read uncommitted");
            // DATEFIRST goes through a plain SqlCommand on the same open connection.
            SqlCommand comandoSesion = new SqlCommand();
            // Assigning the context's own connection is what lets the setting reach the same
            // session. A command on a new SqlConnection would set it on a different session, which
            // the context's queries never use.
            comandoSesion.Connection = ((SqlConnection)this.Connection);
            // DATEFIRST 1 makes Monday day 1 of the week. As a result, DATEPART(weekday, ...)
            // gives 1 for a Monday and 7 for a Sunday, and week-based calculations on the server
            // start their weeks on Monday.
            comandoSesion.CommandText = "SET DATEFIRST 1";
            comandoSesion.ExecuteNonQuery();
            // Disposing the command releases only the command; the connection it used stays open
            // for the context.
            comandoSesion.Dispose();
        }

        /// <summary>
        /// Devuelve una SqlConnection con la misma conexión que este DataContext
        /// </summary>
        /// <returns>SqlConnection con la misma conexión que este DataContext</returns>
        /// <remarks></remarks>
        public static SqlConnection AsSQLConnection()
        {

            // Creates a fresh connection from ConexionBD rather than sharing any context's
            // connection, so it gets its own session. It is returned open, and the caller owns it
            // and must close or dispose it.
            SqlConnection conn = new SqlConnection(global::BD.Properties.Settings.Default.ConexionBD);
            conn.Open();
            // One command object is reused for the three SET statements by changing CommandText
            // between executions. Each statement sets an independent session option, so their
            // order does not change the outcome.
            SqlCommand cmd = new SqlCommand()
            {
                Connection = conn,
                CommandText = "SET CONCAT_NULL_YIELDS_NULL OFF"
            };
            // With CONCAT_NULL_YIELDS_NULL OFF, string concatenation treats NULL as empty, so
            // 'abc' + NULL gives 'abc' instead of NULL. Contexts built by the parameterless
            // constructor do not set this, so the same SQL can return different strings on the two
            // kinds of connection.
            cmd.ExecuteNonQuery();
            // These are the same DATEFIRST and DATEFORMAT values as the context's session setup.
            // No isolation level is set here, so reads on this connection use the session default
            // rather than READ UNCOMMITTED.
            cmd.CommandText = "SET DATEFIRST 1";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "SET DATEFORMAT DMY";
            cmd.ExecuteNonQuery();
            // Disposing the command leaves conn open for the caller.
            cmd.Dispose();
            return conn;
        }

        /// <summary>
        /// Devuelve un datatable rescatando los datos de la consulta SQL
        /// </summary>
        /// <param name="consultaSQL"></param>
        /// <returns></returns>
        public DataTable EjecutarConsultaSQL(string consultaSQL)
        {
            // Reuses the context's own connection, and the cast requires it to be a SqlConnection.
            // After the parameterless constructor the connection is already open and carries that
            // session's settings. If it is closed, the adapter opens it for each fill and closes
            // it again afterwards.
            SqlConnection con = (SqlConnection)this.Connection;
            DataTable res = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(consultaSQL, con))
            {
                // The select command is built on the same connection with the same text. It gets
                // SqlCommand's default timeout of 30 seconds, not the context's CommandTimeout of
                // 180.
                da.SelectCommand = new SqlCommand(consultaSQL, con);
                // FillSchema with SchemaType.Source asks the server for the result's metadata and
                // copies column types, lengths, nullability and any primary key before data is
                // read. This costs an extra round trip. When a primary key is present, Fill then
                // merges rows that share a key instead of adding duplicates.
                da.FillSchema(res, SchemaType.Source);
                // The SQL text runs exactly as given, with no parameters. The caller builds it,
                // including every value and its quoting, and any date strings in it are read under
                // the session's date format.
                da.Fill(res);

                // Returning inside the using block still disposes the adapter. The DataTable does
                // not depend on the adapter and stays usable.
                return res;
            }
        }

        /// <summary>
        /// Función auxiliar que devuelve el tipo de los elementos de una colección IEnumerable
        /// </summary>
        /// <param name="collection">Colección del que se quiere obtener el tipo</param>
        /// <returns>tipo de elementos de la colección</returns>
        private static Type GetCollectionType(IEnumerable collection)
        {
            // Works on the runtime type of the collection, not on the static type seen by the
            // caller. A sequence declared as IEnumerable<Foo> may really be a list, a query object
            // or an iterator class, and each branch below recovers Foo from one of those shapes.
            Type type = collection.GetType();
            if (type.IsGenericType)
            {
                // A generic type with exactly one type argument is taken to hold elements of that
                // argument, so List<Foo> gives Foo directly without looking at its interfaces.
                Type[] typeArguments = type.GetGenericArguments();
                if (typeArguments.Length == 1)
                {
                    return typeArguments[0];
                }

                // With two or more type arguments, the element type is read from the implemented
                // IEnumerable<> interface instead. For example, Dictionary<int, string> implements
                // IEnumerable<KeyValuePair<int, string>>, so the result is KeyValuePair<int,
                // string>. Likewise, a generic class with arguments Foo and Bar that implements
                // only IEnumerable<Bar> resolves to Bar.
                return type.GetInterfaces().Where(t => t.IsGenericType).SingleOrDefault(t => t.GetGenericTypeDefinition() == typeof(IEnumerable<>)).GetGenericArguments()[0];
            }

            // Arrays are not generic types, so Foo[] skips the branch above and reaches this one,
            // and GetElementType returns Foo.
            if (collection.GetType().IsArray)
            {
                return type.GetElementType();
            }

            // Reached for non-generic, non-array collections such as ArrayList, for which no
            // element type is reported.
            return null;
        }

        /// <summary>
        /// Función auxiliar que "vuelca" una colección de objetos Linq a un datatable
        /// </summary>
        /// <param name="nombre">Nombre que se quiere ponerle a ese datatable</param>
        /// <param name="lista">Lista de objetos que se quiere volcar</param>
        /// <returns>Datatable con el contenido de la colección</returns>
        public static DataTable LINQToDataTable<T>(string nombre, IEnumerable<T> lista)
        {
            // The table is created and named before the null check. A null list therefore yields
            // an empty table with that name and no columns, while an empty non-null list yields
            // the columns and no rows.
            DataTable tabla = new DataTable(nombre);
            PropertyInfo[] propiedades = null;
            if (lista == null)
            {
                return tabla;
            }

            // Columns come from the public properties of the element type found at run time, which
            // can be narrower than T. For example, a List<Derived> passed as IEnumerable<Base>
            // produces columns for every public property of Derived, and the same array of
            // properties drives both loops below.
            propiedades = GetCollectionType(lista).GetProperties();
            // Property order follows what reflection returns, and the column order mirrors it.
            // Rows are filled by column name, so that order has no effect on the values stored.
            foreach (PropertyInfo info in propiedades)
            {
                Type tipoColumna = info.PropertyType;
                // Array-typed properties such as byte[] get no column. The row loop skips the same
                // properties, so it never assigns to a column that was not created.
                if (!tipoColumna.IsArray)
                {
                    // DataColumn does not accept Nullable<T> as its data type, so an int? property
                    // becomes an int column. Null values are stored as DBNull further down.
                    if (tipoColumna.IsGenericType && tipoColumna.GetGenericTypeDefinition() == typeof(Nullable<>))
                    {
                        tipoColumna = tipoColumna.GetGenericArguments()[0];
                    }

                    //			treat the image field differently
                    if (tipoColumna.Name == "Binary")
                    {
                        tipoColumna = typeof(Image);
                    }

                    using (DataColumn columna = new DataColumn(info.Name, tipoColumna))
                    {
                        // Each column is named after its property, which the row loop relies on
                        // when it assigns values by name.
                        tabla.Columns.Add(columna);
                    }
                }
            }

            // Enumerating the list executes it if it is a deferred query. A LINQ to SQL query
            // therefore reaches the database during this loop, not when the method is called.
            foreach (T entidad in lista)
            {
                // NewRow creates a row matching the table's columns. The row is added only after
                // every property has been copied into it.
                DataRow fila = tabla.NewRow();
                foreach (PropertyInfo propiedad in propiedades)
                {
                    if (!propiedad.PropertyType.IsArray)
                    {
                        object valor = propiedad.GetValue(entidad, null);
                        // A null becomes DBNull.Value, the DataTable's marker for a missing value.
                        // This covers both null references and empty Nullable values, because
                        // boxing an empty Nullable gives null.
                        if (valor == null)
                        {
                            fila[propiedad.Name] = DBNull.Value;
                        }
                        else if(propiedad.PropertyType.Name == "Binary")
                        {
                            // The Binary's bytes are wrapped in a MemoryStream and decoded with
                            // Image.FromStream. The bytes must be in a format GDI+ can read,
                            // otherwise FromStream throws ArgumentException and the whole
                            // conversion stops. The stream is not disposed here, and GDI+ needs it
                            // to stay open for as long as the Image is in use.
                            MemoryStream ms = new MemoryStream(((Binary)valor).ToArray());
                            fila[propiedad.Name] = Image.FromStream(ms);
                        }else{
                            // Other values are stored unchanged. The column type accepts them
                            // because it was taken from the same property, with only the Nullable
                            // wrapper removed.
                            fila[propiedad.Name] = valor;
                        }
                    }
                }
                // Each row is added as soon as its entity has been copied, so row order follows
                // the enumeration order of the list.
                tabla.Rows.Add(fila);
            }

            return tabla;
        }

        /// <summary>
        /// Intenta resolver todos los conflictos de concurrencia mediante el mecanismo "el último gana".
        /// </summary>
        public void SolucionarConflictosBD()
        {
            //Recoge todos los cambios en la base de datos y los deshace
            ChangeSet cambios = this.GetChangeSet();
            // The change set is captured once before any loop runs, so the calls inside the loops
            // do not alter the lists being iterated. Each entity pending insertion is passed to
            // DeleteOnSubmit on the Table for its runtime type. Nothing is sent to the database in
            // this method; the new state takes effect only when the caller calls SubmitChanges.
            foreach (object insertado in cambios.Inserts)
            {
                this.GetTable(insertado.GetType()).DeleteOnSubmit(insertado);
            }
            foreach (object eliminado in cambios.Deletes)
            {
                // Each entity pending deletion is passed back to InsertOnSubmit on its own table.
                // GetTable(Type) throws if the entity's runtime type has no table mapping.
                this.GetTable(eliminado.GetType()).InsertOnSubmit(eliminado);
            }
            foreach (object actualizado in cambios.Updates)
            {
                // Refresh with OverwriteCurrentValues queries the database and replaces the
                // in-memory values of the given entities with the stored ones, so local edits to
                // them are lost. The call receives the whole Updates collection.
                this.Refresh(RefreshMode.OverwriteCurrentValues, cambios.Updates);
            }
        }

        /// <summary>
        /// Función para comprobar si una entidad está asociada al DataContext actual
        /// </summary>
        /// <param name="entidad">Entidad comprobada</param>
        /// <returns>True si lo está, false si no</returns>
        /// <remarks></remarks>
        public bool IsAttached(object entidad)
        {
            // Any exception counts as not attached. A null argument fails at GetType, and a type
            // with no table mapping fails in GetTable; both end up returning false.
            try
            {
                // GetOriginalEntityState returns the original-state copy the change tracker keeps
                // for an entity it tracks, and null for one it does not. A non-null result
                // therefore means this context is tracking the entity.
                return (GetTable(entidad.GetType()).GetOriginalEntityState(entidad) != null);
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void OnCreated()
        {
            // CommandTimeout is in seconds, so queries and commands issued through the context may
            // run for up to three minutes. SqlCommand objects built directly on the connection, as
            // in EjecutarComandosSesion and EjecutarConsultaSQL, do not take this value.
            this.CommandTimeout = 180;
        }

        /// <summary>
        /// Each property below calls GetTable&lt;T&gt; on every access and returns the
        /// Table&lt;T&gt; for that mapped type. Queries composed on it are deferred and run on this
        /// context's connection with its timeout and session settings. Returned entities are
        /// tracked by this context unless object tracking is off. GetTable throws
        /// InvalidOperationException when T has no table mapping.
        /// </summary>
        public Table<__MigrationHistory> __MigrationHistories { get { return this.GetTable<__MigrationHistory>(); } }
        /// <summary>
        /// Accessors for the ACC_ types. Property names add a plural ending to the type name, so
        /// ACC_Perfil is reached through ACC_Perfils and ACC_TipoIdentificacion through
        /// ACC_TipoIdentificacions.
        /// </summary>
        public Table<ACC_Acceso> ACC_Accesos { get { return this.GetTable<ACC_Acceso>(); } }
        public Table<ACC_HistoricoPerfilPersona> ACC_HistoricoPerfilPersonas { get { return this.GetTable<ACC_HistoricoPerfilPersona>(); } }
        public Table<ACC_Lector_ZonasAcceso> ACC_Lector_ZonasAccesos { get { return this.GetTable<ACC_Lector_ZonasAcceso>(); } }
        public Table<ACC_Perfil> ACC_Perfils { get { return this.GetTable<ACC_Perfil>(); } }
        public Table<ACC_Perfil_Recurso> ACC_Perfil_Recursos { get { return this.GetTable<ACC_Perfil_Recurso>(); } }
        public Table<ACC_Persona> ACC_Personas { get { return this.GetTable<ACC_Persona>(); } }
        public Table<ACC_Ruta> ACC_Rutas { get { return this.GetTable<ACC_Ruta>(); } }
        public Table<ACC_Ruta_Recurso> ACC_Ruta_Recursos { get { return this.GetTable<ACC_Ruta_Recurso>(); } }
        public Table<ACC_TipoEstadoAcceso> ACC_TipoEstadoAccesos { get { return this.GetTable<ACC_TipoEstadoAcceso>(); } }
        public Table<ACC_TipoIdentificacion> ACC_TipoIdentificacions { get { return this.GetTable<ACC_TipoIdentificacion>(); } }
        public Table<ACC_TipoRecursoLector> ACC_TipoRecursoLectors { get { return this.GetTable<ACC_TipoRecursoLector>(); } }
        /// <summary>
        /// Accessors for the ACT_ types, following the same pattern. Adding a newly mapped type
        /// means adding one more property of exactly this shape.
        /// </summary>
        public Table<ACT_Activo> ACT_Activos { get { return this.GetTable<ACT_Activo>(); } }
        public Table<ACT_Activo_Recurso> ACT_Activo_Recursos { get { return this.GetTable<ACT_Activo_Recurso>(); } }
        public Table<ACT_ActivoDescripcion> ACT_ActivoDescripcions { get { return this.GetTable<ACT_ActivoDescripcion>(); } }
        public Table<ACT_Almacen> ACT_Almacens { get { return this.GetTable<ACT_Almacen>(); } }
        public Table<ACT_AlmacenCategoria> ACT_AlmacenCategorias { get { return this.GetTable<ACT_AlmacenCategoria>(); } }
        public Table<ACT_Categoria> ACT_Categorias { get { return this.GetTable<ACT_Categoria>(); } }
        public Table<ACT_Color> ACT_Colors { get { return this.GetTable<ACT_Color>(); } }
        public Table<ACT_Historico> ACT_Historicos { get { return this.GetTable<ACT_Historico>(); } }
        public Table<ACT_PantallaTactil> ACT_PantallaTactils { get { return this.GetTable<ACT_PantallaTactil>(); } }
        public Table<ACT_Perfil> ACT_Perfils { get { return this.GetTable<ACT_Perfil>(); } }
        public Table<ACT_Perfil_GrupoTrabajadore> ACT_Perfil_GrupoTrabajadores { get { return this.GetTable<ACT_Perfil_GrupoTrabajadore>(); } }
        public Table<ACT_Perfil_Recurso> ACT_Perfil_Recursos { get { return this.GetTable<ACT_Perfil_Recurso>(); } }
        public Table<ACT_Tamano> ACT_Tamanos { get { return this.GetTable<ACT_Tamano>(); } }
        public Table<ACT_Tipo> ACT_Tipos { get { return this.GetTable<ACT_Tipo>(); } }
        public Table<ACT_Usuario> ACT_Usuarios { get { return this.GetTable<ACT_Usuario>(); } }
        /// <summary>
        /// The HangFire_ accessors are not kept together. Each sits where its name without the
        /// HangFire_ prefix would sort: AggregatedCounter among the A names here, Counter after the
        /// CLI_ names, Hash and Job near DOC_ and HRP_, List near LEX_, and Schema, Server, Set and
        /// State near SBA_ and SPEC_.
        /// </summary>
        public Table<HangFire_AggregatedCounter> HangFire_AggregatedCounters { get { return this.GetTable<HangFire_AggregatedCounter>(); } }
        /// <summary>
        /// Accessors for the AspNet-prefixed types. Their property names also just add a plural
        /// ending, as in AspNetUser to AspNetUsers.
        /// </summary>
        public Table<AspNetRole> AspNetRoles { get { return this.GetTable<AspNetRole>(); } }
        public Table<AspNetUserClaim> AspNetUserClaims { get { return this.GetTable<AspNetUserClaim>(); } }
        public Table<AspNetUserEmpresa> AspNetUserEmpresas { get { return this.GetTable<AspNetUserEmpresa>(); } }
        public Table<AspNetUserLogin> AspNetUserLogins { get { return this.GetTable<AspNetUserLogin>(); } }
        public Table<AspNetUserRole> AspNetUserRoles { get { return this.GetTable<AspNetUserRole>(); } }
        public Table<AspNetUser> AspNetUsers { get { return this.GetTable<AspNetUser>(); } }
        /// <summary>
        /// Accessors for the CLI_ types. Names ending in Extra and Contacto keep the plain append-s
        /// rule, giving CLI_Cliente_CamposExtras and CLI_Cliente_Contactos.
        /// </summary>
        public Table<CLI_Cliente> CLI_Clientes { get { return this.GetTable<CLI_Cliente>(); } }
        public Table<CLI_Cliente_CamposExtra> CLI_Cliente_CamposExtras { get { return this.GetTable<CLI_Cliente_CamposExtra>(); } }
        public Table<CLI_Cliente_Contacto> CLI_Cliente_Contactos { get { return this.GetTable<CLI_Cliente_Contacto>(); } }
        public Table<CLI_Contacto> CLI_Contactos { get { return this.GetTable<CLI_Contacto>(); } }
        public Table<CLI_Motivo_SituacionCliente> CLI_Motivo_SituacionClientes { get { return this.GetTable<CLI_Motivo_SituacionCliente>(); } }
        public Table<CLI_SituacionCliente> CLI_SituacionClientes { get { return this.GetTable<CLI_SituacionCliente>(); } }
        public Table<CLI_TipoMotivoSituacionCliente> CLI_TipoMotivoSituacionClientes { get { return this.GetTable<CLI_TipoMotivoSituacionCliente>(); } }
        public Table<CLI_TipoRelacionContacto> CLI_TipoRelacionContactos { get { return this.GetTable<CLI_TipoRelacionContacto>(); } }
        public Table<CLI_TipoSituacionCliente> CLI_TipoSituacionClientes { get { return this.GetTable<CLI_TipoSituacionCliente>(); } }
        /// <summary>
        /// A HangFire_ accessor placed after the CLI_ group, in line with the ordering described
        /// above.
        /// </summary>
        public Table<HangFire_Counter> HangFire_Counters { get { return this.GetTable<HangFire_Counter>(); } }
        /// <summary>
        /// Accessors for the DALRINOR_ types. Type names ending in Off or Doc still take an s, as
        /// in DALRINOR_Entidad_TipoDocOffs.
        /// </summary>
        public Table<DALRINOR_Documento> DALRINOR_Documentos { get { return this.GetTable<DALRINOR_Documento>(); } }
        public Table<DALRINOR_Documento_Imagen> DALRINOR_Documento_Imagens { get { return this.GetTable<DALRINOR_Documento_Imagen>(); } }
        public Table<DALRINOR_Empleado> DALRINOR_Empleados { get { return this.GetTable<DALRINOR_Empleado>(); } }
        public Table<DALRINOR_Empleado_Empresa> DALRINOR_Empleado_Empresas { get { return this.GetTable<DALRINOR_Empleado_Empresa>(); } }
        public Table<DALRINOR_Empresa> DALRINOR_Empresas { get { return this.GetTable<DALRINOR_Empresa>(); } }
        public Table<DALRINOR_Empresa_Tipo> DALRINOR_Empresa_Tipos { get { return this.GetTable<DALRINOR_Empresa_Tipo>(); } }
        public Table<DALRINOR_EmpresaPerfil> DALRINOR_EmpresaPerfils { get { return this.GetTable<DALRINOR_EmpresaPerfil>(); } }
        public Table<DALRINOR_Entidad> DALRINOR_Entidads { get { return this.GetTable<DALRINOR_Entidad>(); } }
        public Table<DALRINOR_Entidad_Tarjeta> DALRINOR_Entidad_Tarjetas { get { return this.GetTable<DALRINOR_Entidad_Tarjeta>(); } }
        public Table<DALRINOR_Entidad_TipoDoc> DALRINOR_Entidad_TipoDocs { get { return this.GetTable<DALRINOR_Entidad_TipoDoc>(); } }
        public Table<DALRINOR_Entidad_TipoDocOff> DALRINOR_Entidad_TipoDocOffs { get { return this.GetTable<DALRINOR_Entidad_TipoDocOff>(); } }
        public Table<DALRINOR_Estado> DALRINOR_Estados { get { return this.GetTable<DALRINOR_Estado>(); } }
        public Table<DALRINOR_Etiqueta> DALRINOR_Etiquetas { get { return this.GetTable<DALRINOR_Etiqueta>(); } }
        public Table<DALRINOR_Etiqueta_TipoDoc> DALRINOR_Etiqueta_TipoDocs { get { return this.GetTable<DALRINOR_Etiqueta_TipoDoc>(); } }
        public Table<DALRINOR_Imagen> DALRINOR_Imagens { get { return this.GetTable<DALRINOR_Imagen>(); } }
        public Table<DALRINOR_Obra> DALRINOR_Obras { get { return this.GetTable<DALRINOR_Obra>(); } }
        public Table<DALRINOR_Obra_Empresa> DALRINOR_Obra_Empresas { get { return this.GetTable<DALRINOR_Obra_Empresa>(); } }
        public Table<DALRINOR_Obra_EntidadOff> DALRINOR_Obra_EntidadOffs { get { return this.GetTable<DALRINOR_Obra_EntidadOff>(); } }
        public Table<DALRINOR_TipoDocumento> DALRINOR_TipoDocumentos { get { return this.GetTable<DALRINOR_TipoDocumento>(); } }
        public Table<DALRINOR_TipoEmpresa> DALRINOR_TipoEmpresas { get { return this.GetTable<DALRINOR_TipoEmpresa>(); } }
        public Table<DALRINOR_TipoEntidad> DALRINOR_TipoEntidads { get { return this.GetTable<DALRINOR_TipoEntidad>(); } }
        public Table<DALRINOR_Vehiculo> DALRINOR_Vehiculos { get { return this.GetTable<DALRINOR_Vehiculo>(); } }
        /// <summary>
        /// Accessors for DOC_ and, after one HangFire_ entry, HRP_ types.
        /// </summary>
        public Table<DOC_Documento> DOC_Documentos { get { return this.GetTable<DOC_Documento>(); } }
        public Table<HangFire_Hash> HangFire_Hashes { get { return this.GetTable<HangFire_Hash>(); } }
        public Table<HRP_Documento> HRP_Documentos { get { return this.GetTable<HRP_Documento>(); } }
        public Table<HRP_TipoDocumento> HRP_TipoDocumentos { get { return this.GetTable<HRP_TipoDocumento>(); } }
        /// <summary>
        /// Three HangFire_ accessors grouped by the unprefixed name Job.
        /// </summary>
        public Table<HangFire_Job> HangFire_Jobs { get { return this.GetTable<HangFire_Job>(); } }
        public Table<HangFire_JobParameter> HangFire_JobParameters { get { return this.GetTable<HangFire_JobParameter>(); } }
        public Table<HangFire_JobQueue> HangFire_JobQueues { get { return this.GetTable<HangFire_JobQueue>(); } }
        /// <summary>
        /// Single KIM_ accessor, followed by the LAV_ group.
        /// </summary>
        public Table<KIM_Persona> KIM_Personas { get { return this.GetTable<KIM_Persona>(); } }
        /// <summary>
        /// Accessors for the LAV_ types. Each returns a fresh reference to the same per-type table
        /// on the context, so queries from several of them can be joined in one LINQ to SQL query.
        /// </summary>
        public Table<LAV_Aviso> LAV_Avisos { get { return this.GetTable<LAV_Aviso>(); } }
        public Table<LAV_Busqueda> LAV_Busquedas { get { return this.GetTable<LAV_Busqueda>(); } }
        public Table<LAV_CambiosCliente> LAV_CambiosClientes { get { return this.GetTable<LAV_CambiosCliente>(); } }
        public Table<LAV_CodigoColor> LAV_CodigoColors { get { return this.GetTable<LAV_CodigoColor>(); } }
        public Table<LAV_Color> LAV_Colors { get { return this.GetTable<LAV_Color>(); } }
        public Table<LAV_Empresa> LAV_Empresas { get { return this.GetTable<LAV_Empresa>(); } }
        public Table<LAV_Log> LAV_Logs { get { return this.GetTable<LAV_Log>(); } }
        public Table<LAV_LogBorrado> LAV_LogBorrados { get { return this.GetTable<LAV_LogBorrado>(); } }
        public Table<LAV_MaximosRegla> LAV_MaximosReglas { get { return this.GetTable<LAV_MaximosRegla>(); } }
        public Table<LAV_MaxLavado> LAV_MaxLavados { get { return this.GetTable<LAV_MaxLavado>(); } }
        public Table<LAV_MinimosAviso> LAV_MinimosAvisos { get { return this.GetTable<LAV_MinimosAviso>(); } }
        public Table<LAV_Permiso> LAV_Permisos { get { return this.GetTable<LAV_Permiso>(); } }
        public Table<LAV_Prenda> LAV_Prendas { get { return this.GetTable<LAV_Prenda>(); } }
        public Table<LAV_ReglasPrenda> LAV_ReglasPrendas { get { return this.GetTable<LAV_ReglasPrenda>(); } }
        public Table<LAV_TagBorrado> LAV_TagBorrados { get { return this.GetTable<LAV_TagBorrado>(); } }
        public Table<LAV_Talla> LAV_Tallas { get { return this.GetTable<LAV_Talla>(); } }
        public Table<LAV_Temporada> LAV_Temporadas { get { return this.GetTable<LAV_Temporada>(); } }
        public Table<LAV_TipoAntenaLog> LAV_TipoAntenaLogs { get { return this.GetTable<LAV_TipoAntenaLog>(); } }
        public Table<LAV_TipoLavado> LAV_TipoLavados { get { return this.GetTable<LAV_TipoLavado>(); } }
        public Table<LAV_TipoPlanchado> LAV_TipoPlanchados { get { return this.GetTable<LAV_TipoPlanchado>(); } }
        public Table<LAV_TipoPrenda> LAV_TipoPrendas { get { return this.GetTable<LAV_TipoPrenda>(); } }
        public Table<LAV_TipoSecado> LAV_TipoSecados { get { return this.GetTable<LAV_TipoSecado>(); } }
        /// <summary>
        /// Accessors for LEX_ types, then one HangFire_ entry and the LOC_ group.
        /// </summary>
        public Table<LEX_Localizacion> LEX_Localizacions { get { return this.GetTable<LEX_Localizacion>(); } }
        public Table<LEX_Zona> LEX_Zonas { get { return this.GetTable<LEX_Zona>(); } }
        public Table<HangFire_List> HangFire_Lists { get { return this.GetTable<HangFire_List>(); } }
        /// <summary>
        /// Accessors for the LOC_ types. Some type names contain the letter ñ, as in
        /// LOC_Perfil_GrupoAcompañAnte. C# accepts it in identifiers, and any code referring to
        /// these members must spell it the same way.
        /// </summary>
        public Table<LOC_Firmware> LOC_Firmwares { get { return this.GetTable<LOC_Firmware>(); } }
        public Table<LOC_Localizacion> LOC_Localizacions { get { return this.GetTable<LOC_Localizacion>(); } }
        public Table<LOC_Perfil> LOC_Perfils { get { return this.GetTable<LOC_Perfil>(); } }
        public Table<LOC_Perfil_GrupoAcompañAnte> LOC_Perfil_GrupoAcompañAntes { get { return this.GetTable<LOC_Perfil_GrupoAcompañAnte>(); } }
        public Table<LOC_Perfil_Persona> LOC_Perfil_Personas { get { return this.GetTable<LOC_Perfil_Persona>(); } }
        public Table<LOC_Perfil_Recurso> LOC_Perfil_Recursos { get { return this.GetTable<LOC_Perfil_Recurso>(); } }
        public Table<LOC_Perfil_Zona> LOC_Perfil_Zonas { get { return this.GetTable<LOC_Perfil_Zona>(); } }
        public Table<LOC_Persona_AcompañAnte> LOC_Persona_AcompañAntes { get { return this.GetTable<LOC_Persona_AcompañAnte>(); } }
        public Table<LOC_Recurso_AcompañAnte> LOC_Recurso_AcompañAntes { get { return this.GetTable<LOC_Recurso_AcompañAnte>(); } }
        /// <summary>
        /// Accessors for the MAR_, META_ and MIG_ types.
        /// </summary>
        public Table<MAR_MarcaEspecial> MAR_MarcaEspecials { get { return this.GetTable<MAR_MarcaEspecial>(); } }
        public Table<MAR_Persona> MAR_Personas { get { return this.GetTable<MAR_Persona>(); } }
        public Table<META_Campo> META_Campos { get { return this.GetTable<META_Campo>(); } }
        public Table<META_Meta> META_Metas { get { return this.GetTable<META_Meta>(); } }
        public Table<META_Tabla> META_Tablas { get { return this.GetTable<META_Tabla>(); } }
        public Table<META_TipoDB> META_TipoDBs { get { return this.GetTable<META_TipoDB>(); } }
        public Table<MIG_Migracion> MIG_Migracions { get { return this.GetTable<MIG_Migracion>(); } }
        /// <summary>
        /// Accessors for the PAC_ types. PAC_Pai is exposed as PAC_Pais under the same append-s
        /// rule.
        /// </summary>
        public Table<PAC_Calendario> PAC_Calendarios { get { return this.GetTable<PAC_Calendario>(); } }
        public Table<PAC_Configuracion_CamposExtra> PAC_Configuracion_CamposExtras { get { return this.GetTable<PAC_Configuracion_CamposExtra>(); } }
        public Table<PAC_DiaEspecial> PAC_DiaEspecials { get { return this.GetTable<PAC_DiaEspecial>(); } }
        public Table<PAC_Direccion> PAC_Direccions { get { return this.GetTable<PAC_Direccion>(); } }
        public Table<PAC_HorarioReglaCalendario> PAC_HorarioReglaCalendarios { get { return this.GetTable<PAC_HorarioReglaCalendario>(); } }
        public Table<PAC_Imagen> PAC_Imagens { get { return this.GetTable<PAC_Imagen>(); } }
        public Table<PAC_Pai> PAC_Pais { get { return this.GetTable<PAC_Pai>(); } }
        public Table<PAC_Persona> PAC_Personas { get { return this.GetTable<PAC_Persona>(); } }
        public Table<PAC_Provincia> PAC_Provincias { get { return this.GetTable<PAC_Provincia>(); } }
        public Table<PAC_ReglaCalendario> PAC_ReglaCalendarios { get { return this.GetTable<PAC_ReglaCalendario>(); } }
        public Table<PAC_TipoDia> PAC_TipoDias { get { return this.GetTable<PAC_TipoDia>(); } }
        public Table<PAC_TipoDiaInclusion> PAC_TipoDiaInclusions { get { return this.GetTable<PAC_TipoDiaInclusion>(); } }
        public Table<PAC_TipoDocumento> PAC_TipoDocumentos { get { return this.GetTable<PAC_TipoDocumento>(); } }
        /// <summary>
        /// Accessors for the PGT_ types.
        /// </summary>
        public Table<PGT_AccionAuditoriaEntidad> PGT_AccionAuditoriaEntidads { get { return this.GetTable<PGT_AccionAuditoriaEntidad>(); } }
        public Table<PGT_Apartado> PGT_Apartados { get { return this.GetTable<PGT_Apartado>(); } }
        public Table<PGT_ApartadoAuditable> PGT_ApartadoAuditables { get { return this.GetTable<PGT_ApartadoAuditable>(); } }
        public Table<PGT_Configuracion> PGT_Configuracions { get { return this.GetTable<PGT_Configuracion>(); } }
        public Table<PGT_Informe> PGT_Informes { get { return this.GetTable<PGT_Informe>(); } }
        public Table<PGT_Licencia> PGT_Licencias { get { return this.GetTable<PGT_Licencia>(); } }
        public Table<PGT_Modulo> PGT_Modulos { get { return this.GetTable<PGT_Modulo>(); } }
        public Table<PGT_Modulo_TablaTipo> PGT_Modulo_TablaTipos { get { return this.GetTable<PGT_Modulo_TablaTipo>(); } }
        public Table<PGT_Perfil> PGT_Perfils { get { return this.GetTable<PGT_Perfil>(); } }
        public Table<PGT_Permiso_Perfil_Apartado> PGT_Permiso_Perfil_Apartados { get { return this.GetTable<PGT_Permiso_Perfil_Apartado>(); } }
        public Table<PGT_Permiso_Perfil_Informe> PGT_Permiso_Perfil_Informes { get { return this.GetTable<PGT_Permiso_Perfil_Informe>(); } }
        public Table<PGT_Seccion> PGT_Seccions { get { return this.GetTable<PGT_Seccion>(); } }
        public Table<PGT_Servicio> PGT_Servicios { get { return this.GetTable<PGT_Servicio>(); } }
        public Table<PGT_TipoAccionAuditoria> PGT_TipoAccionAuditorias { get { return this.GetTable<PGT_TipoAccionAuditoria>(); } }
        public Table<PGT_TipoPermiso> PGT_TipoPermisos { get { return this.GetTable<PGT_TipoPermiso>(); } }
        public Table<PGT_Usuario> PGT_Usuarios { get { return this.GetTable<PGT_Usuario>(); } }
        public Table<PGT_Usuario_Perfil> PGT_Usuario_Perfils { get { return this.GetTable<PGT_Usuario_Perfil>(); } }
        public Table<PGT_VersionBD> PGT_VersionBDs { get { return this.GetTable<PGT_VersionBD>(); } }
        public Table<PGT_Vista> PGT_Vistas { get { return this.GetTable<PGT_Vista>(); } }
        /// <summary>
        /// Accessors for the PLA_ types.
        /// </summary>
        public Table<PLA_AsignacionPlaza> PLA_AsignacionPlazas { get { return this.GetTable<PLA_AsignacionPlaza>(); } }
        public Table<PLA_Plaza> PLA_Plazas { get { return this.GetTable<PLA_Plaza>(); } }
        public Table<PLA_ServicioPlaza> PLA_ServicioPlazas { get { return this.GetTable<PLA_ServicioPlaza>(); } }
        public Table<PLA_TipoAsistencia> PLA_TipoAsistencias { get { return this.GetTable<PLA_TipoAsistencia>(); } }
        public Table<PLA_TipoEstadoPlaza> PLA_TipoEstadoPlazas { get { return this.GetTable<PLA_TipoEstadoPlaza>(); } }
        public Table<PLA_TipoMotivoAsignacion> PLA_TipoMotivoAsignacions { get { return this.GetTable<PLA_TipoMotivoAsignacion>(); } }
        public Table<PLA_TipoPlaza> PLA_TipoPlazas { get { return this.GetTable<PLA_TipoPlaza>(); } }
        public Table<PLA_TipoZona> PLA_TipoZonas { get { return this.GetTable<PLA_TipoZona>(); } }
        public Table<PLA_TurnoServicioPlaza> PLA_TurnoServicioPlazas { get { return this.GetTable<PLA_TurnoServicioPlaza>(); } }
        public Table<PLA_Zona> PLA_Zonas { get { return this.GetTable<PLA_Zona>(); } }
        /// <summary>
        /// Accessors for the PREA_ types. Where a type name already ends in e, the added s can
        /// change how the name reads, as with PREA_TipoVacacione exposed as PREA_TipoVacaciones.
        /// </summary>
        public Table<PREA_Calendario> PREA_Calendarios { get { return this.GetTable<PREA_Calendario>(); } }
        public Table<PREA_CalendarioPerfil> PREA_CalendarioPerfils { get { return this.GetTable<PREA_CalendarioPerfil>(); } }
        public Table<PREA_CalendarioSede> PREA_CalendarioSedes { get { return this.GetTable<PREA_CalendarioSede>(); } }
        public Table<PREA_CalendarioTrabajador> PREA_CalendarioTrabajadors { get { return this.GetTable<PREA_CalendarioTrabajador>(); } }
        public Table<PREA_Contador> PREA_Contadors { get { return this.GetTable<PREA_Contador>(); } }
        public Table<PREA_DiasCalendario> PREA_DiasCalendarios { get { return this.GetTable<PREA_DiasCalendario>(); } }
        public Table<PREA_Fichaje> PREA_Fichajes { get { return this.GetTable<PREA_Fichaje>(); } }
        public Table<PREA_Fichaje_FichajeTeorico> PREA_Fichaje_FichajeTeoricos { get { return this.GetTable<PREA_Fichaje_FichajeTeorico>(); } }
        public Table<PREA_FichajeTeorico> PREA_FichajeTeoricos { get { return this.GetTable<PREA_FichajeTeorico>(); } }
        public Table<PREA_Grupo> PREA_Grupos { get { return this.GetTable<PREA_Grupo>(); } }
        public Table<PREA_Grupo_Trabajador> PREA_Grupo_Trabajadors { get { return this.GetTable<PREA_Grupo_Trabajador>(); } }
        public Table<PREA_GrupoMarcaPeriodoTipoJornada> PREA_GrupoMarcaPeriodoTipoJornadas { get { return this.GetTable<PREA_GrupoMarcaPeriodoTipoJornada>(); } }
        public Table<PREA_GrupoMarcasFijado> PREA_GrupoMarcasFijados { get { return this.GetTable<PREA_GrupoMarcasFijado>(); } }
        public Table<PREA_InfoAdicionalJornada> PREA_InfoAdicionalJornadas { get { return this.GetTable<PREA_InfoAdicionalJornada>(); } }
        public Table<PREA_IntercambioTurno> PREA_IntercambioTurnos { get { return this.GetTable<PREA_IntercambioTurno>(); } }
        public Table<PREA_MarcaPeriodoTipoJornada> PREA_MarcaPeriodoTipoJornadas { get { return this.GetTable<PREA_MarcaPeriodoTipoJornada>(); } }
        public Table<PREA_Notificacion> PREA_Notificacions { get { return this.GetTable<PREA_Notificacion>(); } }
        public Table<PREA_Perfil> PREA_Perfils { get { return this.GetTable<PREA_Perfil>(); } }
        public Table<PREA_Perfil_Sede> PREA_Perfil_Sedes { get { return this.GetTable<PREA_Perfil_Sede>(); } }
        public Table<PREA_Perfil_Trabajador> PREA_Perfil_Trabajadors { get { return this.GetTable<PREA_Perfil_Trabajador>(); } }
        public Table<PREA_Perfil_Trabajador_Historico> PREA_Perfil_Trabajador_Historicos { get { return this.GetTable<PREA_Perfil_Trabajador_Historico>(); } }
        public Table<PREA_ReglaNotificacion> PREA_ReglaNotificacions { get { return this.GetTable<PREA_ReglaNotificacion>(); } }
        public Table<PREA_RuedaTurno> PREA_RuedaTurnos { get { return this.GetTable<PREA_RuedaTurno>(); } }
        public Table<PREA_RuedaTurnosJornada> PREA_RuedaTurnosJornadas { get { return this.GetTable<PREA_RuedaTurnosJornada>(); } }
        public Table<PREA_Sede> PREA_Sedes { get { return this.GetTable<PREA_Sede>(); } }
        public Table<PREA_TipoAccion> PREA_TipoAccions { get { return this.GetTable<PREA_TipoAccion>(); } }
        public Table<PREA_TipoEventoNotificacion> PREA_TipoEventoNotificacions { get { return this.GetTable<PREA_TipoEventoNotificacion>(); } }
        public Table<PREA_TipoHora> PREA_TipoHoras { get { return this.GetTable<PREA_TipoHora>(); } }
        public Table<PREA_TipoIncidencia> PREA_TipoIncidencias { get { return this.GetTable<PREA_TipoIncidencia>(); } }
        public Table<PREA_TipoJornada> PREA_TipoJornadas { get { return this.GetTable<PREA_TipoJornada>(); } }
        public Table<PREA_TipoJornada_Sede> PREA_TipoJornada_Sedes { get { return this.GetTable<PREA_TipoJornada_Sede>(); } }
        public Table<PREA_TipoVacacione> PREA_TipoVacaciones { get { return this.GetTable<PREA_TipoVacacione>(); } }
        public Table<PREA_Vacaciones_Perfil> PREA_Vacaciones_Perfils { get { return this.GetTable<PREA_Vacaciones_Perfil>(); } }
        public Table<PREA_Vacaciones_Sede> PREA_Vacaciones_Sedes { get { return this.GetTable<PREA_Vacaciones_Sede>(); } }
        public Table<PREA_Vacaciones_Trabajador> PREA_Vacaciones_Trabajadors { get { return this.GetTable<PREA_Vacaciones_Trabajador>(); } }
        public Table<PREA_VacacionesCentro> PREA_VacacionesCentros { get { return this.GetTable<PREA_VacacionesCentro>(); } }
        /// <summary>
        /// Accessors for the REC_ types.
        /// </summary>
        public Table<REC_CONTROL> REC_CONTROLs { get { return this.GetTable<REC_CONTROL>(); } }
        /// <summary>
        /// Unlike the other accessors, this property has the same name as its element type,
        /// REC_DispositivosBus, because no plural ending was added.
        /// </summary>
        public Table<REC_DispositivosBus> REC_DispositivosBus { get { return this.GetTable<REC_DispositivosBus>(); } }
        public Table<REC_DispositivosCableado> REC_DispositivosCableados { get { return this.GetTable<REC_DispositivosCableado>(); } }
        public Table<REC_DispositivosIdentificador> REC_DispositivosIdentificadors { get { return this.GetTable<REC_DispositivosIdentificador>(); } }
        public Table<REC_DispositivosIP> REC_DispositivosIPs { get { return this.GetTable<REC_DispositivosIP>(); } }
        public Table<REC_DispositivosLocalizacion> REC_DispositivosLocalizacions { get { return this.GetTable<REC_DispositivosLocalizacion>(); } }
        public Table<REC_DispositivosRF> REC_DispositivosRFs { get { return this.GetTable<REC_DispositivosRF>(); } }
        public Table<REC_DispositivosRFID> REC_DispositivosRFIDs { get { return this.GetTable<REC_DispositivosRFID>(); } }
        public Table<REC_DispositivosTelefonico> REC_DispositivosTelefonicos { get { return this.GetTable<REC_DispositivosTelefonico>(); } }
        public Table<REC_EstadoConfiguracionRecurso> REC_EstadoConfiguracionRecursos { get { return this.GetTable<REC_EstadoConfiguracionRecurso>(); } }
        public Table<REC_HistoricoAsignacionRecurso> REC_HistoricoAsignacionRecursos { get { return this.GetTable<REC_HistoricoAsignacionRecurso>(); } }
        public Table<REC_HistoricoEstadoRecurso> REC_HistoricoEstadoRecursos { get { return this.GetTable<REC_HistoricoEstadoRecurso>(); } }
        public Table<REC_Incidencia> REC_Incidencias { get { return this.GetTable<REC_Incidencia>(); } }
        public Table<REC_Recurso> REC_Recursos { get { return this.GetTable<REC_Recurso>(); } }
        public Table<REC_ReglaNotificacion> REC_ReglaNotificacions { get { return this.GetTable<REC_ReglaNotificacion>(); } }
        public Table<REC_TipoEstadoRecurso> REC_TipoEstadoRecursos { get { return this.GetTable<REC_TipoEstadoRecurso>(); } }
        public Table<REC_TipoIncidencia> REC_TipoIncidencias { get { return this.GetTable<REC_TipoIncidencia>(); } }
        public Table<REC_TipoRecurso> REC_TipoRecursos { get { return this.GetTable<REC_TipoRecurso>(); } }
        public Table<REC_TipoRecurso_TipoRecursoPadre> REC_TipoRecurso_TipoRecursoPadres { get { return this.GetTable<REC_TipoRecurso_TipoRecursoPadre>(); } }
        public Table<REC_TipoRecurso_TipoZona> REC_TipoRecurso_TipoZonas { get { return this.GetTable<REC_TipoRecurso_TipoZona>(); } }
        public Table<REC_TipoRecursoPadre> REC_TipoRecursoPadres { get { return this.GetTable<REC_TipoRecursoPadre>(); } }
        /// <summary>
        /// Accessors for the RHPRO_ and RON_ types.
        /// </summary>
        public Table<RHPRO_Relacione> RHPRO_Relaciones { get { return this.GetTable<RHPRO_Relacione>(); } }
        public Table<RON_Descarga> RON_Descargas { get { return this.GetTable<RON_Descarga>(); } }
        public Table<RON_DescargaNFC> RON_DescargaNFCs { get { return this.GetTable<RON_DescargaNFC>(); } }
        public Table<RON_Incidencia> RON_Incidencias { get { return this.GetTable<RON_Incidencia>(); } }
        public Table<RON_MarcaPlantilla> RON_MarcaPlantillas { get { return this.GetTable<RON_MarcaPlantilla>(); } }
        public Table<RON_Paso> RON_Pasos { get { return this.GetTable<RON_Paso>(); } }
        public Table<RON_Plantilla> RON_Plantillas { get { return this.GetTable<RON_Plantilla>(); } }
        public Table<RON_RegistroNFC> RON_RegistroNFCs { get { return this.GetTable<RON_RegistroNFC>(); } }
        public Table<RON_Ronda> RON_Rondas { get { return this.GetTable<RON_Ronda>(); } }
        public Table<RON_TipoPaso> RON_TipoPasos { get { return this.GetTable<RON_TipoPaso>(); } }
        /// <summary>
        /// Accessors for the SAT_ types.
        /// </summary>
        public Table<SAT_Firmware> SAT_Firmwares { get { return this.GetTable<SAT_Firmware>(); } }
        public Table<SAT_FirmwareDispositivo> SAT_FirmwareDispositivos { get { return this.GetTable<SAT_FirmwareDispositivo>(); } }
        public Table<SAT_GrupoTrabajador> SAT_GrupoTrabajadors { get { return this.GetTable<SAT_GrupoTrabajador>(); } }
        public Table<SAT_ParametroGlobal> SAT_ParametroGlobals { get { return this.GetTable<SAT_ParametroGlobal>(); } }
        public Table<SAT_ProgramacionActual> SAT_ProgramacionActuals { get { return this.GetTable<SAT_ProgramacionActual>(); } }
        public Table<SAT_ProgramacionPendiente> SAT_ProgramacionPendientes { get { return this.GetTable<SAT_ProgramacionPendiente>(); } }
        public Table<SAT_PruebaDescargada> SAT_PruebaDescargadas { get { return this.GetTable<SAT_PruebaDescargada>(); } }
        public Table<SAT_ReglaAlarma> SAT_ReglaAlarmas { get { return this.GetTable<SAT_ReglaAlarma>(); } }
        public Table<SAT_ReglaCicloVidaAlarma> SAT_ReglaCicloVidaAlarmas { get { return this.GetTable<SAT_ReglaCicloVidaAlarma>(); } }
        public Table<SAT_TerminalUltimaDescarga> SAT_TerminalUltimaDescargas { get { return this.GetTable<SAT_TerminalUltimaDescarga>(); } }
        public Table<SAT_TipoDispositivo> SAT_TipoDispositivos { get { return this.GetTable<SAT_TipoDispositivo>(); } }
        public Table<SAT_TipoMotivoAccion> SAT_TipoMotivoAccions { get { return this.GetTable<SAT_TipoMotivoAccion>(); } }
        public Table<SAT_TipoRecursoNombreAlarma> SAT_TipoRecursoNombreAlarmas { get { return this.GetTable<SAT_TipoRecursoNombreAlarma>(); } }
        /// <summary>
        /// Accessors for the SBA_ types, followed by HangFire_ entries placed under S.
        /// </summary>
        public Table<SBA_AccionPendiente> SBA_AccionPendientes { get { return this.GetTable<SBA_AccionPendiente>(); } }
        public Table<SBA_AccionRealizada> SBA_AccionRealizadas { get { return this.GetTable<SBA_AccionRealizada>(); } }
        public Table<SBA_Aviso> SBA_Avisos { get { return this.GetTable<SBA_Aviso>(); } }
        public Table<SBA_DisparoAviso> SBA_DisparoAvisos { get { return this.GetTable<SBA_DisparoAviso>(); } }
        public Table<SBA_PersonalEnHabitacion> SBA_PersonalEnHabitacions { get { return this.GetTable<SBA_PersonalEnHabitacion>(); } }
        public Table<SBA_TipoAccion> SBA_TipoAccions { get { return this.GetTable<SBA_TipoAccion>(); } }
        public Table<SBA_TipoActor> SBA_TipoActors { get { return this.GetTable<SBA_TipoActor>(); } }
        public Table<SBA_TipoAlarma> SBA_TipoAlarmas { get { return this.GetTable<SBA_TipoAlarma>(); } }
        public Table<SBA_TipoAsignacion> SBA_TipoAsignacions { get { return this.GetTable<SBA_TipoAsignacion>(); } }
        public Table<SBA_TipoAviso> SBA_TipoAvisos { get { return this.GetTable<SBA_TipoAviso>(); } }
        public Table<SBA_TipoMotivoAccion> SBA_TipoMotivoAccions { get { return this.GetTable<SBA_TipoMotivoAccion>(); } }
        public Table<HangFire_Schema> HangFire_Schemas { get { return this.GetTable<HangFire_Schema>(); } }
        public Table<HangFire_Server> HangFire_Servers { get { return this.GetTable<HangFire_Server>(); } }
        public Table<HangFire_Set> HangFire_Sets { get { return this.GetTable<HangFire_Set>(); } }
        /// <summary>
        /// Accessors for the SNX_ and SPEC_ types, with one HangFire_ entry after them.
        /// </summary>
        public Table<SNX_Modulo> SNX_Modulos { get { return this.GetTable<SNX_Modulo>(); } }
        public Table<SPEC_Persona> SPEC_Personas { get { return this.GetTable<SPEC_Persona>(); } }
        public Table<HangFire_State> HangFire_States { get { return this.GetTable<HangFire_State>(); } }
        /// <summary>
        /// Accessors for the TAR_ types.
        /// </summary>
        public Table<TAR_GrupoPrefijo> TAR_GrupoPrefijos { get { return this.GetTable<TAR_GrupoPrefijo>(); } }
        public Table<TAR_Llamada> TAR_Llamadas { get { return this.GetTable<TAR_Llamada>(); } }
        public Table<TAR_LlamadaActividad> TAR_LlamadaActividads { get { return this.GetTable<TAR_LlamadaActividad>(); } }
        public Table<TAR_LlamadaEntrante> TAR_LlamadaEntrantes { get { return this.GetTable<TAR_LlamadaEntrante>(); } }
        public Table<TAR_Operador> TAR_Operadors { get { return this.GetTable<TAR_Operador>(); } }
        public Table<TAR_PrefijoDestino> TAR_PrefijoDestinos { get { return this.GetTable<TAR_PrefijoDestino>(); } }
        public Table<TAR_ReglaLlamada> TAR_ReglaLlamadas { get { return this.GetTable<TAR_ReglaLlamada>(); } }
        public Table<TAR_ReglaTarifa> TAR_ReglaTarifas { get { return this.GetTable<TAR_ReglaTarifa>(); } }
        public Table<TAR_Tarifa> TAR_Tarifas { get { return this.GetTable<TAR_Tarifa>(); } }
        public Table<TAR_TipoTarifa> TAR_TipoTarifas { get { return this.GetTable<TAR_TipoTarifa>(); } }
        public Table<TAR_TipoTarificacion> TAR_TipoTarificacions { get { return this.GetTable<TAR_TipoTarificacion>(); } }
        public Table<TAR_VersionTarifa> TAR_VersionTarifas { get { return this.GetTable<TAR_VersionTarifa>(); } }
        public Table<TAR_VersionTarifaPaso> TAR_VersionTarifaPasos { get { return this.GetTable<TAR_VersionTarifaPaso>(); } }
        public Table<TAR_VersionTarifaTiempo> TAR_VersionTarifaTiempos { get { return this.GetTable<TAR_VersionTarifaTiempo>(); } }
        /// <summary>
        /// The DALLAVEL_ accessor sits after the TAR_ group rather than next to DALRINOR_, and is
        /// followed by TEST_ and TRA_ types.
        /// </summary>
        public Table<DALLAVEL_Migracion> DALLAVEL_Migracions { get { return this.GetTable<DALLAVEL_Migracion>(); } }
        public Table<TEST_Cliente> TEST_Clientes { get { return this.GetTable<TEST_Cliente>(); } }
        public Table<TRA_ContratoTrabajador> TRA_ContratoTrabajadors { get { return this.GetTable<TRA_ContratoTrabajador>(); } }
        public Table<TRA_GrupoTrabajador> TRA_GrupoTrabajadors { get { return this.GetTable<TRA_GrupoTrabajador>(); } }
        public Table<TRA_PuestoTrabajo> TRA_PuestoTrabajos { get { return this.GetTable<TRA_PuestoTrabajo>(); } }
        public Table<TRA_Trabajador> TRA_Trabajadors { get { return this.GetTable<TRA_Trabajador>(); } }
        public Table<TRA_Trabajador_CamposExtra> TRA_Trabajador_CamposExtras { get { return this.GetTable<TRA_Trabajador_CamposExtra>(); } }
        /// <summary>
        /// Accessors for the VACC_ types. From here on, type names start with V, and the same
        /// GetTable pattern applies.
        /// </summary>
        public Table<VACC_Accesos_ZonasEntradaSalida> VACC_Accesos_ZonasEntradaSalidas { get { return this.GetTable<VACC_Accesos_ZonasEntradaSalida>(); } }
        public Table<VACC_Perfil_TAGLocalizacion> VACC_Perfil_TAGLocalizacions { get { return this.GetTable<VACC_Perfil_TAGLocalizacion>(); } }
        public Table<VACC_Perfil_TAGVehiculo> VACC_Perfil_TAGVehiculos { get { return this.GetTable<VACC_Perfil_TAGVehiculo>(); } }
        public Table<VACC_Perfil_Tarjeta> VACC_Perfil_Tarjetas { get { return this.GetTable<VACC_Perfil_Tarjeta>(); } }
        public Table<VACC_Perfil_UCR> VACC_Perfil_UCRs { get { return this.GetTable<VACC_Perfil_UCR>(); } }
        public Table<VACC_Persona_Lector> VACC_Persona_Lectors { get { return this.GetTable<VACC_Persona_Lector>(); } }
        public Table<VACC_Persona_Zona> VACC_Persona_Zonas { get { return this.GetTable<VACC_Persona_Zona>(); } }
        public Table<VACC_VisitasContratasEnInterior> VACC_VisitasContratasEnInteriors { get { return this.GetTable<VACC_VisitasContratasEnInterior>(); } }
        /// <summary>
        /// Accessors for the VACT_ types. VACT_Biene is exposed as VACT_Bienes.
        /// </summary>
        public Table<VACT_ActivoPadre> VACT_ActivoPadres { get { return this.GetTable<VACT_ActivoPadre>(); } }
        public Table<VACT_Biene> VACT_Bienes { get { return this.GetTable<VACT_Biene>(); } }
        public Table<VACT_BienesAgrupado> VACT_BienesAgrupados { get { return this.GetTable<VACT_BienesAgrupado>(); } }
        /// <summary>
        /// Accessors for the VCTT_ types.
        /// </summary>
        public Table<VCTT_Acceso> VCTT_Accesos { get { return this.GetTable<VCTT_Acceso>(); } }
        public Table<VCTT_ActividadEntidad> VCTT_ActividadEntidads { get { return this.GetTable<VCTT_ActividadEntidad>(); } }
        public Table<VCTT_DatosEntidad> VCTT_DatosEntidads { get { return this.GetTable<VCTT_DatosEntidad>(); } }
        public Table<VCTT_DatosEntidadEmpresa> VCTT_DatosEntidadEmpresas { get { return this.GetTable<VCTT_DatosEntidadEmpresa>(); } }
        public Table<VCTT_DocsActualesEntidadActiva> VCTT_DocsActualesEntidadActivas { get { return this.GetTable<VCTT_DocsActualesEntidadActiva>(); } }
        public Table<VCTT_DocsAgrupadosEntidadActiva> VCTT_DocsAgrupadosEntidadActivas { get { return this.GetTable<VCTT_DocsAgrupadosEntidadActiva>(); } }
        public Table<VCTT_DocsAgrupadosTotalesEntidadActiva> VCTT_DocsAgrupadosTotalesEntidadActivas { get { return this.GetTable<VCTT_DocsAgrupadosTotalesEntidadActiva>(); } }
        public Table<VCTT_DocsEntidadActiva> VCTT_DocsEntidadActivas { get { return this.GetTable<VCTT_DocsEntidadActiva>(); } }
        public Table<VCTT_DocsErrorTotale> VCTT_DocsErrorTotales { get { return this.GetTable<VCTT_DocsErrorTotale>(); } }
        public Table<VCTT_DocsTotalesEntidadActiva> VCTT_DocsTotalesEntidadActivas { get { return this.GetTable<VCTT_DocsTotalesEntidadActiva>(); } }
        public Table<VCTT_DocsTotalesSinConductor> VCTT_DocsTotalesSinConductors { get { return this.GetTable<VCTT_DocsTotalesSinConductor>(); } }
        public Table<VCTT_EntidadActivaObra> VCTT_EntidadActivaObras { get { return this.GetTable<VCTT_EntidadActivaObra>(); } }
        public Table<VCTT_EntidadEmpresa> VCTT_EntidadEmpresas { get { return this.GetTable<VCTT_EntidadEmpresa>(); } }
        public Table<VCTT_EntidadObra> VCTT_EntidadObras { get { return this.GetTable<VCTT_EntidadObra>(); } }
        public Table<VCTT_EntidadOff> VCTT_EntidadOffs { get { return this.GetTable<VCTT_EntidadOff>(); } }
        public Table<VCTT_ErroresEntidade> VCTT_ErroresEntidades { get { return this.GetTable<VCTT_ErroresEntidade>(); } }
        public Table<VCTT_ErroresEntidadNew> VCTT_ErroresEntidadNews { get { return this.GetTable<VCTT_ErroresEntidadNew>(); } }
        public Table<VCTT_Padre> VCTT_Padres { get { return this.GetTable<VCTT_Padre>(); } }
        public Table<VCTT_ResumenDoc> VCTT_ResumenDocs { get { return this.GetTable<VCTT_ResumenDoc>(); } }
        public Table<VCTT_ResumenEntidade> VCTT_ResumenEntidades { get { return this.GetTable<VCTT_ResumenEntidade>(); } }
        public Table<VCTT_TiposDocActuale> VCTT_TiposDocActuales { get { return this.GetTable<VCTT_TiposDocActuale>(); } }
        public Table<VCTT_TiposDocComune> VCTT_TiposDocComunes { get { return this.GetTable<VCTT_TiposDocComune>(); } }
        public Table<VCTT_TiposDocEntidad> VCTT_TiposDocEntidads { get { return this.GetTable<VCTT_TiposDocEntidad>(); } }
        public Table<VCTT_TiposDocTotale> VCTT_TiposDocTotales { get { return this.GetTable<VCTT_TiposDocTotale>(); } }
        /// <summary>
        /// Accessors for the VIR_ and VIS_ types.
        /// </summary>
        public Table<VIR_Huella> VIR_Huellas { get { return this.GetTable<VIR_Huella>(); } }
        public Table<VIR_Persona> VIR_Personas { get { return this.GetTable<VIR_Persona>(); } }
        public Table<VIS_Comentario> VIS_Comentarios { get { return this.GetTable<VIS_Comentario>(); } }
        public Table<VIS_HistoricoConductor> VIS_HistoricoConductors { get { return this.GetTable<VIS_HistoricoConductor>(); } }
        public Table<VIS_PuestoEntrada> VIS_PuestoEntradas { get { return this.GetTable<VIS_PuestoEntrada>(); } }
        public Table<VIS_PuestoEntrada_Lector> VIS_PuestoEntrada_Lectors { get { return this.GetTable<VIS_PuestoEntrada_Lector>(); } }
        public Table<VIS_Vehiculo> VIS_Vehiculos { get { return this.GetTable<VIS_Vehiculo>(); } }
        public Table<VIS_Visita> VIS_Visitas { get { return this.GetTable<VIS_Visita>(); } }
        public Table<VIS_VisitaPersona> VIS_VisitaPersonas { get { return this.GetTable<VIS_VisitaPersona>(); } }
        /// <summary>
        /// Accessors for the VKIM_ and VLAV_ types. VLAV_PermisosTouchnex takes the ending es,
        /// giving VLAV_PermisosTouchnexes.
        /// </summary>
        public Table<VKIM_ACC_Persona> VKIM_ACC_Personas { get { return this.GetTable<VKIM_ACC_Persona>(); } }
        public Table<VKIM_PREA_Persona> VKIM_PREA_Personas { get { return this.GetTable<VKIM_PREA_Persona>(); } }
        public Table<VLAV_ColorZona> VLAV_ColorZonas { get { return this.GetTable<VLAV_ColorZona>(); } }
        public Table<VLAV_Permiso> VLAV_Permisos { get { return this.GetTable<VLAV_Permiso>(); } }
        public Table<VLAV_PermisosTouchnex> VLAV_PermisosTouchnexes { get { return this.GetTable<VLAV_PermisosTouchnex>(); } }
        public Table<VLAV_Persona> VLAV_Personas { get { return this.GetTable<VLAV_Persona>(); } }
        public Table<VLAV_Plaza> VLAV_Plazas { get { return this.GetTable<VLAV_Plaza>(); } }
        public Table<VLAV_Prenda> VLAV_Prendas { get { return this.GetTable<VLAV_Prenda>(); } }
        /// <summary>
        /// Accessors for the VLOC_, VPAC_, VPLA_ and VPREA_ types.
        /// </summary>
        public Table<VLOC_Localizacion> VLOC_Localizacions { get { return this.GetTable<VLOC_Localizacion>(); } }
        public Table<VLOC_Persona> VLOC_Personas { get { return this.GetTable<VLOC_Persona>(); } }
        public Table<VLOC_Recurso> VLOC_Recursos { get { return this.GetTable<VLOC_Recurso>(); } }
        public Table<VPAC_Semana> VPAC_Semanas { get { return this.GetTable<VPAC_Semana>(); } }
        public Table<VPAC_TipoDiaAncestro> VPAC_TipoDiaAncestros { get { return this.GetTable<VPAC_TipoDiaAncestro>(); } }
        public Table<VPAC_TipoDiaPadre> VPAC_TipoDiaPadres { get { return this.GetTable<VPAC_TipoDiaPadre>(); } }
        public Table<VPAC_TipoDocumentoBRIMEVEXBuscable> VPAC_TipoDocumentoBRIMEVEXBuscables { get { return this.GetTable<VPAC_TipoDocumentoBRIMEVEXBuscable>(); } }
        public Table<VPLA_AsignacionPlaza> VPLA_AsignacionPlazas { get { return this.GetTable<VPLA_AsignacionPlaza>(); } }
        public Table<VPLA_ClienteZona> VPLA_ClienteZonas { get { return this.GetTable<VPLA_ClienteZona>(); } }
        public Table<VPLA_PosicionZonaEnPlano> VPLA_PosicionZonaEnPlanos { get { return this.GetTable<VPLA_PosicionZonaEnPlano>(); } }
        public Table<VPLA_ZonaAncestro> VPLA_ZonaAncestros { get { return this.GetTable<VPLA_ZonaAncestro>(); } }
        public Table<VPREA_Persona_Tarjeta> VPREA_Persona_Tarjetas { get { return this.GetTable<VPREA_Persona_Tarjeta>(); } }
        /// <summary>
        /// Accessors for the VREC_ types. Types with a _new suffix get their own accessors next to
        /// the unsuffixed ones, as with VREC_Persona_UCR_news beside VREC_Persona_UCRs; each is a
        /// separate Table&lt;T&gt; on the context.
        /// </summary>
        public Table<VREC_CodigoRecurso> VREC_CodigoRecursos { get { return this.GetTable<VREC_CodigoRecurso>(); } }
        public Table<VREC_Incidencia> VREC_Incidencias { get { return this.GetTable<VREC_Incidencia>(); } }
        public Table<VREC_InfoTerminalIP> VREC_InfoTerminalIPs { get { return this.GetTable<VREC_InfoTerminalIP>(); } }
        public Table<VREC_Persona_NewUCR> VREC_Persona_NewUCRs { get { return this.GetTable<VREC_Persona_NewUCR>(); } }
        public Table<VREC_Persona_NewUCR_new> VREC_Persona_NewUCR_news { get { return this.GetTable<VREC_Persona_NewUCR_new>(); } }
        public Table<VREC_Persona_TAGLocalizacion> VREC_Persona_TAGLocalizacions { get { return this.GetTable<VREC_Persona_TAGLocalizacion>(); } }
        public Table<VREC_Persona_TAGLocalizacion_new> VREC_Persona_TAGLocalizacion_news { get { return this.GetTable<VREC_Persona_TAGLocalizacion_new>(); } }
        public Table<VREC_Persona_TAGVehiculo> VREC_Persona_TAGVehiculos { get { return this.GetTable<VREC_Persona_TAGVehiculo>(); } }
        public Table<VREC_Persona_TAGVehiculo_new> VREC_Persona_TAGVehiculo_news { get { return this.GetTable<VREC_Persona_TAGVehiculo_new>(); } }
        public Table<VREC_Persona_Tarjeta> VREC_Persona_Tarjetas { get { return this.GetTable<VREC_Persona_Tarjeta>(); } }
        public Table<VREC_Persona_Tarjeta_new> VREC_Persona_Tarjeta_news { get { return this.GetTable<VREC_Persona_Tarjeta_new>(); } }
        public Table<VREC_Persona_TarjetaMiFare> VREC_Persona_TarjetaMiFares { get { return this.GetTable<VREC_Persona_TarjetaMiFare>(); } }
        public Table<VREC_Persona_UCR> VREC_Persona_UCRs { get { return this.GetTable<VREC_Persona_UCR>(); } }
        public Table<VREC_Persona_UCR_new> VREC_Persona_UCR_news { get { return this.GetTable<VREC_Persona_UCR_new>(); } }
        public Table<VREC_Recurso_UDL50> VREC_Recurso_UDL50s { get { return this.GetTable<VREC_Recurso_UDL50>(); } }
        public Table<VREC_RecursoPlaza> VREC_RecursoPlazas { get { return this.GetTable<VREC_RecursoPlaza>(); } }
        /// <summary>
        /// Accessors for the VSAT_, VSBA_ and VSNX_ types.
        /// </summary>
        public Table<VSAT_ConfiguracionAccionesRecurso> VSAT_ConfiguracionAccionesRecursos { get { return this.GetTable<VSAT_ConfiguracionAccionesRecurso>(); } }
        public Table<VSAT_ReglaCicloVidaAlarma> VSAT_ReglaCicloVidaAlarmas { get { return this.GetTable<VSAT_ReglaCicloVidaAlarma>(); } }
        public Table<VSBA_AccionRealizada> VSBA_AccionRealizadas { get { return this.GetTable<VSBA_AccionRealizada>(); } }
        public Table<VSBA_Actor> VSBA_Actors { get { return this.GetTable<VSBA_Actor>(); } }
        public Table<VSBA_Aviso> VSBA_Avisos { get { return this.GetTable<VSBA_Aviso>(); } }
        public Table<VSBA_AvisoDisparado> VSBA_AvisoDisparados { get { return this.GetTable<VSBA_AvisoDisparado>(); } }
        public Table<VSBA_AvisoInformacionAgrupada> VSBA_AvisoInformacionAgrupadas { get { return this.GetTable<VSBA_AvisoInformacionAgrupada>(); } }
        public Table<VSNX_Permiso> VSNX_Permisos { get { return this.GetTable<VSNX_Permiso>(); } }
        /// <summary>
        /// Accessors for the VTESA_, VVIR_ and VVIS_ types.
        /// </summary>
        public Table<VTESA_DiaEspecial> VTESA_DiaEspecials { get { return this.GetTable<VTESA_DiaEspecial>(); } }
        public Table<VTESA_Horario> VTESA_Horarios { get { return this.GetTable<VTESA_Horario>(); } }
        public Table<VTESA_Semana> VTESA_Semanas { get { return this.GetTable<VTESA_Semana>(); } }
        public Table<VTESA_Usuario> VTESA_Usuarios { get { return this.GetTable<VTESA_Usuario>(); } }
        public Table<VTESA_UsuariosDistinto> VTESA_UsuariosDistintos { get { return this.GetTable<VTESA_UsuariosDistinto>(); } }
        public Table<VVIR_ACC_Persona> VVIR_ACC_Personas { get { return this.GetTable<VVIR_ACC_Persona>(); } }
        public Table<VVIR_PREA_Persona> VVIR_PREA_Personas { get { return this.GetTable<VVIR_PREA_Persona>(); } }
        public Table<VVIS_IntegrantesVisita> VVIS_IntegrantesVisitas { get { return this.GetTable<VVIS_IntegrantesVisita>(); } }
        /// <summary>
        /// Accessors for the WEB_ and ZK_ types, which close the list.
        /// </summary>
        public Table<WEB_Permiso> WEB_Permisos { get { return this.GetTable<WEB_Permiso>(); } }
        public Table<WEB_Usuario> WEB_Usuarios { get { return this.GetTable<WEB_Usuario>(); } }
        public Table<WEB_UsuarioPermiso> WEB_UsuarioPermisos { get { return this.GetTable<WEB_UsuarioPermiso>(); } }
        public Table<ZK_Huella> ZK_Huellas { get { return this.GetTable<ZK_Huella>(); } }
        public Table<ZK_Persona> ZK_Personas { get { return this.GetTable<ZK_Persona>(); } }

        /// <summary>
        /// Maps the database function dbo.ACC_AccesosConsecutivos as a table-valued function.
        /// CreateMethodCallQuery builds an IQueryable without running anything; SQL is sent only
        /// when the result is enumerated. Because IsComposable is set, the call can be joined or
        /// filtered inside a larger LINQ query and translated as one statement.
        /// MethodBase.GetCurrentMethod hands LINQ to SQL this method's Function and Parameter
        /// attributes. Argument values are matched to the declared parameters by position, so their
        /// order must follow the signature, and a null argument is sent as SQL NULL.
        /// </summary>
        [Function(Name = "dbo.ACC_AccesosConsecutivos", IsComposable = true)]
        public IQueryable<ACC_AccesosConsecutivosResult> ACC_AccesosConsecutivos([Parameter(Name = "IDPersona", DbType = "Int")] Nullable<int> iDPersona, [Parameter(Name = "FechaInicio", DbType = "DateTime")] Nullable<DateTime> fechaInicio, [Parameter(Name = "FechaFin", DbType = "DateTime")] Nullable<DateTime> fechaFin)
        {
            return this.CreateMethodCallQuery<ACC_AccesosConsecutivosResult>(this, (MethodInfo)MethodBase.GetCurrentMethod(), iDPersona, fechaInicio, fechaFin);
        }

        /// <summary>
        /// Same table-valued pattern, with FechaInicio and then FechaFin. DateTime values are sent
        /// as SQL datetime, whose range is narrower than .NET DateTime, so passing
        /// DateTime.MinValue fails once the query executes.
        /// </summary>
        [Function(Name = "dbo.ACC_ErrorAntiPassback", IsComposable = true)]
        public IQueryable<ACC_ErrorAntiPassbackResult> ACC_ErrorAntiPassback([Parameter(Name = "FechaInicio", DbType = "DateTime")] Nullable<DateTime> fechaInicio, [Parameter(Name = "FechaFin", DbType = "DateTime")] Nullable<DateTime> fechaFin)
        {
            return this.CreateMethodCallQuery<ACC_ErrorAntiPassbackResult>(this, (MethodInfo)MethodBase.GetCurrentMethod(), fechaInicio, fechaFin);
        }

        /// <summary>
        /// Takes the same three kinds of value as ACC_AccesosConsecutivos but in a different order:
        /// here IDPersona comes last, after both dates. Callers must follow each signature, because
        /// values of the same type in the wrong place are not caught.
        /// </summary>
        [Function(Name = "dbo.ACC_ErrorAntiPassbackPersona", IsComposable = true)]
        public IQueryable<ACC_ErrorAntiPassbackPersonaResult> ACC_ErrorAntiPassbackPersona([Parameter(Name = "FechaInicio", DbType = "DateTime")] Nullable<DateTime> fechaInicio, [Parameter(Name = "FechaFin", DbType = "DateTime")] Nullable<DateTime> fechaFin, [Parameter(Name = "IDPersona", DbType = "Int")] Nullable<int> iDPersona)
        {
            return this.CreateMethodCallQuery<ACC_ErrorAntiPassbackPersonaResult>(this, (MethodInfo)MethodBase.GetCurrentMethod(), fechaInicio, fechaFin, iDPersona);
        }

        /// <summary>
        /// Table-valued call with an IDLector value and a date range. Since nothing runs until
        /// enumeration, an invalid argument surfaces as an exception at that point, not here.
        /// </summary>
        [Function(Name = "dbo.ACC_LeerPermisosLector", IsComposable = true)]
        public IQueryable<ACC_LeerPermisosLectorResult> ACC_LeerPermisosLector([Parameter(Name = "IDLector", DbType = "Int")] Nullable<int> iDLector, [Parameter(Name = "FechaInicio", DbType = "DateTime")] Nullable<DateTime> fechaInicio, [Parameter(Name = "FechaFin", DbType = "DateTime")] Nullable<DateTime> fechaFin)
        {
            return this.CreateMethodCallQuery<ACC_LeerPermisosLectorResult>(this, (MethodInfo)MethodBase.GetCurrentMethod(), iDLector, fechaInicio, fechaFin);
        }

        /// <summary>
        /// Has exactly the same parameter list as ACC_LeerPermisosLector but maps to a different
        /// function and result type. Only the Function name and the result type tell the two apart.
        /// </summary>
        [Function(Name = "dbo.ACC_LeerPermisosTarjetaEnLector", IsComposable = true)]
        public IQueryable<ACC_LeerPermisosTarjetaEnLectorResult> ACC_LeerPermisosTarjetaEnLector([Parameter(Name = "IDLector", DbType = "Int")] Nullable<int> iDLector, [Parameter(Name = "FechaInicio", DbType = "DateTime")] Nullable<DateTime> fechaInicio, [Parameter(Name = "FechaFin", DbType = "DateTime")] Nullable<DateTime> fechaFin)
        {
            return this.CreateMethodCallQuery<ACC_LeerPermisosTarjetaEnLectorResult>(this, (MethodInfo)MethodBase.GetCurrentMethod(), iDLector, fechaInicio, fechaFin);
        }

        /// <summary>
        /// Mixes two dates, an int id and an NVarChar(512) string. A null nombrePers is sent as SQL
        /// NULL, which the server treats differently from an empty string.
        /// </summary>
        [Function(Name = "dbo.ACC_TiempoDiario", IsComposable = true)]
        public IQueryable<ACC_TiempoDiarioResult> ACC_TiempoDiario([Parameter(Name = "FechaInicio", DbType = "DateTime")] Nullable<DateTime> fechaInicio, [Parameter(Name = "FechaFin", DbType = "DateTime")] Nullable<DateTime> fechaFin, [Parameter(Name = "IDPerf", DbType = "Int")] Nullable<int> iDPerf, [Parameter(Name = "NombrePers", DbType = "NVarChar(512)")] string nombrePers)
        {
            return this.CreateMethodCallQuery<ACC_TiempoDiarioResult>(this, (MethodInfo)MethodBase.GetCurrentMethod(), fechaInicio, fechaFin, iDPerf, nombrePers);
        }

        /// <summary>
        /// Two-date variant. On its own, calling this method sends no SQL; the result must be
        /// enumerated or composed into a query that is enumerated.
        /// </summary>
        [Function(Name = "dbo.ACC_TiempoEnZona", IsComposable = true)]
        public IQueryable<ACC_TiempoEnZonaResult> ACC_TiempoEnZona([Parameter(Name = "FechaInicio", DbType = "DateTime")] Nullable<DateTime> fechaInicio, [Parameter(Name = "FechaFin", DbType = "DateTime")] Nullable<DateTime> fechaFin)
        {
            return this.CreateMethodCallQuery<ACC_TiempoEnZonaResult>(this, (MethodInfo)MethodBase.GetCurrentMethod(), fechaInicio, fechaFin);
        }

        /// <summary>
        /// Four arguments: two dates, then IDPersona, then IDZona. All are nullable, so any of them
        /// can be passed as null, and the function receives NULL for it.
        /// </summary>
        [Function(Name = "dbo.ACC_TiempoEnZonaPersonaZona", IsComposable = true)]
        public IQueryable<ACC_TiempoEnZonaPersonaZonaResult> ACC_TiempoEnZonaPersonaZona([Parameter(Name = "FechaInicio", DbType = "DateTime")] Nullable<DateTime> fechaInicio, [Parameter(Name = "FechaFin", DbType = "DateTime")] Nullable<DateTime> fechaFin, [Parameter(Name = "IDPersona", DbType = "Int")] Nullable<int> iDPersona, [Parameter(Name = "IDZona", DbType = "Int")] Nullable<int> iDZona)
        {
            return this.CreateMethodCallQuery<ACC_TiempoEnZonaPersonaZonaResult>(this, (MethodInfo)MethodBase.GetCurrentMethod(), fechaInicio, fechaFin, iDPersona, iDZona);
        }

        /// <summary>
        /// Takes a single FechaMes date in place of a start and end pair, followed by an int id and
        /// an NVarChar(512) string.
        /// </summary>
        [Function(Name = "dbo.ACC_TiempoMensual", IsComposable = true)]
        public IQueryable<ACC_TiempoMensualResult> ACC_TiempoMensual([Parameter(Name = "FechaMes", DbType = "DateTime")] Nullable<DateTime> fechaMes, [Parameter(Name = "IDPerf", DbType = "Int")] Nullable<int> iDPerf, [Parameter(Name = "NombrePers", DbType = "NVarChar(512)")] string nombrePers)
        {
            return this.CreateMethodCallQuery<ACC_TiempoMensualResult>(this, (MethodInfo)MethodBase.GetCurrentMethod(), fechaMes, iDPerf, nombrePers);
        }

        /// <summary>
        /// Takes FechaMes and a Perf string. The string is sent as NVarChar(512) text, not as an
        /// int like the IDPerf argument of ACC_TiempoMensual.
        /// </summary>
        [Function(Name = "dbo.ACC_TiempoMensualPerfil", IsComposable = true)]
        public IQueryable<ACC_TiempoMensualPerfilResult> ACC_TiempoMensualPerfil([Parameter(Name = "FechaMes", DbType = "DateTime")] Nullable<DateTime> fechaMes, [Parameter(Name = "Perf", DbType = "NVarChar(512)")] string perf)
        {
            return this.CreateMethodCallQuery<ACC_TiempoMensualPerfilResult>(this, (MethodInfo)MethodBase.GetCurrentMethod(), fechaMes, perf);
        }

        /// <summary>
        /// Maps a scalar function. ExecuteMethodCall runs a SELECT of
        /// dbo.BuscarUltimaSituacionCliente straight away and returns its single value in
        /// ReturnValue, cast here to int?; a SQL NULL comes back as null. Because the function is
        /// composable, using this method inside a LINQ to SQL query expression translates it into
        /// that query's SQL instead of making a separate call.
        /// </summary>
        [Function(Name = "dbo.BuscarUltimaSituacionCliente", IsComposable = true)]
        [return: Parameter(DbType = "Int")]
        public Nullable<int> BuscarUltimaSituacionCliente([Parameter(DbType = "Int")] Nullable<int> idCliente)
        {
            return (Nullable<int>)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), idCliente).ReturnValue;
        }

        /// <summary>
        /// Table-valued call keyed by idEntidad. The Parameter attribute gives only the type, so
        /// the mapping takes the name from the C# parameter.
        /// </summary>
        [Function(Name = "dbo.DALRINOR_EntidadPadres", IsComposable = true)]
        public IQueryable<DALRINOR_EntidadPadresResult> DALRINOR_EntidadPadres([Parameter(DbType = "Int")] Nullable<int> idEntidad)
        {
            return this.CreateMethodCallQuery<DALRINOR_EntidadPadresResult>(this, (MethodInfo)MethodBase.GetCurrentMethod(), idEntidad);
        }

        /// <summary>
        /// Two int keys, idEntidad first and idTipoDocumento second; both are nullable and are sent
        /// positionally.
        /// </summary>
        [Function(Name = "dbo.DALRINOR_EntidadTipoDocActual", IsComposable = true)]
        public IQueryable<DALRINOR_EntidadTipoDocActualResult> DALRINOR_EntidadTipoDocActual([Parameter(DbType = "Int")] Nullable<int> idEntidad, [Parameter(DbType = "Int")] Nullable<int> idTipoDocumento)
        {
            return this.CreateMethodCallQuery<DALRINOR_EntidadTipoDocActualResult>(this, (MethodInfo)MethodBase.GetCurrentMethod(), idEntidad, idTipoDocumento);
        }

        /// <summary>
        /// Table-valued call with idEntidad as its only argument.
        /// </summary>
        [Function(Name = "dbo.DALRINOR_EntidadTiposDoc", IsComposable = true)]
        public IQueryable<DALRINOR_EntidadTiposDocResult> DALRINOR_EntidadTiposDoc([Parameter(DbType = "Int")] Nullable<int> idEntidad)
        {
            return this.CreateMethodCallQuery<DALRINOR_EntidadTiposDocResult>(this, (MethodInfo)MethodBase.GetCurrentMethod(), idEntidad);
        }

        /// <summary>
        /// Same single idEntidad argument as the method above, but a different function and result
        /// type.
        /// </summary>
        [Function(Name = "dbo.DALRINOR_EntidadTiposDocActuales", IsComposable = true)]
        public IQueryable<DALRINOR_EntidadTiposDocActualesResult> DALRINOR_EntidadTiposDocActuales([Parameter(DbType = "Int")] Nullable<int> idEntidad)
        {
            return this.CreateMethodCallQuery<DALRINOR_EntidadTiposDocActualesResult>(this, (MethodInfo)MethodBase.GetCurrentMethod(), idEntidad);
        }

        /// <summary>
        /// Scalar function whose Bit result maps to bool?: SQL 1 becomes true, 0 becomes false and
        /// NULL becomes null. A caller testing the result with == true therefore treats null the
        /// same as false.
        /// </summary>
        [Function(Name = "dbo.DALRINOR_EsEntidadActiva", IsComposable = true)]
        [return: Parameter(DbType = "Bit")]
        public Nullable<bool> DALRINOR_EsEntidadActiva([Parameter(DbType = "Int")] Nullable<int> idEntidad)
        {
            return (Nullable<bool>)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), idEntidad).ReturnValue;
        }

        /// <summary>
        /// Scalar function returning VarChar(255) text. The cast to string gives null when the
        /// function returns NULL.
        /// </summary>
        [Function(Name = "dbo.DALRINOR_NombreEntidad", IsComposable = true)]
        [return: Parameter(DbType = "VarChar(255)")]
        public string DALRINOR_NombreEntidad([Parameter(DbType = "Int")] Nullable<int> idEntidad)
        {
            return (string)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), idEntidad).ReturnValue;
        }

        /// <summary>
        /// Scalar function returning NVarChar(1024) text for one idTrabajador. A direct call costs
        /// one round trip to the server.
        /// </summary>
        [Function(Name = "dbo.DarListaGruposTrabajador", IsComposable = true)]
        [return: Parameter(DbType = "NVarChar(1024)")]
        public string DarListaGruposTrabajador([Parameter(DbType = "Int")] Nullable<int> idTrabajador)
        {
            return (string)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), idTrabajador).ReturnValue;
        }

        /// <summary>
        /// Scalar Bit check with two ids, IDZonaPadre then IDZonaHija. Both are int?, so swapping
        /// them compiles and runs without error, but the function then receives each value in the
        /// other's place.
        /// </summary>
        [Function(Name = "dbo.EsZonaHija", IsComposable = true)]
        [return: Parameter(DbType = "Bit")]
        public Nullable<bool> EsZonaHija([Parameter(Name = "IDZonaPadre", DbType = "Int")] Nullable<int> iDZonaPadre, [Parameter(Name = "IDZonaHija", DbType = "Int")] Nullable<int> iDZonaHija)
        {
            return (Nullable<bool>)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), iDZonaPadre, iDZonaHija).ReturnValue;
        }

        /// <summary>
        /// Takes no arguments, so only the MethodInfo is passed to ExecuteMethodCall. Each direct
        /// call is still one round trip to the server.
        /// </summary>
        [Function(Name = "dbo.FechaActualSinHora", IsComposable = true)]
        [return: Parameter(DbType = "DateTime")]
        public Nullable<DateTime> FechaActualSinHora()
        {
            return (Nullable<DateTime>)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod()).ReturnValue;
        }

        /// <summary>
        /// One DateTime? in and one DateTime? out. A null argument is sent as NULL, and a NULL
        /// result comes back as null.
        /// </summary>
        [Function(Name = "dbo.FechaSinHora", IsComposable = true)]
        [return: Parameter(DbType = "DateTime")]
        public Nullable<DateTime> FechaSinHora([Parameter(Name = "Fecha", DbType = "DateTime")] Nullable<DateTime> fecha)
        {
            return (Nullable<DateTime>)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), fecha).ReturnValue;
        }

        /// <summary>
        /// Maps dbo.fn_diagramobjects, a scalar function with no arguments returning int?. The C#
        /// name differs in its capital letter, and it is the Function attribute's Name that decides
        /// which object is called.
        /// </summary>
        [Function(Name = "dbo.fn_diagramobjects", IsComposable = true)]
        [return: Parameter(DbType = "Int")]
        public Nullable<int> Fn_diagramobjects()
        {
            return (Nullable<int>)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod()).ReturnValue;
        }

        /// <summary>
        /// Table-valued call taking one IDZona value.
        /// </summary>
        [Function(Name = "dbo.LAV_LeerRecursoColorEnZonaOPadre", IsComposable = true)]
        public IQueryable<LAV_LeerRecursoColorEnZonaOPadreResult> LAV_LeerRecursoColorEnZonaOPadre([Parameter(Name = "IDZona", DbType = "Int")] Nullable<int> iDZona)
        {
            return this.CreateMethodCallQuery<LAV_LeerRecursoColorEnZonaOPadreResult>(this, (MethodInfo)MethodBase.GetCurrentMethod(), iDZona);
        }

        /// <summary>
        /// Identical signature to LAV_LeerRecursoColorEnZonaOPadre; only the Function name and
        /// result type distinguish the two.
        /// </summary>
        [Function(Name = "dbo.LAV_LeerRecursoDeTipoEnZona", IsComposable = true)]
        public IQueryable<LAV_LeerRecursoDeTipoEnZonaResult> LAV_LeerRecursoDeTipoEnZona([Parameter(Name = "IDZona", DbType = "Int")] Nullable<int> iDZona)
        {
            return this.CreateMethodCallQuery<LAV_LeerRecursoDeTipoEnZonaResult>(this, (MethodInfo)MethodBase.GetCurrentMethod(), iDZona);
        }

        /// <summary>
        /// Scalar Bit function taking an IDReglaCalendario id and a date. The date parameter has no
        /// Name in its attribute, so the mapping takes the name from the C# parameter.
        /// </summary>
        [Function(Name = "dbo.PAC_AplicaReglaCalendario", IsComposable = true)]
        [return: Parameter(DbType = "Bit")]
        public Nullable<bool> PAC_AplicaReglaCalendario([Parameter(Name = "IDReglaCalendario", DbType = "Int")] Nullable<int> iDReglaCalendario, [Parameter(DbType = "DateTime")] Nullable<DateTime> fecha)
        {
            return (Nullable<bool>)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), iDReglaCalendario, fecha).ReturnValue;
        }

        /// <summary>
        /// Table-valued call with IDCalendario and a date range, in that order.
        /// </summary>
        [Function(Name = "dbo.PAC_DiasEnCalendario", IsComposable = true)]
        public IQueryable<PAC_DiasEnCalendarioResult> PAC_DiasEnCalendario([Parameter(Name = "IDCalendario", DbType = "Int")] Nullable<int> iDCalendario, [Parameter(Name = "FechaInicio", DbType = "DateTime")] Nullable<DateTime> fechaInicio, [Parameter(Name = "FechaFin", DbType = "DateTime")] Nullable<DateTime> fechaFin)
        {
            return this.CreateMethodCallQuery<PAC_DiasEnCalendarioResult>(this, (MethodInfo)MethodBase.GetCurrentMethod(), iDCalendario, fechaInicio, fechaFin);
        }

        /// <summary>
        /// Same shape as PAC_DiasEnCalendario with an IDTipoDia id instead. Results stay deferred
        /// until enumerated.
        /// </summary>
        [Function(Name = "dbo.PAC_DiasEnTipoDia", IsComposable = true)]
        public IQueryable<PAC_DiasEnTipoDiaResult> PAC_DiasEnTipoDia([Parameter(Name = "IDTipoDia", DbType = "Int")] Nullable<int> iDTipoDia, [Parameter(Name = "FechaInicio", DbType = "DateTime")] Nullable<DateTime> fechaInicio, [Parameter(Name = "FechaFin", DbType = "DateTime")] Nullable<DateTime> fechaFin)
        {
            return this.CreateMethodCallQuery<PAC_DiasEnTipoDiaResult>(this, (MethodInfo)MethodBase.GetCurrentMethod(), iDTipoDia, fechaInicio, fechaFin);
        }

        /// <summary>
        /// Scalar Bit function taking an IDCalendario id and a date, returned as bool?.
        /// </summary>
        [Function(Name = "dbo.PAC_EsDiaDeCalendario", IsComposable = true)]
        [return: Parameter(DbType = "Bit")]
        public Nullable<bool> PAC_EsDiaDeCalendario([Parameter(Name = "IDCalendario", DbType = "Int")] Nullable<int> iDCalendario, [Parameter(DbType = "DateTime")] Nullable<DateTime> fecha)
        {
            return (Nullable<bool>)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), iDCalendario, fecha).ReturnValue;
        }

        /// <summary>
        /// Scalar Bit function taking an IDTipoDia id and a date. This is the same shape as
        /// PAC_EsDiaDeCalendario, with a different id.
        /// </summary>
        [Function(Name = "dbo.PAC_EsTipoDia", IsComposable = true)]
        [return: Parameter(DbType = "Bit")]
        public Nullable<bool> PAC_EsTipoDia([Parameter(Name = "IDTipoDia", DbType = "Int")] Nullable<int> iDTipoDia, [Parameter(DbType = "DateTime")] Nullable<DateTime> fecha)
        {
            return (Nullable<bool>)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), iDTipoDia, fecha).ReturnValue;
        }

        /// <summary>
        /// Scalar Bit function with two int? ids, idTipoDiaPadre then idTipoDiaHijo.
        /// </summary>
        [Function(Name = "dbo.PAC_EsTipoDiaHijo", IsComposable = true)]
        [return: Parameter(DbType = "Bit")]
        public Nullable<bool> PAC_EsTipoDiaHijo([Parameter(DbType = "Int")] Nullable<int> idTipoDiaPadre, [Parameter(DbType = "Int")] Nullable<int> idTipoDiaHijo)
        {
            return (Nullable<bool>)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), idTipoDiaPadre, idTipoDiaHijo).ReturnValue;
        }

        /// <summary>
        /// Scalar Bit function with three DateTime? arguments, in the order fechaInicio, fechaFin,
        /// fecha. Passing the values in another order is not caught, since all three have the same
        /// type.
        /// </summary>
        [Function(Name = "dbo.PAC_FechaEnRango", IsComposable = true)]
        [return: Parameter(DbType = "Bit")]
        public Nullable<bool> PAC_FechaEnRango([Parameter(DbType = "DateTime")] Nullable<DateTime> fechaInicio, [Parameter(DbType = "DateTime")] Nullable<DateTime> fechaFin, [Parameter(DbType = "DateTime")] Nullable<DateTime> fecha)
        {
            return (Nullable<bool>)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), fechaInicio, fechaFin, fecha).ReturnValue;
        }

        /// <summary>
        /// Scalar Bit function with three int? arguments, in the order minutoInicio, minutoFin,
        /// minuto. Here they are Int, while some PLA_ functions below use SmallInt for similarly
        /// named values.
        /// </summary>
        [Function(Name = "dbo.PAC_MinutoEnRango", IsComposable = true)]
        [return: Parameter(DbType = "Bit")]
        public Nullable<bool> PAC_MinutoEnRango([Parameter(DbType = "Int")] Nullable<int> minutoInicio, [Parameter(DbType = "Int")] Nullable<int> minutoFin, [Parameter(DbType = "Int")] Nullable<int> minuto)
        {
            return (Nullable<bool>)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), minutoInicio, minutoFin, minuto).ReturnValue;
        }

        /// <summary>
        /// Table-valued call with one int filtro argument.
        /// </summary>
        [Function(Name = "dbo.PAC_Persona_Filtro", IsComposable = true)]
        public IQueryable<PAC_Persona_FiltroResult> PAC_Persona_Filtro([Parameter(DbType = "Int")] Nullable<int> filtro)
        {
            return this.CreateMethodCallQuery<PAC_Persona_FiltroResult>(this, (MethodInfo)MethodBase.GetCurrentMethod(), filtro);
        }

        /// <summary>
        /// Scalar function returning VarChar(255) text for one idPersona. Returns null when the
        /// function yields NULL.
        /// </summary>
        [Function(Name = "dbo.PAC_TipoPersona", IsComposable = true)]
        [return: Parameter(DbType = "VarChar(255)")]
        public string PAC_TipoPersona([Parameter(DbType = "Int")] Nullable<int> idPersona)
        {
            return (string)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), idPersona).ReturnValue;
        }

        /// <summary>
        /// Twenty-two positional arguments: four dates, four SmallInt values, then seven Bit flags
        /// named Lunes1 to Domingo1 and seven named Lunes2 to Domingo2. The SmallInt values are
        /// short, so a caller holding int values must narrow them, and anything above 32767 cannot
        /// be passed. A flag placed one slot off is not caught, because every flag has the same
        /// type.
        /// </summary>
        [Function(Name = "dbo.PLA_AsignacionCompatible", IsComposable = true)]
        [return: Parameter(DbType = "Bit")]
        public Nullable<bool> PLA_AsignacionCompatible([Parameter(Name = "FechaInicio1", DbType = "DateTime")] Nullable<DateTime> fechaInicio1, [Parameter(Name = "FechaFin1", DbType = "DateTime")] Nullable<DateTime> fechaFin1, [Parameter(Name = "FechaInicio2", DbType = "DateTime")] Nullable<DateTime> fechaInicio2, [Parameter(Name = "FechaFin2", DbType = "DateTime")] Nullable<DateTime> fechaFin2, [Parameter(Name = "MinutoInicio1", DbType = "SmallInt")] Nullable<short> minutoInicio1, [Parameter(Name = "MinutoFin1", DbType = "SmallInt")] Nullable<short> minutoFin1, [Parameter(Name = "MinutoInicio2", DbType = "SmallInt")] Nullable<short> minutoInicio2, [Parameter(Name = "MinutoFin2", DbType = "SmallInt")] Nullable<short> minutoFin2, [Parameter(Name = "Lunes1", DbType = "Bit")] Nullable<bool> lunes1, [Parameter(Name = "Martes1", DbType = "Bit")] Nullable<bool> martes1, [Parameter(Name = "Miercoles1", DbType = "Bit")] Nullable<bool> miercoles1, [Parameter(Name = "Jueves1", DbType = "Bit")] Nullable<bool> jueves1, [Parameter(Name = "Viernes1", DbType = "Bit")] Nullable<bool> viernes1, [Parameter(Name = "Sabado1", DbType = "Bit")] Nullable<bool> sabado1, [Parameter(Name = "Domingo1", DbType = "Bit")] Nullable<bool> domingo1, [Parameter(Name = "Lunes2", DbType = "Bit")] Nullable<bool> lunes2, [Parameter(Name = "Martes2", DbType = "Bit")] Nullable<bool> martes2, [Parameter(Name = "Miercoles2", DbType = "Bit")] Nullable<bool> miercoles2, [Parameter(Name = "Jueves2", DbType = "Bit")] Nullable<bool> jueves2, [Parameter(Name = "Viernes2", DbType = "Bit")] Nullable<bool> viernes2, [Parameter(Name = "Sabado2", DbType = "Bit")] Nullable<bool> sabado2, [Parameter(Name = "Domingo2", DbType = "Bit")] Nullable<bool> domingo2)
        {
            return (Nullable<bool>)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), fechaInicio1, fechaFin1, fechaInicio2, fechaFin2, minutoInicio1, minutoFin1, minutoInicio2, minutoFin2, lunes1, martes1, miercoles1, jueves1, viernes1, sabado1, domingo1, lunes2, martes2, miercoles2, jueves2, viernes2, sabado2, domingo2).ReturnValue;
        }

        /// <summary>
        /// Scalar Bit function taking two Bit flags and returning bool?.
        /// </summary>
        [Function(Name = "dbo.PLA_AsignacionDiaCompatible", IsComposable = true)]
        [return: Parameter(DbType = "Bit")]
        public Nullable<bool> PLA_AsignacionDiaCompatible([Parameter(Name = "TipoAsistenciaDia1", DbType = "Bit")] Nullable<bool> tipoAsistenciaDia1, [Parameter(Name = "TipoAsistenciaDia2", DbType = "Bit")] Nullable<bool> tipoAsistenciaDia2)
        {
            return (Nullable<bool>)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), tipoAsistenciaDia1, tipoAsistenciaDia2).ReturnValue;
        }

        /// <summary>
        /// Table-valued call with thirteen arguments: two ids, two dates, two Int values and seven
        /// weekday-named Bit flags. Unlike in PLA_AsignacionCompatible, the two minute values here
        /// are int, not short.
        /// </summary>
        [Function(Name = "dbo.PLA_BuscarPlazasCompatible", IsComposable = true)]
        public IQueryable<PLA_BuscarPlazasCompatibleResult> PLA_BuscarPlazasCompatible([Parameter(Name = "IDServicioPlaza", DbType = "Int")] Nullable<int> iDServicioPlaza, [Parameter(Name = "IDTipoPlaza", DbType = "Int")] Nullable<int> iDTipoPlaza, [Parameter(Name = "FechaInicio", DbType = "DateTime")] Nullable<DateTime> fechaInicio, [Parameter(Name = "FechaFin", DbType = "DateTime")] Nullable<DateTime> fechaFin, [Parameter(Name = "MinutoInicio", DbType = "Int")] Nullable<int> minutoInicio, [Parameter(Name = "MinutoFin", DbType = "Int")] Nullable<int> minutoFin, [Parameter(Name = "Lunes", DbType = "Bit")] Nullable<bool> lunes, [Parameter(Name = "Martes", DbType = "Bit")] Nullable<bool> martes, [Parameter(Name = "Miercoles", DbType = "Bit")] Nullable<bool> miercoles, [Parameter(Name = "Jueves", DbType = "Bit")] Nullable<bool> jueves, [Parameter(Name = "Viernes", DbType = "Bit")] Nullable<bool> viernes, [Parameter(Name = "Sabado", DbType = "Bit")] Nullable<bool> sabado, [Parameter(Name = "Domingo", DbType = "Bit")] Nullable<bool> domingo)
        {
            return this.CreateMethodCallQuery<PLA_BuscarPlazasCompatibleResult>(this, (MethodInfo)MethodBase.GetCurrentMethod(), iDServicioPlaza, iDTipoPlaza, fechaInicio, fechaFin, minutoInicio, minutoFin, lunes, martes, miercoles, jueves, viernes, sabado, domingo);
        }

        /// <summary>
        /// Same thirteen-argument shape as PLA_BuscarPlazasCompatible, except that IDCliente takes
        /// the second place instead of IDTipoPlaza.
        /// </summary>
        [Function(Name = "dbo.PLA_BuscarPlazasCompatibleIntercambio", IsComposable = true)]
        public IQueryable<PLA_BuscarPlazasCompatibleIntercambioResult> PLA_BuscarPlazasCompatibleIntercambio([Parameter(Name = "IDServicioPlaza", DbType = "Int")] Nullable<int> iDServicioPlaza, [Parameter(Name = "IDCliente", DbType = "Int")] Nullable<int> iDCliente, [Parameter(Name = "FechaInicio", DbType = "DateTime")] Nullable<DateTime> fechaInicio, [Parameter(Name = "FechaFin", DbType = "DateTime")] Nullable<DateTime> fechaFin, [Parameter(Name = "MinutoInicio", DbType = "Int")] Nullable<int> minutoInicio, [Parameter(Name = "MinutoFin", DbType = "Int")] Nullable<int> minutoFin, [Parameter(Name = "Lunes", DbType = "Bit")] Nullable<bool> lunes, [Parameter(Name = "Martes", DbType = "Bit")] Nullable<bool> martes, [Parameter(Name = "Miercoles", DbType = "Bit")] Nullable<bool> miercoles, [Parameter(Name = "Jueves", DbType = "Bit")] Nullable<bool> jueves, [Parameter(Name = "Viernes", DbType = "Bit")] Nullable<bool> viernes, [Parameter(Name = "Sabado", DbType = "Bit")] Nullable<bool> sabado, [Parameter(Name = "Domingo", DbType = "Bit")] Nullable<bool> domingo)
        {
            return this.CreateMethodCallQuery<PLA_BuscarPlazasCompatibleIntercambioResult>(this, (MethodInfo)MethodBase.GetCurrentMethod(), iDServicioPlaza, iDCliente, fechaInicio, fechaFin, minutoInicio, minutoFin, lunes, martes, miercoles, jueves, viernes, sabado, domingo);
        }

        /// <summary>
        /// Table-valued call over a date range, FechaInicio then FechaFin.
        /// </summary>
        [Function(Name = "dbo.PLA_DiasSemana", IsComposable = true)]
        public IQueryable<PLA_DiasSemanaResult> PLA_DiasSemana([Parameter(Name = "FechaInicio", DbType = "DateTime")] Nullable<DateTime> fechaInicio, [Parameter(Name = "FechaFin", DbType = "DateTime")] Nullable<DateTime> fechaFin)
        {
            return this.CreateMethodCallQuery<PLA_DiasSemanaResult>(this, (MethodInfo)MethodBase.GetCurrentMethod(), fechaInicio, fechaFin);
        }

        /// <summary>
        /// Scalar int function taking two dates and then IDPlaza. The int? result is null when the
        /// function returns NULL.
        /// </summary>
        [Function(Name = "dbo.PLA_LeerClienteEnPlaza", IsComposable = true)]
        [return: Parameter(DbType = "Int")]
        public Nullable<int> PLA_LeerClienteEnPlaza([Parameter(Name = "FechaInicio", DbType = "DateTime")] Nullable<DateTime> fechaInicio, [Parameter(Name = "FechaFin", DbType = "DateTime")] Nullable<DateTime> fechaFin, [Parameter(Name = "IDPlaza", DbType = "Int")] Nullable<int> iDPlaza)
        {
            return (Nullable<int>)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), fechaInicio, fechaFin, iDPlaza).ReturnValue;
        }

        /// <summary>
        /// Table-valued call taking one IDZona value.
        /// </summary>
        [Function(Name = "dbo.PLA_LeerClientesEnZona", IsComposable = true)]
        public IQueryable<PLA_LeerClientesEnZonaResult> PLA_LeerClientesEnZona([Parameter(Name = "IDZona", DbType = "Int")] Nullable<int> iDZona)
        {
            return this.CreateMethodCallQuery<PLA_LeerClientesEnZonaResult>(this, (MethodInfo)MethodBase.GetCurrentMethod(), iDZona);
        }

        /// <summary>
        /// Scalar int function with four arguments, in the order IDTipoReferencia, IDCliente,
        /// IDZona and a date.
        /// </summary>
        [Function(Name = "dbo.PLA_LeerHabitacionActividad", IsComposable = true)]
        [return: Parameter(DbType = "Int")]
        public Nullable<int> PLA_LeerHabitacionActividad([Parameter(Name = "IDTipoReferencia", DbType = "Int")] Nullable<int> iDTipoReferencia, [Parameter(Name = "IDCliente", DbType = "Int")] Nullable<int> iDCliente, [Parameter(Name = "IDZona", DbType = "Int")] Nullable<int> iDZona, [Parameter(DbType = "DateTime")] Nullable<DateTime> fecha)
        {
            return (Nullable<int>)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), iDTipoReferencia, iDCliente, iDZona, fecha).ReturnValue;
        }

        /// <summary>
        /// Table-valued call with IDCliente and a date range. The start parameter is named FechaIni
        /// here rather than FechaInicio.
        /// </summary>
        [Function(Name = "dbo.PLA_LeerHabitacionClienteRangoFechas", IsComposable = true)]
        public IQueryable<PLA_LeerHabitacionClienteRangoFechasResult> PLA_LeerHabitacionClienteRangoFechas([Parameter(Name = "IDCliente", DbType = "Int")] Nullable<int> iDCliente, [Parameter(Name = "FechaIni", DbType = "DateTime")] Nullable<DateTime> fechaIni, [Parameter(Name = "FechaFin", DbType = "DateTime")] Nullable<DateTime> fechaFin)
        {
            return this.CreateMethodCallQuery<PLA_LeerHabitacionClienteRangoFechasResult>(this, (MethodInfo)MethodBase.GetCurrentMethod(), iDCliente, fechaIni, fechaFin);
        }

        /// <summary>
        /// Table-valued call for one IDZona. Its scalar counterpart with a singular name follows
        /// and returns a single int? instead.
        /// </summary>
        [Function(Name = "dbo.PLA_LeerHabitacionesPadreConLectorDeZona", IsComposable = true)]
        public IQueryable<PLA_LeerHabitacionesPadreConLectorDeZonaResult> PLA_LeerHabitacionesPadreConLectorDeZona([Parameter(Name = "IDZona", DbType = "Int")] Nullable<int> iDZona)
        {
            return this.CreateMethodCallQuery<PLA_LeerHabitacionesPadreConLectorDeZonaResult>(this, (MethodInfo)MethodBase.GetCurrentMethod(), iDZona);
        }

        /// <summary>
        /// Scalar int function taking one IDZona value. It runs at once when called directly, and
        /// is translated into SQL when used inside a query expression.
        /// </summary>
        [Function(Name = "dbo.PLA_LeerHabitacionPadreConLectorDeZona", IsComposable = true)]
        [return: Parameter(DbType = "Int")]
        public Nullable<int> PLA_LeerHabitacionPadreConLectorDeZona([Parameter(Name = "IDZona", DbType = "Int")] Nullable<int> iDZona)
        {
            return (Nullable<int>)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), iDZona).ReturnValue;
        }

        /// <summary>
        /// Scalar int function taking idPlaza, with no Name in its attribute, so the mapping takes
        /// the name from the C# parameter.
        /// </summary>
        [Function(Name = "dbo.PLA_LeerHabitacionPadreDePlaza", IsComposable = true)]
        [return: Parameter(DbType = "Int")]
        public Nullable<int> PLA_LeerHabitacionPadreDePlaza([Parameter(DbType = "Int")] Nullable<int> idPlaza)
        {
            return (Nullable<int>)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), idPlaza).ReturnValue;
        }

        /// <summary>
        /// Scalar int function taking one IDZona value and returning int?.
        /// </summary>
        [Function(Name = "dbo.PLA_LeerHabitacionPadreDeZona", IsComposable = true)]
        [return: Parameter(DbType = "Int")]
        public Nullable<int> PLA_LeerHabitacionPadreDeZona([Parameter(Name = "IDZona", DbType = "Int")] Nullable<int> iDZona)
        {
            return (Nullable<int>)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), iDZona).ReturnValue;
        }

        /// <summary>
        /// Table-valued call with IDServicio and a date range.
        /// </summary>
        [Function(Name = "dbo.PLA_LeerOcupacionServicio", IsComposable = true)]
        public IQueryable<PLA_LeerOcupacionServicioResult> PLA_LeerOcupacionServicio([Parameter(Name = "IDServicio", DbType = "Int")] Nullable<int> iDServicio, [Parameter(Name = "FechaInicio", DbType = "DateTime")] Nullable<DateTime> fechaInicio, [Parameter(Name = "FechaFin", DbType = "DateTime")] Nullable<DateTime> fechaFin)
        {
            return this.CreateMethodCallQuery<PLA_LeerOcupacionServicioResult>(this, (MethodInfo)MethodBase.GetCurrentMethod(), iDServicio, fechaInicio, fechaFin);
        }

        /// <summary>
        /// Table-valued call with IDServicioPlaza and a date range. The id parameter is named
        /// differently from the IDServicio of the method above.
        /// </summary>
        [Function(Name = "dbo.PLA_LeerPeriodosServicio", IsComposable = true)]
        public IQueryable<PLA_LeerPeriodosServicioResult> PLA_LeerPeriodosServicio([Parameter(Name = "IDServicioPlaza", DbType = "Int")] Nullable<int> iDServicioPlaza, [Parameter(Name = "FechaInicio", DbType = "DateTime")] Nullable<DateTime> fechaInicio, [Parameter(Name = "FechaFin", DbType = "DateTime")] Nullable<DateTime> fechaFin)
        {
            return this.CreateMethodCallQuery<PLA_LeerPeriodosServicioResult>(this, (MethodInfo)MethodBase.GetCurrentMethod(), iDServicioPlaza, fechaInicio, fechaFin);
        }

        /// <summary>
        /// Table-valued call with IDCliente, IDServicioPlaza and a single Fecha, in that order.
        /// </summary>
        [Function(Name = "dbo.PLA_LeerPlazasCliente", IsComposable = true)]
        public IQueryable<PLA_LeerPlazasClienteResult> PLA_LeerPlazasCliente([Parameter(Name = "IDCliente", DbType = "Int")] Nullable<int> iDCliente, [Parameter(Name = "IDServicioPlaza", DbType = "Int")] Nullable<int> iDServicioPlaza, [Parameter(Name = "Fecha", DbType = "DateTime")] Nullable<DateTime> fecha)
        {
            return this.CreateMethodCallQuery<PLA_LeerPlazasClienteResult>(this, (MethodInfo)MethodBase.GetCurrentMethod(), iDCliente, iDServicioPlaza, fecha);
        }

        /// <summary>
        /// Table-valued call taking one IDZona value.
        /// </summary>
        [Function(Name = "dbo.PLA_LeerRecursosEnZona", IsComposable = true)]
        public IQueryable<PLA_LeerRecursosEnZonaResult> PLA_LeerRecursosEnZona([Parameter(Name = "IDZona", DbType = "Int")] Nullable<int> iDZona)
        {
            return this.CreateMethodCallQuery<PLA_LeerRecursosEnZonaResult>(this, (MethodInfo)MethodBase.GetCurrentMethod(), iDZona);
        }

        /// <summary>
        /// Scalar int function taking IDZonaPlano followed by X and Y int values, returned as int?.
        /// </summary>
        [Function(Name = "dbo.PLA_LeerZonaDePosicion", IsComposable = true)]
        [return: Parameter(DbType = "Int")]
        public Nullable<int> PLA_LeerZonaDePosicion([Parameter(Name = "IDZonaPlano", DbType = "Int")] Nullable<int> iDZonaPlano, [Parameter(Name = "X", DbType = "Int")] Nullable<int> x, [Parameter(Name = "Y", DbType = "Int")] Nullable<int> y)
        {
            return (Nullable<int>)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), iDZonaPlano, x, y).ReturnValue;
        }

        /// <summary>
        /// Table-valued call taking one IDZona value.
        /// </summary>
        [Function(Name = "dbo.PLA_LeerZonasHijas", IsComposable = true)]
        public IQueryable<PLA_LeerZonasHijasResult> PLA_LeerZonasHijas([Parameter(Name = "IDZona", DbType = "Int")] Nullable<int> iDZona)
        {
            return this.CreateMethodCallQuery<PLA_LeerZonasHijasResult>(this, (MethodInfo)MethodBase.GetCurrentMethod(), iDZona);
        }

        /// <summary>
        /// Table-valued call taking one IDZona value. Being composable, its rows can be joined with
        /// table accessors in one LINQ query.
        /// </summary>
        [Function(Name = "dbo.PLA_LeerZonaYPadres", IsComposable = true)]
        public IQueryable<PLA_LeerZonaYPadresResult> PLA_LeerZonaYPadres([Parameter(Name = "IDZona", DbType = "Int")] Nullable<int> iDZona)
        {
            return this.CreateMethodCallQuery<PLA_LeerZonaYPadresResult>(this, (MethodInfo)MethodBase.GetCurrentMethod(), iDZona);
        }

        /// <summary>
        /// Scalar int function with five arguments: IDPlaza, two dates and two Int minute values.
        /// </summary>
        [Function(Name = "dbo.PLA_PlazaAsignada", IsComposable = true)]
        [return: Parameter(DbType = "Int")]
        public Nullable<int> PLA_PlazaAsignada([Parameter(Name = "IDPlaza", DbType = "Int")] Nullable<int> iDPlaza, [Parameter(Name = "FechaInicio", DbType = "DateTime")] Nullable<DateTime> fechaInicio, [Parameter(Name = "FechaFin", DbType = "DateTime")] Nullable<DateTime> fechaFin, [Parameter(Name = "MinutoInicio", DbType = "Int")] Nullable<int> minutoInicio, [Parameter(Name = "MinutoFin", DbType = "Int")] Nullable<int> minutoFin)
        {
            return (Nullable<int>)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), iDPlaza, fechaInicio, fechaFin, minutoInicio, minutoFin).ReturnValue;
        }

        /// <summary>
        /// Scalar Bit function with eight arguments: four dates, then four SmallInt values in the
        /// order MinutoInicio1, MinutoFin1, MinutoInicio2, MinutoFin2.
        /// </summary>
        [Function(Name = "dbo.PLA_RangoFechaSolapado", IsComposable = true)]
        [return: Parameter(DbType = "Bit")]
        public Nullable<bool> PLA_RangoFechaSolapado([Parameter(Name = "FechaInicio1", DbType = "DateTime")] Nullable<DateTime> fechaInicio1, [Parameter(Name = "FechaFin1", DbType = "DateTime")] Nullable<DateTime> fechaFin1, [Parameter(Name = "FechaInicio2", DbType = "DateTime")] Nullable<DateTime> fechaInicio2, [Parameter(Name = "FechaFin2", DbType = "DateTime")] Nullable<DateTime> fechaFin2, [Parameter(Name = "MinutoInicio1", DbType = "SmallInt")] Nullable<short> minutoInicio1, [Parameter(Name = "MinutoFin1", DbType = "SmallInt")] Nullable<short> minutoFin1, [Parameter(Name = "MinutoInicio2", DbType = "SmallInt")] Nullable<short> minutoInicio2, [Parameter(Name = "MinutoFin2", DbType = "SmallInt")] Nullable<short> minutoFin2)
        {
            return (Nullable<bool>)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), fechaInicio1, fechaFin1, fechaInicio2, fechaFin2, minutoInicio1, minutoFin1, minutoInicio2, minutoFin2).ReturnValue;
        }

        /// <summary>
        /// Scalar Bit function with four SmallInt arguments, so each value must fit in a short.
        /// </summary>
        [Function(Name = "dbo.PLA_RangoMinutosSolapado", IsComposable = true)]
        [return: Parameter(DbType = "Bit")]
        public Nullable<bool> PLA_RangoMinutosSolapado([Parameter(Name = "MinutoInicio1", DbType = "SmallInt")] Nullable<short> minutoInicio1, [Parameter(Name = "MinutoFin1", DbType = "SmallInt")] Nullable<short> minutoFin1, [Parameter(Name = "MinutoInicio2", DbType = "SmallInt")] Nullable<short> minutoInicio2, [Parameter(Name = "MinutoFin2", DbType = "SmallInt")] Nullable<short> minutoFin2)
        {
            return (Nullable<bool>)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), minutoInicio1, minutoFin1, minutoInicio2, minutoFin2).ReturnValue;
        }

        /// <summary>
        /// Scalar int function with IDServicio and a date range, returning int?.
        /// </summary>
        [Function(Name = "dbo.PLA_TotalPeriodosServicio", IsComposable = true)]
        [return: Parameter(DbType = "Int")]
        public Nullable<int> PLA_TotalPeriodosServicio([Parameter(Name = "IDServicio", DbType = "Int")] Nullable<int> iDServicio, [Parameter(Name = "FechaInicio", DbType = "DateTime")] Nullable<DateTime> fechaInicio, [Parameter(Name = "FechaFin", DbType = "DateTime")] Nullable<DateTime> fechaFin)
        {
            return (Nullable<int>)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), iDServicio, fechaInicio, fechaFin).ReturnValue;
        }

        /// <summary>
        /// A stored procedure, not a function: the attribute lacks IsComposable, so
        /// ExecuteMethodCall runs it at once and ReturnValue holds its RETURN status, cast to int.
        /// It cannot be used inside a LINQ query, and it runs even if the result is ignored. Rows
        /// it changes are not reflected in entities this context already tracks unless they are
        /// refreshed. The Name values in the Parameter attributes must match those of the
        /// procedure.
        /// </summary>
        [Function(Name = "dbo.PREA_EliminarFichajesTeoricos")]
        [return: Parameter(DbType = "Int")]
        public int PREA_EliminarFichajesTeoricos([Parameter(Name = "IDTrabajador", DbType = "Int")] Nullable<int> iDTrabajador, [Parameter(Name = "Fecha", DbType = "DateTime")] Nullable<DateTime> fecha)
        {
            return (int)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), iDTrabajador, fecha).ReturnValue;
        }

        /// <summary>
        /// Stored procedure that runs at once with a date, two ids and NVarChar(2000) text. The
        /// returned int is its RETURN status, not a result set, and a failure in the procedure
        /// surfaces as a SqlException from this call.
        /// </summary>
        [Function(Name = "dbo.REC_CrearNuevaIncidencia")]
        [return: Parameter(DbType = "Int")]
        public int REC_CrearNuevaIncidencia([Parameter(Name = "Fecha", DbType = "DateTime")] Nullable<DateTime> fecha, [Parameter(Name = "IDRecurso", DbType = "Int")] Nullable<int> iDRecurso, [Parameter(Name = "IDTipoIncidencia", DbType = "Int")] Nullable<int> iDTipoIncidencia, [Parameter(Name = "Observaciones", DbType = "NVarChar(2000)")] string observaciones)
        {
            return (int)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), fecha, iDRecurso, iDTipoIncidencia, observaciones).ReturnValue;
        }

        /// <summary>
        /// Table-valued call with IDRecurso, IDZona and IDTipoAlarma, all nullable and sent
        /// positionally.
        /// </summary>
        [Function(Name = "dbo.SAT_ReglaAccionesDeAlama", IsComposable = true)]
        public IQueryable<SAT_ReglaAccionesDeAlamaResult> SAT_ReglaAccionesDeAlama([Parameter(Name = "IDRecurso", DbType = "Int")] Nullable<int> iDRecurso, [Parameter(Name = "IDZona", DbType = "Int")] Nullable<int> iDZona, [Parameter(Name = "IDTipoAlarma", DbType = "Int")] Nullable<int> iDTipoAlarma)
        {
            return this.CreateMethodCallQuery<SAT_ReglaAccionesDeAlamaResult>(this, (MethodInfo)MethodBase.GetCurrentMethod(), iDRecurso, iDZona, iDTipoAlarma);
        }

        /// <summary>
        /// Same three-argument shape as SAT_ReglaAccionesDeAlama, but a different function and
        /// result type.
        /// </summary>
        [Function(Name = "dbo.SAT_ReglaCicloVidaDeAlarma", IsComposable = true)]
        public IQueryable<SAT_ReglaCicloVidaDeAlarmaResult> SAT_ReglaCicloVidaDeAlarma([Parameter(Name = "IDRecurso", DbType = "Int")] Nullable<int> iDRecurso, [Parameter(Name = "IDZona", DbType = "Int")] Nullable<int> iDZona, [Parameter(Name = "IDTipoAlarma", DbType = "Int")] Nullable<int> iDTipoAlarma)
        {
            return this.CreateMethodCallQuery<SAT_ReglaCicloVidaDeAlarmaResult>(this, (MethodInfo)MethodBase.GetCurrentMethod(), iDRecurso, iDZona, iDTipoAlarma);
        }

        /// <summary>
        /// Table-valued call whose first two arguments are NVarChar(MAX) strings. fechaIni and
        /// fechaFin have no Name in their attributes, so the mapping takes their names from the C#
        /// parameters.
        /// </summary>
        [Function(Name = "dbo.SBA_ActividadCliente", IsComposable = true)]
        public IQueryable<SBA_ActividadClienteResult> SBA_ActividadCliente([Parameter(Name = "Cliente", DbType = "NVarChar(MAX)")] string cliente, [Parameter(Name = "Habitacion", DbType = "NVarChar(MAX)")] string habitacion, [Parameter(DbType = "DateTime")] Nullable<DateTime> fechaIni, [Parameter(DbType = "DateTime")] Nullable<DateTime> fechaFin)
        {
            return this.CreateMethodCallQuery<SBA_ActividadClienteResult>(this, (MethodInfo)MethodBase.GetCurrentMethod(), cliente, habitacion, fechaIni, fechaFin);
        }

        /// <summary>
        /// Table-valued call with one NVarChar(MAX) string and two unnamed dates.
        /// </summary>
        [Function(Name = "dbo.SBA_ActividadHabitacion", IsComposable = true)]
        public IQueryable<SBA_ActividadHabitacionResult> SBA_ActividadHabitacion([Parameter(Name = "Habitacion", DbType = "NVarChar(MAX)")] string habitacion, [Parameter(DbType = "DateTime")] Nullable<DateTime> fechaIni, [Parameter(DbType = "DateTime")] Nullable<DateTime> fechaFin)
        {
            return this.CreateMethodCallQuery<SBA_ActividadHabitacionResult>(this, (MethodInfo)MethodBase.GetCurrentMethod(), habitacion, fechaIni, fechaFin);
        }

        /// <summary>
        /// Scalar function returning NVarChar(MAX) text for one IDDisparoAviso. A null result comes
        /// back as a null string.
        /// </summary>
        [Function(Name = "dbo.SBA_LeerTextoActividadDisparoAviso", IsComposable = true)]
        [return: Parameter(DbType = "NVarChar(MAX)")]
        public string SBA_LeerTextoActividadDisparoAviso([Parameter(Name = "IDDisparoAviso", DbType = "Int")] Nullable<int> iDDisparoAviso)
        {
            return (string)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), iDDisparoAviso).ReturnValue;
        }

        /// <summary>
        /// Scalar function returning NVarChar(256) text for one IDDisparoAviso.
        /// </summary>
        [Function(Name = "dbo.SBA_TiempoDePersonalEnHabitacion", IsComposable = true)]
        [return: Parameter(DbType = "NVarChar(256)")]
        public string SBA_TiempoDePersonalEnHabitacion([Parameter(Name = "IDDisparoAviso", DbType = "Int")] Nullable<int> iDDisparoAviso)
        {
            return (string)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), iDDisparoAviso).ReturnValue;
        }

        /// <summary>
        /// Scalar function taking an int Segundos value and returning NVarChar(256) text.
        /// </summary>
        [Function(Name = "dbo.SegundosComoTexto", IsComposable = true)]
        [return: Parameter(DbType = "NVarChar(256)")]
        public string SegundosComoTexto([Parameter(Name = "Segundos", DbType = "Int")] Nullable<int> segundos)
        {
            return (string)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), segundos).ReturnValue;
        }

        /// <summary>
        /// Stored procedure mapped as Sp_alterdiagram. The Binary argument is sent as
        /// VarBinary(MAX) bytes, and a null Binary goes as SQL NULL. The returned int is the
        /// procedure's RETURN status.
        /// </summary>
        [Function(Name = "dbo.sp_alterdiagram")]
        [return: Parameter(DbType = "Int")]
        public int Sp_alterdiagram([Parameter(DbType = "NVarChar(128)")] string diagramname, [Parameter(DbType = "Int")] Nullable<int> owner_id, [Parameter(DbType = "Int")] Nullable<int> version, [Parameter(DbType = "VarBinary(MAX)")] Binary definition)
        {
            return (int)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), diagramname, owner_id, version, definition).ReturnValue;
        }

        /// <summary>
        /// Stored procedure with the same four parameters as Sp_alterdiagram. It runs immediately
        /// and returns its RETURN status.
        /// </summary>
        [Function(Name = "dbo.sp_creatediagram")]
        [return: Parameter(DbType = "Int")]
        public int Sp_creatediagram([Parameter(DbType = "NVarChar(128)")] string diagramname, [Parameter(DbType = "Int")] Nullable<int> owner_id, [Parameter(DbType = "Int")] Nullable<int> version, [Parameter(DbType = "VarBinary(MAX)")] Binary definition)
        {
            return (int)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), diagramname, owner_id, version, definition).ReturnValue;
        }

        /// <summary>
        /// Stored procedure with a name and owner id, returning its RETURN status as int.
        /// </summary>
        [Function(Name = "dbo.sp_dropdiagram")]
        [return: Parameter(DbType = "Int")]
        public int Sp_dropdiagram([Parameter(DbType = "NVarChar(128)")] string diagramname, [Parameter(DbType = "Int")] Nullable<int> owner_id)
        {
            return (int)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), diagramname, owner_id).ReturnValue;
        }

        /// <summary>
        /// Returns the procedure's result set as an ISingleResult, which can be enumerated only
        /// once; copy it to a list to read it again. Its ReturnValue property carries the RETURN
        /// status.
        /// </summary>
        [Function(Name = "dbo.sp_helpdiagramdefinition")]
        public ISingleResult<Sp_helpdiagramdefinitionResult> Sp_helpdiagramdefinition([Parameter(DbType = "NVarChar(128)")] string diagramname, [Parameter(DbType = "Int")] Nullable<int> owner_id)
        {
            return (ISingleResult<Sp_helpdiagramdefinitionResult>)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), diagramname, owner_id).ReturnValue;
        }

        /// <summary>
        /// Same two parameters and single-result behaviour as Sp_helpdiagramdefinition, with a
        /// different row type.
        /// </summary>
        [Function(Name = "dbo.sp_helpdiagrams")]
        public ISingleResult<Sp_helpdiagramsResult> Sp_helpdiagrams([Parameter(DbType = "NVarChar(128)")] string diagramname, [Parameter(DbType = "Int")] Nullable<int> owner_id)
        {
            return (ISingleResult<Sp_helpdiagramsResult>)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), diagramname, owner_id).ReturnValue;
        }

        /// <summary>
        /// Stored procedure taking the current name, owner id and new_diagramname, returning its
        /// RETURN status.
        /// </summary>
        [Function(Name = "dbo.sp_renamediagram")]
        [return: Parameter(DbType = "Int")]
        public int Sp_renamediagram([Parameter(DbType = "NVarChar(128)")] string diagramname, [Parameter(DbType = "Int")] Nullable<int> owner_id, [Parameter(DbType = "NVarChar(128)")] string new_diagramname)
        {
            return (int)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), diagramname, owner_id, new_diagramname).ReturnValue;
        }

        /// <summary>
        /// Scalar function returning Real, which maps to float, a single-precision value with about
        /// seven significant digits. It takes seven arguments, ending with an Incremento that is
        /// also sent as Real.
        /// </summary>
        [Function(Name = "dbo.TAR_CalcularCosteLlamada", IsComposable = true)]
        [return: Parameter(DbType = "Real")]
        public Nullable<float> TAR_CalcularCosteLlamada([Parameter(Name = "IDVersionTarifa", DbType = "Int")] Nullable<int> iDVersionTarifa, [Parameter(Name = "TfnoDestino", DbType = "NVarChar(50)")] string tfnoDestino, [Parameter(Name = "Fecha", DbType = "DateTime")] Nullable<DateTime> fecha, [Parameter(Name = "Duracion", DbType = "Int")] Nullable<int> duracion, [Parameter(Name = "Pasos", DbType = "Int")] Nullable<int> pasos, [Parameter(Name = "TipoTarificacion", DbType = "Int")] Nullable<int> tipoTarificacion, [Parameter(Name = "Incremento", DbType = "Real")] Nullable<float> incremento)
        {
            return (Nullable<float>)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), iDVersionTarifa, tfnoDestino, fecha, duracion, pasos, tipoTarificacion, incremento).ReturnValue;
        }

        /// <summary>
        /// Scalar function returning NVarChar(1024) text for one idVisita, with a null result
        /// coming back as a null string.
        /// </summary>
        [Function(Name = "dbo.VIS_LeerPersonasEnVisita", IsComposable = true)]
        [return: Parameter(DbType = "NVarChar(1024)")]
        public string VIS_LeerPersonasEnVisita([Parameter(DbType = "Int")] Nullable<int> idVisita)
        {
            return (string)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), idVisita).ReturnValue;
        }
    }
}
#pragma warning restore 1591

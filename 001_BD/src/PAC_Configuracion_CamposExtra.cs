/*
 * Describes one extra column added to some table by the user. It is a LINQ to SQL entity mapped to
 * dbo.PAC_Configuracion_CamposExtra, and it can turn that description into SQL Server scripts that
 * add, alter or drop the real column. The column type is kept in Tipo as the display text that
 * DaCadenaEnum returns. ConvertirTipoASql maps that text, plus the length in Parametros, to a SQL
 * type, while NombreSql, EnteroSql and DecimalSql quote names and normalise default values. The
 * alter and drop scripts read the entity's original state from the BDDataContext they receive, so
 * the entity must be tracked there.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PAC_Configuracion_CamposExtra")]
	public partial class PAC_Configuracion_CamposExtra : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// The seven base members run from Booleano = 0 to Texto = 6. Each later name reuses one of
		/// those numbers, so at run time SiNo or Combo cannot be told apart from Booleano or
		/// ListaValores, and every switch or comparison treats them alike.
		/// </summary>
		public enum EnumTipoSistema
		{
		    Booleano,
		    Decimal,
		    Entero,
		    Fecha,
		    FechaHora,
		    ListaValores,
		    Texto,
		    // Names of the same types in BellaTix's editors (later versions of this enum).
		    eBooleano = Booleano, Bool = Booleano, SiNo = Booleano,
		    eDecimal = Decimal,
		    eEntero = Entero, Numero = Entero,
		    eFecha = Fecha,
		    eFechaHora = FechaHora,
		    eLista = ListaValores, Lista = ListaValores, Combo = ListaValores,
		    eTexto = Texto, Telefono = Texto, Itinerario = Texto, TipoBateria = Texto
		}

		/// <summary>
		/// A single instance with an empty property name is passed to every PropertyChanging event,
		/// so handlers learn that the entity is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Tabla;
		
		private string _NombreCampo;
		
		private string _Descripcion;
		
		private string _Etiqueta;
		
		/// <summary>
		/// Holds display text such as "Entero" or "SI/NO" as returned by DaCadenaEnum, not an enum
		/// member name. The script methods compare against that text; any other text gets
		/// nvarchar(100) and a quoted N'' default.
		/// </summary>
		private string _Tipo;
		
		/// <summary>
		/// ConvertirTipoASql reads this as the column length, and only for the Texto type.
		/// </summary>
		private string _Parametros;
		
		/// <summary>
		/// Null means no default constraint is scripted. Any other value, even an empty string,
		/// produces one, and for Entero and Decimal types it must parse as a number or the script
		/// methods throw.
		/// </summary>
		private string _ValorDefecto;
		
		private int _Orden;
		
		private System.Nullable<bool> _CampoBusqueda;
		
		private System.Nullable<bool> _CampoResultado;
		
		private bool _SoloLectura;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnTablaChanging(string value);
    partial void OnTablaChanged();
    partial void OnNombreCampoChanging(string value);
    partial void OnNombreCampoChanged();
    partial void OnDescripcionChanging(string value);
    partial void OnDescripcionChanged();
    partial void OnEtiquetaChanging(string value);
    partial void OnEtiquetaChanged();
    partial void OnTipoChanging(string value);
    partial void OnTipoChanged();
    partial void OnParametrosChanging(string value);
    partial void OnParametrosChanged();
    partial void OnValorDefectoChanging(string value);
    partial void OnValorDefectoChanged();
    partial void OnOrdenChanging(int value);
    partial void OnOrdenChanged();
    partial void OnCampoBusquedaChanging(System.Nullable<bool> value);
    partial void OnCampoBusquedaChanged();
    partial void OnCampoResultadoChanging(System.Nullable<bool> value);
    partial void OnCampoResultadoChanged();
    partial void OnSoloLecturaChanging(bool value);
    partial void OnSoloLecturaChanged();
    #endregion

        /// <summary>
        /// Da la cadena asociada con el valor de una de las constantes de la enumeración EnumTipoSistema.
        /// </summary>
        public static string DaCadenaEnum(EnumTipoSistema tipo)
        {
            // Because the alias members share these values, DaCadenaEnum(EnumTipoSistema.SiNo)
            // returns "SI/NO" through the Booleano case.
            switch (tipo)
            {
                case EnumTipoSistema.Booleano:      return "SI/NO";
                case EnumTipoSistema.Decimal:       return "Decimal";
                case EnumTipoSistema.Entero:        return "Entero";
                case EnumTipoSistema.Fecha:         return "Fecha";
                case EnumTipoSistema.FechaHora:     return "Fecha y Hora";
                case EnumTipoSistema.ListaValores:  return "Lista de valores";
                case EnumTipoSistema.Texto:         return "Texto";
            }
            // Reached only for an integer cast to EnumTipoSistema outside 0 to 6. Debug builds
            // stop at the assertion, and release builds return the placeholder text.
            Debug.Assert(false);
            return "Tipo desconocido";
        }

        /// <summary>
        /// Convierte un tipo en la cadena SQL correspondiente. 
        /// </summary>
        public static string ConvertirTipoASql(string tipo, string longitud)
        {
            // String == compares ordinally and case-sensitively against the display texts, so
            // "texto" would not match and would fall through to nvarchar(100). Examples: ("Texto",
            // " 80 ") gives nvarchar(80), ("Fecha y Hora", null) gives datetime, and ("Lista de
            // valores", anything) gives nvarchar(max).
            if (tipo == DaCadenaEnum(EnumTipoSistema.Texto))
                return "nvarchar(" + LongitudSql(longitud) + ")";
            if (tipo == DaCadenaEnum(EnumTipoSistema.Entero))
                return "int";
            if (tipo == DaCadenaEnum(EnumTipoSistema.Decimal))
                return "float(53)";
            if (tipo == DaCadenaEnum(EnumTipoSistema.Booleano))
                return "bit";
            if (tipo == DaCadenaEnum(EnumTipoSistema.Fecha))
                return "datetime";
            if (tipo == DaCadenaEnum(EnumTipoSistema.FechaHora))
                return "datetime";
            if (tipo == DaCadenaEnum(EnumTipoSistema.ListaValores))
                return "nvarchar(max)";
            return "nvarchar(100)"; // por defecto
        }

        /// <summary>
        /// After trimming, accepts only an unsigned run of digits or the word max.
        /// NumberStyles.None rejects signs and separators. "050" gives "50" and "MAX" gives "max",
        /// while null, "", "-5", "1,000" or a number beyond int range all throw ArgumentException.
        /// </summary>
        private static string LongitudSql(string longitud)
        {
            string valor = longitud == null ? "" : longitud.Trim();
            int numero;
            if (int.TryParse(valor, NumberStyles.None, CultureInfo.InvariantCulture, out numero))
                return numero.ToString(CultureInfo.InvariantCulture);
            if (string.Equals(valor, "max", StringComparison.OrdinalIgnoreCase))
                return "max";
            throw new ArgumentException("Longitud no válida: " + longitud);
        }

        /// <summary>
        /// Wraps a SQL Server identifier in brackets and doubles any closing bracket inside it, so
        /// a]b becomes [a]]b]. A null name throws NullReferenceException.
        /// </summary>
        private static string NombreSql(string nombre)
        {
            return "[" + nombre.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Re-prints the default as a plain invariant integer. NumberStyles.Integer allows a
        /// leading sign and surrounding spaces, so " -12 " gives "-12". "1.5" or "" throw
        /// FormatException, and values beyond int range throw OverflowException.
        /// </summary>
        private static string EnteroSql(string valor)
        {
            return int.Parse(valor.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Turns a comma into a point before parsing and prints with the round-trip "R" format, so
        /// "3,5" gives 3.5 and "1e3" gives 1000. Text holding both separators, such as "1.234,5",
        /// becomes "1.234.5" and throws FormatException.
        /// </summary>
        private static string DecimalSql(string valor)
        {
            return double.Parse(valor.Replace(',', '.').Trim(), NumberStyles.Float, CultureInfo.InvariantCulture).ToString("R", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The table is named by the tabla argument, not the Tabla property. The constraint name
        /// DF_&lt;tabla&gt;_&lt;NombreCampo&gt; is built the same way by the modify and drop
        /// scripts, which rely on rebuilding it to find this constraint again.
        /// </summary>
        public string GenerarScriptNuevaColumna(string tabla)
        {
            string columna = NombreSql(NombreCampo);
            string restriccion = NombreSql("DF_" + tabla + "_" + NombreCampo);
            // The column is always added as nullable. Each statement is followed by a GO line, the
            // batch separator understood by tools such as sqlcmd and Management Studio rather than
            // by the server itself.
            string script = string.Format("ALTER TABLE {0}\nADD {1} {2} NULL\nGO\n", tabla, columna,
                ConvertirTipoASql(Tipo, Parametros));
            // Example: with tabla PAC_Persona, NombreCampo Altura, Tipo "Decimal" and ValorDefecto
            // "1,75", the script is ADD [Altura] float(53) NULL followed by ADD CONSTRAINT
            // [DF_PAC_Persona_Altura] DEFAULT 1.75 FOR [Altura], each in its own batch.
            if(ValorDefecto != null)
            {
                script += string.Format("ALTER TABLE {0} ADD CONSTRAINT \n", tabla);
                if (Tipo == DaCadenaEnum(EnumTipoSistema.Entero))
                {
                    // The arguments are passed as constraint, column, value, so {2} in the format
                    // is the value and {1} the column.
                    script += string.Format("{0} DEFAULT {2} FOR {1}\n", restriccion, columna, EnteroSql(ValorDefecto));
                }
                else if (Tipo == DaCadenaEnum(EnumTipoSistema.Decimal))
                {
                    string valorDefectoDecimal = DecimalSql(ValorDefecto);
                    script += string.Format("{0} DEFAULT {2} FOR {1}\n", restriccion, columna, valorDefectoDecimal);
                }
                else if (Tipo == DaCadenaEnum(EnumTipoSistema.Booleano))
                {
                    // Only an exact match with the resource text GestorInfoPer_ValorSi yields
                    // 'True'. Any other text, including an empty one, yields 'False', and SQL
                    // Server converts these to the bit values 1 and 0.
                    script += string.Format("{0} DEFAULT '{2}' FOR {1}\n", restriccion, 
                        columna, 
                        ValorDefecto == Properties.Resources.GestorInfoPer_ValorSi ? "True" : "False");
                }
                else
                {
                    // Fecha, Fecha y Hora, Lista de valores, Texto and unrecognised types all land
                    // here as a Unicode literal with single quotes doubled, so O'Neil becomes
                    // N'O''Neil'. Date defaults are left as text for SQL Server to convert.
                    script += string.Format("{0} DEFAULT N'{2}' FOR {1}\n", restriccion, columna, ValorDefecto.Replace("'", "''"));
                }
                script += "GO\n";
            }
            return script;
        }

        /// <summary>
        /// A default constraint exists in the database only if the stored row had a default. So the
        /// check uses the state the context loaded rather than the current ValorDefecto, which may
        /// have been edited since. When the context returns no original state, only the column is
        /// dropped.
        /// </summary>
        public string GenerarScriptEliminarColumna(string tabla, BDDataContext dc)
        {
            string script = "";
            PAC_Configuracion_CamposExtra original = dc.PAC_Configuracion_CamposExtras.GetOriginalEntityState(this);
            if(original != null && original.ValorDefecto != null)
            {
                // The constraint goes first because SQL Server refuses to drop a column that a
                // default constraint depends on.
                script += string.Format("ALTER TABLE {0}\nDROP CONSTRAINT {1}\nGO\n", tabla, NombreSql("DF_" + tabla + "_" + NombreCampo));
            }
            script += string.Format("ALTER TABLE {0}\nDROP COLUMN {1}\nGO\n", tabla, NombreSql(NombreCampo));
            return script;
        }

        /// <summary>
        /// Example: the stored row had ValorDefecto "0", and the entity now has Tipo "Texto",
        /// Parametros "20" and ValorDefecto "n/a". The script drops
        /// [DF_&lt;tabla&gt;_&lt;NombreCampo&gt;], alters the column to nvarchar(20), then adds
        /// DEFAULT N'n/a' under the same name.
        /// </summary>
        public string GenerarScriptModificarColumna(string tabla, BDDataContext dc)
        {
            string columna = NombreSql(NombreCampo);
            string restriccion = NombreSql("DF_" + tabla + "_" + NombreCampo);
            // The original state describes what the database holds now, while the current
            // properties describe the target.
            PAC_Configuracion_CamposExtra original = dc.PAC_Configuracion_CamposExtras.GetOriginalEntityState(this);
            // SQL Server refuses to alter a column that a default constraint depends on, and has no
            // statement to change a default in place, so an existing default is dropped before the
            // ALTER COLUMN and recreated afterwards under the same name.
            string script = "";
            if (original.ValorDefecto != null)
            {
                script += string.Format("ALTER TABLE {0}\nDROP CONSTRAINT {1}\nGO\n", tabla, restriccion);
            }
            script += string.Format("ALTER TABLE {0}\nALTER COLUMN {1} {2}\nGO\n", tabla, columna,
                ConvertirTipoASql(Tipo, Parametros));
                // The new default follows the same per-type rules as GenerarScriptNuevaColumna.
                // Setting ValorDefecto to null leaves the column without a default once the old
                // one is dropped.
                if (ValorDefecto != null)
                {
                    script += string.Format("ALTER TABLE {0} ADD CONSTRAINT \n", tabla);
                    if (Tipo == DaCadenaEnum(EnumTipoSistema.Entero))
                    {
                        script += string.Format("{0} DEFAULT {2} FOR {1}\n", restriccion, columna, EnteroSql(ValorDefecto));
                    }
                    else if (Tipo == DaCadenaEnum(EnumTipoSistema.Decimal))
                    {
                        string valorDefectoDecimal = DecimalSql(ValorDefecto);
                        script += string.Format("{0} DEFAULT {2} FOR {1}\n", restriccion, columna, valorDefectoDecimal);
                    }
                    else if (Tipo == DaCadenaEnum(EnumTipoSistema.Booleano))
                    {
                        script += string.Format("{0} DEFAULT '{2}' FOR {1}\n", restriccion, columna,
                            ValorDefecto == Properties.Resources.GestorInfoPer_ValorSi ? "True" : "False");
                    }
                    else
                    {
                        script += string.Format("{0} DEFAULT N'{2}' FOR {1}\n", restriccion, columna, ValorDefecto.Replace("'", "''"));
                    }
                    script += "GO\n";
                }
            return script;
        }

		/// <summary>
		/// OnCreated is a partial method; if no other part of the class implements it, the call
		/// does nothing.
		/// </summary>
		public PAC_Configuracion_CamposExtra()
		{
			OnCreated();
		}
		
		/// <summary>
		/// SQL Server assigns the identity, and AutoSync.OnInsert makes the context read it back
		/// into _ID after the insert, so the value stays 0 until SubmitChanges.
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
				// Each setter does nothing when the value is unchanged. Otherwise it runs the
				// Changing hook and raises PropertyChanging before writing the field, so a
				// tracking context can keep the old values; then it assigns, raises
				// PropertyChanged and runs the Changed hook. Every setter below follows this
				// order.
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tabla", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Tabla
		{
			get
			{
				return this._Tabla;
			}
			set
			{
				if ((this._Tabla != value))
				{
					this.OnTablaChanging(value);
					this.SendPropertyChanging();
					this._Tabla = value;
					this.SendPropertyChanged("Tabla");
					this.OnTablaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NombreCampo", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NombreCampo
		{
			get
			{
				return this._NombreCampo;
			}
			set
			{
				if ((this._NombreCampo != value))
				{
					this.OnNombreCampoChanging(value);
					this.SendPropertyChanging();
					this._NombreCampo = value;
					this.SendPropertyChanged("NombreCampo");
					this.OnNombreCampoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descripcion", DbType="NVarChar(512)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Etiqueta", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string Etiqueta
		{
			get
			{
				return this._Etiqueta;
			}
			set
			{
				if ((this._Etiqueta != value))
				{
					this.OnEtiquetaChanging(value);
					this.SendPropertyChanging();
					this._Etiqueta = value;
					this.SendPropertyChanged("Etiqueta");
					this.OnEtiquetaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Tipo
		{
			get
			{
				return this._Tipo;
			}
			set
			{
				if ((this._Tipo != value))
				{
					this.OnTipoChanging(value);
					this.SendPropertyChanging();
					this._Tipo = value;
					this.SendPropertyChanged("Tipo");
					this.OnTipoChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this column out of the optimistic-concurrency comparison that
		/// LINQ to SQL adds to UPDATE and DELETE statements.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Parametros", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Parametros
		{
			get
			{
				return this._Parametros;
			}
			set
			{
				if ((this._Parametros != value))
				{
					this.OnParametrosChanging(value);
					this.SendPropertyChanging();
					this._Parametros = value;
					this.SendPropertyChanged("Parametros");
					this.OnParametrosChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValorDefecto", DbType="NVarChar(100)")]
		public string ValorDefecto
		{
			get
			{
				return this._ValorDefecto;
			}
			set
			{
				if ((this._ValorDefecto != value))
				{
					this.OnValorDefectoChanging(value);
					this.SendPropertyChanging();
					this._ValorDefecto = value;
					this.SendPropertyChanged("ValorDefecto");
					this.OnValorDefectoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Orden", DbType="Int NOT NULL")]
		public int Orden
		{
			get
			{
				return this._Orden;
			}
			set
			{
				if ((this._Orden != value))
				{
					this.OnOrdenChanging(value);
					this.SendPropertyChanging();
					this._Orden = value;
					this.SendPropertyChanged("Orden");
					this.OnOrdenChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable bit: null is stored as NULL, besides true and false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CampoBusqueda", DbType="Bit")]
		public System.Nullable<bool> CampoBusqueda
		{
			get
			{
				return this._CampoBusqueda;
			}
			set
			{
				if ((this._CampoBusqueda != value))
				{
					this.OnCampoBusquedaChanging(value);
					this.SendPropertyChanging();
					this._CampoBusqueda = value;
					this.SendPropertyChanged("CampoBusqueda");
					this.OnCampoBusquedaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CampoResultado", DbType="Bit")]
		public System.Nullable<bool> CampoResultado
		{
			get
			{
				return this._CampoResultado;
			}
			set
			{
				if ((this._CampoResultado != value))
				{
					this.OnCampoResultadoChanging(value);
					this.SendPropertyChanging();
					this._CampoResultado = value;
					this.SendPropertyChanged("CampoResultado");
					this.OnCampoResultadoChanged();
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Sends the shared empty-name arguments; with no subscribers nothing happens.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike PropertyChanging, each call builds new arguments that carry the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}

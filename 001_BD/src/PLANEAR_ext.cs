/*
 * Defines plain LINQ to SQL result types, each instance holding one row of a query's result set. A
 * Column attribute on each property names the private field to fill (Storage) and the column's
 * database type (DbType). When LINQ to SQL builds an object it writes into those named fields.
 * Code that creates or edits an instance goes through the setters instead, and they assign only
 * when the new value differs. The classes share no state and call nothing, and every value-type
 * column is nullable, so a NULL cell can be held as null.
 */
using System;
using System.Data.Linq.Mapping;
using System.Xml.Linq;
namespace BD
{
    #region --------- Planear PLA_LeerHabitacionClienteRangoFechasResult ---------
    /// <summary>
    /// Holds one row made of IDAsignacionPlaza, IDCliente, IDHabitacion and a FechaInicio–FechaFin
    /// span. Any of the five can be null independently, so a row may carry dates without an
    /// IDHabitacion.
    /// </summary>
    public class PLA_LeerHabitacionClienteRangoFechasResult
    {
        /// <summary>
        /// These backing fields are the targets named by the Storage strings below. If a field is
        /// renamed without changing its string, the mapping points at a member that no longer
        /// exists, and the compiler does not catch it.
        /// </summary>
        private int? _IDAsignacionPlaza;
        private int? _IDCliente;
        private int? _IDHabitacion;
        private DateTime? _FechaInicio;
        private DateTime? _FechaFin;

        /// <summary>
        /// LINQ to SQL needs a public parameterless constructor to create a result object before
        /// filling its fields, so this empty constructor has to stay.
        /// </summary>
        public PLA_LeerHabitacionClienteRangoFechasResult()
        {
        }

        /// <summary>
        /// No Name is given, so the expected result column is the property name itself. Renaming
        /// IDAsignacionPlaza therefore changes which column the row must contain.
        /// </summary>
        [Column(Storage = "_IDAsignacionPlaza", DbType = "Int")]
        public int? IDAsignacionPlaza
        {
            get { return this._IDAsignacionPlaza; }
            set
            {
                // The lifted != treats two nulls as equal and null versus a number as different.
                // With the field at null, setting null skips the branch, while setting 7 stores 7.
                // Either way the field ends up equal to value.
                if (this._IDAsignacionPlaza != value)
                {
                    this._IDAsignacionPlaza = value;
                }
            }
        }

        [Column(Storage = "_IDCliente", DbType = "Int")]
        public int? IDCliente
        {
            get { return this._IDCliente; }
            set
            {
                if (this._IDCliente != value)
                {
                    this._IDCliente = value;
                }
            }
        }

        [Column(Storage = "_IDHabitacion", DbType = "Int")]
        public int? IDHabitacion
        {
            get { return this._IDHabitacion; }
            set
            {
                if (this._IDHabitacion != value)
                {
                    this._IDHabitacion = value;
                }
            }
        }

        /// <summary>
        /// Nothing here checks that FechaInicio is earlier than FechaFin, and either end may be
        /// null. Code that treats the pair as a range must handle open or reversed spans itself.
        /// </summary>
        [Column(Storage = "_FechaInicio", DbType = "DateTime")]
        public DateTime? FechaInicio
        {
            get { return this._FechaInicio; }
            set
            {
                if (this._FechaInicio != value)
                {
                    this._FechaInicio = value;
                }
            }
        }

        [Column(Storage = "_FechaFin", DbType = "DateTime")]
        public DateTime? FechaFin
        {
            get { return this._FechaFin; }
            set
            {
                if (this._FechaFin != value)
                {
                    this._FechaFin = value;
                }
            }
        }
    }
    #endregion

    #region --------- Planear PLA_LeerHabitacionesPadreConLectorDeZonaResult ---------
    /// <summary>
    /// Holds a single nullable IDPersona. A NULL cell gives an instance whose IDPersona is null, so
    /// a list of these can contain null entries that must be skipped before using the values as
    /// keys.
    /// </summary>
    public class PLA_LeerHabitacionesPadreConLectorDeZonaResult
    {
        private int? _IDPersona;

        public PLA_LeerHabitacionesPadreConLectorDeZonaResult()
        {
        }

        /// <summary>
        /// The DbType "Int" matches the 32-bit range of int, so any value the column can hold fits
        /// without loss.
        /// </summary>
        [Column(Storage = "_IDPersona", DbType = "Int")]
        public int? IDPersona
        {
            get { return this._IDPersona; }
            set
            {
                if (this._IDPersona != value)
                {
                    this._IDPersona = value;
                }
            }
        }
    }
    #endregion

    #region --------- Planear PLA_LeerOcupacionServicioResult ---------
    /// <summary>
    /// Combines IDServicioPlaza, IDTipoPlaza, IDPlaza, a date span, IDTurno and IDCliente in one
    /// row. Each is independently nullable, so a row with a span but a null IDCliente is
    /// representable and must be allowed for by readers.
    /// </summary>
    public class PLA_LeerOcupacionServicioResult
    {
        private int? _IDServicioPlaza;
        private int? _IDTipoPlaza;
        private int? _IDPlaza;
        private DateTime? _FechaInicio;
        private DateTime? _FechaFin;
        private int? _IDTurno;
        private int? _IDCliente;

        public PLA_LeerOcupacionServicioResult()
        {
        }

        [Column(Storage = "_IDServicioPlaza", DbType = "Int")]
        public int? IDServicioPlaza
        {
            get { return this._IDServicioPlaza; }
            set
            {
                if (this._IDServicioPlaza != value)
                {
                    this._IDServicioPlaza = value;
                }
            }
        }

        [Column(Storage = "_IDTipoPlaza", DbType = "Int")]
        public int? IDTipoPlaza
        {
            get { return this._IDTipoPlaza; }
            set
            {
                if (this._IDTipoPlaza != value)
                {
                    this._IDTipoPlaza = value;
                }
            }
        }

        [Column(Storage = "_IDPlaza", DbType = "Int")]
        public int? IDPlaza
        {
            get { return this._IDPlaza; }
            set
            {
                if (this._IDPlaza != value)
                {
                    this._IDPlaza = value;
                }
            }
        }

        /// <summary>
        /// The DateTime? holds whatever value is placed in the field. This class does no rounding,
        /// validation or time-zone handling of FechaInicio or FechaFin.
        /// </summary>
        [Column(Storage = "_FechaInicio", DbType = "DateTime")]
        public DateTime? FechaInicio
        {
            get { return this._FechaInicio; }
            set
            {
                if (this._FechaInicio != value)
                {
                    this._FechaInicio = value;
                }
            }
        }

        [Column(Storage = "_FechaFin", DbType = "DateTime")]
        public DateTime? FechaFin
        {
            get { return this._FechaFin; }
            set
            {
                if (this._FechaFin != value)
                {
                    this._FechaFin = value;
                }
            }
        }

        /// <summary>
        /// IDTurno here and in PLA_LeerPeriodosServicioResult are separate properties with no link
        /// at the type level, so joining rows on them is up to the caller. With int?, == is true
        /// for two nulls, so null IDTurno values would match each other in such a join.
        /// </summary>
        [Column(Storage = "_IDTurno", DbType = "Int")]
        public int? IDTurno
        {
            get { return this._IDTurno; }
            set
            {
                if (this._IDTurno != value)
                {
                    this._IDTurno = value;
                }
            }
        }

        [Column(Storage = "_IDCliente", DbType = "Int")]
        public int? IDCliente
        {
            get { return this._IDCliente; }
            set
            {
                if (this._IDCliente != value)
                {
                    this._IDCliente = value;
                }
            }
        }
    }
    #endregion

    #region --------- Planear PLA_LeerPeriodosServicioResult ---------
    /// <summary>
    /// Holds one period row of FechaInicio, FechaFin and IDTurno with no identifier of its own. The
    /// class does not override Equals, so two instances with the same three values still compare
    /// unequal by reference.
    /// </summary>
    public class PLA_LeerPeriodosServicioResult
    {
        private DateTime? _FechaInicio;
        private DateTime? _FechaFin;
        private int? _IDTurno;

        public PLA_LeerPeriodosServicioResult()
        {
        }

        [Column(Storage = "_FechaInicio", DbType = "DateTime")]
        public DateTime? FechaInicio
        {
            get { return this._FechaInicio; }
            set
            {
                if (this._FechaInicio != value)
                {
                    this._FechaInicio = value;
                }
            }
        }

        [Column(Storage = "_FechaFin", DbType = "DateTime")]
        public DateTime? FechaFin
        {
            get { return this._FechaFin; }
            set
            {
                if (this._FechaFin != value)
                {
                    this._FechaFin = value;
                }
            }
        }

        [Column(Storage = "_IDTurno", DbType = "Int")]
        public int? IDTurno
        {
            get { return this._IDTurno; }
            set
            {
                if (this._IDTurno != value)
                {
                    this._IDTurno = value;
                }
            }
        }
    }
    #endregion

    #region --------- Planear PLA_LeerPlazasClienteResult ---------
    /// <summary>
    /// Row shape for IDAsignacionPlaza, IDCliente, IDPlaza, IDTipoEstadoPlaza and IDTipoPlaza, all
    /// nullable.
    /// </summary>
    public class PLA_LeerPlazasClienteResult
    {
        private int? _IDAsignacionPlaza;
        private int? _IDCliente;
        private int? _IDPlaza;
        /// <summary>
        /// IDTipoEstadoPlaza is the only byte-sized field in the file, matching a TinyInt column.
        /// </summary>
        private byte? _IDTipoEstadoPlaza;
        private int? _IDTipoPlaza;

        public PLA_LeerPlazasClienteResult()
        {
        }

        [Column(Storage = "_IDAsignacionPlaza", DbType = "Int")]
        public int? IDAsignacionPlaza
        {
            get { return this._IDAsignacionPlaza; }
            set
            {
                if (this._IDAsignacionPlaza != value)
                {
                    this._IDAsignacionPlaza = value;
                }
            }
        }

        [Column(Storage = "_IDCliente", DbType = "Int")]
        public int? IDCliente
        {
            get { return this._IDCliente; }
            set
            {
                if (this._IDCliente != value)
                {
                    this._IDCliente = value;
                }
            }
        }

        [Column(Storage = "_IDPlaza", DbType = "Int")]
        public int? IDPlaza
        {
            get { return this._IDPlaza; }
            set
            {
                if (this._IDPlaza != value)
                {
                    this._IDPlaza = value;
                }
            }
        }

        /// <summary>
        /// TinyInt ranges from 0 to 255, exactly the range of byte. Comparing with an int widens
        /// implicitly. Assigning an int needs an explicit cast, which wraps in an unchecked context
        /// (256 becomes 0) and throws in a checked one.
        /// </summary>
        [Column(Storage = "_IDTipoEstadoPlaza", DbType = "TinyInt")]
        public byte? IDTipoEstadoPlaza
        {
            get { return this._IDTipoEstadoPlaza; }
            set
            {
                // The comparison lifts both sides to int? before testing. Setting 3 over a stored
                // 3 skips the assignment, and setting null over 3 stores null.
                if (this._IDTipoEstadoPlaza != value)
                {
                    this._IDTipoEstadoPlaza = value;
                }
            }
        }

        [Column(Storage = "_IDTipoPlaza", DbType = "Int")]
        public int? IDTipoPlaza
        {
            get { return this._IDTipoPlaza; }
            set
            {
                if (this._IDTipoPlaza != value)
                {
                    this._IDTipoPlaza = value;
                }
            }
        }
    }
    #endregion

    #region --------- Planear PLA_LeerRecursosEnZonaResult ---------
    /// <summary>
    /// Holds an IDZona, IDRecurso and IDTipoRecurso triple, each nullable, so a row can name a zone
    /// with no resource or a resource with no type.
    /// </summary>
    public class PLA_LeerRecursosEnZonaResult
    {
        private int? _IDZona;
        private int? _IDRecurso;
        private int? _IDTipoRecurso;

        public PLA_LeerRecursosEnZonaResult()
        {
        }

        [Column(Storage = "_IDZona", DbType = "Int")]
        public int? IDZona
        {
            get { return this._IDZona; }
            set
            {
                if (this._IDZona != value)
                {
                    this._IDZona = value;
                }
            }
        }

        [Column(Storage = "_IDRecurso", DbType = "Int")]
        public int? IDRecurso
        {
            get { return this._IDRecurso; }
            set
            {
                if (this._IDRecurso != value)
                {
                    this._IDRecurso = value;
                }
            }
        }

        [Column(Storage = "_IDTipoRecurso", DbType = "Int")]
        public int? IDTipoRecurso
        {
            get { return this._IDTipoRecurso; }
            set
            {
                if (this._IDTipoRecurso != value)
                {
                    this._IDTipoRecurso = value;
                }
            }
        }
    }
    #endregion

    #region --------- Planear PLA_LeerZonasHijasResult ---------
    /// <summary>
    /// Each row is a zone link of IDZona and IDPadre. It has the same two columns as
    /// PLA_LeerZonaYPadresResult, but the two are distinct types, and an instance of one cannot be
    /// assigned to a variable of the other.
    /// </summary>
    public class PLA_LeerZonasHijasResult
    {
        private int? _IDZona;
        private int? _IDPadre;

        public PLA_LeerZonasHijasResult()
        {
        }

        [Column(Storage = "_IDZona", DbType = "Int")]
        public int? IDZona
        {
            get { return this._IDZona; }
            set
            {
                if (this._IDZona != value)
                {
                    this._IDZona = value;
                }
            }
        }

        /// <summary>
        /// To walk a hierarchy from these rows, match one row's IDPadre to another row's IDZona. A
        /// null IDPadre matches through == only a row whose IDZona is also null.
        /// </summary>
        [Column(Storage = "_IDPadre", DbType = "Int")]
        public int? IDPadre
        {
            get { return this._IDPadre; }
            set
            {
                if (this._IDPadre != value)
                {
                    this._IDPadre = value;
                }
            }
        }
    }
    #endregion

    #region --------- Planear PLA_LeerZonaYPadresResult ---------
    /// <summary>
    /// Same two-column shape as PLA_LeerZonasHijasResult. Code written for one type has to be
    /// duplicated or made generic to serve both.
    /// </summary>
    public class PLA_LeerZonaYPadresResult
    {
        private int? _IDZona;
        private int? _IDPadre;

        public PLA_LeerZonaYPadresResult()
        {
        }

        [Column(Storage = "_IDZona", DbType = "Int")]
        public int? IDZona
        {
            get { return this._IDZona; }
            set
            {
                if (this._IDZona != value)
                {
                    this._IDZona = value;
                }
            }
        }

        /// <summary>
        /// Like every setter here, this one does no range or self-reference check, so a row with
        /// IDPadre equal to IDZona is stored as given. A walk that follows IDPadre would then loop
        /// on that row.
        /// </summary>
        [Column(Storage = "_IDPadre", DbType = "Int")]
        public int? IDPadre
        {
            get { return this._IDPadre; }
            set
            {
                if (this._IDPadre != value)
                {
                    this._IDPadre = value;
                }
            }
        }
    }
    #endregion

    #region --------- Consultar SAT_ReglaAccionesDeAlamaResult ---------
    /// <summary>
    /// Holds one rule row with ten nullable columns: identifiers, Orden, the text columns Nombre
    /// and Observaciones, and an XML Configuracion. No member depends on another, so any subset may
    /// be filled.
    /// </summary>
    public class SAT_ReglaAccionesDeAlamaResult
    {
        private int? _ID;
        private string _Nombre;
        private int? _Orden;
        private int? _IDCalendario;
        private int? _IDZona;
        private int? _IDTipoRecurso;
        private XElement _Configuracion;
        private string _Observaciones;
        private int? _IDRecurso;
        private int? _IDTipoAlarma;

        public SAT_ReglaAccionesDeAlamaResult()
        {
        }

        [Column(Storage = "_ID", DbType = "Int")]
        public int? ID
        {
            get { return this._ID; }
            set
            {
                if (this._ID != value)
                {
                    this._ID = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(50) describes the column only. The setter accepts a string of any length, so a
        /// 60-character Nombre set in code is kept in full in the object.
        /// </summary>
        [Column(Storage = "_Nombre", DbType = "NVarChar(50)")]
        public string Nombre
        {
            get { return this._Nombre; }
            set
            {
                // String != compares contents, not references. Setting an equal string built
                // elsewhere skips the assignment and keeps the existing instance.
                if (this._Nombre != value)
                {
                    this._Nombre = value;
                }
            }
        }

        [Column(Storage = "_Orden", DbType = "Int")]
        public int? Orden
        {
            get { return this._Orden; }
            set
            {
                if (this._Orden != value)
                {
                    this._Orden = value;
                }
            }
        }

        [Column(Storage = "_IDCalendario", DbType = "Int")]
        public int? IDCalendario
        {
            get { return this._IDCalendario; }
            set
            {
                if (this._IDCalendario != value)
                {
                    this._IDCalendario = value;
                }
            }
        }

        [Column(Storage = "_IDZona", DbType = "Int")]
        public int? IDZona
        {
            get { return this._IDZona; }
            set
            {
                if (this._IDZona != value)
                {
                    this._IDZona = value;
                }
            }
        }

        [Column(Storage = "_IDTipoRecurso", DbType = "Int")]
        public int? IDTipoRecurso
        {
            get { return this._IDTipoRecurso; }
            set
            {
                if (this._IDTipoRecurso != value)
                {
                    this._IDTipoRecurso = value;
                }
            }
        }

        /// <summary>
        /// An Xml column maps to XElement, a mutable reference type. Changing the returned element
        /// changes the state this property reports, because the getter returns the stored reference
        /// itself.
        /// </summary>
        [Column(Storage = "_Configuracion", DbType = "Xml")]
        public XElement Configuracion
        {
            get { return this._Configuracion; }
            set
            {
                // Casting both sides to object forces a reference comparison, since XElement has
                // no value equality. A new XElement with identical markup counts as different and
                // replaces the stored one, and later edits to the passed element show through this
                // property.
                if ((object)this._Configuracion != (object)value)
                {
                    this._Configuracion = value;
                }
            }
        }

        /// <summary>
        /// NText carries no length bound, and the string setter adds none, so Observaciones can
        /// hold text of any size.
        /// </summary>
        [Column(Storage = "_Observaciones", DbType = "NText")]
        public string Observaciones
        {
            get { return this._Observaciones; }
            set
            {
                if (this._Observaciones != value)
                {
                    this._Observaciones = value;
                }
            }
        }

        [Column(Storage = "_IDRecurso", DbType = "Int")]
        public int? IDRecurso
        {
            get { return this._IDRecurso; }
            set
            {
                if (this._IDRecurso != value)
                {
                    this._IDRecurso = value;
                }
            }
        }

        [Column(Storage = "_IDTipoAlarma", DbType = "Int")]
        public int? IDTipoAlarma
        {
            get { return this._IDTipoAlarma; }
            set
            {
                if (this._IDTipoAlarma != value)
                {
                    this._IDTipoAlarma = value;
                }
            }
        }
    }
    #endregion

    #region --------- Consultar SAT_ReglaCicloVidaDeAlarmaResult ---------
    /// <summary>
    /// Holds one rule row with identifiers, Orden and the Atender and Codificar flags, each
    /// nullable.
    /// </summary>
    public class SAT_ReglaCicloVidaDeAlarmaResult
    {
        private int? _ID;
        private int? _IDTipoRecurso;
        private int? _IDRecurso;
        private int? _Orden;
        private bool? _Atender;
        private bool? _Codificar;
        private int? _IDZona;
        private int? _IDTipoAlarma;

        public SAT_ReglaCicloVidaDeAlarmaResult()
        {
        }

        [Column(Storage = "_ID", DbType = "Int")]
        public int? ID
        {
            get { return this._ID; }
            set
            {
                if (this._ID != value)
                {
                    this._ID = value;
                }
            }
        }

        [Column(Storage = "_IDTipoRecurso", DbType = "Int")]
        public int? IDTipoRecurso
        {
            get { return this._IDTipoRecurso; }
            set
            {
                if (this._IDTipoRecurso != value)
                {
                    this._IDTipoRecurso = value;
                }
            }
        }

        [Column(Storage = "_IDRecurso", DbType = "Int")]
        public int? IDRecurso
        {
            get { return this._IDRecurso; }
            set
            {
                if (this._IDRecurso != value)
                {
                    this._IDRecurso = value;
                }
            }
        }

        [Column(Storage = "_Orden", DbType = "Int")]
        public int? Orden
        {
            get { return this._Orden; }
            set
            {
                if (this._Orden != value)
                {
                    this._Orden = value;
                }
            }
        }

        /// <summary>
        /// A bool? has three states, and a NULL cell gives null. A test like r.Atender == true
        /// treats null as false, while r.Atender != false treats it as true, so each reader must
        /// choose explicitly.
        /// </summary>
        [Column(Storage = "_Atender", DbType = "Bit")]
        public bool? Atender
        {
            get { return this._Atender; }
            set
            {
                // The lifted != on bool? counts null versus false as different. Setting false over
                // a stored null assigns false.
                if (this._Atender != value)
                {
                    this._Atender = value;
                }
            }
        }

        [Column(Storage = "_Codificar", DbType = "Bit")]
        public bool? Codificar
        {
            get { return this._Codificar; }
            set
            {
                if (this._Codificar != value)
                {
                    this._Codificar = value;
                }
            }
        }

        [Column(Storage = "_IDZona", DbType = "Int")]
        public int? IDZona
        {
            get { return this._IDZona; }
            set
            {
                if (this._IDZona != value)
                {
                    this._IDZona = value;
                }
            }
        }

        /// <summary>
        /// When sorting these rules by the nullable Orden, note that Comparer&lt;int?&gt;.Default
        /// places null before every number. A rule with null Orden therefore sorts ahead of one
        /// with Orden 0 unless the caller handles nulls.
        /// </summary>
        [Column(Storage = "_IDTipoAlarma", DbType = "Int")]
        public int? IDTipoAlarma
        {
            get { return this._IDTipoAlarma; }
            set
            {
                if (this._IDTipoAlarma != value)
                {
                    this._IDTipoAlarma = value;
                }
            }
        }
    }
    #endregion


}

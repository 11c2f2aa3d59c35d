/*
 * Maps the dbo.PAC_Persona table for LINQ to SQL and adds person logic on top of that mapping.
 * Mapped properties raise PropertyChanging before each real change and PropertyChanged after it,
 * so a DataContext can track edits. EntityRef and EntitySet fields, together with the
 * attach/detach callbacks wired in the constructor, keep both ends of every association in step.
 * The hand-written members build a display name, report whether the person is still referenced,
 * look up other persons sharing a PIN or an access telephone, normalise identity document text,
 * and queue the person and its dependents for deletion on a caller's BDDataContext.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

using BD;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;


namespace BD
{
    public partial class PAC_Persona
    {
        /// <summary>
        /// Builds the name in memory from the current property values, so it shows unsaved edits,
        /// whereas NombreCompleto comes back from the database. With Nombre "A", Apellido1 "B" and
        /// Apellido2 null, the ?? turns the third slot into "" and the result is "A B " with a
        /// trailing space. The computed NombreCompleto column gives "A B" for the same row. A null
        /// Nombre or Apellido1 is written as empty text by string.Format.
        /// </summary>
        public string DarNombreCompleto()
        {
            return string.Format("{0} {1} {2}", Nombre, Apellido1, Apellido2 ?? "");
        }
    }


    [Table(Name = "dbo.PAC_Persona")]
    public partial class PAC_Persona : INotifyPropertyChanging, INotifyPropertyChanged
	{		
		/// <summary>
		/// Queues this person and the rows that hang off it for deletion on DC, and cuts the
		/// in-memory links so the removed children leave this object's collections. DeleteOnSubmit
		/// and DeleteAllOnSubmit only mark entities, so nothing reaches the database until the
		/// caller submits DC. Each navigation read below may load its collection through the
		/// context the entity belongs to. DeleteOnSubmit(this) at the end requires this entity to
		/// be tracked by DC.
		/// </summary>
		public void EliminarDeBD(BDDataContext DC)
		{
			// A foreach works here because DeleteOnSubmit marks each companion row without
			// changing LOC_Persona_AcompañAntes. The loops further down do take items out of their
			// collections, which would break a foreach, so they use while with First() instead.
			foreach (LOC_Persona_AcompañAnte p in this.LOC_Persona_AcompañAntes)
			{
				DC.LOC_Persona_AcompañAntes.DeleteOnSubmit(p);
			}
            // All location rows are marked in one call, and the collection itself is left as it
            // is.
            DC.LOC_Localizacions.DeleteAllOnSubmit(this.LOC_Localizacions);
            // Resources are released rather than deleted. Each pass takes the current first
            // resource, so the loop can only end once LiberarRecurso has taken that resource out
            // of REC_Recursos. That is a precondition of this loop.
            while (REC_Recursos.Count > 0)
            {
                REC_Recursos.First().LiberarRecurso();
            }
            // The image and the address are removed through their own EliminarDeBD on the same
            // context, and only when the reference is set. A person with no image or no address
            // skips that step.
            if (this.PAC_Imagen != null)
            {
                PAC_Imagen.EliminarDeBD(DC);
            }
            if (PAC_Direccion != null)
			    PAC_Direccion.EliminarDeBD(DC); 

            // Each pass marks the first incoming call and then clears its zone, client and person
            // links. First() is evaluated anew on every line, and it is the same call until
            // PAC_Persona is cleared. Only that last assignment can take the call out of
            // TAR_LlamadaEntrantes, so it must stay last. Moved earlier, the zone and client lines
            // would hit the next call, or fail on an empty set.
            while (TAR_LlamadaEntrantes.Count() > 0)
			{
				DC.TAR_LlamadaEntrantes.DeleteOnSubmit(TAR_LlamadaEntrantes.First());
                TAR_LlamadaEntrantes.First().PLA_Zona = null;
                TAR_LlamadaEntrantes.First().CLI_Cliente = null;
                TAR_LlamadaEntrantes.First().PAC_Persona = null;
            }

            while (this.VIS_Vehiculos.Count() > 0)
			{
				// The vehicle is held in vi so that its assignment history can be marked before
				// the vehicle itself.
				VIS_Vehiculo vi = VIS_Vehiculos.First();
                // History rows go in the same batch as the vehicle they point to, so no history
                // row is left referring to a deleted vehicle.
                DC.REC_HistoricoAsignacionRecursos.DeleteAllOnSubmit(vi.REC_HistoricoAsignacionRecursos);
				// First() still returns vi here, because nothing has changed VIS_Vehiculos since
				// vi was read.
				DC.VIS_Vehiculos.DeleteOnSubmit(VIS_Vehiculos.First());
                // Clearing the driver link is the only step that can shrink VIS_Vehiculos, so it
                // comes last in the pass and lets the loop move on to the next vehicle.
                VIS_Vehiculos.First().PAC_Persona = null;
			}
			// Visit-person rows for this person are marked together, with no links cleared and no
			// loop needed.
			DC.VIS_VisitaPersonas.DeleteAllOnSubmit(this.VIS_VisitaPersonas);
			// Each visit where this person is the contact is marked, then both its supervisor link
			// and its contact link are cleared. Clearing PAC_Persona last is what takes the visit
			// out of VIS_Visitas. If it ran first, the supervisor line would act on the following
			// visit.
			while (this.VIS_Visitas.Count > 0)
			{
				DC.VIS_Visitas.DeleteOnSubmit(this.VIS_Visitas.First());
                VIS_Visitas.First().IDPersonalSupervisorPAC_Persona = null;
                VIS_Visitas.First().PAC_Persona = null;
            }
			// Garments owned by this person follow the same mark-then-unlink pattern. Clearing
			// PAC_Persona is what advances the loop.
			while (this.LAV_Prendas.Count > 0)
			{
				DC.LAV_Prendas.DeleteOnSubmit(this.LAV_Prendas.First());
                LAV_Prendas.First().PAC_Persona = null;
			}

			// The person is marked after all the dependents gathered above, in the same pending
			// batch.
			DC.PAC_Personas.DeleteOnSubmit(this);
		}

        /// <summary>
        /// Returns true as soon as any of the relations checked below still holds a row for this
        /// person, and false only when all of them are empty. The checks run in a fixed order, and
        /// each EntitySet may query the database the first time it is read. Relations not listed
        /// here, such as VIR_Huellas or RON_Pasos, do not affect the answer.
        /// </summary>
        public bool EstaEnUso()
        {
            if (LOC_Persona_AcompañAntes.Count > 0)
                return true;
			try
			{
				// ToList forces the access rows to load inside the try. Any exception raised while
				// reading them is swallowed, and the method goes on to the remaining checks as
				// though the person had no accesses.
				if (ACC_Accesos.ToList().Count > 0)
					return true;
			} //Si el código se protege con try catch por si la mesa no exite
			catch
			{
            }
            // Only documents in which this person is IDPersonaRealizador are counted. Documents
            // that merely refer to the person (HRP_Documento_PAC_Persona1s) are not part of this
            // check.
            if (HRP_Documentos.Count > 0)
                return true;

            // Past resource assignments count as use even when no resource is currently held.
            if (REC_HistoricoAsignacionRecursos.Count > 0)
                return true;
            // A resource that is still assigned marks the person as in use. EliminarDeBD releases
            // these resources rather than deleting them.
            if (REC_Recursos.Count > 0)
                return true;
            if (LOC_Localizacions.Count() > 0)
                return true;
            if (VIS_Vehiculos.Count() > 0)
                return true;
            if (VIS_Visitas.Count() > 0)
                return true;

            return false;
        }

        public bool ExisteNombre(BDDataContext DC)
        {
            return false;
        }

        /// <summary>
        /// Runs as one query over all persons and is true when any row other than this person
        /// stores the same PIN. The PIN column is NChar(4), so values are compared as stored in
        /// that fixed-length column.
        /// </summary>
        public bool ExistePIN(BDDataContext DC)
        {
            return DC.PAC_Personas.Any(x => x != this && x.PIN == PIN);
        }

        /// <summary>
        /// Looks for another person who already uses telefono as an access number. A match needs
        /// one of their four phone fields to equal telefono and the matching ACC_Persona flag for
        /// that same field to be on. Fields are tried in the order fixed, mobile, work, additional,
        /// each as its own query, and the first match wins. A number that is one person's mobile
        /// and another's landline returns the landline owner. A null result means nobody matched.
        /// </summary>
        public PAC_Persona ValidarTelefonoParaAccesos(BDDataContext DC, string telefono)
        {
            // Null or empty input returns null before any query runs. The x.TelefonoX != "" terms
            // below also keep rows with an empty phone from matching.
            if (string.IsNullOrEmpty(telefono))
                return null;

            //primero se buscan coincidencias en el mismo telefono
            PAC_Persona p = DC.PAC_Personas.FirstOrDefault(x => x != this && x.ACC_Persona.AccesoConTelefonoFijo && x.TelefonoFijo != "" && telefono == x.TelefonoFijo);
            if (p != null)
                return p;

            // Mobile numbers are searched only when no landline matched. A person whose mobile
            // matches but whose AccesoConTelefonoMovil flag is off is passed over.
            p = DC.PAC_Personas.FirstOrDefault(x => x != this && x.ACC_Persona.AccesoConTelefonoMovil && x.TelefonoMovil != "" && telefono == x.TelefonoMovil);
            if (p != null)
                return p;

            // Work numbers come third, with the same rule: the person must not be this one, and
            // the work-phone access flag must be set.
            p = DC.PAC_Personas.FirstOrDefault(x => x != this && x.ACC_Persona.AccesoConTelefonoTrabajo && x.TelefonoTrabajo != "" && telefono == x.TelefonoTrabajo);
            if (p != null)
                return p;

            // The additional number is the last of the four lookups. Falling past it means no
            // other person holds telefono for access.
            p = DC.PAC_Personas.FirstOrDefault(x => x != this && x.ACC_Persona.AccesoConTelefonoAdicional && x.TelefonoAdicional != "" && telefono == x.TelefonoAdicional);
            if (p != null)
                return p;

            return null;
        }

        /// <summary>
        /// Turns identity document text into one 9-character form of uppercase letters and digits,
        /// or hands back the trimmed input when the text does not fit. The result is "" for null or
        /// empty input, the trimmed input, or exactly 9 characters. Separators are dropped and
        /// letters uppercased, so " 12.345.678-z " becomes "12345678Z". Texts not ending in a
        /// letter are returned trimmed but otherwise as typed. Any exception inside falls back to
        /// the trimmed input.
        /// </summary>
        public static String NormalizarDocumento(String documento)
        {
            if (String.IsNullOrEmpty(documento))
                return "";

            // Holds only the letters and digits of the input, in order. Char.IsDigit and
            // Char.IsLetter accept any Unicode digit or letter, not just ASCII.
            StringBuilder textoNumerico = new StringBuilder();
            string docNormalizado;
            try
            {
                // Trim runs before the scan, so whitespace-only input leaves the builder empty.
                // Last() then throws, and the catch returns the trimmed text, which is "".
                docNormalizado = documento.Trim();
                for (int i = 0; i < docNormalizado.Length; i++)
                {
                    char caracter = docNormalizado[i];
                    if (Char.IsDigit(caracter))
                        textoNumerico.Append(caracter);
                    else if (Char.IsLetter(caracter))
                        textoNumerico.Append(caracter.ToString().ToUpper());
                }
                //si la parte numérica no esta al final no se normaliza
                if (!Char.IsLetter((textoNumerico.ToString()).Last()))
                {
                    // Reached when the cleaned text ends in a digit: "12345678" comes back as
                    // typed. The trimmed original is returned here, separators included, rather
                    // than the cleaned characters.
                    return documento.Trim();
                }
                // A 9-character text that starts with a digit or with one of KLMXYZ needs no
                // change and goes straight on to become the result: "X-1234567-L" gives
                // "X1234567L". When the length is exactly 9, neither branch below runs.
                if (textoNumerico.Length == 9)
                {
                    if (Char.IsLetter(textoNumerico[0]) && !"KLMXYZ".Contains(textoNumerico[0]))
                    {
                        //doc de 9 caracteres con letra inicial que no es de NIE, no se toca
                        return documento.Trim();
                    }
                }
                //caso de documento con más de 9 caracteres
                //comprobamos si empieza con letra (ó nada)
                //si tiene más de 9 caracteres, quitamos los 0 de más hasta llegar a 9 o formar NIE, con la, o sin la primera letra
                else if (textoNumerico.Length > 9)
                {
                    // For texts over 9 characters, an initial letter is set aside so that only the
                    // part after it is trimmed of leading zeros. For "X00012345L", letraInicial is
                    // "X" and auxiliar is "00012345L".
                    String letraInicial = "";
                    String auxiliar = textoNumerico.ToString();
                    if (Char.IsLetter(auxiliar.First()))
                    {
                        letraInicial = auxiliar.First().ToString();
                        auxiliar = auxiliar.Substring(1);
                    }
                    // Zeros are stripped from the front of auxiliar only while the whole text is
                    // still longer than 9, and the first non-zero character stops it. "X00012345L"
                    // loses one zero and stops at 9 as "X0012345L". "0000012345678Z" with no
                    // letter loses five zeros to give "12345678Z". auxiliar always ends in a
                    // letter, so it never empties and First() stays valid.
                    do
                    {
                        if (auxiliar.First() != '0')
                            break;
                        auxiliar = auxiliar.Substring(1);
                    } while ((letraInicial + auxiliar).Length > 9);
                    // The builder is rebuilt from the kept letter plus the shortened remainder,
                    // which is what gets checked and returned.
                    textoNumerico = new StringBuilder(letraInicial);
                    textoNumerico.Append(auxiliar);
                    // Stripping stops early when a non-zero character is reached first.
                    // "1234567890Z" stops at once, stays at 11 characters, and the trimmed
                    // original is returned.
                    if (textoNumerico.Length != 9)
                    {
                        //algún error al quitar los caracteres sobrantes
                        return documento.Trim();
                    }
                }
                else
                {
                    //rellenamos con 0 desde la posición 2 hasta 8
                    if (Char.IsDigit(textoNumerico[0]))
                        //el documento empieza directamente por 0s
                        textoNumerico.Insert(0, "0", 9 - textoNumerico.Length);
                    else if ("KLMXYZ".Contains(textoNumerico[0]))
                        //el documento empieza por la letra del nie y continúa con 0s
                        textoNumerico.Insert(1, "0", 9 - textoNumerico.Length);
                    else
                        //el documento empieza por la letra del dni
                        textoNumerico.Insert(3, "0", 9 - textoNumerico.Length);
                }
                // Every path that reaches here holds exactly 9 characters. Shorter texts were
                // padded with zeros: at index 0 after a leading digit, at index 1 after a KLMXYZ
                // letter, otherwise at index 3. So "1234567Z" becomes "01234567Z" and "X123456L"
                // becomes "X0123456L". Padding at index 3 throws for cleaned texts under 3
                // characters, such as "AZ", and the catch then returns the trimmed input.
                docNormalizado = textoNumerico.ToString();
            }
            catch (Exception)
            {
                // Any exception, from Last() on an empty builder or from an out-of-range Insert,
                // gives the trimmed input instead of a partly normalised value.
                docNormalizado = documento.Trim();
            }
            return docNormalizado;
        }

        /// <summary>
        /// Created once with no property name and shared by every SendPropertyChanging call. A
        /// PropertyChanging handler therefore learns that the object is about to change, but not
        /// which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// LINQ to SQL fills these fields directly through the Storage names in the Column
        /// attributes, bypassing the setters, so loading a row raises no change events.
        /// </summary>
        private int _ID;
        private string _Nombre;
        private string _Apellido1;
        private string _Apellido2;
        private Nullable<int> _IDTipoDocumento;
        private string _Documento;
        private Nullable<DateTime> _FechaNacimiento;
        private string _Email;
        private string _TelefonoFijo;
        private string _TelefonoMovil;
        private string _TelefonoTrabajo;
        private string _TelefonoAdicional;
        private Nullable<int> _IDDireccion;
        private string _Observaciones;
        private Nullable<int> _IDImagen;
        /// <summary>
        /// Filled by the database from the computed-column expression on NombreCompleto and re-read
        /// by LINQ to SQL after inserts and updates. Values set in code are not sent back.
        /// </summary>
        private string _NombreCompleto;
        private string _NSS;
        private string _PIN;
        private string _Apellidos;
        /// <summary>
        /// EntitySet fields hold the one-to-many sides, where other tables carry this person's ID.
        /// They load their rows on first use when the entity is attached to a context with deferred
        /// loading.
        /// </summary>
        private EntitySet<ACC_Acceso> _ACC_Accesos;
        private EntitySet<ACC_HistoricoPerfilPersona> _ACC_HistoricoPerfilPersonas;
        /// <summary>
        /// EntityRef fields hold single related entities: one-to-one rows keyed by IDPersona, and
        /// the three parents (image, document type, address) that this row points to.
        /// </summary>
        private EntityRef<ACC_Persona> _ACC_Persona;
        private EntityRef<CLI_Cliente> _CLI_Cliente;
        private EntitySet<CLI_Cliente_Contacto> _CLI_Cliente_Contactos;
        private EntityRef<CLI_Contacto> _CLI_Contacto;
        private EntityRef<DALRINOR_Empleado> _DALRINOR_Empleado;
        private EntitySet<DOC_Documento> _DOC_Documentos;
        private EntitySet<DOC_Documento> _DOC_Documento_PAC_Persona1s;
        private EntitySet<HRP_Documento> _HRP_Documentos;
        private EntitySet<HRP_Documento> _HRP_Documento_PAC_Persona1s;
        private EntityRef<KIM_Persona> _KIM_Persona;
        private EntityRef<LAV_Permiso> _LAV_Permiso;
        private EntitySet<LAV_Prenda> _LAV_Prendas;
        private EntitySet<LEX_Localizacion> _LEX_Localizacions;
        private EntitySet<LEX_Zona> _LEX_Zonas;
        private EntitySet<LOC_Localizacion> _LOC_Localizacions;
        private EntityRef<LOC_Perfil_Persona> _LOC_Perfil_Persona;
        private EntitySet<LOC_Persona_AcompañAnte> _LOC_Persona_AcompañAntes;
        private EntitySet<LOC_Recurso_AcompañAnte> _LOC_Recurso_AcompañAntes;
        private EntitySet<REC_HistoricoAsignacionRecurso> _REC_HistoricoAsignacionRecursos;
        private EntitySet<REC_Recurso> _REC_Recursos;
        private EntitySet<RON_DescargaNFC> _RON_DescargaNFCs;
        private EntitySet<RON_Paso> _RON_Pasos;
        private EntitySet<RON_Ronda> _RON_Rondas;
        private EntityRef<SPEC_Persona> _SPEC_Persona;
        private EntitySet<TAR_LlamadaEntrante> _TAR_LlamadaEntrantes;
        private EntityRef<TRA_Trabajador> _TRA_Trabajador;
        private EntitySet<VIR_Huella> _VIR_Huellas;
        private EntityRef<VIR_Persona> _VIR_Persona;
        private EntityRef<VIS_Comentario> _VIS_Comentario;
        private EntitySet<VIS_HistoricoConductor> _VIS_HistoricoConductors;
        private EntitySet<VIS_Vehiculo> _VIS_Vehiculos;
        private EntitySet<VIS_Visita> _VIS_Visitas;
        private EntitySet<VIS_Visita> _VIS_Visita_PAC_Persona1s;
        private EntitySet<VIS_VisitaPersona> _VIS_VisitaPersonas;
        private EntityRef<ZK_Persona> _ZK_Persona;
        private EntityRef<PAC_Imagen> _PAC_Imagen;
        private EntityRef<PAC_TipoDocumento> _PAC_TipoDocumento;
        private EntityRef<PAC_Direccion> _PAC_Direccion;

        /// <summary>
        /// Each EntitySet is given this object's attach and detach callbacks, so adding or removing
        /// a child also sets or clears the child's back-reference. EntityRef fields start as
        /// default, with nothing loaded or assigned. That state is what the foreign-key setters
        /// test with HasLoadedOrAssignedValue.
        /// </summary>
        public PAC_Persona()
        {
            this._ACC_Accesos = new EntitySet<ACC_Acceso>(new Action<ACC_Acceso>(this.attach_ACC_Accesos), new Action<ACC_Acceso>(this.detach_ACC_Accesos));
            this._ACC_HistoricoPerfilPersonas = new EntitySet<ACC_HistoricoPerfilPersona>(new Action<ACC_HistoricoPerfilPersona>(this.attach_ACC_HistoricoPerfilPersonas), new Action<ACC_HistoricoPerfilPersona>(this.detach_ACC_HistoricoPerfilPersonas));
            this._ACC_Persona = default(EntityRef<ACC_Persona>);
            this._CLI_Cliente = default(EntityRef<CLI_Cliente>);
            this._CLI_Cliente_Contactos = new EntitySet<CLI_Cliente_Contacto>(new Action<CLI_Cliente_Contacto>(this.attach_CLI_Cliente_Contactos), new Action<CLI_Cliente_Contacto>(this.detach_CLI_Cliente_Contactos));
            this._CLI_Contacto = default(EntityRef<CLI_Contacto>);
            this._DALRINOR_Empleado = default(EntityRef<DALRINOR_Empleado>);
            this._DOC_Documentos = new EntitySet<DOC_Documento>(new Action<DOC_Documento>(this.attach_DOC_Documentos), new Action<DOC_Documento>(this.detach_DOC_Documentos));
            this._DOC_Documento_PAC_Persona1s = new EntitySet<DOC_Documento>(new Action<DOC_Documento>(this.attach_DOC_Documento_PAC_Persona1s), new Action<DOC_Documento>(this.detach_DOC_Documento_PAC_Persona1s));
            this._HRP_Documentos = new EntitySet<HRP_Documento>(new Action<HRP_Documento>(this.attach_HRP_Documentos), new Action<HRP_Documento>(this.detach_HRP_Documentos));
            this._HRP_Documento_PAC_Persona1s = new EntitySet<HRP_Documento>(new Action<HRP_Documento>(this.attach_HRP_Documento_PAC_Persona1s), new Action<HRP_Documento>(this.detach_HRP_Documento_PAC_Persona1s));
            this._KIM_Persona = default(EntityRef<KIM_Persona>);
            this._LAV_Permiso = default(EntityRef<LAV_Permiso>);
            this._LAV_Prendas = new EntitySet<LAV_Prenda>(new Action<LAV_Prenda>(this.attach_LAV_Prendas), new Action<LAV_Prenda>(this.detach_LAV_Prendas));
            this._LEX_Localizacions = new EntitySet<LEX_Localizacion>(new Action<LEX_Localizacion>(this.attach_LEX_Localizacions), new Action<LEX_Localizacion>(this.detach_LEX_Localizacions));
            this._LEX_Zonas = new EntitySet<LEX_Zona>(new Action<LEX_Zona>(this.attach_LEX_Zonas), new Action<LEX_Zona>(this.detach_LEX_Zonas));
            this._LOC_Localizacions = new EntitySet<LOC_Localizacion>(new Action<LOC_Localizacion>(this.attach_LOC_Localizacions), new Action<LOC_Localizacion>(this.detach_LOC_Localizacions));
            this._LOC_Perfil_Persona = default(EntityRef<LOC_Perfil_Persona>);
            this._LOC_Persona_AcompañAntes = new EntitySet<LOC_Persona_AcompañAnte>(new Action<LOC_Persona_AcompañAnte>(this.attach_LOC_Persona_AcompañAntes), new Action<LOC_Persona_AcompañAnte>(this.detach_LOC_Persona_AcompañAntes));
            this._LOC_Recurso_AcompañAntes = new EntitySet<LOC_Recurso_AcompañAnte>(new Action<LOC_Recurso_AcompañAnte>(this.attach_LOC_Recurso_AcompañAntes), new Action<LOC_Recurso_AcompañAnte>(this.detach_LOC_Recurso_AcompañAntes));
            this._REC_HistoricoAsignacionRecursos = new EntitySet<REC_HistoricoAsignacionRecurso>(new Action<REC_HistoricoAsignacionRecurso>(this.attach_REC_HistoricoAsignacionRecursos), new Action<REC_HistoricoAsignacionRecurso>(this.detach_REC_HistoricoAsignacionRecursos));
            this._REC_Recursos = new EntitySet<REC_Recurso>(new Action<REC_Recurso>(this.attach_REC_Recursos), new Action<REC_Recurso>(this.detach_REC_Recursos));
            this._RON_DescargaNFCs = new EntitySet<RON_DescargaNFC>(new Action<RON_DescargaNFC>(this.attach_RON_DescargaNFCs), new Action<RON_DescargaNFC>(this.detach_RON_DescargaNFCs));
            this._RON_Pasos = new EntitySet<RON_Paso>(new Action<RON_Paso>(this.attach_RON_Pasos), new Action<RON_Paso>(this.detach_RON_Pasos));
            this._RON_Rondas = new EntitySet<RON_Ronda>(new Action<RON_Ronda>(this.attach_RON_Rondas), new Action<RON_Ronda>(this.detach_RON_Rondas));
            this._SPEC_Persona = default(EntityRef<SPEC_Persona>);
            this._TAR_LlamadaEntrantes = new EntitySet<TAR_LlamadaEntrante>(new Action<TAR_LlamadaEntrante>(this.attach_TAR_LlamadaEntrantes), new Action<TAR_LlamadaEntrante>(this.detach_TAR_LlamadaEntrantes));
            this._TRA_Trabajador = default(EntityRef<TRA_Trabajador>);
            this._VIR_Huellas = new EntitySet<VIR_Huella>(new Action<VIR_Huella>(this.attach_VIR_Huellas), new Action<VIR_Huella>(this.detach_VIR_Huellas));
            this._VIR_Persona = default(EntityRef<VIR_Persona>);
            this._VIS_Comentario = default(EntityRef<VIS_Comentario>);
            this._VIS_HistoricoConductors = new EntitySet<VIS_HistoricoConductor>(new Action<VIS_HistoricoConductor>(this.attach_VIS_HistoricoConductors), new Action<VIS_HistoricoConductor>(this.detach_VIS_HistoricoConductors));
            this._VIS_Vehiculos = new EntitySet<VIS_Vehiculo>(new Action<VIS_Vehiculo>(this.attach_VIS_Vehiculos), new Action<VIS_Vehiculo>(this.detach_VIS_Vehiculos));
            this._VIS_Visitas = new EntitySet<VIS_Visita>(new Action<VIS_Visita>(this.attach_VIS_Visitas), new Action<VIS_Visita>(this.detach_VIS_Visitas));
            this._VIS_Visita_PAC_Persona1s = new EntitySet<VIS_Visita>(new Action<VIS_Visita>(this.attach_VIS_Visita_PAC_Persona1s), new Action<VIS_Visita>(this.detach_VIS_Visita_PAC_Persona1s));
            this._VIS_VisitaPersonas = new EntitySet<VIS_VisitaPersona>(new Action<VIS_VisitaPersona>(this.attach_VIS_VisitaPersonas), new Action<VIS_VisitaPersona>(this.detach_VIS_VisitaPersonas));
            this._ZK_Persona = default(EntityRef<ZK_Persona>);
            this._PAC_Imagen = default(EntityRef<PAC_Imagen>);
            this._PAC_TipoDocumento = default(EntityRef<PAC_TipoDocumento>);
            this._PAC_Direccion = default(EntityRef<PAC_Direccion>);
        }

        /// <summary>
        /// IsDbGenerated with AutoSync.OnInsert means the identity value is read back into _ID
        /// after the insert, so ID holds its real key only once the submit succeeds.
        /// </summary>
        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID
        {
            get { return this._ID; }
            set
            {
                // Setters raise events only when the value actually differs. Assigning the same
                // value leaves the DataContext's change tracking untouched.
                if (this._ID != value)
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// CanBeNull = false marks the column as required: NVarChar(50) NOT NULL, and the same
        /// holds for Apellido1. Apellido2 is optional, which is why the computed names branch on it
        /// being null.
        /// </summary>
        [Column(Storage = "_Nombre", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string Nombre
        {
            get { return this._Nombre; }
            set
            {
                if (this._Nombre != value)
                {
                    this.SendPropertyChanging();
                    this._Nombre = value;
                    this.SendPropertyChanged("Nombre");
                }
            }
        }

        [Column(Storage = "_Apellido1", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string Apellido1
        {
            get { return this._Apellido1; }
            set
            {
                if (this._Apellido1 != value)
                {
                    this.SendPropertyChanging();
                    this._Apellido1 = value;
                    this.SendPropertyChanged("Apellido1");
                }
            }
        }

        [Column(Storage = "_Apellido2", DbType = "NVarChar(50)")]
        public string Apellido2
        {
            get { return this._Apellido2; }
            set
            {
                if (this._Apellido2 != value)
                {
                    this.SendPropertyChanging();
                    this._Apellido2 = value;
                    this.SendPropertyChanged("Apellido2");
                }
            }
        }

        /// <summary>
        /// Changing the document-type ID while the PAC_TipoDocumento reference is loaded or
        /// assigned throws ForeignKeyReferenceAlreadyHasValueException. In that state the change
        /// has to go through the PAC_TipoDocumento property, which sets this field itself.
        /// </summary>
        [Column(Storage = "_IDTipoDocumento", DbType = "Int")]
        public Nullable<int> IDTipoDocumento
        {
            get { return this._IDTipoDocumento; }
            set
            {
                if (this._IDTipoDocumento != value)
                {
                    if (this._PAC_TipoDocumento.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._IDTipoDocumento = value;
                    this.SendPropertyChanged("IDTipoDocumento");
                }
            }
        }

        [Column(Storage = "_Documento", DbType = "NVarChar(50)")]
        public string Documento
        {
            get { return this._Documento; }
            set
            {
                if (this._Documento != value)
                {
                    this.SendPropertyChanging();
                    this._Documento = value;
                    this.SendPropertyChanged("Documento");
                }
            }
        }

        [Column(Storage = "_FechaNacimiento", DbType = "DateTime")]
        public Nullable<DateTime> FechaNacimiento
        {
            get { return this._FechaNacimiento; }
            set
            {
                if (this._FechaNacimiento != value)
                {
                    this.SendPropertyChanging();
                    this._FechaNacimiento = value;
                    this.SendPropertyChanged("FechaNacimiento");
                }
            }
        }

        [Column(Storage = "_Email", DbType = "NVarChar(50)")]
        public string Email
        {
            get { return this._Email; }
            set
            {
                if (this._Email != value)
                {
                    this.SendPropertyChanging();
                    this._Email = value;
                    this.SendPropertyChanged("Email");
                }
            }
        }

        [Column(Storage = "_TelefonoFijo", DbType = "NVarChar(50)")]
        public string TelefonoFijo
        {
            get { return this._TelefonoFijo; }
            set
            {
                if (this._TelefonoFijo != value)
                {
                    this.SendPropertyChanging();
                    this._TelefonoFijo = value;
                    this.SendPropertyChanged("TelefonoFijo");
                }
            }
        }

        [Column(Storage = "_TelefonoMovil", DbType = "NVarChar(50)")]
        public string TelefonoMovil
        {
            get { return this._TelefonoMovil; }
            set
            {
                if (this._TelefonoMovil != value)
                {
                    this.SendPropertyChanging();
                    this._TelefonoMovil = value;
                    this.SendPropertyChanged("TelefonoMovil");
                }
            }
        }

        [Column(Storage = "_TelefonoTrabajo", DbType = "NVarChar(50)")]
        public string TelefonoTrabajo
        {
            get { return this._TelefonoTrabajo; }
            set
            {
                if (this._TelefonoTrabajo != value)
                {
                    this.SendPropertyChanging();
                    this._TelefonoTrabajo = value;
                    this.SendPropertyChanged("TelefonoTrabajo");
                }
            }
        }

        [Column(Storage = "_TelefonoAdicional", DbType = "NVarChar(50)")]
        public string TelefonoAdicional
        {
            get { return this._TelefonoAdicional; }
            set
            {
                if (this._TelefonoAdicional != value)
                {
                    this.SendPropertyChanging();
                    this._TelefonoAdicional = value;
                    this.SendPropertyChanged("TelefonoAdicional");
                }
            }
        }

        /// <summary>
        /// The same guard as IDTipoDocumento applies: once PAC_Direccion holds a loaded or assigned
        /// value, the address is changed through that reference rather than through the raw ID.
        /// </summary>
        [Column(Storage = "_IDDireccion", DbType = "Int")]
        public Nullable<int> IDDireccion
        {
            get { return this._IDDireccion; }
            set
            {
                if (this._IDDireccion != value)
                {
                    if (this._PAC_Direccion.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._IDDireccion = value;
                    this.SendPropertyChanged("IDDireccion");
                }
            }
        }

        /// <summary>
        /// UpdateCheck.Never leaves this NText column out of the optimistic concurrency comparison
        /// that LINQ to SQL adds to UPDATE and DELETE statements, because NText values cannot be
        /// compared with = in SQL Server.
        /// </summary>
        [Column(Storage = "_Observaciones", DbType = "NText", UpdateCheck = UpdateCheck.Never)]
        public string Observaciones
        {
            get { return this._Observaciones; }
            set
            {
                if (this._Observaciones != value)
                {
                    this.SendPropertyChanging();
                    this._Observaciones = value;
                    this.SendPropertyChanged("Observaciones");
                }
            }
        }

        /// <summary>
        /// Guarded like the other foreign-key IDs. The PAC_Imagen setter writes _IDImagen directly,
        /// so it never trips this exception itself.
        /// </summary>
        [Column(Storage = "_IDImagen", DbType = "Int")]
        public Nullable<int> IDImagen
        {
            get { return this._IDImagen; }
            set
            {
                if (this._IDImagen != value)
                {
                    if (this._PAC_Imagen.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._IDImagen = value;
                    this.SendPropertyChanged("IDImagen");
                }
            }
        }

        /// <summary>
        /// Computed by SQL Server: "A B" when Apellido2 is null, otherwise "A B C". The size 152 is
        /// three 50-character names plus two spaces. AutoSync.Always refreshes it after every
        /// insert and update, and UpdateCheck.Never keeps it out of concurrency checks.
        /// </summary>
        [Column(Storage = "_NombreCompleto", AutoSync = AutoSync.Always, DbType = "NVarChar(152)", IsDbGenerated = true, UpdateCheck = UpdateCheck.Never, Expression = "(case when [Apellido2] IS NULL then ([Nombre]+' ')+[Apellido1] else ((([Nombre]+' ')+[Apellido1])+' ')+[Apellido2] end)")]
        public string NombreCompleto
        {
            get { return this._NombreCompleto; }
            set
            {
                if (this._NombreCompleto != value)
                {
                    this.SendPropertyChanging();
                    this._NombreCompleto = value;
                    this.SendPropertyChanged("NombreCompleto");
                }
            }
        }

        [Column(Storage = "_NSS", DbType = "NVarChar(50)")]
        public string NSS
        {
            get { return this._NSS; }
            set
            {
                if (this._NSS != value)
                {
                    this.SendPropertyChanging();
                    this._NSS = value;
                    this.SendPropertyChanged("NSS");
                }
            }
        }

        /// <summary>
        /// NChar(4) is fixed length, so SQL Server pads shorter PINs with spaces when it stores
        /// them.
        /// </summary>
        [Column(Storage = "_PIN", DbType = "NChar(4)")]
        public string PIN
        {
            get { return this._PIN; }
            set
            {
                if (this._PIN != value)
                {
                    this.SendPropertyChanging();
                    this._PIN = value;
                    this.SendPropertyChanged("PIN");
                }
            }
        }

        /// <summary>
        /// Computed by SQL Server as Apellido1 alone, or as Apellido1, a space and Apellido2. Its
        /// size is 101, that is 50 + 1 + 50. Like NombreCompleto, it is refreshed after writes and
        /// not sent in updates.
        /// </summary>
        [Column(Storage = "_Apellidos", AutoSync = AutoSync.Always, DbType = "NVarChar(101)", IsDbGenerated = true, UpdateCheck = UpdateCheck.Never, Expression = "(case when [Apellido2] IS NULL then [Apellido1] else ([Apellido1]+' ')+[Apellido2] end)")]
        public string Apellidos
        {
            get { return this._Apellidos; }
            set
            {
                if (this._Apellidos != value)
                {
                    this.SendPropertyChanging();
                    this._Apellidos = value;
                    this.SendPropertyChanged("Apellidos");
                }
            }
        }

        /// <summary>
        /// The collection setters call Assign, which replaces the set's contents with the given
        /// items rather than swapping the EntitySet instance. Attach and detach callbacks therefore
        /// fire for the items added and removed.
        /// </summary>
        [Association(Name = "PAC_Persona_ACC_Acceso", Storage = "_ACC_Accesos", ThisKey = "ID", OtherKey = "IDPersona")]
        public EntitySet<ACC_Acceso> ACC_Accesos
        {
            get { return this._ACC_Accesos; }
            set { this._ACC_Accesos.Assign(value); }
        }

        [Association(Name = "PAC_Persona_ACC_HistoricoPerfilPersona", Storage = "_ACC_HistoricoPerfilPersonas", ThisKey = "ID", OtherKey = "IDPersona")]
        public EntitySet<ACC_HistoricoPerfilPersona> ACC_HistoricoPerfilPersonas
        {
            get { return this._ACC_HistoricoPerfilPersonas; }
            set { this._ACC_HistoricoPerfilPersonas.Assign(value); }
        }

        /// <summary>
        /// A one-to-one link where ACC_Persona holds IDPersona. The old partner is unhooked before
        /// the new one is hooked, and its back-reference is cleared. This field is cleared before
        /// the other side is touched, so a setter there that calls back into this property finds
        /// nothing left to change.
        /// </summary>
        [Association(Name = "PAC_Persona_ACC_Persona", Storage = "_ACC_Persona", ThisKey = "ID", OtherKey = "IDPersona", IsUnique = true, IsForeignKey = false)]
        public ACC_Persona ACC_Persona
        {
            get { return this._ACC_Persona.Entity; }
            set
            {
                ACC_Persona previousValue = this._ACC_Persona.Entity;
                if (previousValue != value || !this._ACC_Persona.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._ACC_Persona.Entity = null;
                        previousValue.PAC_Persona = null;
                    }
                    this._ACC_Persona.Entity = value;
                    if (value != null)
                    {
                        value.PAC_Persona = this;
                    }
                    this.SendPropertyChanged("ACC_Persona");
                }
            }
        }

        /// <summary>
        /// Follows the same one-to-one pattern as ACC_Persona, so a client row can belong to at
        /// most one person at a time through this property.
        /// </summary>
        [Association(Name = "PAC_Persona_CLI_Cliente", Storage = "_CLI_Cliente", ThisKey = "ID", OtherKey = "IDPersona", IsUnique = true, IsForeignKey = false)]
        public CLI_Cliente CLI_Cliente
        {
            get { return this._CLI_Cliente.Entity; }
            set
            {
                CLI_Cliente previousValue = this._CLI_Cliente.Entity;
                if (previousValue != value || !this._CLI_Cliente.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._CLI_Cliente.Entity = null;
                        previousValue.PAC_Persona = null;
                    }
                    this._CLI_Cliente.Entity = value;
                    if (value != null)
                    {
                        value.PAC_Persona = this;
                    }
                    this.SendPropertyChanged("CLI_Cliente");
                }
            }
        }

        [Association(Name = "PAC_Persona_CLI_Cliente_Contacto", Storage = "_CLI_Cliente_Contactos", ThisKey = "ID", OtherKey = "IDPersona")]
        public EntitySet<CLI_Cliente_Contacto> CLI_Cliente_Contactos
        {
            get { return this._CLI_Cliente_Contactos; }
            set { this._CLI_Cliente_Contactos.Assign(value); }
        }

        [Association(Name = "PAC_Persona_CLI_Contacto", Storage = "_CLI_Contacto", ThisKey = "ID", OtherKey = "IDPersona", IsUnique = true, IsForeignKey = false)]
        public CLI_Contacto CLI_Contacto
        {
            get { return this._CLI_Contacto.Entity; }
            set
            {
                CLI_Contacto previousValue = this._CLI_Contacto.Entity;
                if (previousValue != value || !this._CLI_Contacto.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._CLI_Contacto.Entity = null;
                        previousValue.PAC_Persona = null;
                    }
                    this._CLI_Contacto.Entity = value;
                    if (value != null)
                    {
                        value.PAC_Persona = this;
                    }
                    this.SendPropertyChanged("CLI_Contacto");
                }
            }
        }

        [Association(Name = "PAC_Persona_DALRINOR_Empleado", Storage = "_DALRINOR_Empleado", ThisKey = "ID", OtherKey = "IDPersona", IsUnique = true, IsForeignKey = false)]
        public DALRINOR_Empleado DALRINOR_Empleado
        {
            get { return this._DALRINOR_Empleado.Entity; }
            set
            {
                DALRINOR_Empleado previousValue = this._DALRINOR_Empleado.Entity;
                if (previousValue != value || !this._DALRINOR_Empleado.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._DALRINOR_Empleado.Entity = null;
                        previousValue.PAC_Persona = null;
                    }
                    this._DALRINOR_Empleado.Entity = value;
                    if (value != null)
                    {
                        value.PAC_Persona = this;
                    }
                    this.SendPropertyChanged("DALRINOR_Empleado");
                }
            }
        }

        /// <summary>
        /// DOC_Documento has two links to persons: this one by IDPersonaAsociada, and
        /// DOC_Documento_PAC_Persona1s by IDPersonaResponsable. A document can appear in both sets
        /// of the same person.
        /// </summary>
        [Association(Name = "PAC_Persona_DOC_Documento", Storage = "_DOC_Documentos", ThisKey = "ID", OtherKey = "IDPersonaAsociada")]
        public EntitySet<DOC_Documento> DOC_Documentos
        {
            get { return this._DOC_Documentos; }
            set { this._DOC_Documentos.Assign(value); }
        }

        [Association(Name = "PAC_Persona_DOC_Documento1", Storage = "_DOC_Documento_PAC_Persona1s", ThisKey = "ID", OtherKey = "IDPersonaResponsable")]
        public EntitySet<DOC_Documento> DOC_Documento_PAC_Persona1s
        {
            get { return this._DOC_Documento_PAC_Persona1s; }
            set { this._DOC_Documento_PAC_Persona1s.Assign(value); }
        }

        /// <summary>
        /// HRP_Documento also links twice: this set by IDPersonaRealizador, the next one by
        /// IDPersonaReferida. Only this set is checked by EstaEnUso.
        /// </summary>
        [Association(Name = "PAC_Persona_HRP_Documento", Storage = "_HRP_Documentos", ThisKey = "ID", OtherKey = "IDPersonaRealizador")]
        public EntitySet<HRP_Documento> HRP_Documentos
        {
            get { return this._HRP_Documentos; }
            set { this._HRP_Documentos.Assign(value); }
        }

        [Association(Name = "PAC_Persona_HRP_Documento1", Storage = "_HRP_Documento_PAC_Persona1s", ThisKey = "ID", OtherKey = "IDPersonaReferida")]
        public EntitySet<HRP_Documento> HRP_Documento_PAC_Persona1s
        {
            get { return this._HRP_Documento_PAC_Persona1s; }
            set { this._HRP_Documento_PAC_Persona1s.Assign(value); }
        }

        [Association(Name = "PAC_Persona_KIM_Persona", Storage = "_KIM_Persona", ThisKey = "ID", OtherKey = "IDPersona", IsUnique = true, IsForeignKey = false)]
        public KIM_Persona KIM_Persona
        {
            get { return this._KIM_Persona.Entity; }
            set
            {
                KIM_Persona previousValue = this._KIM_Persona.Entity;
                if (previousValue != value || !this._KIM_Persona.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._KIM_Persona.Entity = null;
                        previousValue.PAC_Persona = null;
                    }
                    this._KIM_Persona.Entity = value;
                    if (value != null)
                    {
                        value.PAC_Persona = this;
                    }
                    this.SendPropertyChanged("KIM_Persona");
                }
            }
        }

        [Association(Name = "PAC_Persona_LAV_Permiso", Storage = "_LAV_Permiso", ThisKey = "ID", OtherKey = "IDPersona", IsUnique = true, IsForeignKey = false)]
        public LAV_Permiso LAV_Permiso
        {
            get { return this._LAV_Permiso.Entity; }
            set
            {
                LAV_Permiso previousValue = this._LAV_Permiso.Entity;
                if (previousValue != value || !this._LAV_Permiso.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._LAV_Permiso.Entity = null;
                        previousValue.PAC_Persona = null;
                    }
                    this._LAV_Permiso.Entity = value;
                    if (value != null)
                    {
                        value.PAC_Persona = this;
                    }
                    this.SendPropertyChanged("LAV_Permiso");
                }
            }
        }

        [Association(Name = "PAC_Persona_LAV_Prenda", Storage = "_LAV_Prendas", ThisKey = "ID", OtherKey = "IDPropietario")]
        public EntitySet<LAV_Prenda> LAV_Prendas
        {
            get { return this._LAV_Prendas; }
            set { this._LAV_Prendas.Assign(value); }
        }

        [Association(Name = "PAC_Persona_LEX_Localizacion", Storage = "_LEX_Localizacions", ThisKey = "ID", OtherKey = "IDPersonaLocalizada")]
        public EntitySet<LEX_Localizacion> LEX_Localizacions
        {
            get { return this._LEX_Localizacions; }
            set { this._LEX_Localizacions.Assign(value); }
        }

        [Association(Name = "PAC_Persona_LEX_Zona", Storage = "_LEX_Zonas", ThisKey = "ID", OtherKey = "IDPersona")]
        public EntitySet<LEX_Zona> LEX_Zonas
        {
            get { return this._LEX_Zonas; }
            set { this._LEX_Zonas.Assign(value); }
        }

        [Association(Name = "PAC_Persona_LOC_Localizacion", Storage = "_LOC_Localizacions", ThisKey = "ID", OtherKey = "IDPersonaLocalizada")]
        public EntitySet<LOC_Localizacion> LOC_Localizacions
        {
            get { return this._LOC_Localizacions; }
            set { this._LOC_Localizacions.Assign(value); }
        }

        [Association(Name = "PAC_Persona_LOC_Perfil_Persona", Storage = "_LOC_Perfil_Persona", ThisKey = "ID", OtherKey = "IDPersona", IsUnique = true, IsForeignKey = false)]
        public LOC_Perfil_Persona LOC_Perfil_Persona
        {
            get { return this._LOC_Perfil_Persona.Entity; }
            set
            {
                LOC_Perfil_Persona previousValue = this._LOC_Perfil_Persona.Entity;
                if (previousValue != value || !this._LOC_Perfil_Persona.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._LOC_Perfil_Persona.Entity = null;
                        previousValue.PAC_Persona = null;
                    }
                    this._LOC_Perfil_Persona.Entity = value;
                    if (value != null)
                    {
                        value.PAC_Persona = this;
                    }
                    this.SendPropertyChanged("LOC_Perfil_Persona");
                }
            }
        }

        /// <summary>
        /// These are the companion rows keyed on IDPersonaAcompañAnte. EstaEnUso checks them first,
        /// and EliminarDeBD marks each one for deletion.
        /// </summary>
        [Association(Name = "PAC_Persona_LOC_Persona_AcompañAnte", Storage = "_LOC_Persona_AcompañAntes", ThisKey = "ID", OtherKey = "IDPersonaAcompañAnte")]
        public EntitySet<LOC_Persona_AcompañAnte> LOC_Persona_AcompañAntes
        {
            get { return this._LOC_Persona_AcompañAntes; }
            set { this._LOC_Persona_AcompañAntes.Assign(value); }
        }

        [Association(Name = "PAC_Persona_LOC_Recurso_AcompañAnte", Storage = "_LOC_Recurso_AcompañAntes", ThisKey = "ID", OtherKey = "IDPersonaAcompañAnte")]
        public EntitySet<LOC_Recurso_AcompañAnte> LOC_Recurso_AcompañAntes
        {
            get { return this._LOC_Recurso_AcompañAntes; }
            set { this._LOC_Recurso_AcompañAntes.Assign(value); }
        }

        [Association(Name = "PAC_Persona_REC_HistoricoAsignacionRecurso", Storage = "_REC_HistoricoAsignacionRecursos", ThisKey = "ID", OtherKey = "IDPersona")]
        public EntitySet<REC_HistoricoAsignacionRecurso> REC_HistoricoAsignacionRecursos
        {
            get { return this._REC_HistoricoAsignacionRecursos; }
            set { this._REC_HistoricoAsignacionRecursos.Assign(value); }
        }

        [Association(Name = "PAC_Persona_REC_Recurso", Storage = "_REC_Recursos", ThisKey = "ID", OtherKey = "IDPersona")]
        public EntitySet<REC_Recurso> REC_Recursos
        {
            get { return this._REC_Recursos; }
            set { this._REC_Recursos.Assign(value); }
        }

        [Association(Name = "PAC_Persona_RON_DescargaNFC", Storage = "_RON_DescargaNFCs", ThisKey = "ID", OtherKey = "IDPersona")]
        public EntitySet<RON_DescargaNFC> RON_DescargaNFCs
        {
            get { return this._RON_DescargaNFCs; }
            set { this._RON_DescargaNFCs.Assign(value); }
        }

        [Association(Name = "PAC_Persona_RON_Paso", Storage = "_RON_Pasos", ThisKey = "ID", OtherKey = "IDPersona")]
        public EntitySet<RON_Paso> RON_Pasos
        {
            get { return this._RON_Pasos; }
            set { this._RON_Pasos.Assign(value); }
        }

        [Association(Name = "PAC_Persona_RON_Ronda", Storage = "_RON_Rondas", ThisKey = "ID", OtherKey = "IDPersona")]
        public EntitySet<RON_Ronda> RON_Rondas
        {
            get { return this._RON_Rondas; }
            set { this._RON_Rondas.Assign(value); }
        }

        [Association(Name = "PAC_Persona_SPEC_Persona", Storage = "_SPEC_Persona", ThisKey = "ID", OtherKey = "IDPersona", IsUnique = true, IsForeignKey = false)]
        public SPEC_Persona SPEC_Persona
        {
            get { return this._SPEC_Persona.Entity; }
            set
            {
                SPEC_Persona previousValue = this._SPEC_Persona.Entity;
                if (previousValue != value || !this._SPEC_Persona.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._SPEC_Persona.Entity = null;
                        previousValue.PAC_Persona = null;
                    }
                    this._SPEC_Persona.Entity = value;
                    if (value != null)
                    {
                        value.PAC_Persona = this;
                    }
                    this.SendPropertyChanged("SPEC_Persona");
                }
            }
        }

        /// <summary>
        /// Incoming calls keyed on IDPersonaOrigen. EliminarDeBD deletes them and clears their
        /// zone, client and person links.
        /// </summary>
        [Association(Name = "PAC_Persona_TAR_LlamadaEntrante", Storage = "_TAR_LlamadaEntrantes", ThisKey = "ID", OtherKey = "IDPersonaOrigen")]
        public EntitySet<TAR_LlamadaEntrante> TAR_LlamadaEntrantes
        {
            get { return this._TAR_LlamadaEntrantes; }
            set { this._TAR_LlamadaEntrantes.Assign(value); }
        }

        [Association(Name = "PAC_Persona_TRA_Trabajador", Storage = "_TRA_Trabajador", ThisKey = "ID", OtherKey = "IDPersona", IsUnique = true, IsForeignKey = false)]
        public TRA_Trabajador TRA_Trabajador
        {
            get { return this._TRA_Trabajador.Entity; }
            set
            {
                TRA_Trabajador previousValue = this._TRA_Trabajador.Entity;
                if (previousValue != value || !this._TRA_Trabajador.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._TRA_Trabajador.Entity = null;
                        previousValue.PAC_Persona = null;
                    }
                    this._TRA_Trabajador.Entity = value;
                    if (value != null)
                    {
                        value.PAC_Persona = this;
                    }
                    this.SendPropertyChanged("TRA_Trabajador");
                }
            }
        }

        [Association(Name = "PAC_Persona_VIR_Huella", Storage = "_VIR_Huellas", ThisKey = "ID", OtherKey = "IDPersona")]
        public EntitySet<VIR_Huella> VIR_Huellas
        {
            get { return this._VIR_Huellas; }
            set { this._VIR_Huellas.Assign(value); }
        }

        [Association(Name = "PAC_Persona_VIR_Persona", Storage = "_VIR_Persona", ThisKey = "ID", OtherKey = "IDPersona", IsUnique = true, IsForeignKey = false)]
        public VIR_Persona VIR_Persona
        {
            get { return this._VIR_Persona.Entity; }
            set
            {
                VIR_Persona previousValue = this._VIR_Persona.Entity;
                if (previousValue != value || !this._VIR_Persona.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._VIR_Persona.Entity = null;
                        previousValue.PAC_Persona = null;
                    }
                    this._VIR_Persona.Entity = value;
                    if (value != null)
                    {
                        value.PAC_Persona = this;
                    }
                    this.SendPropertyChanged("VIR_Persona");
                }
            }
        }

        [Association(Name = "PAC_Persona_VIS_Comentario", Storage = "_VIS_Comentario", ThisKey = "ID", OtherKey = "IDPersona", IsUnique = true, IsForeignKey = false)]
        public VIS_Comentario VIS_Comentario
        {
            get { return this._VIS_Comentario.Entity; }
            set
            {
                VIS_Comentario previousValue = this._VIS_Comentario.Entity;
                if (previousValue != value || !this._VIS_Comentario.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._VIS_Comentario.Entity = null;
                        previousValue.PAC_Persona = null;
                    }
                    this._VIS_Comentario.Entity = value;
                    if (value != null)
                    {
                        value.PAC_Persona = this;
                    }
                    this.SendPropertyChanged("VIS_Comentario");
                }
            }
        }

        [Association(Name = "PAC_Persona_VIS_HistoricoConductor", Storage = "_VIS_HistoricoConductors", ThisKey = "ID", OtherKey = "IDPersona")]
        public EntitySet<VIS_HistoricoConductor> VIS_HistoricoConductors
        {
            get { return this._VIS_HistoricoConductors; }
            set { this._VIS_HistoricoConductors.Assign(value); }
        }

        /// <summary>
        /// Vehicles keyed on IDPersonaConductor. EliminarDeBD deletes each one together with that
        /// vehicle's REC_HistoricoAsignacionRecursos rows.
        /// </summary>
        [Association(Name = "PAC_Persona_VIS_Vehiculo", Storage = "_VIS_Vehiculos", ThisKey = "ID", OtherKey = "IDPersonaConductor")]
        public EntitySet<VIS_Vehiculo> VIS_Vehiculos
        {
            get { return this._VIS_Vehiculos; }
            set { this._VIS_Vehiculos.Assign(value); }
        }

        /// <summary>
        /// Visits where this person is IDPersonaContacto. VIS_Visita_PAC_Persona1s, below, holds
        /// the visits where this person is IDPersonalSupervisor.
        /// </summary>
        [Association(Name = "PAC_Persona_VIS_Visita", Storage = "_VIS_Visitas", ThisKey = "ID", OtherKey = "IDPersonaContacto")]
        public EntitySet<VIS_Visita> VIS_Visitas
        {
            get { return this._VIS_Visitas; }
            set { this._VIS_Visitas.Assign(value); }
        }

        [Association(Name = "PAC_Persona_VIS_Visita1", Storage = "_VIS_Visita_PAC_Persona1s", ThisKey = "ID", OtherKey = "IDPersonalSupervisor")]
        public EntitySet<VIS_Visita> VIS_Visita_PAC_Persona1s
        {
            get { return this._VIS_Visita_PAC_Persona1s; }
            set { this._VIS_Visita_PAC_Persona1s.Assign(value); }
        }

        [Association(Name = "PAC_Persona_VIS_VisitaPersona", Storage = "_VIS_VisitaPersonas", ThisKey = "ID", OtherKey = "IDPersona")]
        public EntitySet<VIS_VisitaPersona> VIS_VisitaPersonas
        {
            get { return this._VIS_VisitaPersonas; }
            set { this._VIS_VisitaPersonas.Assign(value); }
        }

        [Association(Name = "PAC_Persona_ZK_Persona", Storage = "_ZK_Persona", ThisKey = "ID", OtherKey = "IDPersona", IsUnique = true, IsForeignKey = false)]
        public ZK_Persona ZK_Persona
        {
            get { return this._ZK_Persona.Entity; }
            set
            {
                ZK_Persona previousValue = this._ZK_Persona.Entity;
                if (previousValue != value || !this._ZK_Persona.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._ZK_Persona.Entity = null;
                        previousValue.PAC_Persona = null;
                    }
                    this._ZK_Persona.Entity = value;
                    if (value != null)
                    {
                        value.PAC_Persona = this;
                    }
                    this.SendPropertyChanged("ZK_Persona");
                }
            }
        }

        /// <summary>
        /// A many-to-one link to the image row this person points to. The setter moves this person
        /// from the old image's PAC_Personas to the new one's and copies the new image's ID into
        /// _IDImagen. It writes the field rather than the IDImagen property, which would throw now
        /// that the reference has a value. Setting null also resets _IDImagen to null.
        /// </summary>
        [Association(Name = "PAC_Imagen_PAC_Persona", Storage = "_PAC_Imagen", ThisKey = "IDImagen", OtherKey = "ID", IsForeignKey = true)]
        public PAC_Imagen PAC_Imagen
        {
            get { return this._PAC_Imagen.Entity; }
            set
            {
                PAC_Imagen previousValue = this._PAC_Imagen.Entity;
                if (previousValue != value || !this._PAC_Imagen.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._PAC_Imagen.Entity = null;
                        previousValue.PAC_Personas.Remove(this);
                    }
                    this._PAC_Imagen.Entity = value;
                    if (value != null)
                    {
                        value.PAC_Personas.Add(this);
                        this._IDImagen = value.ID;
                    }
                    else
                    {
                        this._IDImagen = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("PAC_Imagen");
                }
            }
        }

        /// <summary>
        /// Same pattern as PAC_Imagen: the old type's PAC_Personas loses this person, the new
        /// type's gains it, and _IDTipoDocumento follows the new type's ID, or null.
        /// </summary>
        [Association(Name = "PAC_TipoDocumento_PAC_Persona", Storage = "_PAC_TipoDocumento", ThisKey = "IDTipoDocumento", OtherKey = "ID", IsForeignKey = true)]
        public PAC_TipoDocumento PAC_TipoDocumento
        {
            get { return this._PAC_TipoDocumento.Entity; }
            set
            {
                PAC_TipoDocumento previousValue = this._PAC_TipoDocumento.Entity;
                if (previousValue != value || !this._PAC_TipoDocumento.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._PAC_TipoDocumento.Entity = null;
                        previousValue.PAC_Personas.Remove(this);
                    }
                    this._PAC_TipoDocumento.Entity = value;
                    if (value != null)
                    {
                        value.PAC_Personas.Add(this);
                        this._IDTipoDocumento = value.ID;
                    }
                    else
                    {
                        this._IDTipoDocumento = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("PAC_TipoDocumento");
                }
            }
        }

        /// <summary>
        /// Same pattern for the address. EliminarDeBD reads this reference to decide whether to
        /// delete the address as well.
        /// </summary>
        [Association(Name = "PAC_Direccion_PAC_Persona", Storage = "_PAC_Direccion", ThisKey = "IDDireccion", OtherKey = "ID", IsForeignKey = true)]
        public PAC_Direccion PAC_Direccion
        {
            get { return this._PAC_Direccion.Entity; }
            set
            {
                PAC_Direccion previousValue = this._PAC_Direccion.Entity;
                if (previousValue != value || !this._PAC_Direccion.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._PAC_Direccion.Entity = null;
                        previousValue.PAC_Personas.Remove(this);
                    }
                    this._PAC_Direccion.Entity = value;
                    if (value != null)
                    {
                        value.PAC_Personas.Add(this);
                        this._IDDireccion = value.ID;
                    }
                    else
                    {
                        this._IDDireccion = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("PAC_Direccion");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called before every field change so that a listening DataContext can keep the entity's
        /// original values before the first edit. It always sends the shared nameless event args.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Called after the field is written and carries the property name, so a binding can
        /// refresh just that member.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// EntitySet calls this when an access row is added to ACC_Accesos. Pointing the row's
        /// PAC_Persona at this person keeps both ends of the link in agreement.
        /// </summary>
        private void attach_ACC_Accesos(ACC_Acceso entity)
        {
            this.SendPropertyChanging();
            entity.PAC_Persona = this;
        }

        /// <summary>
        /// Runs when an access row leaves ACC_Accesos and clears the row's back-reference. The row
        /// itself is not deleted.
        /// </summary>
        private void detach_ACC_Accesos(ACC_Acceso entity)
        {
            this.SendPropertyChanging();
            entity.PAC_Persona = null;
        }

        private void attach_ACC_HistoricoPerfilPersonas(ACC_HistoricoPerfilPersona entity)
        {
            this.SendPropertyChanging();
            entity.PAC_Persona = this;
        }

        private void detach_ACC_HistoricoPerfilPersonas(ACC_HistoricoPerfilPersona entity)
        {
            this.SendPropertyChanging();
            entity.PAC_Persona = null;
        }

        private void attach_CLI_Cliente_Contactos(CLI_Cliente_Contacto entity)
        {
            this.SendPropertyChanging();
            entity.PAC_Persona = this;
        }

        private void detach_CLI_Cliente_Contactos(CLI_Cliente_Contacto entity)
        {
            this.SendPropertyChanging();
            entity.PAC_Persona = null;
        }

        private void attach_DOC_Documentos(DOC_Documento entity)
        {
            this.SendPropertyChanging();
            entity.PAC_Persona = this;
        }

        private void detach_DOC_Documentos(DOC_Documento entity)
        {
            this.SendPropertyChanging();
            entity.PAC_Persona = null;
        }

        /// <summary>
        /// For the responsible-person set the callback writes IDPersonaResponsablePAC_Persona
        /// rather than PAC_Persona, matching the IDPersonaResponsable key of that association.
        /// </summary>
        private void attach_DOC_Documento_PAC_Persona1s(DOC_Documento entity)
        {
            this.SendPropertyChanging();
            entity.IDPersonaResponsablePAC_Persona = this;
        }

        private void detach_DOC_Documento_PAC_Persona1s(DOC_Documento entity)
        {
            this.SendPropertyChanging();
            entity.IDPersonaResponsablePAC_Persona = null;
        }

        private void attach_HRP_Documentos(HRP_Documento entity)
        {
            this.SendPropertyChanging();
            entity.PAC_Persona = this;
        }

        private void detach_HRP_Documentos(HRP_Documento entity)
        {
            this.SendPropertyChanging();
            entity.PAC_Persona = null;
        }

        /// <summary>
        /// The referred-person set writes IDPersonaReferidaPAC_Persona, so adding a document here
        /// does not change who carried it out.
        /// </summary>
        private void attach_HRP_Documento_PAC_Persona1s(HRP_Documento entity)
        {
            this.SendPropertyChanging();
            entity.IDPersonaReferidaPAC_Persona = this;
        }

        private void detach_HRP_Documento_PAC_Persona1s(HRP_Documento entity)
        {
            this.SendPropertyChanging();
            entity.IDPersonaReferidaPAC_Persona = null;
        }

        private void attach_LAV_Prendas(LAV_Prenda entity)
        {
            this.SendPropertyChanging();
            entity.PAC_Persona = this;
        }

        private void detach_LAV_Prendas(LAV_Prenda entity)
        {
            this.SendPropertyChanging();
            entity.PAC_Persona = null;
        }

        private void attach_LEX_Localizacions(LEX_Localizacion entity)
        {
            this.SendPropertyChanging();
            entity.PAC_Persona = this;
        }

        private void detach_LEX_Localizacions(LEX_Localizacion entity)
        {
            this.SendPropertyChanging();
            entity.PAC_Persona = null;
        }

        private void attach_LEX_Zonas(LEX_Zona entity)
        {
            this.SendPropertyChanging();
            entity.PAC_Persona = this;
        }

        private void detach_LEX_Zonas(LEX_Zona entity)
        {
            this.SendPropertyChanging();
            entity.PAC_Persona = null;
        }

        private void attach_LOC_Localizacions(LOC_Localizacion entity)
        {
            this.SendPropertyChanging();
            entity.PAC_Persona = this;
        }

        private void detach_LOC_Localizacions(LOC_Localizacion entity)
        {
            this.SendPropertyChanging();
            entity.PAC_Persona = null;
        }

        /// <summary>
        /// Companion rows are linked back through their PAC_Persona property. Removing one from the
        /// set clears that link without marking the row for deletion.
        /// </summary>
        private void attach_LOC_Persona_AcompañAntes(LOC_Persona_AcompañAnte entity)
        {
            this.SendPropertyChanging();
            entity.PAC_Persona = this;
        }

        private void detach_LOC_Persona_AcompañAntes(LOC_Persona_AcompañAnte entity)
        {
            this.SendPropertyChanging();
            entity.PAC_Persona = null;
        }

        private void attach_LOC_Recurso_AcompañAntes(LOC_Recurso_AcompañAnte entity)
        {
            this.SendPropertyChanging();
            entity.PAC_Persona = this;
        }

        private void detach_LOC_Recurso_AcompañAntes(LOC_Recurso_AcompañAnte entity)
        {
            this.SendPropertyChanging();
            entity.PAC_Persona = null;
        }

        private void attach_REC_HistoricoAsignacionRecursos(REC_HistoricoAsignacionRecurso entity)
        {
            this.SendPropertyChanging();
            entity.PAC_Persona = this;
        }

        private void detach_REC_HistoricoAsignacionRecursos(REC_HistoricoAsignacionRecurso entity)
        {
            this.SendPropertyChanging();
            entity.PAC_Persona = null;
        }

        /// <summary>
        /// Adding a resource to REC_Recursos assigns it to this person through its PAC_Persona
        /// property. The detach below clears that assignment.
        /// </summary>
        private void attach_REC_Recursos(REC_Recurso entity)
        {
            this.SendPropertyChanging();
            entity.PAC_Persona = this;
        }

        private void detach_REC_Recursos(REC_Recurso entity)
        {
            this.SendPropertyChanging();
            entity.PAC_Persona = null;
        }

        private void attach_RON_DescargaNFCs(RON_DescargaNFC entity)
        {
            this.SendPropertyChanging();
            entity.PAC_Persona = this;
        }

        private void detach_RON_DescargaNFCs(RON_DescargaNFC entity)
        {
            this.SendPropertyChanging();
            entity.PAC_Persona = null;
        }

        private void attach_RON_Pasos(RON_Paso entity)
        {
            this.SendPropertyChanging();
            entity.PAC_Persona = this;
        }

        private void detach_RON_Pasos(RON_Paso entity)
        {
            this.SendPropertyChanging();
            entity.PAC_Persona = null;
        }

        private void attach_RON_Rondas(RON_Ronda entity)
        {
            this.SendPropertyChanging();
            entity.PAC_Persona = this;
        }

        private void detach_RON_Rondas(RON_Ronda entity)
        {
            this.SendPropertyChanging();
            entity.PAC_Persona = null;
        }

        private void attach_TAR_LlamadaEntrantes(TAR_LlamadaEntrante entity)
        {
            this.SendPropertyChanging();
            entity.PAC_Persona = this;
        }

        /// <summary>
        /// Removing a call from TAR_LlamadaEntrantes clears its PAC_Persona, which is the same
        /// change EliminarDeBD makes directly on each call.
        /// </summary>
        private void detach_TAR_LlamadaEntrantes(TAR_LlamadaEntrante entity)
        {
            this.SendPropertyChanging();
            entity.PAC_Persona = null;
        }

        private void attach_VIR_Huellas(VIR_Huella entity)
        {
            this.SendPropertyChanging();
            entity.PAC_Persona = this;
        }

        private void detach_VIR_Huellas(VIR_Huella entity)
        {
            this.SendPropertyChanging();
            entity.PAC_Persona = null;
        }

        private void attach_VIS_HistoricoConductors(VIS_HistoricoConductor entity)
        {
            this.SendPropertyChanging();
            entity.PAC_Persona = this;
        }

        private void detach_VIS_HistoricoConductors(VIS_HistoricoConductor entity)
        {
            this.SendPropertyChanging();
            entity.PAC_Persona = null;
        }

        /// <summary>
        /// Vehicles added to VIS_Vehiculos get this person as their PAC_Persona, the driver link
        /// keyed on IDPersonaConductor.
        /// </summary>
        private void attach_VIS_Vehiculos(VIS_Vehiculo entity)
        {
            this.SendPropertyChanging();
            entity.PAC_Persona = this;
        }

        private void detach_VIS_Vehiculos(VIS_Vehiculo entity)
        {
            this.SendPropertyChanging();
            entity.PAC_Persona = null;
        }

        private void attach_VIS_Visitas(VIS_Visita entity)
        {
            this.SendPropertyChanging();
            entity.PAC_Persona = this;
        }

        private void detach_VIS_Visitas(VIS_Visita entity)
        {
            this.SendPropertyChanging();
            entity.PAC_Persona = null;
        }

        /// <summary>
        /// Supervised visits are tied through IDPersonalSupervisorPAC_Persona, leaving each visit's
        /// contact person as it is.
        /// </summary>
        private void attach_VIS_Visita_PAC_Persona1s(VIS_Visita entity)
        {
            this.SendPropertyChanging();
            entity.IDPersonalSupervisorPAC_Persona = this;
        }

        private void detach_VIS_Visita_PAC_Persona1s(VIS_Visita entity)
        {
            this.SendPropertyChanging();
            entity.IDPersonalSupervisorPAC_Persona = null;
        }

        /// <summary>
        /// Visit-person rows are linked through their PAC_Persona. EliminarDeBD deletes these rows
        /// without going through this detach.
        /// </summary>
        private void attach_VIS_VisitaPersonas(VIS_VisitaPersona entity)
        {
            this.SendPropertyChanging();
            entity.PAC_Persona = this;
        }

        /// <summary>
        /// Removing a visit-person row from the set clears its link to this person and, like every
        /// detach here, raises PropertyChanging on this person first.
        /// </summary>
        private void detach_VIS_VisitaPersonas(VIS_VisitaPersona entity)
        {
            this.SendPropertyChanging();
            entity.PAC_Persona = null;
        }
	}

}

/*
 * Abstract base for agenda phone entries, holding the number, name, visibility, favourite flag and
 * alias shared by centre and contact phones. The static DeBD overloads turn each of four database
 * row types into an entry. Each overload copies the number and name through the constructor, then
 * sets ID and the flags with an object initializer. Copiar builds a detached duplicate of an
 * entry, keeping its concrete subclass.
 */
namespace BellaTix.Clases.Areas.NewSistemaCodificaciones.AgendaTelefonica.PATelefonoAgendaTelefonica
{
    public abstract class PATelefonoAgenda
    {
        /// <summary>
        /// ID en base de datos. 
        /// </summary>
        public int ID { get; set; }
        public string Telefono { get; set; }
        public virtual string Nombre { get; set; }
        /// <summary>
        /// Entries start visible; every DeBD overload overwrites this with the flag stored in its
        /// row.
        /// </summary>
        public bool Visible { get; set; } = true;
        public bool Favorito { get; set; }
        public string Alias { get; set; }
        public PATelefonoAgenda(string telefono, string nombre)
        {
            Telefono = telefono;
            Nombre = nombre;
        }
        /// <summary>
        /// The subclass is chosen by runtime type. Anything that is not a PATelefonoAgendaCentro is
        /// cast to PATelefonoAgendaContacto, so these two are the only subclasses it can copy.
        /// </summary>
        public virtual PATelefonoAgenda Copiar()
        {
            PATelefonoAgenda telefono;
            if(this is PATelefonoAgendaCentro)
            {
                telefono = new PATelefonoAgendaCentro(Telefono, Nombre);
            }else
            {
                telefono = new PATelefonoAgendaContacto(Telefono, Nombre, ((PATelefonoAgendaContacto)this).IdContacto, ((PATelefonoAgendaContacto)this).Tipo);
            }
            // The constructors take only the number, name and contact fields, so ID and the flags
            // must be copied here or the copy would get defaults (ID 0, Visible true).
            telefono.ID = ID;
            telefono.Favorito = Favorito;
            telefono.Visible = Visible;
            telefono.Alias = Alias;

            return telefono;


        }
        
        /// <summary>
        /// Maps a centre phone row. Favorito and Visible come from its client-facing flags, and
        /// Alias is left null.
        /// </summary>
        public static PATelefonoAgendaCentro DeBD(BD.PAC_TelefonosCentro telefonoBD)
        {
            return new PATelefonoAgendaCentro(telefonoBD.Telefono, telefonoBD.Nombre)
            {
                ID = telefonoBD.ID,
                Favorito = telefonoBD.FavoritoParaClientes,
                Visible = telefonoBD.VisibleParaClientes,

            };
        }

        
        /// <summary>
        /// Maps a row linking a centre phone to a client. The number and name are read through its
        /// PAC_TelefonosCentro navigation, but ID and the flags belong to the link row itself.
        /// </summary>
        public static PATelefonoAgendaCentro DeBD(BD.PAC_TelefonosCentro_Cliente telefonoBD)
        {
            return new PATelefonoAgendaCentro(telefonoBD.PAC_TelefonosCentro.Telefono, telefonoBD.PAC_TelefonosCentro.Nombre)
            {
                ID = telefonoBD.ID,
                Visible = telefonoBD.Visible,
                Favorito = telefonoBD.Favorito,
            };
        }
        /// <summary>
        /// The stored int phone type goes through GetTipoTelefonoFromIDTipo, so any unrecognised
        /// value becomes Otros. This is the only overload that copies Alias.
        /// </summary>
        public static PATelefonoAgendaContacto DeBD(BD.PAC_TelefonosContactosCliente telefonoBD)
        {
            return new PATelefonoAgendaContacto(telefonoBD.Telefono, telefonoBD.Nombre, telefonoBD.IDContacto, PATelefonoAgendaContacto.GetTipoTelefonoFromIDTipo(telefonoBD.TipoTelefono))
            {
                ID = telefonoBD.ID,
                Visible = telefonoBD.Visible,
                Favorito = telefonoBD.Favorito,
                Alias = telefonoBD.Alias,
            };
        }

        
      
        /// <summary>
        /// Same shape as the client-link overload, but for the row linking a centre phone to a
        /// worker type.
        /// </summary>
        public static PATelefonoAgendaCentro DeBD(BD.PAC_TelefonosCentro_TipoTrabajador telefonoBD)
        {
            return new PATelefonoAgendaCentro(telefonoBD.PAC_TelefonosCentro.Telefono, telefonoBD.PAC_TelefonosCentro.Nombre)
            {
                ID = telefonoBD.ID,
                Visible = telefonoBD.Visible,
                Favorito = telefonoBD.Favorito
            };
        }
       

    }
}

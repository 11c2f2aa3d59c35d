using System;
using System.Linq;

namespace BD
{
   public partial class CLI_Contacto
    {
        /// <summary>
        /// Método que dado un objeto de tipo BDDataContext, elimina en la base de datos la referencia del CLI_Contacto
        /// sobre el que se está lanzando el método.
        /// </summary>
        /// <param name="DC"></param>
       internal void EliminarDeBD(BDDataContext DC)
       {
           // Each call must remove the row from the set, or the loop never ends.
           while (this.PAC_Persona.CLI_Cliente_Contactos.Count(x => x.PAC_Persona.ID == IDPersona) > 0)
           {
               this.PAC_Persona.CLI_Cliente_Contactos.First(x => x.PAC_Persona.ID == IDPersona).EliminarDeBD(DC);
           }


           // The person is deleted only once no client link remains.
           if (this.PAC_Persona.CLI_Cliente_Contactos.Count == 0)
               this.PAC_Persona.EliminarDeBD(DC);
       }


        
    }
}

/*
 * Event arguments carrying one BD.PREA_Grupo, set only by the constructor because the setter is
 * private.
 */
using System;

namespace BellaTix.Controles
{
    public class GroupListChangedEventArgs : EventArgs
    {
        public BD.PREA_Grupo Grupo { get; private set; }

        public GroupListChangedEventArgs(BD.PREA_Grupo grupo)
        {
            Grupo = grupo;
        }
    }
}

/*
 * Plain settable pair of an email string and a DateTime, with no validation.
 */
using System;
using System.Windows.Forms;

namespace BellaTix.Controles
{
    public class ConfiguracionEnvio
    {
        public string Email { get; set; }
        public DateTime Hora { get; set; }
    }
}

/*
 * Callback type taking one TagUHFEnCampoEventArgs and returning nothing; unlike the standard
 * EventHandler pattern, it passes no sender.
 */
using BD;
using System.Data.SqlClient;
using ProcesadorFichajesLib;
using System.Net.Sockets;
using Newtonsoft.Json;
using System.Data.Linq;
using System.Windows.Forms;
using System.Data.Linq.Mapping;

namespace BellaTix.ServicioIntegracionAntenasFEIG
{
    public delegate void TagUHFEnCampoEventHandler(TagUHFEnCampoEventArgs e);
}

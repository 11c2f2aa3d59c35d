/*
 * Callback taking one TagUHFEnCampoEventArgs and returning nothing; it is a distinct type from the
 * identically named FEIG delegate, so the two are not interchangeable.
 */
using BD;
using System.Data.SqlClient;
using ProcesadorFichajesLib;
using System.Net.Sockets;
using Newtonsoft.Json;
using System.Data.Linq;
using System.Windows.Forms;
using System.Data.Linq.Mapping;

namespace BellaTix.ServicioIntegracionAntenasFEIGLavanderia
{
    public delegate void TagUHFEnCampoEventHandler(TagUHFEnCampoEventArgs e);
}

/*
 * Callback signature for launching a migration; it receives only the event arguments.
 */
namespace BellaTix.Clases
{
    public delegate void LanzarMigracionEventHandler(LanzarMigracionEventArgs e);
}

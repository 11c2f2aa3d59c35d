namespace PelveBex.GestorClase_Design
{
    /// <summary>Designer of GestorClase in the forms designer: a plain control designer.</summary>
    public class Designer : System.Windows.Forms.Design.ControlDesigner
    {
    }
}

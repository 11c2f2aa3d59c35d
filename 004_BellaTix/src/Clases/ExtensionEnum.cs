using System;
using System.ComponentModel;
using System.Reflection;

namespace PelveBex
{
    /// <summary>
    /// Texto de un valor de enumeración para mostrarlo al usuario: su [Description] si la tiene,
    /// si no su nombre.
    /// </summary>
    public static class ExtensionEnum
    {
        public static string ToStringTrans(this Enum valor)
        {
            FieldInfo campo = valor.GetType().GetField(valor.ToString());
            DescriptionAttribute descripcion = campo == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(campo, typeof(DescriptionAttribute));
            return descripcion != null ? descripcion.Description : valor.ToString();
        }
    }
}

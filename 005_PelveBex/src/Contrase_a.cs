/*
 * Hashes a password by wrapping it on both sides with a fixed constant before PGUtilidades.Hash,
 * and validates by re-hashing the input and comparing it with the stored string.
 */
using System;
using System.Security.Cryptography;
using System.Data.Linq;

namespace PelveBex
{
    public static class PGContraseña
    {
        private const String _CadenaExtra = "__PASSWORD_SALT_PLACEHOLDER__";
        public static Boolean Validar(String contraseña, String cadenaEncriptada)
        {
            return (PGContraseña.Encriptar(contraseña) == cadenaEncriptada);
        }
        public static String Encriptar(String contraseña)
        {
            return PGUtilidades.Hash(_CadenaExtra + contraseña + _CadenaExtra);
        }
    }
}

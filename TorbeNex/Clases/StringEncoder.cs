using System;
using System.Text;

namespace TorbeNex.Clases
{
    /// <summary>
    /// Convierte texto a y desde Base 64, tomando el texto como UTF-8.
    /// </summary>
    public static class StringEncoder
    {
        public static string Base64Encode(string Texto)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(Texto));
        }

        public static string Base64Decode(string Base64)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(Base64));
        }
    }
}

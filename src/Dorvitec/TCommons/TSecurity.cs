using System;
using System.Text;

namespace Dorvitec.TCommons
{
    public static class TSecurity
    {
        /// <summary>
        /// Settings store a password as Base64 of its UTF-8 bytes; this turns it back.
        /// </summary>
        public static string Decode(string value)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(value));
        }
    }
}

/*
 * Reports whether a non-empty string parses as an IPv4 or IPv6 address.
 */
using System.Net;

namespace WakeOnLan.classes
{
    internal class ValidateIpAdress
    {
        public static bool IsIpvalid(string ipAdress)
        {
            return !string.IsNullOrEmpty(ipAdress) && IPAddress.TryParse(ipAdress, out _);
        }
    }
}

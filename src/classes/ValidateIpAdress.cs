using System.Net;

namespace WakeOnLan.classes
{
    internal class ValidateIpAdress
    {
        public static bool IsIpvalid(string validIp)
        {
            {
                // Empty or null text fails here, so IPAddress.TryParse only ever sees non-empty
                // input.
                return !string.IsNullOrEmpty(validIp) && IPAddress.TryParse(validIp, out _);
            }
        }
    }
}

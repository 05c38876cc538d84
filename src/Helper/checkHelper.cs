using System.Text.RegularExpressions;

namespace RenreRen.Helper
{
    public class checkHelper
    {
        /// <summary>
        /// True for a dotted IPv4 address of four numbers from 0 to 255.
        /// </summary>
        public static bool IsIPAddress(string ip)
        {
            return Regex.IsMatch(ip, @"^((25[0-5]|2[0-4]\d|1\d\d|[1-9]?\d)\.){3}(25[0-5]|2[0-4]\d|1\d\d|[1-9]?\d)$");
        }
    }
}

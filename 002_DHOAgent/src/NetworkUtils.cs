/*
 * Returns the first address DNS lists for this machine's host name, of whatever address family, or
 * null when there is none.
 */
using System.Net;

namespace DHOAgent
{
    class NetworkUtils
    {
        public static string GetLocalAddress()
        {
            string host = System.Net.Dns.GetHostName();
            IPHostEntry hostEntry = System.Net.Dns.GetHostEntry(host);
            foreach (IPAddress addr in hostEntry.AddressList)
            {
                return addr.ToString();
            }
            return null;
        }
    }
}

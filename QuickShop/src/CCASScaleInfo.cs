/*
 * Holds the network address, port and model number of one CAS scale entry.
 */
using Framework.Serialization;
using System.Xml.Serialization;
using Framework.Registry;

namespace QuickShop
{
    public class CCASScaleInfo
    {
        public string IP = "192.168.1.1";
        public int Port = 20304;
        public int Model = 5000;
    }
}

// Stand-in for the key making of the region (OpenSim's region is a game server that no registry
// serves): an avatar's key is made from its name, a request's key at random.
using System;
using System.Security.Cryptography;
using System.Text;

namespace OpenMetaverse
{
    public static class UUID
    {
        /// <summary>The same key for the same name, every run.</summary>
        public static string Named(string name)
        {
            using (var md5 = MD5.Create())
                return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(name))).ToString();
        }

        public static string Random()
        {
            return Guid.NewGuid().ToString();
        }
    }
}

/*
 * Forwards a call (class, key, method, parameters) to a WS_Server built from the "WS_Server" app
 * setting, packing the parameter list with wr_ArrayParameter's Serialization on the way. Port10
 * returns the reply as text and Port20 as bytes. CheckError then tells whether a text reply is an
 * error.
 */
using System.Collections;
using System.Configuration;

namespace MiriZa
{
    /// <summary>Sends one call (target class, method, parameters) to the WS_WRS2 service.</summary>
    public class wr_WS1
    {
        public string Port10(string cClass, string cKey, string cMethod, ArrayList aParameter)
        {
            // Passes "" as the database, so both Port10 forms reach the same server call.
            return Port10(cClass, cKey, cMethod, aParameter, "");
        }

        public string Port10(string cClass, string cKey, string cMethod, ArrayList aParameter, string cDatabase)
        {
            return getServer().Port10(cClass, cKey, cMethod,
                new wr_ArrayParameter(aParameter).Serialization(), cDatabase);
        }

        public byte[] Port20(string cClass, string cKey, string cMethod, ArrayList aParameter)
        {
            // Port20 has no database form and always sends "".
            return getServer().Port20(cClass, cKey, cMethod,
                new wr_ArrayParameter(aParameter).Serialization(), "");
        }

        /// <summary>true when the service answered with an error instead of data.</summary>
        public bool CheckError(string cValue)
        {
            return cValue == null || cValue.StartsWith("Error:");
        }

        private WS_Server getServer()
        {
            // A new WS_Server is built for every call; a missing "WS_Server" key makes AppSettings
            // give null here.
            return new WS_Server(ConfigurationManager.AppSettings["WS_Server"]);
        }
    }
}

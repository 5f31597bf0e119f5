using System.Text.Json;

namespace ConsoleG.Network
{
    /// <summary>
    /// A server record: the server's CAI string and index, and its user.
    /// </summary>
    public class ServerIns
    {
        /// <summary>
        /// The server's CAI string.
        /// </summary>
        public string CAIIndex { get; set; }

        /// <summary>
        /// The server's index.
        /// </summary>
        public string UserIndex { get; set; }

        /// <summary>
        /// The user of the server.
        /// </summary>
        public ServerUserControl UserFA { get; set; }

        /// <summary>
        /// Makes the certificate of this record: the record and its user serialized to JSON.
        /// </summary>
        public string MakeOne()
        {
            return JsonSerializer.Serialize(this);
        }
    }
}

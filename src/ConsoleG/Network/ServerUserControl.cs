namespace ConsoleG.Network
{
    /// <summary>
    /// The user of a server record: name, ID and password.
    /// </summary>
    public class ServerUserControl
    {
        /// <summary>
        /// The user's name.
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// The user's ID.
        /// </summary>
        public string User { get; set; }

        /// <summary>
        /// The user's password.
        /// </summary>
        public string Passworld { get; set; }
    }
}

using System;

namespace HazelnutLib2
{
    /// <summary>
    /// Class to hold connection established event arguments
    /// </summary>
    public class HazelnutConnectionEstablishedEventArgs : EventArgs
    {
        /// <summary>
        /// Transceiver serial
        /// </summary>
        public string Serial;
        /// <summary>
        /// Mobile nickname
        /// </summary>
        public string Nickname;
        /// <summary>
        /// Communications medium
        /// </summary>
        public string Medium;

        /// <summary>
        /// Reference to the <see cref="HazelnutConnection"/> instance
        /// </summary>
        public HazelnutConnection Connection;

        /// <summary>
        /// Extra connection arguments; the four-argument constructor sets this to an empty array,
        /// while the parameterless constructor leaves it null.
        /// </summary>
        public string[] ConnectionArgs;

        /// <summary>
        /// Parameterless constructor leaves every field null, so handlers must not assume Serial,
        /// Medium or Connection are set.
        /// </summary>
        public HazelnutConnectionEstablishedEventArgs()
        {
 
        }
        /// <summary>
        /// Constructs a new instance
        /// </summary>
        /// <param name="serial">Transceiver serial</param>
        /// <param name="nickname">Mobile nickname</param>
        /// <param name="medium">Communications medium</param>
        /// <param name="newConnection"><see cref="HazelnutConnection"/> instance that has the connection</param>
        public HazelnutConnectionEstablishedEventArgs(string serial, string nickname, string medium, HazelnutConnection newConnection)
        {
            this.Serial = serial;
            this.Nickname = nickname;
            this.Medium = medium;
            this.Connection = newConnection;
            // An empty array rather than null lets handlers iterate without a null check when
            // built through this constructor.
            this.ConnectionArgs = new string[] { };

        }
    }
}

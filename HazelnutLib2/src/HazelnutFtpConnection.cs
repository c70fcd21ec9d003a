using System;
using pririVan.Serialization;
using pririVan;
using System.Xml.Serialization;

namespace HazelnutLib2
{
    /// <summary>
    /// A class for saving communication settings for the Hazelnut Ftp service.
    /// </summary>
    /// <remarks>
    /// Has attributes and setters for the ftp server's address,
    /// the ftp username and password.
    /// 
    /// The setting class can be clone with 'Clone'.
    /// </remarks>
    [Serializable]
    public class HazelnutFtpConnection : SerializationBase<HazelnutFtpConnection>
    {
        private string _server;
        private string _user;
        /// <summary>
        /// Holds the encoded form when set through setPassword; the Password property reads and
        /// writes this raw value, and that form is what gets serialized.
        /// </summary>
        private string _pass;

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <remarks>
        /// Sets empty values for all properties.
        /// </remarks>
        public HazelnutFtpConnection()
        {
            // Empty strings rather than nulls, so the Server getter's EndsWith call does not throw
            // for a default instance.
            init("", "", "");
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="server">Server address containing the path to the location of the machine data.</param>
        /// <param name="user">Username of an account that has writing permissions for the Ftp setting folder.</param>
        /// <param name="password">Password for the aforementioned account.</param>
        public HazelnutFtpConnection(string server, string user, string password)
        {
            init(server, user, password);
        }

        private void init(string server, string user, string password)
        {
            this._server = server;
            this._user = user;
            this._pass = password;
        }

        /// <summary>
        /// Property for Ftp server.
        /// </summary>
        /// <value>
        /// The server's address containing the path all required files are saved in, e.g. 'Applications/HazelnutService/'.
        /// </value>
        /// <remarks>
        /// Adds a trailing '/' to a server address string if not already present.
        /// </remarks>
        [XmlElement]
        public string Server
        {
            get
            {
                // A null server, e.g. from the property setter or deserialization, makes this
                // throw.
                if (_server.EndsWith("/"))
                {
                    return _server;
                }

                return _server + "/";
            }
            set
            {
                _server = value;
            }
        }

        /// <summary>
        /// Property for user.
        /// </summary>
        /// <value>
        /// A valid username for an account with full read and write access for the specified ftp location.
        /// </value>
        [XmlElement]
        public string User
        {
            get
            {
                return _user;
            }
            set
            {
                _user = value;
            }
        }

        /// <summary>
        /// Property for password.
        /// </summary>
        /// <value>
        /// The password of an account with full read and write access for the specified ftp location.
        /// </value>
        [XmlElement]
        public string Password
        {
            get
            {
                return _pass;
            }
            set
            {
                _pass = value;
            }
        }

        /// <summary>
        /// Retrieves and un-encodes the encoded password.
        /// </summary>
        /// <returns>The fully un-encoded password.</returns>
        // ReSharper disable InconsistentNaming
        public string getPassword()
        {
            // The same Crypt call with false reverses setPassword; both must use the same key.
            return Encryption.Crypt(_pass, "<ENCRYPTION_KEY>", false);
        }
        // ReSharper restore InconsistentNaming

        /// <summary>
        /// Encodes password to allow saving it as plain text to disk.
        /// </summary>
        /// <param name="password">Password to secure.</param>
        public void setPassword(string password)
        {
            _pass = Encryption.Crypt(password, "<ENCRYPTION_KEY>", true);
        }

        /// <summary>
        /// Clones an object containing all settings of the current one.
        /// </summary>
        /// <returns>A cloned HazelnutFtpConnection object containing all formerly set settings.</returns>
        public HazelnutFtpConnection Clone()
        {
            // The raw stored password is copied through Password, so the clone keeps the encoded
            // form without decoding and re-encoding it.
            HazelnutFtpConnection retVal = new HazelnutFtpConnection(this._server, this._user, "");

            retVal.Password = this.Password;
            return retVal;
        }
    }
}

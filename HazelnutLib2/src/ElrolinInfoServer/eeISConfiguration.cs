/*
 * Holds the info server's settings, a database connection and SMTP server properties, as
 * XML-serializable objects built on SerializationBase. Each public property maps to one XML
 * element. The constructor creates both parts, so a new configuration never starts with null
 * parts. The SMTP password is kept in its stored, encrypted form. SmtpPassword reads and writes
 * that stored form, which is what ends up in XML, while getPassword and setPassword pass it
 * through pririVan.Encryption.Crypt with a fixed key. Clone builds a separate copy by cloning each
 * part instead of sharing references.
 */
using System;

using System.Xml.Serialization;

using pririVan;
using pririVan.Serialization;

namespace HazelnutLib2.ElrolinInfoServer
{
    [Serializable()]
    public class ElrolinInfoServerConfiguration : SerializationBase<ElrolinInfoServerConfiguration>
    {
        private HazelnutDatabaseConnectionPlus _configDB;
        private SmtpServerProperties _configSmtp;

        public ElrolinInfoServerConfiguration()
            : base()
        {
            // Clone calls ConfigurationDatabase.Clone without a null check, so it relies on this
            // default until a caller assigns null.
            _configDB  = new HazelnutDatabaseConnectionPlus();
            _configSmtp = new SmtpServerProperties();
        }
        /// <summary>
        /// Datenbankverbindung für IS
        /// </summary>
        [XmlElement()]
        public HazelnutDatabaseConnectionPlus ConfigurationDatabase
        {
            get { return _configDB; }
            set { _configDB = value; }
        }

        /// <summary>
        /// Smtp Servereigenschaften
        /// </summary>
        [XmlElement()]
        public SmtpServerProperties ConfigurationSmtp
        {
            get { return _configSmtp; }
            set { _configSmtp = value; }
        }

        /// <summary>
        /// Erzeugen einer unabhängigen Kopie
        /// </summary>
        public ElrolinInfoServerConfiguration Clone()
        {
            ElrolinInfoServerConfiguration clone = new ElrolinInfoServerConfiguration();

            clone.ConfigurationDatabase = this.ConfigurationDatabase.Clone();

            // The SMTP part can be null if a caller sets ConfigurationSmtp to null, so the copy
            // then keeps null instead of calling Clone on it.
            if (this.ConfigurationSmtp != null)
            {
                clone.ConfigurationSmtp = this.ConfigurationSmtp.Clone();
            }
            else
            {
                clone.ConfigurationSmtp = null;
            }

            return clone;



        }



    }



    [Serializable()]
    public class SmtpServerProperties : SerializationBase<SmtpServerProperties>
    {
        private string _server;
        private string _user;
        private string _pass;
        private int _port;
        private bool _ssl;

        public SmtpServerProperties() : 
        base()
        {

            // Defaults are an empty server, user and stored password, port 25 and no SSL.
            init("", "", "", 25, false);

        }
            
            
        public SmtpServerProperties(string server, string user, string password, int port,bool ssl)
            : base()
        {

            init(server, user, password, port, ssl);
            
        }


        private void init(string server, string user, string password, int port, bool ssl)
        {

            _server = server;
            _user = user;
            _pass = password;
            _port = port;
            _ssl = ssl;
        
        }


        [XmlElement()]
        public string SmtpServer
        {
            get { return _server; }
            set { _server = value; }
        }
        [XmlElement()]
        public string SmtpUser
        {
            get { return _user; }
            set { _user = value; }
        }
        /// <summary>
        /// Gets and sets the stored value exactly as kept, which after setPassword is Crypt's
        /// output, not the text passed to it.
        /// </summary>
        [XmlElement()]
        public string SmtpPassword
        {
            get { return _pass; }
            set { _pass = value; }
        
        }
        public string getPassword()
        {
            // An empty stored value skips Crypt and yields an empty string, so the default from
            // the parameterless constructor reads back as empty.
            if (_pass != String.Empty)
            {
                return pririVan.Encryption.Crypt(_pass, "<SMTP_PASSWORD_KEY>", false);
            
            }else{
                
                return string.Empty;
            
            }
        }

        public void setPassword(string password)
        {

            // Uses the same key as getPassword but passes true where getPassword passes false, and
            // the result replaces the stored value.
            _pass = pririVan.Encryption.Crypt(password, "<SMTP_PASSWORD_KEY>", true);
        
        }


        [XmlElement()]
        public int SmtpPort
        {
            get { return _port; }
            set { _port = value; }
        }
        [XmlElement()]
        public bool SSL
        { 
            get { return _ssl; }
            set { _ssl = value; }
        }


        public SmtpServerProperties Clone()
        {
            
            // The constructor stores its password argument unchanged, so an empty one is passed
            // here; the stored value is then carried over by reading it through getPassword and
            // writing it back through setPassword.
            SmtpServerProperties clone = new SmtpServerProperties(_server, _user, "", _port, _ssl); 

            clone.setPassword(getPassword());

            return clone;
        
        }

    }





}

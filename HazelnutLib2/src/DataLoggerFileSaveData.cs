using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Collections;

namespace HazelnutLib2
{
	/// <summary>
	/// The external and internal data logger save data class
	/// </summary>
	[Serializable]
	public class DataLoggerFileSaveData : pririVan.Serialization.SerializationBase<DataLoggerFileSaveData>
	{
		private string _server;
		private string _instance;
		private string _user;
		/// <summary>
		/// Holds the encrypted form that is written to the XML. Use setPassword and getPassword to
		/// convert to and from the plain text.
		/// </summary>
		private string _pass;
		private string _db;
		private bool _winAuth;
		private bool _active;
		private HazelnutDataLoggerEntry[] _internalLoggerValues;

		/// <summary>
		/// Basic constructor, initializes string values to empty,
		/// booleans to false and internal value array to a
		/// new empty array
		/// </summary>
		public DataLoggerFileSaveData()
		{
			_server = "";
			_instance = "";
			_user = "";
			_pass = "";
			_db = "";
			_winAuth = false;
			_active = false;
			_internalLoggerValues = new HazelnutDataLoggerEntry[0];
		}

		/// <summary>
		/// Get or set the Database Server
		/// </summary>
		[XmlElement]
		public string DatabaseServer
		{
			get { return _server; }
			set { _server = value; }
		}

		/// <summary>
		/// Get or set the Database Instance
		/// </summary>
		[XmlElement]
		public string DatabaseInstance
		{
			get { return _instance; }
			set { _instance = value; }
		}

		/// <summary>
		/// Get or set the Database User
		/// </summary>
		[XmlElement]
		public string DatabaseUser
		{
			get { return _user; }
			set { _user = value; }
		}

		/// <summary>
		/// Get or set the Database Password (encrpted)
		/// </summary>
		[XmlElement]
		public string DatabasePassword
		{
			get { return _pass; }
			set { _pass = value; }
		}

		/// <summary>
		/// Obtain the unencrpyted password using the encrpytion method
		/// </summary>
		/// <returns> the unecrpted password </returns>
		public string getPassword()
		{
			// The false flag selects decryption of the stored value with the same key that
			// setPassword uses. The two must stay in step or saved passwords cannot be read back.
			return pririVan.Encryption.Crypt(_pass, "YOUR_PASSWORD_KEY", false);
		}

		/// <summary>
		/// Encrpyt a password using the encrpytion method
		/// and save the encrypted password
		/// </summary>
		/// <param name="password"> The password to be encrypted and saved </param>
		public void setPassword(string password)
		{
			// The true flag encrypts. Assigning DatabasePassword directly skips this step, and
			// getPassword would then try to decrypt plain text.
			_pass = pririVan.Encryption.Crypt(password, "YOUR_PASSWORD_KEY", true);
		}
		
		/// <summary>
		/// Get or set the Database 
		/// </summary>
		[XmlElement]
		public string Database
		{
			get { return _db; }
			set { _db = value; }
		}

		/// <summary>
		/// Get or set whether Window 
		/// Authentication should be used (or Database Login)
		/// </summary>
		[XmlElement]
		public bool WindowsAuthentication
		{
			get { return _winAuth; }
			set { _winAuth = value; }
		}

		/// <summary>
		/// Get or set whether the factory data 
		/// logger should have been launched when the profile was open
		/// </summary>
		[XmlElement]
		public bool DataLoggerActive
		{
			get { return _active; }
			set { _active = value; }
		}
		
		/// <summary>
		/// Get or set the value array of value identification holders
		/// </summary>
		[XmlElement]
		public HazelnutDataLoggerEntry[] RuntimeDataLoggerItems
		{
			get { return _internalLoggerValues; }
			set { _internalLoggerValues = value; }
		}

		/// <summary>
		/// Add a logger value identifier to the value array
		/// </summary>
		/// <param name="item"> The identifier of the variable whose value should be logged </param>
		public void addDataLoggerItem(HazelnutDataLoggerEntry item)
		{
			ArrayList ar = new ArrayList();
			// ArrayList.AddRange throws on null, so this fails if RuntimeDataLoggerItems was set
			// to null.
			ar.AddRange(_internalLoggerValues);
			ar.Add(item);
			_internalLoggerValues = (HazelnutDataLoggerEntry[])(ar.ToArray(typeof(HazelnutDataLoggerEntry)));
		}
	}
}

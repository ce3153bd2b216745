/*
 * Holds one user's account fields as a data contract, and can write them to a local file or erase
 * them. Save turns the object into JSON with JsonExtensions.ToJson, encodes it as UTF-8 and passes
 * the bytes through CacheManager.Hide before it writes them to the path given at construction.
 * Delete clears all five fields, removes that file and then calls CacheManager.ZeroMemoryImage.
 * Both methods take the same lock, so a save and a delete on one instance never overlap.
 */
using System.IO;
using System.Runtime.Serialization;
using System.Text;

namespace ClassApp.Modules
{
	[DataContract]
	public sealed class Database
	{
		private readonly object _writeLock;
		private readonly string _localDatabaseFile;
		private string _username;
		private string _password;
		private string _userCode;
		private string _family;
		private string _mobile;

		/// <summary>
		/// The parameterless constructor leaves _writeLock null, so Save and Delete need the
		/// constructor that takes the file path.
		/// </summary>
		public Database()
		{
		}

		public Database(string localDatabaseFile) 
			: this()
		{
			_writeLock = new object();
			_localDatabaseFile = localDatabaseFile;
		}

		[DataMember]
		public string Username
		{
			get { return _username; }
			set { _username = value; }
		}

		[DataMember]
		public string Password
		{
			get { return _password; }
			set { _password = value; }
		}

		[DataMember]
		public string UserCode
		{
			get { return _userCode; }
			set { _userCode = value; }
		}

		[DataMember]
		public string Family
		{
			get { return _family; }
			set { _family = value; }
		}

		[DataMember]
		public string Mobile
		{
			get { return _mobile; }
			set { _mobile = value; }
		}

		public void Save()
		{
			lock (_writeLock)
			{
				string contents = JsonExtensions.ToJson(this);
				byte[] contentBytes = Encoding.UTF8.GetBytes(contents);
				// The array is passed by ref, so Hide may change or replace it, and the write uses
				// whatever array it leaves.
				CacheManager.Hide(ref contentBytes);
				File.WriteAllBytes(_localDatabaseFile, contentBytes);
			}
		}

		public void Delete()
		{
			lock (_writeLock)
			{
				_username = null;
				_password = null;
				_userCode = null;
				_family = null;
				_mobile = null;

				// The existence check lets Delete finish even when Save never ran.
				if (File.Exists(_localDatabaseFile))
				{
					File.Delete(_localDatabaseFile);
				}

				CacheManager.ZeroMemoryImage();
			}
		}
	}
}

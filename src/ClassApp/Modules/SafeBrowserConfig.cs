/*
 * A smaller counterpart of the course settings type: five browser and user values held as a
 * data-contract object that compares by value. The constructors, the copy constructor behind
 * Clone, and Deconstruct all handle the same five fields in the same order. Equals, GetHashCode
 * and the == and != operators all use those fields plus ConfigType, and ToString writes them out
 * through AppendFields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;

namespace ClassApp.Modules
{
	[DataContract]
	internal sealed class SafeBrowserConfig : IEquatable<SafeBrowserConfig>
	{
		private string _url;
		private string _title;
		private string _username;
		private string _mobile;
		private string _family;

		public SafeBrowserConfig(string url, string title, string username, string mobile, string family)
		{
			_url = url;
			_title = title;
			_username = username;
			_mobile = mobile;
			_family = family;
		}

		/// <summary>
		/// Used only by Clone; a field added to the class must also be copied here.
		/// </summary>
		protected SafeBrowserConfig(SafeBrowserConfig original)
		{
			_url = original._url;
			_title = original._title;
			_username = original._username;
			_mobile = original._mobile;
			_family = original._family;
		}

		/// <summary>
		/// Fixed to typeof(SafeBrowserConfig); because the class is sealed it never differs between
		/// two instances and only seeds the hash.
		/// </summary>
		protected Type ConfigType
		{
			get { return typeof(SafeBrowserConfig); }
		}


		[DataMember]
		public string Url
		{
			get { return _url; }
			set { _url = value; }
		}

		[DataMember]
		public string Title
		{
			get { return _title; }
			set { _title = value; }
		}

		[DataMember]
		public string Username
		{
			get { return _username; }
			set { _username = value; }
		}

		[DataMember]
		public string Mobile
		{
			get { return _mobile; }
			set { _mobile = value; }
		}

		[DataMember]
		public string Family
		{
			get { return _family; }
			set { _family = value; }
		}

		public override string ToString()
		{
			StringBuilder stringBuilder = new StringBuilder("SafeBrowserConfig");
			stringBuilder.Append(" { ");

			// The flag is always true, giving output such as "SafeBrowserConfig { Url = a, Title =
			// t, Username = u, Mobile = m, Family = f }".
			if (AppendFields(stringBuilder))
			{
				stringBuilder.Append(' ');
			}

			stringBuilder.Append('}');
			return stringBuilder.ToString();
		}

		protected bool AppendFields(StringBuilder stringBuilder)
		{
			// Guards against deep recursion by throwing InsufficientExecutionStackException when
			// stack space runs low.
			System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
			stringBuilder.Append("Url = ");
			stringBuilder.Append(Url);
			stringBuilder.Append(", Title = ");
			stringBuilder.Append(Title);
			stringBuilder.Append(", Username = ");
			stringBuilder.Append(Username);
			stringBuilder.Append(", Mobile = ");
			stringBuilder.Append(Mobile);
			stringBuilder.Append(", Family = ");
			stringBuilder.Append(Family);
			return true;
		}

		public static bool operator !=(SafeBrowserConfig left, SafeBrowserConfig right)
		{
			return !(left == right);
		}

		public static bool operator ==(SafeBrowserConfig left, SafeBrowserConfig right)
		{
			// Identity or both-null gives true; otherwise a non-null left side decides through
			// Equals, and a null left side gives false.
			return ((object)left == right) || ((object)left != null) && left.Equals(right);
		}

		public override int GetHashCode()
		{
			// Each step multiplies the running hash by -1521134295 and adds the next field's hash,
			// with null strings counting as 0 and overflow wrapping.
			return 
				((((EqualityComparer<Type>.Default.GetHashCode(ConfigType) * -1521134295
								+ EqualityComparer<string>.Default.GetHashCode(_url)) * -1521134295
								+ EqualityComparer<string>.Default.GetHashCode(_title)) * -1521134295
								+ EqualityComparer<string>.Default.GetHashCode(_username)) * -1521134295
								+ EqualityComparer<string>.Default.GetHashCode(_mobile)) * -1521134295
								+ EqualityComparer<string>.Default.GetHashCode(_family);
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as SafeBrowserConfig);
		}

		public bool Equals(SafeBrowserConfig other)
		{
			// Compares the same five fields that the hash mixes, in the same order, so objects
			// that are equal here always produce the same hash.
			return (object)this == other ||
				((object)other != null &&
				ConfigType == other.ConfigType &&
				EqualityComparer<string>.Default.Equals(_url, other._url) &&
				EqualityComparer<string>.Default.Equals(_title, other._title) &&
				EqualityComparer<string>.Default.Equals(_username, other._username) &&
				EqualityComparer<string>.Default.Equals(_mobile, other._mobile) &&
				EqualityComparer<string>.Default.Equals(_family, other._family));
		}

		public SafeBrowserConfig Clone()
		{
			return new SafeBrowserConfig(this);
		}

		/// <summary>
		/// Parameter order matches the public constructor.
		/// </summary>
		public void Deconstruct(out string url, out string title, out string username, out string mobile, out string family)
		{
			url = Url;
			title = Title;
			username = Username;
			mobile = Mobile;
			family = Family;
		}
	}
}

/*
 * Carries eight course and user settings as a data-contract object that compares by value. The
 * constructor takes the values directly. The protected copy constructor serves Clone, and
 * Deconstruct returns the same values in the same order. Equals, GetHashCode and both operators
 * all read the same fields plus ConfigType, so two instances holding equal values count as one
 * key. ToString builds a readable dump through AppendFields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;

namespace ClassApp.Modules
{
	[DataContract]
	internal sealed class MultiCourseConfig : IEquatable<MultiCourseConfig>
	{
		private string _url;
		private string _helpUrl;
		private int _classId;
		private string _title;
		private string _userCode;
		private string _username;
		private string _mobile;
		private string _family;

		public MultiCourseConfig(string url, string helpUrl, int classId, string title, string userCode, string username, string mobile, string family)
		{
			_url = url;
			_helpUrl = helpUrl;
			_classId = classId;
			_title = title;
			_userCode = userCode;
			_username = username;
			_mobile = mobile;
			_family = family;
		}

		/// <summary>
		/// Copies the field references one by one; Clone relies on this, so a new field must be
		/// added here as well.
		/// </summary>
		protected MultiCourseConfig(MultiCourseConfig original)
		{
			_url = original._url;
			_helpUrl = original._helpUrl;
			_classId = original._classId;
			_title = original._title;
			_userCode = original._userCode;
			_username = original._username;
			_mobile = original._mobile;
			_family = original._family;
		}

		/// <summary>
		/// Always typeof(MultiCourseConfig) because the class is sealed, so the type check in
		/// Equals never fails for two instances of it, and it seeds the hash.
		/// </summary>
		protected Type ConfigType
		{
			get { return typeof(MultiCourseConfig); }
		}

		[DataMember]
		public string Url
		{
			get { return _url; }
			set { _url = value; }
		}

		[DataMember]
		public string HelpUrl
		{
			get { return _helpUrl; }
			set { _helpUrl = value; }
		}

		[DataMember]
		public int ClassId
		{
			get { return _classId; }
			set { _classId = value; }
		}

		[DataMember]
		public string Title
		{
			get { return _title; }
			set { _title = value; }
		}

		[DataMember]
		public string UserCode
		{
			get { return _userCode; }
			set { _userCode = value; }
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
			StringBuilder stringBuilder = new StringBuilder("MultiCourseConfig");
			stringBuilder.Append(" { ");

			// AppendFields always returns true, so the result looks like "MultiCourseConfig { Url
			// = a, HelpUrl = b, ClassId = 3, Title = t, UserCode = c, Username = u, Mobile = m,
			// Family = f }"; null strings print as nothing after "= ".
			if (AppendFields(stringBuilder))
			{
				stringBuilder.Append(' ');
			}

			stringBuilder.Append('}');
			return stringBuilder.ToString();
		}

		protected bool AppendFields(StringBuilder stringBuilder)
		{
			// Throws InsufficientExecutionStackException when the thread's stack is close to its
			// limit, rather than overflowing during formatting.
			System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
			stringBuilder.Append("Url = ");
			stringBuilder.Append(Url);
			stringBuilder.Append(", HelpUrl = ");
			stringBuilder.Append(HelpUrl);
			stringBuilder.Append(", ClassId = ");
			stringBuilder.Append(ClassId);
			stringBuilder.Append(", Title = ");
			stringBuilder.Append(Title);
			stringBuilder.Append(", UserCode = ");
			stringBuilder.Append(UserCode);
			stringBuilder.Append(", Username = ");
			stringBuilder.Append(Username);
			stringBuilder.Append(", Mobile = ");
			stringBuilder.Append(Mobile);
			stringBuilder.Append(", Family = ");
			stringBuilder.Append(Family);
			return true;
		}

		public static bool operator !=(MultiCourseConfig left, MultiCourseConfig right)
		{
			return !(left == right);
		}

		public static bool operator ==(MultiCourseConfig left, MultiCourseConfig right)
		{
			// Two null references, or the same instance, are equal at once; a null left side with
			// a non-null right gives false, and every other case goes to Equals.
			return ((object)left == right) || ((object)left != null) && left.Equals(right);
		}

		public override int GetHashCode()
		{
			// Starts from the hash of ConfigType, then for each field multiplies the running value
			// by -1521134295 and adds that field's hash; null strings hash to 0, and overflow
			// wraps in the default unchecked context.
			return 
				(((((((EqualityComparer<Type>.Default.GetHashCode(ConfigType) * -1521134295
									+ EqualityComparer<string>.Default.GetHashCode(_url)) * -1521134295
									+ EqualityComparer<string>.Default.GetHashCode(_helpUrl)) * -1521134295
									+ EqualityComparer<int>.Default.GetHashCode(_classId)) * -1521134295
									+ EqualityComparer<string>.Default.GetHashCode(_title)) * -1521134295
									+ EqualityComparer<string>.Default.GetHashCode(_userCode)) * -1521134295
									+ EqualityComparer<string>.Default.GetHashCode(_username)) * -1521134295
									+ EqualityComparer<string>.Default.GetHashCode(_mobile)) * -1521134295
									+ EqualityComparer<string>.Default.GetHashCode(_family);
		}

		public override bool Equals(object obj)
		{
			// A non-null object of another type becomes null through "as", so the typed Equals
			// returns false for it.
			return Equals(obj as MultiCourseConfig);
		}

		public bool Equals(MultiCourseConfig other)
		{
			// Checks the same fields that GetHashCode mixes, so equal objects always get equal
			// hashes; a null string equals only another null, and string comparison is ordinal.
			return (object)this == other ||
				((object)other != null &&
				ConfigType == other.ConfigType &&
				EqualityComparer<string>.Default.Equals(_url, other._url) &&
				EqualityComparer<string>.Default.Equals(_helpUrl, other._helpUrl) &&
				EqualityComparer<int>.Default.Equals(_classId, other._classId) &&
				EqualityComparer<string>.Default.Equals(_title, other._title) &&
				EqualityComparer<string>.Default.Equals(_userCode, other._userCode) &&
				EqualityComparer<string>.Default.Equals(_username, other._username) &&
				EqualityComparer<string>.Default.Equals(_mobile, other._mobile) &&
				EqualityComparer<string>.Default.Equals(_family, other._family));
		}

		public MultiCourseConfig Clone()
		{
			return new MultiCourseConfig(this);
		}

		/// <summary>
		/// The out parameters follow the public constructor's order, so a positional deconstruction
		/// lines up with construction.
		/// </summary>
		public void Deconstruct(out string url, out string helpUrl, out int classId, out string title, out string userCode, out string username, out string mobile, out string family)
		{
			url = Url;
			helpUrl = HelpUrl;
			classId = ClassId;
			title = Title;
			userCode = UserCode;
			username = Username;
			mobile = Mobile;
			family = Family;
		}
	}
}

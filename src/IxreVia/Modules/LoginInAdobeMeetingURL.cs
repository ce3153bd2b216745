/*
 * Holds an int and a string in settable properties, both serialized as data members.
 */
using System.Runtime.Serialization;
using System.Management;

namespace IxreVia.Modules
{
	[DataContract()]
	public sealed class LoginInAdobeMeetingURL
	{
		[DataMember()]
		public int intValue { get; set; }
		[DataMember()]
		public string stringValue { get; set; }
	}
}

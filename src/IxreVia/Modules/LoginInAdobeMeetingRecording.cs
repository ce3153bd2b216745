/*
 * Defines a sealed, mutable class whose two settable properties are serialized as data members.
 */
using System.Runtime.Serialization;
using System.Management;

namespace IxreVia.Modules
{
	[DataContract()]
	public sealed class LoginInAdobeMeetingRecording
	{
		[DataMember()]
		public int intValue { get; set; }
		[DataMember()]
		public string stringValue { get; set; }
	}
}

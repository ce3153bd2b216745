/*
 * Defines a serializable positional record carrying two strings and an integer ClassID.
 */
using System.Runtime.Serialization;
using System.Management;

namespace IxreVia.Modules
{
	[DataContract()]
	public record GetLoginInAdobeMeetingURL(
		[property: DataMember()] string Username,
		[property: DataMember()] string UserCode,
		[property: DataMember()] int ClassID);
}

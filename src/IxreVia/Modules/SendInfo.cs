/*
 * Defines a serializable record with Username, UserCode and ClassID, compared by value.
 */
using System.Runtime.Serialization;
using System.Management;

namespace IxreVia.Modules
{
	[DataContract()]
	public record SendInfo(
		[property: DataMember()] string Username,
		[property: DataMember()] string UserCode,
		[property: DataMember()] int ClassID);
}

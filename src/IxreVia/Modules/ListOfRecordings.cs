/*
 * Defines a nine-member positional record for data contract serialization, holding times and dates
 * as strings.
 */
using System.Runtime.Serialization;
using System.Management;

namespace IxreVia.Modules
{
	/// <summary>
	/// Serialized names match member casing exactly, as no DataMember sets a Name.
	/// </summary>
	[DataContract()]
	public record ListOfRecordings(
		[property: DataMember()] int intValue,
		[property: DataMember()] string crName,
		[property: DataMember()] string crTimeStart,
		[property: DataMember()] string crTimeEnd,
		[property: DataMember()] string crDateCreated,
		[property: DataMember()] string crTimeDuration,
		[property: DataMember()] string crPath,
		[property: DataMember()] int ClassID,
		[property: DataMember()] string ClassFolder);
}

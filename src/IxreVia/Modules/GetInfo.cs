/*
 * Defines a positional record whose ten members are all opted into data contract serialization.
 */
using System.Runtime.Serialization;
using System.Management;

namespace IxreVia.Modules
{
	/// <summary>
	/// All fields except ClassID are strings, so size and flag values travel as text.
	/// </summary>
	[DataContract()]
	public record GetInfo(
		[property: DataMember()] int ClassID,
		[property: DataMember()] string Title,
		[property: DataMember()] string Descr,
		[property: DataMember()] string FileAddress,
		[property: DataMember()] string FileName,
		[property: DataMember()] string FileSize,
		[property: DataMember()] string IsNotDownload,
		[property: DataMember()] string PlayAble,
		[property: DataMember()] string Delete,
		[property: DataMember()] string EncryptPassword);
}

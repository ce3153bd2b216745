using System.Runtime.Serialization;

namespace IxreVia.Modules;

[DataContract]
public record GetInfo([property: DataMember] int ClassID, [property: DataMember] string Title, [property: DataMember] string Descr, [property: DataMember] string FileAddress, [property: DataMember] string FileName, [property: DataMember] string FileSize, [property: DataMember] string IsNotDownload, [property: DataMember] string PlayAble, [property: DataMember] string Delete, [property: DataMember] string EncryptPassword);

using System.Runtime.Serialization;

namespace IxreVia.Modules;

[DataContract]
public record SendInfo([property: DataMember] string Username, [property: DataMember] string UserCode, [property: DataMember] int ClassID);

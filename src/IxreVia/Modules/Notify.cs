using System.Runtime.Serialization;

namespace IxreVia.Modules;

[DataContract]
public record Notify([property: DataMember] string Title, [property: DataMember] string LinkURL);

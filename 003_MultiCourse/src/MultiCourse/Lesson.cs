using System.Runtime.Serialization;
namespace MultiCourse
{
    [DataContract(Name = nameof(Lesson))]
    public record Lesson(
        [property: DataMember(Name = nameof(Id))]
        string Id,
        [property: DataMember(Name = nameof(Url))]
        string Url,
        [property: DataMember(Name = nameof(Name))]
        string Name,
        [property: DataMember(Name = nameof(VideoId))]
        string VideoId,
        [property: DataMember(Name = nameof(Attachment))]
        string Attachment,
        [property: DataMember(Name = nameof(Description))]
        string Description
    );

}

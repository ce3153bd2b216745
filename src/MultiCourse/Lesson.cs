using System.Runtime.Serialization;
namespace MultiCourse
{
    [DataContract(Name = nameof(Lesson))]
    public record Lesson(
        [property: DataMember(Name = nameof(Lesson.Id))]
        string Id,
        [property: DataMember(Name = nameof(Lesson.Url))]
        string Url,
        [property: DataMember(Name = nameof(Lesson.Name))]
        string Name,
        [property: DataMember(Name = nameof(Lesson.VideoId))]
        string VideoId,
        [property: DataMember(Name = nameof(Lesson.Attachment))]
        string Attachment,
        [property: DataMember(Name = nameof(Lesson.Description))]
        string Description
    );

}

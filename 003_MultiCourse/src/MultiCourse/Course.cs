using System.Runtime.Serialization;

namespace MultiCourse
{
    [DataContract(Name = nameof(Course))]
    public record Course(
        [property: DataMember(Name = nameof(Name))]
        string Name,
        [property: DataMember(Name = nameof(Lessons))]
        Lesson[] Lessons,
        [property: DataMember(Name = nameof(Serial))]
        string Serial,
        [property: DataMember(Name = nameof(Watermark))]
        string Watermark,
        [property: DataMember(Name = nameof(ProductId))]
        string ProductId,
        [property: DataMember(Name = nameof(ProductName))]
        string ProductName,
        [property: DataMember(Name = nameof(DisplayName))]
        string DisplayName,
        [property: DataMember(Name = nameof(UrlTelegram))]
        string UrlTelegram
    );

}

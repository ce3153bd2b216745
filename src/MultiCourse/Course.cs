using System.Runtime.Serialization;

namespace MultiCourse
{
    [DataContract(Name = nameof(Course))]
    public record Course(
        [property: DataMember(Name = nameof(Course.Name))]
        string Name,
        [property: DataMember(Name = nameof(Course.Lessons))]
        Lesson[] Lessons,
        [property: DataMember(Name = nameof(Course.Serial))]
        string Serial,
        [property: DataMember(Name = nameof(Course.Watermark))]
        string Watermark,
        [property: DataMember(Name = nameof(Course.ProductId))]
        string ProductId,
        [property: DataMember(Name = nameof(Course.ProductName))]
        string ProductName,
        [property: DataMember(Name = nameof(Course.DisplayName))]
        string DisplayName,
        [property: DataMember(Name = nameof(Course.UrlTelegram))]
        string UrlTelegram
    );

}

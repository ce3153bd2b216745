namespace MultiCourse.Modules
{
    using System.Runtime.Serialization;

    [DataContract]
    internal sealed class MultiCourseConfig
    {
        [DataMember]
        public string Url { get; set; }

        [DataMember]
        public string HelpUrl { get; set; }

        [DataMember]
        public int ClassId { get; set; } = 0;

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string UserCode { get; set; }

        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public string Mobile { get; set; }


        [DataMember]
        public string Family { get; set; }
    }

}

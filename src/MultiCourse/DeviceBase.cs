using System.Runtime.Serialization;

namespace MultiCourse
{
    [DataContract]
    public abstract class DeviceBase
    {
    }
}

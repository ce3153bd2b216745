using System.Linq;
using System.Management;
using System.Runtime.Serialization;

namespace MultiCourse
{
    [DataContract(Name = nameof(DiskDrive))]
    public sealed class DiskDrive : DeviceBase
    {
        public DiskDrive() { }

        [DataMember(Name = nameof(Caption))]
        public string Caption { get; set; }

        [DataMember(Name = nameof(Model))]
        public string Model { get; set; }

        [DataMember(Name = nameof(SerialNumber))]
        public string SerialNumber { get; set; }

        [DataMember(Name = nameof(Size))]
        public string Size { get; set; }

        public static DiskDrive[] GetAll()
        {
            var query = new ObjectQuery("SELECT * FROM Win32_DiskDrive");

            using var searcher = new ManagementObjectSearcher(query);

            return
                searcher
                   .Get()
                   .OfType<ManagementObject>()
                   .Select(GetDrive)
                   .ToArray();
        }

        private static DiskDrive GetDrive(ManagementObject mo)
        {
            var drive = new DiskDrive
            {
                Caption = mo[nameof(Caption)] as string,
                Model = mo[nameof(Model)] as string,
                SerialNumber = mo[nameof(SerialNumber)] as string,
                Size = mo[nameof(Size)]?.ToString(),
            };

            return drive;
        }
    }

}

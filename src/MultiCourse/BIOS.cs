using System.Diagnostics;
using System.Management;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace MultiCourse
{
    [DataContract(Name = "BIOS")]
    public sealed class BIOS : DeviceBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string releaseDate;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string manufacturer;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string serialNumber;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public BIOS()
        {
        }
        [DataMember(Name = "ReleaseDate")]
        public string ReleaseDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        [DataMember(Name = "Manufacturer")]
        public string Manufacturer
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        [DataMember(Name = "SerialNumber")]
        public string SerialNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static BIOS[] QueryInstances()
        {
            return null;
        }
    }
}

using System.Diagnostics;
using System.Management;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace MultiCourse
{
    [DataContract(Name = "BaseBoard")]
    public sealed class BaseBoard : DeviceBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string product;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string manufacturer;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string serialNumber;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public BaseBoard()
        {
        }
        [DataMember(Name = "Product")]
        public string Product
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
        public static BaseBoard[] QueryInstances()
        {
            return null;
        }
    }
}

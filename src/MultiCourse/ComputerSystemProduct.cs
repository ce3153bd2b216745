using System.Diagnostics;
using System.Management;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
namespace MultiCourse
{
    [DataContract(Name = "ComputerSystemProduct")]
    public sealed class ComputerSystemProduct : DeviceBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string name;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string vendor;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string identifyingNumber;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ComputerSystemProduct()
        {
        }
        [DataMember(Name = "Name")]
        public string Name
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
        [DataMember(Name = "Vendor")]
        public string Vendor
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
        [DataMember(Name = "IdentifyingNumber")]
        public string IdentifyingNumber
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
        public static ComputerSystemProduct[] QueryInstances()
        {
            return null;
        }
    }
}

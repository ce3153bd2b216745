using System.Diagnostics;
using System.Management;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace MultiCourse
{
    [DataContract(Name = "ComputerSystem")]
    public sealed class ComputerSystem : DeviceBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string model;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string pcSystemType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string systemFamily;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string manufacturer;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string hypervisorPresent;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ComputerSystem()
        {
        }
        [DataMember(Name = "Model")]
        public string Model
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
        [DataMember(Name = "PCSystemType")]
        public string PCSystemType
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
        [DataMember(Name = "SystemFamily")]
        public string SystemFamily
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
        [DataMember(Name = "HypervisorPresent")]
        public string HypervisorPresent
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
        public static ComputerSystem[] QueryInstances()
        {
            return null;
        }
    }
}

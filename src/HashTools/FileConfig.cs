using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Runtime.CompilerServices;

namespace HashTools
{
    [DataContract]
    internal sealed class FileConfig
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        uint hash;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string path;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        long length;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FileConfig()
        {
        }
        [DataMember]
        public uint Hash
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 0u;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        [DataMember]
        public string Path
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
        [DataMember]
        public long Length
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 0L;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static uint ComputeHash(string path)
        {
            return 0u;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal bool Matches(string a)
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static FileConfig Create(string a, string b)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static (bool, string) TryParse(string a, string b)
        {
            return default((bool, string));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Save(string a, string b)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        static void VerifyFiles(string a, string b, IEnumerable<string> c)
        {
        }
    }
}

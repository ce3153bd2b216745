using System;
using System.Runtime.InteropServices;

/// <summary>
/// Plain sequential structs for native exchange; field order sets the memory layout, so do not
/// reorder fields.
/// </summary>
public struct UIntPair
{
    public uint Width;
    public uint Height;
}

public struct NativeHandle
{
    public IntPtr Handle;
}

public struct NativePointer
{
    public IntPtr Pointer;
}

internal struct RawUIntPair
{
    public uint First;
    public uint Second;
}

public struct LongValue
{
    public long Timestamp;
}

public struct IntAndPointers
{
    public int Status;
    public IntPtr Start;
    public IntPtr End;
}

/// <summary>
/// Descriptor and Offset come before the overlay, so the overlay starts after them in memory.
/// </summary>
public struct InteropUnion
{
    public InstanceHandle Descriptor;
    public IntPtr Offset;
    public InteropUnion.Overlay2 Overlay;
    /// <summary>
    /// Every member below shares offset zero, so writing one overwrites the others; read only the
    /// member last written.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct Overlay2
    {
        [FieldOffset(0)]
        public RecordHolder Record;
        [FieldOffset(0)]
        public NativeDescriptor Handle;
        [FieldOffset(0)]
        public LongHolder Buffer;
        [FieldOffset(0)]
        public IntHolder Header;
        [FieldOffset(0)]
        public NativeToken Token;
        [FieldOffset(0)]
        public BoolBox Wrapper;
        [FieldOffset(0)]
        public NativeHandle Handle2;
        [FieldOffset(0)]
        public FloatHolder Scalar;
        [FieldOffset(0)]
        public IntIndex Counter;
        [FieldOffset(0)]
        public FloatValue Ratio;
        [FieldOffset(0)]
        public LongCounter Duration;
        [FieldOffset(0)]
        public IntCounter Index;
        [FieldOffset(0)]
        public IntAmount Amount;
        [FieldOffset(0)]
        public IntFlag Flag;
        [FieldOffset(0)]
        public IntOffset Offset;
        [FieldOffset(0)]
        public IntSetting Setting;
        [FieldOffset(0)]
        public NativeIntInt Range;
        [FieldOffset(0)]
        public NativeIntPair Region;
        [FieldOffset(0)]
        public NativeIntValue Entry;
        [FieldOffset(0)]
        public NativeIntRecord Slot;
        [FieldOffset(0)]
        public NativeSize Size;
        [FieldOffset(0)]
        public NativeCounter Origin;
        [FieldOffset(0)]
        public LongValue Timestamp;
        [FieldOffset(0)]
        public NativeRange Pair;
        [FieldOffset(0)]
        public NativeOffset Address;
        [FieldOffset(0)]
        public ChunkHolder Layout;
        [FieldOffset(0)]
        public FloatScalar Scale;
        [FieldOffset(0)]
        public NativePointer Pointer;
        [FieldOffset(0)]
        public NativeAddress Reference;
        [FieldOffset(0)]
        public NativeRef Reference2;
    }
}

public struct IntHolder
{
    public int Value;
}

public struct LongHolder
{
    public long Value;
}

/// <summary>
/// Same shape as NativeIntInt, NativeIntRecord and NativeIntValue; the distinct names only tell
/// overlay views apart.
/// </summary>
public struct NativeIntPair
{
    public IntPtr Handle;
    public int Count;
}

public struct IntCounter
{
    public int Value;
}

public struct IntIndex
{
    public int Value;
}

public struct NativeSize
{
    public IntPtr Value;
}

public struct LongCounter
{
    public long Value;
}

public struct NativeIntInt
{
    public IntPtr Handle;
    public int Count;
}

public struct NativeOffset
{
    public IntPtr Offset;
}

public struct NativeRange
{
    public IntPtr Start;
    public IntPtr End;
}

public struct IntOffset
{
    public int Value;
}

public struct UIntRange
{
    public uint Start;
    public uint End;
}

/// <summary>
/// IntPtr fields make this struct's size and field offsets differ between 32-bit and 64-bit
/// processes.
/// </summary>
internal struct RawRecord
{
    public uint Start;
    public uint End;
    public int Kind;
    public Location Token;
    public int Width;
    public int Height;
    public IntPtr Handle;
    public uint Flags;
    public IntPtr Left;
    public IntPtr Right;
}

public struct NativeToken
{
    public IntPtr Value;
}

public struct FloatValue
{
    public float Value;
}

public struct IntFlag
{
    public int Value;
}

internal struct NativeTriple
{
    public IntPtr First;
    public IntPtr Second;
    public IntPtr Third;
}

public struct CompositeState
{
    public PrimaryRecord Primary;
    public SecondaryRecord Secondary;
    public TertiaryRecord Tertiary;
    public QuaternaryRecord Quaternary;
    public ExtraRecord Extra;
    public LastRecord Last;
}

public struct NativeRef
{
    public IntPtr Value;
}

public struct RecordHolder
{
    public FormatOptions Record;
}

public struct NativeIntRecord
{
    public IntPtr Handle;
    public int Count;
}

/// <summary>
/// String fields make this struct non-blittable; marshalling copies it instead of pinning it.
/// </summary>
public struct StringPair
{
    public string First;
    public string Second;
}

/// <summary>
/// Layout order mixes int and float fields; native code reading it must use the same sequence.
/// </summary>
public struct LayoutSettings
{
    public int Columns;
    public float ColumnSpacing;
    public int Rows;
    public float RowSpacing;
    public int MarginLeft;
    public int MarginTop;
    public int MarginRight;
    public int MarginBottom;
    public int PageWidth;
    public int PageHeight;
    public int Dpi;
    public int Quality;
    public int Orientation;
    public int Copies;
    public float Zoom;
}

public struct NativeCounter
{
    public IntPtr Value;
}

/// <summary>
/// Embeds HeaderInfo, BodyInfo and FloatQuad inline, so their sizes shift the offsets that follow.
/// </summary>
internal struct RawLayout
{
    public uint Left;
    public uint Top;
    public uint Right;
    public uint Bottom;
    public uint Width;
    public uint Height;
    public HeaderInfo Header;
    public BodyInfo Body;
    public FloatQuad Footer;
}

public struct FloatHolder
{
    public float Value;
}

public struct IntSetting
{
    public int Value;
}

public struct NativeQuintet
{
    public IntPtr First;
    public IntPtr Second;
    public IntPtr Third;
    public IntPtr Fourth;
    public IntPtr Fifth;
}

public struct FloatQuad
{
    public float Left;
    public float Top;
    public float Right;
    public float Bottom;
}

public struct IntQuad
{
    public int Left;
    public int Top;
    public int Right;
    public int Bottom;
}

public struct BoolBox
{
    public BoolValue Value;
}

public struct NativeIntValue
{
    public IntPtr Handle;
    public int Count;
}

public struct FloatScalar
{
    public float Value;
}

public struct ChunkHolder
{
    public Location Header;
    public int Length;
}

public struct NativeAddress
{
    public IntPtr Value;
}

public struct IntAmount
{
    public int Value;
}

internal struct NativeMarker
{
    public IntPtr Value;
}

public struct NativeDescriptor
{
    public IntPtr Handle;
}

internal struct NativeTriplet
{
    public IntPtr First;
    public IntPtr Second;
    public IntPtr Third;
}

using System.Runtime.InteropServices;

namespace LANTALIO
{
    /*f, i16 and b0..b3 overlay the same four bytes*/
    [StructLayout(LayoutKind.Explicit)]
    public struct TPCONValue
    {
        [FieldOffset(0)] public float f;
        [FieldOffset(0)] public short i16;
        [FieldOffset(0)] public byte b0;
        [FieldOffset(1)] public byte b1;
        [FieldOffset(2)] public byte b2;
        [FieldOffset(3)] public byte b3;
    }
}

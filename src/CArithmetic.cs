/*
 * Provides the checksum and byte-packing helpers that the Modbus layer relies on. It computes a
 * CRC-16 bit by bit over a buffer prefix and a two's-complement LRC. It also turns a float or
 * short into bytes through a TPCONValue value, and marshals between structures and byte arrays
 * through unmanaged memory. A last helper checks, character by character, that a string looks
 * numeric. All methods are static and share no state.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace LANTALIO
{
    /*计算校验*/
    public class CArithmetic
    {
        /*CRC16校验*/
        public static ushort CalCrc16(byte[] buf, int len)
        {
            //1,预置1个16位的寄存器为0xFFFF（即全为1）
            byte CRC16Lo = 0xff, CRC16Hi = 0xff;

            // The register is kept in two bytes, CRC16Lo holding its upper half and CRC16Hi its
            // lower, and they are joined into temp at the start of each input byte.
            ushort temp,tempA,tempB,result;

            for (int i = 0; i < len; i++)
            {
                //CRC高位和CRC的字节进行异或
                temp = (ushort)(CRC16Lo * 256 + CRC16Hi);

                tempA = buf[i];
 
                //8次移位运算
                for (int j=0; j<8; j++)
                {
                    // Adding the two lowest bits gives 1 only when exactly one of them is set, so
                    // this tests their XOR; a sum of 2 is treated like 0.
                    tempB = (ushort)((temp%2) + (tempA%2));

                    temp = (ushort)(temp / 2);
                    tempA = (ushort)(tempA / 2);

                    if (tempB == 1)
                    {
                        // Shifting right and then XORing 0xA001 applies the reflected 0x8005
                        // polynomial, so with the 0xFFFF start this is the CRC-16 used by Modbus
                        // RTU, which callers send low byte first. With len 0 the loop never runs
                        // and 0xFFFF is returned.
                        temp = (ushort)(temp ^ 0xA001);
                    }
                }

                CRC16Lo = (byte)(temp / 256);
                CRC16Hi = (byte)(temp % 256);
            }

            result = (ushort)(CRC16Lo * 256 + CRC16Hi);
            return result;
        }

        /*LRC校验*/
        public static byte LRC_check(byte[] buf, byte len)
        {
            byte i;
            byte tmp;

            tmp = 0;
            for (i = 0; i < len; i++)
            {
                // The sum wraps modulo 256; len is a byte, so at most 255 bytes are covered.
                tmp = (byte)(tmp + buf[i]);
            }

            // ~tmp+1 negates the sum, so the buffer plus the LRC adds to zero modulo 256; e.g.
            // bytes 0x01 and 0x02 sum to 0x03 and give 0xFD.
            return (byte)((~tmp)+1);
        }

        public static byte[] float2Byte(float dat)
        {
            byte[] ret = null;
            // The value is written through pcon and read back as its byte fields, in the order b0
            // to b3.
            TPCONValue pcon=new TPCONValue();

            ret = new byte[4];
            pcon.f = dat;
            ret[0] = pcon.b0;
            ret[1] = pcon.b1;
            ret[2] = pcon.b2;
            ret[3] = pcon.b3;

            return ret;
        }

        public static byte[] Value2Byte(short dat)
        {
            byte[] ret = null;
            TPCONValue pcon=new TPCONValue();

            ret = new byte[2];
            pcon.i16 = dat;
            ret[0] = pcon.b0;
            ret[1] = pcon.b1;

            return ret;
        }
        /*********************************************************************************
        *函数名称：StructToArray(object obj)
        *函数功能：给定的结构体转byte数组,如将结构体包装成待传送的byte数组
        **********************************************************************************/
        public static byte[] StructToArray(object obj)
        {
            // The size comes from the marshalled layout of obj's runtime type, which must be a
            // structure or a formatted class.
            int size = Marshal.SizeOf(obj);
            byte[] buf = new byte[size];
            IntPtr ptr = Marshal.AllocHGlobal(size);
            Marshal.StructureToPtr(obj, ptr, true);
            Marshal.Copy(ptr, buf, 0, size);
            Marshal.FreeHGlobal(ptr);
            return buf;
        }

        /*********************************************************************************
        *函数名称：ArrayToStruct(byte[] array, ref object obj, int startoffset)
        *函数功能：将从指定offset开始的一段数据转换为指定结构体对象,如将收到的数据解包;数据不足时抛出异常
        **********************************************************************************/
        public static void ArrayToStruct(byte[] array, ref object obj, int startoffset)
        {
            int size = Marshal.SizeOf(obj);
            IntPtr ptr = Marshal.AllocHGlobal(size);
            obj = Marshal.PtrToStructure(ptr, obj.GetType());
            try
            {
                // Marshal.Copy throws when fewer than size bytes remain after startoffset; the
                // handler logs the error, frees the unmanaged buffer and rethrows to the caller.
                Marshal.Copy(array, startoffset, ptr, size);
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.ToString());
                Marshal.FreeHGlobal(ptr);
                throw;
            }
            // obj is replaced by a new boxed instance built from the copied bytes, which is why it
            // is passed by ref.
            obj = Marshal.PtrToStructure(ptr, obj.GetType());
            Marshal.FreeHGlobal(ptr);
        }

        public static bool isNumberic(string message)
        {
            bool ret = true;
            byte[] bstr;

            // Characters outside ASCII encode as '?', which the loop rejects.
            bstr = Encoding.ASCII.GetBytes(message);

            for (int i = 0; i < bstr.Length; i++)
            {
                // Only the character set is checked, not where or how often '-' and '.' appear, so
                // "1-2" and "1..5" pass as well as "-12.5".
                if (bstr[i] == '-' || bstr[i] == '.' || (bstr[i] >= '0' && bstr[i] <= '9'))
                {
                    ret = true;
                }
                else
                {
                    ret = false;
                    break;
                }
            }

            // Empty text, a lone "-" and text ending in '.' are rejected after the scan; e.g. "3."
            // returns false.
            if (bstr.Length == 0)
            {
                ret = false;
            }
            else
            {
                if (bstr.Length == 1 && bstr[0] == '-')
                {
                    ret = false;
                }

                if (bstr[bstr.Length - 1] == '.')
                {
                    ret = false;
                }
            }

            return ret;
        }
    }
}

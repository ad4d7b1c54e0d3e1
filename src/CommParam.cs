/*
 * Defines the settings handed between views as one value: serial port number, baud rate, parity,
 * stop bits, device address, sampling interval and two nested blocks of 16-bit register values.
 * All three types are structs, so assigning or passing a CommParam copies every field, nested
 * blocks included.
 */
using System.IO.Ports;

namespace LANTALIO
{
    /*通信参数, saved to CommParam.xml*/
    public struct CommParam
    {
        public int m_ComPort;
        public int m_Baudrate;
        public Parity m_Parity;
        public StopBits m_StopBits;
        /// <summary>
        /// DataCom and Real cast this to a byte before each read, so only 0 to 255 reach the device
        /// unchanged.
        /// </summary>
        public int m_Addr;
        /// <summary>
        /// Data communication interval in seconds.
        /// </summary>
        public int m_Intvl;
        public ParameterCfg m_ParameterCfg;
        public BDCfg m_BDCfg;
    }

    /*参数设置: registers 0x0000 to 0x0009*/
    public struct ParameterCfg
    {
        public short s16Addr;
        public short s16Baud;
        public short s16Parity;
        public short s16StopBits;
        public short s16Temp;
        public short s16TempModify;
        public short s16Hum;
        public short s16HumModify;
        public short s16TempAlarmL;
        public short s16TempAlarmH;
        public short s16HumAlarmL;
        public short s16HumAlarmH;
    }

    /*标定设置: registers 0x0100 to 0x0109, in tenths*/
    public struct BDCfg
    {
        public short s16TempOutL;
        public short s16TempOutH;
        public short s16HumOutL;
        public short s16HumOutH;
        public short s16HumBD1Theory;
        public short s16HumBD1Real;
        public short s16HumBD2Theory;
        public short s16HumBD2Real;
        public short s16HumBD3Theory;
        public short s16HumBD3Real;
    }
}

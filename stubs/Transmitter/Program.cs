// Stand-in for the temperature and humidity transmitter, a device that is not rebuilt here. It
// answers the Modbus RTU frames (and the few vendor functions) that CComm_Modbus sends: requests
// on stdin, replies on stdout, so that socat can join it to a pseudo-terminal linked as COMn.
// Usage: mono Transmitter.exe SENSOR_FILE, where SENSOR_FILE holds the measured temperature (℃)
// and humidity (%RH), e.g. "25.0 50.0"; it is read again at every request.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace Transmitter
{
    class Program
    {
        const byte BusAddress = 0xF8;
        static readonly Dictionary<int, short> registers = new Dictionary<int, short>();
        static string sensorFile;
        static double measuredTemp, measuredHum;

        static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: Transmitter.exe SENSOR_FILE");
                return 2;
            }
            sensorFile = args[0];

            // 0x0000-0x0009: address, baud, parity and stop-bit indexes, temperature and humidity
            // offsets, temperature and humidity alarm limits (low, high); values in tenths.
            short[] parameters = { 1, 0, 0, 0, 0, 0, -100, 600, 100, 900 };
            for (int i = 0; i < parameters.Length; i++) registers[i] = parameters[i];
            // 0x0020-0x0021: live temperature and humidity in tenths, worked out at each read.
            registers[0x20] = 0;
            registers[0x21] = 0;
            // 0x0100-0x0109: output ranges and humidity calibration points.
            short[] calibration = { -200, 800, 0, 1000, 0, 0, 0, 0, 0, 0 };
            for (int i = 0; i < calibration.Length; i++) registers[0x100 + i] = calibration[i];

            Stream input = Console.OpenStandardInput();
            Stream output = Console.OpenStandardOutput();
            List<byte> buffer = new List<byte>();
            byte[] chunk = new byte[256];
            int n;
            while ((n = input.Read(chunk, 0, chunk.Length)) > 0)
            {
                for (int i = 0; i < n; i++) buffer.Add(chunk[i]);
                int length;
                while ((length = FrameLength(buffer)) > 0 && buffer.Count >= length)
                {
                    byte[] frame = buffer.GetRange(0, length).ToArray();
                    buffer.RemoveRange(0, length);
                    byte[] reply = Answer(frame);
                    if (reply != null)
                    {
                        output.Write(reply, 0, reply.Length);
                        output.Flush();
                    }
                }
                // An unknown function code leaves no way to find the frame's end: drop it all.
                if (length < 0) buffer.Clear();
            }
            return 0;
        }

        /// <summary>
        /// The length of the frame at the start of the buffer, known from its function code; 0 while
        /// too little has arrived to tell, -1 for an unknown function.
        /// </summary>
        static int FrameLength(List<byte> buffer)
        {
            if (buffer.Count < 2) return 0;
            switch (buffer[1])
            {
                case 0x03: case 0x06: case 0x21: return 8;
                case 0x10: return buffer.Count < 7 ? 0 : 9 + buffer[6];
                case 0x24: case 0x25: case 0x26: case 0x33: return 5;
                case 0x22: return 10;
                case 0x23: case 0x55: return 9;
                default: return -1;
            }
        }

        /// <summary>
        /// The reply to one whole frame, or null where the device stays silent (bad CRC, another
        /// address).
        /// </summary>
        static byte[] Answer(byte[] frame)
        {
            int len = frame.Length;
            ushort crc = Crc16(frame, len - 2);
            if (frame[len - 2] != (byte)crc || frame[len - 1] != (byte)(crc >> 8)) return null;
            if (frame[0] != BusAddress && frame[0] != registers[0]) return null;

            // Register functions carry a start register and a count (0x06: a value) after the code.
            int start = 0, count = 0;
            if (len >= 8)
            {
                start = frame[2] << 8 | frame[3];
                count = frame[4] << 8 | frame[5];
            }
            byte[] reply;
            switch (frame[1])
            {
                case 0x03:
                    if (!InMap(start, count)) return Reject(frame[0]);
                    ReadSensor();
                    registers[0x20] = (short)(Math.Round(measuredTemp * 10) + registers[4]);
                    registers[0x21] = (short)(Math.Round(measuredHum * 10) + registers[5]);
                    reply = new byte[5 + 2 * count];
                    reply[0] = frame[0];
                    reply[1] = 0x03;
                    reply[2] = (byte)(2 * count);
                    for (int i = 0; i < count; i++)
                    {
                        reply[3 + 2 * i] = (byte)(registers[start + i] >> 8);
                        reply[4 + 2 * i] = (byte)registers[start + i];
                    }
                    return WithCrc(reply);
                case 0x06:
                    if (!InMap(start, 1)) return Reject(frame[0]);
                    registers[start] = (short)count;
                    return frame;
                case 0x10:
                    if (!InMap(start, count) || frame[6] != 2 * count) return Reject(frame[0]);
                    for (int i = 0; i < count; i++)
                    {
                        registers[start + i] = (short)(frame[7 + 2 * i] << 8 | frame[8 + 2 * i]);
                    }
                    return WithCrc(new byte[] { frame[0], 0x10, frame[2], frame[3], frame[4], frame[5], 0, 0 });
                case 0x33:
                    ReadSensor();
                    reply = new byte[13];
                    reply[0] = frame[0];
                    reply[1] = 0x33;
                    reply[2] = 8;
                    BitConverter.GetBytes((float)(measuredTemp + registers[4] * 0.1)).CopyTo(reply, 3);
                    BitConverter.GetBytes((float)(measuredHum + registers[5] * 0.1)).CopyTo(reply, 7);
                    return WithCrc(reply);
                default:
                    Console.Error.WriteLine(VendorName(frame[1]) + ": " + BitConverter.ToString(frame, 2, len - 4));
                    return frame;
            }
        }

        static string VendorName(byte function)
        {
            switch (function)
            {
                case 0x26: return "relay";
                case 0x24: return "debug";
                case 0x25: return "LED test";
                case 0x21: return "output calibration read (channel, position, data)";
                case 0x22: return "output calibration write (channel, position, data)";
                case 0x23: return "output test (channel, data)";
                default: return "output value (channel, data)";
            }
        }

        static bool InMap(int start, int count)
        {
            for (int i = 0; i < count; i++)
            {
                if (!registers.ContainsKey(start + i)) return false;
            }
            return count > 0;
        }

        /// <summary>
        /// The device's rejection: address, 0x80, 0x00 and the CRC.
        /// </summary>
        static byte[] Reject(byte address)
        {
            return WithCrc(new byte[] { address, 0x80, 0x00, 0, 0 });
        }

        /// <summary>
        /// Fills the last two bytes with the CRC of the rest, low byte first.
        /// </summary>
        static byte[] WithCrc(byte[] reply)
        {
            ushort crc = Crc16(reply, reply.Length - 2);
            reply[reply.Length - 2] = (byte)crc;
            reply[reply.Length - 1] = (byte)(crc >> 8);
            return reply;
        }

        /// <summary>
        /// Modbus CRC16: register 0xFFFF, reflected polynomial 0xA001.
        /// </summary>
        static ushort Crc16(byte[] data, int count)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < count; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            return crc;
        }

        /// <summary>
        /// Takes the measured values from the sensor file; a file that can't be read keeps the last
        /// values.
        /// </summary>
        static void ReadSensor()
        {
            try
            {
                string[] words = File.ReadAllText(sensorFile).Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                double temp = double.Parse(words[0], CultureInfo.InvariantCulture);
                double hum = double.Parse(words[1], CultureInfo.InvariantCulture);
                measuredTemp = temp;
                measuredHum = hum;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("sensor file " + sensorFile + ": " + e.Message);
            }
        }
    }
}

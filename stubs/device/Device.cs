// Stand-in for the frequency-input transmitter module, a device that cannot be had here. It holds
// coils, discrete inputs, input and holding registers in memory and answers Modbus functions 1, 2,
// 3, 4, 6, 15 and 16 from them for unit 1 (exception 1 for another function, 2 for an address
// outside the table), as Modbus RTU on a pseudo-terminal and as Modbus TCP on 127.0.0.1.
// Usage: mono Device.exe <pty path> <tcp port>
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

/// <summary>
/// Main fills the tables before any server thread starts. It then starts one accepting thread that
/// gives each TCP client its own thread, plus one thread that reads the pty, and spends the rest of
/// its life moving the float at 64-65. Both transports reduce a frame to a unit byte and a PDU,
/// pass them to Answer, and wrap its reply in the same framing, so both serve one shared set of
/// tables.
/// </summary>
static class Device
{
    const int Size = 2100;
    const byte Unit = 1;
    static readonly object gate = new object();
    static readonly ushort[] holding = new ushort[Size];
    static readonly ushort[] input = new ushort[Size];
    static readonly bool[] coils = new bool[Size];
    static readonly bool[] discrete = new bool[Size];

    static void Main(string[] args)
    {
        holding[210] = holding[1000] = 0x1555;                   // product key, and the keys
        holding[211] = holding[1001] = 0x5001;                   // a save checks
        SetFloat(100, 1f);                                       // input range, low and high
        SetFloat(102, 10000f);
        SetFloat(104, 100f);                                     // switch points and hystereses
        SetFloat(106, 5000f);
        SetFloat(108, 1f);
        SetFloat(110, 2f);
        holding[200] = 0x07;                                     // output types
        holding[201] = 0x0E;
        ushort[] thresholds = { 1, 30, 5, 22, 4, 20 };           // 301-306
        Array.Copy(thresholds, 0, holding, 301, thresholds.Length);
        for (int i = 0; i < 4; i++)
        {
            input[i] = (ushort)(100 * (i + 1));
            discrete[i] = i % 2 == 0;
        }

        TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[1]));
        listener.Start();
        new Thread(() => { while (true) { TcpClient c = listener.AcceptTcpClient(); new Thread(() => ServeTcp(c)) { IsBackground = true }.Start(); } }) { IsBackground = true }.Start();
        new Thread(() => ServeRtu(args[0])) { IsBackground = true }.Start();

        // The live input value at 64-65 moves by 0.5 Hz a second between 50 and 100 Hz.
        for (float value = 50f; ; value = value >= 99.5f ? 50f : value + 0.5f)
        {
            lock (gate) SetFloat(64, value);
            Thread.Sleep(1000);
        }
    }

    // A float as two registers, low word first.
    static void SetFloat(int address, float value)
    {
        uint bits = BitConverter.ToUInt32(BitConverter.GetBytes(value), 0);
        holding[address] = (ushort)bits;
        holding[address + 1] = (ushort)(bits >> 16);
    }

    static void ServeTcp(TcpClient client)
    {
        using (client)
        {
            NetworkStream stream = client.GetStream();
            try
            {
                while (true)
                {
                    byte[] head = ReadExactly(stream, 7);
                    byte[] reply = Answer(head[6], ReadExactly(stream, (head[4] << 8 | head[5]) - 1));
                    if (reply == null) continue;
                    byte[] frame = new byte[7 + reply.Length];
                    Array.Copy(head, frame, 4);
                    frame[4] = (byte)((reply.Length + 1) >> 8);
                    frame[5] = (byte)(reply.Length + 1);
                    frame[6] = head[6];
                    Array.Copy(reply, 0, frame, 7, reply.Length);
                    stream.Write(frame, 0, frame.Length);
                }
            }
            catch (IOException) { }
        }
    }

    static byte[] ReadExactly(Stream stream, int count)
    {
        byte[] buffer = new byte[count];
        for (int got = 0; got < count; )
        {
            int n = stream.Read(buffer, got, count - got);
            if (n <= 0) throw new IOException("closed");
            got += n;
        }
        return buffer;
    }

    // Gathers request frames from the pty: eight bytes, or for functions 15 and 16 nine plus the
    // byte count. A frame with a bad CRC drops everything gathered so far.
    static void ServeRtu(string path)
    {
        using (FileStream pty = new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
        {
            List<byte> gathered = new List<byte>();
            byte[] buffer = new byte[512];
            while (true)
            {
                int n = pty.Read(buffer, 0, buffer.Length);
                for (int i = 0; i < n; i++) gathered.Add(buffer[i]);
                while (gathered.Count >= 8)
                {
                    // Frames are told apart only by their length and function code here, whereas
                    // Modbus RTU marks the end of a frame by a silence of 3.5 character times.
                    int length = gathered[1] == 15 || gathered[1] == 16 ? 9 + gathered[6] : 8;
                    if (gathered.Count < length) break;
                    byte[] frame = gathered.GetRange(0, length).ToArray();
                    gathered.RemoveRange(0, length);
                    if (Crc16(frame, length - 2) != (frame[length - 2] | frame[length - 1] << 8))
                    {
                        gathered.Clear();
                        break;
                    }
                    byte[] pdu = new byte[length - 3];
                    Array.Copy(frame, 1, pdu, 0, pdu.Length);
                    byte[] reply = Answer(frame[0], pdu);
                    if (reply == null) continue;
                    byte[] answer = new byte[reply.Length + 3];
                    answer[0] = frame[0];
                    Array.Copy(reply, 0, answer, 1, reply.Length);
                    ushort crc = Crc16(answer, answer.Length - 2);
                    answer[answer.Length - 2] = (byte)crc;
                    answer[answer.Length - 1] = (byte)(crc >> 8);
                    pty.Write(answer, 0, answer.Length);
                    pty.Flush();
                }
            }
        }
    }

    static ushort Crc16(byte[] data, int length)
    {
        ushort crc = 0xFFFF;
        for (int i = 0; i < length; i++)
        {
            crc ^= data[i];
            for (int bit = 0; bit < 8; bit++)
                crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1);
        }
        return crc;
    }

    // The reply PDU to a request PDU, or null (no answer) for another unit.
    static byte[] Answer(byte unit, byte[] pdu)
    {
        if (unit != Unit) return null;
        byte function = pdu[0];
        int address = pdu[1] << 8 | pdu[2];
        int quantity = pdu[3] << 8 | pdu[4];
        int count = function == 6 ? 1 : quantity;
        if (!(function >= 1 && function <= 4 || function == 6 || function == 15 || function == 16))
            return new byte[] { (byte)(function | 0x80), 1 };
        // Only the end of the range is checked here. A quantity of 0, or more than the Modbus
        // limits of 125 registers or 2000 bits per read, gets no exception 3 as the standard asks,
        // and a byte count in a 15 or 16 request is never compared with the quantity.
        if (address + count > Size)
            return new byte[] { (byte)(function | 0x80), 2 };
        lock (gate)
        {
            switch (function)
            {
                case 1:
                case 2:
                    bool[] bits = function == 1 ? coils : discrete;
                    byte[] bitReply = new byte[2 + (quantity + 7) / 8];
                    bitReply[0] = function;
                    bitReply[1] = (byte)(bitReply.Length - 2);
                    for (int i = 0; i < quantity; i++)
                        if (bits[address + i]) bitReply[2 + i / 8] |= (byte)(1 << (i % 8));
                    return bitReply;
                case 3:
                case 4:
                    ushort[] registers = function == 3 ? holding : input;
                    byte[] reply = new byte[2 + 2 * quantity];
                    reply[0] = function;
                    reply[1] = (byte)(2 * quantity);
                    for (int i = 0; i < quantity; i++)
                    {
                        reply[2 + 2 * i] = (byte)(registers[address + i] >> 8);
                        reply[3 + 2 * i] = (byte)registers[address + i];
                    }
                    return reply;
                case 6:
                    Store(address, (ushort)quantity);
                    break;
                case 15:
                    for (int i = 0; i < quantity; i++) coils[address + i] = (pdu[6 + i / 8] & (1 << (i % 8))) != 0;
                    break;
                default:
                    for (int i = 0; i < quantity; i++) Store(address + i, (ushort)(pdu[6 + 2 * i] << 8 | pdu[7 + 2 * i]));
                    break;
            }
        }
        byte[] echo = new byte[5];
        Array.Copy(pdu, echo, 5);
        return echo;
    }

    // Writing 2 to 1010 stores the settings, which clears the keys at 1000-1001.
    static void Store(int address, ushort value)
    {
        holding[address] = value;
        if (address == 1010 && value == 2)
        {
            holding[1000] = 0;
            holding[1001] = 0;
        }
    }
}

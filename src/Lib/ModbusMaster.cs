/*
 * Builds Modbus requests as PDUs, frames them for RTU or TCP according to the connection type,
 * writes them to the shared stream and reads back one whole reply frame. The public read and write
 * methods go through Read or Write and then Query. Query resets LastError, picks QueryRtu or
 * QueryTcp and checks the reply's function code. Every later check stops at the first mismatch and
 * records it in LastError. Each call writes its request and reads its full reply before returning.
 */
using System;
using System.IO;

namespace RenreRen.Lib
{
    /// <summary>
    /// Modbus master over a stream: RTU framing (address, PDU, CRC-16) for a serial port, MBAP
    /// framing for TCP. Each call returns null or false on failure and leaves the reason in
    /// LastError.
    /// </summary>
    public class ModbusMaster
    {
        /// <summary>
        /// Set once: TCP_IP selects MBAP framing in Query, and any other value selects RTU framing.
        /// </summary>
        private readonly ConnectionType type;
        private readonly Stream stream;
        /// <summary>
        /// Only RTU requests call this, right before the frame is written; TCP requests never do.
        /// </summary>
        private readonly Action discardInput;
        /// <summary>
        /// Incremented before every TCP request and compared with the reply's id; as a ushort it
        /// wraps from 65535 to 0.
        /// </summary>
        private ushort transactionId;

        /// <summary>
        /// Query resets this to NO_ERROR at its start, so it describes only the most recent call.
        /// </summary>
        public Errors LastError { get; private set; }

        /// <param name="discardInput">Drops stale input before each request; may be null.</param>
        public ModbusMaster(ConnectionType type, Stream stream, Action discardInput)
        {
            this.type = type;
            this.stream = stream;
            this.discardInput = discardInput;
        }

        /// <summary>
        /// Returns len coil states, element i being address start + i, or null on failure.
        /// </summary>
        public bool[] ReadCoils(byte unit, ushort start, ushort len)
        {
            return ReadBits(unit, 1, start, len);
        }

        public bool[] ReadDiscreteInputs(byte unit, ushort start, ushort len)
        {
            return ReadBits(unit, 2, start, len);
        }

        public ushort[] ReadHoldingRegisters(byte unit, ushort start, ushort len)
        {
            return ReadRegisters(unit, 3, start, len);
        }

        public ushort[] ReadInputRegisters(byte unit, ushort start, ushort len, ref string errormessage)
        {
            // errormessage is overwritten only on failure, with the name of the LastError value;
            // on success it keeps whatever the caller passed in.
            ushort[] values = ReadRegisters(unit, 4, start, len);
            if (values == null) errormessage = LastError.ToString();
            return values;
        }

        public bool WriteSingleRegister(byte unit, ushort address, ushort value, ref string errormessage)
        {
            // Function 6 carries the value in the quantity field and has no byte count or data,
            // hence the empty array; the device echoes the address and the value.
            bool ok = Write(unit, 6, address, value, new byte[0]);
            if (!ok) errormessage = LastError.ToString();
            return ok;
        }

        public bool WriteMultipleCoils(byte unit, ushort start, bool[] values)
        {
            // Packs coils least significant bit first: 10 values need (10 + 7) / 8 = 2 bytes, and
            // coil 9 sets bit 1 of byte 1.
            byte[] data = new byte[(values.Length + 7) / 8];
            for (int i = 0; i < values.Length; i++)
                if (values[i]) data[i / 8] |= (byte)(1 << (i % 8));
            return Write(unit, 15, start, (ushort)values.Length, data);
        }

        public bool WriteHoldingRegisters(byte unit, ushort start, ushort[] values)
        {
            // Each register goes high byte first, so 0x1234 becomes 0x12, 0x34.
            byte[] data = new byte[values.Length * 2];
            for (int i = 0; i < values.Length; i++)
            {
                data[2 * i] = (byte)(values[i] >> 8);
                data[2 * i + 1] = (byte)values[i];
            }
            return Write(unit, 16, start, (ushort)values.Length, data);
        }

        private ushort[] ReadRegisters(byte unit, byte function, ushort start, ushort len)
        {
            // The expected byte count is two per register, so 3 registers must come back with 6
            // data bytes.
            byte[] reply = Read(unit, function, start, len, len * 2);
            if (reply == null) return null;
            ushort[] values = new ushort[len];
            // Data starts after the function code and the byte count, hence the offset of 2.
            for (int i = 0; i < len; i++) values[i] = (ushort)(reply[2 + 2 * i] << 8 | reply[3 + 2 * i]);
            return values;
        }

        private bool[] ReadBits(byte unit, byte function, ushort start, ushort len)
        {
            // One byte per started group of eight bits: 10 inputs expect (10 + 7) / 8 = 2 data
            // bytes.
            byte[] reply = Read(unit, function, start, len, (len + 7) / 8);
            if (reply == null) return null;
            bool[] values = new bool[len];
            // Bit i sits in data byte i / 8 at bit i % 8, after the two header bytes; i = 10 reads
            // bit 2 of reply[3].
            for (int i = 0; i < len; i++) values[i] = (reply[2 + i / 8] & (1 << (i % 8))) != 0;
            return values;
        }

        /// <summary>
        /// Sends a read request and returns the reply PDU (function, byte count, data) once its
        /// byte count is the expected one.
        /// </summary>
        private byte[] Read(byte unit, byte function, ushort start, ushort len, int count)
        {
            // The request is the function code, then start and quantity, each big-endian.
            byte[] reply = Query(unit, new byte[] { function, (byte)(start >> 8), (byte)start, (byte)(len >> 8), (byte)len });
            if (reply == null) return null;
            // Both the byte count field and the real length must match; count + 2 adds the
            // function code and byte count bytes.
            if (reply[1] != count || reply.Length != count + 2)
            {
                LastError = Errors.WRONG_MESSAGE_LEN;
                return null;
            }
            return reply;
        }

        /// <summary>
        /// Sends a write request: function, address, quantity or value, then the byte count and
        /// data when there is data. The reply must echo the address and the quantity or value.
        /// </summary>
        private bool Write(byte unit, byte function, ushort address, ushort quantity, byte[] data)
        {
            // Five bytes when there is no data, as for function 6; otherwise one more byte for the
            // byte count, plus the data.
            byte[] pdu = new byte[data.Length == 0 ? 5 : 6 + data.Length];
            pdu[0] = function;
            pdu[1] = (byte)(address >> 8);
            pdu[2] = (byte)address;
            pdu[3] = (byte)(quantity >> 8);
            pdu[4] = (byte)quantity;
            if (data.Length > 0)
            {
                pdu[5] = (byte)data.Length;
                Array.Copy(data, 0, pdu, 6, data.Length);
            }
            byte[] reply = Query(unit, pdu);
            if (reply == null) return false;
            // A write reply is the function code plus the echoed address and quantity, five bytes.
            // The checks run in order and only the first failure is kept.
            if (reply.Length != 5)
                LastError = Errors.WRONG_MESSAGE_LEN;
            else if ((reply[1] << 8 | reply[2]) != address)
                LastError = Errors.WRONG_RESPONSE_ADDRESS;
            else if ((reply[3] << 8 | reply[4]) != quantity)
                LastError = function == 6 ? Errors.WRONG_RESPONSE_VALUE : Errors.WRONG_RESPONSE_REGISTERS;
            // Query already set NO_ERROR, so this is true exactly when none of the checks above
            // fired.
            return LastError == Errors.NO_ERROR;
        }

        /// <summary>
        /// Frames the PDU, sends it and returns the reply PDU of the same function, or null.
        /// </summary>
        private byte[] Query(byte unit, byte[] pdu)
        {
            // Cleared first so that Write's final test and the caller see only this request's
            // outcome.
            LastError = Errors.NO_ERROR;
            byte[] reply;
            try
            {
                reply = type == ConnectionType.TCP_IP ? QueryTcp(unit, pdu) : QueryRtu(unit, pdu);
            }
            catch (Exception e) when (e is IOException || e is TimeoutException || e is ObjectDisposedException || e is InvalidOperationException)
            {
                // Every caught exception type, including a closed or disposed stream, is reported
                // as RX_TIMEOUT; other exceptions pass to the caller.
                LastError = Errors.RX_TIMEOUT;
                return null;
            }
            // The framing helpers have already set LastError when they return null.
            if (reply == null) return null;
            // A device reports an exception by returning the function code with its high bit set,
            // followed by one exception code; a failed function 3 comes back as 0x83.
            if (reply[0] == (pdu[0] | 0x80))
            {
                LastError = ExceptionError(reply[1]);
                return null;
            }
            if (reply[0] != pdu[0])
            {
                LastError = Errors.WRONG_RESPONSE_FUNCTION_CODE;
                return null;
            }
            return reply;
        }

        /// <summary>
        /// Codes that are not listed, such as 7 or 11, map to the last error.
        /// </summary>
        private static Errors ExceptionError(byte code)
        {
            switch (code)
            {
                case 1: return Errors.EXCEPTION_ILLEGAL_FUNCTION;
                case 2: return Errors.EXCEPTION_ILLEGAL_DATA_ADDRESS;
                case 3: return Errors.EXCEPTION_ILLEGAL_DATA_VALUE;
                case 4: return Errors.EXCEPTION_SLAVE_DEVICE_FAILURE;
                case 5: return Errors.EXCEPTION_ACKNOLEDGE;
                case 6: return Errors.EXCEPTION_SLAVE_DEVICE_BUSY;
                case 8: return Errors.EXCEPTION_MEMORY_PARITY_ERROR;
                case 10: return Errors.EXCEPTION_GATEWAY_PATH_UNAVAILABLE;
                default: return Errors.EXCEPTION_GATEWAY_TARGET_DEVICE_FAILED_TO_RESPOND;
            }
        }

        private byte[] QueryRtu(byte unit, byte[] pdu)
        {
            // The frame is the unit, then the PDU, then two CRC bytes with the low byte first.
            byte[] frame = new byte[pdu.Length + 3];
            frame[0] = unit;
            Array.Copy(pdu, 0, frame, 1, pdu.Length);
            ushort crc = Crc16(frame, frame.Length - 2);
            frame[frame.Length - 2] = (byte)crc;
            frame[frame.Length - 1] = (byte)(crc >> 8);
            // Clearing leftover input first keeps bytes from an earlier reply from being read as
            // this one.
            if (discardInput != null) discardInput();
            stream.Write(frame, 0, frame.Length);

            // Address and function, then what the function says follows: an exception code, a
            // byte count and its data, or the echoed address and quantity; then the CRC.
            byte[] head = ReadExactly(3);
            // An exception reply has only its CRC left (2). A read reply, functions 1 to 4, has
            // head[2] data bytes plus the CRC. A write echo has one more address byte, two
            // quantity bytes and the CRC (5). Reading 3 registers gives head[2] = 6, rest = 8, an
            // 11-byte reply.
            int rest = (head[1] & 0x80) != 0 ? 2 : head[1] <= 4 ? head[2] + 2 : 5;
            byte[] reply = new byte[3 + rest];
            Array.Copy(head, reply, 3);
            Array.Copy(ReadExactly(rest), 0, reply, 3, rest);
            // The CRC is tested before the unit, so a corrupt frame is reported as WRONG_CRC and
            // not as a wrong unit.
            crc = Crc16(reply, reply.Length - 2);
            if (reply[reply.Length - 2] != (byte)crc || reply[reply.Length - 1] != (byte)(crc >> 8))
            {
                LastError = Errors.WRONG_CRC;
                return null;
            }
            if (reply[0] != unit)
            {
                LastError = Errors.WRONG_RESPONSE_UNIT_ID;
                return null;
            }
            // Drops the unit and the CRC; the 11-byte example yields an 8-byte PDU of function,
            // count and 6 data bytes.
            byte[] replyPdu = new byte[reply.Length - 3];
            Array.Copy(reply, 1, replyPdu, 0, replyPdu.Length);
            return replyPdu;
        }

        private byte[] QueryTcp(byte unit, byte[] pdu)
        {
            transactionId++;
            byte[] frame = new byte[pdu.Length + 7];
            frame[0] = (byte)(transactionId >> 8);
            frame[1] = (byte)transactionId;
            // The length counts the unit byte plus the PDU; the protocol id bytes 2 and 3 stay
            // zero from the new array.
            frame[4] = (byte)((pdu.Length + 1) >> 8);
            frame[5] = (byte)(pdu.Length + 1);
            frame[6] = unit;
            Array.Copy(pdu, 0, frame, 7, pdu.Length);
            stream.Write(frame, 0, frame.Length);

            // The body is read before any check, so the whole reply frame is consumed even when it
            // is rejected.
            byte[] head = ReadExactly(7);
            // The length field minus the unit byte, which is already in the header.
            byte[] replyPdu = ReadExactly((head[4] << 8 | head[5]) - 1);
            if ((head[0] << 8 | head[1]) != transactionId)
                LastError = Errors.WRONG_TRANSACTION_ID;
            else if (head[2] != 0 || head[3] != 0)
                LastError = Errors.WRONG_PROTOCOL_ID;
            else if (head[6] != unit)
                LastError = Errors.WRONG_RESPONSE_UNIT_ID;
            else if (replyPdu.Length < 2)
                LastError = Errors.WRONG_MESSAGE_LEN;
            return LastError == Errors.NO_ERROR ? replyPdu : null;
        }

        /// <summary>
        /// Reads exactly count bytes; the stream's read timeout, or the other end closing, ends
        /// in an IOException or TimeoutException.
        /// </summary>
        private byte[] ReadExactly(int count)
        {
            byte[] buffer = new byte[count];
            // Stream.Read may return fewer bytes than asked, so it loops; a return of 0 means the
            // other end closed.
            for (int got = 0; got < count; )
            {
                int n = stream.Read(buffer, got, count - got);
                if (n <= 0) throw new IOException("connection closed");
                got += n;
            }
            return buffer;
        }

        private static ushort Crc16(byte[] data, int length)
        {
            // Modbus CRC-16: starts at 0xFFFF and uses the reflected polynomial 0xA001, shifting
            // bits out least significant first.
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1);
            }
            return crc;
        }
    }
}

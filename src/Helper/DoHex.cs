/*
 * Converts values to and from pairs of 16-bit registers by going through uppercase hex strings.
 * BitConverter turns values into bytes, byteToHexStr turns bytes into text, and ReverseString
 * swaps two-digit groups to reorder bytes before strToHexByte parses them back. Each writer
 * (getByteByInt32, getByteByFloat, getByteByFloatCDAB, getByteByBool) reads back through its
 * matching reader. Byte orders below assume BitConverter is little-endian, as on common hardware.
 */
using System;
using System.Linq;
using System.Text;

namespace RenreRen.Helper
{
    public class DoHex
    {
        /// <summary>
        /// Each register's two bytes are swapped, so {0x1234, 0x5678} gives "34127856" and getInt32
        /// returns 0x56781234, with the first register as the low word.
        /// </summary>
        private static String getHex(ushort[] t, int index, int length)
        {
            StringBuilder temp = new StringBuilder();
            for (int i = 0; i < length; i++)
            {
                temp.Append(ReverseString(2, String.Format("{0:X}", t[index + i]).PadLeft(4, '0')));
            }
            return temp.ToString();
        }

        /// <summary>
        /// Registers are joined unswapped, so {0x1234, 0x5678} gives bytes 12 34 56 78; this is the
        /// inverse of getByteByFloat.
        /// </summary>
        private static String getHexFloat(ushort[] t, int index, int length)
        {
            StringBuilder temp = new StringBuilder();
            for (int i = 0; i < length; i++)
            {
                temp.Append(String.Format("{0:X}", t[index + i]).PadLeft(4, '0'));
            }
            return temp.ToString();
        }
        private static String getHexFloatCDAB(ushort[] t, int index, int length)
        {
            StringBuilder temp = new StringBuilder();
            for (int i = 0; i < length; i++)
            {
                temp.Append(ReverseString(2, String.Format("{0:X}", t[index + i]).PadLeft(4, '0')));
            }
            return temp.ToString();
        }

        /// <summary>
        /// Walking the registers backwards gives "78563412" for {0x1234, 0x5678}, so getNReInt32
        /// returns 0x12345678, with the first register as the high word.
        /// </summary>
        private static String getHexNoRe(ushort[] t, int index, int length)
        {
            StringBuilder temp = new StringBuilder();
            for (int i = length - 1; i >= 0; i--)
            {
                temp.Append(ReverseString(2, String.Format("{0:X}", t[index + i]).PadLeft(4, '0')));

            }
            return temp.ToString();
        }

        private static byte[] getByteByHex(string hex)
        {
            return strToHexByte(hex);
        }

        public ushort[] getTimeUs()
        {
            return getByteByInt32(UTCTimeToByte(DateTime.Now));
        }

        public ushort[] getByteByASCII(string ascii)
        {
            ushort[] temp = new ushort[2];
            // The ASCII bytes become hex digits, left-padded to eight, so a two-character string
            // fills temp[1] and leaves temp[0] zero.
            string tempStr = byteToHexStr(Encoding.ASCII.GetBytes(ascii.ToCharArray())).PadLeft(8, '0');
            temp[0] = Convert.ToUInt16(tempStr.Substring(0, 4), 16);
            temp[1] = Convert.ToUInt16(tempStr.Substring(4), 16);
            return temp;
        }

        public static float getFloat(ushort[] t, int index)
        {
            return BitConverter.ToSingle(getByteByHex(getHexFloat(t, index, 2)), 0);
        }

        public static float getFloatCDAB(ushort[] t, int index)
        {
            return BitConverter.ToSingle(getByteByHex(getHexFloatCDAB(t, index, 2)), 0);
        }

        public static int getInt32(ushort[] t, int index)
        {
            return BitConverter.ToInt32(getByteByHex(getHex(t, index, 2)), 0);
        }

        public static int getNReInt32(ushort[] t, int index)
        {
            return BitConverter.ToInt32(getByteByHex(getHexNoRe(t, index, 2)), 0);
        }

        private int UTCTimeToByte(DateTime time)
        {
            try
            {
                return Convert.ToInt32(ConvertDateTimeInt(time));
            }
            catch
            {
                // Convert.ToInt32 throws when the seconds exceed Int32, and -1 is then encoded
                // like any other value.
                return -1;
            }
        }

        private string getTimeByUTCint(int seconds)
        {
            DateTime time = new DateTime(1970, 1, 1);

            time = time.AddSeconds(seconds);

            // Applies a fixed eight-hour offset, not the local zone.
            time = time.AddHours(8);
            return time.ToString();
        }

        private double ConvertDateTimeInt(System.DateTime time)
        {
            DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));//通过此方法返回的是秒
            return (time - startTime).TotalSeconds;
        }

        private int getInt16(ushort[] t, int index)
        {
            // Swapping, then reading little-endian, returns the register's own bit pattern as a
            // signed value, so 0xFFFF gives -1.
            return BitConverter.ToInt16(getByteByHex(ReverseString(2, String.Format("{0:X}", t[index]).PadLeft(4, '0'))), 0);
        }

        private int getInt32(ushort[] t, int index, int len)
        {
            StringBuilder temp = new StringBuilder();
            for (int i = 0; i < len; i++)
            {

                temp.Append(String.Format("{0:X}", t[index + i]).PadLeft(4, '0'));
            }
            // The whole string is reversed in byte pairs, so {0x1234, 0x5678} returns 0x12345678.
            // With len above 2, ToInt32 reads only the first four bytes, which come from the last
            // two registers.
            return BitConverter.ToInt32(getByteByHex(ReverseString(2, temp.ToString())), 0);
        }

        private bool getBool(ushort[] t, int index)
        {
            // ToBoolean reads only the first byte, the register's high byte: 0x0100 is true and
            // 0x0001 is false.
            return BitConverter.ToBoolean(getByteByHex(getHexFloat(t, index, 1)), 0);
        }

        private ushort getByteByBool(bool value)
        {
            // true gives "0001", swapped to 0x0100, which getBool reads back as true.
            return Convert.ToUInt16(ReverseString(2, byteToHexStr(BitConverter.GetBytes(value)).PadLeft(4, '0')), 16);
        }

        public static ushort[] getByteByFloat(float value)
        {

            ushort[] temp = new ushort[2];

            // For 1.0f the bytes are 00 00 80 3F, giving {0x0000, 0x803F}.
            string tempStr = byteToHexStr(BitConverter.GetBytes(value)).PadLeft(8, '0');
            temp[0] = Convert.ToUInt16(tempStr.Substring(0, 4), 16);
            temp[1] = Convert.ToUInt16(tempStr.Substring(4), 16);
            return temp;
        }

        public static ushort[] getByteByFloatCDAB(float value)
        {

            ushort[] temp = new ushort[2];
            string tempStr = byteToHexStr(BitConverter.GetBytes(value)).PadLeft(8, '0');
            // Swapping each half makes 1.0f {0x0000, 0x3F80}: low word first, each word high byte
            // first.
            temp[0] = Convert.ToUInt16(ReverseString(2, tempStr.Substring(0, 4)), 16);
            temp[1] = Convert.ToUInt16(ReverseString(2, tempStr.Substring(4)), 16);
            return temp;
        }

        private ushort[] getByteByInt32(int value)
        {
            ushort[] temp = new ushort[2];
            string tempStr = byteToHexStr(BitConverter.GetBytes(value)).PadLeft(8, '0');
            // 0x12345678 becomes {0x5678, 0x1234}, which getInt32(t, index) reads back.
            temp[0] = Convert.ToUInt16(ReverseString(2, tempStr.Substring(0, 4)), 16);
            temp[1] = Convert.ToUInt16(ReverseString(2, tempStr.Substring(4)), 16);
            return temp;
        }

        public static ushort getByteByInt16(short value)
        {
            String tempStr = byteToHexStr(BitConverter.GetBytes(value)).PadLeft(4, '0');
            // Swapping the little-endian bytes keeps the bit pattern, so -1 becomes 0xFFFF.
            return Convert.ToUInt16(ReverseString(2, tempStr), 16);
        }

        public static Byte[] strToHexByte(string hexString)
        {
            // Removing spaces lets "12 34" parse like "1234", with each digit pair becoming one
            // byte.
            hexString = hexString.Replace(" ", "");
            if ((hexString.Length % 2) != 0) hexString += " ";
            Byte[] returnBytes = new Byte[hexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++) returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            return returnBytes;
        }

        #region 分组字符处理
        /// <summary>
        /// 转换
        /// </summary>
        /// <param name="splitNo">几个一组</param>
        /// <param name="splitSign">分组间隔符</param>
        /// <param name="sourceString">源字符串</param>
        /// <returns></returns>
        public static string SplitString(int splitNo, char splitSign, string sourceString)
        {
            StringBuilder sb = null;
            if (splitNo > 0 && !string.IsNullOrEmpty(sourceString))
            {
                sb = new StringBuilder(sourceString);
                // Inserting from the highest boundary downward keeps the lower positions valid.
                // For "1234" with splitNo 2 this gives "12 34 ", and TrimEnd removes the separator
                // added when the length is a multiple of splitNo.
                int index = sb.Length / splitNo;
                while (index > 0)
                {
                    sb.Insert(index * splitNo, splitSign);
                    index--;
                }
                return sb.ToString().TrimEnd(new char[] { splitSign });
            }

            return sourceString;
        }
        #endregion

        #region 翻转字符串
        /// <summary>
        /// 翻转字符串
        /// </summary>
        /// <returns></returns>
        public static string ReverseString(int splitNo, string sourceString)
        {
            string returnString = null;
            if (!string.IsNullOrEmpty(sourceString))
            {
                // Only the order of the groups is reversed, so "12345678" with splitNo 2 becomes
                // "78563412". Null or empty input returns null.
                string[] chars = SplitString(splitNo, ' ', sourceString).Split(' ');

                for (int i = 0; i < chars.Length; i++)
                {
                    returnString += chars[chars.Length - 1 - i];
                }
                return returnString;
            }
           
            return null;
        }
        #endregion

        public static string byteToHexStr(byte[] bytes)
        {
            string returnStr = "";
            if (bytes != null)
            {
                for (int i = 0; i < bytes.Length; i++)
                {
                    returnStr += bytes[i].ToString("X2");
                }
            }
            return returnStr;
        }

        protected byte[] GetBytes(UInt16 value)
        {
            byte[] tempbuffer = new byte[2];
            // The shifts put the high byte first whatever the machine's byte order, so 0x1234
            // becomes {0x12, 0x34}.
            tempbuffer[0] = (byte)(value >> 8);
            tempbuffer[1] = (byte)(value & 0xff);
            return tempbuffer;
        }
    }
}

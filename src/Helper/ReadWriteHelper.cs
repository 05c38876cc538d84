/*
 * Wraps two Modbus transports, a TCP client and an RS-232 link, behind one set of read and write
 * calls chosen by a ConnectType argument: 2 selects TCP and every other value selects serial.
 * getReadValue and the three write methods each call checkConnect first. They then repeat the
 * transport call up to sendMaxNum times, counting an exception, a null result or a false result as
 * one failed attempt, and can show a message box when all attempts fail. The remaining helpers
 * call getReadValue at fixed register addresses and copy the result into the given DotNetBar text
 * boxes or check boxes. SaveSetting chains a confirming read, two writes and a check read against
 * one device address.
 */
using DevComponents.DotNetBar.Controls;
using System;
using System.Windows.Forms;
using RenreRen.Units;
using RenreRen.Model;

namespace RenreRen.Helper
{
    /// <summary>
    /// Keeps no state besides the two transport references, so connection state is read from them
    /// through getConnect on each call.
    /// </summary>
    public class ReadWriteHelper
    {
        /// <summary>
        /// Used whenever ConnectType is 2.
        /// </summary>
        NetTCPClient netTCPClient1;
        /// <summary>
        /// Used for every ConnectType other than 2, including by reSetBrate, which closes and
        /// reopens it.
        /// </summary>
        NetRs232 netRs2321;

        /// <summary>
        /// Stores the two transports as given; the one matching a later ConnectType must be set
        /// before any read or write.
        /// </summary>
        public ReadWriteHelper(NetRs232 netRs232,NetTCPClient netTCPClient)
        {
            this.netTCPClient1 = netTCPClient;
            this.netRs2321 = netRs232;
        }

        /// <summary>
        /// 读取方法
        /// </summary>
        public ushort[] getReadValue(byte unit_id, ushort start_address, ushort len, int type_set, int ConnectType,bool isShowmessage, int sendMaxNum)
        {
            // When the selected transport is not connected, null is returned without any attempt;
            // the message, if enabled, comes from checkConnect.
            if (checkConnect(ConnectType, isShowmessage))
            {
                ushort[] getReceive = null;
                if (ConnectType == 2)
                {
                    int sendMax = sendMaxNum;
                    string errormessage = "";
                    // Each pass makes one request, and a null result, an empty bit array or an
                    // exception costs one attempt. With sendMaxNum 3 and two failed passes, the
                    // third pass can still return data. With sendMaxNum 0 or less the loop never
                    // runs and null is returned.
                    while (sendMax > 0)
                    {
                        try
                        {
                            // type_set picks the Modbus table: 1 is input registers, 2 holding
                            // registers, 3 discrete inputs and 4 coils. Any other value leaves the
                            // result null, so all attempts are spent and null is returned.
                            switch (type_set)
                            {
                                case 1:
                                    // The error text filled in by this call is not passed back to
                                    // the caller.
                                    getReceive = netTCPClient1.ReadInputRegisters(unit_id, start_address, len, ref errormessage);
                                    break;
                                case 2:
                                    getReceive = netTCPClient1.ReadHoldingRegisters(unit_id, start_address, len);
                                    break;
                                case 3:
                                    bool[] sw1 = netTCPClient1.ReadDiscreteInputs(unit_id, start_address, len);
                                    // A null or empty bit array leaves the result null, so it
                                    // counts as a failed attempt.
                                    if (sw1 != null && sw1.Length != 0)
                                    {
                                        getReceive = new ushort[sw1.Length];
                                        for (int i = 0; i < sw1.Length; i++)
                                        {
                                            // Bits are widened one per element, true to 1 and
                                            // false to 0, so callers get the same ushort[] shape
                                            // as a register read; {true,false} becomes {1,0}.
                                            getReceive[i] = sw1[i] == true?(ushort)1:(ushort)0;
                                        }
                                    }
                                    break;
                                case 4:
                                    bool[] sw = netTCPClient1.ReadCoils(unit_id, start_address, len);
                                    if (sw != null && sw.Length != 0)
                                    {
                                        getReceive = new ushort[sw.Length];
                                        for (int i = 0; i < sw.Length; i++)
                                        {
                                            getReceive[i] = sw[i] == true ? (ushort)1 : (ushort)0;
                                        }
                                    }
                                    break;
                            }
                        }
                        catch { }
                        // Exceptions from the transport are swallowed by the empty catch above and
                        // arrive here as a null result.
                        if (getReceive == null)
                        {
                            sendMax--;
                        }
                        else
                        {
                            break;
                        }
                    }
                    // The message is shown only after every attempt has failed, and only when
                    // isShowmessage is set.
                    if (getReceive == null)
                    {
                        if (isShowmessage) MessageBoxExs.Show("Непрерывно получить неудачу！");
                    }
                    return getReceive;
                }
                else
                {
                    // Serial branch, with the same retry and bit conversion as the TCP branch but
                    // calling netRs2321.
                    int sendMax = sendMaxNum;
                    string errormessage = "";
                    while (sendMax > 0)
                    {
                        try
                        {
                            switch (type_set)
                            {
                                case 1:
                                    getReceive = netRs2321.ReadInputRegisters(unit_id, start_address, len, ref errormessage);
                                    break;
                                case 2:
                                    getReceive = netRs2321.ReadHoldingRegisters(unit_id, start_address, len);
                                    break;
                                case 3:
                                    bool[] sw1 = netRs2321.ReadDiscreteInputs(unit_id, start_address, len);
                                    if (sw1 != null && sw1.Length != 0)
                                    {
                                        getReceive = new ushort[sw1.Length];
                                        for (int i = 0; i < sw1.Length; i++)
                                        {
                                            getReceive[i] = sw1[i] == true ? (ushort)1 : (ushort)0;
                                        }
                                    }
                                    break;
                                case 4:
                                    bool[] sw = netRs2321.ReadCoils(unit_id, start_address, len);
                                    if (sw != null && sw.Length != 0)
                                    {
                                        getReceive = new ushort[sw.Length];
                                        for (int i = 0; i < sw.Length; i++)
                                        {
                                            getReceive[i] = sw[i] == true ? (ushort)1 : (ushort)0;
                                        }
                                    }
                                    break;
                            }
                        }
                        catch { }
                        if (getReceive == null)
                        {
                            sendMax--;
                        }
                        else
                        {
                            break;
                        }
                    }
                    if (getReceive == null)
                    {
                        if (isShowmessage) MessageBoxExs.Show("Непрерывно получить неудачу！");
                    }
                    return getReceive;
                }
            }
            else return null;
        }

        /// <summary>
        /// 写多个，自动
        /// </summary>
        public bool setWriteMoreValue(byte unit_id, ushort start_address, ushort[] setValue, int ConnectType,bool isShowmessage, int sendMaxNum)
        {
            // Starts false, so a failed connection check, or a sendMaxNum of zero or less, returns
            // false.
            bool readBool = false;
            if (checkConnect(ConnectType, isShowmessage))
            {
                if (ConnectType == 2)
                {
                    int sendMax = sendMaxNum;
                    // Retries WriteHoldingRegisters with the whole setValue array from
                    // start_address until it returns true or the attempts run out; an exception
                    // counts as false.
                    while (sendMax > 0)
                    {
                        try
                        {
                            readBool = netTCPClient1.WriteHoldingRegisters(unit_id, start_address, setValue);
                        }
                        catch { }
                        if (!readBool)
                        {
                            sendMax--;
                        }
                        else
                        {
                            break;
                        }
                    }
                    if (!readBool)
                    {
                        if (isShowmessage) MessageBoxExs.Show("Ошибка записи！");
                    }
                    return readBool;
                }
                else
                {
                    // Serial branch with the same retry rules, calling netRs2321.
                    int sendMax = sendMaxNum;
                    while (sendMax > 0)
                    {
                        try
                        {
                            readBool = netRs2321.WriteHoldingRegisters(unit_id, start_address, setValue);
                        }
                        catch { }
                        if (!readBool)
                        {
                            sendMax--;
                        }
                        else
                        {
                            break;
                        }
                    }
                    if (!readBool)
                    {
                        if (isShowmessage) MessageBoxExs.Show("Ошибка записи！");
                    }
                    return readBool;
                }

            }
            else return readBool;
        }

        /// <summary>
        /// 写单个，手动
        /// </summary>
        public bool setWriteOneValue(byte unit_id, ushort start_address, ushort setValue, int ConnectType, bool isShowmessage, int sendMaxNum,ref string receive)
        {
            bool readBool = false;
            if (checkConnect(ConnectType, isShowmessage))
            {
                if (ConnectType == 2)
                {
                    int sendMax = sendMaxNum;
                    // receive is reset before the first attempt. Each attempt that reports error
                    // text appends ';' plus that text, so two attempts both reporting 'timeout'
                    // leave ';timeout;timeout'.
                    receive = "";
                    while (sendMax > 0)
                    {
                        try
                        {
                            // A fresh error string for each attempt keeps one attempt's text from
                            // being appended again on the next pass.
                            string errormessage = "";
                            readBool = netTCPClient1.WriteSingleRegister(unit_id, start_address, setValue, ref errormessage);
                            if (!string.IsNullOrEmpty(errormessage))
                                receive += ";" + errormessage;
                        }
                        catch { }
                        if (!readBool)
                        {
                            sendMax--;
                        }
                        else
                        {
                            break;
                        }
                    }
                    if (!readBool)
                    {
                        if (isShowmessage) MessageBoxExs.Show("Ошибка записи！");
                    }
                    return readBool;
                }
                else
                {
                    int sendMax = sendMaxNum;
                    // Same reset and accumulation of error text as the TCP branch, for the serial
                    // transport.
                    receive = "";
                    while (sendMax > 0)
                    {
                        try
                        {
                            string errormessage = "";
                            readBool = netRs2321.WriteSingleRegister(unit_id, start_address, setValue, ref errormessage);
                            if (!string.IsNullOrEmpty(errormessage))
                                receive += ";" + errormessage;
                        }
                        catch { }
                        if (!readBool)
                        {
                            sendMax--;
                        }
                        else
                        {
                            break;
                        }
                    }
                    if (!readBool)
                    {
                        if (isShowmessage) MessageBoxExs.Show("Ошибка записи！");
                    }
                    return readBool;
                }

            }
            else return readBool;
        }

        /// <summary>
        /// 写开关量
        /// </summary>
        public bool setWriteMultipleCoils(byte unit_id, ushort start_address, bool[] setValue, int ConnectType, bool isShowmessage, int sendMaxNum)
        {
            bool readBool = false;
            if (checkConnect(ConnectType, isShowmessage))
            {
                if (ConnectType == 2)
                {
                    int sendMax = sendMaxNum;
                    while (sendMax > 0)
                    {
                        try
                        {
                            // Sends the whole bool array as coils from start_address, with the
                            // same retry rules as the register writes.
                            readBool = netTCPClient1.WriteMultipleCoils(unit_id, start_address, setValue);
                        }
                        catch { }
                        if (!readBool)
                        {
                            sendMax--;
                        }
                        else
                        {
                            break;
                        }
                    }
                    if (!readBool)
                    {
                        if (isShowmessage) MessageBoxExs.Show("Ошибка записи！");
                    }
                    return readBool;
                }
                else
                {
                    int sendMax = sendMaxNum;
                    while (sendMax > 0)
                    {
                        try
                        {
                            readBool = netRs2321.WriteMultipleCoils(unit_id, start_address, setValue);
                        }
                        catch { }
                        if (!readBool)
                        {
                            sendMax--;
                        }
                        else
                        {
                            break;
                        }
                    }
                    if (!readBool)
                    {
                        if (isShowmessage) MessageBoxExs.Show("Ошибка записи！");
                    }
                    return readBool;
                }
            }
            else return readBool;
        }

        /// <summary>
        /// 检测是否连接
        /// </summary>
        public bool checkConnect(int ConnectType, bool isShowmessage)
        {
            // Only the transport selected by ConnectType is tested, so the other one may be
            // closed. On failure an optional message names the network or the serial port, then
            // false is returned.
            if (ConnectType == 2)
            {
                if (!netTCPClient1.getConnect())
                {
                    if (isShowmessage) MessageBoxExs.Show("Сначала откройте сеть！");
                    return false;
                }
            }
            else
            {
                if (!netRs2321.getConnect())
                {
                    if (isShowmessage) MessageBoxExs.Show("Сначала откройте последовательный порт！");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 获取dev信息
        /// </summary>
        public ushort[] getDevInfo(int Address, int ConnectType, bool isShowmessage, int sendMaxNum)
        {
            // Reads four holding registers (type_set 2) from address 210 onward. Address is cast
            // to byte, so values above 255 wrap: 257 becomes 1.
            return getReadValue((byte)Address, 210, 4, 2, ConnectType, isShowmessage,sendMaxNum);
        }
       
        /// <summary>
        /// 读取信号值
        /// </summary>
        public void readXHvalue(int Address, int ConnectType, TextBoxX tb_tongdao0, TextBoxX tb_tongdao1, TextBoxX tb_tongdao2, TextBoxX tb_tongdao3)
        {
            // Reads input registers 0 to 3 with messages on and two attempts, then writes each
            // value as decimal into one text box per channel; when the read returns null the boxes
            // keep their text.
            ushort[] getReceive = getReadValue((byte)Address, 0, 4, 1, ConnectType, true,2);
            if (getReceive == null) return;
            tb_tongdao0.Text = getReceive[0].ToString();
            tb_tongdao1.Text = getReceive[1].ToString();
            tb_tongdao2.Text = getReceive[2].ToString();
            tb_tongdao3.Text = getReceive[3].ToString();
        }

        /// <summary>
        /// 读取信号值
        /// </summary>
        public void readXHvalueTP11(int Address, int ConnectType, TextBoxX tb_tongdao0)
        {
            // Reads holding registers 64 and 65 and shows the single value that DoHex.getFloatCDAB
            // builds from them, starting at index 0.
            ushort[] getReceive = getReadValue((byte)Address, 64, 2, 2, ConnectType, true,2);
            if (getReceive == null) return;
            tb_tongdao0.Text = DoHex.getFloatCDAB(getReceive, 0).ToString();
        }

        /// <summary>
        /// 读取采集值
        /// </summary>
        public void readXCvalueTP11(int Address, int ConnectType, TextBoxX tb_tongdaoc0)
        {
            // Reads holding register 0 and shows it as an unsigned decimal.
            ushort[] getReceive = getReadValue((byte)Address, 0, 1, 2, ConnectType, true,2);
            if (getReceive == null) return;
            tb_tongdaoc0.Text = getReceive[0].ToString();
        }

        /// <summary>
        /// 读取校准信息
        /// </summary>
        public void readDCLbtn(int DevType,int Address, int ConnectType, TextBoxX tb_tongdaogc0, TextBoxX tb_tongdaogc1, TextBoxX tb_tongdaogc2, TextBoxX tb_tongdaogc3)
        {
            // Reads input registers 32 to 35; how they are shown depends on DevType.
            ushort[] getReceive = getReadValue((byte)Address, 32, 4, 1, ConnectType, true,2);
            if (getReceive == null) return;
            switch (DevType)
            {
                case 0:
                case 6://0111
                    // Formats the ushort as hex and parses it back as Int16, which reinterprets it
                    // as signed: 0x0064 gives 100, 0xFFFF gives -1 and 0x8000 gives -32768.
                    tb_tongdaogc0.Text = Convert.ToInt16(getReceive[0].ToString("x2"), 16).ToString();
                    tb_tongdaogc1.Text = Convert.ToInt16(getReceive[1].ToString("x2"), 16).ToString();
                    tb_tongdaogc2.Text = Convert.ToInt16(getReceive[2].ToString("x2"), 16).ToString();
                    tb_tongdaogc3.Text = Convert.ToInt16(getReceive[3].ToString("x2"), 16).ToString();
                    break;
                case 3:
                case 7://0111NTC
                    // These device types show the raw unsigned value, so 0xFFFF appears as 65535.
                    tb_tongdaogc0.Text = getReceive[0].ToString();
                    tb_tongdaogc1.Text = getReceive[1].ToString();
                    tb_tongdaogc2.Text = getReceive[2].ToString();
                    tb_tongdaogc3.Text = getReceive[3].ToString();
                    break;
                // For DevType 4, 5 and any unlisted value the read still happens, but no box is
                // changed.
                case 4://DCL
                    break;
                case 5://DCN
                    break;
            }
        }

        /// <summary>
        /// 读取协议名和波特率
        /// </summary>
        public void readKeyandBrate(int Address, int ConnectType, TextBoxX proNameSet, TextBoxX proNoSet)
        {
            // Reads holding registers 1000 and 1001 and shows them as lowercase hex of at least
            // two digits, so 10 shows as '0a' and 4660 as '1234'. SaveSetting later parses these
            // boxes back as base 16.
            ushort[] getReceive = getReadValue((byte)Address, 1000, 2, 2, ConnectType, true,2);
            if (getReceive == null) return;
            proNameSet.Text = getReceive[0].ToString("x2");
            proNoSet.Text = getReceive[1].ToString("x2");
        }

        /// <summary>
        /// 重新设置波特率
        /// </summary>
        public bool reSetBrate(int ConnectType,int brateIndex,bool needRead)
        {
            // Over TCP nothing is touched and success is reported.
            if (ConnectType == 2)
            {
                return true;
            }
            else
            {
                // The port is closed first, so SetBaudRate and openOrClose act on a closed port.
                netRs2321.Close();
                if (!netRs2321.getConnect())
                {
                    // The index passed to the serial transport is offset by 3: a brateIndex of 5
                    // becomes 2.
                    netRs2321.SetBaudRate(brateIndex - 3);
                    // needRead is passed straight through; the result reported is whatever
                    // getConnect returns afterwards.
                    netRs2321.openOrClose(needRead);
                    return netRs2321.getConnect();
                }
                else
                {
                    // If the first Close left the port connected, one more Close is tried before
                    // giving up with false.
                    netRs2321.Close();
                    if (!netRs2321.getConnect())
                    {
                        netRs2321.SetBaudRate(brateIndex - 3);
                        netRs2321.openOrClose(needRead);
                        return netRs2321.getConnect();
                    }
                    else
                    {
                        return false;
                    }
                }
            }
        }
        /// <summary>
        /// 重新设置波特率
        /// </summary>
        public bool reSetBrate(int ConnectType, int brateIndex,ref bool isDo)
        {
            // Always passes needRead as false and always sets isDo to true, whether or not the
            // reset succeeded.
            bool readBool = reSetBrate(ConnectType, brateIndex, false);
            isDo = true;
            return readBool;
        }


        /// <summary>
        /// 读取通道类型
        /// </summary>
        public void readTongDaoType(int DevType, int Address, int ConnectType, TextBoxX tb_tongdao0, TextBoxX tb_tongdao1, TextBoxX tb_tongdao2, TextBoxX tb_tongdao3)
        {
            // Reads holding registers 200 to 203 through readTongDaoTypeT and turns each code into
            // a name with DevTypeModel.
            ushort[] getReceive = readTongDaoTypeT(DevType, Address, ConnectType);
            if (getReceive == null) return;
            // DevType 0 and 6 use the 7740 name lookup and 3, 4 and 7 use the 7540 lookup; any
            // other DevType leaves the boxes unchanged.
            switch (DevType)
            {
                case 0:
                case 6://0111
                    tb_tongdao0.Text = DevTypeModel.get7740TypeName(getReceive[0]);
                    tb_tongdao1.Text = DevTypeModel.get7740TypeName(getReceive[1]);
                    tb_tongdao2.Text = DevTypeModel.get7740TypeName(getReceive[2]);
                    tb_tongdao3.Text = DevTypeModel.get7740TypeName(getReceive[3]);
                    break;
                case 3:
                case 4:
                case 7://0111NTC
                    tb_tongdao0.Text = DevTypeModel.get7540TypeName(getReceive[0]);
                    tb_tongdao1.Text = DevTypeModel.get7540TypeName(getReceive[1]);
                    tb_tongdao2.Text = DevTypeModel.get7540TypeName(getReceive[2]);
                    tb_tongdao3.Text = DevTypeModel.get7540TypeName(getReceive[3]);
                    break;
            }
        }

        /// <summary>
        /// 读取通道类型
        /// </summary>
        public void readTongDaoType11TP(int DevType, int Address, int ConnectType, TextBoxX tb_tongdao0, TextBoxX tb_tongdao1)
        {
            // Calls the three-argument overload, which reads two holding registers starting at
            // 200.
            ushort[] getReceive = readTongDaoType11TP(DevType, Address, ConnectType);
            if (getReceive == null) return;
            // Only DevType 3 fills the boxes; for any other value the read is made but nothing is
            // shown.
            switch (DevType)
            {
                case 3://11TP
                    tb_tongdao0.Text = DevTypeModel.get11TPTypeName(getReceive[0]);
                    tb_tongdao1.Text = DevTypeModel.get11TPTypeName(getReceive[1]);
                    break;
            }
        }

        /// <summary>
        /// 读取通道类型
        /// </summary>
        public ushort[] readTongDaoType11TP(int DevType, int Address, int ConnectType)
        {
            // Reads two holding registers starting at 200, one per channel.
            return getReadValue((byte)Address, 200, 2, 2, ConnectType, true,2);
        }

        /// <summary>
        /// 读取通道类型
        /// </summary>
        public ushort[] readTongDaoTypeT(int DevType, int Address, int ConnectType)
        {
            // Same start address as readTongDaoType11TP but four registers, one per channel.
            return getReadValue((byte)Address, 200, 4, 2, ConnectType, true,2);
        }

        /// <summary>
        /// 读取通道使能或禁用
        /// </summary>
        public void readTongDaoCan(int DevType, int Address, int ConnectType, CheckBoxX cb_tongdao1, CheckBoxX cb_tongdao2, CheckBoxX cb_tongdao3, CheckBoxX cb_tongdao4)
        {
            // Reads holding register 220 as a bit mask with one enable bit per channel, from bit 0
            // for the first box to bit 3 for the fourth.
            ushort[] getReceive = getReadValue((byte)Address, 220, 1, 2, ConnectType, true,2);
            if (getReceive == null) return;
            // Every branch tests the same four bits, so DevType does not change the outcome. A
            // value of 0x0005 checks boxes 1 and 3 and clears 2 and 4; bits above 3 are ignored.
            switch (DevType)
            {          
                case 0:
                case 6://0111
                    if ((getReceive[0] & 0x01) == 0x01) cb_tongdao1.Checked = true; else cb_tongdao1.Checked = false;
                    if ((getReceive[0] & 0x02) == 0x02) cb_tongdao2.Checked = true; else cb_tongdao2.Checked = false;
                    if ((getReceive[0] & 0x04) == 0x04) cb_tongdao3.Checked = true; else cb_tongdao3.Checked = false;
                    if ((getReceive[0] & 0x08) == 0x08) cb_tongdao4.Checked = true; else cb_tongdao4.Checked = false;
                    break;
                case 3:
                case 4:
                case 7://0111NTC

                    if ((getReceive[0] & 0x0001) == 0x0001) cb_tongdao1.Checked = true; else cb_tongdao1.Checked = false;
                    if ((getReceive[0] & 0x0002) == 0x0002) cb_tongdao2.Checked = true; else cb_tongdao2.Checked = false;
                    if ((getReceive[0] & 0x0004) == 0x0004) cb_tongdao3.Checked = true; else cb_tongdao3.Checked = false;
                    if ((getReceive[0] & 0x0008) == 0x008) cb_tongdao4.Checked = true; else cb_tongdao4.Checked = false;
                    break;
                default:
                    if ((getReceive[0] & 0x0001) == 0x0001) cb_tongdao1.Checked = true; else cb_tongdao1.Checked = false;
                    if ((getReceive[0] & 0x0002) == 0x0002) cb_tongdao2.Checked = true; else cb_tongdao2.Checked = false;
                    if ((getReceive[0] & 0x0004) == 0x0004) cb_tongdao3.Checked = true; else cb_tongdao3.Checked = false;
                    if ((getReceive[0] & 0x0008) == 0x008) cb_tongdao4.Checked = true; else cb_tongdao4.Checked = false;
                    break;
            }
        }

        /// <summary>
        /// 读取线性化使能或禁用
        /// </summary>
        public void readTongDaoLDCan(int DevType, int Address, int ConnectType, CheckBoxX cb_tongdao1, CheckBoxX cb_tongdao2, CheckBoxX cb_tongdao3, CheckBoxX cb_tongdao4)
        {
            // Same decoding as readTongDaoCan, but from holding register 221.
            ushort[] getReceive = getReadValue((byte)Address, 221, 1, 2, ConnectType, true,2);
            if (getReceive == null) return;
            switch (DevType)
            {
                case 0:
                case 6://0111
                    if ((getReceive[0] & 0x0001) == 0x0001) cb_tongdao1.Checked = true; else cb_tongdao1.Checked = false;
                    if ((getReceive[0] & 0x0002) == 0x0002) cb_tongdao2.Checked = true; else cb_tongdao2.Checked = false;
                    if ((getReceive[0] & 0x0004) == 0x0004) cb_tongdao3.Checked = true; else cb_tongdao3.Checked = false;
                    if ((getReceive[0] & 0x0008) == 0x0008) cb_tongdao4.Checked = true; else cb_tongdao4.Checked = false;
                    break;
                case 3:
                case 4:
                case 7://0111NTC
                    if ((getReceive[0] & 0x0001) == 0x0001) cb_tongdao1.Checked = true; else cb_tongdao1.Checked = false;
                    if ((getReceive[0] & 0x0002) == 0x0002) cb_tongdao2.Checked = true; else cb_tongdao2.Checked = false;
                    if ((getReceive[0] & 0x0004) == 0x0004) cb_tongdao3.Checked = true; else cb_tongdao3.Checked = false;
                    if ((getReceive[0] & 0x0008) == 0x0008) cb_tongdao4.Checked = true; else cb_tongdao4.Checked = false;
                    break;
                default:
                    if ((getReceive[0] & 0x0001) == 0x0001) cb_tongdao1.Checked = true; else cb_tongdao1.Checked = false;
                    if ((getReceive[0] & 0x0002) == 0x0002) cb_tongdao2.Checked = true; else cb_tongdao2.Checked = false;
                    if ((getReceive[0] & 0x0004) == 0x0004) cb_tongdao3.Checked = true; else cb_tongdao3.Checked = false;
                    if ((getReceive[0] & 0x0008) == 0x0008) cb_tongdao4.Checked = true; else cb_tongdao4.Checked = false;
                    break;
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        public void SaveSetting(int Address, int ConnectType,string proNameSet_txt,string proNoSet_txt)
        {
            // Asks for confirmation with No as the default button; declining only shows a cancel
            // message and nothing is sent.
            DialogResult DR = MessageBoxExs.Show("Пожалуйста, убедитесь, что хотите сохранить настройки！", "Подсказка", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
            if (DR == DialogResult.No)
            {
                MessageBoxExs.Show("Вы отменили！");
            }
            else
            {
                try
                {
                    // Reads registers 210 to 213 with messages off and two attempts. Its first two
                    // values must equal the hex entered in the two boxes before anything is
                    // written.
                    ushort[] verifyVal = getDevInfo(Address, ConnectType,false,2);
                    if (verifyVal == null)
                    {
                        MessageBoxExs.Show((ConnectType == 2 ? "Сеть" : "Последовательный порт") + "Ошибка операции！");
                        return;
                    }
                    // Both texts are parsed as base-16 UInt16, so '0a' gives 10. Text that is not
                    // hex or exceeds 0xFFFF throws, and the outer catch reports it.
                    if (verifyVal[0] != Convert.ToUInt16(proNameSet_txt,16) ||
                        verifyVal[1] != Convert.ToUInt16(proNoSet_txt, 16))
                    {
                        MessageBoxExs.Show("Ошибка ключа！");
                        return;
                    }

                    //eeprom保存
                    //记录 验证码
                    ushort[] result1 = new ushort[2];
                    // The two confirmed values, not the raw text, are written back to registers
                    // 1000 and 1001.
                    result1[0] = verifyVal[0];
                    result1[1] = verifyVal[1];
                    bool ret = setWriteMoreValue((byte)Address, 1000, result1, ConnectType,false,2);
                    if (ret)
                    {
                        string receive = "";
                        // The value 2 goes to register 1010 only when the first write succeeded;
                        // if either write fails, ret ends false.
                        ret = setWriteOneValue((byte)Address, 1010, 0x02, ConnectType, false,2,ref receive);
                    }
                    string resultDo = "Сохранить";
                    if (!ret)
                        resultDo += " ошибка！";
                    else
                        resultDo += " успешно！";
                    // Reads registers 1000 to 1003 after the writes; a null read adds nothing to
                    // the message.
                    ushort[] verifyVal2 = getReadValue((byte)Address, 1000, 4, 2, ConnectType, false,2);
                    if (verifyVal2 == null)
                    {
                    }
                    else
                    {
                        // The check passes only when registers 1000 and 1001 both read back as
                        // zero; otherwise the check-failure text is appended to the result.
                        if (verifyVal2[0] == 0 && verifyVal2[1] == 0)
                        {
                        }
                        else
                        {
                            resultDo += "Ошибка проверки！";
                        }
                    }
                    // A single box reports the save result together with any check failure.
                    MessageBoxExs.Show(resultDo);
                }
                catch
                {
                    // Reached on a hex parse error or on any exception thrown by the reads, writes
                    // or array indexing above.
                    MessageBoxExs.Show("Аномальные данные！");
                }
            }
        }
    }
}

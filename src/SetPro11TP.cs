/*
 * Lets the user enter two hexadecimal keys, write them to a device, and check them before opening
 * signal calibration or saving settings. The constructor stores the connection objects and key
 * defaults that every handler passes to ReadWriteHelper. The calibration and save handlers both
 * read the device info first and go ahead only when its first two values equal the parsed text-box
 * keys. Closing the form shows the main form again.
 */
using System;
using System.Windows.Forms;
using RenreRen.Helper;
using RenreRen.Units;
using DevComponents.DotNetBar;

namespace RenreRen
{
    public partial class SetPro11TP : Office2007Form
    {
        NetTCPClient netTCPClient1;
        NetRs232 netRs2321;
        ReadWriteHelper DoHelper;
        int Address;
        /// <summary>
        /// Message texts treat ConnectType 2 as the network port and any other value as the serial
        /// port.
        /// </summary>
        int ConnectType;

        public SetPro11TP(NetRs232 netRs232, NetTCPClient netTCPClient, ReadWriteHelper DoHelperF, int AddressF, int ConnectTypeF, string NameKey, string NoKey)
        {
            InitializeComponent();
            this.netTCPClient1 = netTCPClient;
            this.netRs2321 = netRs232;
            this.DoHelper = DoHelperF;
            this.Address = AddressF;
            this.ConnectType = ConnectTypeF;
            // The handlers parse these defaults as hexadecimal, so "1555" becomes 0x1555 = 5461
            // and "5001" becomes 0x5001 = 20481.
            this.proNameSet_txt.Text = "1555";
            this.proNoSet_txt.Text = "5001";
        }

        private void SetPro_Closed(object sender, EventArgs e)
        {
            try
            {
                // If no form with that name is open, the indexer returns null and the exception
                // from Show is swallowed.
                Application.OpenForms["FormMainPH"].Show();
            }
            catch { }
        }

        private void writeMiyaoBtn_Click(object sender, EventArgs e)
        {
            // Button2 (No) is the default, so pressing Enter cancels the write.
            DialogResult dialogResult = MessageBoxExs.Show("请确认您要写入密钥！", "Подсказка", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
            if (dialogResult == DialogResult.No)
            {
                MessageBoxExs.Show("Вы отменили！");
                return;
            }
            // The text is trimmed first, so a box holding only spaces counts as empty.
            if (string.IsNullOrEmpty(this.proNameSet_txt.Text.Trim()) || string.IsNullOrEmpty(this.proNoSet_txt.Text.Trim()))
            {
                MessageBoxExs.Show("密钥不能为空！");
                return;
            }
            UInt16 proNameSet = 0;
            UInt16 proNoSet = 0;
            try
            {
                // A non-hex character throws FormatException and a value above FFFF throws
                // OverflowException; both are caught below.
                proNameSet = Convert.ToUInt16(this.proNameSet_txt.Text.Trim(), 16);
                proNoSet = Convert.ToUInt16(this.proNoSet_txt.Text.Trim(), 16);
            }
            catch
            {
                MessageBoxExs.Show("密钥必须为正确数字！");
                return;
            }
            UInt16[] values = new UInt16[] { proNameSet, proNoSet };
            // Both keys are written in one call starting at 2000, with the name key first and the
            // number key second.
            bool bOk = this.DoHelper.setWriteMoreValue((byte)Address, 2000, values, ConnectType, false, 2);
            if (bOk)
                MessageBoxExs.Show("密钥写入成功！");
            else
                MessageBoxExs.Show("密钥写入失败！");

        }

        private void tdxhSetBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // The handler expects at least two values, ordered like the key write. A short
                // array or unparsable key text throws and is caught by the outer catch.
                UInt16[] values = this.DoHelper.getDevInfo(Address, ConnectType, false, 2);
                if (values==null)
                {
                    MessageBoxExs.Show((ConnectType == 2 ? "网口" : "串口") + "Ошибка операции！");
                    return;
                }
                // The text boxes are parsed again here, so any edit made after writing is checked
                // against what the device reports.
                if (values[0] != Convert.ToUInt16(this.proNameSet_txt.Text.Trim(), 16) || values[1] != Convert.ToUInt16(this.proNoSet_txt.Text.Trim(), 16))
                {
                    MessageBoxExs.Show("密钥校验错误！");
                    return;
                }

                Set11TPXHBD set11TPXHBD = new Set11TPXHBD(netRs2321, netTCPClient1, DoHelper, Address, ConnectType);
                // ShowDialog blocks until the dialog closes. A modal form is not disposed on
                // close, so it is disposed explicitly.
                set11TPXHBD.ShowDialog();
                set11TPXHBD.Dispose();
            }
            catch
            {
                MessageBoxExs.Show("数据异常！");
            }
        }

        private void SaveBtn_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBoxExs.Show("请确认您要保存设定吗！", "Подсказка", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
            if (dialogResult == DialogResult.No)
            {
                MessageBoxExs.Show("Вы отменили！");
                return;
            }
            try
            {
                UInt16[] values = this.DoHelper.getDevInfo(Address, ConnectType, false, 2);
                if (values == null)
                {
                    MessageBoxExs.Show((ConnectType == 2 ? "网口" : "串口") + "Ошибка операции！");
                    return;
                }
                if (values[0] != Convert.ToUInt16(this.proNameSet_txt.Text.Trim(), 16) || values[1] != Convert.ToUInt16(this.proNoSet_txt.Text.Trim(), 16))
                {
                    MessageBoxExs.Show("密钥校验错误！");
                    return;
                }
                UInt16[] writeValue_Answer = new UInt16[2];
                writeValue_Answer[0] = values[0];
                writeValue_Answer[1] = values[1];
                // The write to 1010 runs only if this write succeeds, so bOk reports whether both
                // writes succeeded.
                bool bOk = this.DoHelper.setWriteMoreValue((byte)Address, 1000, writeValue_Answer, ConnectType, false, 2);
               
                string jgs;
                if (bOk)
                {
                    string ret = "";
                    bOk = this.DoHelper.setWriteOneValue((byte)Address, 1010, 2, ConnectType, false, 2, ref ret);
                }
                jgs = "保存";
                if (!bOk) jgs += "失败！";
                else jgs += "成功！";
                // If the read fails, the result message is left unchanged. If the first two values
                // read back are {0, 0}, the message reads "保存成功！". Any nonzero value appends
                // "验证异常！".
                UInt16[] has = this.DoHelper.getReadValue((byte)Address, 1000, 4, 2, ConnectType, false, 2);
                if (has == null)
                {

                }
                else
                {
                    if (has[0] == 0 && has[1] == 0)
                    {

                    }
                    else
                    {
                        jgs += "验证异常！";
                    }
                }
                MessageBoxExs.Show(jgs);
            }
            catch
            {
                MessageBoxExs.Show("数据异常！");
            }
        }
    }
}

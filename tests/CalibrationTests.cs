/*
 * Drives the advanced calibration dialog from the main window's bar against the device's
 * registers. Each test seeds the registers it checks, gives Calibrate one action per dialog that
 * clicks buttons by control name and closes the dialog, then asserts on the collected message
 * texts and the registers.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Xunit;

namespace RenreRen.Tests
{
    public class CalibrationTests
    {
        private static void Click(Form dialog, string button)
        {
            Ui.Get<ButtonX>(dialog, button).PerformClick();
        }

        /// <summary>
        /// Opens "高级标定" from the main window's bar and hands it, and the calibration dialog it
        /// opens, to the given actions, which close them. Returns the message box texts.
        /// </summary>
        private static List<string> Calibrate(System.Action<Form> advanced, System.Action<Form> channels = null)
        {
            // A SetPro11TP dialog goes to advanced and any other dialog to channels. When channels
            // is left null, a second dialog opening would invoke a null delegate and throw.
            return Ui.Press(() => Ui.Get<ButtonItem>(Ui.Main, "SetPro11TPBtn").PerformClick(), DialogResult.Yes,
                dialog => (dialog is SetPro11TP ? advanced : channels)(dialog));
        }

        [Fact]
        public void WriteKeysWritesTheBoxesTo2000()
        {
            // Zeroing 2000-2001 first means the assertion can pass only if the button wrote them.
            // 0x1555 and 0x5001 are the pair the device holds at 210-211 and 1000-1001.
            Ui.SetRegisters(2000, 0, 0);
            List<string> texts = Calibrate(d =>
            {
                Click(d, "writeMiyaoBtn");
                d.Close();
            });
            Assert.Equal("密钥写入成功！", texts.Last());
            Assert.Equal(new ushort[] { 0x1555, 0x5001 }, Ui.Registers(2000, 2));
        }

        [Fact]
        public void ChannelCalibrationWritesPwmAndOutputForEachChannelAndPoint()
        {
            Ui.SetRegisters(2002, 0, 0, 0, 0, 0, 0, 0, 0);
            List<string> texts = Calibrate(d =>
            {
                Click(d, "tdxhSetBtn");
                d.Close();
            }, d =>
            {
                // Two channels times two points gives four calibrations, each with a calibrate
                // click and a write click, hence the eight success texts counted below.
                for (int channel = 0; channel < 2; channel++)
                {
                    for (int point = 0; point < 2; point++)
                    {
                        Ui.Get<ComboBoxEx>(d, "cb_CHNum").SelectedIndex = channel;
                        Ui.Get<ComboBoxEx>(d, "LowHighCom").SelectedIndex = point;
                        Click(d, "BiaoDingBtn");
                        Click(d, "writeVBtn");
                    }
                }
                Click(d, "FormClosebtn");
            });
            Assert.Equal(new ushort[] { 19500, 54600, 19500, 54600, 4020, 20000, 4020, 20000 }, Ui.Registers(2002, 8));
            Assert.Equal(8, texts.Count(t => t == "标定成功！" || t == "写入成功！"));
        }

        [Fact]
        public void ChannelCalibrationRefusesAChangedKey()
        {
            bool opened = false;
            List<string> texts = Calibrate(d =>
            {
                // A key text changed from the stored key fails the check, so the channel dialog
                // must never open and the error is the only message.
                Ui.Get<TextBoxX>(d, "proNameSet_txt").Text = "1556";
                Click(d, "tdxhSetBtn");
                d.Close();
            }, d =>
            {
                opened = true;
                d.Close();
            });
            Assert.Equal(new[] { "密钥校验错误！" }, texts);
            Assert.False(opened);
        }

        [Fact]
        public void SaveStoresTheSettings()
        {
            // The device clears 1000-1001 only when 2 is written to 1010, so seeding the keys and
            // zeroing 1010 lets the assertions prove the save reached it.
            Ui.SetRegisters(1000, 0x1555, 0x5001);
            Ui.SetRegisters(1010, 0);
            List<string> texts = Calibrate(d =>
            {
                Click(d, "SaveBtn");
                d.Close();
            });
            Assert.Equal("保存成功！", texts.Last());
            Assert.Equal(new ushort[] { 0, 0 }, Ui.Registers(1000, 2));
            Assert.Equal(new ushort[] { 2 }, Ui.Registers(1010, 1));
        }
    }
}

/*
 * Tests the serial and TCP Modbus links and ReadWriteHelper against the device, and the two
 * dialogs that save link defaults. ErrorOf turns a link call into its error text, or "done", so
 * that assertions stay short. One test builds its own pseudo-terminal pair with socat to play a
 * module that replies with a bad CRC. The settings tests restore the configuration in finally
 * blocks, because later links start from it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RenreRen.Helper;
using RenreRen.Units;
using Xunit;

namespace RenreRen.Tests
{
    public class LinkTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test looks up the main window's
        /// serial link again, the one that talks to the device.
        /// </summary>
        private readonly NetRs232 serial = Ui.Get<NetRs232>(Ui.Main, "netRs2321");

        /// <summary>
        /// The error text of a call through a link that fails, or "done" when it succeeds.
        /// </summary>
        private delegate bool Call(ref string error);

        /// <summary>
        /// The error starts empty, so a failing call that sets no error yields an empty string, and
        /// a succeeding call yields "done" whatever it wrote.
        /// </summary>
        private static string ErrorOf(Call call)
        {
            return Ui.Run(() =>
            {
                string error = "";
                return call(ref error) ? "done" : error;
            });
        }

        [Fact]
        public void SerialLinkReportsNoAnswerAndExceptionReplies()
        {
            ushort[] values = null;
            // The device answers only unit 1, so unit 7 gets no reply at all. Address 3000 lies
            // past the device's 2100-entry tables, so that request gets exception 2.
            Assert.Equal("RX_TIMEOUT", ErrorOf((ref string e) => (values = serial.ReadInputRegisters(7, 0, 1, ref e)) != null));
            Assert.Equal("EXCEPTION_ILLEGAL_DATA_ADDRESS", ErrorOf((ref string e) => (values = serial.ReadInputRegisters(1, 3000, 1, ref e)) != null));
            Assert.Equal("EXCEPTION_ILLEGAL_DATA_ADDRESS", ErrorOf((ref string e) => serial.WriteSingleRegister(1, 3000, 1, ref e)));
            // The last read shows the link still works after the timeout and the exceptions.
            Assert.Equal("done", ErrorOf((ref string e) => (values = serial.ReadInputRegisters(1, 0, 1, ref e)) != null));
        }

        [Fact]
        public void SerialLinkRefusesAReplyWithABadCrc()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            // socat joins two pseudo-terminals, one playing the module and one the port the link
            // opens, so the test controls every byte sent back. The loop waits until socat has
            // created both links.
            Process socat = Process.Start(new ProcessStartInfo("socat",
                "pty,raw,echo=0,link=" + dir + "/module pty,raw,echo=0,link=" + dir + "/com") { UseShellExecute = false });
            try
            {
                while (!File.Exists(dir + "/module") || !File.Exists(dir + "/com")) Thread.Sleep(50);
                // A link of its own leaves the main window's link to the device untouched.
                NetRs232 link = Ui.Run(() => new NetRs232());
                Ui.Run(() => Ui.Get<ComboBoxEx>(link, "cb_port").Text = dir + "/com");
                Ui.Press(() => link.openOrClose(false));
                using (FileStream module = new FileStream(dir + "/module", FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
                {
                    Task reply = Task.Run(() =>
                    {
                        // The module swallows the 8-byte read request. It then sends unit 1,
                        // function 4, byte count 2 and register value 5, followed by two bytes
                        // that, as the expected WRONG_CRC shows, are not the frame's CRC.
                        module.Read(new byte[8], 0, 8);
                        module.Write(new byte[] { 1, 4, 2, 0, 5, 0x12, 0x34 }, 0, 7);
                        module.Flush();
                    });
                    Assert.Equal("WRONG_CRC", ErrorOf((ref string e) => link.ReadInputRegisters(1, 0, 1, ref e) != null));
                    // Waiting lets an exception in the module task fail the test, and keeps the
                    // stream open until the task is done.
                    reply.Wait();
                }
                Ui.Run(() => link.Close());
            }
            finally
            {
                socat.Kill();
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void HelperOverTheSerialLinkReadsInputsAndCoilsAndChangesTheBaudRate()
        {
            ReadWriteHelper helper = new ReadWriteHelper(serial, null);
            // The fourth argument picks the table, as the device's seeds show. 1 reads the input
            // registers set to 100 through 400, 3 the discrete inputs set on even indexes, and 4
            // the coils, here those just written at 10-12. 2 reads the holding registers, where
            // 210 holds 0x1555.
            Assert.Equal(new ushort[] { 100, 200, 300, 400 }, Ui.Run(() => helper.getReadValue(1, 0, 4, 1, 1, true, 2)));
            Assert.Equal(new ushort[] { 1, 0, 1, 0 }, Ui.Run(() => helper.getReadValue(1, 0, 4, 3, 1, true, 2)));
            Assert.True(Ui.Run(() => helper.setWriteMultipleCoils(1, 10, new[] { true, false, true }, 1, true, 2)));
            Assert.Equal(new ushort[] { 1, 0, 1 }, Ui.Run(() => helper.getReadValue(1, 10, 3, 4, 1, true, 2)));

            bool done = false;
            // After code 4 + 3 the baud box reads 19200, and the read of 210 that follows checks
            // that the device still answers. The call with 3 + 3 must succeed too.
            Assert.True(Ui.Run(() => helper.reSetBrate(1, 4 + 3, ref done)));
            Assert.Equal("19200", Ui.Run(() => Ui.Get<ComboBoxEx>(serial, "cb_baud").Text));
            Assert.Equal(new ushort[] { 0x1555 }, Ui.Run(() => helper.getReadValue(1, 210, 1, 2, 1, true, 2)));
            Assert.True(Ui.Run(() => helper.reSetBrate(1, 3 + 3, false)));
        }

        [Fact]
        public void TypeAndEnableReadersDecodeTheRegisters()
        {
            ReadWriteHelper helper = new ReadWriteHelper(serial, null);
            // Type codes 0x07 and 0x0E at 200-201 must read back as the two range texts asserted
            // below. 0x05 at 220 has bits 0 and 2 set, so only the first and third boxes end up
            // checked.
            Ui.SetRegisters(200, 0x07, 0x0E);
            Ui.SetRegisters(220, 0x05);
            string[] types = Ui.Run(() =>
            {
                TextBoxX a = new TextBoxX(), b = new TextBoxX();
                helper.readTongDaoType11TP(3, 1, 1, a, b);
                return new[] { a.Text, b.Text };
            });
            Assert.Equal(new[] { "4～20mA/1～5V", "0～20mA/0～5V/0～10V" }, types);
            bool[] enabled = Ui.Run(() =>
            {
                CheckBoxX[] boxes = { new CheckBoxX(), new CheckBoxX(), new CheckBoxX(), new CheckBoxX() };
                helper.readTongDaoCan(3, 1, 1, boxes[0], boxes[1], boxes[2], boxes[3]);
                return boxes.Select(c => c.Checked).ToArray();
            });
            Assert.Equal(new[] { true, false, true, false }, enabled);
        }

        [Fact]
        public void HelperOverTheNetworkReadsAndWrites()
        {
            NetTCPClient tcp = Ui.Run(() => new NetTCPClient());
            Ui.Press(() => tcp.openOrClose(false));
            ReadWriteHelper helper = new ReadWriteHelper(null, tcp);
            Assert.Equal(new ushort[] { 0x1555, 0x5001 }, Ui.Run(() => helper.getReadValue(1, 210, 2, 2, 2, true, 2)));
            // Floats 3 and 300 as CDAB pairs make four registers at 100, replacing the device's
            // input range, and they must come back from the tables unchanged.
            ushort[] range = DoHex.getByteByFloatCDAB(3f).Concat(DoHex.getByteByFloatCDAB(300f)).ToArray();
            Assert.True(Ui.Run(() => helper.setWriteMoreValue(1, 100, range, 2, true, 2)));
            Assert.Equal(range, Ui.Registers(100, 4));
            // The failed write's error text holds two entries, each led by a semicolon. The write
            // to 300, inside the table, then succeeds and stores 2.
            Assert.Equal(";EXCEPTION_ILLEGAL_DATA_ADDRESS;EXCEPTION_ILLEGAL_DATA_ADDRESS",
                ErrorOf((ref string e) => helper.setWriteOneValue(1, 3000, 1, 2, false, 2, ref e)));
            Assert.Equal("done", ErrorOf((ref string e) => helper.setWriteOneValue(1, 300, 2, 2, false, 2, ref e)));
            Assert.Equal(new ushort[] { 2 }, Ui.Registers(300, 1));

            // openOrClose toggles, so this second call closes the link. A read then raises only
            // the message asking to open the network first and returns null.
            Ui.Press(() => tcp.openOrClose(false));
            ushort[] read = new ushort[0];
            Assert.Equal(new[] { "Сначала откройте сеть！" }, Ui.Press(() => read = helper.getReadValue(1, 210, 2, 2, 2, true, 2)));
            Assert.Null(read);
        }

        [Fact]
        public void NetDefaultsDialogSavesTheAddressAndPortTheNetworkLinkStartsFrom()
        {
            try
            {
                // An unparsable NetIP makes the dialog fall back to its built-in address, which
                // loaded captures. buttonX1 saves and FormClosebtn closes.
                Configuration.CheckAndWriteSetting("NetIP", "not an address");
                Configuration.reFreshConfig();
                decimal[] loaded = null;
                Assert.Equal(new[] { "保存成功！" }, Ui.Press(() => new mrNet(Ui.Main).ShowDialog(), DialogResult.OK, dialog =>
                {
                    NumericUpDown[] ip = { Ui.Get<NumericUpDown>(dialog, "tb_IPs1"), Ui.Get<NumericUpDown>(dialog, "tb_IPs2"),
                        Ui.Get<NumericUpDown>(dialog, "tb_IPs3"), Ui.Get<NumericUpDown>(dialog, "tb_IPs4") };
                    loaded = ip.Select(n => n.Value).ToArray();
                    decimal[] local = { 127, 0, 0, 1 };
                    for (int i = 0; i < 4; i++) ip[i].Value = local[i];
                    Ui.Get<NumericUpDown>(dialog, "tb_port").Value = 5000;
                    Ui.Get<ButtonX>(dialog, "buttonX1").PerformClick();
                    Ui.Get<ButtonX>(dialog, "FormClosebtn").PerformClick();
                }));
                Assert.Equal(new decimal[] { 192, 168, 3, 114 }, loaded);
                Assert.Equal("127.0.0.1", Configuration.GetSettingValue("NetIP"));
                Assert.Equal("5000", Configuration.GetSettingValue("NetPort"));

                // The reopened dialog and a new TCP link both start from the saved settings, and
                // the connection succeeding shows a listener is at that port.
                mrNet reopened = Ui.Run(() => new mrNet(Ui.Main));
                Assert.Equal(127, Ui.Get<NumericUpDown>(reopened, "tb_IPs1").Value);
                NetTCPClient tcp = Ui.Run(() => new NetTCPClient());
                Ui.Press(() => tcp.openOrClose(false));
                Assert.True(Ui.Run(() => tcp.getConnect()));
                Ui.Run(() => tcp.Close());
            }
            finally
            {
                // Puts back the network settings that the other tests open their links with.
                Configuration.CheckAndWriteSetting("NetIP", "127.0.0.1");
                Configuration.CheckAndWriteSetting("NetPort", "5000");
                Configuration.reFreshConfig();
            }
        }

        [Fact]
        public void IsIPAddressTakesFourNumbersUpTo255()
        {
            Assert.True(checkHelper.IsIPAddress("127.0.0.1"));
            Assert.True(checkHelper.IsIPAddress("255.255.255.0"));
            Assert.False(checkHelper.IsIPAddress("256.0.0.1"));
            Assert.False(checkHelper.IsIPAddress("1.2.3"));
            Assert.False(checkHelper.IsIPAddress("a.b.c.d"));
        }

        [Fact]
        public void ComDefaultsDialogSavesThePortAndBaudTheSerialControlStartsWith()
        {
            // The current port and baud are kept so the finally block can restore them for the
            // serial link other tests use.
            string port = Configuration.GetSettingValue("ComPort");
            string baud = Configuration.GetSettingValue("ComBaud");
            try
            {
                // An unusable baud makes the dialog show 9600 instead, as asserted below. A new
                // serial control must then start with the saved port and 19200.
                Configuration.CheckAndWriteSetting("ComBaud", "fast");
                string loaded = null;
                Assert.Equal(new[] { "Сохранено успешно！" }, Ui.Press(() => Ui.Get<ButtonItem>(Ui.Main, "MRComBtn").PerformClick(), DialogResult.OK, dialog =>
                {
                    loaded = Ui.Get<ComboBoxEx>(dialog, "cb_baud").Text;
                    Ui.Get<ComboBoxEx>(dialog, "cb_port").Text = Ui.ComPort;
                    Ui.Get<ComboBoxEx>(dialog, "cb_baud").SelectedItem = "19200";
                    Ui.Get<ButtonX>(dialog, "buttonX1").PerformClick();
                    Ui.Get<ButtonX>(dialog, "FormClosebtn").PerformClick();
                }));
                Assert.Equal("9600", loaded);
                NetRs232 link = Ui.Run(() => new NetRs232());
                Assert.Equal(Ui.ComPort, Ui.Run(() => Ui.Get<ComboBoxEx>(link, "cb_port").Text));
                Assert.Equal("19200", Ui.Run(() => Ui.Get<ComboBoxEx>(link, "cb_baud").Text));
            }
            finally
            {
                Configuration.CheckAndWriteSetting("ComPort", port);
                Configuration.CheckAndWriteSetting("ComBaud", baud);
                Configuration.reFreshConfig();
            }
        }
    }
}

using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RenreRen.Helper;
using RenreRen.Units;
using Xunit;

namespace RenreRen.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, but Ui.Main creates and shows the window only
        /// once and reopens the port if an earlier test left it closed.
        /// </summary>
        private readonly FormMainPH form = Ui.Main;

        /// <summary>
        /// Fetches a public or private instance field by name through reflection, off the UI
        /// thread. Properties of the returned control must still be read or set inside Ui.Run.
        /// </summary>
        private T Ctl<T>(string name)
        {
            return Ui.Get<T>(form, name);
        }

        private string Text(string name)
        {
            return Ui.Run(() => Ctl<Control>(name).Text);
        }

        private void SetText(string name, string text)
        {
            Ui.Run(() => Ctl<Control>(name).Text = text);
        }

        private ComboBoxEx Combo(string name)
        {
            return Ctl<ComboBoxEx>(name);
        }

        /// <summary>
        /// Each float becomes its words from getByteByFloatCDAB, concatenated in order. Tests
        /// compare two floats against four registers, so each float takes two words here.
        /// </summary>
        private static ushort[] Floats(params float[] values)
        {
            return values.SelectMany(v => DoHex.getByteByFloatCDAB(v)).ToArray();
        }

        /// <summary>
        /// The texts of a confirmed action: its question, then its one result.
        /// </summary>
        private static void Confirmed(string result, System.Collections.Generic.IEnumerable<string> texts)
        {
            // Dropping the first text leaves the rest, which must be exactly the one result. Zero
            // or extra message boxes fail the assertion.
            Assert.Equal(new[] { result }, texts.Skip(1));
        }

        [Fact]
        public void StartShowsBarSerialControlAndGroupsAndRescales()
        {
            // The whole body runs on the UI thread, because every line touches controls.
            Ui.Run(() =>
            {
                Assert.True(Ctl<Bar>("bar2").Visible);
                Assert.Equal("Параметры порта", Ctl<Bar>("bar2").Items[0].Text);
                Assert.True(Ctl<NetRs232>("netRs2321").Visible);
                // Only direct children of the panel count, and hidden ones are skipped. Both lists
                // are sorted, so the order of the controls does not matter.
                string[] groups = form.Controls.Find("tabControlPanel4", true)[0].Controls.Cast<Control>()
                    .Where(c => c.Visible).Select(c => c.Text).ToArray();
                Assert.Equal(new[] { "Текущее значение", "Настройка диапазона входного сигнала", "Тип выходного сигнала",
                    "Натройка пороговых значений", "Режим входа", "Сохранение настроек" }.OrderBy(t => t), groups.OrderBy(t => t));
                Assert.NotNull(Ctl<PictureBox>("pictureBox2").Image);

                Control group = Ctl<Control>("groupPanel10");
                int width = group.Width;
                Size size = form.ClientSize;
                form.ClientSize = new Size(size.Width * 2, size.Height);
                // Doubling the client width must about double the group, within two pixels of
                // rounding; for example, a width of 300 must land in 598..602.
                Assert.InRange(group.Width, 2 * width - 2, 2 * width + 2);
                // Restores the size so that later tests see the usual layout.
                form.ClientSize = size;
                Assert.InRange(group.Width, width - 2, width + 2);
            });
        }

        [Fact]
        public void OpeningThePortFillsTheKeysAndPressingAgainClosesIt()
        {
            NetRs232 link = Ctl<NetRs232>("netRs2321");
            // Ui.Main left the port open, so this press closes it.
            Ui.Click(link, "openBtn");
            Assert.False(Ui.Run(() => link.getConnect()));
            // Clears the keys, so that filling them on open can be observed.
            SetText("proNameSet_txt11tp", "");
            SetText("proNoSet_txt11tp", "");

            // Open puts RENREN_COM back in the port box and presses the button; no message box may
            // appear.
            Assert.Empty(Ui.Open(link));

            Assert.True(Ui.Run(() => link.getConnect()));
            Assert.Equal("1555", Text("proNameSet_txt11tp"));
            Assert.Equal("5001", Text("proNoSet_txt11tp"));
        }

        [Fact]
        public void OpeningAMissingPortOrAModuleThatDoesNotAnswerShowsTheError()
        {
            NetRs232 link = Ctl<NetRs232>("netRs2321");
            Ui.Click(link, "openBtn");
            // A port name that does not exist on the system, so opening it must fail with a single
            // message box.
            Ui.Run(() => Ui.Get<ComboBoxEx>(link, "cb_port").Text = Ui.ComPort + ".missing");
            Assert.StartsWith("Не удалось открыть последовательный порт！", Ui.Click(link, "openBtn").Single());
            Assert.False(Ui.Run(() => link.getConnect()));

            Ui.Run(() => Ctl<TextBoxItem>("proAddress").Text = "7");
            try
            {
                Assert.Equal(new[] { "Ошибка чтения информации через последовательный порт！" }, Ui.Open(link));
            }
            finally
            {
                // Both the box and form.Address are reset, because Ui.Main only checks the
                // connection and never resets the address.
                Ui.Run(() => Ctl<TextBoxItem>("proAddress").Text = "1");
                form.Address = 1;
            }
        }

        [Fact]
        public void ReadCurrentValueShowsTheLiveFloat()
        {
            float before = DoHex.getFloatCDAB(Ui.Registers(64, 2), 0);
            Assert.Empty(Ui.Click(form, "readXHvalue11TP11"));
            float after = DoHex.getFloatCDAB(Ui.Registers(64, 2), 0);
            // The value at register 64 can change between the two reads, so the shown number must
            // match either of them.
            Assert.Contains(float.Parse(Text("tb11_tongdao0")), new[] { before, after });
        }

        [Fact]
        public void ContinuousReadFollowsTheValueAndRefusesOtherActionsUntilPressedAgain()
        {
            // Emptied first, so that a non-empty text proves a poll has written it.
            SetText("tb11_tongdao0", "");
            Ui.Click(form, "LreadXHvalueTP11");
            // While polling runs, the single-read button stays disabled.
            Assert.False(Ui.Run(() => Ctl<ButtonX>("readXHvalue11TP11").Enabled));
            Thread.Sleep(1500);
            string first = Text("tb11_tongdao0");
            Assert.Equal(new[] { "Пожалуйста, закройте непрерывный получить，прежде чем делать это！" }, Ui.Click(form, "readbiliBtn7540"));
            Thread.Sleep(2000);
            string later = Text("tb11_tongdao0");
            // The second press stops polling and enables the single-read button again.
            Ui.Click(form, "LreadXHvalueTP11");

            Assert.True(Ui.Run(() => Ctl<ButtonX>("readXHvalue11TP11").Enabled));
            Assert.NotEqual("", first);
            Assert.NotEqual(first, later);
        }

        [Fact]
        public void FailedPollStopsContinuousRead()
        {
            // Polls at address 7 fail, and the failure is expected to stop continuous reading
            // within the wait.
            form.Address = 7;
            try
            {
                Ui.Click(form, "LreadXHvalueTP11");
                Thread.Sleep(2500);
            }
            finally
            {
                form.Address = 1;
            }
            Assert.True(Ui.Run(() => Ctl<ButtonX>("readXHvalue11TP11").Enabled));
            // The toggle's caption is back to its idle label.
            Assert.Equal("Непрерывный получить", Text("LreadXHvalueTP11"));
        }

        [Fact]
        public void ReadRangeShowsBothLimits()
        {
            // Low limit, then high limit, as two floats from register 100. Whole values are shown
            // without a decimal part.
            Ui.SetRegisters(100, Floats(1f, 10000f));
            Assert.Empty(Ui.Click(form, "readbiliBtn7540"));
            Assert.Equal("1", Text("tb11tp_bilitongdao0"));
            Assert.Equal("10000", Text("tb11tp_gbilitongdao0"));
        }

        [Fact]
        public void WriteRangeWritesBothLimitsAtTheirBounds()
        {
            // ToString uses the current culture, so the window parses the decimal separator it
            // expects. 0.1 and 100000 are the inclusive bounds and are accepted.
            SetText("tb11tp_bilitongdao0w", 0.1f.ToString());
            SetText("tb11tp_gbilitongdao0w", "100000");
            Confirmed("Настройка выполнена！", Ui.Click(form, "writebiliBtn7540"));
            Assert.Equal(Floats(0.1f, 100000f), Ui.Registers(100, 4));
        }

        [Fact]
        public void WriteRangeRefusesBadLimitsAndCancel()
        {
            Ui.SetRegisters(100, Floats(1f, 10000f));
            Func<string, string, DialogResult, string[]> write = (low, high, answer) =>
            {
                SetText("tb11tp_bilitongdao0w", low);
                SetText("tb11tp_gbilitongdao0w", high);
                return Ui.Click(form, "writebiliBtn7540", answer).ToArray();
            };
            // 0.05 is below 0.1, so the write is refused and the box is reset to the lower bound.
            Confirmed("Входной диапазон Низкое значение превышает диапазон значений 0,1 - 100K! Проверьте, пожалуйста.", write("0.05", "5000", DialogResult.Yes));
            Assert.Equal("0.1", Text("tb11tp_bilitongdao0w"));
            // 100001 is above the upper bound, so the write is refused and the box is reset to
            // 100000.
            Confirmed("Введите диапазон значений выше диапазона значений 0,1 - 100K! Проверьте, пожалуйста.", write("1", "100001", DialogResult.Yes));
            Assert.Equal("100000", Text("tb11tp_gbilitongdao0w"));
            Confirmed("Введите значения, равные или превышающие высокие значения! Проверьте, пожалуйста.", write("500", "500", DialogResult.Yes));
            Confirmed("Введите диапазон низких цифр аномалии! Проверьте, пожалуйста.", write("x", "500", DialogResult.Yes));
            // Valid limits, but answering No to the question cancels the write.
            Confirmed("Вы отменили！", write("2", "500", DialogResult.No));
            Assert.Equal(Floats(1f, 10000f), Ui.Registers(100, 4));
        }

        [Fact]
        public void ReadOutputTypeShowsBothCodes()
        {
            // Only the order of the two codes in registers 200 and 201 differs between the reads,
            // and the shown type follows that order.
            Ui.SetRegisters(200, 0x0E, 0x07);
            Assert.Empty(Ui.Click(form, "readTongDaoTypebtn11tp"));
            Assert.Equal("0～20mA", Text("cb11tp_typetongdao0"));
            Ui.SetRegisters(200, 0x07, 0x0E);
            Assert.Empty(Ui.Click(form, "readTongDaoTypebtn11tp"));
            Assert.Equal("4～20mA", Text("cb11tp_typetongdao0"));
        }

        [Fact]
        public void WriteOutputTypeWritesTheChosenCodeAndRefusesNoChoice()
        {
            Ui.SetRegisters(200, 0x07, 0x0E);
            Ui.Run(() => Combo("cb11tp_typetongdao0").SelectedIndex = 1);
            Confirmed("Настройка выполнена！", Ui.Click(form, "setTDValuebtn11tp"));
            // Choosing index 1 writes 0x0E into both registers.
            Assert.Equal(new ushort[] { 0x0E, 0x0E }, Ui.Registers(200, 2));

            // Under Mono a bound list keeps a selection once made, so the empty choice is that of a
            // window that has just opened.
            FormMainPH fresh = Ui.Run(() => new FormMainPH());
            Ui.Run(() => fresh.Show());
            Confirmed("Тип сигнала не выбран! Проверьте, пожалуйста.", Ui.Click(fresh, "setTDValuebtn11tp"));
            Ui.Run(() => fresh.Hide());
        }

        [Fact]
        public void ReadThresholdsFillsBothBlocksAndClearsAnUnknownRelayMode()
        {
            // Registers 301..306 feed the relay mode and the five integer boxes. Four floats from
            // register 104 feed the four threshold boxes.
            Ui.SetRegisters(301, 1, 35, 5, 22, 4, 20);
            Ui.SetRegisters(104, Floats(100f, 5000f, 1f, 2f));
            Assert.Empty(Ui.Click(form, "readAlarm2"));
            Assert.Equal(1, Ui.Run(() => Combo("cb_jdqAlrmType").SelectedIndex));
            // Register 302 holds 35 and shows as "3", while the write test stores "4" as 40, so
            // that box is a tenth of its register with the fraction dropped.
            Assert.Equal(new[] { "3", "5", "22", "4", "20", "100", "5000", "1", "2" },
                new[] { "tb_gzxyTime", "tb_kjycTime", "tb_srgzAdianliu", "tb_xxycdianliu", "tb_sxycdianliu",
                    "tb_t0alarmd", "tb_t0alarmg", "tb_t0alarmdd", "tb_t0alarmgd" }.Select(Text));

            // 9 matches no relay mode, so the choice is cleared to -1 rather than kept.
            Ui.SetRegisters(301, 9);
            Ui.Click(form, "readAlarm2");
            Assert.Equal(-1, Ui.Run(() => Combo("cb_jdqAlrmType").SelectedIndex));
        }

        [Fact]
        public void WriteThresholdsWritesBothBlocksAndRefusesNoRelayModeOrBadNumbers()
        {
            Ui.Run(() => Combo("cb_jdqAlrmType").SelectedIndex = 2);
            string[] boxes = { "tb_gzxyTime", "tb_kjycTime", "tb_srgzAdianliu", "tb_xxycdianliu", "tb_sxycdianliu",
                "tb_t0alarmd", "tb_t0alarmg", "tb_t0alarmdd", "tb_t0alarmgd" };
            string[] values = { "4", "6", "21", "3", "19", "150", "4000", "3", "4" };
            for (int i = 0; i < boxes.Length; i++) SetText(boxes[i], values[i]);
            Confirmed("Все конфигурации успешно！", Ui.Click(form, "writeAlarm2"));
            // The relay index is written as is (2), followed by the five integer boxes, with "4"
            // stored as 40.
            Assert.Equal(new ushort[] { 2, 40, 6, 21, 3, 19 }, Ui.Registers(301, 6));
            Assert.Equal(Floats(150f, 4000f, 3f, 4f), Ui.Registers(104, 8));

            Ui.Run(() => Combo("cb_jdqAlrmType").SelectedIndex = -1);
            Confirmed("Сигнализация реле выходит за рамки выбора! Проверьте, пожалуйста.", Ui.Click(form, "writeAlarm2"));

            // Each bad box is checked in turn with a valid relay mode. Each box is fixed again
            // before the next one is spoiled, so every message comes from one box.
            Ui.Run(() => Combo("cb_jdqAlrmType").SelectedIndex = 3);
            SetText("tb_gzxyTime", "x");
            Confirmed("Введите время отклика на неисправность за пределами выбора! Проверьте, пожалуйста.", Ui.Click(form, "writeAlarm2"));
            SetText("tb_gzxyTime", "4");
            SetText("tb_kjycTime", "");
            Confirmed("Задержка запуска реле выходит за рамки выбора! Проверьте, пожалуйста.", Ui.Click(form, "writeAlarm2"));
            SetText("tb_kjycTime", "6");
            SetText("tb_sxycdianliu", "abc");
            Confirmed("Ток на выходе выходит за рамки выбора! Проверьте, пожалуйста.", Ui.Click(form, "writeAlarm2"));
            Assert.Equal(new ushort[] { 2, 40, 6, 21, 3, 19 }, Ui.Registers(301, 6));
        }

        [Fact]
        public void ReadInputModeSelectsFrequencyOrNamur()
        {
            // Register 300 holds 2 for NAMUR and 0 for frequency input.
            Ui.SetRegisters(300, 2);
            Assert.Empty(Ui.Click(form, "readSRModel"));
            Assert.Equal("Вход NAMUR, Гц", Text("cb_plshuru"));
            Ui.SetRegisters(300, 0);
            Ui.Click(form, "readSRModel");
            Assert.Equal("Частотный вход, Гц", Text("cb_plshuru"));
        }

        [Fact]
        public void WriteInputModeWritesTwoForNamurAndRefusesNoChoice()
        {
            Ui.SetRegisters(300, 0);
            Ui.Run(() => Combo("cb_plshuru").SelectedIndex = 1);
            Confirmed("Настройка выполнена！", Ui.Click(form, "writeSRModel"));
            Assert.Equal(new ushort[] { 2 }, Ui.Registers(300, 1));

            Ui.Run(() => Combo("cb_plshuru").SelectedIndex = -1);
            Confirmed("Режим ввода частоты выходит за рамки выбора! Проверьте, пожалуйста.", Ui.Click(form, "writeSRModel"));
            Assert.Equal(new ushort[] { 2 }, Ui.Registers(300, 1));
        }

        [Fact]
        public void ReadKeysThenSaveStoresTheSettings()
        {
            // The key registers show as their hex digits, so 0x1555 reads as "1555".
            Ui.SetRegisters(1000, 0x1555, 0x5001);
            // Cleared, so the 2 written by the save can be observed.
            Ui.SetRegisters(1010, 0);
            Assert.Empty(Ui.Click(form, "readKeyandBrate7540"));
            Assert.Equal("1555", Text("proNameSet_txt11tp"));
            Assert.Equal("5001", Text("proNoSet_txt11tp"));

            Confirmed("Сохранить успешно！", Ui.Click(form, "saveBtn7540"));
            // After a save with the right keys, the key registers read back as zero and register
            // 1010 holds 2.
            Assert.Equal(new ushort[] { 0, 0 }, Ui.Registers(1000, 2));
            Assert.Equal(new ushort[] { 2 }, Ui.Registers(1010, 1));
        }

        [Fact]
        public void SaveRefusesAWrongOrEmptyKey()
        {
            Ui.SetRegisters(1010, 0);
            // "1556" is one away from the expected key, so the save is refused as a key error.
            SetText("proNameSet_txt11tp", "1556");
            SetText("proNoSet_txt11tp", "5001");
            Confirmed("Ошибка ключа！", Ui.Click(form, "saveBtn7540"));
            SetText("proNameSet_txt11tp", "");
            Confirmed("Аномальные данные！", Ui.Click(form, "saveBtn7540"));
            // Neither refused save wrote register 1010.
            Assert.Equal(new ushort[] { 0 }, Ui.Registers(1010, 1));
        }
    }
}

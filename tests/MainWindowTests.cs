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
        private readonly FormMainPH form = Ui.Main;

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

        [Fact]
        public void StartShowsBarSerialControlAndGroupsAndRescales()
        {
            Ui.Run(() =>
            {
                Assert.True(Ctl<Bar>("bar2").Visible);
                Assert.Equal("Параметры порта", Ctl<Bar>("bar2").Items[0].Text);
                Assert.True(Ctl<NetRs232>("netRs2321").Visible);
                string[] groups = form.Controls.Find("tabControlPanel4", true)[0].Controls.Cast<Control>()
                    .Where(c => c.Visible).Select(c => c.Text).ToArray();
                Assert.Equal(new[] { "Текущее значение", "Настройка диапазона входного сигнала", "Тип выходного сигнала",
                    "Натройка пороговых значений", "Режим входа", "Сохранение настроек" }.OrderBy(t => t), groups.OrderBy(t => t));
                Assert.NotNull(Ctl<PictureBox>("pictureBox2").Image);

                Control group = Ctl<Control>("groupPanel10");
                int width = group.Width;
                Size size = form.ClientSize;
                form.ClientSize = new Size(size.Width * 2, size.Height);
                Assert.InRange(group.Width, 2 * width - 2, 2 * width + 2);
                form.ClientSize = size;
                Assert.InRange(group.Width, width - 2, width + 2);
            });
        }
    }
}

/*
 * A calibration dialog that writes one 16-bit value per button press to a device through the
 * shared ReadWriteHelper, using the device address and connection type passed in by the caller.
 * The channel and low/high-point combo boxes choose the target register. The PWM box feeds the
 * calibrate button and the output-value box feeds the write button. Changing the low/high point
 * loads preset values into both boxes, and closing the form shows the main form again if it is
 * open.
 */
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace RenreRen
{
    public class Set11TPXHBD : Office2007Form
	{
		private Units.NetTCPClient netTCPClient1;
		private Units.NetRs232 netRs2321;
		private Helper.ReadWriteHelper DoHelper;
		/// <summary>
		/// Device address, cast to a byte on every write, so only its low eight bits reach
		/// setWriteOneValue.
		/// </summary>
		private int Address;
		private int ConnectType;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
		private DevComponents.DotNetBar.LabelX labelX1;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cb_CHNum;
		private DevComponents.Editors.ComboItem CH0;
		private DevComponents.Editors.ComboItem CH1;
		private DevComponents.DotNetBar.ButtonX FormClosebtn;
		private DevComponents.DotNetBar.ButtonX BiaoDingBtn;
		private DevComponents.DotNetBar.LabelX labelX3;
		private DevComponents.DotNetBar.Controls.ComboBoxEx LowHighCom;
		private DevComponents.Editors.ComboItem comboItem1;
		private DevComponents.Editors.ComboItem comboItem2;
		private DevComponents.DotNetBar.LabelX labelX4;
		private DevComponents.DotNetBar.ButtonX writeVBtn;
		private DevComponents.DotNetBar.Controls.TextBoxX tb_uamvValue;
		private DevComponents.DotNetBar.LabelX labelX5;
		private DevComponents.DotNetBar.Controls.TextBoxX tb_PWM;
		private DevComponents.DotNetBar.LabelX labelX2;
		private IContainer components = null;

        public Set11TPXHBD(Units.NetRs232 netRs232, Units.NetTCPClient netTCPClient, Helper.ReadWriteHelper DoHelperF, int AddressF, int ConnectTypeF)
		{
			this.InitializeComponent();
			this.netTCPClient1 = netTCPClient;
			this.netRs2321 = netRs232;
			this.DoHelper = DoHelperF;
			this.Address = AddressF;
			this.ConnectType = ConnectTypeF;
			// Moving from no selection to index 0 raises cb_CHNum_SelectedIndexChanged, which sets
			// LowHighCom to 0 and so loads the low-point presets over the designer's text values;
			// the next line then changes nothing and raises no event.
			this.cb_CHNum.SelectedIndex = 0;
			this.LowHighCom.SelectedIndex = 0;
		}

		private void Set11TPXHBD_Closed(object sender, EventArgs e)
		{
			try
            {
				// If no open form has that name, the indexer gives null and the resulting
				// exception is swallowed here.
				Application.OpenForms["FormMainPH"].Show();
			}
			catch
			{
			}
		}

		private void FormClosebtn_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void BiaoDingBtn_Click(object sender, EventArgs e)
		{
			DialogResult dialogResult = MessageBoxExs.Show("请确认您要开始标定！", "Подсказка", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
			if (dialogResult == DialogResult.No)
			{
				MessageBoxExs.Show("Вы отменили！");
			}
			else
			{
				ushort num = 2002;
				// The register is 2002 plus the point index plus twice the channel index, so CH0
				// low is 2002, CH0 high is 2003, CH1 low is 2004 and CH1 high is 2005.
				num = (ushort)(num + this.LowHighCom.SelectedIndex + 2 * this.cb_CHNum.SelectedIndex);
				ushort value;
				try
				{
					// Convert.ToUInt16 throws on non-numeric text and on anything outside 0 to
					// 65535, so both cases end here with a message and no write.
					value = Convert.ToUInt16(this.tb_PWM.Text.Trim());
				}
				catch
				{
					MessageBoxExs.Show("PMW字异常，请检查！");
					return;
				}
				if (value < 0 || value > 65535)
				{
					MessageBoxExs.Show("PMW字超范围！");
				}
				else
				{
					string text = "";
					// Only the boolean result is shown to the user; the text filled in by ref is
					// not used.
					if (this.DoHelper.setWriteOneValue((byte)this.Address, num, value, this.ConnectType, false, 2, ref text))
					{
						MessageBoxExs.Show("标定成功！");
					}
					else
					{
						MessageBoxExs.Show("标定失败！");
					}
				}
			}
		}

		private void writeVBtn_Click(object sender, EventArgs e)
		{
			DialogResult dialogResult = MessageBoxExs.Show("请确认您要开始写入！", "Подсказка", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
			if (dialogResult == DialogResult.No)
			{
				MessageBoxExs.Show("Вы отменили！");
			}
			else
			{
				ushort num = 2006;
				// Same layout as the calibrate button, offset by four: CH0 low is 2006 and CH1
				// high is 2009.
				num = (ushort)(num + this.LowHighCom.SelectedIndex + 2 * this.cb_CHNum.SelectedIndex);
				ushort value;
				try
				{
					value = Convert.ToUInt16(this.tb_uamvValue.Text.Trim());
				}
				catch
				{
					MessageBoxExs.Show("实际输出值异常，请检查！");
					return;
				}
				if (value < 0 || value > 65535)
				{
					MessageBoxExs.Show("实际输出值超范围！");
				}
				else
				{
					string text = "";
					if (this.DoHelper.setWriteOneValue((byte)this.Address, num, value, this.ConnectType, false, 2, ref text))
					{
						MessageBoxExs.Show("写入成功！");
					}
					else
					{
						MessageBoxExs.Show("写入失败！");
					}
				}
			}
		}

		/// <summary>
		/// The combo box has only indexes 0 and 1, so any selection replaces both text boxes with
		/// that point's presets and discards user edits.
		/// </summary>
		private void LowHighCom_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.LowHighCom.SelectedIndex == 0)
			{
				this.tb_PWM.Text = "19500";
				this.tb_uamvValue.Text = "4020";
			}
			else
			{
				if (this.LowHighCom.SelectedIndex == 1)
				{
					this.tb_PWM.Text = "54600";
					this.tb_uamvValue.Text = "20000";
				}
			}
		}

		private void cb_CHNum_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The presets reload only if the high point was selected; if the low point was already
			// chosen, no event fires and the boxes keep their current text.
			this.LowHighCom.SelectedIndex = 0;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Wires the change events of both combo boxes and the click handlers of the three buttons,
		/// which the constructor's selection changes rely on.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Set11TPXHBD));
			this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.writeVBtn = new DevComponents.DotNetBar.ButtonX();
			this.tb_uamvValue = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX5 = new DevComponents.DotNetBar.LabelX();
			this.tb_PWM = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX2 = new DevComponents.DotNetBar.LabelX();
			this.BiaoDingBtn = new DevComponents.DotNetBar.ButtonX();
			this.labelX3 = new DevComponents.DotNetBar.LabelX();
			this.LowHighCom = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.comboItem1 = new DevComponents.Editors.ComboItem();
			this.comboItem2 = new DevComponents.Editors.ComboItem();
			this.labelX1 = new DevComponents.DotNetBar.LabelX();
			this.cb_CHNum = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.CH0 = new DevComponents.Editors.ComboItem();
			this.CH1 = new DevComponents.Editors.ComboItem();
			this.FormClosebtn = new DevComponents.DotNetBar.ButtonX();
			this.labelX4 = new DevComponents.DotNetBar.LabelX();
			this.groupPanel1.SuspendLayout();
			base.SuspendLayout();
			this.groupPanel1.CanvasColor = SystemColors.Control;
			this.groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
			this.groupPanel1.Controls.Add(this.writeVBtn);
			this.groupPanel1.Controls.Add(this.tb_uamvValue);
			this.groupPanel1.Controls.Add(this.labelX5);
			this.groupPanel1.Controls.Add(this.tb_PWM);
			this.groupPanel1.Controls.Add(this.labelX2);
			this.groupPanel1.Controls.Add(this.BiaoDingBtn);
			this.groupPanel1.Controls.Add(this.labelX3);
			this.groupPanel1.Controls.Add(this.LowHighCom);
			this.groupPanel1.Controls.Add(this.labelX1);
			this.groupPanel1.Controls.Add(this.cb_CHNum);
			this.groupPanel1.DisabledBackColor = Color.Empty;
			this.groupPanel1.Location = new Point(12, 151);
			this.groupPanel1.Name = "groupPanel1";
			this.groupPanel1.Size = new Size(333, 426);
			this.groupPanel1.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
			this.groupPanel1.Style.BackColorGradientAngle = 90;
			this.groupPanel1.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
			this.groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderBottomWidth = 1;
			this.groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
			this.groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderLeftWidth = 1;
			this.groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderRightWidth = 1;
			this.groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderTopWidth = 1;
			this.groupPanel1.Style.CornerDiameter = 4;
			this.groupPanel1.Style.CornerType = eCornerType.Rounded;
			this.groupPanel1.Style.TextAlignment = eStyleTextAlignment.Center;
			this.groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
			this.groupPanel1.Style.TextLineAlignment = eStyleTextAlignment.Near;
			this.groupPanel1.StyleMouseDown.CornerType = eCornerType.Square;
			this.groupPanel1.StyleMouseOver.CornerType = eCornerType.Square;
			this.groupPanel1.TabIndex = 1;
			this.groupPanel1.Text = "信号输入标定(数据输入窗口)";
			this.writeVBtn.AccessibleRole = AccessibleRole.PushButton;
			this.writeVBtn.ColorTable = eButtonColor.OrangeWithBackground;
			this.writeVBtn.Location = new Point(63, 339);
			this.writeVBtn.Name = "writeVBtn";
			this.writeVBtn.Size = new Size(166, 38);
			this.writeVBtn.Style = eDotNetBarStyle.StyleManagerControlled;
			this.writeVBtn.TabIndex = 11;
			this.writeVBtn.Text = "写入";
			this.writeVBtn.Click += new EventHandler(this.writeVBtn_Click);
			this.tb_uamvValue.Border.Class = "TextBoxBorder";
			this.tb_uamvValue.Border.CornerType = eCornerType.Square;
			this.tb_uamvValue.Location = new Point(122, 282);
			this.tb_uamvValue.Name = "tb_uamvValue";
			this.tb_uamvValue.PreventEnterBeep = true;
			this.tb_uamvValue.Size = new Size(121, 30);
			this.tb_uamvValue.TabIndex = 10;
			this.tb_uamvValue.Text = "4020";
			this.labelX5.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX5.Location = new Point(3, 269);
			this.labelX5.Name = "labelX5";
			this.labelX5.Size = new Size(119, 48);
			this.labelX5.TabIndex = 9;
			this.labelX5.Text = "实际输出值\r\n  (uA/mV)";
			this.tb_PWM.Border.Class = "TextBoxBorder";
			this.tb_PWM.Border.CornerType = eCornerType.Square;
			this.tb_PWM.Location = new Point(122, 147);
			this.tb_PWM.Name = "tb_PWM";
			this.tb_PWM.PreventEnterBeep = true;
			this.tb_PWM.Size = new Size(121, 30);
			this.tb_PWM.TabIndex = 8;
			this.tb_PWM.Text = "10576";
			this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX2.Location = new Point(21, 134);
			this.labelX2.Name = "labelX2";
			this.labelX2.Size = new Size(101, 48);
			this.labelX2.TabIndex = 7;
			this.labelX2.Text = "  PWM字\r\n(0~65535)";
			this.BiaoDingBtn.AccessibleRole = AccessibleRole.PushButton;
			this.BiaoDingBtn.ColorTable = eButtonColor.OrangeWithBackground;
			this.BiaoDingBtn.Location = new Point(63, 203);
			this.BiaoDingBtn.Name = "BiaoDingBtn";
			this.BiaoDingBtn.Size = new Size(166, 38);
			this.BiaoDingBtn.Style = eDotNetBarStyle.StyleManagerControlled;
			this.BiaoDingBtn.TabIndex = 6;
			this.BiaoDingBtn.Text = "标定";
			this.BiaoDingBtn.Click += new EventHandler(this.BiaoDingBtn_Click);
			this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX3.Location = new Point(3, 85);
			this.labelX3.Name = "labelX3";
			this.labelX3.Size = new Size(119, 30);
			this.labelX3.TabIndex = 5;
			this.labelX3.Text = "高低点选择";
			this.LowHighCom.DisplayMember = "Text";
			this.LowHighCom.DrawMode = DrawMode.OwnerDrawFixed;
			this.LowHighCom.FormattingEnabled = true;
			this.LowHighCom.ItemHeight = 25;
			this.LowHighCom.Items.AddRange(new object[]
			{
				this.comboItem1,
				this.comboItem2
			});
			this.LowHighCom.Location = new Point(122, 85);
			this.LowHighCom.Name = "LowHighCom";
			this.LowHighCom.Size = new Size(121, 31);
			this.LowHighCom.Style = eDotNetBarStyle.StyleManagerControlled;
			this.LowHighCom.TabIndex = 4;
			this.LowHighCom.SelectedIndexChanged += new EventHandler(this.LowHighCom_SelectedIndexChanged);
			this.comboItem1.Text = "信号低点";
			this.comboItem1.Value = "0";
			this.comboItem2.Text = "信号高点";
			this.comboItem2.Value = "1";
			this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX1.Location = new Point(41, 35);
			this.labelX1.Name = "labelX1";
			this.labelX1.Size = new Size(63, 30);
			this.labelX1.TabIndex = 1;
			this.labelX1.Text = "通道";
			this.cb_CHNum.DisplayMember = "Text";
			this.cb_CHNum.DrawMode = DrawMode.OwnerDrawFixed;
			this.cb_CHNum.FormattingEnabled = true;
			this.cb_CHNum.ItemHeight = 25;
			this.cb_CHNum.Items.AddRange(new object[]
			{
				this.CH0,
				this.CH1
			});
			this.cb_CHNum.Location = new Point(122, 35);
			this.cb_CHNum.Name = "cb_CHNum";
			this.cb_CHNum.Size = new Size(121, 31);
			this.cb_CHNum.Style = eDotNetBarStyle.StyleManagerControlled;
			this.cb_CHNum.TabIndex = 0;
			this.cb_CHNum.SelectedIndexChanged += new EventHandler(this.cb_CHNum_SelectedIndexChanged);
			this.CH0.Text = "CH0";
			this.CH0.Value = "0";
			this.CH1.Text = "CH1";
			this.CH1.Value = "1";
			this.FormClosebtn.AccessibleRole = AccessibleRole.PushButton;
			this.FormClosebtn.ColorTable = eButtonColor.OrangeWithBackground;
			this.FormClosebtn.Location = new Point(12, 609);
			this.FormClosebtn.Name = "FormClosebtn";
			this.FormClosebtn.Size = new Size(333, 50);
			this.FormClosebtn.Style = eDotNetBarStyle.StyleManagerControlled;
			this.FormClosebtn.Symbol = "\uF011";
			this.FormClosebtn.TabIndex = 3;
			this.FormClosebtn.Text = "关闭";
			this.FormClosebtn.Click += new EventHandler(this.FormClosebtn_Click);
			this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX4.Location = new Point(12, 2);
			this.labelX4.Name = "labelX4";
			this.labelX4.Size = new Size(320, 116);
			this.labelX4.TabIndex = 4;
			this.labelX4.Text = "<font color=\"#22B14C\"><b>            注意</b></font>\r\n在标定操作前，所标定通道\r\n应接入测量仪表，填入合适\r\nPWM字，进行标定命令发送\r\n，再观察。";
			base.AutoScaleDimensions = new SizeF(10f, 20f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(351, 671);
			base.Controls.Add(this.labelX4);
			base.Controls.Add(this.FormClosebtn);
			base.Controls.Add(this.groupPanel1);
			this.DoubleBuffered = true;
			this.Font = new Font("宋体", 15f);
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.Margin = new Padding(5);
			base.Name = "Set11TPXHBD";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "标定信号设定";
			base.FormClosed += new FormClosedEventHandler(this.Set11TPXHBD_Closed);
			this.groupPanel1.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}

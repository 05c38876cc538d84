/*
 * Settings dialog for the default serial link. It fills its lists through NetRs232.LoadDefaults.
 * The save button writes the chosen port and baud rate to appSettings. On closing it shows the
 * main form again.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RenreRen.Helper;
using RenreRen.Units;

namespace RenreRen
{
    /// <summary>
    /// Settings window for the default serial port and baud rate.
    /// </summary>
    public class mrCom : Office2007Form
    {
        private ButtonX buttonX1;
        private ButtonX FormClosebtn;
        private LabelX labelX84;
        private LabelX labelX85;
        private ComboBoxEx cb_port;
        private ComboBoxEx cb_baud;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Loads the saved port and baud rate, falling back to the first port and 9600.
        /// </summary>
        public mrCom()
        {
            this.InitializeComponent();
            NetRs232.LoadDefaults(this.cb_port, this.cb_baud);
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                // Both keys are written, then the section is refreshed; any exception on the way
                // shows the error message instead of success.
                Configuration.CheckAndWriteSetting("ComPort", this.cb_port.Text.Trim());
                Configuration.CheckAndWriteSetting("ComBaud", this.cb_baud.Text);
                // Refreshing lets later ConfigurationManager reads see the values just saved.
                Configuration.reFreshConfig();
                MessageBoxExs.Show("Сохранено успешно！");
            }
            catch
            {
                MessageBoxExs.Show("Ошибка сохранения！");
            }
        }

        private void mrCom_Closed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // The indexer returns null when no form of that name is open, and the empty catch
                // absorbs the resulting exception.
                Application.OpenForms["FormMainPH"].Show();
            }
            catch { }
        }

        private void FormClosebtn_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which shows the main form again.
            base.Close();
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mrCom));
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.FormClosebtn = new DevComponents.DotNetBar.ButtonX();
            this.labelX84 = new DevComponents.DotNetBar.LabelX();
            this.labelX85 = new DevComponents.DotNetBar.LabelX();
            this.cb_port = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_baud = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.SuspendLayout();
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(117, 220);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(180, 41);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.Symbol = "\uF0C7";
            this.buttonX1.TabIndex = 44;
            this.buttonX1.Text = "Сохранить";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // FormClosebtn
            // 
            this.FormClosebtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FormClosebtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.FormClosebtn.Location = new System.Drawing.Point(117, 322);
            this.FormClosebtn.Name = "FormClosebtn";
            this.FormClosebtn.Size = new System.Drawing.Size(180, 39);
            this.FormClosebtn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.FormClosebtn.Symbol = "\uF011";
            this.FormClosebtn.TabIndex = 45;
            this.FormClosebtn.Text = "Закрыть";
            this.FormClosebtn.Click += new System.EventHandler(this.FormClosebtn_Click);
            // 
            // labelX84
            // 
            this.labelX84.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX84.Location = new System.Drawing.Point(12, 65);
            this.labelX84.Name = "labelX84";
            this.labelX84.Size = new System.Drawing.Size(110, 31);
            this.labelX84.TabIndex = 540;
            this.labelX84.Text = "Порт";
            // 
            // labelX85
            // 
            this.labelX85.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX85.Location = new System.Drawing.Point(12, 119);
            this.labelX85.Name = "labelX85";
            this.labelX85.Size = new System.Drawing.Size(110, 31);
            this.labelX85.TabIndex = 539;
            this.labelX85.Text = "Скорость";
            // 
            // cb_port
            // 
            this.cb_port.Location = new System.Drawing.Point(123, 64);
            this.cb_port.Name = "cb_port";
            this.cb_port.Size = new System.Drawing.Size(280, 30);
            this.cb_port.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_port.TabIndex = 532;
            // 
            // cb_baud
            // 
            this.cb_baud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_baud.Location = new System.Drawing.Point(123, 116);
            this.cb_baud.Name = "cb_baud";
            this.cb_baud.Size = new System.Drawing.Size(160, 30);
            this.cb_baud.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_baud.TabIndex = 536;
            // 
            // mrCom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(422, 366);
            this.Controls.Add(this.cb_baud);
            this.Controls.Add(this.cb_port);
            this.Controls.Add(this.labelX85);
            this.Controls.Add(this.labelX84);
            this.Controls.Add(this.FormClosebtn);
            this.Controls.Add(this.buttonX1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("宋体", 15F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "mrCom";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Параметры COM порта по умолчанию";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.mrCom_Closed);
            this.ResumeLayout(false);

        }
        #endregion
    }
}

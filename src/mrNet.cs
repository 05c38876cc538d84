    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using RenreRen.Helper;
    using RenreRen.Lib;

    namespace RenreRen
    {
        public class mrNet : Office2007Form
        {
            /// <summary>
            /// Main form passed to the constructor; it is notified after each successful save.
            /// </summary>
            private FormMainPH Form1;
            private ButtonX buttonX1;
            private ButtonX FormClosebtn;
            private LabelX labelX90;
            private LabelX labelX89;
            private NumericUpDown tb_IPs4;
            private NumericUpDown tb_IPs3;
            private NumericUpDown tb_IPs2;
            private LabelX labelX88;
            private NumericUpDown tb_IPs1;
            private NumericUpDown tb_port;
            private LabelX labelX85;
            private LabelX labelX84;
            private System.ComponentModel.IContainer components = null;

            public mrNet(FormMainPH FormPH)
            {
                this.InitializeComponent();
                this.Form1 = FormPH;
                string settingValue = Configuration.GetSettingValue("NetIP");
                string portStr = Configuration.GetSettingValue("NetPort");
                // Setting Value outside the spinner's range throws, so a stored port of "70000"
                // converts fine but the setter fails and the catch sets 5000.
                try
                {
                    if (!string.IsNullOrEmpty(portStr))
                        this.tb_port.Value = Convert.ToInt32(portStr);
                    else
                        this.tb_port.Value = 5000M;
                }
                catch { this.tb_port.Value = 5000M; }
                try
                {
                    if (!string.IsNullOrEmpty(settingValue))
                    {
                        // Values that fail this check fall back to the defaults; the catch below
                        // covers any octet that does not convert or exceeds the spinner maximum of
                        // 255.
                        if (checkHelper.IsIPAddress(settingValue))
                        {
                            string[] tmp = settingValue.Split('.');
                            this.tb_IPs1.Value = Convert.ToInt32(tmp[0]);
                            this.tb_IPs2.Value = Convert.ToInt32(tmp[1]);
                            this.tb_IPs3.Value = Convert.ToInt32(tmp[2]);
                            this.tb_IPs4.Value = Convert.ToInt32(tmp[3]);
                        }
                        else
                        {
                            this.tb_IPs1.Value = 192M;
                            this.tb_IPs2.Value = 168M;
                            this.tb_IPs3.Value = 3M;
                            this.tb_IPs4.Value = 114M;
                        }
                    }
                    else
                    {
                        this.tb_IPs1.Value = 192M;
                        this.tb_IPs2.Value = 168M;
                        this.tb_IPs3.Value = 3M;
                        this.tb_IPs4.Value = 114M;
                    }
                }
                catch
                {
                    this.tb_IPs1.Value = 192M;
                    this.tb_IPs2.Value = 168M;
                    this.tb_IPs3.Value = 3M;
                    this.tb_IPs4.Value = 114M;
                }
            }
            private void buttonX1_Click(object sender, EventArgs e)
            {
                try
                {
                    string newIPs = this.tb_IPs1.Value.ToString() + "." + this.tb_IPs2.Value.ToString() + "." + this.tb_IPs3.Value.ToString() + "." + this.tb_IPs4.Value.ToString();
                    Configuration.CheckAndWriteSetting("NetIP", newIPs);
                    Configuration.CheckAndWriteSetting("NetPort", this.tb_port.Value.ToString());
                    // Configuration is reloaded before the main form is told to refresh.
                    Configuration.reFreshConfig();
                    this.Form1.reFreshNetParam();
                    MessageBoxExs.Show("保存成功！");
                }
                catch
                {
                    MessageBoxExs.Show("保存失败！");
                }
            }

            private void mrNet_Closed(object sender, FormClosedEventArgs e)
            {
                try
                {
                    // The indexer returns null if no open form has that name, and the empty catch
                    // swallows the resulting exception.
                    Application.OpenForms["FormMainPH"].Show();
                }
                catch { }
            }

            private void FormClosebtn_Click(object sender, EventArgs e)
            {
                // Close raises FormClosed, which runs mrNet_Closed.
                base.Close();
            }

            #region Windows Form Designer generated code

            /// <summary>
            /// 清理所有正在使用的资源。
            /// </summary>
            /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
            protected override void Dispose(bool disposing)
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

            /// <summary>
            /// The octet spinners start at 192 and the port at 0 here; the constructor overwrites
            /// all five values afterwards.
            /// </summary>
            private void InitializeComponent()
            {
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mrNet));
                this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
                this.FormClosebtn = new DevComponents.DotNetBar.ButtonX();
                this.labelX90 = new DevComponents.DotNetBar.LabelX();
                this.labelX89 = new DevComponents.DotNetBar.LabelX();
                this.tb_IPs4 = new System.Windows.Forms.NumericUpDown();
                this.tb_IPs3 = new System.Windows.Forms.NumericUpDown();
                this.tb_IPs2 = new System.Windows.Forms.NumericUpDown();
                this.labelX88 = new DevComponents.DotNetBar.LabelX();
                this.tb_IPs1 = new System.Windows.Forms.NumericUpDown();
                this.tb_port = new System.Windows.Forms.NumericUpDown();
                this.labelX85 = new DevComponents.DotNetBar.LabelX();
                this.labelX84 = new DevComponents.DotNetBar.LabelX();
                ((System.ComponentModel.ISupportInitialize)(this.tb_IPs4)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.tb_IPs3)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.tb_IPs2)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.tb_IPs1)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.tb_port)).BeginInit();
                this.SuspendLayout();
                // 
                // buttonX1
                // 
                this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
                this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
                this.buttonX1.Location = new System.Drawing.Point(137, 220);
                this.buttonX1.Name = "buttonX1";
                this.buttonX1.Size = new System.Drawing.Size(140, 41);
                this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
                this.buttonX1.Symbol = "\uF0C7";
                this.buttonX1.TabIndex = 44;
                this.buttonX1.Text = "保存参数";
                this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
                // 
                // FormClosebtn
                // 
                this.FormClosebtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
                this.FormClosebtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
                this.FormClosebtn.Location = new System.Drawing.Point(137, 322);
                this.FormClosebtn.Name = "FormClosebtn";
                this.FormClosebtn.Size = new System.Drawing.Size(140, 39);
                this.FormClosebtn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
                this.FormClosebtn.Symbol = "\uF011";
                this.FormClosebtn.TabIndex = 45;
                this.FormClosebtn.Text = "关闭";
                this.FormClosebtn.Click += new System.EventHandler(this.FormClosebtn_Click);
                // 
                // labelX90
                // 
                this.labelX90.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.labelX90.Location = new System.Drawing.Point(337, 65);
                this.labelX90.Name = "labelX90";
                this.labelX90.Size = new System.Drawing.Size(18, 31);
                this.labelX90.TabIndex = 538;
                this.labelX90.Text = ".";
                // 
                // labelX89
                // 
                this.labelX89.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.labelX89.Location = new System.Drawing.Point(259, 65);
                this.labelX89.Name = "labelX89";
                this.labelX89.Size = new System.Drawing.Size(18, 31);
                this.labelX89.TabIndex = 537;
                this.labelX89.Text = ".";
                // 
                // tb_IPs4
                // 
                this.tb_IPs4.Location = new System.Drawing.Point(358, 64);
                this.tb_IPs4.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
                this.tb_IPs4.Name = "tb_IPs4";
                this.tb_IPs4.Size = new System.Drawing.Size(54, 30);
                this.tb_IPs4.TabIndex = 535;
                this.tb_IPs4.Value = new decimal(new int[] {
            192,
            0,
            0,
            0});
                // 
                // tb_IPs3
                // 
                this.tb_IPs3.Location = new System.Drawing.Point(280, 64);
                this.tb_IPs3.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
                this.tb_IPs3.Name = "tb_IPs3";
                this.tb_IPs3.Size = new System.Drawing.Size(54, 30);
                this.tb_IPs3.TabIndex = 534;
                this.tb_IPs3.Value = new decimal(new int[] {
            192,
            0,
            0,
            0});
                // 
                // tb_IPs2
                // 
                this.tb_IPs2.Location = new System.Drawing.Point(202, 64);
                this.tb_IPs2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
                this.tb_IPs2.Name = "tb_IPs2";
                this.tb_IPs2.Size = new System.Drawing.Size(54, 30);
                this.tb_IPs2.TabIndex = 533;
                this.tb_IPs2.Value = new decimal(new int[] {
            192,
            0,
            0,
            0});
                // 
                // labelX88
                // 
                this.labelX88.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.labelX88.Location = new System.Drawing.Point(180, 65);
                this.labelX88.Name = "labelX88";
                this.labelX88.Size = new System.Drawing.Size(18, 31);
                this.labelX88.TabIndex = 541;
                this.labelX88.Text = ".";
                // 
                // tb_IPs1
                // 
                this.tb_IPs1.Location = new System.Drawing.Point(123, 64);
                this.tb_IPs1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
                this.tb_IPs1.Name = "tb_IPs1";
                this.tb_IPs1.Size = new System.Drawing.Size(54, 30);
                this.tb_IPs1.TabIndex = 532;
                this.tb_IPs1.Value = new decimal(new int[] {
            192,
            0,
            0,
            0});
                // 
                // tb_port
                // 
                this.tb_port.Location = new System.Drawing.Point(123, 116);
                this.tb_port.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
                this.tb_port.Name = "tb_port";
                this.tb_port.Size = new System.Drawing.Size(120, 30);
                this.tb_port.TabIndex = 536;
                // 
                // labelX85
                // 
                this.labelX85.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.labelX85.Location = new System.Drawing.Point(12, 119);
                this.labelX85.Name = "labelX85";
                this.labelX85.Size = new System.Drawing.Size(81, 31);
                this.labelX85.TabIndex = 539;
                this.labelX85.Text = "端口号";
                // 
                // labelX84
                // 
                this.labelX84.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.labelX84.Location = new System.Drawing.Point(12, 65);
                this.labelX84.Name = "labelX84";
                this.labelX84.Size = new System.Drawing.Size(81, 31);
                this.labelX84.TabIndex = 540;
                this.labelX84.Text = "IP地址";
                // 
                // mrNet
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 20F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(422, 366);
                this.Controls.Add(this.labelX90);
                this.Controls.Add(this.labelX89);
                this.Controls.Add(this.tb_IPs4);
                this.Controls.Add(this.tb_IPs3);
                this.Controls.Add(this.tb_IPs2);
                this.Controls.Add(this.labelX88);
                this.Controls.Add(this.tb_IPs1);
                this.Controls.Add(this.tb_port);
                this.Controls.Add(this.labelX85);
                this.Controls.Add(this.labelX84);
                this.Controls.Add(this.FormClosebtn);
                this.Controls.Add(this.buttonX1);
                this.DoubleBuffered = true;
                this.Font = new System.Drawing.Font("宋体", 15F);
                this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
                this.Margin = new System.Windows.Forms.Padding(5);
                this.Name = "mrNet";
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                this.Text = "默认网口参数配置";
                this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.mrNet_Closed);
                ((System.ComponentModel.ISupportInitialize)(this.tb_IPs4)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.tb_IPs3)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.tb_IPs2)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.tb_IPs1)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.tb_port)).EndInit();
                this.ResumeLayout(false);

            }
            #endregion
        }
    }

namespace RenreRen
{
    partial class SetPro11TP
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetPro11TP));
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.proNoSet_txt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.proNameSet_txt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.writeMiyaoBtn = new DevComponents.DotNetBar.ButtonX();
            this.tdxhSetBtn = new DevComponents.DotNetBar.ButtonX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.SaveBtn = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX1.Font = new System.Drawing.Font("华文隶书", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.ForeColor = System.Drawing.Color.Green;
            this.labelX1.Location = new System.Drawing.Point(206, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(162, 37);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "输入信号标定";
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX2.Location = new System.Drawing.Point(2, 45);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(628, 33);
            this.labelX2.TabIndex = 1;
            this.labelX2.Text = "密钥3、4分别对应产品名称和产品密钥，标定命令前需要输入验证。";
            // 
            // proNoSet_txt
            // 
            // 
            // 
            // 
            this.proNoSet_txt.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.proNoSet_txt.Location = new System.Drawing.Point(206, 123);
            this.proNoSet_txt.Name = "proNoSet_txt";
            this.proNoSet_txt.PreventEnterBeep = true;
            this.proNoSet_txt.Size = new System.Drawing.Size(201, 24);
            this.proNoSet_txt.TabIndex = 8;
            // 
            // labelX14
            // 
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX14.Location = new System.Drawing.Point(140, 125);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(62, 30);
            this.labelX14.TabIndex = 7;
            this.labelX14.Text = "密钥4";
            // 
            // proNameSet_txt
            // 
            // 
            // 
            // 
            this.proNameSet_txt.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.proNameSet_txt.Location = new System.Drawing.Point(206, 84);
            this.proNameSet_txt.Name = "proNameSet_txt";
            this.proNameSet_txt.PreventEnterBeep = true;
            this.proNameSet_txt.Size = new System.Drawing.Size(201, 24);
            this.proNameSet_txt.TabIndex = 6;
            // 
            // labelX15
            // 
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX15.Location = new System.Drawing.Point(140, 84);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(62, 30);
            this.labelX15.TabIndex = 5;
            this.labelX15.Text = "密钥3";
            // 
            // writeMiyaoBtn
            // 
            this.writeMiyaoBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.writeMiyaoBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.writeMiyaoBtn.Location = new System.Drawing.Point(174, 173);
            this.writeMiyaoBtn.Name = "writeMiyaoBtn";
            this.writeMiyaoBtn.Size = new System.Drawing.Size(219, 47);
            this.writeMiyaoBtn.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.writeMiyaoBtn.TabIndex = 9;
            this.writeMiyaoBtn.Text = "写入密钥";
            this.writeMiyaoBtn.Click += new System.EventHandler(this.writeMiyaoBtn_Click);
            // 
            // tdxhSetBtn
            // 
            this.tdxhSetBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.tdxhSetBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.tdxhSetBtn.Location = new System.Drawing.Point(174, 258);
            this.tdxhSetBtn.Name = "tdxhSetBtn";
            this.tdxhSetBtn.Size = new System.Drawing.Size(219, 47);
            this.tdxhSetBtn.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.tdxhSetBtn.TabIndex = 10;
            this.tdxhSetBtn.Text = "通道信号标定";
            this.tdxhSetBtn.Click += new System.EventHandler(this.tdxhSetBtn_Click);
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX3.Location = new System.Drawing.Point(2, 448);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(628, 33);
            this.labelX3.TabIndex = 12;
            this.labelX3.Text = "标定完成后，“标定信号低值”和“标定信号高值”数据自动清零。";
            // 
            // SaveBtn
            // 
            this.SaveBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.SaveBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.SaveBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.SaveBtn.Location = new System.Drawing.Point(174, 388);
            this.SaveBtn.Name = "SaveBtn";
            this.SaveBtn.Size = new System.Drawing.Size(219, 45);
            this.SaveBtn.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.SaveBtn.Symbol = "\uF0C7";
            this.SaveBtn.TabIndex = 13;
            this.SaveBtn.Text = "保存设定";
            this.SaveBtn.Click += new System.EventHandler(this.SaveBtn_Click);
            // 
            // SetPro11TP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(612, 493);
            this.Controls.Add(this.SaveBtn);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.tdxhSetBtn);
            this.Controls.Add(this.writeMiyaoBtn);
            this.Controls.Add(this.proNoSet_txt);
            this.Controls.Add(this.labelX14);
            this.Controls.Add(this.proNameSet_txt);
            this.Controls.Add(this.labelX15);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("宋体", 15F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "SetPro7540";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "高级标定";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SetPro_Closed);
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX proNoSet_txt;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.Controls.TextBoxX proNameSet_txt;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.ButtonX writeMiyaoBtn;
        private DevComponents.DotNetBar.ButtonX tdxhSetBtn;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.ButtonX SaveBtn;
    }
}

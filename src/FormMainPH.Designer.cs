namespace RenreRen
{
    partial class FormMainPH
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMainPH));
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.writeSRModel = new DevComponents.DotNetBar.ButtonX();
            this.readSRModel = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.cb_plshuru = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.writeAlarm2 = new DevComponents.DotNetBar.ButtonX();
            this.readAlarm2 = new DevComponents.DotNetBar.ButtonX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.tb_t0alarmgd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.tb_t0alarmdd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tb_sxycdianliu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.tb_xxycdianliu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tb_t0alarmg = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tb_srgzAdianliu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.tb_t0alarmd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tb_kjycTime = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.tb_gzxyTime = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.cb_jdqAlrmType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem11 = new DevComponents.Editors.ComboItem();
            this.comboItem12 = new DevComponents.Editors.ComboItem();
            this.comboItem13 = new DevComponents.Editors.ComboItem();
            this.comboItem14 = new DevComponents.Editors.ComboItem();
            this.comboItem15 = new DevComponents.Editors.ComboItem();
            this.comboItem22 = new DevComponents.Editors.ComboItem();
            this.comboItem25 = new DevComponents.Editors.ComboItem();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel58 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.tb11tp_gbilitongdao0w = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tb11tp_bilitongdao0w = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX202 = new DevComponents.DotNetBar.LabelX();
            this.labelX181 = new DevComponents.DotNetBar.LabelX();
            this.tb11tp_gbilitongdao0 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.writebiliBtn7540 = new DevComponents.DotNetBar.ButtonX();
            this.tb11tp_bilitongdao0 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX185 = new DevComponents.DotNetBar.LabelX();
            this.readbiliBtn7540 = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel12 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cb11tp_typetongdao1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem20 = new DevComponents.Editors.ComboItem();
            this.comboItem21 = new DevComponents.Editors.ComboItem();
            this.cb11tp_typetongdao0 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem26 = new DevComponents.Editors.ComboItem();
            this.comboItem27 = new DevComponents.Editors.ComboItem();
            this.setTDValuebtn11tp = new DevComponents.DotNetBar.ButtonX();
            this.Close7540Btn = new DevComponents.DotNetBar.ButtonX();
            this.labelX50 = new DevComponents.DotNetBar.LabelX();
            this.readTongDaoTypebtn11tp = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel10 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.saveBtn7540 = new DevComponents.DotNetBar.ButtonX();
            this.labelX36 = new DevComponents.DotNetBar.LabelX();
            this.proNoSet_txt11tp = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX39 = new DevComponents.DotNetBar.LabelX();
            this.proNameSet_txt11tp = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX40 = new DevComponents.DotNetBar.LabelX();
            this.readKeyandBrate7540 = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel9 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tb11_tongdao0 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LreadXHvalueTP11 = new DevComponents.DotNetBar.ButtonX();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.labelX35 = new DevComponents.DotNetBar.LabelX();
            this.readXHvalue11TP11 = new DevComponents.DotNetBar.ButtonX();
            this.tabItem4 = new DevComponents.DotNetBar.TabItem(this.components);
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem61 = new DevComponents.Editors.ComboItem();
            this.comboItem62 = new DevComponents.Editors.ComboItem();
            this.comboItem63 = new DevComponents.Editors.ComboItem();
            this.comboItem64 = new DevComponents.Editors.ComboItem();
            this.controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
            this.dotNetBarManager1 = new DevComponents.DotNetBar.DotNetBarManager(this.components);
            this.dockSite4 = new DevComponents.DotNetBar.DockSite();
            this.dockSite1 = new DevComponents.DotNetBar.DockSite();
            this.dockSite2 = new DevComponents.DotNetBar.DockSite();
            this.dockSite8 = new DevComponents.DotNetBar.DockSite();
            this.dockSite5 = new DevComponents.DotNetBar.DockSite();
            this.dockSite6 = new DevComponents.DotNetBar.DockSite();
            this.dockSite7 = new DevComponents.DotNetBar.DockSite();
            this.dockSite3 = new DevComponents.DotNetBar.DockSite();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.switchBtCOMNET = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.closeLongRead = new DevComponents.DotNetBar.ButtonX();
            this.readDevInfobtn = new DevComponents.DotNetBar.ButtonX();
            this.labelX99 = new DevComponents.DotNetBar.LabelX();
            this.intervalMud = new System.Windows.Forms.NumericUpDown();
            this.balloonTip1 = new DevComponents.DotNetBar.BalloonTip();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.bar2 = new DevComponents.DotNetBar.Bar();
            this.SETButton = new DevComponents.DotNetBar.ButtonItem();
            this.MRComBtn = new DevComponents.DotNetBar.ButtonItem();
            this.mrNETBtn = new DevComponents.DotNetBar.ButtonItem();
            this.SetPro11TPBtn = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem8 = new DevComponents.DotNetBar.LabelItem();
            this.proAddress = new DevComponents.DotNetBar.TextBoxItem();
            this.addressSearch = new DevComponents.DotNetBar.ButtonItem();
            this.comboItem101 = new DevComponents.Editors.ComboItem();
            this.netRs2321 = new RenreRen.Units.NetRs232();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel4.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.groupPanel58.SuspendLayout();
            this.groupPanel12.SuspendLayout();
            this.groupPanel10.SuspendLayout();
            this.groupPanel9.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intervalMud)).BeginInit();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).BeginInit();
            this.SuspendLayout();
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2007Silver;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154))))));
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.White;
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.ColorScheme.TabBackground = System.Drawing.SystemColors.Control;
            this.tabControl1.ColorScheme.TabItemBackground2 = System.Drawing.SystemColors.Control;
            this.tabControl1.ColorScheme.TabItemBorderDark = System.Drawing.SystemColors.ActiveCaption;
            this.tabControl1.ColorScheme.TabItemSelectedBackground = System.Drawing.SystemColors.Control;
            this.tabControl1.ColorScheme.TabItemSelectedBackground2 = System.Drawing.SystemColors.Control;
            this.tabControl1.ColorScheme.TabPanelBackground = System.Drawing.SystemColors.Control;
            this.tabControl1.ColorScheme.TabPanelBackground2 = System.Drawing.SystemColors.Control;
            this.tabControl1.Controls.Add(this.tabControlPanel4);
            this.tabControl1.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(0, 76);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("Arial Narrow", 10F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1500, 810);
            this.tabControl1.TabIndex = 13;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItem4);
            this.tabControl1.Text = "tabControlS";
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.CanvasColor = System.Drawing.SystemColors.Control;
            this.tabControlPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.tabControlPanel4.Controls.Add(this.groupPanel3);
            this.tabControlPanel4.Controls.Add(this.groupPanel1);
            this.tabControlPanel4.Controls.Add(this.groupPanel58);
            this.tabControlPanel4.Controls.Add(this.groupPanel12);
            this.tabControlPanel4.Controls.Add(this.groupPanel10);
            this.tabControlPanel4.Controls.Add(this.groupPanel9);
            this.tabControlPanel4.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel4.Size = new System.Drawing.Size(1500, 784);
            this.tabControlPanel4.Style.BackColor1.Color = System.Drawing.SystemColors.Control;
            this.tabControlPanel4.Style.BackColor2.Color = System.Drawing.SystemColors.Control;
            this.tabControlPanel4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel4.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel4.Style.GradientAngle = 90;
            this.tabControlPanel4.TabIndex = 19;
            this.tabControlPanel4.TabItem = this.tabItem4;
            // 
            // groupPanel3
            // 
            this.groupPanel3.CanvasColor = System.Drawing.Color.Transparent;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.writeSRModel);
            this.groupPanel3.Controls.Add(this.readSRModel);
            this.groupPanel3.Controls.Add(this.labelX2);
            this.groupPanel3.Controls.Add(this.cb_plshuru);
            this.groupPanel3.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanel3.Location = new System.Drawing.Point(3, 196);
            this.groupPanel3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(405, 175);
            this.groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.TabIndex = 35;
            this.groupPanel3.Text = "Режим входа";
            // 
            // writeSRModel
            // 
            this.writeSRModel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.writeSRModel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.writeSRModel.Location = new System.Drawing.Point(195, 82);
            this.writeSRModel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.writeSRModel.Name = "writeSRModel";
            this.writeSRModel.Size = new System.Drawing.Size(143, 39);
            this.writeSRModel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.writeSRModel.TabIndex = 23;
            this.writeSRModel.Text = "Записать";
            this.writeSRModel.Click += new System.EventHandler(this.writeSRModel_Click);
            // 
            // readSRModel
            // 
            this.readSRModel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.readSRModel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.readSRModel.Location = new System.Drawing.Point(22, 82);
            this.readSRModel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.readSRModel.Name = "readSRModel";
            this.readSRModel.Size = new System.Drawing.Size(148, 39);
            this.readSRModel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.readSRModel.TabIndex = 22;
            this.readSRModel.Text = "Считать";
            this.readSRModel.Click += new System.EventHandler(this.readSRModel_Click);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(19, 4);
            this.labelX2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(165, 27);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "Режим входного канала";
            // 
            // cb_plshuru
            // 
            this.cb_plshuru.DisplayMember = "Text";
            this.cb_plshuru.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_plshuru.FormattingEnabled = true;
            this.cb_plshuru.ItemHeight = 18;
            this.cb_plshuru.Items.AddRange(new object[] {
            this.comboItem7,
            this.comboItem9});
            this.cb_plshuru.Location = new System.Drawing.Point(75, 32);
            this.cb_plshuru.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cb_plshuru.Name = "cb_plshuru";
            this.cb_plshuru.Size = new System.Drawing.Size(263, 24);
            this.cb_plshuru.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_plshuru.TabIndex = 9;
            // 
            // comboItem7
            // 
            this.comboItem7.Text = "Частотный вход, Гц";
            this.comboItem7.Value = "0";
            // 
            // comboItem9
            // 
            this.comboItem9.Text = "Вход NAMUR, Гц";
            this.comboItem9.Value = "2";
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.Color.Transparent;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.labelX26);
            this.groupPanel1.Controls.Add(this.labelX25);
            this.groupPanel1.Controls.Add(this.labelX24);
            this.groupPanel1.Controls.Add(this.labelX23);
            this.groupPanel1.Controls.Add(this.labelX22);
            this.groupPanel1.Controls.Add(this.writeAlarm2);
            this.groupPanel1.Controls.Add(this.readAlarm2);
            this.groupPanel1.Controls.Add(this.labelX13);
            this.groupPanel1.Controls.Add(this.tb_t0alarmgd);
            this.groupPanel1.Controls.Add(this.labelX12);
            this.groupPanel1.Controls.Add(this.labelX17);
            this.groupPanel1.Controls.Add(this.labelX11);
            this.groupPanel1.Controls.Add(this.tb_t0alarmdd);
            this.groupPanel1.Controls.Add(this.tb_sxycdianliu);
            this.groupPanel1.Controls.Add(this.labelX16);
            this.groupPanel1.Controls.Add(this.tb_xxycdianliu);
            this.groupPanel1.Controls.Add(this.tb_t0alarmg);
            this.groupPanel1.Controls.Add(this.tb_srgzAdianliu);
            this.groupPanel1.Controls.Add(this.labelX15);
            this.groupPanel1.Controls.Add(this.labelX10);
            this.groupPanel1.Controls.Add(this.tb_t0alarmd);
            this.groupPanel1.Controls.Add(this.tb_kjycTime);
            this.groupPanel1.Controls.Add(this.labelX14);
            this.groupPanel1.Controls.Add(this.labelX9);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.tb_gzxyTime);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.cb_jdqAlrmType);
            this.groupPanel1.Controls.Add(this.labelX5);
            this.groupPanel1.Controls.Add(this.labelX8);
            this.groupPanel1.Controls.Add(this.labelX6);
            this.groupPanel1.Controls.Add(this.labelX7);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanel1.Location = new System.Drawing.Point(409, 4);
            this.groupPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(539, 762);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 33;
            this.groupPanel1.Text = "Натройка пороговых значений";
            // 
            // labelX26
            // 
            this.labelX26.BackColor = System.Drawing.Color.Transparent;
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.Location = new System.Drawing.Point(3, 441);
            this.labelX26.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(299, 38);
            this.labelX26.TabIndex = 25;
            this.labelX26.Text = "Настройки выходного сигнала";
            // 
            // labelX25
            // 
            this.labelX25.BackColor = System.Drawing.Color.Transparent;
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Location = new System.Drawing.Point(437, 221);
            this.labelX25.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(35, 38);
            this.labelX25.TabIndex = 24;
            this.labelX25.Text = "Гц";
            // 
            // labelX24
            // 
            this.labelX24.BackColor = System.Drawing.Color.Transparent;
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Location = new System.Drawing.Point(437, 151);
            this.labelX24.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(35, 38);
            this.labelX24.TabIndex = 23;
            this.labelX24.Text = "Гц";
            // 
            // labelX23
            // 
            this.labelX23.BackColor = System.Drawing.Color.Transparent;
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Location = new System.Drawing.Point(437, 88);
            this.labelX23.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(35, 38);
            this.labelX23.TabIndex = 22;
            this.labelX23.Text = "Гц";
            // 
            // labelX22
            // 
            this.labelX22.BackColor = System.Drawing.Color.Transparent;
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Location = new System.Drawing.Point(437, 30);
            this.labelX22.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(35, 38);
            this.labelX22.TabIndex = 21;
            this.labelX22.Text = "Гц";
            // 
            // writeAlarm2
            // 
            this.writeAlarm2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.writeAlarm2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.writeAlarm2.Location = new System.Drawing.Point(319, 674);
            this.writeAlarm2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.writeAlarm2.Name = "writeAlarm2";
            this.writeAlarm2.Size = new System.Drawing.Size(103, 39);
            this.writeAlarm2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.writeAlarm2.TabIndex = 11;
            this.writeAlarm2.Text = "Записать";
            this.writeAlarm2.Click += new System.EventHandler(this.writeAlarm2_Click);
            // 
            // readAlarm2
            // 
            this.readAlarm2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.readAlarm2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.readAlarm2.Location = new System.Drawing.Point(92, 674);
            this.readAlarm2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.readAlarm2.Name = "readAlarm2";
            this.readAlarm2.Size = new System.Drawing.Size(103, 39);
            this.readAlarm2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.readAlarm2.TabIndex = 10;
            this.readAlarm2.Text = "Считать";
            this.readAlarm2.Click += new System.EventHandler(this.readAlarm2_Click);
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(437, 626);
            this.labelX13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(57, 26);
            this.labelX13.TabIndex = 20;
            this.labelX13.Text = "мА";
            // 
            // tb_t0alarmgd
            // 
            this.tb_t0alarmgd.Border.Class = "TextBoxBorder";
            this.tb_t0alarmgd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tb_t0alarmgd.Location = new System.Drawing.Point(49, 224);
            this.tb_t0alarmgd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_t0alarmgd.Name = "tb_t0alarmgd";
            this.tb_t0alarmgd.PreventEnterBeep = true;
            this.tb_t0alarmgd.Size = new System.Drawing.Size(383, 23);
            this.tb_t0alarmgd.TabIndex = 9;
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(437, 574);
            this.labelX12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(59, 21);
            this.labelX12.TabIndex = 19;
            this.labelX12.Text = "мА";
            // 
            // labelX17
            // 
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(3, 189);
            this.labelX17.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(449, 29);
            this.labelX17.TabIndex = 8;
            this.labelX17.Text = "Гистерезис верхней точки";
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(437, 507);
            this.labelX11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(63, 26);
            this.labelX11.TabIndex = 18;
            this.labelX11.Text = "мА";
            // 
            // tb_t0alarmdd
            // 
            this.tb_t0alarmdd.Border.Class = "TextBoxBorder";
            this.tb_t0alarmdd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tb_t0alarmdd.Location = new System.Drawing.Point(48, 155);
            this.tb_t0alarmdd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_t0alarmdd.Name = "tb_t0alarmdd";
            this.tb_t0alarmdd.PreventEnterBeep = true;
            this.tb_t0alarmdd.Size = new System.Drawing.Size(383, 23);
            this.tb_t0alarmdd.TabIndex = 7;
            // 
            // tb_sxycdianliu
            // 
            this.tb_sxycdianliu.Border.Class = "TextBoxBorder";
            this.tb_sxycdianliu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tb_sxycdianliu.Location = new System.Drawing.Point(188, 625);
            this.tb_sxycdianliu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_sxycdianliu.Name = "tb_sxycdianliu";
            this.tb_sxycdianliu.PreventEnterBeep = true;
            this.tb_sxycdianliu.Size = new System.Drawing.Size(243, 23);
            this.tb_sxycdianliu.TabIndex = 17;
            // 
            // labelX16
            // 
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(3, 125);
            this.labelX16.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(469, 24);
            this.labelX16.TabIndex = 6;
            this.labelX16.Text = "Гистерезис нижней точки";
            // 
            // tb_xxycdianliu
            // 
            this.tb_xxycdianliu.Border.Class = "TextBoxBorder";
            this.tb_xxycdianliu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tb_xxycdianliu.Location = new System.Drawing.Point(188, 572);
            this.tb_xxycdianliu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_xxycdianliu.Name = "tb_xxycdianliu";
            this.tb_xxycdianliu.PreventEnterBeep = true;
            this.tb_xxycdianliu.Size = new System.Drawing.Size(243, 23);
            this.tb_xxycdianliu.TabIndex = 16;
            // 
            // tb_t0alarmg
            // 
            this.tb_t0alarmg.Border.Class = "TextBoxBorder";
            this.tb_t0alarmg.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tb_t0alarmg.Location = new System.Drawing.Point(48, 88);
            this.tb_t0alarmg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_t0alarmg.Name = "tb_t0alarmg";
            this.tb_t0alarmg.PreventEnterBeep = true;
            this.tb_t0alarmg.Size = new System.Drawing.Size(383, 23);
            this.tb_t0alarmg.TabIndex = 5;
            // 
            // tb_srgzAdianliu
            // 
            this.tb_srgzAdianliu.Border.Class = "TextBoxBorder";
            this.tb_srgzAdianliu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tb_srgzAdianliu.Location = new System.Drawing.Point(188, 507);
            this.tb_srgzAdianliu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_srgzAdianliu.Name = "tb_srgzAdianliu";
            this.tb_srgzAdianliu.PreventEnterBeep = true;
            this.tb_srgzAdianliu.Size = new System.Drawing.Size(243, 23);
            this.tb_srgzAdianliu.TabIndex = 15;
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(3, 64);
            this.labelX15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(254, 24);
            this.labelX15.TabIndex = 4;
            this.labelX15.Text = "Верхняя точка переключения";
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(437, 399);
            this.labelX10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(54, 18);
            this.labelX10.TabIndex = 14;
            this.labelX10.Text = "с";
            // 
            // tb_t0alarmd
            // 
            this.tb_t0alarmd.Border.Class = "TextBoxBorder";
            this.tb_t0alarmd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tb_t0alarmd.Location = new System.Drawing.Point(49, 36);
            this.tb_t0alarmd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_t0alarmd.Name = "tb_t0alarmd";
            this.tb_t0alarmd.PreventEnterBeep = true;
            this.tb_t0alarmd.Size = new System.Drawing.Size(382, 23);
            this.tb_t0alarmd.TabIndex = 3;
            // 
            // tb_kjycTime
            // 
            this.tb_kjycTime.Border.Class = "TextBoxBorder";
            this.tb_kjycTime.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tb_kjycTime.Location = new System.Drawing.Point(188, 396);
            this.tb_kjycTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_kjycTime.Name = "tb_kjycTime";
            this.tb_kjycTime.PreventEnterBeep = true;
            this.tb_kjycTime.Size = new System.Drawing.Size(243, 23);
            this.tb_kjycTime.TabIndex = 13;
            // 
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(3, 8);
            this.labelX14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(325, 20);
            this.labelX14.TabIndex = 2;
            this.labelX14.Text = "Нижняя точка переключения";
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(437, 345);
            this.labelX9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(47, 25);
            this.labelX9.TabIndex = 12;
            this.labelX9.Text = "с";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(3, 255);
            this.labelX3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(210, 38);
            this.labelX3.TabIndex = 3;
            this.labelX3.Text = "Режим порогового реле";
            // 
            // tb_gzxyTime
            // 
            this.tb_gzxyTime.Border.Class = "TextBoxBorder";
            this.tb_gzxyTime.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tb_gzxyTime.Location = new System.Drawing.Point(188, 347);
            this.tb_gzxyTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_gzxyTime.Name = "tb_gzxyTime";
            this.tb_gzxyTime.PreventEnterBeep = true;
            this.tb_gzxyTime.Size = new System.Drawing.Size(243, 23);
            this.tb_gzxyTime.TabIndex = 11;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(3, 347);
            this.labelX4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(192, 20);
            this.labelX4.TabIndex = 4;
            this.labelX4.Text = "Время отклика";
            // 
            // cb_jdqAlrmType
            // 
            this.cb_jdqAlrmType.DisplayMember = "Text";
            this.cb_jdqAlrmType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_jdqAlrmType.FormattingEnabled = true;
            this.cb_jdqAlrmType.ItemHeight = 18;
            this.cb_jdqAlrmType.Items.AddRange(new object[] {
            this.comboItem11,
            this.comboItem12,
            this.comboItem13,
            this.comboItem14,
            this.comboItem15,
            this.comboItem22,
            this.comboItem25});
            this.cb_jdqAlrmType.Location = new System.Drawing.Point(48, 295);
            this.cb_jdqAlrmType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cb_jdqAlrmType.Name = "cb_jdqAlrmType";
            this.cb_jdqAlrmType.Size = new System.Drawing.Size(383, 24);
            this.cb_jdqAlrmType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_jdqAlrmType.TabIndex = 10;
            // 
            // comboItem11
            // 
            this.comboItem11.Text = "Реле отключено. Контакт разомкнут.";
            this.comboItem11.Value = "0";
            // 
            // comboItem12
            // 
            this.comboItem12.Text = "Контакт закрыт выше верхней точки";
            this.comboItem12.Value = "1";
            // 
            // comboItem13
            // 
            this.comboItem13.Text = "Контакт закрыт ниже верхней точки";
            this.comboItem13.Value = "2";
            // 
            // comboItem14
            // 
            this.comboItem14.Text = "Контакт закрыт выше нижней точки";
            this.comboItem14.Value = "3";
            // 
            // comboItem15
            // 
            this.comboItem15.Text = "Контакт закрыт ниже нижней точки";
            this.comboItem15.Value = "4";
            // 
            // comboItem22
            // 
            this.comboItem22.Text = "Контакт закрыт выше верхней или ниже нижней точки";
            this.comboItem22.Value = "5";
            // 
            // comboItem25
            // 
            this.comboItem25.Text = "Контакт закрыт ниже верхней или выше нижней точки";
            this.comboItem25.Value = "6";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(3, 394);
            this.labelX5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(208, 28);
            this.labelX5.TabIndex = 5;
            this.labelX5.Text = "Задержка включения реле";
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(3, 600);
            this.labelX8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(414, 22);
            this.labelX8.TabIndex = 8;
            this.labelX8.Text = "Ток на выходе при частоте выше 100 КГц или выше заданного верхнего предела";
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(3, 479);
            this.labelX6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(512, 26);
            this.labelX6.TabIndex = 6;
            this.labelX6.Text = "Ток на выходе при ошибке входной цепи";
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(3, 544);
            this.labelX7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(483, 22);
            this.labelX7.TabIndex = 7;
            this.labelX7.Text = "Ток на выходе при частоте ниже 0.1 Гц или ниже заданного нижнего предела";
            // 
            // groupPanel58
            // 
            this.groupPanel58.CanvasColor = System.Drawing.Color.Transparent;
            this.groupPanel58.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel58.Controls.Add(this.labelX18);
            this.groupPanel58.Controls.Add(this.labelX19);
            this.groupPanel58.Controls.Add(this.tb11tp_gbilitongdao0w);
            this.groupPanel58.Controls.Add(this.tb11tp_bilitongdao0w);
            this.groupPanel58.Controls.Add(this.labelX20);
            this.groupPanel58.Controls.Add(this.labelX1);
            this.groupPanel58.Controls.Add(this.labelX202);
            this.groupPanel58.Controls.Add(this.labelX181);
            this.groupPanel58.Controls.Add(this.tb11tp_gbilitongdao0);
            this.groupPanel58.Controls.Add(this.writebiliBtn7540);
            this.groupPanel58.Controls.Add(this.tb11tp_bilitongdao0);
            this.groupPanel58.Controls.Add(this.labelX185);
            this.groupPanel58.Controls.Add(this.readbiliBtn7540);
            this.groupPanel58.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel58.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanel58.Location = new System.Drawing.Point(5, 376);
            this.groupPanel58.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanel58.Name = "groupPanel58";
            this.groupPanel58.Size = new System.Drawing.Size(404, 391);
            this.groupPanel58.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel58.Style.BackColorGradientAngle = 90;
            this.groupPanel58.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel58.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel58.Style.BorderBottomWidth = 1;
            this.groupPanel58.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel58.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel58.Style.BorderLeftWidth = 1;
            this.groupPanel58.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel58.Style.BorderRightWidth = 1;
            this.groupPanel58.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel58.Style.BorderTopWidth = 1;
            this.groupPanel58.Style.CornerDiameter = 4;
            this.groupPanel58.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel58.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel58.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel58.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel58.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel58.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel58.TabIndex = 32;
            this.groupPanel58.Text = "Настройка диапазона входного сигнала";
            // 
            // labelX18
            // 
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new System.Drawing.Point(59, 206);
            this.labelX18.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(152, 38);
            this.labelX18.TabIndex = 28;
            this.labelX18.Text = "Нижний предел";
            // 
            // labelX19
            // 
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(229, 206);
            this.labelX19.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(149, 38);
            this.labelX19.TabIndex = 27;
            this.labelX19.Text = "Верхний предел";
            // 
            // tb11tp_gbilitongdao0w
            // 
            this.tb11tp_gbilitongdao0w.Border.Class = "TextBoxBorder";
            this.tb11tp_gbilitongdao0w.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tb11tp_gbilitongdao0w.Location = new System.Drawing.Point(209, 251);
            this.tb11tp_gbilitongdao0w.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb11tp_gbilitongdao0w.Name = "tb11tp_gbilitongdao0w";
            this.tb11tp_gbilitongdao0w.PreventEnterBeep = true;
            this.tb11tp_gbilitongdao0w.Size = new System.Drawing.Size(152, 23);
            this.tb11tp_gbilitongdao0w.TabIndex = 26;
            // 
            // tb11tp_bilitongdao0w
            // 
            this.tb11tp_bilitongdao0w.Border.Class = "TextBoxBorder";
            this.tb11tp_bilitongdao0w.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tb11tp_bilitongdao0w.Location = new System.Drawing.Point(61, 251);
            this.tb11tp_bilitongdao0w.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb11tp_bilitongdao0w.Name = "tb11tp_bilitongdao0w";
            this.tb11tp_bilitongdao0w.PreventEnterBeep = true;
            this.tb11tp_bilitongdao0w.Size = new System.Drawing.Size(136, 23);
            this.tb11tp_bilitongdao0w.TabIndex = 25;
            // 
            // labelX20
            // 
            this.labelX20.BackColor = System.Drawing.Color.Transparent;
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Location = new System.Drawing.Point(17, 251);
            this.labelX20.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(43, 25);
            this.labelX20.TabIndex = 24;
            this.labelX20.Text = "Вход";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(17, 4);
            this.labelX1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(357, 38);
            this.labelX1.TabIndex = 23;
            this.labelX1.Text = "Единицы (Гц)";
            // 
            // labelX202
            // 
            this.labelX202.BackColor = System.Drawing.Color.Transparent;
            this.labelX202.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX202.Location = new System.Drawing.Point(61, 39);
            this.labelX202.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX202.Name = "labelX202";
            this.labelX202.Size = new System.Drawing.Size(147, 38);
            this.labelX202.TabIndex = 22;
            this.labelX202.Text = "Нижний предел";
            // 
            // labelX181
            // 
            this.labelX181.BackColor = System.Drawing.Color.Transparent;
            this.labelX181.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX181.Location = new System.Drawing.Point(229, 39);
            this.labelX181.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX181.Name = "labelX181";
            this.labelX181.Size = new System.Drawing.Size(164, 38);
            this.labelX181.TabIndex = 21;
            this.labelX181.Text = "Верхний предел";
            // 
            // tb11tp_gbilitongdao0
            // 
            this.tb11tp_gbilitongdao0.Border.Class = "TextBoxBorder";
            this.tb11tp_gbilitongdao0.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tb11tp_gbilitongdao0.Location = new System.Drawing.Point(209, 84);
            this.tb11tp_gbilitongdao0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb11tp_gbilitongdao0.Name = "tb11tp_gbilitongdao0";
            this.tb11tp_gbilitongdao0.PreventEnterBeep = true;
            this.tb11tp_gbilitongdao0.Size = new System.Drawing.Size(152, 23);
            this.tb11tp_gbilitongdao0.TabIndex = 17;
            // 
            // writebiliBtn7540
            // 
            this.writebiliBtn7540.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.writebiliBtn7540.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.writebiliBtn7540.Location = new System.Drawing.Point(118, 302);
            this.writebiliBtn7540.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.writebiliBtn7540.Name = "writebiliBtn7540";
            this.writebiliBtn7540.Size = new System.Drawing.Size(164, 39);
            this.writebiliBtn7540.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.writebiliBtn7540.TabIndex = 10;
            this.writebiliBtn7540.Text = "Записать";
            this.writebiliBtn7540.Click += new System.EventHandler(this.writebiliBtn7540_Click);
            // 
            // tb11tp_bilitongdao0
            // 
            this.tb11tp_bilitongdao0.Border.Class = "TextBoxBorder";
            this.tb11tp_bilitongdao0.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tb11tp_bilitongdao0.Location = new System.Drawing.Point(61, 84);
            this.tb11tp_bilitongdao0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb11tp_bilitongdao0.Name = "tb11tp_bilitongdao0";
            this.tb11tp_bilitongdao0.PreventEnterBeep = true;
            this.tb11tp_bilitongdao0.Size = new System.Drawing.Size(136, 23);
            this.tb11tp_bilitongdao0.TabIndex = 2;
            // 
            // labelX185
            // 
            this.labelX185.BackColor = System.Drawing.Color.Transparent;
            this.labelX185.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX185.Location = new System.Drawing.Point(17, 84);
            this.labelX185.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX185.Name = "labelX185";
            this.labelX185.Size = new System.Drawing.Size(44, 22);
            this.labelX185.TabIndex = 1;
            this.labelX185.Text = "Вход";
            // 
            // readbiliBtn7540
            // 
            this.readbiliBtn7540.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.readbiliBtn7540.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.readbiliBtn7540.Location = new System.Drawing.Point(118, 145);
            this.readbiliBtn7540.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.readbiliBtn7540.Name = "readbiliBtn7540";
            this.readbiliBtn7540.Size = new System.Drawing.Size(164, 39);
            this.readbiliBtn7540.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.readbiliBtn7540.TabIndex = 0;
            this.readbiliBtn7540.Text = "Считать";
            this.readbiliBtn7540.Click += new System.EventHandler(this.readbiliBtn7540_Click);
            // 
            // groupPanel12
            // 
            this.groupPanel12.CanvasColor = System.Drawing.Color.Transparent;
            this.groupPanel12.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel12.Controls.Add(this.cb11tp_typetongdao1);
            this.groupPanel12.Controls.Add(this.cb11tp_typetongdao0);
            this.groupPanel12.Controls.Add(this.setTDValuebtn11tp);
            this.groupPanel12.Controls.Add(this.Close7540Btn);
            this.groupPanel12.Controls.Add(this.labelX50);
            this.groupPanel12.Controls.Add(this.readTongDaoTypebtn11tp);
            this.groupPanel12.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanel12.Location = new System.Drawing.Point(951, 352);
            this.groupPanel12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanel12.Name = "groupPanel12";
            this.groupPanel12.Size = new System.Drawing.Size(541, 415);
            this.groupPanel12.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel12.Style.BackColorGradientAngle = 90;
            this.groupPanel12.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel12.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel12.Style.BorderBottomWidth = 1;
            this.groupPanel12.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel12.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel12.Style.BorderLeftWidth = 1;
            this.groupPanel12.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel12.Style.BorderRightWidth = 1;
            this.groupPanel12.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel12.Style.BorderTopWidth = 1;
            this.groupPanel12.Style.CornerDiameter = 4;
            this.groupPanel12.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel12.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel12.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel12.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel12.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel12.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel12.TabIndex = 6;
            this.groupPanel12.Text = "Тип выходного сигнала";
            // 
            // cb11tp_typetongdao1
            // 
            this.cb11tp_typetongdao1.DisplayMember = "Text";
            this.cb11tp_typetongdao1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb11tp_typetongdao1.FormattingEnabled = true;
            this.cb11tp_typetongdao1.ItemHeight = 18;
            this.cb11tp_typetongdao1.Items.AddRange(new object[] {
            this.comboItem20,
            this.comboItem21});
            this.cb11tp_typetongdao1.Location = new System.Drawing.Point(230, 262);
            this.cb11tp_typetongdao1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cb11tp_typetongdao1.Name = "cb11tp_typetongdao1";
            this.cb11tp_typetongdao1.Size = new System.Drawing.Size(235, 24);
            this.cb11tp_typetongdao1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb11tp_typetongdao1.TabIndex = 15;
            this.cb11tp_typetongdao1.Visible = false;
            // 
            // comboItem20
            // 
            this.comboItem20.Text = "4~20mA/1~5V";
            this.comboItem20.Value = "07";
            // 
            // comboItem21
            // 
            this.comboItem21.Text = "0~20mA/0~5V/0~10V";
            this.comboItem21.Value = "0e";
            // 
            // cb11tp_typetongdao0
            // 
            this.cb11tp_typetongdao0.DisplayMember = "Text";
            this.cb11tp_typetongdao0.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb11tp_typetongdao0.FormattingEnabled = true;
            this.cb11tp_typetongdao0.ItemHeight = 18;
            this.cb11tp_typetongdao0.Items.AddRange(new object[] {
            this.comboItem26,
            this.comboItem27});
            this.cb11tp_typetongdao0.Location = new System.Drawing.Point(160, 156);
            this.cb11tp_typetongdao0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cb11tp_typetongdao0.Name = "cb11tp_typetongdao0";
            this.cb11tp_typetongdao0.Size = new System.Drawing.Size(246, 24);
            this.cb11tp_typetongdao0.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb11tp_typetongdao0.TabIndex = 14;
            // 
            // comboItem26
            // 
            this.comboItem26.Text = "4~20mA/1~5V";
            this.comboItem26.Value = "07";
            // 
            // comboItem27
            // 
            this.comboItem27.Text = "0~20mA/0~5V/0~10V";
            this.comboItem27.Value = "0e";
            // 
            // setTDValuebtn11tp
            // 
            this.setTDValuebtn11tp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.setTDValuebtn11tp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.setTDValuebtn11tp.Location = new System.Drawing.Point(347, 326);
            this.setTDValuebtn11tp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.setTDValuebtn11tp.Name = "setTDValuebtn11tp";
            this.setTDValuebtn11tp.Size = new System.Drawing.Size(118, 39);
            this.setTDValuebtn11tp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.setTDValuebtn11tp.TabIndex = 11;
            this.setTDValuebtn11tp.Text = "Записать";
            this.setTDValuebtn11tp.Click += new System.EventHandler(this.setTDValuebtn7540_Click);
            // 
            // Close7540Btn
            // 
            this.Close7540Btn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Close7540Btn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Close7540Btn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Close7540Btn.Font = new System.Drawing.Font("Courier New", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Close7540Btn.Location = new System.Drawing.Point(273, 18);
            this.Close7540Btn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Close7540Btn.Name = "Close7540Btn";
            this.Close7540Btn.Size = new System.Drawing.Size(162, 83);
            this.Close7540Btn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Close7540Btn.Symbol = "59564";
            this.Close7540Btn.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.Close7540Btn.TabIndex = 31;
            this.Close7540Btn.Text = "Закрыть";
            this.Close7540Btn.Visible = false;
            this.Close7540Btn.Click += new System.EventHandler(this.Close7540Btn_Click);
            // 
            // labelX50
            // 
            this.labelX50.BackColor = System.Drawing.Color.Transparent;
            this.labelX50.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX50.Location = new System.Drawing.Point(83, 157);
            this.labelX50.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX50.Name = "labelX50";
            this.labelX50.Size = new System.Drawing.Size(71, 23);
            this.labelX50.TabIndex = 1;
            this.labelX50.Text = "Выход";
            // 
            // readTongDaoTypebtn11tp
            // 
            this.readTongDaoTypebtn11tp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.readTongDaoTypebtn11tp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.readTongDaoTypebtn11tp.Location = new System.Drawing.Point(100, 326);
            this.readTongDaoTypebtn11tp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.readTongDaoTypebtn11tp.Name = "readTongDaoTypebtn11tp";
            this.readTongDaoTypebtn11tp.Size = new System.Drawing.Size(133, 39);
            this.readTongDaoTypebtn11tp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.readTongDaoTypebtn11tp.TabIndex = 0;
            this.readTongDaoTypebtn11tp.Text = "Считать";
            this.readTongDaoTypebtn11tp.Click += new System.EventHandler(this.readTongDaoTypebtn7540_Click);
            // 
            // groupPanel10
            // 
            this.groupPanel10.CanvasColor = System.Drawing.Color.Transparent;
            this.groupPanel10.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel10.Controls.Add(this.saveBtn7540);
            this.groupPanel10.Controls.Add(this.labelX36);
            this.groupPanel10.Controls.Add(this.proNoSet_txt11tp);
            this.groupPanel10.Controls.Add(this.labelX39);
            this.groupPanel10.Controls.Add(this.proNameSet_txt11tp);
            this.groupPanel10.Controls.Add(this.labelX40);
            this.groupPanel10.Controls.Add(this.readKeyandBrate7540);
            this.groupPanel10.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanel10.Location = new System.Drawing.Point(951, 4);
            this.groupPanel10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanel10.Name = "groupPanel10";
            this.groupPanel10.Size = new System.Drawing.Size(541, 342);
            this.groupPanel10.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel10.Style.BackColorGradientAngle = 90;
            this.groupPanel10.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel10.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel10.Style.BorderBottomWidth = 1;
            this.groupPanel10.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel10.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel10.Style.BorderLeftWidth = 1;
            this.groupPanel10.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel10.Style.BorderRightWidth = 1;
            this.groupPanel10.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel10.Style.BorderTopWidth = 1;
            this.groupPanel10.Style.CornerDiameter = 4;
            this.groupPanel10.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel10.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel10.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel10.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel10.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel10.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel10.TabIndex = 4;
            this.groupPanel10.Text = "Сохранение настроек";
            // 
            // saveBtn7540
            // 
            this.saveBtn7540.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.saveBtn7540.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.saveBtn7540.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.saveBtn7540.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.saveBtn7540.Location = new System.Drawing.Point(170, 221);
            this.saveBtn7540.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.saveBtn7540.Name = "saveBtn7540";
            this.saveBtn7540.Size = new System.Drawing.Size(199, 38);
            this.saveBtn7540.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.saveBtn7540.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.saveBtn7540.TabIndex = 17;
            this.saveBtn7540.Text = "Сохранить настройки";
            this.saveBtn7540.Click += new System.EventHandler(this.saveBtn7540_Click);
            // 
            // labelX36
            // 
            this.labelX36.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX36.BackColor = System.Drawing.Color.Transparent;
            this.labelX36.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX36.Location = new System.Drawing.Point(42, 4);
            this.labelX36.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX36.Name = "labelX36";
            this.labelX36.Size = new System.Drawing.Size(496, 24);
            this.labelX36.TabIndex = 9;
            this.labelX36.Text = "Для сохранения настроек необходимо считать ключи продукта";
            this.labelX36.WordWrap = true;
            // 
            // proNoSet_txt11tp
            // 
            this.proNoSet_txt11tp.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.proNoSet_txt11tp.Location = new System.Drawing.Point(160, 88);
            this.proNoSet_txt11tp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.proNoSet_txt11tp.Name = "proNoSet_txt11tp";
            this.proNoSet_txt11tp.PreventEnterBeep = true;
            this.proNoSet_txt11tp.Size = new System.Drawing.Size(246, 17);
            this.proNoSet_txt11tp.TabIndex = 4;
            // 
            // labelX39
            // 
            this.labelX39.BackColor = System.Drawing.Color.Transparent;
            this.labelX39.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX39.Location = new System.Drawing.Point(83, 86);
            this.labelX39.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX39.Name = "labelX39";
            this.labelX39.Size = new System.Drawing.Size(56, 22);
            this.labelX39.TabIndex = 3;
            this.labelX39.Text = "Ключ 2";
            // 
            // proNameSet_txt11tp
            // 
            this.proNameSet_txt11tp.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.proNameSet_txt11tp.Location = new System.Drawing.Point(160, 36);
            this.proNameSet_txt11tp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.proNameSet_txt11tp.Name = "proNameSet_txt11tp";
            this.proNameSet_txt11tp.PreventEnterBeep = true;
            this.proNameSet_txt11tp.Size = new System.Drawing.Size(246, 17);
            this.proNameSet_txt11tp.TabIndex = 2;
            // 
            // labelX40
            // 
            this.labelX40.BackColor = System.Drawing.Color.Transparent;
            this.labelX40.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX40.Location = new System.Drawing.Point(83, 35);
            this.labelX40.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX40.Name = "labelX40";
            this.labelX40.Size = new System.Drawing.Size(56, 21);
            this.labelX40.TabIndex = 1;
            this.labelX40.Text = "Ключ 1";
            // 
            // readKeyandBrate7540
            // 
            this.readKeyandBrate7540.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.readKeyandBrate7540.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.readKeyandBrate7540.Location = new System.Drawing.Point(170, 150);
            this.readKeyandBrate7540.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.readKeyandBrate7540.Name = "readKeyandBrate7540";
            this.readKeyandBrate7540.Size = new System.Drawing.Size(199, 39);
            this.readKeyandBrate7540.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.readKeyandBrate7540.TabIndex = 0;
            this.readKeyandBrate7540.Text = "Считать ключи";
            this.readKeyandBrate7540.Click += new System.EventHandler(this.readKeyandBrate7540_Click);
            // 
            // groupPanel9
            // 
            this.groupPanel9.BackColor = System.Drawing.Color.White;
            this.groupPanel9.CanvasColor = System.Drawing.Color.Transparent;
            this.groupPanel9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel9.Controls.Add(this.tb11_tongdao0);
            this.groupPanel9.Controls.Add(this.LreadXHvalueTP11);
            this.groupPanel9.Controls.Add(this.labelX30);
            this.groupPanel9.Controls.Add(this.labelX35);
            this.groupPanel9.Controls.Add(this.readXHvalue11TP11);
            this.groupPanel9.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanel9.Location = new System.Drawing.Point(3, 5);
            this.groupPanel9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanel9.Name = "groupPanel9";
            this.groupPanel9.Size = new System.Drawing.Size(404, 188);
            this.groupPanel9.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel9.Style.BackColorGradientAngle = 90;
            this.groupPanel9.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel9.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel9.Style.BorderBottomWidth = 1;
            this.groupPanel9.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel9.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel9.Style.BorderLeftWidth = 1;
            this.groupPanel9.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel9.Style.BorderRightWidth = 1;
            this.groupPanel9.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel9.Style.BorderTopWidth = 1;
            this.groupPanel9.Style.CornerDiameter = 4;
            this.groupPanel9.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel9.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel9.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel9.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel9.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel9.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel9.TabIndex = 2;
            this.groupPanel9.Text = "Текущее значение";
            // 
            // tb11_tongdao0
            // 
            this.tb11_tongdao0.Border.Class = "TextBoxBorder";
            this.tb11_tongdao0.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tb11_tongdao0.Location = new System.Drawing.Point(75, 35);
            this.tb11_tongdao0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb11_tongdao0.Name = "tb11_tongdao0";
            this.tb11_tongdao0.PreventEnterBeep = true;
            this.tb11_tongdao0.Size = new System.Drawing.Size(264, 23);
            this.tb11_tongdao0.TabIndex = 12;
            // 
            // LreadXHvalueTP11
            // 
            this.LreadXHvalueTP11.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.LreadXHvalueTP11.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.LreadXHvalueTP11.Location = new System.Drawing.Point(195, 98);
            this.LreadXHvalueTP11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.LreadXHvalueTP11.Name = "LreadXHvalueTP11";
            this.LreadXHvalueTP11.Size = new System.Drawing.Size(143, 39);
            this.LreadXHvalueTP11.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.LreadXHvalueTP11.TabIndex = 11;
            this.LreadXHvalueTP11.Text = "Непрерывно";
            this.LreadXHvalueTP11.Click += new System.EventHandler(this.LreadXHvalueTP11_Click);
            // 
            // labelX30
            // 
            this.labelX30.BackColor = System.Drawing.Color.Transparent;
            this.labelX30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX30.Location = new System.Drawing.Point(17, 1);
            this.labelX30.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(321, 28);
            this.labelX30.TabIndex = 9;
            this.labelX30.Text = "Единицы (Гц)";
            // 
            // labelX35
            // 
            this.labelX35.BackColor = System.Drawing.Color.Transparent;
            this.labelX35.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX35.Location = new System.Drawing.Point(17, 39);
            this.labelX35.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX35.Name = "labelX35";
            this.labelX35.Size = new System.Drawing.Size(52, 19);
            this.labelX35.TabIndex = 1;
            this.labelX35.Text = "Вход";
            // 
            // readXHvalue11TP11
            // 
            this.readXHvalue11TP11.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.readXHvalue11TP11.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.readXHvalue11TP11.Location = new System.Drawing.Point(22, 98);
            this.readXHvalue11TP11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.readXHvalue11TP11.Name = "readXHvalue11TP11";
            this.readXHvalue11TP11.Size = new System.Drawing.Size(148, 39);
            this.readXHvalue11TP11.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.readXHvalue11TP11.TabIndex = 0;
            this.readXHvalue11TP11.Text = "Считать";
            this.readXHvalue11TP11.Click += new System.EventHandler(this.readXHvalueTP11_Click);
            // 
            // tabItem4
            // 
            this.tabItem4.AttachedControl = this.tabControlPanel4;
            this.tabItem4.Name = "tabItem4";
            this.tabItem4.Text = "";
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "7740";
            this.comboItem1.Value = "7740";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "7240";
            this.comboItem2.Value = "7240";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "7204";
            this.comboItem3.Value = "7204";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "7540";
            this.comboItem4.Value = "7540";
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "7504";
            this.comboItem5.Value = "7504";
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "7100";
            this.comboItem6.Value = "7100";
            // 
            // comboItem61
            // 
            this.comboItem61.Text = "7730Ex";
            this.comboItem61.Value = "7730Ex";
            // 
            // comboItem62
            // 
            this.comboItem62.Text = "7530Ex";
            this.comboItem62.Value = "7530Ex";
            // 
            // comboItem63
            // 
            this.comboItem63.Text = "7230Ex";
            this.comboItem63.Value = "7230Ex";
            // 
            // comboItem64
            // 
            this.comboItem64.Text = "7240+";
            this.comboItem64.Value = "7240+";
            // 
            // controlContainerItem2
            // 
            this.controlContainerItem2.AllowItemResize = false;
            this.controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem2.Name = "controlContainerItem2";
            // 
            // dotNetBarManager1
            // 
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.F1);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlC);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlA);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlV);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlX);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlZ);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlY);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Ins);
            this.dotNetBarManager1.BottomDockSite = this.dockSite4;
            this.dotNetBarManager1.EnableFullSizeDock = false;
            this.dotNetBarManager1.LeftDockSite = this.dockSite1;
            this.dotNetBarManager1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.dotNetBarManager1.ParentForm = this;
            this.dotNetBarManager1.RightDockSite = this.dockSite2;
            this.dotNetBarManager1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.dotNetBarManager1.ToolbarBottomDockSite = this.dockSite8;
            this.dotNetBarManager1.ToolbarLeftDockSite = this.dockSite5;
            this.dotNetBarManager1.ToolbarRightDockSite = this.dockSite6;
            this.dotNetBarManager1.ToolbarTopDockSite = this.dockSite7;
            this.dotNetBarManager1.TopDockSite = this.dockSite3;
            // 
            // dockSite4
            // 
            this.dockSite4.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockSite4.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite4.Location = new System.Drawing.Point(0, 882);
            this.dockSite4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dockSite4.Name = "dockSite4";
            this.dockSite4.Size = new System.Drawing.Size(1498, 0);
            this.dockSite4.TabIndex = 20;
            this.dockSite4.TabStop = false;
            // 
            // dockSite1
            // 
            this.dockSite1.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite1.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockSite1.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite1.Location = new System.Drawing.Point(0, 0);
            this.dockSite1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dockSite1.Name = "dockSite1";
            this.dockSite1.Size = new System.Drawing.Size(0, 882);
            this.dockSite1.TabIndex = 17;
            this.dockSite1.TabStop = false;
            // 
            // dockSite2
            // 
            this.dockSite2.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite2.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockSite2.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite2.Location = new System.Drawing.Point(1498, 0);
            this.dockSite2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dockSite2.Name = "dockSite2";
            this.dockSite2.Size = new System.Drawing.Size(0, 882);
            this.dockSite2.TabIndex = 18;
            this.dockSite2.TabStop = false;
            // 
            // dockSite8
            // 
            this.dockSite8.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockSite8.Location = new System.Drawing.Point(0, 882);
            this.dockSite8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dockSite8.Name = "dockSite8";
            this.dockSite8.Size = new System.Drawing.Size(1498, 0);
            this.dockSite8.TabIndex = 24;
            this.dockSite8.TabStop = false;
            // 
            // dockSite5
            // 
            this.dockSite5.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite5.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockSite5.Location = new System.Drawing.Point(0, 0);
            this.dockSite5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dockSite5.Name = "dockSite5";
            this.dockSite5.Size = new System.Drawing.Size(0, 882);
            this.dockSite5.TabIndex = 21;
            this.dockSite5.TabStop = false;
            // 
            // dockSite6
            // 
            this.dockSite6.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite6.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockSite6.Location = new System.Drawing.Point(1498, 0);
            this.dockSite6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dockSite6.Name = "dockSite6";
            this.dockSite6.Size = new System.Drawing.Size(0, 882);
            this.dockSite6.TabIndex = 22;
            this.dockSite6.TabStop = false;
            // 
            // dockSite7
            // 
            this.dockSite7.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite7.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSite7.Location = new System.Drawing.Point(0, 0);
            this.dockSite7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dockSite7.Name = "dockSite7";
            this.dockSite7.Size = new System.Drawing.Size(1498, 0);
            this.dockSite7.TabIndex = 23;
            this.dockSite7.TabStop = false;
            // 
            // dockSite3
            // 
            this.dockSite3.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSite3.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite3.Location = new System.Drawing.Point(0, 0);
            this.dockSite3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dockSite3.Name = "dockSite3";
            this.dockSite3.Size = new System.Drawing.Size(1498, 0);
            this.dockSite3.TabIndex = 19;
            this.dockSite3.TabStop = false;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.switchBtCOMNET);
            this.panelEx1.Controls.Add(this.netRs2321);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Location = new System.Drawing.Point(0, 48);
            this.panelEx1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1500, 54);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderWidth = 0;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 25;
            // 
            // switchBtCOMNET
            // 
            this.switchBtCOMNET.BackColor = System.Drawing.Color.Coral;
            this.switchBtCOMNET.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchBtCOMNET.Font = new System.Drawing.Font("宋体", 12F);
            this.switchBtCOMNET.Location = new System.Drawing.Point(934, 6);
            this.switchBtCOMNET.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.switchBtCOMNET.Name = "switchBtCOMNET";
            this.switchBtCOMNET.OffText = "串口";
            this.switchBtCOMNET.OnText = "网口";
            this.switchBtCOMNET.Size = new System.Drawing.Size(97, 35);
            this.switchBtCOMNET.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchBtCOMNET.SwitchClickTogglesValue = true;
            this.switchBtCOMNET.TabIndex = 2;
            this.switchBtCOMNET.Visible = false;
            this.switchBtCOMNET.ValueChanged += new System.EventHandler(this.switchButton1_ValueChanged);
            this.switchBtCOMNET.Click += new System.EventHandler(this.switchButton1_Click);
            // 
            // closeLongRead
            // 
            this.closeLongRead.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.closeLongRead.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.closeLongRead.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.closeLongRead.Location = new System.Drawing.Point(826, 1);
            this.closeLongRead.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.closeLongRead.Name = "closeLongRead";
            this.closeLongRead.Size = new System.Drawing.Size(205, 39);
            this.closeLongRead.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.closeLongRead.TabIndex = 61;
            this.closeLongRead.Text = "Отключить непрывное чтение";
            this.closeLongRead.Visible = false;
            this.closeLongRead.Click += new System.EventHandler(this.closeLongRead_Click);
            // 
            // readDevInfobtn
            // 
            this.readDevInfobtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.readDevInfobtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.readDevInfobtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.readDevInfobtn.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.readDevInfobtn.Location = new System.Drawing.Point(1064, 1);
            this.readDevInfobtn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.readDevInfobtn.Name = "readDevInfobtn";
            this.readDevInfobtn.Size = new System.Drawing.Size(227, 39);
            this.readDevInfobtn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.readDevInfobtn.Symbol = "57534";
            this.readDevInfobtn.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.readDevInfobtn.TabIndex = 5;
            this.readDevInfobtn.Text = "О продукте";
            this.readDevInfobtn.Visible = false;
            this.readDevInfobtn.Click += new System.EventHandler(this.readDevInfobtn_Click);
            // 
            // labelX99
            // 
            this.labelX99.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX99.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX99.Location = new System.Drawing.Point(568, 5);
            this.labelX99.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX99.Name = "labelX99";
            this.labelX99.Size = new System.Drawing.Size(167, 34);
            this.labelX99.TabIndex = 60;
            this.labelX99.Text = "Чатота обновления";
            this.labelX99.Visible = false;
            // 
            // intervalMud
            // 
            this.intervalMud.Font = new System.Drawing.Font("宋体", 12F);
            this.intervalMud.Location = new System.Drawing.Point(731, 8);
            this.intervalMud.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.intervalMud.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.intervalMud.Name = "intervalMud";
            this.intervalMud.Size = new System.Drawing.Size(50, 26);
            this.intervalMud.TabIndex = 6;
            this.intervalMud.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = true;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.readDevInfobtn);
            this.panelEx2.Controls.Add(this.closeLongRead);
            this.panelEx2.Controls.Add(this.pictureBox2);
            this.panelEx2.Controls.Add(this.intervalMud);
            this.panelEx2.Controls.Add(this.labelX99);
            this.panelEx2.Controls.Add(this.bar2);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Location = new System.Drawing.Point(0, 1);
            this.panelEx2.Margin = new System.Windows.Forms.Padding(0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1497, 44);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.BorderWidth = 0;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 74;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox2.Image = global::RenreRen.Properties.Resources.phlogoBJ;
            this.pictureBox2.Location = new System.Drawing.Point(1311, 1);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(188, 40);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 30;
            this.pictureBox2.TabStop = false;
            // 
            // bar2
            // 
            this.bar2.AntiAlias = true;
            this.bar2.BackColor = System.Drawing.Color.Transparent;
            this.bar2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bar2.IsMaximized = false;
            this.bar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.SETButton,
            this.SetPro11TPBtn,
            this.labelItem3,
            this.labelItem8,
            this.proAddress,
            this.addressSearch});
            this.bar2.Location = new System.Drawing.Point(1, 1);
            this.bar2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.bar2.Name = "bar2";
            this.bar2.Size = new System.Drawing.Size(523, 41);
            this.bar2.Stretch = true;
            this.bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar2.TabIndex = 15;
            this.bar2.TabStop = false;
            this.bar2.Text = "bar2";
            // 
            // SETButton
            // 
            this.SETButton.AutoExpandOnClick = true;
            this.SETButton.BeginGroup = true;
            this.SETButton.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.SETButton.Description = "默认设置";
            this.SETButton.Name = "SETButton";
            this.SETButton.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.MRComBtn,
            this.mrNETBtn});
            this.SETButton.Text = "Параметры порта";
            // 
            // MRComBtn
            // 
            this.MRComBtn.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.MRComBtn.Name = "MRComBtn";
            this.MRComBtn.Text = "Параметры COM порта";
            this.MRComBtn.Click += new System.EventHandler(this.MRComBtn_Click);
            // 
            // mrNETBtn
            // 
            this.mrNETBtn.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.mrNETBtn.Name = "mrNETBtn";
            this.mrNETBtn.Text = "默认网口参数设置";
            this.mrNETBtn.Visible = false;
            this.mrNETBtn.Click += new System.EventHandler(this.mrNETBtn_Click);
            // 
            // SetPro11TPBtn
            // 
            this.SetPro11TPBtn.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.SetPro11TPBtn.Name = "SetPro11TPBtn";
            this.SetPro11TPBtn.Text = "Расширенная калибровка";
            this.SetPro11TPBtn.Click += new System.EventHandler(this.SetPro11TPBtn_Click);
            // 
            // labelItem3
            // 
            this.labelItem3.Name = "labelItem3";
            this.labelItem3.Text = "|";
            this.labelItem3.Visible = false;
            // 
            // labelItem8
            // 
            this.labelItem8.Name = "labelItem8";
            this.labelItem8.Text = "站点号";
            this.labelItem8.Visible = false;
            // 
            // proAddress
            // 
            this.proAddress.MaxLength = 3;
            this.proAddress.Name = "proAddress";
            this.proAddress.Text = "1";
            this.proAddress.TextBoxWidth = 60;
            this.proAddress.Visible = false;
            this.proAddress.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // addressSearch
            // 
            this.addressSearch.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.addressSearch.Image = global::RenreRen.Properties.Resources.calculator;
            this.addressSearch.Name = "addressSearch";
            this.addressSearch.Symbol = "\uf002";
            this.addressSearch.Text = "站点寻址";
            this.addressSearch.Visible = false;
            this.addressSearch.Click += new System.EventHandler(this.addressSearch_Click);
            // 
            // comboItem101
            // 
            this.comboItem101.Text = "频率量";
            this.comboItem101.Value = "频率量";
            // 
            // netRs2321
            // 
            this.netRs2321.BackColor = System.Drawing.Color.Transparent;
            this.netRs2321.Location = new System.Drawing.Point(3, 2);
            this.netRs2321.Margin = new System.Windows.Forms.Padding(5);
            this.netRs2321.Name = "netRs2321";
            this.netRs2321.Size = new System.Drawing.Size(905, 49);
            this.netRs2321.TabIndex = 4;
            this.netRs2321.ConnectedEvent += new RenreRen.Lib.LeafEvent.ConnectedHandler(this.netRs_Connected);
            // 
            // FormMainPH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1498, 882);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.dockSite2);
            this.Controls.Add(this.dockSite1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.dockSite3);
            this.Controls.Add(this.dockSite4);
            this.Controls.Add(this.dockSite5);
            this.Controls.Add(this.dockSite6);
            this.Controls.Add(this.dockSite7);
            this.Controls.Add(this.dockSite8);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FormMainPH";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Конфигуратор преобразователя частоты";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMainPH_Closed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.SizeChanged += new System.EventHandler(this.Form1_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel4.ResumeLayout(false);
            this.groupPanel3.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel58.ResumeLayout(false);
            this.groupPanel12.ResumeLayout(false);
            this.groupPanel10.ResumeLayout(false);
            this.groupPanel9.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.intervalMud)).EndInit();
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.StyleManager styleManager1;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;
        private DevComponents.DotNetBar.DotNetBarManager dotNetBarManager1;
        private DevComponents.DotNetBar.DockSite dockSite4;
        private DevComponents.DotNetBar.DockSite dockSite1;
        private DevComponents.DotNetBar.DockSite dockSite2;
        private DevComponents.DotNetBar.DockSite dockSite3;
        private DevComponents.DotNetBar.DockSite dockSite5;
        private DevComponents.DotNetBar.DockSite dockSite6;
        private DevComponents.DotNetBar.DockSite dockSite7;
        private DevComponents.DotNetBar.DockSite dockSite8;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private RenreRen.Units.NetRs232 netRs2321;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem4;
        private DevComponents.DotNetBar.Controls.SwitchButton switchBtCOMNET;
        private DevComponents.DotNetBar.ButtonX readDevInfobtn;
        private DevComponents.DotNetBar.BalloonTip balloonTip1;
        private DevComponents.DotNetBar.ButtonX Close7540Btn;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel12;
        private DevComponents.DotNetBar.ButtonX setTDValuebtn11tp;
        private DevComponents.DotNetBar.LabelX labelX50;
        private DevComponents.DotNetBar.ButtonX readTongDaoTypebtn11tp;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel10;
        private DevComponents.DotNetBar.LabelX labelX36;
        private DevComponents.DotNetBar.Controls.TextBoxX proNoSet_txt11tp;
        private DevComponents.DotNetBar.LabelX labelX39;
        private DevComponents.DotNetBar.Controls.TextBoxX proNameSet_txt11tp;
        private DevComponents.DotNetBar.LabelX labelX40;
        private DevComponents.DotNetBar.ButtonX readKeyandBrate7540;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel9;
        private DevComponents.DotNetBar.LabelX labelX30;
        private DevComponents.DotNetBar.LabelX labelX35;
        private DevComponents.DotNetBar.ButtonX readXHvalue11TP11;
        private DevComponents.DotNetBar.LabelX labelX99;
        private System.Windows.Forms.NumericUpDown intervalMud;
        private DevComponents.DotNetBar.ButtonX closeLongRead;
        private DevComponents.DotNetBar.ButtonX LreadXHvalueTP11;
        private DevComponents.Editors.ComboItem comboItem61;
        private DevComponents.Editors.ComboItem comboItem62;
        private DevComponents.Editors.ComboItem comboItem63;
        private DevComponents.Editors.ComboItem comboItem64;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel58;
        private DevComponents.DotNetBar.ButtonX writebiliBtn7540;
        private DevComponents.DotNetBar.Controls.TextBoxX tb11tp_bilitongdao0;
        private DevComponents.DotNetBar.LabelX labelX185;
        private DevComponents.DotNetBar.ButtonX readbiliBtn7540;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private DevComponents.DotNetBar.ButtonX saveBtn7540;
        private DevComponents.DotNetBar.LabelX labelX202;
        private DevComponents.DotNetBar.LabelX labelX181;
        private DevComponents.DotNetBar.Controls.TextBoxX tb11tp_gbilitongdao0;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevComponents.DotNetBar.Bar bar2;
        private DevComponents.DotNetBar.ButtonItem SETButton;
        private DevComponents.DotNetBar.ButtonItem MRComBtn;
        private DevComponents.DotNetBar.ButtonItem mrNETBtn;
        private DevComponents.DotNetBar.ButtonItem SetPro11TPBtn;
        private DevComponents.DotNetBar.LabelItem labelItem3;
        private DevComponents.Editors.ComboItem comboItem101;
        private DevComponents.DotNetBar.LabelItem labelItem8;
        private DevComponents.DotNetBar.TextBoxItem proAddress;
        private DevComponents.DotNetBar.ButtonItem addressSearch;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_jdqAlrmType;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_plshuru;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.Editors.ComboItem comboItem11;
        private DevComponents.Editors.ComboItem comboItem12;
        private DevComponents.Editors.ComboItem comboItem13;
        private DevComponents.Editors.ComboItem comboItem14;
        private DevComponents.Editors.ComboItem comboItem15;
        private DevComponents.Editors.ComboItem comboItem22;
        private DevComponents.Editors.ComboItem comboItem25;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_sxycdianliu;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_xxycdianliu;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_srgzAdianliu;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_kjycTime;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_gzxyTime;
        private DevComponents.DotNetBar.ButtonX writeAlarm2;
        private DevComponents.DotNetBar.ButtonX readAlarm2;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_t0alarmgd;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_t0alarmdd;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_t0alarmg;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_t0alarmd;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.Controls.TextBoxX tb11tp_gbilitongdao0w;
        private DevComponents.DotNetBar.Controls.TextBoxX tb11tp_bilitongdao0w;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.ButtonX writeSRModel;
        private DevComponents.DotNetBar.ButtonX readSRModel;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb11tp_typetongdao1;
        private DevComponents.Editors.ComboItem comboItem20;
        private DevComponents.Editors.ComboItem comboItem21;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb11tp_typetongdao0;
        private DevComponents.Editors.ComboItem comboItem26;
        private DevComponents.Editors.ComboItem comboItem27;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.Controls.TextBoxX tb11_tongdao0;
    }
}

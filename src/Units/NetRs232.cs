/*
 * Serial link control. LoadDefaults fills the port and baud lists from the machine and the saved
 * settings. Open applies the chosen port and baud rate to a SerialPort, opens it and wraps its
 * stream in an RTU master. Close and getConnect also act on the port.
 */
using System;
using System.IO.Ports;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RenreRen.Helper;
using RenreRen.Lib;

namespace RenreRen.Units
{
    /// <summary>
    /// Serial link to the module: port, baud rate and the open/close button. Requests are
    /// Modbus RTU.
    /// </summary>
    public class NetRs232 : LinkControl
    {
        /// <summary>
        /// The baud rates offered, in the order SetBaudRate counts them.
        /// </summary>
        public static readonly object[] BaudRates = { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" };

        /// <summary>
        /// One port object for the control's lifetime, configured again and reopened on each Open.
        /// </summary>
        private readonly SerialPort port = new SerialPort();
        private LabelX labelX1;
        private ComboBoxEx cb_port;
        private LabelX labelX2;
        private ComboBoxEx cb_baud;

        public NetRs232()
        {
            InitializeComponent();
            LoadDefaults(cb_port, cb_baud);
        }

        /// <summary>
        /// Fills the port list with the machine's ports and the baud list with BaudRates, then
        /// selects the saved ComPort and ComBaud, or the first port and 9600 when a setting is
        /// unset or not in the list.
        /// </summary>
        public static void LoadDefaults(ComboBoxEx portBox, ComboBoxEx baudBox)
        {
            // Port names come from the system at load time; a saved port is put into the text even
            // when it is not listed.
            portBox.Items.AddRange(SerialPort.GetPortNames());
            string name = Configuration.GetSettingValue("ComPort");
            if (!string.IsNullOrEmpty(name))
                portBox.Text = name;
            else if (portBox.Items.Count > 0)
                portBox.SelectedIndex = 0;
            baudBox.Items.AddRange(BaudRates);
            baudBox.SelectedItem = Configuration.GetSettingValue("ComBaud");
            // The baud box is a drop-down list, so an unset or unknown saved value leaves no
            // selection, and 9600 is chosen.
            if (baudBox.SelectedIndex < 0) baudBox.SelectedItem = "9600";
        }

        protected override string OpenFailedText
        {
            get { return "Не удалось открыть последовательный порт！"; }
        }

        protected override ModbusMaster Open()
        {
            port.PortName = cb_port.Text.Trim();
            // An empty or non-numeric baud text throws here, which openOrClose reports as an open
            // failure.
            port.BaudRate = Convert.ToInt32(cb_baud.Text);
            // After 500 ms without a byte a read throws TimeoutException, which the master reports
            // as RX_TIMEOUT.
            port.ReadTimeout = 500;
            port.Open();
            // DiscardInBuffer is passed so the master clears the receive buffer before each
            // request.
            return new ModbusMaster(ConnectionType.SERIAL_RTU, port.BaseStream, port.DiscardInBuffer);
        }

        public override void Close()
        {
            port.Close();
            base.Close();
        }

        public override bool getConnect()
        {
            // Both must hold: a closed port means no link even if a master is still set.
            return port.IsOpen && base.getConnect();
        }

        public void SetBaudRate(int index)
        {
            // Index into BaudRates: 3 selects 9600, and an index outside 0 to 7 throws.
            cb_baud.SelectedIndex = index;
        }

        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cb_port = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.cb_baud = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(5, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(60, 24);
            this.labelX1.Text = "Порт";
            // 
            // cb_port
            // 
            this.cb_port.Location = new System.Drawing.Point(70, 10);
            this.cb_port.Name = "cb_port";
            this.cb_port.Size = new System.Drawing.Size(260, 24);
            this.cb_port.TabIndex = 0;
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(350, 12);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(80, 24);
            this.labelX2.Text = "Скорость";
            // 
            // cb_baud
            // 
            this.cb_baud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_baud.Location = new System.Drawing.Point(435, 10);
            this.cb_baud.Name = "cb_baud";
            this.cb_baud.Size = new System.Drawing.Size(120, 24);
            this.cb_baud.TabIndex = 1;
            // 
            // NetRs232
            // 
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.cb_port);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.cb_baud);
            this.Name = "NetRs232";
            this.ResumeLayout(false);
        }
    }
}

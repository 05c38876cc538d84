/*
 * Network link control. The constructor loads the saved address and port. Open connects a
 * TcpClient and wraps its stream in a TCP master. Close and getConnect also act on the stored
 * client.
 */
using System;
using System.Net.Sockets;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RenreRen.Helper;
using RenreRen.Lib;
using RenreRen.Model;

namespace RenreRen.Units
{
    /// <summary>
    /// Network link to the module: address, port and the connect button, starting from the
    /// settings NetIP and NetPort. Requests are Modbus TCP.
    /// </summary>
    public class NetTCPClient : LinkControl
    {
        private readonly LeafTCPClient client = new LeafTCPClient();
        private LabelX labelX1;
        private TextBoxX tb_ip;
        private LabelX labelX2;
        private NumericUpDown tb_port;

        public NetTCPClient()
        {
            InitializeComponent();
            tb_ip.Text = Configuration.GetSettingValue("NetIP");
            // A saved port that is missing, non-numeric or outside 0 to 65535 is ignored, and the
            // default of 5000 stays.
            decimal port;
            if (decimal.TryParse(Configuration.GetSettingValue("NetPort"), out port) && port >= 0 && port <= 65535)
                tb_port.Value = port;
        }

        protected override string OpenFailedText
        {
            get { return "Не удалось подключиться к сети！"; }
        }

        protected override ModbusMaster Open()
        {
            client.remote_host = tb_ip.Text.Trim();
            client.Port = (int)tb_port.Value;
            TcpClient tcp = new TcpClient();
            // A read that waits longer than one second throws IOException, which the master
            // reports as RX_TIMEOUT.
            tcp.ReceiveTimeout = 1000;
            tcp.Connect(client.remote_host, client.Port);
            client.NetWork = tcp;
            // No discard callback is passed, so stale input is not cleared before a TCP request.
            return new ModbusMaster(ConnectionType.TCP_IP, tcp.GetStream(), null);
        }

        public override void Close()
        {
            client.DisConnect();
            base.Close();
        }

        public override bool getConnect()
        {
            // Base is tested first, so the socket is queried only once a master exists.
            return base.getConnect() && client.NetWork.Connected;
        }

        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.tb_ip = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.tb_port = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.tb_port)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(5, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(60, 24);
            this.labelX1.Text = "IP";
            // 
            // tb_ip
            // 
            this.tb_ip.Location = new System.Drawing.Point(70, 10);
            this.tb_ip.Name = "tb_ip";
            this.tb_ip.Size = new System.Drawing.Size(260, 24);
            this.tb_ip.TabIndex = 0;
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(350, 12);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(80, 24);
            this.labelX2.Text = "Порт";
            // 
            // tb_port
            // 
            this.tb_port.Location = new System.Drawing.Point(435, 10);
            this.tb_port.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.tb_port.Name = "tb_port";
            this.tb_port.Size = new System.Drawing.Size(120, 24);
            this.tb_port.TabIndex = 1;
            this.tb_port.Value = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            // 
            // NetTCPClient
            // 
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.tb_ip);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.tb_port);
            this.Name = "NetTCPClient";
            ((System.ComponentModel.ISupportInitialize)(this.tb_port)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

using System;
using System.Net.Sockets;
using System.Net;
using System.Windows.Forms;


namespace RenreRen.Model
{
    public class LeafTCPClient
    {
        /// <summary>
        /// 获得或配置客户端名字(注:只有在下面Network.Connected的时候才能正确的获得客户端
        /// </summary>
        private string _Name = "未定义";
        public String Name
        {
            get { return _Name; }
        }
        /// <summary>
        /// 设置或获得服务端IP地址
        /// </summary>
        private string _remote_host = "";
        public string remote_host
        {
            set { _remote_host = value; }
            get { return _remote_host; }
        }

        /// <summary>
        /// 设置或获得服务端的端口
        /// </summary>
        private Int32 _Port = 80;
        public Int32 Port
        {
            set { _Port = value; }
            get { return _Port; }
        }

        /// <summary>
        /// 连接后正确的设置客户端名字
        /// </summary>
        public void SetName()
        {
            // RemoteEndPoint is only read while connected; otherwise the name keeps its previous
            // value.
            if ((_NetWork != null) && _NetWork.Connected)
            {
                IPEndPoint Client = (IPEndPoint)_NetWork.Client.RemoteEndPoint;
                IPEndPoint Local = (IPEndPoint)_NetWork.Client.LocalEndPoint;
                _Name = Local.Port.ToString() + "->" + Client.ToString();
            }
        }

        private TcpClient _NetWork = null; //用来接收客户端的连接
        /// <summary>
        /// 设置或获得客户端连接
        /// </summary>
        public TcpClient NetWork
        {
            set
            {
                // Assigning a client refreshes the name at once, so a client that is not yet
                // connected leaves the old name in place.
                _NetWork = value;
                SetName();
            }
            get
            {
                return _NetWork;
            }
        }
    
        public void DisConnect()
        {
            try
            {
                // Closing is skipped when there is no client; while connected the stream is
                // closed before the client, and a client that has already dropped is closed alone.
                if ((_NetWork != null) && (_NetWork.Connected))
                {
                    NetworkStream NetStream = _NetWork.GetStream();  //获取客户端连接网络流
                    NetStream.Close();  //先关闭网络流
                    _NetWork.Close(); //再关闭网络
                }
                else if (_NetWork != null)
                {
                    _NetWork.Close();
                }

            }
            catch (Exception myex)
            {
                // Failures while closing are reported in a dialog rather than rethrown, so this
                // method never throws.
                MessageBox.Show(myex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public byte[] buffer = new byte[2048];   //每个客户端分别创建一个缓冲区

    }
}

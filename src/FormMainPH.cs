/*
 * Main configuration window that reads and writes blocks of numbered device values through one
 * ReadWriteHelper, over the serial control (ConnectType 1) or the network (ConnectType 2). Each
 * Read button fetches a block and fills controls, decoding floats with DoHex. Each Write button
 * parses and range-checks the inputs, asks for confirmation with No as the default, and sends the
 * block. When a connection is made, the device info read fills the two key boxes and the
 * NameKey/NoKey fields; SetPro11TP and the save action use them. A single continuous-read mode
 * runs a worker thread that Invokes showLabelTP11 on the UI thread, and every manual action first
 * calls CheckLongRead so no manual request runs alongside the poll.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RenreRen.Helper;
using System.IO.Ports;
using System.Net.Sockets;
using System.Threading;
using System.Data.SqlClient;
using RenreRen.Model;

namespace RenreRen
{
    public partial class FormMainPH : DevComponents.DotNetBar.Office2007Form
    {     
        /// <summary>
        /// Signature of a poll action; the worker runs it on the UI thread through Invoke, so it
        /// may touch controls.
        /// </summary>
        private delegate void getLongDelegate();
        /// <summary>
        /// Carries all device I/O for this form; it is built once with the serial control and a
        /// null second argument, and is shared with the SetPro11TP dialog.
        /// </summary>
        private ReadWriteHelper DoHelper;

        /// <summary>
        /// Device address sent with every request as a byte. The connect and device-info handlers
        /// reset it to 1 when the address box is not a number or is outside 1..255.
        /// </summary>
        public int Address = 1;
        /// <summary>
        /// Chosen by the COM/NET switch: 1 while it is off, 2 while it is on. Every helper call
        /// receives it.
        /// </summary>
        private int ConnectType = 1;
        /// <summary>
        /// Set while a continuous read is active. Both the worker loop and CheckLongRead read it.
        /// </summary>
        private bool isLongRead = false;
        /// <summary>
        /// 0 means idle. Otherwise it holds the active continuous-read mode; 3 is the only mode
        /// this form starts.
        /// </summary>
        private int LongType = 0;
        /// <summary>
        /// The worker that currently owns polling. A worker keeps looping only while it is this
        /// thread, so an older worker stops once a newer one is recorded here.
        /// </summary>
        private Thread longReadThread;

        public FormMainPH()
        {
            InitializeComponent();
            // Off is the serial setting, so the serial control is shown and ConnectType keeps its
            // initial 1.
            switchBtCOMNET.Value = false;
            netRs2321.Visible = true;
            DoHelper = new ReadWriteHelper(netRs2321, null);

            // Each combo gets its own table. Two controls bound to the same source on one form
            // share a CurrencyManager, so a single table would make selecting in one combo move
            // the other.
            DataTable myDataTableG3 = DevTypeModel.getInit11TP();
            DataTable myDataTableG4 = DevTypeModel.getInit11TP();

            // The bound table supplies the entries. The "setTypeNum" column is the value that
            // setTDValuebtn7540_Click parses as hex; "devType" is the text shown.
            this.cb11tp_typetongdao0.DataSource = myDataTableG3;
            this.cb11tp_typetongdao0.ValueMember = "setTypeNum";
            this.cb11tp_typetongdao0.DisplayMember = "devType";
            //默认一开始时，组合框选中值无
            cb11tp_typetongdao0.SelectedIndex = -1;

            this.cb11tp_typetongdao1.DataSource = myDataTableG4;
            this.cb11tp_typetongdao1.ValueMember = "setTypeNum";
            this.cb11tp_typetongdao1.DisplayMember = "devType";
            //默认一开始时，组合框选中值无
            cb11tp_typetongdao1.SelectedIndex = -1;
        }

        /// <summary>
        /// Initialize is called once on Load, and ReSize is called on every SizeChanged.
        /// </summary>
        private AutoSizeFormClass asc = new AutoSizeFormClass();

        private void Form1_Load(object sender, EventArgs e)
        {
            asc.Initialize(this);
        }

        private void Form1_SizeChanged(object sender, EventArgs e)
        {

            asc.ReSize(this);
        }
        public void showAddressInfo(int address)
        {
            this.proAddress.Text = address.ToString();
        }


        /// <summary>
        /// Uses only the first two words. Each is formatted as lowercase hex with at least two
        /// digits: 7 gives "07", 0x1A3 gives "1a3". The result goes into both the key fields and
        /// the key text boxes.
        /// </summary>
        public void showDevInfo(ushort[] t)
        {
            NameKey =  t[0].ToString("x2");
            NoKey = t[1].ToString("x2");
            proAddress.Text = Address.ToString();

            this.proNameSet_txt11tp.Text = t[0].ToString("x2");
            this.proNoSet_txt11tp.Text = t[1].ToString("x2");
        }
        /// <summary>
        /// Reads 4 words starting at 210 for the current Address. isShowmessage is passed through,
        /// so callers choose whether the helper reports failures itself.
        /// </summary>
        private ushort[] getDevInfo(bool isShowmessage, int sendMaxNum)
        {
            return DoHelper.getReadValue((byte)Address, 210, 4, 2, ConnectType, isShowmessage, sendMaxNum);

        }
        /// <summary>
        /// Same read as getDevInfo, but for an explicit address instead of the Address field.
        /// </summary>
        private ushort[] getDevInfot(int Addresst, bool isShowmessage, int sendMaxNum)
        {
            return DoHelper.getReadValue((byte)Addresst, 210, 4, 2, ConnectType, isShowmessage, sendMaxNum);

        }
        /// <summary>
        /// Hold the keys in hex text as set by showDevInfo. They stay null until a device-info read
        /// succeeds, and are passed as they are to SetPro11TP.
        /// </summary>
        private String NameKey;
        private String NoKey;
        /// <summary>
        /// Wired to the serial control's ConnectedEvent. It refreshes Address from the address box,
        /// then reads device info quietly (isShowmessage false) and shows its own message when that
        /// read fails.
        /// </summary>
        private void netRs_Connected(object sender)
        {
            try
            {
                // A non-numeric or empty box makes Convert throw, so the catch falls back to 1.
                // For example, "abc" gives 1, and "300" parses but is then reset to 1 by the range
                // check.
                Address = Convert.ToInt32(proAddress.Text.Trim());
            }
            catch
            {
                Address = 1;
                proAddress.Text = Address.ToString();
            }

            // Keeping Address in 1..255 makes the later (byte)Address casts exact.
            if (Address > 255 || Address <= 0)
            {
                Address = 1;
                proAddress.Text = Address.ToString();
            }

            ushort[] t = getDevInfo(false, 2);
            if (t == null)
            {
                MessageBoxExs.Show("Ошибка чтения информации через последовательный порт！");               
            }
            else
            {
                showDevInfo(t);
            }
        }

        private void proAddress_txtChanged(object sender)
        {
            try
            {
                Address = Convert.ToInt32(proAddress.Text.Trim());
            }
            catch
            {
                Address = 1;
                proAddress.Text = Address.ToString();
            }

            if (Address > 255 || Address <= 0)
            {
                Address = 1;
                proAddress.Text = Address.ToString();
            }
        }

        /// <summary>
        /// Same steps as netRs_Connected, but its failure message names the network.
        /// </summary>
        private void netTcp_Connected(object sender)
        {
            try
            {
                Address = Convert.ToInt32(proAddress.Text.Trim());
            }
            catch
            {
                Address = 1;
                proAddress.Text = Address.ToString();
            }

            if (Address > 255 || Address <= 0)
            {
                Address = 1;
                proAddress.Text = Address.ToString();
            }

            ushort[] t = getDevInfo(false, 2);
            if (t == null)
            {
                MessageBoxExs.Show("Ошибка чтения информации в сети！");               
            }
            else
            {
                showDevInfo(t);
            }

        }


        /// <summary>
        /// Manual device-info read. It passes true for isShowmessage, so a failed read shows
        /// nothing from this method itself.
        /// </summary>
        private void readDevInfobtn_Click(object sender, EventArgs e)
        {
            if (CheckLongRead()) return;
            try
            {
                Address = Convert.ToInt32(proAddress.Text.Trim());
            }
            catch
            {
                Address = 1;
                proAddress.Text = Address.ToString();
            }

            if (Address > 255 || Address <= 0)
            {
                Address = 1;
                proAddress.Text = Address.ToString();
            }

            ushort[] t = getDevInfo(true, 2);
            if (t == null)
            {               
            }
            else
            {
                showDevInfo(t);
            }

        }

        private void switchButton1_Click(object sender, EventArgs e)
        {
            if (CheckLongRead()) return;
            // Calls the form's own OnClick with the switch's event args.
            base.OnClick(e);
        }

        private void switchButton1_ValueChanged(object sender, EventArgs e)
        {
            if (switchBtCOMNET.Value)
            {
                // Hides the serial control and switches every later request to ConnectType 2.
                netRs2321.Visible = false;
                ConnectType = 2;
            }
            else
            {
                netRs2321.Visible = true;
                ConnectType = 1;
            }
        }

        private void addressSearch_Click(object sender, EventArgs e)
        {
        }

        private void FormMainPH_Closed(object sender, EventArgs e)
        {
             // Ends the whole process. A poll thread is created as a foreground thread (the
             // default), and its loop keeps running while isLongRead is true, so it would
             // otherwise keep the process alive after the window closes.
             Environment.Exit(0);
        }

        #region 关闭-------------------------------------------------------TP1.0 3
        private void Close7540Btn_Click(object sender, EventArgs e)
        {
            // Closing the form raises FormClosed, which exits the process.
            this.Close();
        }
        #endregion-----------------------------------------------------


        #region 普通TP1.0 11



        private void readXHvalueTP11_Click(object sender, EventArgs e)
        {
            if (CheckLongRead()) return;
            // The helper reads and writes tb11_tongdao0 itself, using the current Address and
            // ConnectType.
            DoHelper.readXHvalueTP11(Address, ConnectType,tb11_tongdao0);
        }

        private void readKeyandBrate7540_Click(object sender, EventArgs e)
        {
            if (CheckLongRead()) return; 
            // Fills only the two key text boxes. NameKey and NoKey, which SetPro11TP receives,
            // change only in showDevInfo.
            DoHelper.readKeyandBrate(Address, ConnectType, proNameSet_txt11tp, proNoSet_txt11tp);
           
        }


        /// <summary>
        /// Reads 2 words starting at 200, one per output combo. The second combo is hidden but
        /// bound, so after a successful read it holds a selection too.
        /// </summary>
        private void readTongDaoTypebtn7540_Click(object sender, EventArgs e)
        {
            if (CheckLongRead()) return; 
            ushort[] datas = DoHelper.getReadValue((byte)Address, 200, 2, 2, ConnectType, true, 2);
            if (datas == null)
            {               
            }
            else
            {
                try
                {                   
                    // Device values are formatted as two-digit uppercase hex to match the
                    // "setTypeNum" strings of the bound table, e.g. 7 becomes "07", 14 "0E".
                    cb11tp_typetongdao0.SelectedValue = datas[0].ToString("X2");
                }
                catch
                {
                    // Setting SelectedValue can throw, for example if the binding is not ready.
                    // The combo is then cleared so a later write does not send a stale selection.
                    cb11tp_typetongdao0.SelectedIndex = -1;
                }
                try
                {
                    cb11tp_typetongdao1.SelectedValue = datas[1].ToString("X2");
                }
                catch
                {
                    cb11tp_typetongdao1.SelectedIndex = -1;
                }
            }
        }


        /// <summary>
        /// Writes the output signal type. Only combos with a selection are sent, and the second,
        /// hidden combo is selected only after readTongDaoTypebtn7540_Click has set it.
        /// </summary>
        private void setTDValuebtn7540_Click(object sender, EventArgs e)
        {
            if (CheckLongRead()) return; 
            DialogResult result = MessageBoxExs.Show("Убедитесь, что хотите изменить данные типа сигнала！",
                "Подсказка", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.No)
            {
                MessageBoxExs.Show("Вы отменили！");               
                return;
            }

            ushort[] values = new ushort[2];
            bool[] canWrite = new bool[2];
            if (cb11tp_typetongdao0.SelectedValue == null && cb11tp_typetongdao1.SelectedValue == null)
            {
                MessageBoxExs.Show("Тип сигнала не выбран! Проверьте, пожалуйста.");                
                return;
            }

            try
            {
                // SelectedIndex decides whether a combo is written. The bound value is parsed as
                // hex, so "0e" gives 14 and "07" gives 7.
                if (cb11tp_typetongdao0.SelectedIndex >= 0)
                {
                    values[0] = Convert.ToUInt16(cb11tp_typetongdao0.SelectedValue.ToString(), 16);
                    canWrite[0] = true;
                }
                else
                {
                    canWrite[0] = false;
                }
                
            }
            catch
            {
                MessageBoxExs.Show("Введите тип сигнала 1 за пределами выбранного диапазона! Проверьте, пожалуйста.");                
                return;
            }
            try
            {
                if (cb11tp_typetongdao1.SelectedIndex >= 0)
                {
                    values[1] = Convert.ToUInt16(cb11tp_typetongdao1.SelectedValue.ToString(), 16);
                    canWrite[1] = true;
                }
                else
                {
                    canWrite[1] = false;
                }
            }
            catch
            {
                MessageBoxExs.Show("Введите тип сигнала 2 за пределами выбранного диапазона! Проверьте, пожалуйста.");                
                return;
            }
            if (!(canWrite[0] || canWrite[1]))
            {
                MessageBoxExs.Show("Тип сигнала не выбран! Проверьте, пожалуйста.");               
                return;
            }
            if (canWrite[0])
            {
                // Only types 0x07, 0x0e, and 0x10 to 0x13 are accepted. Anything else stops the
                // whole write before any value is sent.
                if (values[0] != 0x07 && values[0] != 0x0e && values[0] != 0x10 && values[0] != 0x11 && values[0] != 0x12 && values[0] != 0x13)
                {
                    MessageBoxExs.Show("Введите тип сигнала 1 за пределами выбранного диапазона! Проверьте, пожалуйста.");                  

                    return;
                }
            }
            if (canWrite[1])
            {
                if (values[1] != 0x07 && values[1] != 0x0e && values[1] != 0x10 && values[1] != 0x11 && values[1] != 0x12 && values[1] != 0x13)
                {
                    MessageBoxExs.Show("Введите тип сигнала 2 за пределами выбранного диапазона! Проверьте, пожалуйста.");                  
                    return;
                }
            }
            bool writeRe = false;
            // With both types chosen, one block write starts at 200. With one chosen, a single
            // write goes to 200 for the first combo or 201 for the second. The helper's msg output
            // is discarded.
            if (canWrite[0] && canWrite[1])
            {
                writeRe = DoHelper.setWriteMoreValue((byte)Address, 200, values, ConnectType, false, 2);
            }
            else
            {
                if (canWrite[0])
                {
                    string msg = "";
                    writeRe = DoHelper.setWriteOneValue((byte)Address, 200, values[0], ConnectType, false, 2, ref msg);
                }
                if (canWrite[1])
                {
                    string msg = "";
                    writeRe = DoHelper.setWriteOneValue((byte)Address, 201, values[1], ConnectType, false, 2, ref msg);
                }
            }
            if (writeRe)
            {
                MessageBoxExs.Show("Настройка выполнена！");              
            }
            else
            {                
                MessageBoxExs.Show("Ошибка настройки！");             
            }
        }


        #endregion



        private void MRComBtn_Click(object sender, EventArgs e)
        {
            if (CheckLongRead()) return; 
            // Modal dialog, so this form waits until it closes.
            mrCom f = new mrCom();

            f.ShowDialog();
        }

        private void SetPro11TPBtn_Click(object sender, EventArgs e)
        {
            if (CheckLongRead()) return;
            // Address, ConnectType, and the keys are passed as they are now. Changes made to them
            // later in this form do not reach the open dialog.
            SetPro11TP f = new SetPro11TP(netRs2321, null, DoHelper, Address, ConnectType, NameKey, NoKey);
            f.ShowDialog();
        }

        private void mrNETBtn_Click(object sender, EventArgs e)
        {
            if (CheckLongRead()) return; 

            // Receives this form, unlike the other dialogs.
            mrNet f = new mrNet(this);
            f.ShowDialog();
        }

        public void reFreshNetParam()
        {
        }

        #region 采样
        protected void toDoLongRead(object o)
        {
            // Runs on the worker thread. The delegate is run on the UI thread through Invoke, so
            // it may touch controls; exceptions from Invoke, such as after the form is gone, are
            // dropped and the loop goes on while isLongRead stays true and no newer worker has
            // been started in its place.
            Delegate temp = (Delegate)o;
            // Comparing against longReadThread lets a stop followed by a fast restart retire the
            // old worker, even while it is still in its sleep loop.
            while (isLongRead && longReadThread == Thread.CurrentThread)
            {
                // The interval is taken in seconds from intervalMud. A value of 0 or above 300
                // falls back to 1.
                int temSleep = 1;
                try
                {
                    temSleep = Convert.ToInt32(this.intervalMud.Value);
                    if (temSleep <= 0 || temSleep > 300) temSleep = 1;
                }
                catch
                {
                }

                try
                {
                    // Invoke blocks until the poll action finishes on the UI thread, so polls
                    // never overlap.
                    this.Invoke(temp);
                }
                catch
                {
                }
                // Sleeps one second at a time and rechecks the stop condition each time. With an
                // interval of 5, the worker waits up to five one-second steps, and a stop takes
                // effect within about a second.
                while (isLongRead && longReadThread == Thread.CurrentThread && temSleep > 0)
                {
                    temSleep--;
                    Thread.Sleep(1000);
                }
            }
        }
        /// <summary>
        /// Returns true and shows a message while a continuous read is active. Every manual handler
        /// returns early on true.
        /// </summary>
        protected bool CheckLongRead()
        {
            if (isLongRead) MessageBoxExs.Show("Пожалуйста, закройте непрерывный получить，прежде чем делать это！");
            return isLongRead;
        }

        private void closeLongRead_Click(object sender, EventArgs e)
        {
            CloseAllLongRead();

        }
        /// <summary>
        /// Stops any continuous read and restores that mode's buttons. Only mode 3 has buttons to
        /// restore; it is the only mode started in this form. Also called from showLabelTP11 on a
        /// failed poll, which runs on the UI thread via Invoke.
        /// </summary>
        private void CloseAllLongRead()
        {
            if (isLongRead)
            {
                isLongRead = false;
                switch (LongType)
                {
                    case 1:
                        break;
                    case 2:
                        break;
                    case 3:
                        LreadXHvalueTP11.Text = "Непрерывный получить";
                        readXHvalue11TP11.Enabled = true;
                        break;
                    case 4:
                        break;
                    case 5:
                        break;
                    case 6:
                        break;
                    case 11:                    
                        break;                   

                }
                // Back to idle, so the next Lreadbtn call takes its start branch.
                LongType = 0;

            }
        }

        /// <summary>
        /// Start/stop toggle for continuous reading, one mode at a time. Idle starts the poll.
        /// Pressing the same mode again stops it. A different active mode is refused with a
        /// message. The worker thread exits on its own once isLongRead is false or a newer worker
        /// has started.
        /// </summary>
        private void Lreadbtn(int LongReadType, ButtonX Lreadbtn, ButtonX readbtn, getLongDelegate getLongDelegate)
        {
            if (LongType == 0)
            {
                if (!isLongRead)
                {
                    LongType = LongReadType;
                    isLongRead = true;
                    Lreadbtn.Text = "Закрыть непрерывно";
                    readbtn.Enabled = false;

                    // longReadThread is assigned before Start. The worker's identity check
                    // therefore passes on its first loop, and any older worker fails it from then
                    // on.
                    Thread thread = longReadThread = new Thread(new ParameterizedThreadStart(toDoLongRead));
                    thread.Start(getLongDelegate);
                }
            }
            else
            {
                if (isLongRead)
                {
                    if (LongType == LongReadType)
                    {
                        // Stop only clears the flags and restores the buttons. The worker notices
                        // within about a second and exits on its own.
                        LongType = 0;
                        isLongRead = false;
                        Lreadbtn.Text = "Непрерывный получить";
                        readbtn.Enabled = true;
                    }
                    else
                    {
                        MessageBoxExs.Show("Пожалуйста, закройте остальные непрерывный получить，прежде чем делать это！");

                    }
                }
                else
                {
                    // A mode is recorded but no read is active, so this is treated like idle and a
                    // new poll starts.
                    LongType = LongReadType;
                    isLongRead = true;
                    Lreadbtn.Text = "Закрыть непрерывно";
                    readbtn.Enabled = false;

                    Thread thread = longReadThread = new Thread(new ParameterizedThreadStart(toDoLongRead));
                    thread.Start(getLongDelegate);
                }
            }
        }
        /// <summary>
        /// Same start/stop/refuse rules as the single-button overload, but every button in the list
        /// is disabled on start and re-enabled on stop.
        /// </summary>
        private void Lreadbtn(int LongReadType, ButtonX Lreadbtn, List<ButtonX> readbtn, getLongDelegate getLongDelegate)
        {
            if (LongType == 0)
            {
                if (!isLongRead)
                {
                    LongType = LongReadType;
                    isLongRead = true;
                    Lreadbtn.Text = "Закрыть непрерывно";
                    for (int i = 0; i < readbtn.Count; i++)
                    {
                        readbtn[i].Enabled = false;

                    }
                    Thread thread = longReadThread = new Thread(new ParameterizedThreadStart(toDoLongRead));
                    thread.Start(getLongDelegate);
                }
            }
            else
            {
                if (isLongRead)
                {
                    if (LongType == LongReadType)
                    {
                        LongType = 0;
                        isLongRead = false;
                        Lreadbtn.Text = "Непрерывный получить";
                        for (int i = 0; i < readbtn.Count; i++)
                        {
                            readbtn[i].Enabled = true;

                        }
                    }
                    else
                    {
                        MessageBoxExs.Show("Пожалуйста, закройте остальные непрерывный получить，прежде чем делать это！");

                    }
                }
                else
                {
                    LongType = LongReadType;
                    isLongRead = true;
                    Lreadbtn.Text = "Закрыть непрерывно";
                    for (int i = 0; i < readbtn.Count; i++)
                    {
                        readbtn[i].Enabled = false;

                    }
                    Thread thread = longReadThread = new Thread(new ParameterizedThreadStart(toDoLongRead));
                    thread.Start(getLongDelegate);
                }
            }
        }
        #endregion


        #region 普通TP1.0 11

        /// <summary>
        /// Mode 3 is the poll started from this form. Pressing the button again while it runs stops
        /// the poll, and for that reason this handler does not call CheckLongRead.
        /// </summary>
        private void LreadXHvalueTP11_Click(object sender, EventArgs e)
        {
            getLongDelegate s = new getLongDelegate(showLabelTP11);
            Lreadbtn(3, LreadXHvalueTP11, readXHvalue11TP11, s);

        }


        /// <summary>
        /// Runs on the UI thread through Invoke. A failed connection check or a failed read ends
        /// the poll through CloseAllLongRead, which also resets the mode-3 buttons.
        /// </summary>
        private void showLabelTP11()
        {
            if (DoHelper.checkConnect(ConnectType, true))
            {
                // Reads 2 words starting at 64 without a message box, so a failing poll does not
                // pop up a dialog every interval.
                ushort[] datas = DoHelper.getReadValue((byte)Address, 64, 2, 2, ConnectType, false, 2);
                if (datas == null)
                {
                    CloseAllLongRead();
                }
                else
                {
                    // The two words at offset 0 are turned into one float by DoHex.getFloatCDAB.
                    tb11_tongdao0.Text = DoHex.getFloatCDAB(datas, 0).ToString();
                

                }
            }
            else
            {
                CloseAllLongRead();
            }

        }
        #endregion





        /// <summary>
        /// Reads 4 words starting at 100 as two floats. Offset 0 fills the lower-limit box and
        /// offset 2 the upper-limit box of the top pair; the write uses the bottom pair of boxes.
        /// </summary>
        private void readbiliBtn7540_Click(object sender, EventArgs e)
        {
            if (CheckLongRead()) return; 
            ushort[] datas = DoHelper.getReadValue((byte)Address, 100, 4, 2, ConnectType, true, 2);
            if (datas == null)
            { 
            }
            else
            {
                tb11tp_bilitongdao0.Text = DoHex.getFloatCDAB(datas, 0).ToString();
                tb11tp_gbilitongdao0.Text = DoHex.getFloatCDAB(datas, 2).ToString();
              
            }

        }


        private void writebiliBtn7540_Click(object sender, EventArgs e)
        {
            if (CheckLongRead()) return; 
            DialogResult result = MessageBoxExs.Show("Пожалуйста, убедитесь, что вы хотите изменить данные измерений！",
                "Подсказка", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.No)
            {
                MessageBoxExs.Show("Вы отменили！");
               
                return;
            }


            // Four words: the lower-limit float goes into words 0 to 1 and the upper-limit float
            // into words 2 to 3, each encoded by DoHex.getByteByFloatCDAB.
            ushort[] values = new ushort[4];
            float useValue = 0;
            try
            {
                // Convert.ToSingle parses with the current culture, so the decimal separator typed
                // must match that culture or the parse fails.
                useValue = Convert.ToSingle(tb11tp_bilitongdao0w.Text.Trim());
                ushort[] temp = DoHex.getByteByFloatCDAB(useValue);
                values[0] = temp[0];
                values[1] = temp[1];
            }
            catch
            {
                MessageBoxExs.Show("Введите диапазон низких цифр аномалии! Проверьте, пожалуйста.");                
                return;
            } 
            float useValueH = 0;
            try
            {
                useValueH = Convert.ToSingle(tb11tp_gbilitongdao0w.Text.Trim());
                ushort[] temp = DoHex.getByteByFloatCDAB(useValueH);
                values[2] = temp[0];
                values[3] = temp[1];
            }
            catch
            {
                MessageBoxExs.Show("Введите диапазон высоких цифр аномалии! Проверьте, пожалуйста.");                
                return;
            }

            // The lower limit must be in [0.1, 100000) and the upper limit in (0.1, 100000]. A
            // float 0.1 widened to double is slightly above 0.1, so typing "0.1" passes both
            // checks. On failure the box is reset to its bound and nothing is sent.
            if (useValue < 0.1 || useValue >= 100000)
            {
                MessageBoxExs.Show("Входной диапазон Низкое значение превышает диапазон значений 0,1 - 100K! Проверьте, пожалуйста.");
                tb11tp_bilitongdao0w.Text = "0.1";
                return;
            }
            if (useValueH <= 0.1 || useValueH > 100000)
            {
                MessageBoxExs.Show("Введите диапазон значений выше диапазона значений 0,1 - 100K! Проверьте, пожалуйста.");
                tb11tp_gbilitongdao0w.Text = "100000";
                return;
            }

            // The lower limit must be strictly below the upper. For example, 50 and 50 is refused,
            // while 0.1 and 100000 is sent.
            if (useValue >= useValueH)
            {
                MessageBoxExs.Show("Введите значения, равные или превышающие высокие значения! Проверьте, пожалуйста.");                
                return;
            }
            bool writeRe = DoHelper.setWriteMoreValue((byte)Address, 100, values, ConnectType, false, 2);
            if (writeRe)
            {               
                MessageBoxExs.Show("Настройка выполнена！");                
            }
            else
            {
                MessageBoxExs.Show("Ошибка настройки！");                              
            }
        }

        private void saveBtn7540_Click(object sender, EventArgs e)
        {
            if (CheckLongRead()) return;
            // Sends the trimmed key box texts as they stand. These boxes are filled by showDevInfo
            // or by the key-read button.
            DoHelper.SaveSetting(Address, ConnectType,
                        this.proNameSet_txt11tp.Text.Trim(),
                        this.proNoSet_txt11tp.Text.Trim());
        }

        #region 普通TP1.0 42

        #endregion

        private void readAlarm2_Click(object sender, EventArgs e)
        {
            if (CheckLongRead()) return; 
            if (CheckLongRead()) return; 

            // Reads 6 words starting at 301: the relay mode index, the response time, the delay,
            // and three output currents. The second read below runs whether or not this one
            // succeeds.
            ushort[] datas = DoHelper.getReadValue((byte)Address, 301, 6, 2, ConnectType, true, 2);
            if (datas == null)
            {             
            }
            else
            {
                try
                {                   
                    // The mode word is used directly as the combo index. Anything outside the
                    // seven entries (0 to 6) throws, and the catch clears the selection.
                    cb_jdqAlrmType.SelectedIndex = datas[0];
                }
                catch
                {
                    cb_jdqAlrmType.SelectedIndex = -1;

                }
                // Integer division by ten for display. Raw 25 shows "2", and writeAlarm2_Click
                // multiplies the typed value by ten again.
                tb_gzxyTime.Text = (datas[1] / 10).ToString();
                tb_kjycTime.Text = datas[2].ToString();
                tb_srgzAdianliu.Text = datas[3].ToString();
                tb_xxycdianliu.Text = datas[4].ToString();
                tb_sxycdianliu.Text = datas[5].ToString();
            }

            // Reads 8 words starting at 104 as four floats: lower switch point, upper switch
            // point, lower hysteresis, and upper hysteresis, at word offsets 0, 2, 4 and 6.
            datas = DoHelper.getReadValue((byte)Address, 104, 8, 2, ConnectType, true, 2);
            if (datas == null)
            {               
            }
            else
            {
                tb_t0alarmd.Text = DoHex.getFloatCDAB(datas, 0).ToString();
                tb_t0alarmg.Text =  DoHex.getFloatCDAB(datas, 2).ToString();
                tb_t0alarmdd.Text = DoHex.getFloatCDAB(datas, 4).ToString();
                tb_t0alarmgd.Text = DoHex.getFloatCDAB(datas, 6).ToString();

            }
        }

        private void writeAlarm2_Click(object sender, EventArgs e)
        {
            if (CheckLongRead()) return; 
            DialogResult result = MessageBoxExs.Show("Пожалуйста, убедитесь, что вы хотите изменить параметры напоминания ввода！",
                "Подсказка", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.No)
            {
                MessageBoxExs.Show("Вы отменили！");
               
                return;
            }
            ushort[] values = new ushort[6];

            try
            {
                // Index 0 to 6 is a single digit, so parsing it as hex gives the same number.
                values[0] = Convert.ToUInt16(cb_jdqAlrmType.SelectedIndex.ToString(), 16);
            }
            catch
            {
                MessageBoxExs.Show("Сигнализация реле выходит за рамки выбора! Проверьте, пожалуйста.");                
                return;
            }
            int temp;
            try
            {
                // The typed response time is scaled by ten, the inverse of the division on read.
                // The scaled value must stay within 0..9999.
                temp = DoHex.getByteByInt16(Convert.ToInt16(tb_gzxyTime.Text.Trim())) * 10;
            }
            catch
            {
                MessageBoxExs.Show("Введите время отклика на неисправность за пределами выбора! Проверьте, пожалуйста.");                
                return;
            }
            if (temp < 0 || temp > 9999)
            {
                MessageBoxExs.Show("Введите время отклика на неисправность за пределами выбора! Проверьте, пожалуйста.");                
                return;
            }
            values[1] = (ushort)temp;

            try
            {
                values[2] = DoHex.getByteByInt16(Convert.ToInt16(tb_kjycTime.Text.Trim()));
            }
            catch
            {
                MessageBoxExs.Show("Задержка запуска реле выходит за рамки выбора! Проверьте, пожалуйста.");               
                return;
            }
            try
            {
                values[3] = DoHex.getByteByInt16(Convert.ToInt16(tb_srgzAdianliu.Text.Trim()));
                values[4] = DoHex.getByteByInt16(Convert.ToInt16(tb_xxycdianliu.Text.Trim()));
                values[5] = DoHex.getByteByInt16(Convert.ToInt16(tb_sxycdianliu.Text.Trim()));
            }
            catch
            {
                MessageBoxExs.Show("Ток на выходе выходит за рамки выбора! Проверьте, пожалуйста.");
                return;
            }


            // The relay mode must match one of the seven combo entries, 0 to 6.
            if (values[0] < 0 || values[0] > 6)
            {

                MessageBoxExs.Show("Сигнализация реле выходит за рамки выбора! Проверьте, пожалуйста.");                
                return;
            }
            if (values[1] < 0 || values[1] > 9999)
            {             
                MessageBoxExs.Show("Введите время отклика на неисправность за пределами выбора! Проверьте, пожалуйста.");                
                return;
            }
            if (values[2] < 0 || values[2] > 9999)
            {                
                MessageBoxExs.Show("Задержка запуска реле выходит за рамки выбора! Проверьте, пожалуйста.");               
                return;
            }
            // This block is sent with the threshold block below, once those fields have parsed,
            // so a parse failure there returns with nothing sent.
            ushort[] relayValues = values;

            // values now holds the four threshold floats in the order read at 104, each taking two
            // words from DoHex.getByteByFloatCDAB.
            values = new ushort[8];
            float useValue = 0;
            try
            {
                useValue = Convert.ToSingle(tb_t0alarmd.Text.Trim());
                ushort[] temp2 = DoHex.getByteByFloatCDAB(useValue);
                values[0] = temp2[0];
                values[1] = temp2[1];
            }
            catch
            {
                MessageBoxExs.Show("Введите сигнал тревоги. Низкое число ненормально! Проверьте, пожалуйста.");                
                return;
            }
            useValue = 0;
            try
            {
                useValue = Convert.ToSingle(tb_t0alarmg.Text.Trim());
                ushort[] temp2 = DoHex.getByteByFloatCDAB(useValue);
                values[2] = temp2[0];
                values[3] = temp2[1];
            }
            catch
            {
                MessageBoxExs.Show("Введите сигнал тревоги с высоким числом аномалий! Проверьте, пожалуйста.");                
                return;
            }
            useValue = 0;
            try
            {
                useValue = Convert.ToSingle(tb_t0alarmdd.Text.Trim());
                ushort[] temp2 = DoHex.getByteByFloatCDAB(useValue);
                values[4] = temp2[0];
                values[5] = temp2[1];
            }
            catch
            {
                MessageBoxExs.Show("Введите сигнал тревоги. Низкое значение мертвой зоны - аномалия! Проверьте, пожалуйста.");                
                return;
            }
            useValue = 0;
            try
            {
                useValue = Convert.ToSingle(tb_t0alarmgd.Text.Trim());
                ushort[] temp2 = DoHex.getByteByFloatCDAB(useValue);
                values[6] = temp2[0];
                values[7] = temp2[1];
            }
            catch
            {
                MessageBoxExs.Show("Введите сигнализацию, значение мертвой зоны - аномальное! Проверьте, пожалуйста.");                
                return;
            }
            // The block at 301 is written first, then the block at 104. Each result is kept, so
            // the message tells full, partial, or no success apart.
            bool writeRe0 = DoHelper.setWriteMoreValue((byte)Address, 301, relayValues, ConnectType, false, 2);
            bool writeRe1 = DoHelper.setWriteMoreValue((byte)Address, 104, values, ConnectType, false, 2);
            if (writeRe1 && writeRe0)
            {               
                MessageBoxExs.Show("Все конфигурации успешно！");                
            }
            else
            {
                if (writeRe1 || writeRe0)
                {
                    MessageBoxExs.Show("Частичная конфигурация не удалась, частичная конфигурация удалась！");                 
                }
                else
                MessageBoxExs.Show("Ошибка настройки！");                
            }
        }


        /// <summary>
        /// Reads one word at 300. The value 0 selects the first entry and 2 the second; any other
        /// value leaves the current selection unchanged.
        /// </summary>
        private void readSRModel_Click(object sender, EventArgs e)
        {
            if (CheckLongRead()) return; 

             ushort[] datas = DoHelper.getReadValue((byte)Address, 300, 1, 2, ConnectType, true, 2);
            if (datas == null)
            {                
            }
            else
            {
                try
                {
                    if (datas[0] == 0x00)
                        cb_plshuru.SelectedIndex = 0;
                    if (datas[0] == 0x02)
                        cb_plshuru.SelectedIndex = 1; 
                }
                catch
                {
                    cb_plshuru.SelectedIndex = -1;

                }
            }
        }

        private void writeSRModel_Click(object sender, EventArgs e)
        {
            if (CheckLongRead()) return; 
            DialogResult result = MessageBoxExs.Show("Убедитесь, что хотите изменить режим ввода частоты！",
                "Подсказка", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.No)
            {
                MessageBoxExs.Show("Вы отменили！");
                
                return;
            }
            ushort[] values = new ushort[1];

            try
            {
                // Index 0 maps to 0 and index 1 maps to 2, matching the combo items' values. With
                // no selection, values[0] stays 0 and the check below refuses the write.
                if (cb_plshuru.SelectedIndex == 0)
                    values[0] = 0x0000;
                if (cb_plshuru.SelectedIndex == 1)
                    values[0] = 0x0002;                
            }
            catch
            {
                MessageBoxExs.Show("Режим ввода частоты выходит за рамки выбора! Проверьте, пожалуйста.");
               
                return;
            }

        

            if (cb_plshuru.SelectedIndex < 0 || values[0] > 3)
            {
                MessageBoxExs.Show("Режим ввода частоты выходит за рамки выбора! Проверьте, пожалуйста.");                
                return;
            }
      

            // Sent as a one-word block write at 300.
            bool writeRe1 = DoHelper.setWriteMoreValue((byte)Address, 300, values, ConnectType, false, 2);
            if (writeRe1)
            {                
                MessageBoxExs.Show("Настройка выполнена！");               
            }
            else
            {                
                MessageBoxExs.Show("Ошибка настройки！");             
            }
        }
    }
}

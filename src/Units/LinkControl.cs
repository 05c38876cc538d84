/*
 * Base control for a connection to the device. A subclass opens its transport in Open and returns
 * a ModbusMaster over it. This class keeps that master, switches the button label and forwards
 * each Modbus call to it. A non-null Master marks the link as open; Close clears it, and
 * subclasses override Close and getConnect to close and test their own transport as well.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using RenreRen.Lib;

namespace RenreRen.Units
{
    /// <summary>
    /// What the serial and network link controls share: the open/close button, ConnectedEvent and
    /// the Modbus calls, which go through the master of the open connection.
    /// </summary>
    public abstract class LinkControl : UserControl
    {
        /// <summary>
        /// Null whenever the link is closed; the forwarding methods below need it set, or they
        /// throw NullReferenceException.
        /// </summary>
        protected ModbusMaster Master;
        protected ButtonX openBtn;

        public event LeafEvent.ConnectedHandler ConnectedEvent;

        /// <summary>
        /// Subclasses add their own controls in their constructors, which run after this one.
        /// </summary>
        protected LinkControl()
        {
            this.openBtn = new DevComponents.DotNetBar.ButtonX();
            this.openBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.openBtn.Location = new System.Drawing.Point(580, 4);
            this.openBtn.Name = "openBtn";
            this.openBtn.Size = new System.Drawing.Size(143, 39);
            this.openBtn.TabIndex = 2;
            this.openBtn.Text = "Открыть";
            this.openBtn.Click += new System.EventHandler(this.openBtn_Click);
            this.Controls.Add(this.openBtn);
            this.Size = new System.Drawing.Size(905, 49);
        }

        /// <summary>
        /// Closes an open link; otherwise opens it and, with needRead, raises ConnectedEvent.
        /// </summary>
        public void openOrClose(bool needRead)
        {
            // Subclasses also test their transport here, so a dropped transport counts as closed
            // and the call opens it again.
            if (getConnect())
            {
                Close();
                return;
            }
            try
            {
                Master = Open();
            }
            catch (Exception ex)
            {
                // Close clears Master, resets the button and lets the subclass release a
                // half-opened transport before the message is shown.
                Close();
                MessageBoxExs.Show(OpenFailedText + ex.Message);
                return;
            }
            openBtn.Text = "Закрыть";
            // The event fires only after Master is set, so handlers can make Modbus calls at once.
            if (needRead && ConnectedEvent != null) ConnectedEvent(this);
        }

        /// <summary>
        /// The message shown, before the exception's own, when opening fails.
        /// </summary>
        protected abstract string OpenFailedText { get; }

        /// <summary>
        /// Opens the connection and returns the master that speaks over it.
        /// </summary>
        protected abstract ModbusMaster Open();

        /// <summary>
        /// Overrides close their transport first and then call this.
        /// </summary>
        public virtual void Close()
        {
            Master = null;
            openBtn.Text = "Открыть";
        }

        public virtual bool getConnect()
        {
            return Master != null;
        }

        private void openBtn_Click(object sender, EventArgs e)
        {
            // A click always requests ConnectedEvent when it opens the link.
            openOrClose(true);
        }

        /// <summary>
        /// Each Modbus call below passes the request to the current Master and returns its null or
        /// false result unchanged.
        /// </summary>
        public bool[] ReadCoils(byte unit, ushort start, ushort len)
        {
            return Master.ReadCoils(unit, start, len);
        }

        public bool[] ReadDiscreteInputs(byte unit, ushort start, ushort len)
        {
            return Master.ReadDiscreteInputs(unit, start, len);
        }

        public ushort[] ReadHoldingRegisters(byte unit, ushort start, ushort len)
        {
            return Master.ReadHoldingRegisters(unit, start, len);
        }

        public ushort[] ReadInputRegisters(byte unit, ushort start, ushort len, ref string errormessage)
        {
            return Master.ReadInputRegisters(unit, start, len, ref errormessage);
        }

        public bool WriteSingleRegister(byte unit, ushort address, ushort value, ref string errormessage)
        {
            return Master.WriteSingleRegister(unit, address, value, ref errormessage);
        }

        public bool WriteMultipleCoils(byte unit, ushort start, bool[] values)
        {
            return Master.WriteMultipleCoils(unit, start, values);
        }

        public bool WriteHoldingRegisters(byte unit, ushort start, ushort[] values)
        {
            return Master.WriteHoldingRegisters(unit, start, values);
        }
    }
}

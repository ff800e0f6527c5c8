/*
 * Reads bytes from a serial port, splits them at carriage returns into ASCII strings, and raises
 * one OnBarCode event per string. Bytes arrive in the DataReceived handler and are appended to a
 * shared buffer under a lock. ProcessBuffer then takes every complete code from the front of the
 * buffer, and an incomplete tail waits for the next event. The port is opened in the constructor
 * and closed in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO.Ports;
using System.Windows.Forms;

namespace HlasovaniSVJ
{
    class SerialBarCodeReader : IDisposable
    {
        private SerialPort port;
        private List<byte> buffer = new List<byte>();

        public SerialBarCodeReader(string portName)
        {
            port = new SerialPort(portName);
            port.DataReceived += new SerialDataReceivedEventHandler(port_DataReceived);
            MessageBox.Show("A");
            port.Open();
        }

        #region Events

        private EventHandler<BarCodeEventArgs> onBarCode;
        public event EventHandler<BarCodeEventArgs> OnBarCode
        {
            add { onBarCode += value; }
            remove { onBarCode -= value; }
        }

        #endregion

        /// <summary>
        /// Runs on a worker thread, and two events may run at once, so the buffer is locked. Bytes
        /// are kept in the buffer between calls, so a code split across several events is joined
        /// before it is processed.
        /// </summary>
        private void port_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            lock (buffer)
            {
                while (port.BytesToRead > 0)
                {
                    buffer.Add((byte)port.ReadByte());
                }
                ProcessBuffer();
            }
        }        

        private void ProcessBuffer()
        {
            while (true)
            {
                // Example: if the buffer holds the bytes of "12", then 13, then "3", idx is 2 and
                // code becomes "12". RemoveRange then drops three bytes, so "3" stays until a
                // later carriage return arrives.
                int idx = buffer.IndexOf((byte)13); //cr - carriage return
                if (idx == -1) return;

                string code = Encoding.ASCII.GetString(buffer.GetRange(0, idx).ToArray());
                buffer.RemoveRange(0, idx + 1);
                
                // Handlers run on the serial worker thread while the buffer lock is still held.
                if (onBarCode != null)
                {
                    onBarCode(this, new BarCodeEventArgs(code));
                }
            }
        }

        #region IDisposable
        public void Dispose()
        {
            try
            {
                MessageBox.Show("B");
                port.Close();
                port.Dispose();
            }
            catch { }
        }
        #endregion
    }

    class BarCodeEventArgs : EventArgs
    {
        private string code;
        public BarCodeEventArgs(string code)
        {
            this.code = code;
        }

        public string Code
        {
            get { return code; }
        }
    }
}

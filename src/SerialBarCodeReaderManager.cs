/*
 * Collects any number of serial readers and forwards each one's codes through a single OnBarCode
 * event, passing the originating reader as sender. Connect creates a reader, which opens its port,
 * and subscribes to it. Disconnect, also reached through Dispose, disposes every reader in the
 * list.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;

namespace HlasovaniSVJ
{
    class SerialBarCodeReaderManager : IDisposable
    {
        /// <summary>
        /// Get list of available serial ports.
        /// </summary>
        public static string[] GetPortList()
        {
            return SerialPort.GetPortNames();
        }

        private List<SerialBarCodeReader> readers = new List<SerialBarCodeReader>();

        #region Events

        private EventHandler<BarCodeEventArgs> onBarCode;
        public event EventHandler<BarCodeEventArgs> OnBarCode
        {
            add { onBarCode += value; }
            remove { onBarCode -= value; }
        }

        #endregion //Events

        #region Methods

        /// <summary>
        /// Connect reader using Settings.Port.
        /// </summary>
        public void Connect()
        {
            // When Settings.Port is null, nothing is opened and no error is raised.
            if (Settings.Port != null)
            {
                Connect(Settings.Port);
            }
        }

        /// <summary>
        /// Connect reader on the port.
        /// </summary>
        public void Connect(string portName)
        {
            // The reader constructor opens the port, so a port that cannot be opened throws here
            // and the reader is never added to the list.
            SerialBarCodeReader reader = new SerialBarCodeReader(portName);
            reader.OnBarCode += new EventHandler<BarCodeEventArgs>(reader_OnBarCode);
            readers.Add(reader);
        }

        /// <summary>
        /// Disconnect all readers.
        /// </summary>
        public void Disconnect()
        {
            foreach (var reader in readers)
            {
                reader.Dispose();
            }
        }

        private void reader_OnBarCode(object sender, BarCodeEventArgs e)
        {
            if (onBarCode != null)
            {
                // The original sender is kept, so subscribers can tell which reader produced the
                // code.
                onBarCode(sender, e);
            }
        }

        #endregion //Methods

        #region IDisposable

        public void Dispose()
        {
            Disconnect();
        }

        #endregion
    }
}

using System;
using System.IO;
using System.IO.Ports;

namespace MS8236DataView
{
    public static class SerialPortFindHelper
    {
        /// <summary>
        /// Lists the machine's serial ports as "NAME (PORT)", in name order.
        /// startToolStripMenuItem_Click takes the text between "(" and ")" as the port name.
        /// </summary>
        public static string[] GetSerialPort()
        {
            string[] portNames = SerialPort.GetPortNames();
            Array.Sort(portNames, StringComparer.Ordinal);
            for (int i = 0; i < portNames.Length; i++)
            {
                portNames[i] = Path.GetFileName(portNames[i]) + " (" + portNames[i] + ")";
            }
            return portNames;
        }
    }
}

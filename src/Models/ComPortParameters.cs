/*
 * Serial port settings whose defaults are 9600 baud, 8 data bits, one stop bit and no parity.
 */
using System.IO.Ports;

namespace PCComm.Models
{
    public class ComPortParameters
    {
        public int BaudRate { get; set; } = 9600;
        public int DataBits { get; set; } = 8;
        public StopBits StopBits { get; set; } = StopBits.One;
        public Parity Parity { get; set; } = Parity.None;

    }
}

/*
 * Maps radio types to serial port settings; the constructor fills in two entries that differ only
 * in baud rate.
 */
using System.Collections.Generic;
using System.IO.Ports;

namespace PCComm.Models
{
    public class RadioParameters
    {
        /// <summary>
        /// This is a public mutable field; reading a radio type other than the two added ones
        /// through the indexer throws KeyNotFoundException.
        /// </summary>
        public Dictionary<RadioTypeEnum, ComPortParameters> ParametersForRadioDictionary = new Dictionary<RadioTypeEnum, ComPortParameters>();

        public RadioParameters()
        {
            ParametersForRadioDictionary.Add(RadioTypeEnum.rfmRx2, new ComPortParameters()
            {
                BaudRate = 9600,
                DataBits = 8,
                StopBits = StopBits.One,
                Parity = Parity.None,
            });
            // rfmRx3 runs at 115200 baud, where rfmRx2 uses 9600.
            ParametersForRadioDictionary.Add(RadioTypeEnum.rfmRx3, new ComPortParameters()
            {
                BaudRate = 115200,
                DataBits = 8,
                StopBits = StopBits.One,
                Parity = Parity.None,
            });
        }
    }
}

/*
 * Holds a file name together with a list of raw byte-array readings.
 */
using System.Collections.Generic;

namespace PCComm.Frc
{
    public class FileReadings
    {
        public string FileName { get; set; }

        public List<byte[]> Readings { get; set; }
    }
}

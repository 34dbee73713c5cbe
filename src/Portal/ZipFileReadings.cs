/*
 * Result for one zip entry: its subject, the decoded byte readings, and entry info; ReadingsFiles
 * starts out as an empty list.
 */
using System.Collections.Generic;

namespace PCComm.Portal
{
    public class ZipFileReadings
    {
        public string MessageSubject { get; set; }

        public List<byte[]> Readings { get; set; }

        public List<ReadingsFile> ReadingsFiles { get; set; } = new List<ReadingsFile>();
    }
}

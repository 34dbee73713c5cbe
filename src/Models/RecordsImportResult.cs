/*
 * Tallies an import as a Total that starts at zero plus a list of strings in CatchedObservables.
 */
using System.Collections.Generic;

namespace PCComm.Models
{
    public class RecordsImportResult
    {
        public long Total { get; set; }
        public List<string> CatchedObservables = new List<string>();

        public RecordsImportResult()
        {
            Total = 0;
        }
    }
}

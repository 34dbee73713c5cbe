using System.Collections.Generic;

namespace PCComm
{
    /// <summary>
    /// One billing period of the superadmin period list: the months it runs from and to,
    /// shown in lbOkresySuperAdmin as "1-2".
    /// </summary>
    public class SinglePeriod
    {
        public int MiesiacStart { get; set; }
        public int MiesiacKoniec { get; set; }

        public SinglePeriod(int miesiacStart, int miesiacKoniec)
        {
            MiesiacStart = miesiacStart;
            MiesiacKoniec = miesiacKoniec;
        }

        public override string ToString()
        {
            return MiesiacStart.ToString() + "-" + MiesiacKoniec.ToString();
        }
    }

    /// <summary>
    /// The type of CommunicationManager.Okresy; Items is the data source of lbOkresySuperAdmin.
    /// </summary>
    public class PeriodList
    {
        public List<SinglePeriod> Items { get; set; } = new List<SinglePeriod>();
    }
}

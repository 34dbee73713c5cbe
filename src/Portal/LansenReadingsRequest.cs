/*
 * JSON request body carrying a date string and a list of hub ids; DataContract and DataMember mark
 * both properties for DataContractJsonSerializer.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PCComm.Portal
{
    [DataContract]
    public class LansenReadingsRequest
    {
        public LansenReadingsRequest(string dateFrom, List<string> hubIds)
        {
            DateFrom = dateFrom;
            HubIds = hubIds;
        }

        [DataMember]
        public string DateFrom { get; set; }

        [DataMember]
        public List<string> HubIds { get; set; }

    }
}

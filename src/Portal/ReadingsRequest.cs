/*
 * JSON request body with a date string and search phrases, written by DataContractJsonSerializer
 * through the DataMember properties DateFrom and Phrases.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PCComm.Portal
{
    [DataContract]
    public class ReadingsRequest
    {
        public ReadingsRequest(string dateFrom, List<string> phrases)
        {
            DateFrom = dateFrom;
            Phrases = phrases;
        }

        [DataMember]
        public string DateFrom { get; set; }

        [DataMember]
        public List<string> Phrases { get; set; }
    }
}

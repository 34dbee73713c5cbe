/*
 * Bundles a raw message byte array with its message type and a serial number string; the
 * constructor sets all three.
 */
namespace PCComm.Models
{
    public class MessageForResend
    {
        public MessageForResend(byte[] message, MessageTypeEnum messageType, string serialNo)
        {
            MessageType = messageType;
            Message = message;
            SerialNo = serialNo;
        }

        public MessageTypeEnum MessageType { get; set; }

        public byte[] Message { get; set; }

        public string SerialNo { get; set; }
    }
}

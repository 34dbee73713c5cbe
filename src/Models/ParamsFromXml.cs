/*
 * Enumerations for message types and radio types.
 */
namespace PCComm.Models
{
    public enum MessageTypeEnum
    {
        /// <summary>
        /// Unknown is 0, so it is the default value of an unset MessageTypeEnum.
        /// </summary>
        Unknown,
        Configuration,
        CfgOpenReset,
        KB1Req,
        KA45Req,
        CFGReq,
        IDReq,
        STATUSReq,
        GroupCReset,
        KB2Req,
        KB3Req,
        KB4Req,
        EmptyCFG,
        KA67Req,
        KA89Req,
        CFGRemoteSensor
    }

    public enum RadioTypeEnum
    {
        /// <summary>
        /// Numbering starts at 1, so default(RadioTypeEnum) matches no named member.
        /// </summary>
        rfmRx2 = 1,
        rfmRx3 = 2
    }
}

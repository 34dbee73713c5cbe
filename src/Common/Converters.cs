namespace PCComm.Common
{
    public static class Converters
    {
        public static byte[] HexToByte(string msg)
        {
            return CommunicationManager.HexToByte(msg);
        }

        public static string ByteToHexWithoutSpace(byte[] comByte)
        {
            return CommunicationManager.ByteToHexWithoutSpace(comByte);
        }

        /// <summary>
        /// Licznik 5-minutowych taktow jako czas w godzinach, np. 18 -> "1,5 h" (12 taktow = 1 h).
        /// </summary>
        public static string FiveMinutesTicksToTime(uint ticks)
        {
            return System.Math.Round(ticks / 12.0, 2).ToString() + " h";
        }
    }
}

namespace PCComm
{
    public static class Constants
    {
        /// <summary>
        /// Key table of the legacy reading cipher (decodeData / encodeData), indexed by (keyCnt ^ 9) &amp; 15.
        /// </summary>
        public static readonly ushort[] tabKeys = new ushort[16]
        {
            0x0000, 0x1111, 0x2222, 0x3333, 0x4444, 0x5555, 0x6666, 0x7777,
            0x8888, 0x9999, 0xAAAA, 0xBBBB, 0xCCCC, 0xDDDD, 0xEEEE, 0xFFFF
        };
    }
}

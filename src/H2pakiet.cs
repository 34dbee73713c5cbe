namespace PCComm
{
    public class H2pakiet
    {
        public ushort TCFG = 0xffff;
        public byte CC = 0xff;
        public byte ID = 0xff;
        public double C = 0.0;
        public double C1 = 0;
        public string C1D = "2017-01-01";
        public ushort man = 0x0000;
        public byte gen = 0x00;
        public byte medium = 0x00;
        public byte STS = 0x00;
        public byte[] APLdata = new byte[0];
        public byte[] AllDecryptedBytes = new byte[0];
        public bool encrypted = true;
        public bool aesCheck = true;
        public bool OMS = false;
        /// <summary>
        /// Defaults mark an undecoded packet: ID 0xFF, serial of eight zeros, and encrypted with
        /// aesCheck true, so until the decoder sets these fields the filter in AddDataToBuffer
        /// treats it as passing the AES check.
        /// </summary>
        public string serialNo = "00000000";
        public bool validData = true;
        public string errorMsg = "";
        public byte? revision = null;
        /// <summary>
        /// Maps revision 1 to "a", 2 to "b" and so on by adding 96; no revision gives an empty
        /// string.
        /// </summary>
        public string revisionChar()
        {
            if (revision!=null)
            return ((char)(revision+96)).ToString();
            else return "";
        }
    }
}

namespace PCComm
{
    /// <summary>
    /// Allocator number with its AES key, one line "numer;klucz" of the keys file.
    /// </summary>
    public class PodzielnikKlucz
    {
        public string AllocatorNo { get; set; }
        public byte[] Key { get; set; }

        public PodzielnikKlucz(string allocatorNo, byte[] key)
        {
            AllocatorNo = allocatorNo;
            Key = key;
        }
    }
}

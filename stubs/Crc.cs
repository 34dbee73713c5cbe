// Stand-in for the outside generic CRC library (no package registry serves it): a parameterised
// bitwise CRC with the members ArrayExtensions calls.
namespace PCComm.Common
{
    public class CrcParameters
    {
        public int HashSize;
        public ulong Polynomial;
        public ulong Init;
        public ulong XorOut;
        public bool ReflectIn;
        public bool ReflectOut;

        public CrcParameters(int hashSize, ulong polynomial, ulong init, ulong xorOut, bool reflectIn, bool reflectOut)
        {
            HashSize = hashSize;
            Polynomial = polynomial;
            Init = init;
            XorOut = xorOut;
            ReflectIn = reflectIn;
            ReflectOut = reflectOut;
        }
    }

    public class Crc
    {
        private readonly CrcParameters p;
        private readonly ulong mask;

        public Crc(CrcParameters parameters)
        {
            p = parameters;
            mask = p.HashSize >= 64 ? ulong.MaxValue : (1UL << p.HashSize) - 1;
        }

        private static ulong Reflect(ulong value, int bits)
        {
            ulong r = 0;
            for (int i = 0; i < bits; i++)
                if ((value & (1UL << i)) != 0) r |= 1UL << (bits - 1 - i);
            return r;
        }

        public ulong CalculateAsNumeric(byte[] data)
        {
            ulong top = 1UL << (p.HashSize - 1);
            ulong crc = p.Init & mask;
            foreach (byte b in data)
            {
                ulong v = p.ReflectIn ? Reflect(b, 8) : b;
                for (int i = 7; i >= 0; i--)
                {
                    bool bit = ((crc & top) != 0) ^ (((v >> i) & 1) != 0);
                    crc = (crc << 1) & mask;
                    if (bit) crc ^= p.Polynomial;
                }
            }
            if (p.ReflectOut) crc = Reflect(crc, p.HashSize);
            return (crc ^ p.XorOut) & mask;
        }
    }
}

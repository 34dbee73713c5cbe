/*
 * Byte-array helpers for serial frames: finding a byte, copying tails and slices, SLIP escaping
 * and unescaping, and a 16-bit CRC. Every method builds a new array or list and leaves its input
 * unchanged. PrepareSLIPmessage and CleanSLIPmessage are inverses, so unescaping an escaped array
 * gives back the original bytes.
 */
using System.Collections.Generic;

namespace PCComm.Common.Extensions
{
    public static class ArrayExtensions
    {
        /// <summary>
        /// Scans from the start and returns the first matching position, or -1 when the byte is
        /// absent or the array is empty.
        /// </summary>
        public static int IndexOfFirst(this byte[] array, byte byteToFind)
        {
            for (int i = 0; i < array.Length; i++)
            {
                if (array[i] == byteToFind)
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Collects every matching position in ascending order; the list is empty, not null, when
        /// nothing matches.
        /// </summary>
        public static List<int> IndexOfAll(this byte[] array, byte byteToFind)
        {
            List<int> indexes = new List<int>();

            for (int i = 0; i < array.Length; i++)
            {
                if (array[i] == byteToFind)
                {
                    indexes.Add(i);
                }
            }

            return indexes;
        }

        /// <summary>
        /// Copies from index to the end; an index equal to Length gives an empty array.
        /// </summary>
        public static byte[] SubArray(this byte[] array, int index)
        {
            byte[] result = new byte[array.Length - index];

            for (int i = 0; i < array.Length - index; i++)
            {
                result[i] = array[i + index];
            }

            return result;
        }

        public static byte[] TrimStart(this byte[] array, int cnt)
        {

            // A count at or past the length returns an empty array instead of computing a size.
            if ( cnt >= array.Length ) return new byte[0];

            byte[] result = new byte[array.Length - cnt];

            for (int i = 0; i < array.Length - cnt; i++)
            {
                result[i] = array[i + cnt];
            }

            return result;
        }

        public static byte[] SubArray(this byte[] array, int index, int count)
        {
            byte[] result = new byte[count];

            // When the requested range runs past the end, nothing is copied and the whole result
            // is filled with 0xFF; e.g. a 4-byte array with index 2 and count 3 gives
            // {0xFF,0xFF,0xFF}.
            if (array.Length < index + count )
            {
                for (int i = 0; i < count; i++) result[i] = 0xFF;

            } else
                for (int i = 0; i < count; i++)
            {
                result[i] = array[index + i];
            }

            return result;
        }

        /// <summary>
        /// Undoes SLIP escaping: 0xDB 0xDD becomes 0xDB and 0xDB 0xDC becomes 0xC0, and the second
        /// byte is skipped; e.g. {0x01,0xDB,0xDC,0x02} gives {0x01,0xC0,0x02}. A 0xDB at the end or
        /// before any other byte is copied as is, and 0xC0 delimiters are not stripped.
        /// </summary>
        public static byte[] CleanSLIPmessage(this byte[] src)
        {
            List<byte> res = new List<byte>();
            for (int i = 0; i < src.Length; i++)
            {
                if (src[i] == (byte)0xDB)
                {
                    if (i + 1 < src.Length)
                    {
                        if (src[i + 1] == (byte)0xDD)
                        {
                            res.Add((byte)0xDB);
                            i++;
                            continue;
                        }
                        else if (src[i + 1] == (byte)0xDC)
                        {
                            res.Add((byte)0xC0);
                            i++;
                            continue;
                        }

                    }
                }
                res.Add(src[i]);
            }
            return res.ToArray();
        }

        /// <summary>
        /// Applies SLIP escaping without adding 0xC0 frame delimiters; e.g. {0xC0,0x05} gives
        /// {0xDB,0xDC,0x05}.
        /// </summary>
        public static byte[] PrepareSLIPmessage(this byte[] src)
        {
            List<byte> res = new List<byte>();
            for (int i = 0; i < src.Length; i++)
            {
                if (src[i] == 0xDB)
                {
                    res.AddRange(new List<byte>() { 0xDB, 0xDD });
                }
                else if (src[i] == 0xC0)
                {
                    res.AddRange(new List<byte>() {0xDB, 0xDC});
                }
                else res.Add(src[i]);
            }
            return res.ToArray();
        }

        /// <summary>
        /// Oblicza CRC IBM SDLC dla tablicy bajtów
        /// </summary>
        public static byte[] CRC_IBM_SDLC ( this byte [] array ) 
        {
            Crc crc = new Crc ( new CrcParameters ( 16, 0x1021, 0xffff, 0xffff, true, true ) );
            ulong xd = crc.CalculateAsNumeric(array);
            // The 16-bit result is returned low byte first, so a CRC of 0x1234 gives {0x34,0x12}.
            return new byte [] { (byte)xd, (byte)(xd >> 8) };
        }
    }
}

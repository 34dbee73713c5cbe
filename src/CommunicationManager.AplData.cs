/*
 * Parses one raw radio frame into an H2pakiet. It reads the serial, manufacturer and generation
 * bytes, skips an optional prefix block at offset 10, and reads a header chosen by the next byte.
 * When that header flags encryption, it decrypts a copy of the payload using a list of candidate
 * keys. It then extracts counters or application data, and for some IDs runs a second decodeData
 * pass. Exceptions are caught and reported through validData and errorMsg rather than thrown. A
 * separate helper returns a fixed empty RF configuration.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
#pragma warning disable 660,661
namespace PCComm
{
    public partial class CommunicationManager
    {
        public static H2pakiet GetAPLdata(byte[] pakiet, bool bufferFillingMode = false)
        {
            H2pakiet serialDataInPacket = new H2pakiet();
            try
            {
                // The top three bits of byte 8 select the frame variant; for example 0x80 >> 5 = 4
                // sets DLMSCOSEM.
                byte flagWaMBusom = (byte)((pakiet[8] >> 5) & 7);
                bool bezPrefiksu = (flagWaMBusom == 1);
                bool szukamZakonczenia = true;
                bool groszek = (flagWaMBusom == 3);
                bool DLMSCOSEM = (flagWaMBusom == 4);
                bool low_frequency_MBus = (flagWaMBusom == 7);
                // Bytes 4..7 form a little-endian serial, so bytes 78 56 34 12 give 0x12345678.
                uint serialNumber = (uint)((pakiet[7] * 16777216) + (pakiet[6] * 65536) + (pakiet[5] * 256) + pakiet[4]);
                serialDataInPacket.serialNo = uint2serial(serialNumber);
                // Candidate keys are added in order: the device-specific key if one is found,
                // otherwise a serial-derived key only in buffer-filling mode, followed by the
                // fixed entries below.
                List<byte[]> kluczSzyfrowania = new List<byte[]>();
                int kluczeIndex = indeksKluczaDeszyfrujacego(ByteToHexWithoutSpace(new byte[] { pakiet[7], pakiet[6], pakiet[5], pakiet[4] }));
                if (kluczeIndex > -1)
                {
                    kluczSzyfrowania.Add(kluczDeszyfrujacyDlaPodzielnika(kluczeIndex));
                }
                else
                {
                    if (bufferFillingMode)
                    {
                        uint sn = (uint)((pakiet[7] * 16777216) + (pakiet[6] * 65536) + (pakiet[5] * 256) + pakiet[4]);
                        kluczSzyfrowania.Add(getIgorAESKey(sn));
                    }
                }
                kluczSzyfrowania.Add(new byte[16]);
                kluczSzyfrowania.Add(AES_Key);
                kluczSzyfrowania.Add(CommunicationManager.BMetersCryyptoHansaB);
                // DecodeKey is left-padded with zeros to 32 hex digits so HexToByte yields 16
                // bytes when it fits.
                kluczSzyfrowania.Add(HexToByte(DecodeKey.ToString().PadLeft(32, '0')));
                serialDataInPacket.man = (ushort)(pakiet[2] + (pakiet[3] * 256));
                serialDataInPacket.gen = pakiet[8];
                ushort flags = 0;
                int index = 10;
                byte mode = 0;
                // Parsing starts at offset 10; a 0x8C block consumes 3 bytes and 0x8E consumes 11,
                // and both capture CC and a provisional mode.
                if (pakiet[index] == 0x8C)
                {
                    serialDataInPacket.CC = pakiet[index + 1];
                    mode = pakiet[index + 2];
                    index += 3;
                }
                else if (pakiet[index] == 0x8E)
                {
                    serialDataInPacket.CC = pakiet[index + 1];
                    mode = pakiet[index + 2];
                    index += 11;
                }
                if (pakiet[index] == 0x7A) //0x7A = 122
                {
                    mode = pakiet[index + 1];
                    serialDataInPacket.STS = pakiet[index + 2];
                    flags = (ushort)(pakiet[index + 3] + (pakiet[index + 4] * 256));
                    // Encrypted only when bits 0 and 2 of the high flag byte are both set: 0x05 or
                    // 0x25 gives true, 0x04 gives false.
                    serialDataInPacket.encrypted = ((flags >> 8) & 0x05) == 0x05;
                    index += 5;
                }
                else if (pakiet[index] == 0x78) //0x78 = 120
                {
                    index += 1;
                    serialDataInPacket.encrypted = false;
                    // This header has no flag bytes, and clearing szukamZakonczenia here allows
                    // the second decodeData pass further down.
                    szukamZakonczenia = false;
                }
                else if (pakiet[index] == 0x5B) //0x5B = 91
                {
                    mode = pakiet[index + 9];
                    serialDataInPacket.STS = pakiet[index + 10];
                    flags = (ushort)(pakiet[index + 11] + (pakiet[index + 12] * 256));
                    serialDataInPacket.encrypted = ((flags >> 8) & 0x05) == 0x05;
                    index += 13;
                }

                // Work on a copy so the caller's pakiet stays untouched while decrypted bytes
                // overwrite everything from index onward.
                byte[] allByte = new byte[pakiet.Length];
                for (int i = 0; i < pakiet.Length; i++)
                    allByte[i] = pakiet[i];

                if (serialDataInPacket.encrypted)
                {
                    byte[] decInt = decodeDataAES128(subArray(allByte, index, allByte.Length - index), mode, new byte[] { allByte[4], allByte[5], allByte[6], allByte[7] }, allByte[8], allByte[9], kluczSzyfrowania);

                    // An empty result leaves the ciphertext in place, and the 0x2F 0x2F check
                    // below then decides aesCheck.
                    if (decInt.Length != 0)
                    {
                        Array.Copy(decInt, 0, allByte, index, allByte.Length - index);
                    }
                    serialDataInPacket.aesCheck = ((allByte[index] == 0x2F) && (allByte[index + 1] == 0x2F));
                }


                // A 0x0F byte leaves index where it is; any other value skips two bytes, such as
                // the 2F 2F marker.
                if (allByte[index] == 0x0F)
                {
                    szukamZakonczenia = false;
                }
                else index += 2;

                if (serialDataInPacket.aesCheck || !serialDataInPacket.encrypted)
                {
                    if (allByte[index] == 0x03)
                    {
                        serialDataInPacket.OMS = true;
                        // Three little-endian bytes, with all 0xFF meaning 0; bytes 10 27 00 give
                        // 10000.
                        if ((allByte[index + 2] == 255) && (allByte[index + 3] == 255) && (allByte[index + 4] == 255)) serialDataInPacket.C = 0; else serialDataInPacket.C = allByte[index + 2] + (allByte[index + 3] * 256) + (allByte[index + 4] * 65536);
                        index += 5;
                        if ((allByte[index + 2] == 255) && (allByte[index + 3] == 255) && (allByte[index + 4] == 255)) serialDataInPacket.C1 = 0; else serialDataInPacket.C1 = allByte[index + 2] + (allByte[index + 3] * 256) + (allByte[index + 4] * 65536);
                        index += 5;
                        ushort C1D = (ushort)(allByte[index + 2] + (allByte[index + 3] * 256));
                        serialDataInPacket.C1D = DateTime_typeG(C1D);
                        index += 4;
                        // Application data begins two bytes past index in both branches and runs
                        // to the end of the frame.
                        serialDataInPacket.APLdata = subArray(allByte, index + 2, allByte.Length - (index + 2));
                    }
                    else
                    {
                        serialDataInPacket.OMS = false;
                        serialDataInPacket.APLdata = subArray(allByte, index + 2, allByte.Length - (index + 2));
                    }

                    serialDataInPacket.AllDecryptedBytes = allByte;

                    // ID is set only when the byte at the current index is 0x0F; otherwise it
                    // keeps its default.
                    if (allByte[index] == 0x0F)
                    {
                        serialDataInPacket.ID = allByte[index + 1];
                    }
                }

                bool ok = false;

                // IDs 0x31..0x3D are shifted down by 0x20, so 0x35 becomes 0x15, but the else
                // means ok stays false for them. Only IDs already in 0x12..0x1D set ok.
                if ((serialDataInPacket.ID >= 0x31) && (serialDataInPacket.ID <= 0x3D)) serialDataInPacket.ID = (byte)(serialDataInPacket.ID - 0x20); else
                    if ((serialDataInPacket.ID >= 0x12) && (serialDataInPacket.ID <= 0x1D)) //dane z danych odczytowych
                {
                    ok = true;
                }

                if ((ok) && (!szukamZakonczenia))
                {
                    byte[] pak = new byte[serialDataInPacket.APLdata.Length];
                    for (int i = 0; i < serialDataInPacket.APLdata.Length; i++)
                        pak[i] = serialDataInPacket.APLdata[i];
                    // This runs only after a 0x78 header or a 0x0F byte. It uses the original
                    // pakiet's byte 12 and serial, and the output overwrites APLdata in place.
                    Array.Copy(decodeData(pak, pakiet[12], DecodeKey, (uint)(pakiet[4] + (pakiet[5] * 256) + (pakiet[6] * 65536) + (pakiet[7] * 16777216))), 0, serialDataInPacket.APLdata, 0, serialDataInPacket.APLdata.Length);
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as reading past the end of a short frame, returns the partly
                // filled packet marked invalid.
                serialDataInPacket.validData = false;
                serialDataInPacket.errorMsg = ex.ToString();

            }
            return serialDataInPacket;
        }

        public static byte[] RFEmptyConfig_Hydroclima2_FW1(uint sn, bool transmisjaszeregowa = false)
        {
            // Returns a fixed byte string, a longer form for radio and a shorter one for serial
            // transmission.
            if (!transmisjaszeregowa) return HexToByte("2C010000000000");
            else return HexToByte("2C0000");
        }
    }
}

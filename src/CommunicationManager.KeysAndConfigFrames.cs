/*
 * Receives, decodes, encodes and builds the traffic of CommunicationManager. It covers serial and
 * IR receive handlers, a word-based scrambling pair, AES-CBC helpers, the per-allocator key list
 * kept in PlikKluczyAES, H2 FW1 configuration frames, and text formatters for month masks, status
 * words, serial numbers and packed dates. GetAPLdata gathers candidate keys through
 * indeksKluczaDeszyfrujacego, kluczDeszyfrujacyDlaPodzielnika and getIgorAESKey, and hands them to
 * the list overload of decodeDataAES128, which keeps the first key whose plaintext starts with
 * 0x2F 0x2F. dodajKluczDoListy and doczytajPlikKluczy rewrite the key file at once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.Text;
using System.Timers;

using System.Security.Cryptography;
using System.IO;
using System.Linq;
using PCComm.Models;
using static PCComm.Programmer.Core.ConfigurationService;
using static PCComm.Constants;
using System.Drawing.Drawing2D;
using System.Linq.Expressions;

namespace PCComm
{
    /// <summary>
    /// Klasa obsługująca wszystkie operacje na porcie szeregowym dla wszystkich zficzerów.
    /// </summary>
    public partial class CommunicationManager
    {
        /// <summary>
        /// Pads wyraz on the right with spaces up to rozmiar characters, so ("ab", 4) gives "ab  ".
        /// A string that is already as long or longer comes back unchanged.
        /// </summary>
        private string rozszerzStr(string wyraz, int rozmiar)
        {
            int uzupelnij = rozmiar - wyraz.Length;
            if (uzupelnij > 0)
            {
                for (int i = 0; i < uzupelnij; i++)
                    wyraz += " ";
            }
            return wyraz;
        }

        /// <summary>
        /// Divides by 12 for whole hours and turns the fractional part into minutes, truncating
        /// both. For example, 30 gives 2.5, so the text is "30 = 2h:30m", and 6 gives "6 = 0h:30m".
        /// </summary>
        private string pokazGodziny(int wartosc)
        {
            string zwrot = wartosc.ToString() + " = ";

            double tmp = wartosc / 12.0;
            uint h = (uint)tmp;
            uint min = (uint)((tmp - h) * 60.0);

            zwrot += h.ToString() + "h:" + min.ToString() + "m";

            return zwrot;
        }
        #region Obsługa przerwań

        /// <summary>
        /// Gathers bytes arriving on comPortIR into buforIR. przetwarzaniePrzerwaniaIR is true
        /// while this runs and is reset after the try block, so it is also cleared when an
        /// exception was swallowed.
        /// </summary>
        public void ObslugaPrzerwaniaIR()
        {
            przetwarzaniePrzerwaniaIR = true;
            try
            {
                if (comPortIR.IsOpen)
                {

                    String s = "";
                    byte[] buf = new byte[0];
                    int liczbaOdebranychBajtow = comPortIR.BytesToRead;
                    
                    if (liczbaOdebranychBajtow > 0)
                    {
                        // If more than czasNaSkompletowaniePakietu milliseconds passed since the
                        // previous interrupt and bytes are still held, they are dropped rather
                        // than joined to the new burst.
                        DateTime terazCzas = DateTime.Now;
                        TimeSpan odstep = terazCzas - ostatniePrzerwanie;
                        if ((odstep.TotalMilliseconds > czasNaSkompletowaniePakietu) && (buforIR.Length != 0))
                            buforIR = new byte[0];
                        // The timestamp only moves when bytes actually arrived, so an empty event
                        // does not restart the gap measurement.
                        ostatniePrzerwanie = terazCzas;
                    }


                    byte[] buf1 = new byte[liczbaOdebranychBajtow];
                    comPortIR.Read(buf1, 0, liczbaOdebranychBajtow);
                    int innt = buforIR.Length;
                    // ResizeArray returns a new array, so it has to be assigned back. The new
                    // bytes are then copied in behind the old length innt.
                    buforIR = (byte[])ResizeArray(buforIR, innt + liczbaOdebranychBajtow);

                    for (int i = 0; i < liczbaOdebranychBajtow; i++)
                    {
                        buforIR[innt + i] = buf1[i];
                    }



                    innt = buforIR.Length;
                    #region rozkodowanie wiadomosci iR
                    if (innt > 0)
                    {
                        int rozmiarPakietu = 0;
                        innt = buforIR.Length;

                        if (innt > 3)
                            rozmiarPakietu = buforIR[0] + 1;
                    }
                    #endregion
                }
            }
            catch { }

            przetwarzaniePrzerwaniaIR = false;
        }

        /// <summary>
        /// Writes a fixed four-byte command only when comPortIR is open; a write error is ignored.
        /// </summary>
        public void wywolajZmianeFirmwareOGO()
        {
            if (comPortIR.IsOpen)
            {
                try
                {
                    comPortIR.Write(new byte[4] { 0x01, 0xF5, 0x0B, 0xE8 }, 0, 4);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Sends the first four bytes of USB_Excite_REQ(). A failed write sets
        /// ProszeWylaczycAutomatyke instead of letting the exception out.
        /// </summary>
        public void wywolajIRREQ()
        {
            if (comPortIR.IsOpen)
            {
                try
                {
                    comPortIR.Write(USB_Excite_REQ(), 0, 4);
                }
                catch (Exception)
                {
                    ProszeWylaczycAutomatyke = true;
                }
            }
        }


        #region hydroklima2fw10

        public string MiesiaceTransmisji(UInt16 wartosc)
        {
            string zwrot = "";

            byte zostaw_XVI = (byte)(((UInt16)(0x8000 & wartosc)) / 0x8000);
            byte zostaw_XV = (byte)(((UInt16)(0x4000 & wartosc)) / 0x4000);
            byte zostaw_XIV = (byte)(((UInt16)(0x2000 & wartosc)) / 0x2000);
            byte zostaw_XIII = (byte)(((UInt16)(0x1000 & wartosc)) / 0x1000);
            byte zostaw_XII = (byte)(((UInt16)(0x0800 & wartosc)) / 0x0800);
            byte zostaw_XI = (byte)(((UInt16)(0x0400 & wartosc)) / 0x0400);
            byte zostaw_X = (byte)(((UInt16)(0x0200 & wartosc)) / 0x0200);
            byte zostaw_IX = (byte)(((UInt16)(0x0100 & wartosc)) / 0x0100);
            byte zostaw_VIII = (byte)(((UInt16)(0x0080 & wartosc)) / 0x0080);
            byte zostaw_VII = (byte)(((UInt16)(0x0040 & wartosc)) / 0x0040);
            byte zostaw_VI = (byte)(((UInt16)(0x0020 & wartosc)) / 0x0020);
            byte zostaw_V = (byte)(((UInt16)(0x0010 & wartosc)) / 0x0010);
            byte zostaw_IV = (byte)(((UInt16)(0x0008 & wartosc)) / 0x0008);
            byte zostaw_III = (byte)(((UInt16)(0x0004 & wartosc)) / 0x0004);
            byte zostaw_II = (byte)(((UInt16)(0x0002 & wartosc)) / 0x0002);
            byte zostaw_I = (byte)(((UInt16)(0x0001 & wartosc)) / 0x0001);

            if (zostaw_I == 1)
                zwrot += ",I";
            if (zostaw_II == 1)
                zwrot += ",II";
            if (zostaw_III == 1)
                zwrot += ",III";
            if (zostaw_IV == 1)
                zwrot += ",IV";
            if (zostaw_V == 1)
                zwrot += ",V";
            if (zostaw_VI == 1)
                zwrot += ",VI";
            if (zostaw_VII == 1)
                zwrot += ",VII";
            if (zostaw_VIII == 1)
                zwrot += ",VIII";

            if (zostaw_IX == 1)
                zwrot += ",IX";
            if (zostaw_X == 1)
                zwrot += ",X";
            if (zostaw_XI == 1)
                zwrot += ",XI";
            if (zostaw_XII == 1)
                zwrot += ",XII";

            if (zostaw_XIII == 1)
                zwrot += ",XIII";
            if (zostaw_XIV == 1)
                zwrot += ",XIV";
            if (zostaw_XV == 1)
                zwrot += ",XV";
            if (zostaw_XVI == 1)
                zwrot += ",XVI";


            if (zwrot.Length > 0)
                zwrot = zwrot.Remove(0, 1);
            else
                zwrot = "-";

            return zwrot;
        }
        /// <summary>
        /// Returns the position, counted from 1, of the lowest set bit among bits 0..11, so 0x0014
        /// gives 3. Bits 12..15 are ignored, and a value with none of bits 0..11 set returns the
        /// starting value 12.
        /// </summary>
        public int MiesiacTransmisji(UInt16 wartosc)
        {
            int zwrot = 12;

            byte zostaw_12 = (byte)(((UInt16)(0x0800 & wartosc)) / 0x0800);
            byte zostaw_11 = (byte)(((UInt16)(0x0400 & wartosc)) / 0x0400);
            byte zostaw_10 = (byte)(((UInt16)(0x0200 & wartosc)) / 0x0200);
            byte zostaw_9 = (byte)(((UInt16)(0x0100 & wartosc)) / 0x0100);
            byte zostaw_8 = (byte)(((UInt16)(0x0080 & wartosc)) / 0x0080);
            byte zostaw_7 = (byte)(((UInt16)(0x0040 & wartosc)) / 0x0040);
            byte zostaw_6 = (byte)(((UInt16)(0x0020 & wartosc)) / 0x0020);
            byte zostaw_5 = (byte)(((UInt16)(0x0010 & wartosc)) / 0x0010);
            byte zostaw_4 = (byte)(((UInt16)(0x0008 & wartosc)) / 0x0008);
            byte zostaw_3 = (byte)(((UInt16)(0x0004 & wartosc)) / 0x0004);
            byte zostaw_2 = (byte)(((UInt16)(0x0002 & wartosc)) / 0x0002);
            byte zostaw_1 = (byte)(((UInt16)(0x0001 & wartosc)) / 0x0001);


            if (zostaw_1 == 1)
                zwrot = 1;
            else if (zostaw_2 == 1)
                zwrot = 2;
            else if (zostaw_3 == 1)
                zwrot = 3;
            else if (zostaw_4 == 1)
                zwrot = 4;
            else if (zostaw_5 == 1)
                zwrot = 5;
            else if (zostaw_6 == 1)
                zwrot = 6;
            else if (zostaw_7 == 1)
                zwrot = 7;
            else if (zostaw_8 == 1)
                zwrot = 8;
            else if (zostaw_9 == 1)
                zwrot = 9;
            else if (zostaw_10 == 1)
                zwrot = 10;
            else if (zostaw_11 == 1)
                zwrot = 11;
            else if (zostaw_12 == 1)
                zwrot = 12;

            return zwrot;
        }
        /// <summary>
        /// Works like MiesiaceTransmisji but reads only bits 0..11, so XII is the highest numeral.
        /// For example, 0x0801 gives "I,XII".
        /// </summary>
        public string MiesiaceTransmisji12(UInt16 wartosc)
        {
            // metoda dla daty 12 bitow jako XII*Jan

            string zwrot = "";

            byte zostaw_12 = (byte)(((UInt16)(0x0800 & wartosc)) / 0x0800);
            byte zostaw_11 = (byte)(((UInt16)(0x0400 & wartosc)) / 0x0400);
            byte zostaw_10 = (byte)(((UInt16)(0x0200 & wartosc)) / 0x0200);
            byte zostaw_9 = (byte)(((UInt16)(0x0100 & wartosc)) / 0x0100);
            byte zostaw_8 = (byte)(((UInt16)(0x0080 & wartosc)) / 0x0080);
            byte zostaw_7 = (byte)(((UInt16)(0x0040 & wartosc)) / 0x0040);
            byte zostaw_6 = (byte)(((UInt16)(0x0020 & wartosc)) / 0x0020);
            byte zostaw_5 = (byte)(((UInt16)(0x0010 & wartosc)) / 0x0010);
            byte zostaw_4 = (byte)(((UInt16)(0x0008 & wartosc)) / 0x0008);
            byte zostaw_3 = (byte)(((UInt16)(0x0004 & wartosc)) / 0x0004);
            byte zostaw_2 = (byte)(((UInt16)(0x0002 & wartosc)) / 0x0002);
            byte zostaw_1 = (byte)(((UInt16)(0x0001 & wartosc)) / 0x0001);

            if (zostaw_1 == 1)
                zwrot += ",I";
            if (zostaw_2 == 1)
                zwrot += ",II";
            if (zostaw_3 == 1)
                zwrot += ",III";
            if (zostaw_4 == 1)
                zwrot += ",IV";
            if (zostaw_5 == 1)
                zwrot += ",V";
            if (zostaw_6 == 1)
                zwrot += ",VI";
            if (zostaw_7 == 1)
                zwrot += ",VII";
            if (zostaw_8 == 1)
                zwrot += ",VIII";
            if (zostaw_9 == 1)
                zwrot += ",IX";
            if (zostaw_10 == 1)
                zwrot += ",X";
            if (zostaw_11 == 1)
                zwrot += ",XI";
            if (zostaw_12 == 1)
                zwrot += ",XII";

            if (zwrot.Length > 0)
                zwrot = zwrot.Remove(0, 1);
            else
                zwrot = "-";

            return zwrot;
        }
        #endregion //hydroklima2fw10

        #endregion

        #region comPort
        /// <summary>
        /// The index should come from indeksKluczaDeszyfrujacego and be checked against -1 first,
        /// as GetAPLdata does, because a List indexer throws ArgumentOutOfRangeException outside
        /// 0..Count-1.
        /// </summary>
        public static byte[] kluczDeszyfrujacyDlaPodzielnika(int indeks)
        {
            return ListaKluczy[indeks].Key;
        }
        #endregion

        private void comPortIR_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            ObslugaPrzerwaniaIR();
        }

        /// <summary>
        /// ObslugaPrzerwaniaTX3 handles the rfmRx3 radio type and ObslugaPrzerwania handles every
        /// other one. SerialPort raises DataReceived on a secondary thread, not the UI thread.
        /// </summary>
        private void comPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (currentRadioType == RadioTypeEnum.rfmRx3)
            {
                ObslugaPrzerwaniaTX3();
            }
            else
            {
                ObslugaPrzerwania();
            }
        }

        private void comPortService_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            ObslugaPrzerwaniaSerwisowego();
        }

        public bool PortIsClosed()
        {
            return !comPort.IsOpen;
        }
        public bool PortIRIsClosed()
        {
            return !comPortIR.IsOpen;
        }
        public bool PortServiceIsClosed()
        {
            return !comPortService.IsOpen;
        }

        /// <summary>
        /// Undoes encodeData on little-endian 16-bit words. For each word it subtracts a constant
        /// chosen by dsum, XORs with key, adds 39635, XORs with skey and subtracts dsum, all with
        /// 16-bit wraparound. An odd-length input is first resized with a trailing 0, so the result
        /// is a new array one byte longer; an even-length input is changed in place and returned.
        /// </summary>
        public static byte[] decodeData(byte[] pakiet, uint keyCnt, ushort key, uint sn)
        {
            #region 	//dekodowanie
            if ((pakiet.Length % 2) > 0)
            {
                Array.Resize(ref pakiet, pakiet.Length + 1);
                pakiet[pakiet.Length - 1] = 0;
            }

            ushort[] slowa = new ushort[pakiet.Length / 2];
            for (int i = 0; i < slowa.Length; i++)
            {
                slowa[i] = (ushort)(pakiet[i * 2] + pakiet[(ushort)(i * 2 + 1)] * 256);
            }

            // XOR with 9 and the mask keep an index 0..15 into tabKeys. For example, keyCnt 0x0C
            // gives 0x05.
            keyCnt ^= 9;
            keyCnt &= 15;

            ushort skey = tabKeys[keyCnt];

            // dsum is the low 16 bits of sn with their two bytes swapped, XORed with bits 16..31.
            // For sn 0x12345678, the swap gives 0x7856, and XOR with 0x1234 gives 0x6A62.
            ushort tmp1 = (ushort)sn;
            ushort tmp = tmp1;
            tmp1 <<= 8;
            tmp >>= 8;
            tmp1 |= tmp;
            tmp = (ushort)(sn >> 16);
            ushort dsum = (ushort)(tmp1 ^ tmp);

            for (int i = 0; i < slowa.Length; i++)
            {
                // The constant depends only on dsum, so every word gets the same one. With dsum
                // 0x6A62, the AND with 0x5010 is 0x4000, which is nonzero, so 59034 is subtracted.
                if ((dsum & 0x5010) > 0)
                    slowa[i] -= (28502 + 30532);
                else
                    slowa[i] -= 43583;

                slowa[i] ^= key;
                slowa[i] += 39635;
                slowa[i] ^= skey;
                slowa[i] -= dsum;
            }

            for (int i = 0; i < slowa.Length; i++)
            {
                // Words are written back low byte first, the same order in which they were read.
                pakiet[i * 2] = (byte)(slowa[i]);
                pakiet[i * 2 + 1] = (byte)(slowa[i] >> 8);
            }


            #endregion dekodowanie

            return pakiet;
        }

        /// <summary>
        /// Decrypts only the whole 16-byte blocks of data with AES-CBC under key and IV and appends
        /// the remaining bytes unchanged. For example, 37 input bytes give 32 decrypted bytes
        /// followed by the last 5 raw ones. With Zeros padding nothing is stripped from the output.
        /// </summary>
        public static byte[] AdditionalDecode(byte[] data, byte[] IV, byte[] key)
        {
            var Cipher = new RijndaelManaged();
            Cipher.Mode = CipherMode.CBC;
            Cipher.Padding = PaddingMode.Zeros;

            var decryptor = Cipher.CreateDecryptor(key, IV);

            MemoryStream myStreamDec = new MemoryStream(data);
            CryptoStream cryptoStreamDec = new CryptoStream(myStreamDec, decryptor, CryptoStreamMode.Read);

            var decoded = new byte[data.Length / 16 * 16];
            var dataLen = cryptoStreamDec.Read(decoded, 0, decoded.Length);

            myStreamDec.Close();
            cryptoStreamDec.Close();

            var overlap = data.Length - decoded.Length;
            if (overlap > 0)
            {
                var startCopy = decoded.Length;
                Array.Resize(ref decoded, data.Length);

                for (int i = 0; i < overlap; i++)
                {
                    decoded[startCopy + i] = data[startCopy + i];
                }
            }
            return decoded;
        }

        /// <summary>
        /// Decrypts pakiet with one key in AES-CBC mode. The IV is two fixed bytes, the four ID
        /// bytes, ver, medium and then ACC repeated eight times. The output has the length of
        /// pakiet and is returned without a plaintext check, unlike the list overload.
        /// </summary>
        public byte[] decodeDataAES128(byte[] pakiet, byte ACC, byte[] ID, byte ver, byte medium, byte[] kluczAES)
        {
            byte[] IV = new byte[16] { 0xB0, 0x09, ID[0], ID[1], ID[2], ID[3], ver, medium, ACC, ACC, ACC, ACC, ACC, ACC, ACC, ACC };
            byte[] key = kluczAES;
            var Cipher = new RijndaelManaged();
            Cipher.Mode = CipherMode.CBC;
            Cipher.Padding = PaddingMode.Zeros;

            var decryptor = Cipher.CreateDecryptor(key, IV);

            MemoryStream myStreamDec = new MemoryStream(pakiet);
            CryptoStream cryptoStreamDec = new CryptoStream(myStreamDec, decryptor, CryptoStreamMode.Read);

            var decoded = new byte[pakiet.Length];
            var dataLen = cryptoStreamDec.Read(decoded, 0, decoded.Length);

            myStreamDec.Close();
            cryptoStreamDec.Close();

            return decoded;
        }

        /// <summary>
        /// Encrypting counterpart of decodeDataAES128, with the same IV layout. The plaintext is
        /// read through the encryptor into a buffer of the length of pakiet.
        /// </summary>
        public static byte[] encodeDataAES128(byte[] pakiet, byte ACC, byte[] ID, byte ver, byte medium, byte[] kluczAES)
        {
            byte[] IV = new byte[16] { 0xB0, 0x09, ID[0], ID[1], ID[2], ID[3], ver, medium, ACC, ACC, ACC, ACC, ACC, ACC, ACC, ACC };
            byte[] key = kluczAES;
            var Cipher = new RijndaelManaged();
            Cipher.Mode = CipherMode.CBC;
            Cipher.Padding = PaddingMode.Zeros;

            var decryptor = Cipher.CreateEncryptor(key, IV);

            MemoryStream myStreamDec = new MemoryStream(pakiet);
            CryptoStream cryptoStreamDec = new CryptoStream(myStreamDec, decryptor, CryptoStreamMode.Read);

            var decoded = new byte[pakiet.Length];
            var dataLen = cryptoStreamDec.Read(decoded, 0, decoded.Length);

            myStreamDec.Close();
            cryptoStreamDec.Close();

            return decoded;
        }

        #region Szyfrowanie
        /// <summary>
        /// Reverses decodeData's steps in mirrored order, using the same tabKeys index and dsum:
        /// for each word it adds dsum, XORs with skey, subtracts 39635, XORs with key and adds the
        /// constant chosen by dsum. It works in place on pakiet; with an odd length the last byte
        /// belongs to no word and stays as it was.
        /// </summary>
        public byte[] encodeData(byte[] pakiet, uint keyCnt, ushort key, uint sn)
        {
            #region 	//dekodowanie

            ushort[] slowa = new ushort[pakiet.Length / 2];
            for (int i = 0; i < slowa.Length; i++)
            {
                slowa[i] = (ushort)(pakiet[i * 2] + pakiet[(ushort)(i * 2 + 1)] * 256);
            }

            keyCnt ^= 9;
            keyCnt &= 15;

            ushort skey = tabKeys[keyCnt];

            ushort tmp1 = (ushort)sn;
            ushort tmp = tmp1;
            tmp1 <<= 8;
            tmp >>= 8;
            tmp1 |= tmp;
            tmp = (ushort)(sn >> 16);
            ushort dsum = (ushort)(tmp1 ^ tmp);

            for (int i = 0; i < slowa.Length; i++)
            {
                slowa[i] += dsum;
                slowa[i] ^= skey;
                slowa[i] -= 39635;
                slowa[i] ^= key;
                if ((dsum & 0x5010) > 0)
                    slowa[i] += (28502 + 30532);
                else
                    slowa[i] += 43583;
            }

            for (int i = 0; i < slowa.Length; i++)
            {
                pakiet[i * 2] = (byte)(slowa[i]);
                pakiet[i * 2 + 1] = (byte)(slowa[i] >> 8);
            }

            #endregion //dekodowanie

            return pakiet;
        }
        #endregion

        #region Lista kluczy
        /// <summary>
        /// Replaces the key of an existing entry with exactly the same AllocatorNo or appends a new
        /// entry, then rewrites PlikKluczyAES from the whole list. A key equal to
        /// BMetersCryyptoHansaB is neither stored nor written.
        /// </summary>
        public void dodajKluczDoListy(string alloc_no, byte[] key)
        {
            if( key.SequenceEqual( BMetersCryyptoHansaB  ) )  // nie przechowuj tego klucza w pliku AES
            {
                return;
            }
            int indeks = -1;
            for (int i = 0; i < ListaKluczy.Count; i++)
            {
                if( ListaKluczy[i].AllocatorNo  == alloc_no   )
                {
                    indeks = i;
                    break;
                }
            }
            if (indeks > -1)
            {
                ListaKluczy[indeks].Key = key;
            }
            else
            {
                ListaKluczy.Add(new PodzielnikKlucz(alloc_no, key));
            }
            zapiszPlikKluczy();
        }
        /// <summary>
        /// Overwrites PlikKluczyAES with one AllocatorNo;HEX line per entry, the form that
        /// wczytajPlikKluczy splits at ';'. Entries whose key equals BMetersCryyptoHansaB are left
        /// out.
        /// </summary>
        public void zapiszPlikKluczy()
        {
            StringBuilder s = new StringBuilder("");
            for (int i = 0; i < ListaKluczy.Count; i++)
            {
                byte[] tk = ListaKluczy[i].Key;
                if (tk.SequenceEqual(BMetersCryyptoHansaB))
                {   
                    continue;
                }
                s.Append(ListaKluczy[i].AllocatorNo + ";" + ByteToHexWithoutSpace(tk) + "\n");
            }
            TextWriter tw = new StreamWriter(PlikKluczyAES);
            tw.Write(s.ToString());
            tw.Close();
        }
        /// <summary>
        /// Writes only the allocators named in spisDopuszczalnychModulow, in that list's order,
        /// taking the first matching key for each. Listed allocators without a stored key produce
        /// no line.
        /// </summary>
        public void zapiszPlikKluczy(string NazwaPliku, ArrayList spisDopuszczalnychModulow)
        {
            StringBuilder s = new StringBuilder("");
            for (int i = 0; i < spisDopuszczalnychModulow.Count; i++)
            {
                for (int j = 0; j < ListaKluczy.Count; j++)
                {
                    if (ListaKluczy[j].Key.SequenceEqual(BMetersCryyptoHansaB))
                    {
                        continue;
                    }
                    if (ListaKluczy[j].AllocatorNo.CompareTo(spisDopuszczalnychModulow[i].ToString()) == 0)
                    {
                        s.Append(ListaKluczy[j].AllocatorNo + ";" +
                            ByteToHexWithoutSpace(ListaKluczy[j].Key) + "\n");
                        break;
                    }
                }
            }
            TextWriter tw = new StreamWriter(NazwaPliku);
            tw.Write(s.ToString());
            tw.Close();
        }
        /// <summary>
        /// Replaces ListaKluczy with the lines of PlikKluczyAES, skipping empty lines. Any error,
        /// such as a missing file or a line without ';', shows a message and stops, so only the
        /// entries read before the error remain.
        /// </summary>
        public void wczytajPlikKluczy()
        {
            ListaKluczy.Clear();
            try
            {
                string s;
                string[] ss;
                using (StreamReader sr = new StreamReader(PlikKluczyAES))
                {
                    while ((s = sr.ReadLine()) != null)
                    {
                        if (s == "") continue;
                        ss = s.Split(";".ToCharArray());
                        ListaKluczy.Add(new PodzielnikKlucz(ss[0], HexToByte(ss[1])));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(langMgr.GetString("langOperacjaNieudana"), ex.ToString());
                return;
            }
        }
        /// <summary>
        /// Linear search for an exact, case-sensitive AllocatorNo that returns the first index or
        /// -1. GetAPLdata passes the serial bytes as hex, most significant first, so stored numbers
        /// must be in that same text form to be found.
        /// </summary>
        public static int indeksKluczaDeszyfrujacego(string Allocator)
        {
            int indeks = -1;
            for (int i = 0; i < ListaKluczy.Count; i++)
            {
                if (ListaKluczy[i].AllocatorNo == Allocator)
                {
                    indeks = i;
                    break;
                }
            }
            return indeks;
        }

        /// <summary>
        /// Derives a 16-byte AES key from a serial number by encrypting one block with AES-CBC
        /// under kluczBazowy and a zero IV. The block is a fixed eight-byte prefix followed by the
        /// eight hex nibbles of OMS_Alloc_No, most significant first, each added to '0'. For
        /// example, 0x12345678 fills bytes 8..15 with the characters 12345678, and a nibble 0xA
        /// gives ':'.
        /// </summary>
        public static byte[] getIgorAESKey(uint OMS_Alloc_No)
        {
            var Expanded_OMS_Alloc_No = new byte[] {
                /* H */0x48,
                /* Y */0x59,
                /* D */0x44,
                /* R */0x52,
                /* O */0x4F,
                /* R */0x52,
                /* F */0x46,
                /* M */0x4D,

                /*A0*/0x00,
                /*A1*/0x00,
                /*A2*/0x00,
                /*A3*/0x00,
                /*A4*/0x00,
                /*A5*/0x00,
                /*A6*/0x00,
                /*A7*/0x00
            };

            var zeroIV = new byte[16];

            var kluczBazowy = new byte[16] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

            Expanded_OMS_Alloc_No[8] = (byte)((((byte)(OMS_Alloc_No >> 24) & 0xF0) >> 4) + '0');
            Expanded_OMS_Alloc_No[9] = (byte)(((byte)(OMS_Alloc_No >> 24) & 0x0F) + '0');
            Expanded_OMS_Alloc_No[10] = (byte)((((byte)(OMS_Alloc_No >> 16) & 0xF0) >> 4) + '0');
            Expanded_OMS_Alloc_No[11] = (byte)(((byte)(OMS_Alloc_No >> 16) & 0x0F) + '0');
            Expanded_OMS_Alloc_No[12] = (byte)((((byte)(OMS_Alloc_No >> 8) & 0xF0) >> 4) + '0');
            Expanded_OMS_Alloc_No[13] = (byte)(((byte)(OMS_Alloc_No >> 8) & 0x0F) + '0');
            Expanded_OMS_Alloc_No[14] = (byte)((((byte)(OMS_Alloc_No >> 0) & 0xF0) >> 4) + '0');
            Expanded_OMS_Alloc_No[15] = (byte)(((byte)(OMS_Alloc_No >> 0) & 0x0F) + '0');

            var Cipher = new RijndaelManaged();

            Cipher.Mode = CipherMode.CBC;

            Cipher.Padding = PaddingMode.Zeros;

            var encryptor = Cipher.CreateEncryptor(kluczBazowy, zeroIV);

            byte[] result = new byte[Expanded_OMS_Alloc_No.Length];

            // The MemoryStream wraps result itself, so the ciphertext written through cryptoStream
            // lands directly in this fixed 16-byte array.
            MemoryStream myStream = new MemoryStream(result);
            CryptoStream cryptoStream = new CryptoStream(myStream, encryptor, CryptoStreamMode.Write);

            cryptoStream.Write(Expanded_OMS_Alloc_No, 0, Expanded_OMS_Alloc_No.Length);
            myStream.Close();

            return result;
        }

        /// <summary>
        /// Shifts the array right in place by the absolute value of liczbaPrzesuniec, one step per
        /// pass, putting 0.0 at index 0. For example, {1,2,3} shifted by 1 gives {0,1,2}, and a
        /// shift of 3 or more clears it. An empty array throws IndexOutOfRangeException when any
        /// shift is asked for.
        /// </summary>
        public void ArrayShift(double[] TablicaArray, int liczbaPrzesuniec)
        {
            if (liczbaPrzesuniec < 0) liczbaPrzesuniec *= -1;
            for (int i = 0; i < liczbaPrzesuniec; i++)
            {
                for (int j = TablicaArray.Length - 1; j > 0; j--)
                    TablicaArray[j] = TablicaArray[j - 1];
                //ostatnio probkowane sa na pozycji pomiar[0]
                TablicaArray[0] = 0.0;
            }
        }

        /// <summary>
        /// Adds the allocator;hex lines of plik without replacing existing entries. An allocator
        /// already present, whether from the list or from an earlier line of the same file, keeps
        /// its first key. The key file is rewritten only when the whole read succeeds; on error a
        /// message is shown and the entries added so far stay in memory.
        /// </summary>
        public void doczytajPlikKluczy(string plik)
        {
            try
            {
                string s;
                string[] ss;
                using (StreamReader sr = new StreamReader(plik))
                {
                    while ((s = sr.ReadLine()) != null)
                    {
                        if (s == "") continue;
                        ss = s.Split(";".ToCharArray());
                        bool znalezione_takie_same_wczytywane = false;
                        for (int i = 0; i < ListaKluczy.Count; i++)
                        {
                            if (ListaKluczy[i].AllocatorNo == ss[0])
                            {
                                znalezione_takie_same_wczytywane = true;
                                break;
                            }
                        }

                        if (znalezione_takie_same_wczytywane == false)
                            ListaKluczy.Add(new PodzielnikKlucz(ss[0], HexToByte(ss[1])));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(langMgr.GetString("langOperacjaNieudana"), ex.ToString());
                return;
            }
            zapiszPlikKluczy();
        }
        #endregion

        #region comPort

        /// <summary>
        /// Reset frame layout: 0x2C, the PrivateKey identifier with bit 0 cleared for serial
        /// transmission, the Reset function code, four zero bytes for radio only, and then the
        /// current time and date.
        /// </summary>
        public static byte[] RFConfig_OpenAlarm_Reset_Hydroclima2_FW1(
            uint sn, bool transmisjaszeregowa = false
            )
        {
            string s = "2C";
            s += ByteToHexWithoutSpace(new byte[] { (byte)((byte)TypIdentyfikatoraRamki.PrivateKey & (transmisjaszeregowa == false ? 0xFF : 0xFE)) });
            s += ByteToHexWithoutSpace(new byte[] { (byte)FunkcjaSlowaKontrolnego.Reset });
            if (!transmisjaszeregowa) s += "00000000";

            bool AutomaticTime = true;

            s += ByteToHexWithoutSpace(AktualnyCzas());
            s += ByteToHexWithoutSpace(AktualnaData());
            return HexToByte(s);
        }
        /// <summary>
        /// Same layout as the reset frame above, but with the Groupe_C_Reset function code.
        /// </summary>
        public static byte[] RFConfig_GroupC_Reset_Hydroclima2_FW1(
            uint sn, bool transmisjaszeregowa = false
            )
        {
            string s = "2C";
            s += ByteToHexWithoutSpace(new byte[] { (byte)((byte)TypIdentyfikatoraRamki.PrivateKey & (transmisjaszeregowa == false ? 0xFF : 0xFE)) });
            s += ByteToHexWithoutSpace(new byte[] { (byte)FunkcjaSlowaKontrolnego.Groupe_C_Reset });
            if (!transmisjaszeregowa) s += "00000000";

            bool AutomaticTime = true;

            s += ByteToHexWithoutSpace(AktualnyCzas());
            s += ByteToHexWithoutSpace(AktualnaData());
            return HexToByte(s);
        }
        /// <summary>
        /// Builds the frame as a hex string and converts it once at the end. It starts with 0x2C,
        /// the frame identifier with bit 0 cleared for serial transmission, the function
        /// identifier, and four zero bytes for radio only. After that comes one block for each set
        /// _aktualizacja flag, in the order below.
        /// </summary>
        public static byte[] RFConfig_Hydroclima2_FW1(
            uint sn,bool transmisjaszeregowa = false
            )
        {
            string s = "2C";
            s += ByteToHexWithoutSpace(new byte[] { (byte)( _identyfikatorKonfiguracjiRamki_H2_FW1 & (transmisjaszeregowa == false ? 0xFF : 0xFE))});
            s += ByteToHexWithoutSpace(new byte[] { _identyfikatorFunkcji_H2_FW1 });
            if (!transmisjaszeregowa) s += "00000000";

            if (_aktualizacjaCzasuDatu)
            {
                s += ByteToHexWithoutSpace(AktualnyCzas());
                s += ByteToHexWithoutSpace(AktualnaData());
            }
            if(_aktualizacjaParametrowPracy)
            {
                byte[] tab = _slowoKonfiguracyjneParametrowPracy_H2_FW1;
                s += ByteToHexWithoutSpace( tab );
                s += ByteToHexWithoutSpace(_dataRozpoczeciaPracyDRP);
            }
            if(_aktualizacjaParametrowOkresu)
            {
                s += ByteToHexWithoutSpace(new byte[] { _dzienOkresStart });
                s += ByteToHexWithoutSpace(new byte[] { _dzienOkresKoneic });
                s += ByteToHexWithoutSpace(_miesiacOkresStart);
                s += ByteToHexWithoutSpace(_miesiacOkresKoniec);
                s += ByteToHexWithoutSpace(_miesiaceWylaczeniaDPW);
                s += ByteToHexWithoutSpace(_miesiaceLetnieDOL);
                s += ByteToHexWithoutSpace(_miesiacewylaczoneKomfortDPT);
            }
            if (_aktualizacjaWspolczynnikow)
            {
                s += ByteToHexWithoutSpace(_wspolczynnikGrzejnikaWMG_FW26);
                s += ByteToHexWithoutSpace(_wspolczynnikLokaluWMM_FW26);
            }
            if (_aktualizacjaRKP)
            {
                s += ByteToHexWithoutSpace(_slowoKonfiguracyjneKomunikatuRadiowego_H2_FW1);
                s += ByteToHexWithoutSpace(new byte[] { _Hydroclima2_godzinaRozpoczeciaTransmisji });
                s += ByteToHexWithoutSpace(new byte[] { _Hydroclima2_godzinaZakonczeniaTransmisji });
                s += ByteToHexWithoutSpace(new byte[] { _Hydroclima2_dzienRozpoczeciaTransmisji });
                s += ByteToHexWithoutSpace(new byte[] { _Hydroclima2_dzienZakonczeniaTransmisji });
                s += ByteToHexWithoutSpace(_H2miesiaceTransmisji);
            }
            // One 16-byte key block is written when either flag is set, and _OMS decides its
            // content. Without _OMS it holds the two _kluczPrywatny bytes plus 14 zero bytes; with
            // _OMS it holds a key chosen by keyPolicy.
            if (_aktualizacjaKluczaPrywatnego || _OMS)
            {
                if (!_OMS)
                    s += ByteToHexWithoutSpace(_kluczPrywatny) + "0000000000000000000000000000";
                else
                {
                    // The serial-derived key is recorded for every OMS frame, even when keyPolicy
                    // puts AES_Key or BMetersCryyptoHansaB into the frame instead.
                    kluczUzytyDoOstatniegoZaprogramowania = getIgorAESKey(sn);

                    switch (keyPolicy)
                    {
                        case KeyPolicy.Global:      s += ByteToHexWithoutSpace(AES_Key);
                                                    break;
                        case KeyPolicy.Individual:  s += ByteToHexWithoutSpace(kluczUzytyDoOstatniegoZaprogramowania);
                                                    break;
                        // Additional falls back to AES_Key when UserAllowedToAdditionalKeyUse is
                        // false, and any unlisted policy value also writes AES_Key.
                        case KeyPolicy.Additional:  if(UserAllowedToAdditionalKeyUse)
                                                    {
                                                        s += ByteToHexWithoutSpace(BMetersCryyptoHansaB);
                                                    }
                                                    else
                                                    {
                                                        s += ByteToHexWithoutSpace(AES_Key); 
                                                    }
                                                    break;
                        default:                    s += ByteToHexWithoutSpace(AES_Key);
                                                    break;
                    }
                }
            }
            if (_aktualizacjaNumeruSeryjnego)
            {
                s += ByteToHexWithoutSpace(_nowyNrSeryjnyBCD);
            }

            return HexToByte(s);
        }
        /// <summary>
        /// Tries the keys in list order with the same IV and returns the first plaintext that
        /// starts with 0x2F 0x2F. If no key gives that, the result is an empty array, which
        /// GetAPLdata treats as failed decryption. An exception on any key, for example an invalid
        /// key length or pakiet shorter than two bytes, ends the whole search with an empty array.
        /// </summary>
        public static byte[] decodeDataAES128(byte[] pakiet, byte ACC, byte[] ID, byte ver, byte medium, List<byte[]> kluczeAES)
        {
            try
            {
                byte[] decoded = new byte[0];

                for (int i = 0; i < kluczeAES.Count; i++)
                {
                    byte[] IV = new byte[16] { 0xB0, 0x09, ID[0], ID[1], ID[2], ID[3], ver, medium, ACC, ACC, ACC, ACC, ACC, ACC, ACC, ACC };
                    byte[] key = kluczeAES[i];
                    var Cipher = new RijndaelManaged();
                    Cipher.Mode = CipherMode.CBC;
                    Cipher.Padding = PaddingMode.Zeros;

                    var decryptor = Cipher.CreateDecryptor(key, IV);

                    MemoryStream myStreamDec = new MemoryStream(pakiet);
                    CryptoStream cryptoStreamDec = new CryptoStream(myStreamDec, decryptor, CryptoStreamMode.Read);

                    decoded = new byte[pakiet.Length];
                    var dataLen = cryptoStreamDec.Read(decoded, 0, decoded.Length);

                    myStreamDec.Close();
                    cryptoStreamDec.Close();

                    if (decoded[0] == 0x2F && decoded[1] == 0x2F)
                    {
                        break;
                    }
                    decoded = new byte[0];
                }
                return decoded;
            }
            catch
            {
                return new byte[0];
            }
        }
        /// <summary>
        /// Joins dictionary texts for set status bits with commas. Bits 15, 10, 8, 7 and 0 are
        /// always reported, bits 13, 11, 9 and 1 only in TrybSuperAdministrator, and the remaining
        /// bits never. validTime false adds the langStatusH2_T1 text. With nothing to report it
        /// returns "OK"; for example, 0x8001 gives the langStatusH2_C15 text followed by ",A0".
        /// </summary>
        public string StatusH2FW10(UInt16 slowoStatusowe, bool validTime)
        {
                StringBuilder s = new StringBuilder("");
           
                byte zostaw_F15 = (byte)(((UInt16)(0x8000 & slowoStatusowe)) / 0x8000);
                byte zostaw_F14 = (byte)(((UInt16)(0x4000 & slowoStatusowe)) / 0x4000);
                byte zostaw_F13 = (byte)(((UInt16)(0x2000 & slowoStatusowe)) / 0x2000);
                byte zostaw_F12 = (byte)(((UInt16)(0x1000 & slowoStatusowe)) / 0x1000);
                byte zostaw_F11 = (byte)(((UInt16)(0x0800 & slowoStatusowe)) / 0x0800);
                byte zostaw_F10 = (byte)(((UInt16)(0x0400 & slowoStatusowe)) / 0x0400);
                byte zostaw_F9 = (byte)(((UInt16)(0x0200 & slowoStatusowe)) / 0x0200);
                byte zostaw_F8 = (byte)(((UInt16)(0x0100 & slowoStatusowe)) / 0x0100);
                byte zostaw_F7 = (byte)(((UInt16)(0x0080 & slowoStatusowe)) / 0x0080);
                byte zostaw_F6 = (byte)(((UInt16)(0x0040 & slowoStatusowe)) / 0x0040);
                byte zostaw_F5 = (byte)(((UInt16)(0x0020 & slowoStatusowe)) / 0x0020);
                byte zostaw_F4 = (byte)(((UInt16)(0x0010 & slowoStatusowe)) / 0x0010);
                byte zostaw_F3 = (byte)(((UInt16)(0x0008 & slowoStatusowe)) / 0x0008);
                byte zostaw_F2 = (byte)(((UInt16)(0x0004 & slowoStatusowe)) / 0x0004);
                byte zostaw_F1 = (byte)(((UInt16)(0x0002 & slowoStatusowe)) / 0x0002);
                byte zostaw_F0 = (byte)(((UInt16)(0x0001 & slowoStatusowe)) / 0x0001);


                if (zostaw_F15 == 1) s.Append("," + langMgr.GetString("langStatusH2_C15"));
                if (zostaw_F13 == 1 && TrybSuperAdministrator) s.Append("," + langMgr.GetString("langStatusH2_C13"));
                if (zostaw_F11 == 1 && TrybSuperAdministrator) s.Append("," + langMgr.GetString("langStatusH2_C11"));
                if (zostaw_F10 == 1) s.Append("," + langMgr.GetString("langStatusH2_C10"));
                if (zostaw_F9 == 1 && TrybSuperAdministrator) s.Append("," + langMgr.GetString("langStatusH2_C9"));
                if (zostaw_F8 == 1) s.Append("," + langMgr.GetString("langStatusH2_B8"));
                if (zostaw_F7 == 1) s.Append("," + langMgr.GetString("langStatusH2_C7"));
                if (zostaw_F1 == 1 && TrybSuperAdministrator) s.Append(",A1");
                if (zostaw_F0 == 1) s.Append(",A0");
                if (!validTime) s.Append("," + langMgr.GetString("langStatusH2_T1"));

                if (s.Length > 0) s = s.Remove(0, 1);
                else s = new StringBuilder("OK");

                return s.ToString();
            
        }
        #endregion

        /// <summary>
        /// Writes the four bytes of wartosc as hex from the most significant byte down, so
        /// 0x12345678 becomes "12345678". GetAPLdata stores this text as serialNo.
        /// </summary>
        public static string uint2serial(uint wartosc)
        {
            byte MSB = (byte)(wartosc & 0x00FF);
            byte SB = (byte)((wartosc & 0xFF00) >> 8);
            byte MSC = (byte)((wartosc & 0xFF0000) >> 16);
            byte LSB = (byte)((wartosc & 0xFF000000) >> 24);

            string tsn1 = ByteToHexWithoutSpace(new byte[] { LSB, MSC, SB, MSB });

            return tsn1;
        }
        /// <summary>
        /// Unpacks a 16-bit date and formats it as yyyy.MM.dd. The day comes from bits 0..4 and the
        /// month from bits 8..11. The year offset has seven bits, its low three from bits 5..7 and
        /// its high four from bits 12..15, and is added to 2000. For example, 0x2CAF gives day 15,
        /// month 12, and offset 5 + (2 &lt;&lt; 3) = 21.
        /// </summary>
        public static string DateTime_typeG(UInt16 czas)
        {
            byte dzien = (byte)(czas & 0x1F);
            byte miesiac = (byte)((czas >> 8) & 0x0F);
            UInt16 rok = (UInt16)((((byte)((czas & 0xFF) >> 5)) + ((byte)((czas >> 12) << 3)) + 2000));

            string zwrot = rok.ToString("D4") + "." + miesiac.ToString("D2") + "." + dzien.ToString("D2");
            return zwrot;
        }
    }
}

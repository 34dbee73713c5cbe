/*
 * These tests drive CommunicationManager through its static state: the keys list, the readings
 * buffer, the configuration fields and the two serial ports. Ramka builds an encrypted radio
 * frame. Wstrzyknij writes a keys file, loads it and feeds a frame to ObslugaPrzerwania.
 * PodlaczPort and UstawPort use reflection to hang one end of a socket pair on a SerialPort, so
 * the port handlers can read bytes that the test writes to the other end. Tests change shared
 * static fields, so several of them reset those fields afterwards. xUnit runs the tests of one
 * class one after another, not in parallel.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Windows.Forms;
using PCComm.Common.Extensions;
using Xunit;

namespace PCComm.Tests
{
    public class CommunicationManagerTests
    {
        /// <summary>
        /// Klucz holds bytes 1 to 16 and is the key stored for allocator 10005733. Apl holds 28
        /// bytes, 0x40 to 0x5B, used as application data.
        /// </summary>
        static readonly byte[] Klucz = Enumerable.Range(1, 16).Select(i => (byte)i).ToArray();
        static readonly byte[] Apl = Enumerable.Range(0x40, 28).Select(i => (byte)i).ToArray();

        // Radio frame of allocator 10005733 (service mode, given version byte), ID 0x11, AES-CBC as the allocator sends it.
        static byte[] Ramka(byte[] klucz, byte producent2 = 0x09, byte wersja = 0x83)
        {
            // The plaintext starts with 2F 2F, the EN 13757 filler a receiver checks after
            // decrypting. Then come 0F, ID 0x11 and Apl.
            byte[] jawne = new byte[] { 0x2F, 0x2F, 0x0F, 0x11 }.Concat(Apl).ToArray();
            // The address bytes 33 57 00 10 read in reverse give the serial 10005733. The access
            // number 0xAC, the version and the type 0x08 are the same values the header carries at
            // offsets 4–7, 12, 8 and 9.
            byte[] szyfr = CommunicationManager.encodeDataAES128(jawne, 0xAC, new byte[] { 0x33, 0x57, 0x00, 0x10 }, wersja, 0x08, klucz);
            // producent2 goes into byte 3 and wersja into byte 8; the theory test varies these two
            // bytes.
            byte[] naglowek = { 0, 0x44, 0xB0, producent2, 0x33, 0x57, 0x00, 0x10, wersja, 0x08, 0x8C, 0x20, 0xAC, 0x7A, 0xAC, 0x00, 0x40, 0x25 };
            byte[] r = naglowek.Concat(szyfr).ToArray();
            // Byte 0 is the length field, which counts the bytes after it, so it can only be set
            // once the ciphertext is appended; an 18-byte header plus n encrypted bytes gives
            // 17+n.
            r[0] = (byte)(r.Length - 1);
            return r;
        }

        // Loads the keys file holding Klucz for 10005733 and hands the frame to the receive handler as InjectReading does.
        static void Wstrzyknij(byte[] ramka)
        {
            var comm = new CommunicationManager();
            comm.PlikKluczyAES = Path.GetTempFileName();
            // The keys file gets one line, the serial, a semicolon, then the key as hex without
            // spaces.
            File.WriteAllText(comm.PlikKluczyAES, "10005733;" + CommunicationManager.ByteToHexWithoutSpace(Klucz) + "\n");
            comm.wczytajPlikKluczy();
            // Cleared so the assertions see only what this frame adds.
            CommunicationManager.listaOdczytow.Clear();
            CommunicationManager.bufor = ramka;
            // With buffer_injection set, ObslugaPrzerwania takes the frame from bufor instead of
            // reading comPort.
            CommunicationManager.buffer_injection = true;
            CommunicationManager.ObslugaPrzerwania();
        }

        [Fact]
        public void RadioReadingWithHeldKeyIsDecodedIntoReadingsBuffer()
        {
            Wstrzyknij(Ramka(Klucz));

            // The entry starts with ID "11" and serial "10005733"; from character 29 on, it holds
            // the hex that GetAPLdata decodes back into a packet.
            string wpis = Assert.Single(CommunicationManager.listaOdczytow.Cast<string>());
            Assert.StartsWith("1110005733", wpis);
            H2pakiet p = CommunicationManager.GetAPLdata(CommunicationManager.HexToByte(wpis.Substring(29)), true);
            Assert.True(p.aesCheck);
            Assert.Equal(Apl, p.APLdata.Take(Apl.Length));
        }

        [Fact]
        public void RadioReadingWithUnknownKeyIsNotDecoded()
        {
            // The frame is encrypted with a key the keys file does not hold, so nothing may reach
            // the buffer.
            Wstrzyknij(Ramka(Enumerable.Repeat((byte)0x5A, 16).ToArray()));
            Assert.Empty(CommunicationManager.listaOdczytow);
        }

        [Theory]
        [InlineData(0x0A, 0x83)] // other manufacturer
        [InlineData(0x09, 0x63)] // mode 3, not service mode 4
        [InlineData(0x09, 0x86)] // version 1.6
        public void FramesOutsideManufacturerModeOrVersionAreNotAccepted(byte producent2, byte wersja)
        {
            // Each case changes one of the two bytes away from the accepted pair 0x09/0x83, so an
            // empty buffer shows that this byte alone rejects the frame.
            Wstrzyknij(Ramka(Klucz, producent2, wersja));
            Assert.Empty(CommunicationManager.listaOdczytow);
        }

        [Fact]
        public void ReadingsBufferDropsOldestBeyondItsSize()
        {
            CommunicationManager.listaOdczytow.Clear();
            // With a size of 3, ten readings force the oldest out. The size goes back to 2000
            // straight after, because other tests share this static field.
            CommunicationManager.rozmiarBufora = 3;
            for (int i = 1; i <= 10; i++)
                CommunicationManager.DodajDoListy("11", i.ToString("D8"), new byte[] { 1 }, false, new H2pakiet { serialNo = i.ToString("D8"), ID = 0x11 });
            CommunicationManager.rozmiarBufora = 2000;

            var wpisy = CommunicationManager.listaOdczytow.Cast<string>().ToList();
            // At most 4 entries are allowed, so the buffer may hold one more than its size. Serial
            // 00000001 must be gone and serial 00000010 must be the last entry.
            Assert.True(wpisy.Count <= 4);
            Assert.DoesNotContain(wpisy, w => w.StartsWith("1100000001"));
            Assert.StartsWith("1100000010", wpisy.Last());
        }

        [Fact]
        public void KeysFileSavesAndLoads()
        {
            var comm = new CommunicationManager();
            comm.PrepareAdditional();
            comm.PlikKluczyAES = Path.GetTempFileName();
            CommunicationManager.ListaKluczy.Clear();
            // dodajKluczDoListy also writes to PlikKluczyAES. Clearing the list afterwards means
            // only wczytajPlikKluczy can bring the entry back.
            comm.dodajKluczDoListy("10005733", Klucz);
            CommunicationManager.ListaKluczy.Clear();

            comm.wczytajPlikKluczy();

            var k = Assert.Single(CommunicationManager.ListaKluczy);
            Assert.Equal("10005733", k.AllocatorNo);
            Assert.Equal(Klucz, k.Key);
        }

        [Fact]
        public void ConfigurationFrameIsBuiltFromParameters()
        {
            CommunicationManager._identyfikatorKonfiguracjiRamki_H2_FW1 = 0xCD;
            CommunicationManager._identyfikatorFunkcji_H2_FW1 = 0x01;
            CommunicationManager._aktualizacjaParametrowPracy = CommunicationManager._aktualizacjaParametrowOkresu = true;
            CommunicationManager._aktualizacjaNumeruSeryjnego = CommunicationManager._OMS = true;
            CommunicationManager._aktualizacjaCzasuDatu = CommunicationManager._aktualizacjaWspolczynnikow = false;
            CommunicationManager._aktualizacjaRKP = CommunicationManager._aktualizacjaKluczaPrywatnego = false;
            CommunicationManager.keyPolicy = Models.KeyPolicy.Global;
            CommunicationManager.AES_Key = Klucz;
            CommunicationManager._slowoKonfiguracyjneParametrowPracy_H2_FW1 = new byte[] { 0x40, 0x30 };
            CommunicationManager._dataRozpoczeciaPracyDRP = new byte[] { 0x21, 0x2B };
            CommunicationManager._dzienOkresStart = 1;
            CommunicationManager._dzienOkresKoneic = 31;
            CommunicationManager._miesiacOkresStart = new byte[] { 0x01, 0x00 };
            CommunicationManager._miesiacOkresKoniec = new byte[] { 0x00, 0x08 };
            CommunicationManager._miesiaceLetnieDOL = new byte[] { 0x38, 0x00 };
            CommunicationManager._miesiaceWylaczeniaDPW = new byte[2];
            CommunicationManager._miesiacewylaczoneKomfortDPT = new byte[2];
            CommunicationManager._nowyNrSeryjnyBCD = new byte[] { 0x44, 0x33, 0x22, 0x11 };

            // In the expected cable frame, "011F" comes from day 1 and day 31 (0x1F). It ends with
            // Klucz and the new BCD serial 44 33 22 11.
            byte[] ramka = CommunicationManager.RFConfig_Hydroclima2_FW1(0x10005733, true);
            // The cable frame clears bit 0 of the identifier in its own copy only: the radio frame built next keeps it.
            byte[] radiowa = CommunicationManager.RFConfig_Hydroclima2_FW1(0x10005733, false);

            // The flags and the key are reset before asserting so that later tests do not inherit
            // them.
            CommunicationManager._aktualizacjaParametrowPracy = CommunicationManager._aktualizacjaParametrowOkresu = false;
            CommunicationManager._aktualizacjaNumeruSeryjnego = CommunicationManager._OMS = false;
            CommunicationManager.AES_Key = new byte[16];
            Assert.Equal("2CCC01" + "4030212B" + "011F" + "0100" + "0008" + "0000" + "3800" + "0000"
                + "0102030405060708090A0B0C0D0E0F10" + "44332211", CommunicationManager.ByteToHexWithoutSpace(ramka));
            Assert.StartsWith("2CCD0100000000", CommunicationManager.ByteToHexWithoutSpace(radiowa));
        }

        [DllImport("libc")] static extern int socketpair(int domain, int type, int protocol, int[] sv);
        [DllImport("libc")] static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] static extern IntPtr recv(int fd, byte[] buf, IntPtr count, int flags);

        // Mono cannot open a pseudo-terminal as a serial port; the port gets one end of a socket pair instead.
        static int PodlaczPort(SerialPort port)
        {
            var sv = new int[2];
            // On Linux, domain 1 and type 1 are AF_UNIX and SOCK_STREAM. The test keeps sv[0] and
            // gives sv[1] to the port.
            socketpair(1, 1, 0, sv);
            // GetUninitializedObject skips the constructor, so no device is opened. Only the
            // private fd field is set, to the socket end.
            object strumien = FormatterServices.GetUninitializedObject(typeof(SerialPort).Assembly.GetType("System.IO.Ports.SerialPortStream"));
            strumien.GetType().GetField("fd", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(strumien, sv[1]);
            UstawPort(port, strumien);
            return sv[0];
        }

        static void UstawPort(SerialPort port, object strumien)
        {
            typeof(SerialPort).GetField("stream", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(port, strumien);
            // is_open follows the stream, so passing null, as the finally blocks do, detaches the
            // socket and marks the port closed again.
            typeof(SerialPort).GetField("is_open", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(port, strumien != null);
        }

        // The rfmRx3 receiver wraps each radio frame: C0, a 10-byte header (2nd byte 0x20), the frame, 2 check bytes, C0.
        [Fact]
        public void Rx3FramesAfterAStrayByteAreEachTaken()
        {
            // The header, the frame and two zero check bytes are escaped by PrepareSLIPmessage,
            // then wrapped in C0 delimiters.
            byte[] slip = new byte[] { 0xC0 }.Concat(new byte[] { 0, 0x20, 0, 0, 0, 0, 0, 0, 0, 0 }.Concat(Ramka(Klucz)).Concat(new byte[2]).ToArray().PrepareSLIPmessage()).Concat(new byte[] { 0xC0 }).ToArray();
            // An empty injection only loads the keys file and clears the buffer. Injection is then
            // switched off, so ObslugaPrzerwaniaTX3 reads from comPort.
            Wstrzyknij(new byte[0]);
            CommunicationManager.buffer_injection = false;
            int radio = PodlaczPort(CommunicationManager.comPort);
            try
            {
                var comm = new CommunicationManager();
                // A stray byte before the first frame.
                byte[] zBledem = new byte[] { 0x00 }.Concat(slip).ToArray();
                write(radio, zBledem, (IntPtr)zBledem.Length);
                comm.ObslugaPrzerwaniaTX3();
                // The stray 0x00 before the first C0 must not cost the frame; the clean frame
                // written next must also give exactly one reading.
                Assert.Single(CommunicationManager.listaOdczytow);

                CommunicationManager.listaOdczytow.Clear();
                write(radio, slip, (IntPtr)slip.Length);
                comm.ObslugaPrzerwaniaTX3();
                Assert.Single(CommunicationManager.listaOdczytow);
            }
            finally
            {
                UstawPort(CommunicationManager.comPort, null);
            }
        }

        [Fact]
        public void ServicePortAnswersAllocatorAnnouncementWithHashAndCrc()
        {
            var comm = new CommunicationManager();
            // The CRC table is built first because the handler checks the announcement's CRC and
            // adds one to its reply.
            comm.przygotujTabliceCRC();
            var okno = new RichTextBox();
            // Reading Handle creates the text box's window handle before the handler writes to
            // DisplayWindow.
            var uchwyt = okno.Handle;
            comm.DisplayWindow = okno;
            CommunicationManager.TrybTransmisji = CommunicationManager.TrybTransmisjiEnum.Konfiguracja;
            int urzadzenie = PodlaczPort(CommunicationManager.comPortService);
            try
            {
                // 0x21: serial 10005733, version 0x83, type 0x08, public key 0x12345678, CRC-16/EN-13757
                byte[] zgloszenie = CommunicationManager.HexToByte("0F213357001083080000000078563412EDB9");
                write(urzadzenie, zgloszenie, (IntPtr)zgloszenie.Length);
                // The service handler is non-public, so it is called through reflection.
                typeof(CommunicationManager).GetMethod("ObslugaPrzerwaniaSerwisowego", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(comm, null);

                byte[] odpowiedz = new byte[16];
                // recv does not block here; with no reply it returns -1, which Math.Max turns into
                // 0, so the assertion then fails on an empty string.
                int n = Math.Max(0, (int)recv(urzadzenie, odpowiedz, (IntPtr)16, 0x40)); // MSG_DONTWAIT
                Assert.Equal("0522955812D70570", CommunicationManager.ByteToHexWithoutSpace(odpowiedz.Take(n).ToArray()));
            }
            finally
            {
                UstawPort(CommunicationManager.comPortService, null);
                CommunicationManager.TrybTransmisji = CommunicationManager.TrybTransmisjiEnum.BrakAkcji;
            }
        }
    }
}

/*
 * Decodes one received radio packet, held as a hex string, into an existing row of the readings
 * table odczytyTab. Header byte 8 gives a protocol version and an RF control value. Only the H2
 * control value with versions 1.2 to 1.5 has its application payload decoded by
 * CommunicationManager.GetAPLdata. The payload ID then picks a fixed byte layout: full readings
 * (0x11, 0x12), twelve CNI values (0x1A, 0x1B) or twelve TONI temperatures (0x1C, 0x1D), each
 * written cell by cell into the row. Exceptions are discarded and backupManager.SaveReadings runs
 * after every call, so the row is saved as it stands whether or not decoding finished.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using PCComm.Models;
using PCComm.Common;

namespace PCComm
{
    public partial class frmMain
    {
        /// <summary>
        /// Fills the row at indeksOdczytyTab of odczytyTab from the hex string _pakiet; only cells
        /// are assigned, so the row must already exist, otherwise the index throws and only the
        /// save runs. The first offset characters are skipped before hex decoding, but the reading
        /// time is cut from the raw string at fixed positions, so both views of the string are
        /// relied on. Nothing is returned; the result shows only in the row, the remarks column,
        /// the optional text boxes and the saved backup.
        /// </summary>
        private void przypiszPojedynczyOdczytDoListy(string _pakiet, int indeksOdczytyTab)
        {
            // All steps share one try. A short packet, a short payload or a bad row index throws,
            // the empty catch discards it, and cells assigned before the throw stay in the row.
            try
            {
                // HexToByte decodes the part of _pakiet after the first offset characters. At
                // least nine bytes are needed because byte 8 is read next, and a shorter packet
                // ends the method through the catch with nothing written.
                byte[] tekst = CommunicationManager.HexToByte(_pakiet.Substring(offset, _pakiet.Length - offset));
                // The protocol version comes from the low five bits of header byte 8: that value
                // divided by 10, plus 1. Example: byte 0x83 has low bits 3, giving 0.3 + 1.0 =
                // 1.3.
                double wersjaProtokoluCYB = (double)((tekst[8] & 0x1F) / 10.0) + 1.0;
                // The top three bits of byte 8 form the RF control value, shifted down to the
                // range 0–7. For 0x83, 0x83 & 0xE0 = 0x80 and 0x80 >> 5 = 4.
                byte RFControlByte = (byte)((tekst[8] & 0xE0) >> 5);

                // Only control value 4 leads to payload decoding. Any other value leaves the row
                // with just the version and the module type.
                bool H2protocol = RFControlByte == 4;

                //wersja protokołu odczytu radiowego
                odczytyTab.Rows[indeksOdczytyTab][colOdczytyRev.Index] = wersjaProtokoluCYB.ToString();

                // Every packet that gets this far gets module type "HC2", before the protocol and
                // version checks. This column is found by name through
                // Columns["moduleType"].Ordinal instead of a grid column's Index.
                odczytyTab.Rows[indeksOdczytyTab][odczytyTab.Columns["moduleType"].Ordinal] = "HC2";

                // Decoding needs both gates: the H2 control value and a version from 1.2 through
                // 1.5 inclusive. With the 0x83 example, 4 and 1.3 pass. A header whose low bits
                // give 1.7 stops here, although its version has already been written.
                if (H2protocol)
                {
                    //odszyfruj pakiet CYB
                    if (wersjaProtokoluCYB >= 1.2 && wersjaProtokoluCYB <= 1.5)
                    {
                        // GetAPLdata takes the whole decoded packet, header included, and returns
                        // an H2pakiet whose ID, APLdata, C, C1, C1D, serialNo, encrypted and
                        // aesCheck members drive everything below.
                        H2pakiet odszyfrowanyPakietAplikacyjny = CommunicationManager.GetAPLdata(tekst, false);
                        // The payload is used when it was not encrypted, or when it was encrypted
                        // and aesCheck reports that the key check passed. An encrypted payload
                        // that fails the check goes to the wrong-key branch instead.
                        if (odszyfrowanyPakietAplikacyjny.aesCheck || !odszyfrowanyPakietAplikacyjny.encrypted)
                        {

                            // In super-administrator mode the payload ID and data are echoed to
                            // rtbDisplay as hex before any field is parsed, so IDs that no branch
                            // below handles also show up there.
                            if (CommunicationManager.TrybSuperAdministrator)
                                rtbDisplay.AppendText(string.Format("Decoded H2 message, type: {0} data: {1}\n", CommunicationManager.ByteToHex(new byte[] { odszyfrowanyPakietAplikacyjny.ID }), CommunicationManager.ByteToHex(odszyfrowanyPakietAplikacyjny.APLdata)));

                            // ID 0x11 is a full reading. Temperatures are first gathered into a
                            // KA1Reading so that IsValid can judge them before anything is shown.
                            // An ID other than 0x11, 0x12 or 0x1A–0x1D matches no branch and
                            // leaves the row as it is.
                            if (odszyfrowanyPakietAplikacyjny.ID == 0x11)
                            {
                                var ka1Pakiet = new KA1Reading();
                                // Each 16-bit value is the low byte plus the high byte times 256.
                                // Bytes 8 = 0x34 and 9 = 0x12 give 0x1234 = 4660, which is then
                                // converted by wartoscTemperaturyDouble.
                                ka1Pakiet.TKA = CommunicationManager.wartoscTemperaturyDouble((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[8] + odszyfrowanyPakietAplikacyjny.APLdata[9] * 256));
                                ka1Pakiet.TOA = CommunicationManager.wartoscTemperaturyDouble((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[10] + odszyfrowanyPakietAplikacyjny.APLdata[11] * 256));
                                ka1Pakiet.TMH = CommunicationManager.wartoscTemperaturyDouble((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[12] + odszyfrowanyPakietAplikacyjny.APLdata[13] * 256));
                                // TKA1 and TOA1 follow at bytes 16–19, after the TMHD1 date at
                                // 14–15, which is decoded later with PodajDate.
                                ka1Pakiet.TKA1 = CommunicationManager.wartoscTemperaturyDouble((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[16] + odszyfrowanyPakietAplikacyjny.APLdata[17] * 256));
                                ka1Pakiet.TOA1 = CommunicationManager.wartoscTemperaturyDouble((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[18] + odszyfrowanyPakietAplikacyjny.APLdata[19] * 256));
                                // TONI1–TONI3 sit at bytes 28–33, after the four CNI pairs at
                                // 20–27.
                                ka1Pakiet.TONI1 = CommunicationManager.wartoscTemperaturyDouble((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[28] + odszyfrowanyPakietAplikacyjny.APLdata[29] * 256));
                                ka1Pakiet.TONI2 = CommunicationManager.wartoscTemperaturyDouble((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[30] + odszyfrowanyPakietAplikacyjny.APLdata[31] * 256));
                                ka1Pakiet.TONI3 = CommunicationManager.wartoscTemperaturyDouble((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[32] + odszyfrowanyPakietAplikacyjny.APLdata[33] * 256));
                                // UTotal adds the payload's C value to the three-byte count at
                                // bytes 43–45. The same three bytes appear alone in the U column
                                // later, so UC equals C plus U. This branch reads up to index 45,
                                // so APLdata must hold at least 46 bytes.
                                ka1Pakiet.UTotal = odszyfrowanyPakietAplikacyjny.C + comm.ThreeBytesToUint32(odszyfrowanyPakietAplikacyjny.APLdata[43], odszyfrowanyPakietAplikacyjny.APLdata[44], odszyfrowanyPakietAplikacyjny.APLdata[45]);
                                // Invalid data always gets a remark, whatever the user mode. The
                                // next check decides whether the values are still shown.
                                if (!ka1Pakiet.IsValid())
                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyUwagi.Index] = ed("langBledneDaneWRamce");


                                // Outside administrator mode, an invalid 0x11 frame has its
                                // reading cells set to null, which removes any values the row
                                // already held. The reading time and the CNI5–12 and TONI4–12
                                // cells are not in this list. In administrator mode the else
                                // branch runs, and the values are written beside the remark.
                                if (!ka1Pakiet.IsValid() && !comm.TrybAdministrator)
                                {
                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyC.Index] = null;
                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyC1.Index] = null;
                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyC1D.Index] = null;
                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyDAT_TIM.Index] = null;
                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytySTS.Index] = null;
                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyDOP.Index] = null;
                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyTKA.Index] = null;
                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyTOA.Index] = null;
                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyTMH1.Index] = null;
                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyTMHD1.Index] = null;
                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyTKA1.Index] = null;
                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyTOA1.Index] = null;
                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyCNI1.Index] = null;
                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyCNI2.Index] = null;
                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyCNI3.Index] = null;
                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyCNI4.Index] = null;
                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyTONI1.Index] = null;
                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyTONI2.Index] = null;
                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyTONI3.Index] = null;
                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyTK22LAR1.Index] = null;
                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyTK22AR1.Index] = null;
                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyTK35AR1.Index] = null;
                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyU.Index] = null;
                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyUC.Index] = null;
                                }
                                else
                                {

                                    // The reading time is the 19 characters from index 10 of the
                                    // raw _pakiet, not from the decoded bytes, so it does not
                                    // depend on offset. A string shorter than 29 characters throws
                                    // here, and the catch ends the method.
                                    string odczytTime = _pakiet.Substring(9 + 1, 19);
                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyCzasOdczytu.Index] = odczytTime;

                                    // When debugMode is on, the debug lines repeat each value to
                                    // the console. Several of them recompute the value instead of
                                    // reusing the one just assigned, so a change to a decode has
                                    // to be made in both places.
                                    if (debugMode) Console.WriteLine("serial: " + odszyfrowanyPakietAplikacyjny.serialNo);

                                    // C, C1 and C1D come already decoded from the H2pakiet, not
                                    // from APLdata offsets, so where they sit in the payload is
                                    // decided by GetAPLdata.
                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyC.Index] = odszyfrowanyPakietAplikacyjny.C;

                                    if (debugMode) Console.WriteLine("C: " + odszyfrowanyPakietAplikacyjny.C.ToString());

                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyC1.Index] = odszyfrowanyPakietAplikacyjny.C1;

                                    if (debugMode) Console.WriteLine("C1: " + odszyfrowanyPakietAplikacyjny.C1.ToString());

                                    // C1D is stored exactly as the H2pakiet holds it; its type and
                                    // format come from GetAPLdata.
                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyC1D.Index] = odszyfrowanyPakietAplikacyjny.C1D;

                                    if (debugMode) Console.WriteLine("C1D: " + odszyfrowanyPakietAplikacyjny.C1D);

                                    // Bytes 4–5 form the 16-bit value that is passed to PodajDate
                                    // for the internal date.
                                    ushort czasInternalMIN = (ushort)(odszyfrowanyPakietAplikacyjny.APLdata[4] + odszyfrowanyPakietAplikacyjny.APLdata[5] * 256);
                                    // Bytes 2–3 form the value whose double is passed to
                                    // PodajCzas. Bytes 0x2C and 0x01 give 300, so PodajCzas
                                    // receives 600.
                                    ushort czasInternalJDN = (ushort)(odszyfrowanyPakietAplikacyjny.APLdata[2] + odszyfrowanyPakietAplikacyjny.APLdata[3] * 256);
                                    // The date and time strings are joined with one space. This
                                    // one string is both stored and compared with the reading
                                    // time.
                                    string wewnetrzyCzas = comm.PodajDate(czasInternalMIN) + " " + comm.PodajCzas(2 * czasInternalJDN);

                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyDAT_TIM.Index] = wewnetrzyCzas;

                                    if (debugMode) Console.WriteLine("InternalTime: " + wewnetrzyCzas);

                                    // ValidTimeDifference compares the reading time from the
                                    // packet string with the device's internal time. Its result
                                    // goes to StatusH2FW10 together with the status word from
                                    // bytes 0–1, and that call produces the STS cell.
                                    bool powtorzonyStarszy = ValidTimeDifference(odczytTime, wewnetrzyCzas);
                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytySTS.Index] = (comm.StatusH2FW10((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[0] + odszyfrowanyPakietAplikacyjny.APLdata[1] * 256), powtorzonyStarszy));

                                    if (debugMode) Console.WriteLine("STS: " + comm.StatusH2FW10((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[0] + odszyfrowanyPakietAplikacyjny.APLdata[1] * 256), powtorzonyStarszy));

                                    // DOP is a date from bytes 6–7, decoded by the same PodajDate
                                    // as the internal date.
                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyDOP.Index] = comm.PodajDate((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[6] + odszyfrowanyPakietAplikacyjny.APLdata[7] * 256));

                                    if (debugMode) Console.WriteLine("DOP: " + comm.PodajDate((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[6] + odszyfrowanyPakietAplikacyjny.APLdata[7] * 256)));

                                    // Temperatures from the KA1Reading are stored as strings
                                    // through ToString, which follows the current culture's
                                    // decimal separator. The CNI, U and UC cells get numbers
                                    // instead.
                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyTKA.Index] = ka1Pakiet.TKA.ToString();

                                    if (debugMode) Console.WriteLine("TKA: " + ka1Pakiet.TKA.ToString());

                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyTOA.Index] = ka1Pakiet.TOA.ToString();

                                    if (debugMode) Console.WriteLine("TOA: " + ka1Pakiet.TOA.ToString());

                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyTMH1.Index] = ka1Pakiet.TMH.ToString();

                                    if (debugMode) Console.WriteLine("TMH1: " + ka1Pakiet.TMH.ToString());

                                    // TMHD1 is a date in bytes 14–15, between the TMH temperature
                                    // and the TKA1 temperature.
                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyTMHD1.Index] = comm.PodajDate((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[14] + odszyfrowanyPakietAplikacyjny.APLdata[15] * 256));

                                    if (debugMode) Console.WriteLine("TMHD1: " + comm.PodajDate((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[14] + odszyfrowanyPakietAplikacyjny.APLdata[15] * 256)));

                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyTKA1.Index] = ka1Pakiet.TKA1.ToString();

                                    if (debugMode) Console.WriteLine("TKA1: " + ka1Pakiet.TKA1.ToString());

                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyTOA1.Index] = ka1Pakiet.TOA1.ToString();

                                    if (debugMode) Console.WriteLine("TOA1: " + ka1Pakiet.TOA1.ToString());

                                    // CNI1–CNI4 come from bytes 20–27 in pairs, each converted by
                                    // TwoBytesToDoubleDividedBy10.
                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyCNI1.Index] = comm.TwoBytesToDoubleDividedBy10(odszyfrowanyPakietAplikacyjny.APLdata[20], odszyfrowanyPakietAplikacyjny.APLdata[21]);

                                    if (debugMode) Console.WriteLine("CNI1: " + comm.TwoBytesToDoubleDividedBy10(odszyfrowanyPakietAplikacyjny.APLdata[20], odszyfrowanyPakietAplikacyjny.APLdata[21]).ToString());

                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyCNI2.Index] = comm.TwoBytesToDoubleDividedBy10(odszyfrowanyPakietAplikacyjny.APLdata[22], odszyfrowanyPakietAplikacyjny.APLdata[23]);

                                    if (debugMode) Console.WriteLine("CNI2: " + comm.TwoBytesToDoubleDividedBy10(odszyfrowanyPakietAplikacyjny.APLdata[22], odszyfrowanyPakietAplikacyjny.APLdata[23]).ToString());

                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyCNI3.Index] = comm.TwoBytesToDoubleDividedBy10(odszyfrowanyPakietAplikacyjny.APLdata[24], odszyfrowanyPakietAplikacyjny.APLdata[25]);

                                    if (debugMode) Console.WriteLine("CNI3: " + comm.TwoBytesToDoubleDividedBy10(odszyfrowanyPakietAplikacyjny.APLdata[24], odszyfrowanyPakietAplikacyjny.APLdata[25]).ToString());

                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyCNI4.Index] = comm.TwoBytesToDoubleDividedBy10(odszyfrowanyPakietAplikacyjny.APLdata[26], odszyfrowanyPakietAplikacyjny.APLdata[27]);

                                    if (debugMode) Console.WriteLine("CNI4: " + comm.TwoBytesToDoubleDividedBy10(odszyfrowanyPakietAplikacyjny.APLdata[26], odszyfrowanyPakietAplikacyjny.APLdata[27]).ToString());

                                    // TONI values are taken from the KA1Reading built above, so
                                    // they are the same values that IsValid judged.
                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyTONI1.Index] = ka1Pakiet.TONI1.ToString();

                                    if (debugMode) Console.WriteLine("TONI1: " + ka1Pakiet.TONI1.ToString());

                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyTONI2.Index] = ka1Pakiet.TONI2.ToString();

                                    if (debugMode) Console.WriteLine("TONI2: " + ka1Pakiet.TONI2.ToString());

                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyTONI3.Index] = ka1Pakiet.TONI3.ToString();

                                    if (debugMode) Console.WriteLine("TONI3: " + ka1Pakiet.TONI3.ToString());

                                    // The three counters at bytes 34–36, 37–39 and 40–42 are each
                                    // combined by ThreeBytesToUint32 into one unsigned value and
                                    // passed to FiveMinutesTicksToTime.
                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyTK22LAR1.Index] = Converters.FiveMinutesTicksToTime(comm.ThreeBytesToUint32(odszyfrowanyPakietAplikacyjny.APLdata[34], odszyfrowanyPakietAplikacyjny.APLdata[35], odszyfrowanyPakietAplikacyjny.APLdata[36]));

                                    if (debugMode) Console.WriteLine("TK22LAR1: " + Converters.FiveMinutesTicksToTime(comm.ThreeBytesToUint32(odszyfrowanyPakietAplikacyjny.APLdata[34], odszyfrowanyPakietAplikacyjny.APLdata[35], odszyfrowanyPakietAplikacyjny.APLdata[36])));

                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyTK22AR1.Index] = Converters.FiveMinutesTicksToTime(comm.ThreeBytesToUint32(odszyfrowanyPakietAplikacyjny.APLdata[37], odszyfrowanyPakietAplikacyjny.APLdata[38], odszyfrowanyPakietAplikacyjny.APLdata[39]));

                                    if (debugMode) Console.WriteLine("TK22AR1: " + Converters.FiveMinutesTicksToTime(comm.ThreeBytesToUint32(odszyfrowanyPakietAplikacyjny.APLdata[37], odszyfrowanyPakietAplikacyjny.APLdata[38], odszyfrowanyPakietAplikacyjny.APLdata[39])));

                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyTK35AR1.Index] = Converters.FiveMinutesTicksToTime(comm.ThreeBytesToUint32(odszyfrowanyPakietAplikacyjny.APLdata[40], odszyfrowanyPakietAplikacyjny.APLdata[41], odszyfrowanyPakietAplikacyjny.APLdata[42]));

                                    if (debugMode) Console.WriteLine("TK35AR1: " + Converters.FiveMinutesTicksToTime(comm.ThreeBytesToUint32(odszyfrowanyPakietAplikacyjny.APLdata[40], odszyfrowanyPakietAplikacyjny.APLdata[41], odszyfrowanyPakietAplikacyjny.APLdata[42])));

                                    // U is the raw three-byte count at bytes 43–45 stored as a
                                    // double. UC, the next cell, reuses ka1Pakiet.UTotal, which
                                    // already includes C.
                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyU.Index] = (double)comm.ThreeBytesToUint32(odszyfrowanyPakietAplikacyjny.APLdata[43], odszyfrowanyPakietAplikacyjny.APLdata[44], odszyfrowanyPakietAplikacyjny.APLdata[45]);

                                    if (debugMode) Console.WriteLine("U: " + ((double)comm.ThreeBytesToUint32(odszyfrowanyPakietAplikacyjny.APLdata[43], odszyfrowanyPakietAplikacyjny.APLdata[44], odszyfrowanyPakietAplikacyjny.APLdata[45])).ToString());

                                    odczytyTab.Rows[indeksOdczytyTab][colOdczytyUC.Index] = ka1Pakiet.UTotal;
                                }
                            }
                            else if (odszyfrowanyPakietAplikacyjny.ID == 0x12)
                            {
                                // ID 0x12 is a full reading laid out like 0x11, except that C and
                                // C1 occupy bytes 8–11, so every later field sits four bytes
                                // further on (TKA at 12 instead of 8, U at 47–49 instead of
                                // 43–45). No KA1Reading or validity check is made, C1D is not
                                // written, and nothing goes to the console.
                                string odczytTime = _pakiet.Substring(9 + 1, 19);
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyCzasOdczytu.Index] = odczytTime;
                                // Same internal-time rule as for 0x11: bytes 4–5 go to PodajDate,
                                // and bytes 2–3, doubled, go to PodajCzas.
                                ushort czasInternalMIN = (ushort)(odszyfrowanyPakietAplikacyjny.APLdata[4] + odszyfrowanyPakietAplikacyjny.APLdata[5] * 256);
                                ushort czasInternalJDN = (ushort)(odszyfrowanyPakietAplikacyjny.APLdata[2] + odszyfrowanyPakietAplikacyjny.APLdata[3] * 256);
                                string wewnetrzyCzas = comm.PodajDate(czasInternalMIN) + " " + comm.PodajCzas(2 * czasInternalJDN);
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyDAT_TIM.Index] = wewnetrzyCzas;
                                bool powtorzonyStarszy = ValidTimeDifference(odczytTime, wewnetrzyCzas);
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytySTS.Index] = comm.StatusH2FW10((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[0] + odszyfrowanyPakietAplikacyjny.APLdata[1] * 256), powtorzonyStarszy);
                                // DOP keeps its 0x11 position at bytes 6–7 because it lies before
                                // byte 8, where the inserted C and C1 begin.
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyDOP.Index] = comm.PodajDate((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[6] + odszyfrowanyPakietAplikacyjny.APLdata[7] * 256));
                                // Here C and C1 come from the payload bytes through
                                // TwoBytesToDoubleDividedBy10, not from the H2pakiet members used
                                // for 0x11.
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyC.Index] = comm.TwoBytesToDoubleDividedBy10(odszyfrowanyPakietAplikacyjny.APLdata[8], odszyfrowanyPakietAplikacyjny.APLdata[9]);
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyC1.Index] = comm.TwoBytesToDoubleDividedBy10(odszyfrowanyPakietAplikacyjny.APLdata[10], odszyfrowanyPakietAplikacyjny.APLdata[11]);
                                // Temperatures use wartoscTemperatury, not the Double variant, and
                                // are stored exactly as it returns them, without ToString.
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyTKA.Index] = CommunicationManager.wartoscTemperatury((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[12] + odszyfrowanyPakietAplikacyjny.APLdata[13] * 256));
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyTOA.Index] = CommunicationManager.wartoscTemperatury((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[14] + odszyfrowanyPakietAplikacyjny.APLdata[15] * 256));
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyTMH1.Index] = CommunicationManager.wartoscTemperatury((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[16] + odszyfrowanyPakietAplikacyjny.APLdata[17] * 256));
                                // TMHD1 is at bytes 18–19, four bytes after its 0x11 position of
                                // 14–15.
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyTMHD1.Index] = comm.PodajDate((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[18] + odszyfrowanyPakietAplikacyjny.APLdata[19] * 256));
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyTKA1.Index] = CommunicationManager.wartoscTemperatury((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[20] + odszyfrowanyPakietAplikacyjny.APLdata[21] * 256));
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyTOA1.Index] = CommunicationManager.wartoscTemperatury((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[22] + odszyfrowanyPakietAplikacyjny.APLdata[23] * 256));
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyCNI1.Index] = comm.TwoBytesToDoubleDividedBy10(odszyfrowanyPakietAplikacyjny.APLdata[24], odszyfrowanyPakietAplikacyjny.APLdata[25]);
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyCNI2.Index] = comm.TwoBytesToDoubleDividedBy10(odszyfrowanyPakietAplikacyjny.APLdata[26], odszyfrowanyPakietAplikacyjny.APLdata[27]);
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyCNI3.Index] = comm.TwoBytesToDoubleDividedBy10(odszyfrowanyPakietAplikacyjny.APLdata[28], odszyfrowanyPakietAplikacyjny.APLdata[29]);
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyCNI4.Index] = comm.TwoBytesToDoubleDividedBy10(odszyfrowanyPakietAplikacyjny.APLdata[30], odszyfrowanyPakietAplikacyjny.APLdata[31]);
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyTONI1.Index] = CommunicationManager.wartoscTemperatury((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[32] + odszyfrowanyPakietAplikacyjny.APLdata[33] * 256));
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyTONI2.Index] = CommunicationManager.wartoscTemperatury((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[34] + odszyfrowanyPakietAplikacyjny.APLdata[35] * 256));
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyTONI3.Index] = CommunicationManager.wartoscTemperatury((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[36] + odszyfrowanyPakietAplikacyjny.APLdata[37] * 256));
                                // The counters sit at bytes 38–40, 41–43 and 44–46. With U at
                                // 47–49, the payload must hold at least 50 bytes; otherwise the
                                // indexing throws and the remaining cells stay unwritten.
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyTK22LAR1.Index] = Converters.FiveMinutesTicksToTime(comm.ThreeBytesToUint32(odszyfrowanyPakietAplikacyjny.APLdata[38], odszyfrowanyPakietAplikacyjny.APLdata[39], odszyfrowanyPakietAplikacyjny.APLdata[40]));
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyTK22AR1.Index] = Converters.FiveMinutesTicksToTime(comm.ThreeBytesToUint32(odszyfrowanyPakietAplikacyjny.APLdata[41], odszyfrowanyPakietAplikacyjny.APLdata[42], odszyfrowanyPakietAplikacyjny.APLdata[43]));
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyTK35AR1.Index] = Converters.FiveMinutesTicksToTime(comm.ThreeBytesToUint32(odszyfrowanyPakietAplikacyjny.APLdata[44], odszyfrowanyPakietAplikacyjny.APLdata[45], odszyfrowanyPakietAplikacyjny.APLdata[46]));
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyU.Index] = (double)comm.ThreeBytesToUint32(odszyfrowanyPakietAplikacyjny.APLdata[47], odszyfrowanyPakietAplikacyjny.APLdata[48], odszyfrowanyPakietAplikacyjny.APLdata[49]);
                                // UC is C from bytes 8–9 plus the count at 47–49, the same sum as
                                // the C and U cells. The C decode is repeated here instead of
                                // being read back from the cell.
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyUC.Index] = comm.TwoBytesToDoubleDividedBy10(odszyfrowanyPakietAplikacyjny.APLdata[8], odszyfrowanyPakietAplikacyjny.APLdata[9]) + comm.ThreeBytesToUint32(odszyfrowanyPakietAplikacyjny.APLdata[47], odszyfrowanyPakietAplikacyjny.APLdata[48], odszyfrowanyPakietAplikacyjny.APLdata[49]);
                            }
                            else if (odszyfrowanyPakietAplikacyjny.ID == 0x1A)
                            {
                                // ID 0x1A carries only the reading time and twelve CNI values, one
                                // per byte pair from 0–1 through 22–23, so APLdata needs at least
                                // 24 bytes. The internal time, status and other cells of the row
                                // are left unchanged.
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyCzasOdczytu.Index] = _pakiet.Substring(9 + 1, 19);
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyCNI1.Index] = comm.TwoBytesToDoubleDividedBy10(odszyfrowanyPakietAplikacyjny.APLdata[0], odszyfrowanyPakietAplikacyjny.APLdata[1]);
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyCNI2.Index] = comm.TwoBytesToDoubleDividedBy10(odszyfrowanyPakietAplikacyjny.APLdata[2], odszyfrowanyPakietAplikacyjny.APLdata[3]);
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyCNI3.Index] = comm.TwoBytesToDoubleDividedBy10(odszyfrowanyPakietAplikacyjny.APLdata[4], odszyfrowanyPakietAplikacyjny.APLdata[5]);
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyCNI4.Index] = comm.TwoBytesToDoubleDividedBy10(odszyfrowanyPakietAplikacyjny.APLdata[6], odszyfrowanyPakietAplikacyjny.APLdata[7]);
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyCNI5.Index] = comm.TwoBytesToDoubleDividedBy10(odszyfrowanyPakietAplikacyjny.APLdata[8], odszyfrowanyPakietAplikacyjny.APLdata[9]);
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyCNI6.Index] = comm.TwoBytesToDoubleDividedBy10(odszyfrowanyPakietAplikacyjny.APLdata[10], odszyfrowanyPakietAplikacyjny.APLdata[11]);
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyCNI7.Index] = comm.TwoBytesToDoubleDividedBy10(odszyfrowanyPakietAplikacyjny.APLdata[12], odszyfrowanyPakietAplikacyjny.APLdata[13]);
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyCNI8.Index] = comm.TwoBytesToDoubleDividedBy10(odszyfrowanyPakietAplikacyjny.APLdata[14], odszyfrowanyPakietAplikacyjny.APLdata[15]);
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyCNI9.Index] = comm.TwoBytesToDoubleDividedBy10(odszyfrowanyPakietAplikacyjny.APLdata[16], odszyfrowanyPakietAplikacyjny.APLdata[17]);
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyCNI10.Index] = comm.TwoBytesToDoubleDividedBy10(odszyfrowanyPakietAplikacyjny.APLdata[18], odszyfrowanyPakietAplikacyjny.APLdata[19]);
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyCNI11.Index] = comm.TwoBytesToDoubleDividedBy10(odszyfrowanyPakietAplikacyjny.APLdata[20], odszyfrowanyPakietAplikacyjny.APLdata[21]);
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyCNI12.Index] = comm.TwoBytesToDoubleDividedBy10(odszyfrowanyPakietAplikacyjny.APLdata[22], odszyfrowanyPakietAplikacyjny.APLdata[23]);
                            }
                            else if (odszyfrowanyPakietAplikacyjny.ID == 0x1B)
                            {
                                // ID 0x1B is decoded exactly like 0x1A and writes the same
                                // CNI1–CNI12 cells, so a later packet with either ID overwrites
                                // the values of the other.
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyCzasOdczytu.Index] = _pakiet.Substring(9 + 1, 19);
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyCNI1.Index] = comm.TwoBytesToDoubleDividedBy10(odszyfrowanyPakietAplikacyjny.APLdata[0], odszyfrowanyPakietAplikacyjny.APLdata[1]);
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyCNI2.Index] = comm.TwoBytesToDoubleDividedBy10(odszyfrowanyPakietAplikacyjny.APLdata[2], odszyfrowanyPakietAplikacyjny.APLdata[3]);
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyCNI3.Index] = comm.TwoBytesToDoubleDividedBy10(odszyfrowanyPakietAplikacyjny.APLdata[4], odszyfrowanyPakietAplikacyjny.APLdata[5]);
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyCNI4.Index] = comm.TwoBytesToDoubleDividedBy10(odszyfrowanyPakietAplikacyjny.APLdata[6], odszyfrowanyPakietAplikacyjny.APLdata[7]);
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyCNI5.Index] = comm.TwoBytesToDoubleDividedBy10(odszyfrowanyPakietAplikacyjny.APLdata[8], odszyfrowanyPakietAplikacyjny.APLdata[9]);
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyCNI6.Index] = comm.TwoBytesToDoubleDividedBy10(odszyfrowanyPakietAplikacyjny.APLdata[10], odszyfrowanyPakietAplikacyjny.APLdata[11]);
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyCNI7.Index] = comm.TwoBytesToDoubleDividedBy10(odszyfrowanyPakietAplikacyjny.APLdata[12], odszyfrowanyPakietAplikacyjny.APLdata[13]);
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyCNI8.Index] = comm.TwoBytesToDoubleDividedBy10(odszyfrowanyPakietAplikacyjny.APLdata[14], odszyfrowanyPakietAplikacyjny.APLdata[15]);
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyCNI9.Index] = comm.TwoBytesToDoubleDividedBy10(odszyfrowanyPakietAplikacyjny.APLdata[16], odszyfrowanyPakietAplikacyjny.APLdata[17]);
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyCNI10.Index] = comm.TwoBytesToDoubleDividedBy10(odszyfrowanyPakietAplikacyjny.APLdata[18], odszyfrowanyPakietAplikacyjny.APLdata[19]);
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyCNI11.Index] = comm.TwoBytesToDoubleDividedBy10(odszyfrowanyPakietAplikacyjny.APLdata[20], odszyfrowanyPakietAplikacyjny.APLdata[21]);
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyCNI12.Index] = comm.TwoBytesToDoubleDividedBy10(odszyfrowanyPakietAplikacyjny.APLdata[22], odszyfrowanyPakietAplikacyjny.APLdata[23]);
                            }
                            else if (odszyfrowanyPakietAplikacyjny.ID == 0x1C)
                            {
                                // ID 0x1C carries the reading time and twelve TONI temperatures
                                // from byte pairs 0–1 through 22–23. Each pair is the low byte
                                // plus the high byte times 256; for example 0xF4, 0x01 gives 500,
                                // which is passed to wartoscTemperatury.
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyCzasOdczytu.Index] = _pakiet.Substring(9 + 1, 19);
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyTONI1.Index] = CommunicationManager.wartoscTemperatury((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[0] + odszyfrowanyPakietAplikacyjny.APLdata[1] * 256));
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyTONI2.Index] = CommunicationManager.wartoscTemperatury((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[2] + odszyfrowanyPakietAplikacyjny.APLdata[3] * 256));
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyTONI3.Index] = CommunicationManager.wartoscTemperatury((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[4] + odszyfrowanyPakietAplikacyjny.APLdata[5] * 256));
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyTONI4.Index] = CommunicationManager.wartoscTemperatury((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[6] + odszyfrowanyPakietAplikacyjny.APLdata[7] * 256));
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyTONI5.Index] = CommunicationManager.wartoscTemperatury((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[8] + odszyfrowanyPakietAplikacyjny.APLdata[9] * 256));
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyTONI6.Index] = CommunicationManager.wartoscTemperatury((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[10] + odszyfrowanyPakietAplikacyjny.APLdata[11] * 256));
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyTONI7.Index] = CommunicationManager.wartoscTemperatury((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[12] + odszyfrowanyPakietAplikacyjny.APLdata[13] * 256));
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyTONI8.Index] = CommunicationManager.wartoscTemperatury((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[14] + odszyfrowanyPakietAplikacyjny.APLdata[15] * 256));
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyTONI9.Index] = CommunicationManager.wartoscTemperatury((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[16] + odszyfrowanyPakietAplikacyjny.APLdata[17] * 256));
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyTONI10.Index] = CommunicationManager.wartoscTemperatury((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[18] + odszyfrowanyPakietAplikacyjny.APLdata[19] * 256));
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyTONI11.Index] = CommunicationManager.wartoscTemperatury((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[20] + odszyfrowanyPakietAplikacyjny.APLdata[21] * 256));
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyTONI12.Index] = CommunicationManager.wartoscTemperatury((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[22] + odszyfrowanyPakietAplikacyjny.APLdata[23] * 256));
                            }
                            else if (odszyfrowanyPakietAplikacyjny.ID == 0x1D)
                            {
                                // ID 0x1D is handled exactly like 0x1C and writes the same
                                // TONI1–TONI12 cells.
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyCzasOdczytu.Index] = _pakiet.Substring(9 + 1, 19);
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyTONI1.Index] = CommunicationManager.wartoscTemperatury((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[0] + odszyfrowanyPakietAplikacyjny.APLdata[1] * 256));
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyTONI2.Index] = CommunicationManager.wartoscTemperatury((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[2] + odszyfrowanyPakietAplikacyjny.APLdata[3] * 256));
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyTONI3.Index] = CommunicationManager.wartoscTemperatury((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[4] + odszyfrowanyPakietAplikacyjny.APLdata[5] * 256));
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyTONI4.Index] = CommunicationManager.wartoscTemperatury((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[6] + odszyfrowanyPakietAplikacyjny.APLdata[7] * 256));
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyTONI5.Index] = CommunicationManager.wartoscTemperatury((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[8] + odszyfrowanyPakietAplikacyjny.APLdata[9] * 256));
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyTONI6.Index] = CommunicationManager.wartoscTemperatury((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[10] + odszyfrowanyPakietAplikacyjny.APLdata[11] * 256));
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyTONI7.Index] = CommunicationManager.wartoscTemperatury((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[12] + odszyfrowanyPakietAplikacyjny.APLdata[13] * 256));
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyTONI8.Index] = CommunicationManager.wartoscTemperatury((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[14] + odszyfrowanyPakietAplikacyjny.APLdata[15] * 256));
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyTONI9.Index] = CommunicationManager.wartoscTemperatury((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[16] + odszyfrowanyPakietAplikacyjny.APLdata[17] * 256));
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyTONI10.Index] = CommunicationManager.wartoscTemperatury((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[18] + odszyfrowanyPakietAplikacyjny.APLdata[19] * 256));
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyTONI11.Index] = CommunicationManager.wartoscTemperatury((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[20] + odszyfrowanyPakietAplikacyjny.APLdata[21] * 256));
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyTONI12.Index] = CommunicationManager.wartoscTemperatury((ushort)(odszyfrowanyPakietAplikacyjny.APLdata[22] + odszyfrowanyPakietAplikacyjny.APLdata[23] * 256));
                            }
                        }
                        else
                        //zły klucz
                        {
                            // This is reached only for an encrypted payload whose key check
                            // failed. The wrong-key remark is written and no reading cell is
                            // touched.
                            if (!odszyfrowanyPakietAplikacyjny.aesCheck && odszyfrowanyPakietAplikacyjny.encrypted)
                            {
                                odczytyTab.Rows[indeksOdczytyTab][colOdczytyUwagi.Index] = ed("langZlyKlucz");
                            }
                        }
                    }
                }

                // This step sits outside the H2 checks. In decryption-documentation mode, every
                // packet that got past byte 8 without an exception is logged to rtbParyDanych with
                // its version and all decoded bytes in hex, whichever branch ran.
                if (wersjaDoDokumentacjiDeszyfrowania) rtbParyDanych.AppendText("RKP/RKN1/RKN2 encoded " + wersjaProtokoluCYB.ToString() + ", data: " + CommunicationManager.ByteToHex(tekst) + "\n");
            }
            catch { }
            finally
            {
                // SaveReadings runs after every call, both when decoding completes and when an
                // exception was discarded. The backup therefore holds the row however far it was
                // filled.
                backupManager.SaveReadings();
            }
        }
    }
}

/*
 * Takes H2pakiet radio packets queued in lists on CommunicationManager and decodes their APLdata
 * bytes into three service grids. Configuration, identification and status packets go to
 * gvAckKonfiguracje, period counters and temperatures to gvOdczytyKA, and readings to gvOdczytyKB.
 * A single timer tick handler takes each queue from the front, finds or adds the row for the
 * packet's serial, writes the decoded cells, then passes rows to ReadingsLogger and saves through
 * backupManager. Counter packets and packet 97 store their row in indeks_przypisania_KA45 and
 * indeks_przypisania_KB1, and follow-up packets write into those rows, so follow-ups must be
 * queued after their lead packet.
 */
using PCComm.Models;
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Drawing;
using System.Linq;
using PCComm.Properties;
using PCComm.Common;
using System.Net.Mail;

namespace PCComm
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Handles the form's timer tick and ignores sender and e. One call empties every queue
        /// that has entries, rather than taking one packet per queue, so a burst is shown in a
        /// single tick. The selected tab ends on the tab of the last non-empty queue, apart from
        /// configuration packets in OdczytKB mode, which leave the tab alone.
        /// </summary>
        private void timerObrobkaKB_Tick(object sender, EventArgs e)
        {
            // Guards against re-entry while an earlier tick is still running. Only the finally
            // block clears the flag, so it is released even when a packet throws part-way through.
            if (lockServiceMessagesProcessing) return;
            // Queues are drained in a fixed order: configuration, period counters (KA), readings
            // (KB), identification, status, then blocked communications. An exception ends the
            // whole tick; the packet being handled is already removed, and what is left waits for
            // the next tick.
            try
            {
                // The flag is set inside the try, so the finally that clears it is reached on
                // every path from here on. The early return above sits outside the try, so a
                // rejected tick leaves the flag set for the tick that holds it.
                lockServiceMessagesProcessing = true;
                // Count is checked before every packet, so the loop runs until komunikatyACK is
                // empty rather than for a count fixed when the loop starts.
                while (CommunicationManager.komunikatyACK.Count > 0)
                {

                    TimeSpan czasOdUdOdczytu = DateTime.Now - czasOdczytuKBviaSerial;
                    // Of the six queues, only this one checks TrybTransmisji before changing the
                    // tab. The KA and KB queues select their own tab on every packet, and the
                    // identification and status queues select the configuration tab with no
                    // condition.
                    if (CommunicationManager.TrybTransmisji != CommunicationManager.TrybTransmisjiEnum.OdczytKB)
                    {
                        // Reached only when the mode is not OdczytKB, so the second part of the
                        // inner test is false and the configuration tab is always selected here.
                        // In OdczytKB mode the tab is left as it is.
                        if (!(
                            czasOdUdOdczytu.Seconds < 5 &&
                                (CommunicationManager.TrybTransmisji == CommunicationManager.TrybTransmisjiEnum.OdczytKB)
                            )) tabControlSerwisowe.SelectedTab = tabOdczytyKonfiguracje;
                    }

                    // Packets are taken from the front, so they are handled in arrival order;
                    // removing before decoding means a packet that fails to decode is not retried.
                    H2pakiet pakiet = (H2pakiet)CommunicationManager.komunikatyACK[0];
                    CommunicationManager.komunikatyACK.RemoveAt(0);

                    // -1 means no row has been chosen yet. Either the search below or the row add
                    // must replace it before any cell is written, because a negative index into
                    // Rows would throw.
                    int wiersz = -1;

                    // When repeated records are allowed, the search is skipped and every packet
                    // gets a new row. Otherwise the first row whose radio number matches the
                    // serial is overwritten.
                    if (!chOdczytyKBpowtarzaneRekordy.Checked)
                    {
                        // The scan runs from the top, so the first matching row wins even when
                        // later rows share the serial, for example rows added while repeated
                        // records were on. Scan time grows with the number of rows in the grid.
                        for (int i = 0; i < gvAckKonfiguracje.Rows.Count; i++)
                        {
                            // String == compares ordinally and is case-sensitive, so serials must
                            // match exactly. The RadioNr cell is filled from pakiet.serialNo when
                            // a row is added below, which is what lets later packets from the same
                            // device find that row.
                            if (gvAckKonfiguracje[colOdczytyKonfiguracje_RadioNr.Index, i].Value.ToString() == pakiet.serialNo)
                            {
                                wiersz = i;
                                break;
                            }
                        }
                    }

                    // Reached with -1 when repeated records are on, or when no row has this
                    // serial.
                    if (wiersz == -1)
                    {
                        // A new row holds its 1-based ordinal, the local receive time and the
                        // serial; the decoded fields below are written into that row.
                        gvAckKonfiguracje.Rows.Add(new[] {
                    (gvAckKonfiguracje.Rows.Count + 1).ToString(),
                    DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss"),
                    pakiet.serialNo,

                    });

                        // Rows.Add appends at the end, so the new row's index is Count - 1. The
                        // ordinal above used Count before the add, so a grid with 4 rows gets
                        // ordinal 5 at index 4.
                        wiersz = gvAckKonfiguracje.Rows.Count - 1;
                    }


                    // The low 5 bits of gen are tenths added to 1. For example, gen 0x23 keeps 3,
                    // giving 1.3; the largest value, 31, gives 4.1.
                    double verh = ((pakiet.gen & 0x1F) / 10.0) + 1;
                    // verh.ToString() follows the current culture, so 1.3 shows as 1,3 wherever
                    // the decimal separator is a comma. A set OMS flag appends OMS after a space,
                    // giving for example 1.3 OMS. No revision character is added here, unlike the
                    // KB and identification rows.
                    string verS = verh.ToString() + (pakiet.OMS ? " OMS" : "");
                    // Overwrites whatever version a previous packet left in this row, including
                    // one written by an identification or status packet.
                    gvAckKonfiguracje.Rows[wiersz].Cells[colOdczytyKonfiguracje_ver.Index].Value = verS;

                    // Multi-byte fields in APLdata are little-endian: low byte first. For example,
                    // bytes 0x34 and 0x12 give 0x1234.
                    gvAckKonfiguracje.Rows[wiersz].Cells[colOdczytyKonfiguracje_STS.Index].Value = comm.StatusH2FW10((ushort)(pakiet.APLdata[0] + pakiet.APLdata[1] * 256), true); ;

                    // The date word is at bytes 6-7 and the time word at 4-5, after the status
                    // word at 0-1; bytes 2-3 are not read in this packet. For example, bytes 0x21
                    // at 6 and 0x2B at 7 give timd 0x2B21.
                    ushort timd = (ushort)(pakiet.APLdata[6] + pakiet.APLdata[7] * 256);
                    // The time word comes before the date word in the buffer, though the cell
                    // shows the date first.
                    ushort timt = (ushort)(pakiet.APLdata[4] + pakiet.APLdata[5] * 256);
                    // The time word is doubled before formatting, so one unit of timt counts as
                    // two of what PodajCzas expects. For example, timt 100 is passed as 200.
                    gvAckKonfiguracje.Rows[wiersz].Cells[colOdczytyKonfiguracje_TIMDAT.Index].Value = comm.PodajDate(timd) + " " + comm.PodajCzas(2 * timt);


                    // Bytes 8-15 are skipped. DOP comes from 16-17 and, like every date word in
                    // this handler, is formatted by PodajDate.
                    gvAckKonfiguracje.Rows[wiersz].Cells[colOdczytyKonfiguracje_DOP.Index].Value = comm.PodajDate((ushort)(pakiet.APLdata[16] + pakiet.APLdata[17] * 256));

                    // The temperature words at 18-19 and 20-21 go through
                    // CommunicationManager.wartoscTemperatury, the helper used for every
                    // temperature field in this handler, so any change to it changes all three
                    // grids at once.
                    gvAckKonfiguracje.Rows[wiersz].Cells[colOdczytyKonfiguracje_TC.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[18] + pakiet.APLdata[19] * 256));
                    gvAckKonfiguracje.Rows[wiersz].Cells[colOdczytyKonfiguracje_TT.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[20] + pakiet.APLdata[21] * 256));

                    // A date word at 22-23, right after the two temperatures. From 24 on, the
                    // packet holds configuration bits, dates, month masks and the key.
                    gvAckKonfiguracje.Rows[wiersz].Cells[colOdczytyKonfiguracje_DZK.Index].Value = comm.PodajDate((ushort)(pakiet.APLdata[22] + pakiet.APLdata[23] * 256));

                    // The device configuration word at 24-25. The code below reads bits 0-4 and 6
                    // as flags and bits 12-15 as the period; the other bits are not decoded.
                    ushort cfgData = (ushort)(pakiet.APLdata[24] + pakiet.APLdata[25] * 256);

                    // The top 4 bits of the configuration word, range 0-15. Zero is shown as
                    // unspecified rather than as a number.
                    byte cfg_okres_pomiarow = (byte)(cfgData >> 12);

                    // For example, cfgData 0x3000 shifts down to 3 and shows 3, while 0x0FFF
                    // shifts down to 0 and shows the langUnspecified text. The byte cast cannot
                    // overflow, because a 16-bit value shifted by 12 is at most 15.
                    gvAckKonfiguracje.Rows[wiersz].Cells[colOdczytyKonfiguracje_CFGokresPracyUrzadzenia.Index].Value = cfg_okres_pomiarow == 0 ? ed("langUnspecified") : cfg_okres_pomiarow.ToString();

                    // This bit has inverted sense: set means disabled. The bits below use set as
                    // enabled.
                    gvAckKonfiguracje.Rows[wiersz].Cells[colOdczytyKonfiguracje_CFGmetodaDwuczujnikowa.Index].Value = (cfgData & 0x0040) == 0x0040 ? ed("langDisabled") : ed("langEnabled");
                    // A worked example for the five flags from here down: cfgData 0x0015 sets
                    // 0x10, 0x04 and 0x01, so CFGzdalnyCzujnik, CFGblokadaMozliwosciNrSeryjnego
                    // and CFGdezaktywacjaTrybuLetniego show enabled, and
                    // CFGrejestracjaPolowekMiesiecy and CFGdezaktywacjaPlomby show disabled. With
                    // 0x40 clear, CFGmetodaDwuczujnikowa shows enabled.
                    gvAckKonfiguracje.Rows[wiersz].Cells[colOdczytyKonfiguracje_CFGzdalnyCzujnik.Index].Value = (cfgData & 0x0010) == 0x0010 ? ed("langEnabled") : ed("langDisabled");
                    gvAckKonfiguracje.Rows[wiersz].Cells[colOdczytyKonfiguracje_CFGrejestracjaPolowekMiesiecy.Index].Value = (cfgData & 0x0008) == 0x0008 ? ed("langEnabled") : ed("langDisabled");
                    gvAckKonfiguracje.Rows[wiersz].Cells[colOdczytyKonfiguracje_CFGblokadaMozliwosciNrSeryjnego.Index].Value = (cfgData & 0x0004) == 0x0004 ? ed("langEnabled") : ed("langDisabled");
                    gvAckKonfiguracje.Rows[wiersz].Cells[colOdczytyKonfiguracje_CFGdezaktywacjaPlomby.Index].Value = (cfgData & 0x0002) == 0x0002 ? ed("langEnabled") : ed("langDisabled");
                    gvAckKonfiguracje.Rows[wiersz].Cells[colOdczytyKonfiguracje_CFGdezaktywacjaTrybuLetniego.Index].Value = (cfgData & 0x0001) == 0x0001 ? ed("langEnabled") : ed("langDisabled");

                    // DRP is the date word at 26-27. It is read before the two month masks and
                    // their count bytes that fill 28-33.
                    gvAckKonfiguracje.Rows[wiersz].Cells[colOdczytyKonfiguracje_DRP.Index].Value = comm.PodajDate((ushort)(pakiet.APLdata[26] + pakiet.APLdata[27] * 256));
                    // The period shows two month masks, each followed by its count byte from
                    // offsets 28 and 29.
                    gvAckKonfiguracje.Rows[wiersz].Cells[colOdczytyKonfiguracje_OKRESROZL.Index].Value = comm.MiesiaceTransmisji((ushort)(pakiet.APLdata[30] + pakiet.APLdata[31] * 256)) + "(" + pakiet.APLdata[28] + ") - " + comm.MiesiaceTransmisji((ushort)(pakiet.APLdata[32] + pakiet.APLdata[33] * 256)) + "(" + pakiet.APLdata[29] + ")";
                    // The bytes at 34-35 and 38-39 are inverted with XOR 0xFF before decoding; the
                    // bytes at 36-37 are used as received. Keep the inversion per field when
                    // moving offsets.
                    gvAckKonfiguracje.Rows[wiersz].Cells[colOdczytyKonfiguracje_MPW.Index].Value = comm.MiesiaceTransmisji12((ushort)((pakiet.APLdata[34] ^ 0xFF) + (pakiet.APLdata[35] ^ 0xFF) * 256));
                    // MOL at 36-37 is passed to MiesiaceTransmisji12 as received. For MPW and MPT,
                    // the received bytes 0xF0 and 0xFF become 0x0F and 0x00, so the helper gets
                    // 0x000F rather than 0xFFF0.
                    gvAckKonfiguracje.Rows[wiersz].Cells[colOdczytyKonfiguracje_MOL.Index].Value = comm.MiesiaceTransmisji12((ushort)(pakiet.APLdata[36] + pakiet.APLdata[37] * 256));
                    gvAckKonfiguracje.Rows[wiersz].Cells[colOdczytyKonfiguracje_MPT.Index].Value = comm.MiesiaceTransmisji12((ushort)((pakiet.APLdata[38] ^ 0xFF) + (pakiet.APLdata[39] ^ 0xFF) * 256));

                    // A fixed-point value scaled by 1024 and rounded to 3 decimals. For example,
                    // 1536 gives 1.5, and the maximum 65535 gives 63.999.
                    gvAckKonfiguracje.Rows[wiersz].Cells[colOdczytyKonfiguracje_WA.Index].Value = Math.Round((ushort)(pakiet.APLdata[40] + pakiet.APLdata[41] * 256) / 1024.0, 3).ToString();
                    // WB at 42-43 uses the same scaling as WA. Math.Round to 3 places returns a
                    // double, and its ToString follows the current culture, like the version text.
                    gvAckKonfiguracje.Rows[wiersz].Cells[colOdczytyKonfiguracje_WB.Index].Value = Math.Round((ushort)(pakiet.APLdata[42] + pakiet.APLdata[43] * 256) / 1024.0, 3).ToString();

                    // The transmission configuration word at 44-45. Bits 0-8 are decoded below;
                    // higher bits are not read.
                    ushort cfgTransmisyjne = (ushort)(pakiet.APLdata[44] + pakiet.APLdata[45] * 256);
                    // Bit 8 (0x0100) and bit 7 (0x0080) are plain enable flags: set shows enabled.
                    // For example, 0x0180 enables both history columns and 0x0100 enables only the
                    // first.
                    gvAckKonfiguracje.Rows[wiersz].Cells[colOdczytyKonfiguracje_CFGTTransmisjaHistoriiTempOtoczenia.Index].Value = (cfgTransmisyjne & (0b_0000_0001_0000_0000)) == 0b_0000_0001_0000_0000 ? ed("langEnabled") : ed("langDisabled");
                    gvAckKonfiguracje.Rows[wiersz].Cells[colOdczytyKonfiguracje_CFGTTransmisjaHistoriiWskazanZuzyciaCiepla.Index].Value = (cfgTransmisyjne & (0b_0000_0000_1000_0000)) == 0b_0000_0000_1000_0000 ? ed("langEnabled") : ed("langDisabled");

                    // Bits 6 and 5 of the transmission word select the transmission days. Both set
                    // means every day; bit 6 alone excludes Saturday; bit 5 alone excludes Sunday;
                    // neither means Monday to Friday.
                    bool sat = (cfgTransmisyjne & (0b_0000_0000_0100_0000)) == 0b_0000_0000_0100_0000;
                    bool sun = (cfgTransmisyjne & (0b_0000_0000_0010_0000)) == 0b_0000_0000_0010_0000;

                    // Every branch below assigns transw, so its empty starting value never reaches
                    // the grid.
                    string transw = "";

                    // The both-set case has to be tested first, because either single-bit test
                    // would also match it. For example, 0x0060 gives langEveryday, 0x0040 gives
                    // langEverydayExceptSaturday, 0x0020 gives langEverydayExceptSunday, and
                    // 0x0000 gives langFromMondayToFriday.
                    if (sun && sat) transw = ed("langEveryday");
                    else if (sat) transw = ed("langEverydayExceptSaturday");
                    else if (sun) transw = ed("langEverydayExceptSunday");
                    else transw = ed("langFromMondayToFriday");

                    gvAckKonfiguracje.Rows[wiersz].Cells[colOdczytyKonfiguracje_CFGTDniTransmisji.Index].Value = transw;

                    // Bit 4 chooses the interval: set means 120 s, clear means 60 s.
                    gvAckKonfiguracje.Rows[wiersz].Cells[colOdczytyKonfiguracje_CFGTInterwal.Index].Value = (cfgTransmisyjne & (0b_0000_0000_0001_0000)) == 0b_0000_0000_0001_0000 ? "120s" : "60s";
                    // Bits 3 and 2 are inverted flags: a set bit means the feature is disabled.
                    gvAckKonfiguracje.Rows[wiersz].Cells[colOdczytyKonfiguracje_CFGTszyfrowanie.Index].Value = (cfgTransmisyjne & (0b_0000_0000_0000_1000)) == 0b_0000_0000_0000_1000 ? ed("langDisabled") : ed("langEnabled");
                    gvAckKonfiguracje.Rows[wiersz].Cells[colOdczytyKonfiguracje_CFGTzgodnoscZOMS.Index].Value = (cfgTransmisyjne & (0b_0000_0000_0000_0100)) == 0b_0000_0000_0000_0100 ? ed("langDisabled") : ed("langEnabled");

                    // The two lowest bits give the transmitter power. 3 means -10dB, 2 means 0dB,
                    // 1 means 5dB, and 0 means 10dBm.
                    int moc = (cfgTransmisyjne & 0x0003);
                    // Every branch below assigns str_moc. For example, cfgTransmisyjne 0x0102
                    // masks to 2 and shows 0dB, while 0x0100 masks to 0 and shows 10dBm.
                    string str_moc = "";

                    if (moc == 0b0000_0011) str_moc = "-10dB";
                    else if (moc == 0b0000_0010) str_moc = "0dB";
                    else if (moc == 0b0000_0001) str_moc = "5dB";
                    else str_moc = "10dBm";

                    gvAckKonfiguracje.Rows[wiersz].Cells[colOdczytyKonfiguracje_CFGTmocNadajnikaRadiowego.Index].Value = str_moc;

                    // Bytes 46-49 are single-byte values shown as decimal 0-255 with no scaling.
                    // Apart from the two count bytes at 28-29, they are the only one-byte fields
                    // in this packet.
                    gvAckKonfiguracje.Rows[wiersz].Cells[colOdczytyKonfiguracje_TRT.Index].Value = pakiet.APLdata[46].ToString();
                    gvAckKonfiguracje.Rows[wiersz].Cells[colOdczytyKonfiguracje_TZT.Index].Value = pakiet.APLdata[47].ToString();
                    gvAckKonfiguracje.Rows[wiersz].Cells[colOdczytyKonfiguracje_DRT.Index].Value = pakiet.APLdata[48].ToString();
                    gvAckKonfiguracje.Rows[wiersz].Cells[colOdczytyKonfiguracje_DZT.Index].Value = pakiet.APLdata[49].ToString();

                    // MT at 50-51 is passed as received, like MOL, with no XOR. It is the last
                    // month mask before the key.
                    gvAckKonfiguracje.Rows[wiersz].Cells[colOdczytyKonfiguracje_MT.Index].Value = comm.MiesiaceTransmisji12((ushort)(pakiet.APLdata[50] + pakiet.APLdata[51] * 256));


                    // The 16 bytes from offset 52 are the key. A key that differs from the
                    // built-in one is shown in hex. A matching key is either masked or shown as
                    // the configured string, depending on additionalKeyShowMode.
                    byte[] key = subArray(pakiet.APLdata, 52, 16);
                    // SequenceEqual is true only when both arrays have the same length and equal
                    // bytes in the same order. The key takes bytes 52-67, the last field read from
                    // a configuration packet.
                    if (!key.SequenceEqual(CommunicationManager.BMetersCryyptoHansaB))
                    {
                        // A key other than BMetersCryyptoHansaB is written out through
                        // ByteToHexWithoutSpace, so the cell holds the bytes actually received.
                        string hexValue = CommunicationManager.ByteToHexWithoutSpace(key);
                        gvAckKonfiguracje.Rows[wiersz].Cells[colOdczytyKonfiguracje_KEY.Index].Value = hexValue;
                    }
                    else
                    {                        
                        // additionalKeyShowMode is read for each packet, so a new mode applies
                        // only to packets decoded afterwards. Rows already in the grid keep the
                        // text they were given.
                        if (comm.additionalKeyShowMode == AdditionalKeyShowModeEnum.ShowHashes)
                        {
                            gvAckKonfiguracje.Rows[wiersz].Cells[colOdczytyKonfiguracje_KEY.Index].Value = "####";
                        }
                        else
                        {
                            gvAckKonfiguracje.Rows[wiersz].Cells[colOdczytyKonfiguracje_KEY.Index].Value = comm.secretKeyString;
                        }
                    }
                    // The row is logged and backed up after every configuration packet, so the
                    // backup reflects each update.
                    ReadingsLogger.Log(gvAckKonfiguracje.Rows[wiersz], "CFG_");
                    // SaveConfigs runs once per configuration packet rather than once per tick, so
                    // a burst of five packets saves five times.
                    backupManager.SaveConfigs();
                }


                // The second queue, handled only after komunikatyACK is empty. Counter and
                // temperature packets share this queue, so their order inside it is what ties each
                // temperature packet to its row.
                while (CommunicationManager.komunikatyKAserwisowe.Count > 0)
                {

                    tabControlSerwisowe.SelectedTab = tabOdczytyKA;

                    // The explicit cast means the list holds its elements as a wider type. Any
                    // element that is not an H2pakiet throws InvalidCastException, and the catch
                    // then ends the tick.
                    H2pakiet pakiet = (H2pakiet)CommunicationManager.komunikatyKAserwisowe[0];
                    CommunicationManager.komunikatyKAserwisowe.RemoveAt(0);

                    // Stays -1 for the temperature IDs, which never read wiersz and write through
                    // indeks_przypisania_KA45 instead.
                    int wiersz = -1;


                    // True only for IDs 0x14, 0x15, 0x34 and 0x35, the counter packets. Only these
                    // look up or create a row; the temperature packets that follow reuse the row
                    // remembered in indeks_przypisania_KA45.
                    if (!(pakiet.ID != 0x35 && pakiet.ID != 0x34 && pakiet.ID != 0x15) || pakiet.ID == 0x14)
                    {

                        // The same repeated-records checkbox controls the row search in all three
                        // grids, this one included.
                        if (!chOdczytyKBpowtarzaneRekordy.Checked)
                        {
                            for (int i = 0; i < gvOdczytyKA.Rows.Count; i++)
                            {
                                // Matched on colOdczytyKA_RadioNo, the third value written when a
                                // KA row is added below, using the same ordinal string comparison
                                // as the configuration grid.
                                if (gvOdczytyKA[colOdczytyKA_RadioNo.Index, i].Value.ToString() == pakiet.serialNo)
                                {
                                    wiersz = i;
                                    break;
                                }
                            }
                        }

                        if (wiersz == -1)
                        {
                            // The ordinal is Count + 1 taken before the add, so it starts at 1 and
                            // follows insertion order. It is not recomputed if rows are later
                            // removed or sorted.
                            gvOdczytyKA.Rows.Add(new[] {
                            (gvOdczytyKA.Rows.Count + 1).ToString(),
                            DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss"),
                            pakiet.serialNo,

                            });

                            // For counter IDs, wiersz is always an existing row index once this
                            // block ends, so the index stored below is valid at the moment it is
                            // stored.
                            wiersz = gvOdczytyKA.Rows.Count - 1;
                        }
                    }





                    // IDs 0x34 and 0x14 carry 24 A/B values, two halves for each of 12 slots. IDs
                    // 0x35 and 0x15 carry 24 single values. Each value is 2 bytes, 48 bytes in
                    // all.
                    if (pakiet.ID == 0x34 || pakiet.ID == 0x14)
                    {
                        // Remembers the row for the temperature packets 0x16-0x19 and 0x36-0x39,
                        // which carry no row lookup of their own. They must arrive after a counter
                        // packet of the same device, or they land in whatever row was remembered
                        // last.
                        indeks_przypisania_KA45 = wiersz;

                        // Slot n's A value starts at offset 4(n-1), and its B value starts two
                        // bytes later. For example, CN5A comes from 16-17 and CN5B from 18-19.
                        // Each pair is passed to TwoBytesToDoubleDividedBy10 in buffer order,
                        // lower offset first, and this packet reads up to offset 47.
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN1A.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[0], pakiet.APLdata[1]);
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN1B.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[2], pakiet.APLdata[3]);
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN2A.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[4], pakiet.APLdata[5]);
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN2B.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[6], pakiet.APLdata[7]);
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN3A.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[8], pakiet.APLdata[9]);
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN3B.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[10], pakiet.APLdata[11]);
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN4A.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[12], pakiet.APLdata[13]);
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN4B.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[14], pakiet.APLdata[15]);
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN5A.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[16], pakiet.APLdata[17]);
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN5B.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[18], pakiet.APLdata[19]);
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN6A.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[20], pakiet.APLdata[21]);
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN6B.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[22], pakiet.APLdata[23]);
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN7A.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[24], pakiet.APLdata[25]);
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN7B.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[26], pakiet.APLdata[27]);
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN8A.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[28], pakiet.APLdata[29]);
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN8B.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[30], pakiet.APLdata[31]);
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN9A.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[32], pakiet.APLdata[33]);
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN9B.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[34], pakiet.APLdata[35]);
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN10A.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[36], pakiet.APLdata[37]);
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN10B.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[38], pakiet.APLdata[39]);
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN11A.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[40], pakiet.APLdata[41]);
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN11B.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[42], pakiet.APLdata[43]);
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN12A.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[44], pakiet.APLdata[45]);
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN12B.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[46], pakiet.APLdata[47]);

                    }
                    else if (pakiet.ID == 0x35 || pakiet.ID == 0x15)
                    {
                        // As in the A/B branch, this packet's row becomes the target for the
                        // temperature packets that follow it.
                        indeks_przypisania_KA45 = wiersz;

                        // Value n starts at offset 2(n-1). For example, CN13 comes from 24-25 and
                        // CN24 from 46-47. The A/B columns of the row are left untouched, so a row
                        // can hold both layouts if both kinds of packet arrive.
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN1.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[0], pakiet.APLdata[1]);
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN2.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[2], pakiet.APLdata[3]);
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN3.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[4], pakiet.APLdata[5]);
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN4.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[6], pakiet.APLdata[7]);
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN5.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[8], pakiet.APLdata[9]);
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN6.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[10], pakiet.APLdata[11]);
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN7.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[12], pakiet.APLdata[13]);
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN8.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[14], pakiet.APLdata[15]);
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN9.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[16], pakiet.APLdata[17]);
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN10.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[18], pakiet.APLdata[19]);
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN11.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[20], pakiet.APLdata[21]);
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN12.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[22], pakiet.APLdata[23]);
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN13.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[24], pakiet.APLdata[25]);
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN14.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[26], pakiet.APLdata[27]);
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN15.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[28], pakiet.APLdata[29]);
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN16.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[30], pakiet.APLdata[31]);
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN17.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[32], pakiet.APLdata[33]);
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN18.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[34], pakiet.APLdata[35]);
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN19.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[36], pakiet.APLdata[37]);
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN20.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[38], pakiet.APLdata[39]);
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN21.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[40], pakiet.APLdata[41]);
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN22.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[42], pakiet.APLdata[43]);
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN23.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[44], pakiet.APLdata[45]);
                        gvOdczytyKA.Rows[wiersz].Cells[colOdczytyKA_CN24.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[46], pakiet.APLdata[47]);

                    }
                    else if (pakiet.ID == 0x16 || pakiet.ID == 0x36)
                    {

                        // Same 48-byte layout as the counters, but each word is decoded as a
                        // temperature.
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN1A.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[0] + pakiet.APLdata[1] * 256));
                        // TKNnA starts at 4(n-1) and TKNnB two bytes later, the same offsets as
                        // CNnA and CNnB. indeks_przypisania_KA45 is used directly as an index into
                        // Rows, so it must still point at an existing row when these packets
                        // arrive.
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN1B.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[2] + pakiet.APLdata[3] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN2A.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[4] + pakiet.APLdata[5] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN2B.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[6] + pakiet.APLdata[7] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN3A.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[8] + pakiet.APLdata[9] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN3B.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[10] + pakiet.APLdata[11] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN4A.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[12] + pakiet.APLdata[13] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN4B.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[14] + pakiet.APLdata[15] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN5A.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[16] + pakiet.APLdata[17] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN5B.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[18] + pakiet.APLdata[19] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN6A.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[20] + pakiet.APLdata[21] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN6B.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[22] + pakiet.APLdata[23] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN7A.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[24] + pakiet.APLdata[25] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN7B.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[26] + pakiet.APLdata[27] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN8A.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[28] + pakiet.APLdata[29] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN8B.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[30] + pakiet.APLdata[31] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN9A.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[32] + pakiet.APLdata[33] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN9B.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[34] + pakiet.APLdata[35] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN10A.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[36] + pakiet.APLdata[37] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN10B.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[38] + pakiet.APLdata[39] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN11A.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[40] + pakiet.APLdata[41] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN11B.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[42] + pakiet.APLdata[43] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN12A.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[44] + pakiet.APLdata[45] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN12B.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[46] + pakiet.APLdata[47] * 256));

                    }
                    else if (pakiet.ID == 0x17 || pakiet.ID == 0x37)
                    {

                        // TKN1-TKN24 come from 24 consecutive words, matching the 0x35/0x15
                        // single-value layout. TKNn starts at 2(n-1), so TKN24 is at 46-47.
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN1.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[0] + pakiet.APLdata[1] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN2.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[2] + pakiet.APLdata[3] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN3.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[4] + pakiet.APLdata[5] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN4.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[6] + pakiet.APLdata[7] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN5.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[8] + pakiet.APLdata[9] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN6.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[10] + pakiet.APLdata[11] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN7.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[12] + pakiet.APLdata[13] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN8.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[14] + pakiet.APLdata[15] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN9.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[16] + pakiet.APLdata[17] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN10.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[18] + pakiet.APLdata[19] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN11.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[20] + pakiet.APLdata[21] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN12.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[22] + pakiet.APLdata[23] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN13.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[24] + pakiet.APLdata[25] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN14.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[26] + pakiet.APLdata[27] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN15.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[28] + pakiet.APLdata[29] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN16.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[30] + pakiet.APLdata[31] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN17.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[32] + pakiet.APLdata[33] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN18.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[34] + pakiet.APLdata[35] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN19.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[36] + pakiet.APLdata[37] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN20.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[38] + pakiet.APLdata[39] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN21.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[40] + pakiet.APLdata[41] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN22.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[42] + pakiet.APLdata[43] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN23.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[44] + pakiet.APLdata[45] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TKN24.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[46] + pakiet.APLdata[47] * 256));

                    }
                    else if (pakiet.ID == 0x18 || pakiet.ID == 0x38)
                    {

                        // Outside-temperature A/B pairs use the same 4(n-1) layout: TON12A is at
                        // 44-45 and TON12B at 46-47. Packets 0x18 and 0x38 also cause the row to
                        // be logged below.
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON1A.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[0] + pakiet.APLdata[1] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON1B.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[2] + pakiet.APLdata[3] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON2A.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[4] + pakiet.APLdata[5] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON2B.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[6] + pakiet.APLdata[7] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON3A.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[8] + pakiet.APLdata[9] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON3B.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[10] + pakiet.APLdata[11] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON4A.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[12] + pakiet.APLdata[13] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON4B.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[14] + pakiet.APLdata[15] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON5A.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[16] + pakiet.APLdata[17] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON5B.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[18] + pakiet.APLdata[19] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON6A.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[20] + pakiet.APLdata[21] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON6B.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[22] + pakiet.APLdata[23] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON7A.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[24] + pakiet.APLdata[25] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON7B.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[26] + pakiet.APLdata[27] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON8A.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[28] + pakiet.APLdata[29] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON8B.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[30] + pakiet.APLdata[31] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON9A.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[32] + pakiet.APLdata[33] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON9B.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[34] + pakiet.APLdata[35] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON10A.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[36] + pakiet.APLdata[37] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON10B.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[38] + pakiet.APLdata[39] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON11A.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[40] + pakiet.APLdata[41] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON11B.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[42] + pakiet.APLdata[43] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON12A.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[44] + pakiet.APLdata[45] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON12B.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[46] + pakiet.APLdata[47] * 256));
                    }
                    else if (pakiet.ID == 0x19 || pakiet.ID == 0x39)
                    {

                        // TON1-TON24 come from 24 consecutive words. Like 0x18 and 0x38, packets
                        // 0x19 and 0x39 lead to the row being logged below.
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON1.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[0] + pakiet.APLdata[1] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON2.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[2] + pakiet.APLdata[3] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON3.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[4] + pakiet.APLdata[5] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON4.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[6] + pakiet.APLdata[7] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON5.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[8] + pakiet.APLdata[9] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON6.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[10] + pakiet.APLdata[11] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON7.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[12] + pakiet.APLdata[13] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON8.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[14] + pakiet.APLdata[15] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON9.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[16] + pakiet.APLdata[17] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON10.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[18] + pakiet.APLdata[19] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON11.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[20] + pakiet.APLdata[21] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON12.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[22] + pakiet.APLdata[23] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON13.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[24] + pakiet.APLdata[25] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON14.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[26] + pakiet.APLdata[27] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON15.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[28] + pakiet.APLdata[29] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON16.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[30] + pakiet.APLdata[31] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON17.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[32] + pakiet.APLdata[33] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON18.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[34] + pakiet.APLdata[35] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON19.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[36] + pakiet.APLdata[37] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON20.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[38] + pakiet.APLdata[39] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON21.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[40] + pakiet.APLdata[41] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON22.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[42] + pakiet.APLdata[43] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON23.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[44] + pakiet.APLdata[45] * 256));
                        gvOdczytyKA.Rows[indeks_przypisania_KA45].Cells[colOdczytyKA_TON24.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[46] + pakiet.APLdata[47] * 256));

                    }

                    // True for IDs 0x18, 0x19, 0x38 and 0x39, so a KA row is logged only when an
                    // outside-temperature packet arrives. The backup below runs for every KA
                    // packet.
                    if (!(pakiet.ID != 0x19 && pakiet.ID != 0x39 && pakiet.ID != 0x18) || pakiet.ID == 0x38)
                    {
                        // The entry is taken from indeks_przypisania_KA45, so it records the row
                        // the last counter packet chose, with every cell written to it so far,
                        // including cells from earlier sequences that this sequence has not
                        // overwritten.
                        ReadingsLogger.Log(gvOdczytyKA.Rows[indeks_przypisania_KA45], "KA_");
                    }
                    // An ID not handled by any branch above decodes nothing and is not logged, but
                    // SaveConfigsKa still runs for it.
                    backupManager.SaveConfigsKa();
                }

                // The third queue, taken after the configuration and KA packets. A reading
                // sequence is packet 97 followed by 98, 99 and 100 for the same device, and the
                // stored index is the only link between them.
                while (CommunicationManager.komunikatyKB.Count > 0)
                {


                    tabControlSerwisowe.SelectedTab = tabOdczytyKB;


                    // Removed before decoding, as in the other queues, so a packet that throws is
                    // lost and the rest of this queue waits for the next tick.
                    H2pakiet pakiet = (H2pakiet)CommunicationManager.komunikatyKB[0];
                    CommunicationManager.komunikatyKB.RemoveAt(0);

                    int wiersz = -1;

                    // IDs 98-100 are follow-ups to packet 97 and add no row; they write into
                    // indeks_przypisania_KB1, which packet 97 sets. A follow-up arriving first
                    // writes into the row remembered from an earlier device.
                    if (!(pakiet.ID == 98 || pakiet.ID == 99 || pakiet.ID == 100))
                    {
                        if (!chOdczytyKBpowtarzaneRekordy.Checked)
                        {
                            for (int i = 0; i < gvOdczytyKB.Rows.Count; i++)
                            {
                                // Matched on colOdczytyKBradio, which is filled from serialNo when
                                // a row is added below.
                                if (gvOdczytyKB[colOdczytyKBradio.Index, i].Value.ToString() == pakiet.serialNo)
                                {
                                    wiersz = i;
                                    break;
                                }
                            }
                        }

                        if (wiersz == -1)
                        {
                            // The new row holds the same three leading values as in the other
                            // grids: a 1-based ordinal, the local receive time and the serial.
                            gvOdczytyKB.Rows.Add(new[] {
                            (gvOdczytyKB.Rows.Count + 1).ToString(),
                            DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss"),
                            pakiet.serialNo,

                            });

                            wiersz = gvOdczytyKB.Rows.Count - 1;
                        }
                    }


                    // Packet 97 carries the main readings. Every follow-up branch below writes
                    // into the row it stores.
                    if (pakiet.ID == 97)
                    {
                        // Stored before any cell is written, so even if a later line in this
                        // branch throws, follow-ups handled in later ticks still target this row.
                        indeks_przypisania_KB1 = wiersz;

                        // The same version formula as the configuration row. For example, gen 0x2A
                        // keeps 10, which gives 2.
                        double verh = ((pakiet.gen & 0x1F) / 10.0) + 1;
                        // Unlike the configuration row, the version here includes the revision
                        // character.
                        string verS = verh.ToString() + pakiet.revisionChar() + (pakiet.OMS ? " OMS" : "");
                        gvOdczytyKB.Rows[wiersz].Cells[colOdczytyKB_WersjaUrzadzenia.Index].Value = verS;

                        // The status word at 0-1 and the time and date words at 4-7 use the same
                        // offsets as in configuration packets.
                        gvOdczytyKB.Rows[wiersz].Cells[colOdczytyKB_STS.Index].Value = comm.StatusH2FW10((ushort)(pakiet.APLdata[0] + pakiet.APLdata[1] * 256), true);

                        ushort timd = (ushort)(pakiet.APLdata[6] + pakiet.APLdata[7] * 256);
                        ushort timt = (ushort)(pakiet.APLdata[4] + pakiet.APLdata[5] * 256);
                        gvOdczytyKB.Rows[wiersz].Cells[colOdczytyKB_TIM_DAT.Index].Value = comm.PodajDate(timd) + " " + comm.PodajCzas(2 * timt);


                        // From offset 8 on, the KB layout differs from the configuration layout.
                        // DOP is at 8-9 here but at 16-17 in configuration packets, so offsets
                        // cannot be shared between the two decoders.
                        gvOdczytyKB.Rows[wiersz].Cells[colOdczytyKB_DOP.Index].Value = comm.PodajDate((ushort)(pakiet.APLdata[8] + pakiet.APLdata[9] * 256));

                        // TK and TO are at 10-13, followed by the date and value pair CD and C at
                        // 14-17.
                        gvOdczytyKB.Rows[wiersz].Cells[colOdczytyKB_TK.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[10] + pakiet.APLdata[11] * 256));
                        gvOdczytyKB.Rows[wiersz].Cells[colOdczytyKB_TO.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[12] + pakiet.APLdata[13] * 256));

                        gvOdczytyKB.Rows[wiersz].Cells[colOdczytyKB_CD.Index].Value = comm.PodajDate((ushort)(pakiet.APLdata[14] + pakiet.APLdata[15] * 256));
                        gvOdczytyKB.Rows[wiersz].Cells[colOdczytyKB_C.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[16], pakiet.APLdata[17]);

                        // TKA and TOA are at 18-21, and TML and TMH are at 22-25, all decoded with
                        // wartoscTemperatury.
                        gvOdczytyKB.Rows[wiersz].Cells[colOdczytyKB_TKA.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[18] + pakiet.APLdata[19] * 256));
                        gvOdczytyKB.Rows[wiersz].Cells[colOdczytyKB_TOA.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[20] + pakiet.APLdata[21] * 256));

                        gvOdczytyKB.Rows[wiersz].Cells[colOdczytyKB_TML.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[22] + pakiet.APLdata[23] * 256));
                        gvOdczytyKB.Rows[wiersz].Cells[colOdczytyKB_TMH.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[24] + pakiet.APLdata[25] * 256));

                        // Three date words at 26-31: DRZ, TMLD and TMHD.
                        gvOdczytyKB.Rows[wiersz].Cells[colOdczytyKB_DRZ.Index].Value = comm.PodajDate((ushort)(pakiet.APLdata[26] + pakiet.APLdata[27] * 256));
                        gvOdczytyKB.Rows[wiersz].Cells[colOdczytyKB_TMLD.Index].Value = comm.PodajDate((ushort)(pakiet.APLdata[28] + pakiet.APLdata[29] * 256));
                        gvOdczytyKB.Rows[wiersz].Cells[colOdczytyKB_TMHD.Index].Value = comm.PodajDate((ushort)(pakiet.APLdata[30] + pakiet.APLdata[31] * 256));


                        // Three-byte counters are read with ThreeBytesToUint32 at consecutive
                        // offsets: 32, 35, 38, 41 and so on, with no padding between them.
                        gvOdczytyKB.Rows[wiersz].Cells[colOdczytyKB_CR.Index].Value = comm.ThreeBytesToUint32(pakiet.APLdata[32], pakiet.APLdata[33], pakiet.APLdata[34]);

                        // C1R, C2R and C3R follow CR at 35, 38 and 41, each three bytes long.
                        gvOdczytyKB.Rows[wiersz].Cells[colOdczytyKB_C1R.Index].Value = comm.ThreeBytesToUint32(pakiet.APLdata[35], pakiet.APLdata[36], pakiet.APLdata[37]);
                        gvOdczytyKB.Rows[wiersz].Cells[colOdczytyKB_C2R.Index].Value = comm.ThreeBytesToUint32(pakiet.APLdata[38], pakiet.APLdata[39], pakiet.APLdata[40]);
                        gvOdczytyKB.Rows[wiersz].Cells[colOdczytyKB_C3R.Index].Value = comm.ThreeBytesToUint32(pakiet.APLdata[41], pakiet.APLdata[42], pakiet.APLdata[43]);

                        // These counters hold five-minute ticks converted to a time. For example,
                        // 12 ticks is one hour.
                        gvOdczytyKB.Rows[wiersz].Cells[colOdczytyKB_TT16LR.Index].Value = Common.Converters.FiveMinutesTicksToTime(comm.ThreeBytesToUint32(pakiet.APLdata[44], pakiet.APLdata[45], pakiet.APLdata[46]));
                        // The six tick counters run from 44 to 61 in 3-byte steps: TT16LR at 44,
                        // TK16R at 47, TK22R at 50, TK28R at 53, TK35R at 56 and TK45R at 59. For
                        // example, 288 ticks stand for 24 hours.
                        gvOdczytyKB.Rows[wiersz].Cells[colOdczytyKB_TK16R.Index].Value = Common.Converters.FiveMinutesTicksToTime(comm.ThreeBytesToUint32(pakiet.APLdata[47], pakiet.APLdata[48], pakiet.APLdata[49]));

                        gvOdczytyKB.Rows[wiersz].Cells[colOdczytyKB_TK22R.Index].Value = Common.Converters.FiveMinutesTicksToTime(comm.ThreeBytesToUint32(pakiet.APLdata[50], pakiet.APLdata[51], pakiet.APLdata[52]));
                        gvOdczytyKB.Rows[wiersz].Cells[colOdczytyKB_TK28R.Index].Value = Common.Converters.FiveMinutesTicksToTime(comm.ThreeBytesToUint32(pakiet.APLdata[53], pakiet.APLdata[54], pakiet.APLdata[55]));
                        gvOdczytyKB.Rows[wiersz].Cells[colOdczytyKB_TK35R.Index].Value = Common.Converters.FiveMinutesTicksToTime(comm.ThreeBytesToUint32(pakiet.APLdata[56], pakiet.APLdata[57], pakiet.APLdata[58]));
                        gvOdczytyKB.Rows[wiersz].Cells[colOdczytyKB_TK45R.Index].Value = Common.Converters.FiveMinutesTicksToTime(comm.ThreeBytesToUint32(pakiet.APLdata[59], pakiet.APLdata[60], pakiet.APLdata[61]));

                        // C1 comes from 62-63. The last field, UC, takes 64-66, so packet 97 reads
                        // up to offset 66 and APLdata must hold at least 67 bytes.
                        gvOdczytyKB.Rows[wiersz].Cells[colOdczytyKB_C1.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[62], pakiet.APLdata[63]);
                        // UC is stored as a double so that it sorts and formats like the other
                        // numeric columns.
                        gvOdczytyKB.Rows[wiersz].Cells[colOdczytyKB_UC.Index].Value = (double)comm.ThreeBytesToUint32(pakiet.APLdata[64], pakiet.APLdata[65], pakiet.APLdata[66]);

                    }
                    else if (pakiet.ID == 98)
                    {
                        // Each follow-up packet gets its own colour taken from a panel: monthly
                        // for 98, period 1 for 99, period 2 for 100. Copying DefaultCellStyle
                        // keeps the font and format and changes only the colours.
                        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle(gvOdczytyKB.DefaultCellStyle);
                        // BackColor is read from the panel each time a packet is handled, so
                        // recolouring the panel affects only cells styled afterwards.
                        dataGridViewCellStyle1.BackColor = panKolorMiesiecznaAktualizacja.BackColor;
                        // The selection colour is the panel colour with one channel lowered by 40:
                        // red for 98, green for 99, blue for 100. This keeps selected cells
                        // distinguishable from one another.
                        dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(
                        panKolorMiesiecznaAktualizacja.BackColor.A,
                        Math.Max(0, panKolorMiesiecznaAktualizacja.BackColor.R - 40),
                        panKolorMiesiecznaAktualizacja.BackColor.G,
                        panKolorMiesiecznaAktualizacja.BackColor.B);

                        // The follow-ups 98-100 share one layout: a date at 0-1, a value at 2-3,
                        // four temperatures at 4-11, three dates at 12-17, four 3-byte counters at
                        // 18-29, six 3-byte tick counters at 30-47, a value at 48-49 and U at
                        // 50-52. They read up to offset 52.
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_CDm.Index].Value = comm.PodajDate((ushort)(pakiet.APLdata[0] + pakiet.APLdata[1] * 256));
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_Cm.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[2], pakiet.APLdata[3]);

                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TKAm.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[4] + pakiet.APLdata[5] * 256));
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TOAm.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[6] + pakiet.APLdata[7] * 256));

                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TMLm.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[8] + pakiet.APLdata[9] * 256));
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TMHm.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[10] + pakiet.APLdata[11] * 256));

                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_DRZm.Index].Value = comm.PodajDate((ushort)(pakiet.APLdata[12] + pakiet.APLdata[13] * 256));
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_DOPm.Index].Value = comm.PodajDate((ushort)(pakiet.APLdata[14] + pakiet.APLdata[15] * 256));
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TMHDm.Index].Value = comm.PodajDate((ushort)(pakiet.APLdata[16] + pakiet.APLdata[17] * 256));

                        // CRm at 18-20 follows the date words directly. From here on, fields are
                        // three bytes long with no gap between them.
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_CRm.Index].Value = comm.ThreeBytesToUint32(pakiet.APLdata[18], pakiet.APLdata[19], pakiet.APLdata[20]);

                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_C1Rm.Index].Value = comm.ThreeBytesToUint32(pakiet.APLdata[21], pakiet.APLdata[22], pakiet.APLdata[23]);
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_C2Rm.Index].Value = comm.ThreeBytesToUint32(pakiet.APLdata[24], pakiet.APLdata[25], pakiet.APLdata[26]);
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_C3Rm.Index].Value = comm.ThreeBytesToUint32(pakiet.APLdata[27], pakiet.APLdata[28], pakiet.APLdata[29]);

                        // The tick counters start at 30, 33, 36, 39, 42 and 45, and each is
                        // converted with FiveMinutesTicksToTime in the same way as in packet 97.
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TT16LRm.Index].Value = Common.Converters.FiveMinutesTicksToTime(comm.ThreeBytesToUint32(pakiet.APLdata[30], pakiet.APLdata[31], pakiet.APLdata[32]));
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TK16Rm.Index].Value = Common.Converters.FiveMinutesTicksToTime(comm.ThreeBytesToUint32(pakiet.APLdata[33], pakiet.APLdata[34], pakiet.APLdata[35]));
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TK22Rm.Index].Value = Common.Converters.FiveMinutesTicksToTime(comm.ThreeBytesToUint32(pakiet.APLdata[36], pakiet.APLdata[37], pakiet.APLdata[38]));
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TK28Rm.Index].Value = Common.Converters.FiveMinutesTicksToTime(comm.ThreeBytesToUint32(pakiet.APLdata[39], pakiet.APLdata[40], pakiet.APLdata[41]));
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TK35Rm.Index].Value = Common.Converters.FiveMinutesTicksToTime(comm.ThreeBytesToUint32(pakiet.APLdata[42], pakiet.APLdata[43], pakiet.APLdata[44]));
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TK45Rm.Index].Value = Common.Converters.FiveMinutesTicksToTime(comm.ThreeBytesToUint32(pakiet.APLdata[45], pakiet.APLdata[46], pakiet.APLdata[47]));


                        // Packets 98 and 100 both overwrite the C1 column; 99 writes C1 from its
                        // offset 2 and C2 from offset 48. The last packet received decides the
                        // final value.
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_C1.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[48], pakiet.APLdata[49]);
                        // Packets 98, 99 and 100 all write the same U column from 50-52, so U
                        // holds the value from whichever follow-up came last.
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_U.Index].Value = (double)comm.ThreeBytesToUint32(pakiet.APLdata[50], pakiet.APLdata[51], pakiet.APLdata[52]);

                        //Wyroznianie
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_CDm.Index].Style = dataGridViewCellStyle1;
                        // One style object is shared by every cell styled in this packet. Each
                        // packet creates a new object, so restyling here leaves cells styled by
                        // earlier packets unchanged. C1 and U are written but not styled.
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_Cm.Index].Style = dataGridViewCellStyle1;
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TKAm.Index].Style = dataGridViewCellStyle1;

                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TOAm.Index].Style = dataGridViewCellStyle1;
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TMLm.Index].Style = dataGridViewCellStyle1;
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TMHm.Index].Style = dataGridViewCellStyle1;
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_DRZm.Index].Style = dataGridViewCellStyle1;
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_DOPm.Index].Style = dataGridViewCellStyle1;
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TMHDm.Index].Style = dataGridViewCellStyle1;
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_CRm.Index].Style = dataGridViewCellStyle1;
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_C1Rm.Index].Style = dataGridViewCellStyle1;
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_C2Rm.Index].Style = dataGridViewCellStyle1;
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_C3Rm.Index].Style = dataGridViewCellStyle1;
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TT16LRm.Index].Style = dataGridViewCellStyle1;
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TK16Rm.Index].Style = dataGridViewCellStyle1;
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TK22Rm.Index].Style = dataGridViewCellStyle1;
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TK28Rm.Index].Style = dataGridViewCellStyle1;
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TK35Rm.Index].Style = dataGridViewCellStyle1;
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TK45Rm.Index].Style = dataGridViewCellStyle1;

                    }
                    else if (pakiet.ID == 99)
                    {
                        // The same layout as packet 98, written to the period-1 columns with the
                        // suffix 1. The value at 2-3 goes to C1 and the value at 48-49 goes to C2.
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_CD1.Index].Value = comm.PodajDate((ushort)(pakiet.APLdata[0] + pakiet.APLdata[1] * 256));
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_C1.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[2], pakiet.APLdata[3]);

                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TKA1.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[4] + pakiet.APLdata[5] * 256));
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TOA1.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[6] + pakiet.APLdata[7] * 256));

                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TML1.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[8] + pakiet.APLdata[9] * 256));
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TMH1.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[10] + pakiet.APLdata[11] * 256));

                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_DRZ1.Index].Value = comm.PodajDate((ushort)(pakiet.APLdata[12] + pakiet.APLdata[13] * 256));
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TMLD1.Index].Value = comm.PodajDate((ushort)(pakiet.APLdata[14] + pakiet.APLdata[15] * 256));
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TMHD1.Index].Value = comm.PodajDate((ushort)(pakiet.APLdata[16] + pakiet.APLdata[17] * 256));

                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_CR1.Index].Value = comm.ThreeBytesToUint32(pakiet.APLdata[18], pakiet.APLdata[19], pakiet.APLdata[20]);

                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_C1R1.Index].Value = comm.ThreeBytesToUint32(pakiet.APLdata[21], pakiet.APLdata[22], pakiet.APLdata[23]);
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_C2R1.Index].Value = comm.ThreeBytesToUint32(pakiet.APLdata[24], pakiet.APLdata[25], pakiet.APLdata[26]);
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_C3R1.Index].Value = comm.ThreeBytesToUint32(pakiet.APLdata[27], pakiet.APLdata[28], pakiet.APLdata[29]);

                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TT16LR1.Index].Value = Common.Converters.FiveMinutesTicksToTime(comm.ThreeBytesToUint32(pakiet.APLdata[30], pakiet.APLdata[31], pakiet.APLdata[32]));
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TK16R1.Index].Value = Common.Converters.FiveMinutesTicksToTime(comm.ThreeBytesToUint32(pakiet.APLdata[33], pakiet.APLdata[34], pakiet.APLdata[35]));
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TK22R1.Index].Value = Common.Converters.FiveMinutesTicksToTime(comm.ThreeBytesToUint32(pakiet.APLdata[36], pakiet.APLdata[37], pakiet.APLdata[38]));
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TK28R1.Index].Value = Common.Converters.FiveMinutesTicksToTime(comm.ThreeBytesToUint32(pakiet.APLdata[39], pakiet.APLdata[40], pakiet.APLdata[41]));
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TK35R1.Index].Value = Common.Converters.FiveMinutesTicksToTime(comm.ThreeBytesToUint32(pakiet.APLdata[42], pakiet.APLdata[43], pakiet.APLdata[44]));
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TK45R1.Index].Value = Common.Converters.FiveMinutesTicksToTime(comm.ThreeBytesToUint32(pakiet.APLdata[45], pakiet.APLdata[46], pakiet.APLdata[47]));

                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_C2.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[48], pakiet.APLdata[49]);
                        // U again from 50-52, overwriting what packet 98 wrote.
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_U.Index].Value = (double)comm.ThreeBytesToUint32(pakiet.APLdata[50], pakiet.APLdata[51], pakiet.APLdata[52]);

                        //Wyroznianie
                        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle(gvOdczytyKB.DefaultCellStyle);
                        // The period-1 colour is taken from panKolorOkres1 when the packet is
                        // handled.
                        dataGridViewCellStyle1.BackColor = panKolorOkres1.BackColor;
                        // Math.Max keeps the lowered green at 0 or above, because Color.FromArgb
                        // throws ArgumentException for a negative component. For example, G 30
                        // becomes 0 rather than -10.
                        dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(
                        panKolorOkres1.BackColor.A,
                        panKolorOkres1.BackColor.R,
                        Math.Max(0, panKolorOkres1.BackColor.G - 40),
                        panKolorOkres1.BackColor.B);

                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_CD1.Index].Style = dataGridViewCellStyle1;
                        // Here the C1 cell gets the period-1 colour, while packets 98 and 100
                        // write C1 without styling it.
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_C1.Index].Style = dataGridViewCellStyle1;

                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TKA1.Index].Style = dataGridViewCellStyle1;
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TOA1.Index].Style = dataGridViewCellStyle1;

                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TML1.Index].Style = dataGridViewCellStyle1;
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TMH1.Index].Style = dataGridViewCellStyle1;

                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_DRZ1.Index].Style = dataGridViewCellStyle1;
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TMLD1.Index].Style = dataGridViewCellStyle1;
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TMHD1.Index].Style = dataGridViewCellStyle1;

                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_CR1.Index].Style = dataGridViewCellStyle1;

                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_C1R1.Index].Style = dataGridViewCellStyle1;
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_C2R1.Index].Style = dataGridViewCellStyle1;
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_C3R1.Index].Style = dataGridViewCellStyle1;

                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TT16LR1.Index].Style = dataGridViewCellStyle1;
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TK16R1.Index].Style = dataGridViewCellStyle1;
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TK22R1.Index].Style = dataGridViewCellStyle1;
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TK28R1.Index].Style = dataGridViewCellStyle1;
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TK35R1.Index].Style = dataGridViewCellStyle1;
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TK45R1.Index].Style = dataGridViewCellStyle1;

                    }
                    else if (pakiet.ID == 100)
                    {
                        // Period-2 columns with the suffix 2. C2 is taken from 2-3 and C1 from
                        // 48-49, the reverse of packet 99.
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_CD2.Index].Value = comm.PodajDate((ushort)(pakiet.APLdata[0] + pakiet.APLdata[1] * 256));
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_C2.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[2], pakiet.APLdata[3]);

                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TKA2.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[4] + pakiet.APLdata[5] * 256));
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TOA2.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[6] + pakiet.APLdata[7] * 256));

                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TML2.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[8] + pakiet.APLdata[9] * 256));
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TMH2.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[10] + pakiet.APLdata[11] * 256));

                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_DRZ2.Index].Value = comm.PodajDate((ushort)(pakiet.APLdata[12] + pakiet.APLdata[13] * 256));
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TMLD2.Index].Value = comm.PodajDate((ushort)(pakiet.APLdata[14] + pakiet.APLdata[15] * 256));
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TMHD2.Index].Value = comm.PodajDate((ushort)(pakiet.APLdata[16] + pakiet.APLdata[17] * 256));

                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_CR2.Index].Value = comm.ThreeBytesToUint32(pakiet.APLdata[18], pakiet.APLdata[19], pakiet.APLdata[20]);

                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_C1R2.Index].Value = comm.ThreeBytesToUint32(pakiet.APLdata[21], pakiet.APLdata[22], pakiet.APLdata[23]);
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_C2R2.Index].Value = comm.ThreeBytesToUint32(pakiet.APLdata[24], pakiet.APLdata[25], pakiet.APLdata[26]);
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_C3R2.Index].Value = comm.ThreeBytesToUint32(pakiet.APLdata[27], pakiet.APLdata[28], pakiet.APLdata[29]);

                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TT16LR2.Index].Value = Common.Converters.FiveMinutesTicksToTime(comm.ThreeBytesToUint32(pakiet.APLdata[30], pakiet.APLdata[31], pakiet.APLdata[32]));
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TK16R2.Index].Value = Common.Converters.FiveMinutesTicksToTime(comm.ThreeBytesToUint32(pakiet.APLdata[33], pakiet.APLdata[34], pakiet.APLdata[35]));
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TK22R2.Index].Value = Common.Converters.FiveMinutesTicksToTime(comm.ThreeBytesToUint32(pakiet.APLdata[36], pakiet.APLdata[37], pakiet.APLdata[38]));
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TK28R2.Index].Value = Common.Converters.FiveMinutesTicksToTime(comm.ThreeBytesToUint32(pakiet.APLdata[39], pakiet.APLdata[40], pakiet.APLdata[41]));
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TK35R2.Index].Value = Common.Converters.FiveMinutesTicksToTime(comm.ThreeBytesToUint32(pakiet.APLdata[42], pakiet.APLdata[43], pakiet.APLdata[44]));
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TK45R2.Index].Value = Common.Converters.FiveMinutesTicksToTime(comm.ThreeBytesToUint32(pakiet.APLdata[45], pakiet.APLdata[46], pakiet.APLdata[47]));

                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_C1.Index].Value = comm.TwoBytesToDoubleDividedBy10(pakiet.APLdata[48], pakiet.APLdata[49]);
                        // U from 50-52. In a full 97-100 sequence this is the last write to the
                        // column.
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_U.Index].Value = (double)comm.ThreeBytesToUint32(pakiet.APLdata[50], pakiet.APLdata[51], pakiet.APLdata[52]);

                        //Wyroznianie
                        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle(gvOdczytyKB.DefaultCellStyle);
                        // The period-2 colour is taken from panKolorOkres2.
                        dataGridViewCellStyle1.BackColor = panKolorOkres2.BackColor;
                        // Blue is the lowered channel here. For example, a panel colour with B 200
                        // gives a selection blue of 160, and B 25 is held at 0.
                        dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(
                        panKolorOkres2.BackColor.A,
                        panKolorOkres2.BackColor.R,
                        panKolorOkres2.BackColor.G,
                        Math.Max(0, panKolorOkres2.BackColor.B - 40));

                        // Unlike packet 99, this packet does not restyle C1. Only the period-2
                        // columns, C2 included, get the style.
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_CD2.Index].Style = dataGridViewCellStyle1;
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_C2.Index].Style = dataGridViewCellStyle1;

                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TKA2.Index].Style = dataGridViewCellStyle1;
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TOA2.Index].Style = dataGridViewCellStyle1;

                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TML2.Index].Style = dataGridViewCellStyle1;
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TMH2.Index].Style = dataGridViewCellStyle1;

                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_DRZ2.Index].Style = dataGridViewCellStyle1;
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TMLD2.Index].Style = dataGridViewCellStyle1;
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TMHD2.Index].Style = dataGridViewCellStyle1;

                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_CR2.Index].Style = dataGridViewCellStyle1;
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_C1R2.Index].Style = dataGridViewCellStyle1;
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_C2R2.Index].Style = dataGridViewCellStyle1;
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_C3R2.Index].Style = dataGridViewCellStyle1;

                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TT16LR2.Index].Style = dataGridViewCellStyle1;
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TK16R2.Index].Style = dataGridViewCellStyle1;
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TK22R2.Index].Style = dataGridViewCellStyle1;
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TK28R2.Index].Style = dataGridViewCellStyle1;
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TK35R2.Index].Style = dataGridViewCellStyle1;
                        gvOdczytyKB.Rows[indeks_przypisania_KB1].Cells[colOdczytyKB_TK45R2.Index].Style = dataGridViewCellStyle1;

                    }
                    // The KB row is logged once per sequence, on packet 100, which is taken as the
                    // last of 97-100. Rows whose sequence lacks 100 are backed up but not logged.
                    if (pakiet.ID == 100)
                    {
                        // Logged from indeks_przypisania_KB1, so the entry holds the values from
                        // packet 97 and from every follow-up that reached this row before it.
                        ReadingsLogger.Log(gvOdczytyKB.Rows[indeks_przypisania_KB1], "KB_");
                    }
                    // Columns are resized after each packet because new values can be wider than
                    // the current columns.
                    gvOdczytyKB.AutoResizeColumns();
                    // SaveConfigsKb runs for every KB packet, including 97, 98 and 99, which are
                    // not logged.
                    backupManager.SaveConfigsKb();
                }

                // obsługa identyfikacji
                while (CommunicationManager.komunikatyID.Count > 0)
                {


                    // The fourth queue. Identification packets update the configuration grid and
                    // are matched on the same RadioNr column, so with repeated records off they
                    // share one row per serial with configuration packets.
                    tabControlSerwisowe.SelectedTab = tabOdczytyKonfiguracje;


                    H2pakiet pakiet = (H2pakiet)CommunicationManager.komunikatyID[0];
                    CommunicationManager.komunikatyID.RemoveAt(0);

                    // -1 until the search below finds a row or the add creates one.
                    int wiersz = -1;

                    // Identification packets are never 98-100, so a row is always found or created
                    // here.
                    if (!(pakiet.ID == 98 || pakiet.ID == 99 || pakiet.ID == 100))
                    {
                        // The same search and add as in the configuration queue, repeated for this
                        // queue.
                        if (!chOdczytyKBpowtarzaneRekordy.Checked)
                        {
                            for (int i = 0; i < gvAckKonfiguracje.Rows.Count; i++)
                            {
                                if (gvAckKonfiguracje[colOdczytyKonfiguracje_RadioNr.Index, i].Value.ToString() == pakiet.serialNo)
                                {
                                    wiersz = i;
                                    break;
                                }
                            }
                        }

                        if (wiersz == -1)
                        {
                            gvAckKonfiguracje.Rows.Add(new[] {
                            (gvAckKonfiguracje.Rows.Count + 1).ToString(),
                            DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss"),
                            pakiet.serialNo,

                            });

                            wiersz = gvAckKonfiguracje.Rows.Count - 1;
                        }
                    }


                    // Only ID 248 is decoded. Other IDs in this queue still get a row, a column
                    // resize and a save.
                    if (pakiet.ID == 248)
                    {
                        double verh = ((pakiet.gen & 0x1F) / 10.0) + 1;
                        // The revision is copied from APLdata[9] into the packet before
                        // revisionChar reads it.
                        pakiet.revision = pakiet.APLdata[9];
                        string verS = verh.ToString() + pakiet.revisionChar() + (pakiet.OMS ? " OMS" : "");
                        // Overwrites the version that a configuration packet wrote to the same
                        // row. This version includes the revision character.
                        gvAckKonfiguracje.Rows[wiersz].Cells[colOdczytyKonfiguracje_ver.Index].Value = verS;

                        // Logged with the ID_ prefix right after the version is set.
                        ReadingsLogger.Log(gvAckKonfiguracje.Rows[wiersz], "ID_");
                    }
                    // Every column is resized on each packet, which scans all rows, so the cost
                    // grows with the size of the grid.
                    gvAckKonfiguracje.AutoResizeColumns();
                    // Saved for every identification packet, decoded or not.
                    backupManager.SaveConfigs();
                }

                // obsługa status
                while (CommunicationManager.komunikatySTATUS.Count > 0)
                {


                    // The fifth queue. Status packets are also shown in the configuration grid.
                    tabControlSerwisowe.SelectedTab = tabOdczytyKonfiguracje;


                    H2pakiet pakiet = (H2pakiet)CommunicationManager.komunikatySTATUS[0];

                    CommunicationManager.komunikatySTATUS.RemoveAt(0);

                    int wiersz = -1;

                    // Unlike the identification queue, this search has no ID check, so every
                    // status packet finds or adds a row.
                    if (!chOdczytyKBpowtarzaneRekordy.Checked)
                    {
                        for (int i = 0; i < gvAckKonfiguracje.Rows.Count; i++)
                        {
                            if (gvAckKonfiguracje[colOdczytyKonfiguracje_RadioNr.Index, i].Value.ToString() == pakiet.serialNo)
                            {
                                wiersz = i;
                                break;
                            }
                        }
                    }

                    if (wiersz == -1)
                    {
                        gvAckKonfiguracje.Rows.Add(new[] {
                    (gvAckKonfiguracje.Rows.Count + 1).ToString(),
                    DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss"),
                    pakiet.serialNo,

                    });

                        wiersz = gvAckKonfiguracje.Rows.Count - 1;
                    }
                    // Only ID 246 is decoded. Other IDs get a row, a resize and a save, but no
                    // data.
                    if (pakiet.ID == 246)
                    {
                        // The status packet stores the version as a number, without the revision
                        // letter or the OMS suffix.
                        gvAckKonfiguracje.Rows[wiersz].Cells[colOdczytyKonfiguracje_ver.Index].Value = ((pakiet.gen & 0x1F) / 10.0) + 1;
                        // The status word at 0-1, as in the other kinds of packet.
                        gvAckKonfiguracje.Rows[wiersz].Cells[colOdczytyKonfiguracje_STS.Index].Value = comm.StatusH2FW10((ushort)(pakiet.APLdata[0] + pakiet.APLdata[1] * 256), true);
                        // In status packets, DZK sits at offsets 34-35, not 22-23 as in
                        // configuration packets. The other fields share the configuration offsets.
                        gvAckKonfiguracje.Rows[wiersz].Cells[colOdczytyKonfiguracje_DZK.Index].Value = comm.PodajDate((ushort)(pakiet.APLdata[34] + pakiet.APLdata[35] * 256));

                        // The time and date words at 4-7, and DOP, TC and TT at 16-21, use the
                        // configuration offsets.
                        ushort timd = (ushort)(pakiet.APLdata[6] + pakiet.APLdata[7] * 256);
                        ushort timt = (ushort)(pakiet.APLdata[4] + pakiet.APLdata[5] * 256);
                        gvAckKonfiguracje.Rows[wiersz].Cells[colOdczytyKonfiguracje_TIMDAT.Index].Value = comm.PodajDate(timd) + " " + comm.PodajCzas(2 * timt);


                        gvAckKonfiguracje.Rows[wiersz].Cells[colOdczytyKonfiguracje_DOP.Index].Value = comm.PodajDate((ushort)(pakiet.APLdata[16] + pakiet.APLdata[17] * 256));

                        gvAckKonfiguracje.Rows[wiersz].Cells[colOdczytyKonfiguracje_TC.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[18] + pakiet.APLdata[19] * 256));
                        gvAckKonfiguracje.Rows[wiersz].Cells[colOdczytyKonfiguracje_TT.Index].Value = CommunicationManager.wartoscTemperatury((ushort)(pakiet.APLdata[20] + pakiet.APLdata[21] * 256));

                        // Logged with the STATUS_ prefix after the six cells above are written.
                        ReadingsLogger.Log(gvAckKonfiguracje.Rows[wiersz], "STATUS_");
                    }
                    // The resize and save run for every status packet, decoded or not.
                    gvAckKonfiguracje.AutoResizeColumns();
                    backupManager.SaveConfigs();
                }

                // Each blocked entry overwrites both labels, so only the last one stays visible.
                // The timer is restarted for each entry.
                while (CommunicationManager.BlockedCommunications.Count > 0)
                {
                    // Entries are plain strings and are taken in order. Each is removed before the
                    // labels are set.
                    string item = CommunicationManager.BlockedCommunications[0];
                    CommunicationManager.BlockedCommunications.RemoveAt(0);
                    // Both labels get the same text: a fixed message with item appended.
                    labOstatnioZablokowana.Text = labOstatnioZablokowana2.Text = $"Zablokowana komunikacja dla: {item}";
                    this.timerBlockedCommunication.Start();
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs after normal completion and after an exception that the empty catch
                // swallows, so the next tick can process the remaining queues. The catch records
                // nothing, so a packet that throws leaves no entry and no message.
                lockServiceMessagesProcessing = false;
            }
        }

    }
}

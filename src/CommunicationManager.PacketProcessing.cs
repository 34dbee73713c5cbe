/*
 * Takes one received radio frame and drops it unless its header bytes and sender serial pass the
 * filter. A frame that passes is either a periodic meter transmission (byte 1 = 0x44) or a reply
 * to a request sent earlier (byte 1 = 0x08). In service mode, an ACK with ID 0x21 opens a session:
 * it yields a hash, kept in KBREQ_hash, and a first request chosen by TrybTransmisji. Later
 * replies arrive as separate calls and move the chain on by ID and by serials held in static
 * fields. Sent frames are encrypted when configH2encoding is set and sent after a pause. Most are
 * kept in MessageForResend under the single and main timers, and results go to the komunikaty
 * lists.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Timers;
using System.Threading;
using System.Management;
using PCComm;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using System.Security.Cryptography;
using BMeters.Crypto;
using System.Windows.Forms.DataVisualization.Charting;

namespace PCComm //Hydroclima_2
{
    public partial class CommunicationManager
    {
        /// <summary>
        /// Everything this method reads or changes between calls lives in static fields. So the
        /// hash, block fields, resend frame and flags that one frame leaves behind are what the
        /// next frame is checked against. The frame is read directly only at indexes 1 to 9, and
        /// byte 0 is never read here. The length tests guard those reads, and any further bytes are
        /// reached only through GetAPLdata.
        /// </summary>
        private static void PrzetworzPojedynczyPakiet(byte[] pojedynczy_pakiet)
        {
                        // Only frames with more than 8 bytes, bytes 2 and 3 equal to 0xB0 and
                        // 0x09, and a sender serial that CommunicationIsAllowed accepts are
                        // handled here. The serial is bytes 4..7 read little-endian: bytes 78 56
                        // 34 12 give 0x12345678, which uint2serial turns into the text form. Any
                        // other frame goes to the buffer-clearing branch at the end.
                        if (pojedynczy_pakiet.Length > 8 && pojedynczy_pakiet[3] == 0x09 && pojedynczy_pakiet[2] == 0xB0 && CommunicationIsAllowed(uint2serial(pojedynczy_pakiet[7] * 16777216u + pojedynczy_pakiet[6] * 65536u + pojedynczy_pakiet[5] * 256u + pojedynczy_pakiet[4])))
                        {
                            // Raw incoming frames are shown only in super-administrator mode.
                            // Normal users see only the summary lines added to
                            // komunikatyKonfiguracjiH2.
                            if (TrybSuperAdministrator)
                            {
                                // DateTime.Now is read once, so the hour, minute, second and
                                // millisecond below all come from the same instant.
                                DateTime Czas = DateTime.Now;
                                // Each part is zero-padded, so 9 h 5 min 3 s 7 ms is shown as
                                // 09:05:03.007.
                                string dataczas = Czas.Hour.ToString("D2") + ":" + Czas.Minute.ToString("D2") + ":" + Czas.Second.ToString("D2") + "." + Czas.Millisecond.ToString("D3");
                                // The raw frame goes to DisplayData as incoming data, not into
                                // komunikatyKonfiguracjiH2, so it reaches a different output from
                                // the rest of the logging in this method. It is shown before any
                                // test on byte 1, mode or version, so frames that are ignored
                                // further down still appear here.
                                PCComm.CommunicationManager.DisplayData(PCComm.CommunicationManager.MessageType.Incoming, dataczas + "> " + PCComm.CommunicationManager.ByteToHexWithoutSpace(pojedynczy_pakiet) + "\n");
                            }
                            // Frames with byte 1 equal to 0x44 are periodic meter transmissions
                            // and are handled in this branch. Frames with byte 1 equal to 0x08 are
                            // replies to our own requests and are handled in the else branch
                            // below.
                            if (pojedynczy_pakiet[1] == 0x44)
                            {
                                // This timestamp is refreshed for every 0x44 frame, whatever its
                                // version or mode, so it marks the time of the last frame heard
                                // rather than the last frame used.
                                ostatnioOdebranyPojedynczyPakiet = DateTime.Now;
                                // The flag flips on every 0x44 frame, so its value alternates
                                // between frames and does not hold a state of its own.
                                if (czekboks == true) { czekboks = false; } else { czekboks = true; }
                                // The low 5 bits of byte 8 give the version in tenths above 1.0.
                                // For example, 0x85 has low bits 5, which gives 1.5.
                                double ver = ((pojedynczy_pakiet[8] & 0x1F) / 10.0) + 1.0;
                                // The top 3 bits of byte 8 give the mode. For 0x85 they are 4,
                                // which is the service mode tested on the next line.
                                byte trybOK = (byte)((pojedynczy_pakiet[8] >> 5) & 0x07);
                                // For byte 8 = 0x25 the mode is 1, so trybSerwis is false. That
                                // frame has still refreshed the timestamp and flipped czekboks
                                // above, but nothing else happens to it. Only the top three bits
                                // matter here, so byte 8 values 0x80 to 0x9F all pass, whatever
                                // version their low bits give.
                                bool trybSerwis = (trybOK == 4);
                                // Only service-mode frames are processed further, because the
                                // follow-up requests need byte 9. The length check guards that
                                // read.
                                if (trybSerwis && pojedynczy_pakiet.Length > 9)
                                {
                                    // The version is compared as an exact double. It is computed
                                    // the same way on every call, so the same byte 8 always gives
                                    // the same result.
                                    if (ver == 1.1) //1.1
                                    {
                                        #region Hydroclima 1.1
                                        // The serial is rebuilt from bytes 4..7 in the same
                                        // little-endian order as the filter above. It is compared
                                        // without regard to case against the one meter selected
                                        // for A3/A4 temperature reading.
                                        string tempSerialNumberZ1 = uint2serial(pojedynczy_pakiet[7] * 16777216u + pojedynczy_pakiet[6] * 65536u + pojedynczy_pakiet[5] * 256u + pojedynczy_pakiet[4]);
                                        // If A3A4_SerialNumber is null, Equals returns false and
                                        // the frame is skipped. Version 1.1 frames from every
                                        // other meter are skipped too, so only the selected meter
                                        // feeds A3A4_ATK and A3A4_ATT.
                                        if (tempSerialNumberZ1.Equals(A3A4_SerialNumber, StringComparison.InvariantCultureIgnoreCase))
                                        {
                                            // The second argument to GetAPLdata is true here, as
                                            // it is in every call in this method.
                                            H2pakiet A3A4 = GetAPLdata(pojedynczy_pakiet, true);
                                            // The bytes used below go up to index 35, so shorter
                                            // or missing decrypted data is skipped and the
                                            // previous A3/A4 values stay unchanged.
                                            if (A3A4.AllDecryptedBytes != null && A3A4.AllDecryptedBytes.Length > 35)
                                            {
                                                // Both temperatures are 16-bit little-endian raw
                                                // values, at bytes 30/31 and 34/35. For example,
                                                // bytes 0x10 0x27 give 0x2710 = 10000 before
                                                // wartoscTemperatury converts it.
                                                double dataA3 = Convert.ToDouble(wartoscTemperatury((ushort)(A3A4.AllDecryptedBytes[30] + A3A4.AllDecryptedBytes[31] * 256)));
                                                // Both readings are converted before any field is
                                                // written. If either conversion throws,
                                                // A3A4_lastData, A3A4_ATK and A3A4_ATT all keep
                                                // their earlier values.
                                                double dataA4 = Convert.ToDouble(wartoscTemperatury((ushort)(A3A4.AllDecryptedBytes[34] + A3A4.AllDecryptedBytes[35] * 256)));
                                                // The time and both values are updated together, so
                                                // A3A4_lastData always belongs to the pair stored
                                                // below it.
                                                A3A4_lastData = System.DateTime.Now;
                                                A3A4_ATK = dataA3;
                                                A3A4_ATT = dataA4;
                                            }
                                        }
                                        #endregion
                                    }
                                    else if (!(ver < 1.2 || ver > 1.5))
                                    {
                                        #region Hydroclima 1.2 - 1.5
                                        // This branch covers versions 1.2 to 1.5 inclusive.
                                        // Anything outside 1.1 and this range falls through to the
                                        // "non-supported version" log line.
                                        H2pakiet H2_h2atch = GetAPLdata(pojedynczy_pakiet, true);
                                        // An encrypted frame is used only when its AES check
                                        // passed. An unencrypted frame is used as it is.
                                        if (H2_h2atch.aesCheck || !H2_h2atch.encrypted)
                                        {
                                            // Czas is taken once here and serves the two dumps
                                            // below. Later log lines in this branch assign it
                                            // again, so each line carries its own time of sending
                                            // or receiving.
                                            DateTime Czas = DateTime.Now;
                                            // The two dumps below appear only in
                                            // super-administrator mode. The summary lines and ACK
                                            // entries added later in this branch are written for
                                            // every user.
                                            if (TrybSuperAdministrator)
                                            {
                                                // The raw and the decrypted bytes are logged one
                                                // after the other, so the two hex dumps can be
                                                // compared line by line.
                                                komunikatyKonfiguracjiH2.Add(Czas.ToString("HH:mm:ss") + "." + Czas.Millisecond.ToString("D3") + " data from Hydroclima-2: " + ByteToHex(pojedynczy_pakiet) + "\n");
                                                // This dump has no timestamp of its own and belongs
                                                // to the timestamped line just above it.
                                                komunikatyKonfiguracjiH2.Add("decrypted data: " + ByteToHex(H2_h2atch.AllDecryptedBytes) + "\n");
                                            }
                                            // A frame that decodes but is not marked valid is only
                                            // logged, in the else branch below.
                                            if (H2_h2atch.validData)
                                            {
                                                // Group A frame IDs are listed here. Each frame is
                                                // added twice, once with the flag false and once
                                                // with it true, so it reaches both lists that
                                                // DodajDoListy keeps apart by that flag.
                                                if (H2_h2atch.ID == 0x11 || H2_h2atch.ID == 0x12 || H2_h2atch.ID == 0x1A || H2_h2atch.ID == 0x1B || H2_h2atch.ID == 0x1C || H2_h2atch.ID == 0x1D) //pierwszy podzielnik GRUPA A
                                                {
                                                    // The ID is turned into a two-character hex key, for
                                                    // example 0x1A becomes "1A".
                                                    string id = ByteToHexWithoutSpace(new byte[] { H2_h2atch.ID });
                                                    // DodajDoListy receives the two-character ID key,
                                                    // the decoded serial string, the raw frame and the
                                                    // decoded packet, so it has both the undecoded and
                                                    // the parsed form of the frame.
                                                    DodajDoListy(id, H2_h2atch.serialNo, pojedynczy_pakiet, false, H2_h2atch);
                                                    // The two calls run in a fixed order, false first
                                                    // and then true. If the first call throws, the
                                                    // second one does not run for that frame.
                                                    DodajDoListy(id, H2_h2atch.serialNo, pojedynczy_pakiet, true, H2_h2atch);
                                                }
                                                else if (H2_h2atch.ID == 0x21) //ACK
                                                {
                                                    // An ACK starts a session only when APLdata has at
                                                    // least 8 bytes, because bytes 4..7 feed the hash,
                                                    // and only in one of the listed modes.
                                                    if (H2_h2atch.APLdata != null && H2_h2atch.APLdata.Length > 7 && (TrybTransmisji == TrybTransmisjiEnum.Konfiguracja || TrybTransmisji == TrybTransmisjiEnum.ZnajdzPodzielniki || TrybTransmisji == TrybTransmisjiEnum.OdczytKB || TrybTransmisji == TrybTransmisjiEnum.OdczytKA || TrybTransmisji == TrybTransmisjiEnum.KasowaniePlomby || TrybTransmisji == TrybTransmisjiEnum.OdczytKompletu || TrybTransmisji == TrybTransmisjiEnum.WlaczTrybDwuczujnikowy || TrybTransmisji == TrybTransmisjiEnum.OdczytID || TrybTransmisji == TrybTransmisjiEnum.KasowanieGrupyC || TrybTransmisji == TrybTransmisjiEnum.OdczytKonfiguracji || TrybTransmisji == TrybTransmisjiEnum.OdczytSTATUSu))
                                                    {
                                                        // This clears the "final ACK received" flag at the
                                                        // start of each new session. Without it, the
                                                        // final-ACK branches below would ignore the next
                                                        // session's confirmation.
                                                        odebranoKoncoweAck = false;
                                                        // The session hash combines four inputs: APLdata
                                                        // bytes 4..7 as a little-endian number, the meter
                                                        // serial from frame bytes 4..7, and frame bytes 8
                                                        // and 9. A different meter, or a repeated ACK with
                                                        // other APLdata, gives a different hash.
                                                        var KBREQ_hash_calc = calcAuthHash(H2_h2atch.APLdata[7] * 16777216u + H2_h2atch.APLdata[6] * 65536u + H2_h2atch.APLdata[5] * 256u + H2_h2atch.APLdata[4], pojedynczy_pakiet[7] * 16777216u + pojedynczy_pakiet[6] * 65536u + pojedynczy_pakiet[5] * 256u + pojedynczy_pakiet[4], pojedynczy_pakiet[8], pojedynczy_pakiet[9]);
                                                        // The 32-bit hash is split into bytes lowest first.
                                                        // For example, 0xAABBCCDD becomes DD CC BB AA.
                                                        byte[] KBREQ_hash_ = new byte[] { (byte)((KBREQ_hash_calc & 0x000000FF)), (byte)((KBREQ_hash_calc & 0x0000FF00) >> 8), (byte)((KBREQ_hash_calc & 0x00FF0000) >> 16), (byte)((KBREQ_hash_calc & 0xFF000000) >> 24) };
                                                        // The hash is kept in a field because the follow-up
                                                        // requests, sent when the reply frames arrive in the
                                                        // 0x08 branch, reuse it without recomputing it.
                                                        KBREQ_hash = KBREQ_hash_;
                                                        // Eleven modes pass the condition above, but only
                                                        // ten of them have a case here. In ZnajdzPodzielniki
                                                        // the ACK still clears odebranoKoncoweAck and stores
                                                        // KBREQ_hash, but no request is sent and no timer is
                                                        // started. In any mode outside the condition the ACK
                                                        // is dropped before the hash is computed, so
                                                        // KBREQ_hash keeps its value from the last session.
                                                        switch (TrybTransmisji)
                                                        {
                                                            // Every case builds its frame on the same header in
                                                            // bytes 0..28. The cases differ in byte 25, the
                                                            // payload or command byte, the log labels and the
                                                            // type stored in MessageForResend. Each case ends by
                                                            // starting both the single timer and the main timer.
                                                            case TrybTransmisjiEnum.Konfiguracja:
                                                                #region KFG - konfiguracja podzielnika
                                                                {
                                                                    // The buffer is sized to the largest value a byte
                                                                    // length can hold. It is trimmed to the real length
                                                                    // once the configuration data has been copied in.
                                                                    byte[] KFG = new byte[255];
                                                                    // Byte 0 is the frame length, not counting byte 0
                                                                    // itself. It is filled in once the configuration
                                                                    // length is known.
                                                                    KFG[0] = 0;
                                                                    // The header follows. Bytes 2..3 and 8..9 are copied
                                                                    // from the meter's frame. Bytes 4..7 carry this
                                                                    // computer's radio ID as the sender address.
                                                                    KFG[1] = 0x53;
                                                                    // The filter at the top passes only frames whose
                                                                    // bytes 2 and 3 are 0xB0 and 0x09, so these two
                                                                    // copies always carry those values.
                                                                    KFG[2] = pojedynczy_pakiet[2];
                                                                    KFG[3] = pojedynczy_pakiet[3];
                                                                    // Only indexes 0..3 of WMBUS_ID_KOMPUTERA are read,
                                                                    // so it must hold at least four bytes. The same four
                                                                    // bytes later reach the encryption call as the
                                                                    // sender ID, read back out of bytes 4..7.
                                                                    KFG[4] = WMBUS_ID_KOMPUTERA[0];
                                                                    KFG[5] = WMBUS_ID_KOMPUTERA[1];
                                                                    KFG[6] = WMBUS_ID_KOMPUTERA[2];
                                                                    KFG[7] = WMBUS_ID_KOMPUTERA[3];
                                                                    // The meter's bytes 8 and 9 appear three times:
                                                                    // here, at bytes 19..20, and as inputs to
                                                                    // calcAuthHash above. The encryption call reads both
                                                                    // byte 19 and byte 8, so it receives the meter's
                                                                    // byte 8 twice.
                                                                    KFG[8] = pojedynczy_pakiet[8];
                                                                    // Byte 9 can be read safely here, because session
                                                                    // code is reached only by frames longer than 9
                                                                    // bytes.
                                                                    KFG[9] = pojedynczy_pakiet[9];
                                                                    // Bytes 10..12 come next. Byte 12 is the step
                                                                    // counter, and it matches byte 22. Configuration and
                                                                    // single requests use 0x11, and the later steps of a
                                                                    // chain count up from 0x12 to 0x15.
                                                                    KFG[10] = 0x8E;
                                                                    // Bytes 10 and 11 hold the same two constants in
                                                                    // every frame built in this method, whether read
                                                                    // request, configuration frame or closing frame.
                                                                    KFG[11] = 0x88;
                                                                    KFG[12] = 0x11;
                                                                    // Bytes 13..20 repeat the meter's manufacturer,
                                                                    // serial and bytes 8..9, so the frame names the
                                                                    // target meter as well as the sender.
                                                                    KFG[13] = pojedynczy_pakiet[2];
                                                                    KFG[14] = pojedynczy_pakiet[3];
                                                                    // Bytes 15..18 hold the serial in the order it
                                                                    // arrived, lowest byte first. They encode the same
                                                                    // number as nrPodzielnika, which is computed below.
                                                                    KFG[15] = pojedynczy_pakiet[4];
                                                                    KFG[16] = pojedynczy_pakiet[5];
                                                                    KFG[17] = pojedynczy_pakiet[6];
                                                                    KFG[18] = pojedynczy_pakiet[7];
                                                                    // Together, bytes 13..20 are an eight-byte copy of
                                                                    // the meter's frame bytes 2..9, taken in the same
                                                                    // order.
                                                                    KFG[19] = pojedynczy_pakiet[8];
                                                                    KFG[20] = pojedynczy_pakiet[9];
                                                                    // 0x7A is followed by the step counter and the bytes
                                                                    // from 23 on. Everything from byte 23 onward is
                                                                    // encrypted below when encoding is on.
                                                                    KFG[21] = 0x7A;
                                                                    KFG[22] = 0x11;
                                                                    // Bytes 23 and 24 are 0x00 and 0x04 in every frame
                                                                    // this method builds. They are also the first bytes
                                                                    // the encryption covers, so in an encrypted frame
                                                                    // they are no longer sent as these values.
                                                                    KFG[23] = 0x00;
                                                                    KFG[24] = 0x04;
                                                                    // Byte 25 is 0x80 in every configuration frame built
                                                                    // in this method and 0xC0 in every read request.
                                                                    KFG[25] = 0x80;
                                                                    // Bytes 26..28 hold the same three constants in
                                                                    // every frame that has a payload or a command byte.
                                                                    // The closing frame sent after a status reply ends
                                                                    // at byte 25 and has none of them.
                                                                    KFG[26] = 0x2F;
                                                                    KFG[27] = 0x2F;
                                                                    KFG[28] = 0x0F;

                                                                    // The meter serial is rebuilt little-endian. It is
                                                                    // passed to the configuration builder and is also
                                                                    // used as the expected sender of the final ACK.
                                                                    uint nrPodzielnika = pojedynczy_pakiet[7] * 16777216u + pojedynczy_pakiet[6] * 65536u + pojedynczy_pakiet[5] * 256u + pojedynczy_pakiet[4];
                                                                    // Every payload builder in this method gets false as
                                                                    // its last argument. Its output is copied in
                                                                    // unchanged except for its bytes 3..6, which the
                                                                    // hash replaces. The output must therefore be at
                                                                    // least 7 bytes long, or part of the hash is cut off
                                                                    // by the resize: 29 plus the length must reach index
                                                                    // 35.
                                                                    byte[] rfConfigData = RFConfig_Hydroclima2_FW1(nrPodzielnika, false);
                                                                    // When a new serial number is being programmed, the
                                                                    // final ACK is expected from the new number, so that
                                                                    // number is stored instead of the current one.
                                                                    if (_aktualizacjaNumeruSeryjnego)
                                                                    {
                                                                        // The new BCD serial is stored lowest byte first.
                                                                        // For example, bytes 78 56 34 12 give 0x12345678.
                                                                        ostatnioZaprogramowanyOMSserialNo = _nowyNrSeryjnyBCD[3] * 16777216u + _nowyNrSeryjnyBCD[2] * 65536u + _nowyNrSeryjnyBCD[1] * 256u + _nowyNrSeryjnyBCD[0]; //LittleEndian
                                                                    }
                                                                    else
                                                                        ostatnioZaprogramowanyOMSserialNo = nrPodzielnika;
                                                                    // The configuration starts at byte 29. Because the
                                                                    // buffer holds 255 bytes, the configuration may be
                                                                    // at most 226 bytes long, or this copy runs past the
                                                                    // end.
                                                                    for (int k = 0; k < rfConfigData.Length; k++)
                                                                    {
                                                                        // The loop copies the builder's bytes one at a time
                                                                        // into the frame. The builder's own array is never
                                                                        // written, so the hash overwrite below changes only
                                                                        // this frame.
                                                                        KFG[29 + k] = rfConfigData[k];
                                                                    }

                                                                    // The length is 28 header bytes after byte 0 plus
                                                                    // the configuration. For example, a 20-byte
                                                                    // configuration gives 48, and the frame becomes 49
                                                                    // bytes long.
                                                                    KFG[0] = (byte)(28 + rfConfigData.Length);

                                                                    // The hash is written at bytes 32..35, which are
                                                                    // configuration bytes 3..6. It overwrites whatever
                                                                    // the builder put there, so it must come after the
                                                                    // copy loop.
                                                                    KFG[32] = KBREQ_hash_[0];
                                                                    KFG[33] = KBREQ_hash_[1];
                                                                    KFG[34] = KBREQ_hash_[2];
                                                                    KFG[35] = KBREQ_hash_[3];

                                                                    // The buffer is trimmed to the declared length plus
                                                                    // the length byte, so only real bytes are encrypted,
                                                                    // sent and kept for resending.
                                                                    Array.Resize(ref KFG, KFG[0] + 1);

                                                                    // This dump is taken after the hash and the resize
                                                                    // and before encryption, so it shows the exact
                                                                    // plaintext that is then encrypted from byte 23
                                                                    // onward.
                                                                    if (TrybSuperAdministrator)
                                                                        komunikatyKonfiguracjiH2.Add("CFG: " + ByteToHex(KFG) + "\n");
                                                                    // When configH2encoding is false, the frame is sent
                                                                    // as it is, with the hash readable at bytes 32..35.
                                                                    if (configH2encoding)
                                                                    {
                                                                        // Bytes 23 to the end are encrypted in place. The
                                                                        // parameters are byte 19, the 4-byte sender ID,
                                                                        // bytes 8 and 9, and a 16-byte zero array. This step
                                                                        // must follow the hash and the resize, and must come
                                                                        // before the send and the resend copy.
                                                                        Array.Copy(encodeDataAES128(subArray(KFG, 23, KFG.Length - 23), KFG[19], new byte[] { KFG[4], KFG[5], KFG[6], KFG[7] }, KFG[8], KFG[9], new byte[16]), 0, KFG, 23, KFG.Length - 23);
                                                                        // This encrypted dump is written even outside
                                                                        // super-administrator mode.
                                                                        komunikatyKonfiguracjiH2.Add("CFG Encrypted: " + ByteToHex(KFG) + "\n");

                                                                    }
                                                                    // The pause of configH2lag1 ms comes before sending.
                                                                    // It blocks the thread that processes incoming
                                                                    // frames for that whole time.
                                                                    Thread.Sleep((int)configH2lag1);
                                                                    if (TrybSuperAdministrator)
                                                                    {
                                                                        // Czas is assigned again rather than declared,
                                                                        // reusing the variable from the start of this
                                                                        // version branch.
                                                                        Czas = DateTime.Now;
                                                                        komunikatyKonfiguracjiH2.Add(Czas.Hour.ToString("D2") + ":" + Czas.Minute.ToString("D2") + ":" + Czas.Second.ToString("D2") + "." + Czas.Millisecond.ToString("D3") + " ==> CFG sending\n");
                                                                    }
                                                                    // The length is passed as a byte. The frame is at
                                                                    // most 255 bytes, so the value fits.
                                                                    WriteData(KFG, (byte)KFG.Length);
                                                                    // The sent frame is stored together with its type
                                                                    // and serial, so the single-shot timer can resend
                                                                    // it, and so a reply from this serial can stop that
                                                                    // timer in the 0x08 branch.
                                                                    MessageForResend = new Models.MessageForResend(KFG, Models.MessageTypeEnum.Configuration, H2_h2atch.serialNo);
                                                                    // StartSingleTimer is called right after
                                                                    // MessageForResend is replaced, so any resend it
                                                                    // leads to uses this frame and not one left over
                                                                    // from an earlier exchange.
                                                                    StartSingleTimer();

                                                                    if (TrybSuperAdministrator)
                                                                    {
                                                                        Czas = DateTime.Now;
                                                                        komunikatyKonfiguracjiH2.Add(Czas.Hour.ToString("D2") + ":" + Czas.Minute.ToString("D2") + ":" + Czas.Second.ToString("D2") + "." + Czas.Millisecond.ToString("D3") + " ==> CFG sent\n");
                                                                    }
                                                                    // The serial of the meter being configured is kept
                                                                    // as its four raw little-endian bytes.
                                                                    konfigurowanyPodzielnikSerial[0] = pojedynczy_pakiet[4];
                                                                    konfigurowanyPodzielnikSerial[1] = pojedynczy_pakiet[5];
                                                                    konfigurowanyPodzielnikSerial[2] = pojedynczy_pakiet[6];
                                                                    konfigurowanyPodzielnikSerial[3] = pojedynczy_pakiet[7];
                                                                    // The session counts as authorised from the moment
                                                                    // the hashed configuration has been sent.
                                                                    autoryzowanoSesje = true;
                                                                    // This summary line is added in every mode. It names
                                                                    // the meter by the decoded serial string, the same
                                                                    // value kept with MessageForResend.
                                                                    komunikatyKonfiguracjiH2.Add("CFG sent to " + H2_h2atch.serialNo);
                                                                    // The main timer covers the whole exchange. It is
                                                                    // stopped by the final ACK branch for this mode.
                                                                    StartMainTimer();
                                                                }
                                                                #endregion KFG
                                                                break;
                                                            // This case differs from Konfiguracja only in the
                                                            // payload builder, the log labels and the resend
                                                            // type. The expected ACK serial is always the
                                                            // current one, and at the end the frame is sent
                                                            // before MessageForResend is set.
                                                            case TrybTransmisjiEnum.KasowaniePlomby:
                                                                #region CFG RESET
                                                                {
                                                                    // This frame is built like the configuration frame
                                                                    // above. Only the payload differs: it comes from
                                                                    // RFConfig_OpenAlarm_Reset_Hydroclima2_FW1.
                                                                    byte[] CFG = new byte[255];
                                                                    // The braces give each case its own scope, so the
                                                                    // name CFG can be reused by the later cases without
                                                                    // a clash.
                                                                    CFG[0] = 0;
                                                                    CFG[1] = 0x53;
                                                                    CFG[2] = pojedynczy_pakiet[2];
                                                                    CFG[3] = pojedynczy_pakiet[3];
                                                                    CFG[4] = WMBUS_ID_KOMPUTERA[0];
                                                                    CFG[5] = WMBUS_ID_KOMPUTERA[1];
                                                                    CFG[6] = WMBUS_ID_KOMPUTERA[2];
                                                                    CFG[7] = WMBUS_ID_KOMPUTERA[3];
                                                                    CFG[8] = pojedynczy_pakiet[8];
                                                                    CFG[9] = pojedynczy_pakiet[9];
                                                                    CFG[10] = 0x8E;
                                                                    CFG[11] = 0x88;
                                                                    // A reset is a one-frame session, so its counter
                                                                    // stays at 0x11 in both bytes 12 and 22.
                                                                    CFG[12] = 0x11;
                                                                    CFG[13] = pojedynczy_pakiet[2];
                                                                    CFG[14] = pojedynczy_pakiet[3];
                                                                    CFG[15] = pojedynczy_pakiet[4];
                                                                    CFG[16] = pojedynczy_pakiet[5];
                                                                    CFG[17] = pojedynczy_pakiet[6];
                                                                    CFG[18] = pojedynczy_pakiet[7];
                                                                    CFG[19] = pojedynczy_pakiet[8];
                                                                    CFG[20] = pojedynczy_pakiet[9];
                                                                    CFG[21] = 0x7A;
                                                                    CFG[22] = 0x11;
                                                                    CFG[23] = 0x00;
                                                                    CFG[24] = 0x04;
                                                                    CFG[25] = 0x80;
                                                                    CFG[26] = 0x2F;
                                                                    CFG[27] = 0x2F;
                                                                    CFG[28] = 0x0F;

                                                                    uint nrPodzielnika = pojedynczy_pakiet[7] * 16777216u + pojedynczy_pakiet[6] * 65536u + pojedynczy_pakiet[5] * 256u + pojedynczy_pakiet[4];
                                                                    // The reset payload has the same size limits as the
                                                                    // configuration: at least 7 bytes so the whole hash
                                                                    // fits, and at most 226 bytes so the copy stays
                                                                    // inside the 255-byte buffer.
                                                                    byte[] rfConfigData = RFConfig_OpenAlarm_Reset_Hydroclima2_FW1(nrPodzielnika, false);
                                                                    // The final ACK must come from the current serial,
                                                                    // because a reset does not change the serial number.
                                                                    ostatnioZaprogramowanyOMSserialNo = nrPodzielnika;
                                                                    for (int k = 0; k < rfConfigData.Length; k++)
                                                                    {
                                                                        CFG[29 + k] = rfConfigData[k];
                                                                    }

                                                                    // This uses the same length rule as the
                                                                    // configuration frame: 28 plus the payload length.
                                                                    // The resize trims the frame to that length plus
                                                                    // one.
                                                                    CFG[0] = (byte)(28 + rfConfigData.Length);

                                                                    // The hash overwrites payload bytes 3..6, in the
                                                                    // same positions as in the configuration frame.
                                                                    CFG[32] = KBREQ_hash_[0];
                                                                    CFG[33] = KBREQ_hash_[1];
                                                                    CFG[34] = KBREQ_hash_[2];
                                                                    CFG[35] = KBREQ_hash_[3];

                                                                    // After this, CFG.Length equals CFG[0] + 1. For
                                                                    // example, a 12-byte payload sets byte 0 to 40, and
                                                                    // the array shrinks from 255 to 41 bytes. The
                                                                    // encryption then covers bytes 23..40, which is 18
                                                                    // bytes.
                                                                    Array.Resize(ref CFG, CFG[0] + 1);

                                                                    if (TrybSuperAdministrator)
                                                                        komunikatyKonfiguracjiH2.Add("CFG OPEN RESET: " + ByteToHex(CFG) + "\n");
                                                                    if (configH2encoding)
                                                                    {
                                                                        // The encrypted result is copied back over bytes 23
                                                                        // to the end, so the frame keeps its length and byte
                                                                        // 0 still matches it.
                                                                        Array.Copy(encodeDataAES128(subArray(CFG, 23, CFG.Length - 23), CFG[19], new byte[] { CFG[4], CFG[5], CFG[6], CFG[7] }, CFG[8], CFG[9], new byte[16]), 0, CFG, 23, CFG.Length - 23);
                                                                        komunikatyKonfiguracjiH2.Add("CFG OPEN RESET Encrypted: " + ByteToHex(CFG) + "\n");
                                                                    }
                                                                    // The pause starts only after encryption has
                                                                    // finished, so any time spent encrypting is added to
                                                                    // configH2lag1 rather than being part of it.
                                                                    Thread.Sleep((int)configH2lag1);
                                                                    if (TrybSuperAdministrator)
                                                                    {
                                                                        Czas = DateTime.Now;
                                                                        // HH:mm:ss gives the hour on a 24-hour clock, the
                                                                        // same result as the zero-padded Hour, Minute and
                                                                        // Second parts used in the other log lines.
                                                                        komunikatyKonfiguracjiH2.Add(Czas.ToString("HH:mm:ss") + "." + Czas.Millisecond.ToString("D3") + " ==> CFG OPEN RESET sending\n");
                                                                    }
                                                                    // Here the frame is sent before MessageForResend is
                                                                    // set. The resend copy is still the encrypted frame
                                                                    // that was sent.
                                                                    WriteData(CFG, (byte)CFG.Length);
                                                                    if (TrybSuperAdministrator)
                                                                    {
                                                                        Czas = DateTime.Now;
                                                                        komunikatyKonfiguracjiH2.Add(Czas.Hour.ToString("D2") + ":" + Czas.Minute.ToString("D2") + ":" + Czas.Second.ToString("D2") + "." + Czas.Millisecond.ToString("D3") + " ==> CFG OPEN RESET sent\n");
                                                                    }

                                                                    // konfigurowanyPodzielnikSerial is only written here
                                                                    // and never created, so it must already be an array
                                                                    // of at least four bytes.
                                                                    konfigurowanyPodzielnikSerial[0] = pojedynczy_pakiet[4];
                                                                    konfigurowanyPodzielnikSerial[1] = pojedynczy_pakiet[5];
                                                                    konfigurowanyPodzielnikSerial[2] = pojedynczy_pakiet[6];
                                                                    konfigurowanyPodzielnikSerial[3] = pojedynczy_pakiet[7];
                                                                    autoryzowanoSesje = true;
                                                                    MessageForResend = new Models.MessageForResend(CFG, Models.MessageTypeEnum.CfgOpenReset, H2_h2atch.serialNo);
                                                                    StartSingleTimer();
                                                                    komunikatyKonfiguracjiH2.Add("CFG OPEN RESET sent to " + H2_h2atch.serialNo);
                                                                    StartMainTimer();
                                                                }
                                                                #endregion CFG RESET
                                                                break;
                                                            // A standalone KB read takes five frames. This
                                                            // request comes first. Requests for blocks 2, 3 and
                                                            // 4 follow on replies 0x61, 0x62 and 0x63, and an
                                                            // empty configuration follows on reply 0x64. The
                                                            // read ends on the ACK to that configuration.
                                                            case TrybTransmisjiEnum.OdczytKB:
                                                                #region KB 1 req
                                                                {
                                                                    // A read request has a fixed size: 29 header bytes
                                                                    // plus a command byte and 4 hash bytes, 34 bytes in
                                                                    // total. Byte 0 therefore holds 33.
                                                                    byte[] KB1 = new byte[29 + 5];
                                                                    // The array is created at its final size of 34, so
                                                                    // no Array.Resize is needed as it is for the
                                                                    // configuration frames. Byte 0 = 33 keeps the rule
                                                                    // that byte 0 is the frame length minus one.
                                                                    KB1[0] = 28 + 5;
                                                                    KB1[1] = 0x53;
                                                                    KB1[2] = pojedynczy_pakiet[2];
                                                                    KB1[3] = pojedynczy_pakiet[3];
                                                                    KB1[4] = WMBUS_ID_KOMPUTERA[0];
                                                                    KB1[5] = WMBUS_ID_KOMPUTERA[1];
                                                                    KB1[6] = WMBUS_ID_KOMPUTERA[2];
                                                                    KB1[7] = WMBUS_ID_KOMPUTERA[3];
                                                                    KB1[8] = pojedynczy_pakiet[8];
                                                                    KB1[9] = pojedynczy_pakiet[9];
                                                                    KB1[10] = 0x8E;
                                                                    KB1[11] = 0x88;
                                                                    KB1[12] = 0x11;
                                                                    KB1[13] = pojedynczy_pakiet[2];
                                                                    KB1[14] = pojedynczy_pakiet[3];
                                                                    KB1[15] = pojedynczy_pakiet[4];
                                                                    KB1[16] = pojedynczy_pakiet[5];
                                                                    KB1[17] = pojedynczy_pakiet[6];
                                                                    KB1[18] = pojedynczy_pakiet[7];
                                                                    KB1[19] = pojedynczy_pakiet[8];
                                                                    KB1[20] = pojedynczy_pakiet[9];
                                                                    KB1[21] = 0x7A;
                                                                    KB1[22] = 0x11;
                                                                    KB1[23] = 0x00;
                                                                    KB1[24] = 0x04;
                                                                    // Byte 25 is 0xC0 in read requests, where
                                                                    // configuration frames use 0x80.
                                                                    KB1[25] = 0xC0;
                                                                    KB1[26] = 0x2F;
                                                                    KB1[27] = 0x2F;
                                                                    KB1[28] = 0x0F;
                                                                    // Command byte 0x66 asks for the first KB block. The
                                                                    // reply with ID 0x61 triggers the request for the
                                                                    // next block.
                                                                    KB1[29] = 0x66;
                                                                    // The hash goes straight after the command byte, at
                                                                    // bytes 30..33.
                                                                    KB1[30] = KBREQ_hash_[0];
                                                                    KB1[31] = KBREQ_hash_[1];
                                                                    KB1[32] = KBREQ_hash_[2];
                                                                    KB1[33] = KBREQ_hash_[3];
                                                                    // This plaintext dump shows the hash in clear at
                                                                    // bytes 30..33. When encoding is on, the next dump
                                                                    // shows the same frame after encryption.
                                                                    if (TrybSuperAdministrator)
                                                                        komunikatyKonfiguracjiH2.Add("KB1 REQ: " + ByteToHex(KB1) + "\n");
                                                                    if (configH2encoding)
                                                                    {
                                                                        // 11 bytes are encrypted, bytes 23..33.
                                                                        Array.Copy(encodeDataAES128(subArray(KB1, 23, KB1.Length - 23), KB1[19], new byte[] { KB1[4], KB1[5], KB1[6], KB1[7] }, KB1[8], KB1[9], new byte[16]), 0, KB1, 23, KB1.Length - 23);
                                                                        komunikatyKonfiguracjiH2.Add("KB1 REQ Encrypted: " + ByteToHex(KB1) + "\n");

                                                                    }
                                                                    // configH2lag1 is cast to int for Thread.Sleep. That
                                                                    // call accepts zero or a positive number of
                                                                    // milliseconds, treats -1 as waiting forever, and
                                                                    // throws on any other negative value.
                                                                    Thread.Sleep((int)configH2lag1);
                                                                    if (TrybSuperAdministrator)
                                                                    {
                                                                        Czas = DateTime.Now;
                                                                        komunikatyKonfiguracjiH2.Add(Czas.Hour.ToString("D2") + ":" + Czas.Minute.ToString("D2") + ":" + Czas.Second.ToString("D2") + "." + Czas.Millisecond.ToString("D3") + " ==> KB1 REQ sending\n");
                                                                    }
                                                                    // Nothing here waits for the reply. This call goes
                                                                    // on after sending, and the reply arrives later as a
                                                                    // new call of this method, in the 0x08 branch.
                                                                    WriteData(KB1, (byte)KB1.Length);
                                                                    if (TrybSuperAdministrator)
                                                                    {
                                                                        Czas = DateTime.Now;
                                                                        komunikatyKonfiguracjiH2.Add(Czas.Hour.ToString("D2") + ":" + Czas.Minute.ToString("D2") + ":" + Czas.Second.ToString("D2") + "." + Czas.Millisecond.ToString("D3") + " ==> KB1 REQ sent\n");
                                                                    }
                                                                    // This summary line is added in every mode, not only
                                                                    // in super-administrator mode.
                                                                    komunikatyKonfiguracjiH2.Add("KBR-KB1 REQ");
                                                                    // Replacing MessageForResend drops whatever frame
                                                                    // was waiting to be resent, so only the newest
                                                                    // request can be resent.
                                                                    MessageForResend = new Models.MessageForResend(KB1, Models.MessageTypeEnum.KB1Req, H2_h2atch.serialNo);
                                                                    StartSingleTimer();
                                                                    // Within this method the main timer is stopped only
                                                                    // in four cases: a read completes, an ID reply
                                                                    // arrives, a status reply arrives, or a final ACK is
                                                                    // accepted.
                                                                    StartMainTimer();
                                                                }
                                                                #endregion KB 1 req
                                                                break;
                                                            // OdczytKA and OdczytKompletu both start with the
                                                            // same request for the KA 4-5 block. The difference
                                                            // appears only when the KA 8-9 reply arrives.
                                                            case TrybTransmisjiEnum.OdczytKA:
                                                            case TrybTransmisjiEnum.OdczytKompletu:
                                                                #region KA 4-5 req
                                                                {
                                                                    // KA45 here is a local array that hides the static
                                                                    // field of the same name inside this block. The
                                                                    // field, which later holds block 4-5, is not changed
                                                                    // by this case.
                                                                    byte[] KA45 = new byte[29 + 5];
                                                                    // Byte 0 is 33, as in every fixed-size request in
                                                                    // this method.
                                                                    KA45[0] = 28 + 5;
                                                                    KA45[1] = 0x53;
                                                                    KA45[2] = pojedynczy_pakiet[2];
                                                                    KA45[3] = pojedynczy_pakiet[3];
                                                                    KA45[4] = WMBUS_ID_KOMPUTERA[0];
                                                                    KA45[5] = WMBUS_ID_KOMPUTERA[1];
                                                                    KA45[6] = WMBUS_ID_KOMPUTERA[2];
                                                                    KA45[7] = WMBUS_ID_KOMPUTERA[3];
                                                                    KA45[8] = pojedynczy_pakiet[8];
                                                                    KA45[9] = pojedynczy_pakiet[9];
                                                                    KA45[10] = 0x8E;
                                                                    KA45[11] = 0x88;
                                                                    KA45[12] = 0x11;
                                                                    KA45[13] = pojedynczy_pakiet[2];
                                                                    KA45[14] = pojedynczy_pakiet[3];
                                                                    KA45[15] = pojedynczy_pakiet[4];
                                                                    KA45[16] = pojedynczy_pakiet[5];
                                                                    KA45[17] = pojedynczy_pakiet[6];
                                                                    KA45[18] = pojedynczy_pakiet[7];
                                                                    KA45[19] = pojedynczy_pakiet[8];
                                                                    KA45[20] = pojedynczy_pakiet[9];
                                                                    KA45[21] = 0x7A;
                                                                    KA45[22] = 0x11;
                                                                    KA45[23] = 0x00;
                                                                    KA45[24] = 0x04;
                                                                    KA45[25] = 0xC0;
                                                                    KA45[26] = 0x2F;
                                                                    KA45[27] = 0x2F;
                                                                    KA45[28] = 0x0F;
                                                                    // Command 0x6C asks for KA block 4-5. The replies
                                                                    // accepted for it have IDs 0x14, 0x15, 0x34 and
                                                                    // 0x35.
                                                                    KA45[29] = 0x6C;
                                                                    // This hash, read back from the KBREQ_hash field, is
                                                                    // also carried by every later KA and KB request in
                                                                    // this chain.
                                                                    KA45[30] = KBREQ_hash_[0];
                                                                    KA45[31] = KBREQ_hash_[1];
                                                                    KA45[32] = KBREQ_hash_[2];
                                                                    KA45[33] = KBREQ_hash_[3];
                                                                    if (TrybSuperAdministrator)
                                                                        komunikatyKonfiguracjiH2.Add("KA45 REQ: " + ByteToHex(KA45) + "\n");
                                                                    if (configH2encoding)
                                                                    {
                                                                        Array.Copy(encodeDataAES128(subArray(KA45, 23, KA45.Length - 23), KA45[19], new byte[] { KA45[4], KA45[5], KA45[6], KA45[7] }, KA45[8], KA45[9], new byte[16]), 0, KA45, 23, KA45.Length - 23);
                                                                        komunikatyKonfiguracjiH2.Add("KA45 REQ Encrypted: " + ByteToHex(KA45) + "\n");

                                                                    }
                                                                    Thread.Sleep((int)configH2lag1);
                                                                    if (TrybSuperAdministrator)
                                                                    {
                                                                        Czas = DateTime.Now;
                                                                        komunikatyKonfiguracjiH2.Add(Czas.ToString("HH:mm:ss") + "." + Czas.Millisecond.ToString("D3") + " ==> KA45 REQ sending\n");
                                                                    }
                                                                    WriteData(KA45, (byte)KA45.Length);
                                                                    if (TrybSuperAdministrator)
                                                                    {
                                                                        Czas = DateTime.Now;
                                                                        komunikatyKonfiguracjiH2.Add(Czas.ToString("HH:mm:ss") + "." + Czas.Millisecond.ToString("D3") + " ==> KA45 REQ sent\n");
                                                                    }
                                                                    komunikatyKonfiguracjiH2.Add("KBR-KA45 REQ");
                                                                    MessageForResend = new Models.MessageForResend(KA45, Models.MessageTypeEnum.KA45Req, H2_h2atch.serialNo);
                                                                    StartSingleTimer();
                                                                    StartMainTimer();
                                                                }
                                                                #endregion KA req
                                                                break;
                                                            case TrybTransmisjiEnum.WlaczTrybDwuczujnikowy:
                                                                //HydroCLIMA2
                                                                //przeprogramowanie
                                                                #region wyslij NULL CFG
                                                                {
                                                                    // The two-sensor switch starts with an empty
                                                                    // configuration. The ACK to it then triggers the
                                                                    // remote-sensor configuration, sent in the 0x08
                                                                    // branch.
                                                                    byte[] CFG = new byte[255];
                                                                    CFG[0] = 0;
                                                                    CFG[1] = 0x53;
                                                                    CFG[2] = pojedynczy_pakiet[2];
                                                                    CFG[3] = pojedynczy_pakiet[3];
                                                                    CFG[4] = WMBUS_ID_KOMPUTERA[0];
                                                                    CFG[5] = WMBUS_ID_KOMPUTERA[1];
                                                                    CFG[6] = WMBUS_ID_KOMPUTERA[2];
                                                                    CFG[7] = WMBUS_ID_KOMPUTERA[3];
                                                                    CFG[8] = pojedynczy_pakiet[8];
                                                                    CFG[9] = pojedynczy_pakiet[9];
                                                                    CFG[10] = 0x8E;
                                                                    CFG[11] = 0x88;
                                                                    // Counter 0x11 marks this as the first frame of the
                                                                    // session. The remote-sensor frame sent on its ACK
                                                                    // uses 0x12.
                                                                    CFG[12] = 0x11;
                                                                    CFG[13] = pojedynczy_pakiet[2];
                                                                    CFG[14] = pojedynczy_pakiet[3];
                                                                    CFG[15] = pojedynczy_pakiet[4];
                                                                    CFG[16] = pojedynczy_pakiet[5];
                                                                    CFG[17] = pojedynczy_pakiet[6];
                                                                    CFG[18] = pojedynczy_pakiet[7];
                                                                    CFG[19] = pojedynczy_pakiet[8];
                                                                    CFG[20] = pojedynczy_pakiet[9];
                                                                    CFG[21] = 0x7A;
                                                                    CFG[22] = 0x11;
                                                                    CFG[23] = 0x00;
                                                                    CFG[24] = 0x04;
                                                                    CFG[25] = 0x80;
                                                                    CFG[26] = 0x2F;
                                                                    CFG[27] = 0x2F;
                                                                    CFG[28] = 0x0F;
                                                                    uint nrPodzielnika = pojedynczy_pakiet[7] * 16777216u + pojedynczy_pakiet[6] * 65536u + pojedynczy_pakiet[5] * 256u + pojedynczy_pakiet[4];
                                                                    // The empty configuration still carries the meter
                                                                    // serial and gets the hash at bytes 32..35, like
                                                                    // every configuration frame.
                                                                    byte[] rfConfigData = RFEmptyConfig_Hydroclima2_FW1(nrPodzielnika, false);
                                                                    // The expected ACK serial is set here, but while the
                                                                    // flag set below is true, an 0xFB reply with byte 1
                                                                    // = 0x08 goes first to the remote-sensor step. That
                                                                    // step sets the serial again before the final ACK is
                                                                    // matched.
                                                                    ostatnioZaprogramowanyOMSserialNo = nrPodzielnika;
                                                                    for (int k = 0; k < rfConfigData.Length; k++)
                                                                    {
                                                                        CFG[29 + k] = rfConfigData[k];
                                                                    }

                                                                    CFG[0] = (byte)(28 + rfConfigData.Length);

                                                                    CFG[32] = KBREQ_hash_[0];
                                                                    CFG[33] = KBREQ_hash_[1];
                                                                    CFG[34] = KBREQ_hash_[2];
                                                                    CFG[35] = KBREQ_hash_[3];

                                                                    Array.Resize(ref CFG, CFG[0] + 1);
                                                                    if (TrybSuperAdministrator)
                                                                        komunikatyKonfiguracjiH2.Add("CFG REQ: " + ByteToHex(CFG) + "\n");
                                                                    if (configH2encoding)
                                                                    {
                                                                        Array.Copy(encodeDataAES128(subArray(CFG, 23, CFG.Length - 23), CFG[19], new byte[] { CFG[4], CFG[5], CFG[6], CFG[7] }, CFG[8], CFG[9], new byte[16]), 0, CFG, 23, CFG.Length - 23);
                                                                        komunikatyKonfiguracjiH2.Add("CFG REQ Encrypted: " + ByteToHex(CFG) + "\n");
                                                                    }
                                                                    Thread.Sleep((int)configH2lag1);
                                                                    if (TrybSuperAdministrator)
                                                                    {
                                                                        Czas = DateTime.Now;
                                                                        komunikatyKonfiguracjiH2.Add(Czas.Hour.ToString("D2") + ":" + Czas.Minute.ToString("D2") + ":" + Czas.Second.ToString("D2") + "." + Czas.Millisecond.ToString("D3") + " ==> CFG REQ sending\n");
                                                                    }
                                                                    // In this case the frame is logged a second time
                                                                    // after sending, under "outcoming data". That second
                                                                    // dump shows the encrypted bytes when encoding is
                                                                    // on.
                                                                    WriteData(CFG, (byte)CFG.Length);
                                                                    if (TrybSuperAdministrator)
                                                                    {
                                                                        // The "hh" format writes the hour on a 12-hour
                                                                        // clock, unlike the other timestamps in this method.
                                                                        komunikatyKonfiguracjiH2.Add(DateTime.Now.ToString("hh:mm:ss.fff") + " ==> outcoming data:\n");
                                                                        komunikatyKonfiguracjiH2.Add(ByteToHex(CFG) + "\n");
                                                                    }

                                                                    // This flag marks the first step as sent. The next
                                                                    // ACK is then routed to the remote-sensor
                                                                    // configuration rather than counted as the final
                                                                    // ACK.
                                                                    WyslanoPustaKonfiguracje_WCeluPrzeprogramowaniaTrybuDwuczujnikowego = true;

                                                                    if (TrybSuperAdministrator)
                                                                    {
                                                                        Czas = DateTime.Now;
                                                                        komunikatyKonfiguracjiH2.Add(Czas.Hour.ToString("D2") + ":" + Czas.Minute.ToString("D2") + ":" + Czas.Second.ToString("D2") + "." + Czas.Millisecond.ToString("D3") + " ==> CFG REQ sent\n");
                                                                    }
                                                                    konfigurowanyPodzielnikSerial[0] = pojedynczy_pakiet[4];
                                                                    konfigurowanyPodzielnikSerial[1] = pojedynczy_pakiet[5];
                                                                    konfigurowanyPodzielnikSerial[2] = pojedynczy_pakiet[6];
                                                                    konfigurowanyPodzielnikSerial[3] = pojedynczy_pakiet[7];
                                                                    autoryzowanoSesje = true;

                                                                    // MessageForResend is set after the send and after
                                                                    // the flag, as in the reset case, and CFGReq is the
                                                                    // type kept with it.
                                                                    MessageForResend = new Models.MessageForResend(CFG, Models.MessageTypeEnum.CFGReq, H2_h2atch.serialNo);
                                                                    StartSingleTimer();


                                                                    komunikatyKonfiguracjiH2.Add("CFG REQ sent to " + H2_h2atch.serialNo);
                                                                    StartMainTimer();
                                                                }
                                                                #endregion wyslij NULL CFG
                                                                break;
                                                            case TrybTransmisjiEnum.OdczytID:
                                                                #region ID req
                                                                {
                                                                    // This read request has the same layout as the KB
                                                                    // request. Only command byte 0xF2 differs, and the
                                                                    // reply is expected with ID 0xF8.
                                                                    byte[] ID = new byte[29 + 5];
                                                                    ID[0] = 28 + 5;
                                                                    ID[1] = 0x53;
                                                                    ID[2] = pojedynczy_pakiet[2];
                                                                    ID[3] = pojedynczy_pakiet[3];
                                                                    ID[4] = WMBUS_ID_KOMPUTERA[0];
                                                                    ID[5] = WMBUS_ID_KOMPUTERA[1];
                                                                    ID[6] = WMBUS_ID_KOMPUTERA[2];
                                                                    ID[7] = WMBUS_ID_KOMPUTERA[3];
                                                                    ID[8] = pojedynczy_pakiet[8];
                                                                    ID[9] = pojedynczy_pakiet[9];
                                                                    ID[10] = 0x8E;
                                                                    ID[11] = 0x88;
                                                                    ID[12] = 0x11;
                                                                    ID[13] = pojedynczy_pakiet[2];
                                                                    ID[14] = pojedynczy_pakiet[3];
                                                                    ID[15] = pojedynczy_pakiet[4];
                                                                    ID[16] = pojedynczy_pakiet[5];
                                                                    ID[17] = pojedynczy_pakiet[6];
                                                                    ID[18] = pojedynczy_pakiet[7];
                                                                    ID[19] = pojedynczy_pakiet[8];
                                                                    ID[20] = pojedynczy_pakiet[9];
                                                                    ID[21] = 0x7A;
                                                                    ID[22] = 0x11;
                                                                    ID[23] = 0x00;
                                                                    ID[24] = 0x04;
                                                                    ID[25] = 0xC0;
                                                                    ID[26] = 0x2F;
                                                                    ID[27] = 0x2F;
                                                                    ID[28] = 0x0F;
                                                                    ID[29] = 0xF2;
                                                                    ID[30] = KBREQ_hash_[0];
                                                                    ID[31] = KBREQ_hash_[1];
                                                                    ID[32] = KBREQ_hash_[2];
                                                                    ID[33] = KBREQ_hash_[3];
                                                                    if (TrybSuperAdministrator)
                                                                        komunikatyKonfiguracjiH2.Add("ID REQ: " + ByteToHex(ID) + "\n");
                                                                    if (configH2encoding)
                                                                    {
                                                                        Array.Copy(encodeDataAES128(subArray(ID, 23, ID.Length - 23), ID[19], new byte[] { ID[4], ID[5], ID[6], ID[7] }, ID[8], ID[9], new byte[16]), 0, ID, 23, ID.Length - 23);
                                                                        komunikatyKonfiguracjiH2.Add("ID REQ Encrypted: " + ByteToHex(ID) + "\n");
                                                                    }
                                                                    Thread.Sleep((int)configH2lag1);
                                                                    if (TrybSuperAdministrator)
                                                                    {
                                                                        Czas = DateTime.Now;
                                                                        komunikatyKonfiguracjiH2.Add(Czas.Hour.ToString("D2") + ":" + Czas.Minute.ToString("D2") + ":" + Czas.Second.ToString("D2") + "." + Czas.Millisecond.ToString("D3") + " ==> ID REQ sending\n");
                                                                    }
                                                                    WriteData(ID, (byte)ID.Length);
                                                                    if (TrybSuperAdministrator)
                                                                    {
                                                                        Czas = DateTime.Now;
                                                                        komunikatyKonfiguracjiH2.Add(Czas.Hour.ToString("D2") + ":" + Czas.Minute.ToString("D2") + ":" + Czas.Second.ToString("D2") + "." + Czas.Millisecond.ToString("D3") + " ==> ID REQ sent\n");
                                                                    }
                                                                    komunikatyKonfiguracjiH2.Add("KBR-ID REQ");
                                                                    // IDReq is the type kept for resending. The reply
                                                                    // that ends this read is matched by its ID alone,
                                                                    // without any serial comparison.
                                                                    MessageForResend = new Models.MessageForResend(ID, Models.MessageTypeEnum.IDReq, H2_h2atch.serialNo);
                                                                    StartSingleTimer();
                                                                    StartMainTimer();
                                                                }
                                                                #endregion ID req
                                                                break;
                                                            case TrybTransmisjiEnum.OdczytSTATUSu:
                                                                #region STATUS req
                                                                {
                                                                    // This read request has the same layout as the KB
                                                                    // request. Only command byte 0xF0 differs, and the
                                                                    // reply is expected with ID 0xF6.
                                                                    byte[] STATUS = new byte[29 + 5];
                                                                    STATUS[0] = 28 + 5;
                                                                    STATUS[1] = 0x53;
                                                                    STATUS[2] = pojedynczy_pakiet[2];
                                                                    STATUS[3] = pojedynczy_pakiet[3];
                                                                    STATUS[4] = WMBUS_ID_KOMPUTERA[0];
                                                                    STATUS[5] = WMBUS_ID_KOMPUTERA[1];
                                                                    STATUS[6] = WMBUS_ID_KOMPUTERA[2];
                                                                    STATUS[7] = WMBUS_ID_KOMPUTERA[3];
                                                                    STATUS[8] = pojedynczy_pakiet[8];
                                                                    STATUS[9] = pojedynczy_pakiet[9];
                                                                    STATUS[10] = 0x8E;
                                                                    STATUS[11] = 0x88;
                                                                    STATUS[12] = 0x11;
                                                                    STATUS[13] = pojedynczy_pakiet[2];
                                                                    STATUS[14] = pojedynczy_pakiet[3];
                                                                    STATUS[15] = pojedynczy_pakiet[4];
                                                                    STATUS[16] = pojedynczy_pakiet[5];
                                                                    STATUS[17] = pojedynczy_pakiet[6];
                                                                    STATUS[18] = pojedynczy_pakiet[7];
                                                                    STATUS[19] = pojedynczy_pakiet[8];
                                                                    STATUS[20] = pojedynczy_pakiet[9];
                                                                    STATUS[21] = 0x7A;
                                                                    STATUS[22] = 0x11;
                                                                    STATUS[23] = 0x00;
                                                                    STATUS[24] = 0x04;
                                                                    STATUS[25] = 0xC0;
                                                                    STATUS[26] = 0x2F;
                                                                    STATUS[27] = 0x2F;
                                                                    STATUS[28] = 0x0F;
                                                                    STATUS[29] = 0xF0;
                                                                    STATUS[30] = KBREQ_hash_[0];
                                                                    STATUS[31] = KBREQ_hash_[1];
                                                                    STATUS[32] = KBREQ_hash_[2];
                                                                    STATUS[33] = KBREQ_hash_[3];
                                                                    if (TrybSuperAdministrator)
                                                                        komunikatyKonfiguracjiH2.Add("STATUS REQ: " + ByteToHex(STATUS) + "\n");
                                                                    if (configH2encoding)
                                                                    {
                                                                        Array.Copy(encodeDataAES128(subArray(STATUS, 23, STATUS.Length - 23), STATUS[19], new byte[] { STATUS[4], STATUS[5], STATUS[6], STATUS[7] }, STATUS[8], STATUS[9], new byte[16]), 0, STATUS, 23, STATUS.Length - 23);
                                                                        komunikatyKonfiguracjiH2.Add("STATUS REQ Encrypted: " + ByteToHex(STATUS) + "\n");
                                                                    }
                                                                    Thread.Sleep((int)configH2lag1);
                                                                    if (TrybSuperAdministrator)
                                                                    {
                                                                        Czas = DateTime.Now;
                                                                        komunikatyKonfiguracjiH2.Add(Czas.Hour.ToString("D2") + ":" + Czas.Minute.ToString("D2") + ":" + Czas.Second.ToString("D2") + "." + Czas.Millisecond.ToString("D3") + " ==> STATUS REQ sending\n");
                                                                    }
                                                                    WriteData(STATUS, (byte)STATUS.Length);
                                                                    if (TrybSuperAdministrator)
                                                                    {
                                                                        Czas = DateTime.Now;
                                                                        komunikatyKonfiguracjiH2.Add(Czas.Hour.ToString("D2") + ":" + Czas.Minute.ToString("D2") + ":" + Czas.Second.ToString("D2") + "." + Czas.Millisecond.ToString("D3") + " ==> STATUS REQ sent\n");
                                                                    }
                                                                    komunikatyKonfiguracjiH2.Add("KBR-STATUS REQ");
                                                                    // A status reply can come back in either branch.
                                                                    // With byte 1 = 0x08 it also triggers four closing
                                                                    // frames. With byte 1 = 0x44 and ID 0xF6 it is only
                                                                    // recorded, and the main timer is stopped.
                                                                    MessageForResend = new Models.MessageForResend(STATUS, Models.MessageTypeEnum.STATUSReq, H2_h2atch.serialNo);
                                                                    StartSingleTimer();
                                                                    StartMainTimer();
                                                                }
                                                                #endregion STATUS req
                                                                break;
                                                            case TrybTransmisjiEnum.KasowanieGrupyC:
                                                                //HydroCLIMA2
                                                                //przeprogramowanie
                                                                #region wyslij CFG GROUP C RESET
                                                                {
                                                                    // The group C reset payload comes from
                                                                    // RFConfig_GroupC_Reset_Hydroclima2_FW1. The rest of
                                                                    // the frame is built like the configuration frame.
                                                                    byte[] CFG = new byte[255];
                                                                    CFG[0] = 0;
                                                                    CFG[1] = 0x53;
                                                                    CFG[2] = pojedynczy_pakiet[2];
                                                                    CFG[3] = pojedynczy_pakiet[3];
                                                                    CFG[4] = WMBUS_ID_KOMPUTERA[0];
                                                                    CFG[5] = WMBUS_ID_KOMPUTERA[1];
                                                                    CFG[6] = WMBUS_ID_KOMPUTERA[2];
                                                                    CFG[7] = WMBUS_ID_KOMPUTERA[3];
                                                                    CFG[8] = pojedynczy_pakiet[8];
                                                                    CFG[9] = pojedynczy_pakiet[9];
                                                                    CFG[10] = 0x8E;
                                                                    CFG[11] = 0x88;
                                                                    // Like the other one-frame sessions, the group C
                                                                    // reset keeps counter 0x11 in bytes 12 and 22.
                                                                    CFG[12] = 0x11;
                                                                    CFG[13] = pojedynczy_pakiet[2];
                                                                    CFG[14] = pojedynczy_pakiet[3];
                                                                    CFG[15] = pojedynczy_pakiet[4];
                                                                    CFG[16] = pojedynczy_pakiet[5];
                                                                    CFG[17] = pojedynczy_pakiet[6];
                                                                    CFG[18] = pojedynczy_pakiet[7];
                                                                    CFG[19] = pojedynczy_pakiet[8];
                                                                    CFG[20] = pojedynczy_pakiet[9];
                                                                    CFG[21] = 0x7A;
                                                                    CFG[22] = 0x11;
                                                                    CFG[23] = 0x00;
                                                                    CFG[24] = 0x04;
                                                                    CFG[25] = 0x80;
                                                                    CFG[26] = 0x2F;
                                                                    CFG[27] = 0x2F;
                                                                    CFG[28] = 0x0F;
                                                                    uint nrPodzielnika = pojedynczy_pakiet[7] * 16777216u + pojedynczy_pakiet[6] * 65536u + pojedynczy_pakiet[5] * 256u + pojedynczy_pakiet[4];
                                                                    // Like the open-alarm reset, the group C reset keeps
                                                                    // the current serial as the expected ACK sender,
                                                                    // whatever _aktualizacjaNumeruSeryjnego holds.
                                                                    byte[] rfConfigData = RFConfig_GroupC_Reset_Hydroclima2_FW1(nrPodzielnika, false);
                                                                    ostatnioZaprogramowanyOMSserialNo = nrPodzielnika;
                                                                    for (int k = 0; k < rfConfigData.Length; k++)
                                                                    {
                                                                        CFG[29 + k] = rfConfigData[k];
                                                                    }

                                                                    CFG[0] = (byte)(28 + rfConfigData.Length);

                                                                    CFG[32] = KBREQ_hash_[0];
                                                                    CFG[33] = KBREQ_hash_[1];
                                                                    CFG[34] = KBREQ_hash_[2];
                                                                    CFG[35] = KBREQ_hash_[3];

                                                                    Array.Resize(ref CFG, CFG[0] + 1);

                                                                    if (TrybSuperAdministrator)
                                                                        komunikatyKonfiguracjiH2.Add("CFG GROUP C RESET: " + ByteToHex(CFG) + "\n");
                                                                    if (configH2encoding)
                                                                    {
                                                                        Array.Copy(encodeDataAES128(subArray(CFG, 23, CFG.Length - 23), CFG[19], new byte[] { CFG[4], CFG[5], CFG[6], CFG[7] }, CFG[8], CFG[9], new byte[16]), 0, CFG, 23, CFG.Length - 23);
                                                                        komunikatyKonfiguracjiH2.Add("CFG GROUP C RESET Encrypted: " + ByteToHex(CFG) + "\n");
                                                                    }
                                                                    Thread.Sleep((int)configH2lag1);
                                                                    if (TrybSuperAdministrator)
                                                                    {
                                                                        Czas = DateTime.Now;
                                                                        komunikatyKonfiguracjiH2.Add(Czas.Hour.ToString("D2") + ":" + Czas.Minute.ToString("D2") + ":" + Czas.Second.ToString("D2") + "." + Czas.Millisecond.ToString("D3") + " ==> CFG GROUP C RESET sending\n");
                                                                    }
                                                                    // Here too the frame is sent before MessageForResend
                                                                    // is set, and GroupCReset is the type stored
                                                                    // afterwards.
                                                                    WriteData(CFG, (byte)CFG.Length);

                                                                    if (TrybSuperAdministrator)
                                                                    {
                                                                        Czas = DateTime.Now;
                                                                        komunikatyKonfiguracjiH2.Add(Czas.Hour.ToString("D2") + ":" + Czas.Minute.ToString("D2") + ":" + Czas.Second.ToString("D2") + "." + Czas.Millisecond.ToString("D3") + " ==> CFG GROUP C RESET sent\n");
                                                                    }
                                                                    konfigurowanyPodzielnikSerial[0] = pojedynczy_pakiet[4];
                                                                    konfigurowanyPodzielnikSerial[1] = pojedynczy_pakiet[5];
                                                                    konfigurowanyPodzielnikSerial[2] = pojedynczy_pakiet[6];
                                                                    konfigurowanyPodzielnikSerial[3] = pojedynczy_pakiet[7];
                                                                    autoryzowanoSesje = true;

                                                                    // The final ACK for this mode is accepted in the
                                                                    // same branch as Konfiguracja, KasowaniePlomby and
                                                                    // WlaczTrybDwuczujnikowy, and it reports SUCC CFG.
                                                                    MessageForResend = new Models.MessageForResend(CFG, Models.MessageTypeEnum.GroupCReset, H2_h2atch.serialNo);
                                                                    StartSingleTimer();

                                                                    komunikatyKonfiguracjiH2.Add("CFG GROUP C RESET sent to " + H2_h2atch.serialNo);
                                                                    StartMainTimer();
                                                                }
                                                                #endregion wyslij CFG GROUP C RESET
                                                                break;
                                                            case TrybTransmisjiEnum.OdczytKonfiguracji:
                                                                #region wyslij NULL CFG na poprzednie zapytanie
                                                                {
                                                                    // The configuration read sends an empty
                                                                    // configuration. The ACK to it, matched to this
                                                                    // serial, ends the read with "SUCC CFG READ".
                                                                    byte[] CFG = new byte[255];
                                                                    CFG[0] = 0;
                                                                    CFG[1] = 0x53;
                                                                    CFG[2] = pojedynczy_pakiet[2];
                                                                    CFG[3] = pojedynczy_pakiet[3];
                                                                    CFG[4] = WMBUS_ID_KOMPUTERA[0];
                                                                    CFG[5] = WMBUS_ID_KOMPUTERA[1];
                                                                    CFG[6] = WMBUS_ID_KOMPUTERA[2];
                                                                    CFG[7] = WMBUS_ID_KOMPUTERA[3];
                                                                    CFG[8] = pojedynczy_pakiet[8];
                                                                    CFG[9] = pojedynczy_pakiet[9];
                                                                    CFG[10] = 0x8E;
                                                                    CFG[11] = 0x88;
                                                                    // The configuration read is also a one-frame
                                                                    // session, so its counter stays at 0x11.
                                                                    CFG[12] = 0x11;
                                                                    CFG[13] = pojedynczy_pakiet[2];
                                                                    CFG[14] = pojedynczy_pakiet[3];
                                                                    CFG[15] = pojedynczy_pakiet[4];
                                                                    CFG[16] = pojedynczy_pakiet[5];
                                                                    CFG[17] = pojedynczy_pakiet[6];
                                                                    CFG[18] = pojedynczy_pakiet[7];
                                                                    CFG[19] = pojedynczy_pakiet[8];
                                                                    CFG[20] = pojedynczy_pakiet[9];
                                                                    CFG[21] = 0x7A;
                                                                    CFG[22] = 0x11;
                                                                    CFG[23] = 0x00;
                                                                    CFG[24] = 0x04;
                                                                    CFG[25] = 0x80;
                                                                    CFG[26] = 0x2F;
                                                                    CFG[27] = 0x2F;
                                                                    CFG[28] = 0x0F;
                                                                    uint nrPodzielnika = pojedynczy_pakiet[7] * 16777216u + pojedynczy_pakiet[6] * 65536u + pojedynczy_pakiet[5] * 256u + pojedynczy_pakiet[4];
                                                                    // The configuration read uses the same
                                                                    // empty-configuration builder as the first step of
                                                                    // the two-sensor switch and the closing step of a KB
                                                                    // read.
                                                                    byte[] rfConfigData = RFEmptyConfig_Hydroclima2_FW1(nrPodzielnika, false);
                                                                    ostatnioZaprogramowanyOMSserialNo = nrPodzielnika;
                                                                    for (int k = 0; k < rfConfigData.Length; k++)
                                                                    {
                                                                        CFG[29 + k] = rfConfigData[k];
                                                                    }

                                                                    CFG[0] = (byte)(28 + rfConfigData.Length);

                                                                    // The hash is taken from the field. It was assigned
                                                                    // above in this same call, so it holds the same
                                                                    // value as the local copy.
                                                                    CFG[32] = KBREQ_hash[0];
                                                                    CFG[33] = KBREQ_hash[1];
                                                                    CFG[34] = KBREQ_hash[2];
                                                                    CFG[35] = KBREQ_hash[3];

                                                                    Array.Resize(ref CFG, CFG[0] + 1);
                                                                    // This case writes no CFG dump before encryption and
                                                                    // no Encrypted dump after it. The frame shows in the
                                                                    // log only as the KBR-0-CFG line and, in
                                                                    // super-administrator mode, the sending and sent
                                                                    // lines.
                                                                    if (configH2encoding)
                                                                    {
                                                                        Array.Copy(encodeDataAES128(subArray(CFG, 23, CFG.Length - 23), CFG[19], new byte[] { CFG[4], CFG[5], CFG[6], CFG[7] }, CFG[8], CFG[9], new byte[16]), 0, CFG, 23, CFG.Length - 23);
                                                                    }
                                                                    Thread.Sleep((int)configH2lag1);
                                                                    if (TrybSuperAdministrator)
                                                                    {
                                                                        Czas = DateTime.Now;
                                                                        komunikatyKonfiguracjiH2.Add(Czas.Hour.ToString("D2") + ":" + Czas.Minute.ToString("D2") + ":" + Czas.Second.ToString("D2") + "." + Czas.Millisecond.ToString("D3") + " ==> Empty CFG sending\n");
                                                                    }
                                                                    WriteData(CFG, (byte)CFG.Length);
                                                                    // KBR-0-CFG is added straight after the send and
                                                                    // before the "sent" line, while the read requests in
                                                                    // the switch add their summary after it.
                                                                    komunikatyKonfiguracjiH2.Add("KBR-0-CFG");
                                                                    if (TrybSuperAdministrator)
                                                                    {
                                                                        Czas = DateTime.Now;
                                                                        komunikatyKonfiguracjiH2.Add(Czas.Hour.ToString("D2") + ":" + Czas.Minute.ToString("D2") + ":" + Czas.Second.ToString("D2") + "." + Czas.Millisecond.ToString("D3") + " ==> Empty CFG sent\n");
                                                                    }
                                                                    konfigurowanyPodzielnikSerial[0] = pojedynczy_pakiet[4];
                                                                    konfigurowanyPodzielnikSerial[1] = pojedynczy_pakiet[5];
                                                                    konfigurowanyPodzielnikSerial[2] = pojedynczy_pakiet[6];
                                                                    konfigurowanyPodzielnikSerial[3] = pojedynczy_pakiet[7];
                                                                    autoryzowanoSesje = true;

                                                                    // EmptyCFG is also the type stored for the empty
                                                                    // configuration sent after KB block 4, so both
                                                                    // frames share one resend type.
                                                                    MessageForResend = new Models.MessageForResend(CFG, Models.MessageTypeEnum.EmptyCFG, H2_h2atch.serialNo);
                                                                    StartSingleTimer();
                                                                    StartMainTimer();
                                                                }
                                                                #endregion wyslij NULL CFG na poprzednie zapytanie
                                                                break;
                                                        }
                                                    }
                                                }
                                                else if (H2_h2atch.ID == 0xFA) //przeprogramowanie trybu dwuczujnikowego
                                                {
                                                    // A 0xFA frame only raises a message box. That
                                                    // blocks this thread until the box is closed.
                                                    MessageBox.Show("incoming 0xFA type data");
                                                }
                                                else if (H2_h2atch.ID == 0xFB) //ACK
                                                {
                                                    // Only an ACK from the serial last programmed is
                                                    // accepted. Clearing the serial to 0 afterwards
                                                    // means a repeated ACK from the same meter no longer
                                                    // matches.
                                                    if (H2_h2atch.serialNo == uint2serial(ostatnioZaprogramowanyOMSserialNo))
                                                    {
                                                        ostatnioZaprogramowanyOMSserialNo = 0;
                                                        komunikatyKonfiguracjiH2.Add("ACK from " + H2_h2atch.serialNo);
                                                        // This ACK path checks only the serial. It does not
                                                        // look at TrybTransmisji or odebranoKoncoweAck, and
                                                        // unlike the final-ACK branches for 0x08 replies it
                                                        // does not stop the main timer.
                                                        komunikatyACK.Add(H2_h2atch);
                                                    }
                                                }
                                                else if (H2_h2atch.ID == 0xF6) //STATUS
                                                {
                                                    // A status frame in the 0x44 path is converted from
                                                    // its APLdata, while one in the 0x08 path is stored
                                                    // as it is.
                                                    komunikatySTATUS.Add(simpleH2fromSerialData(H2_h2atch.APLdata));
                                                    // In this periodic-frame path the main timer is
                                                    // stopped after the status is stored, and no closing
                                                    // frames are sent.
                                                    StopMainTimer();
                                                    komunikatyKonfiguracjiH2.Add("SUCC STATUS");
                                                }
                                            }
                                            else
                                            {
                                                // Frames that fail validation are logged only in
                                                // super-administrator mode and are otherwise dropped
                                                // without a trace.
                                                if (TrybSuperAdministrator)
                                                {
                                                    Czas = DateTime.Now;
                                                    komunikatyKonfiguracjiH2.Add(Czas.Hour.ToString("D2") + ":" + Czas.Minute.ToString("D2") + ":" + Czas.Second.ToString("D2") + "." + Czas.Millisecond.ToString("D3") + " ==> incoming data:\n");
                                                    // The decoded bytes are dumped even though validData
                                                    // is false, so the log shows what GetAPLdata
                                                    // produced for the rejected frame.
                                                    komunikatyKonfiguracjiH2.Add(ByteToHex(H2_h2atch.AllDecryptedBytes) + "\n");
                                                }
                                            }
                                        }
                                        #endregion Hydroclima 1.2 - 1.5
                                    }
                                    else
                                    {
                                        // Versions outside 1.1 and 1.2–1.5 are logged in
                                        // super-administrator mode and otherwise ignored.
                                        if (TrybSuperAdministrator)
                                            komunikatyKonfiguracjiH2.Add(DateTime.Now.ToString("HH:mm:ss.fff") + " received data from non-supported version of Hydroclima-2 (" + ver.ToString() + "): " + ByteToHex(pojedynczy_pakiet) + "\n");
                                    }
                                }
                            }
                            else
                            {
                                // Frames reaching this else passed the filter but do not have byte
                                // 1 = 0x44. In super-administrator mode all of them are dumped,
                                // including frames that the 0x08 test below then ignores.
                                if (TrybSuperAdministrator)
                                {
                                    DateTime Czas = DateTime.Now;
                                    komunikatyKonfiguracjiH2.Add(Czas.Hour.ToString("D2") + ":" + Czas.Minute.ToString("D2") + ":" + Czas.Second.ToString("D2") + "." + Czas.Millisecond.ToString("D3") + " ==> incoming data:\n");
                                    // This dump shows the raw frame, not a decoded one. GetAPLdata
                                    // is called below only when byte 1 is 0x08 and the frame is
                                    // longer than 9 bytes.
                                    komunikatyKonfiguracjiH2.Add(ByteToHex(pojedynczy_pakiet) + "\n");
                                }
                                // Byte 1 equal to 0x08 marks replies to our requests. The length
                                // check guards the read of byte 9 in the frames built below.
                                if (pojedynczy_pakiet[1] == 0x08 && pojedynczy_pakiet.Length > 9) //ACK
                                {
                                    // Czas is declared again here because the one from the 0x44
                                    // branch is out of scope.
                                    DateTime Czas = DateTime.Now;
                                    // A reply from the serial of the last sent frame stops the
                                    // resend timer, whatever the reply's ID. The main timer keeps
                                    // running until the chain completes.
                                    H2pakiet H2 = GetAPLdata(pojedynczy_pakiet, true);
                                    //odpowiedz na ostatnia rzecz wysłaną
                                    if (H2.serialNo == MessageForResend.SerialNo)
                                        StopSingleTimer();
                                    // An ID reply ends the ID read. There is no follow-up request.
                                    if (H2.ID == 0xF8) //ID
                                    {
                                        StopMainTimer();
                                        // The ID packet is stored without comparing its serial
                                        // with any saved value, so an ID reply from any meter that
                                        // passed the filter is kept.
                                        komunikatyID.Add(H2);
                                        komunikatyKonfiguracjiH2.Add("SUCC ID");
                                    }
                                    else if (H2.ID == 0x61) //KB1
                                    {
                                        #region KB 2 req
                                        // The reply with ID 0x61 carries KB block 1. It triggers
                                        // the request for block 2, with step counter 0x12 in bytes
                                        // 12 and 22 and command 0x67.
                                        byte[] KB2REQ = new byte[29 + 5];
                                        KB2REQ[0] = 28 + 5;
                                        KB2REQ[1] = 0x53;
                                        KB2REQ[2] = pojedynczy_pakiet[2];
                                        KB2REQ[3] = pojedynczy_pakiet[3];
                                        KB2REQ[4] = WMBUS_ID_KOMPUTERA[0];
                                        KB2REQ[5] = WMBUS_ID_KOMPUTERA[1];
                                        KB2REQ[6] = WMBUS_ID_KOMPUTERA[2];
                                        KB2REQ[7] = WMBUS_ID_KOMPUTERA[3];
                                        KB2REQ[8] = pojedynczy_pakiet[8];
                                        // From here on, bytes 2..9 are copied from the reply
                                        // frame, not from the ACK that opened the session.
                                        KB2REQ[9] = pojedynczy_pakiet[9];
                                        KB2REQ[10] = 0x8E;
                                        KB2REQ[11] = 0x88;
                                        // In the KB chain the counters are 0x12 for block 2, 0x13
                                        // for block 3, 0x14 for block 4 and 0x15 for the closing
                                        // empty configuration.
                                        KB2REQ[12] = 0x12;
                                        KB2REQ[13] = pojedynczy_pakiet[2];
                                        KB2REQ[14] = pojedynczy_pakiet[3];
                                        KB2REQ[15] = pojedynczy_pakiet[4];
                                        KB2REQ[16] = pojedynczy_pakiet[5];
                                        KB2REQ[17] = pojedynczy_pakiet[6];
                                        KB2REQ[18] = pojedynczy_pakiet[7];
                                        KB2REQ[19] = pojedynczy_pakiet[8];
                                        KB2REQ[20] = pojedynczy_pakiet[9];
                                        KB2REQ[21] = 0x7A;
                                        KB2REQ[22] = 0x12;
                                        KB2REQ[23] = 0x00;
                                        KB2REQ[24] = 0x04;
                                        KB2REQ[25] = 0xC0;
                                        KB2REQ[26] = 0x2F;
                                        KB2REQ[27] = 0x2F;
                                        KB2REQ[28] = 0x0F;
                                        KB2REQ[29] = 0x67;
                                        // The follow-up requests use the hash stored when the
                                        // session started. They are valid only within that
                                        // session.
                                        KB2REQ[30] = KBREQ_hash[0];
                                        KB2REQ[31] = KBREQ_hash[1];
                                        KB2REQ[32] = KBREQ_hash[2];
                                        KB2REQ[33] = KBREQ_hash[3];
                                        if (TrybSuperAdministrator)
                                            komunikatyKonfiguracjiH2.Add("KB2 REQ: " + ByteToHex(KB2REQ) + "\n");
                                        if (configH2encoding)
                                        {
                                            Array.Copy(encodeDataAES128(subArray(KB2REQ, 23, KB2REQ.Length - 23), KB2REQ[19], new byte[] { KB2REQ[4], KB2REQ[5], KB2REQ[6], KB2REQ[7] }, KB2REQ[8], KB2REQ[9], new byte[16]), 0, KB2REQ, 23, KB2REQ.Length - 23);
                                            komunikatyKonfiguracjiH2.Add("KB2 REQ Encrypted: " + ByteToHex(KB2REQ) + "\n");
                                        }
                                        Thread.Sleep((int)configH2lag1);
                                        if (TrybSuperAdministrator)
                                        {
                                            Czas = DateTime.Now;
                                            komunikatyKonfiguracjiH2.Add(Czas.Hour.ToString("D2") + ":" + Czas.Minute.ToString("D2") + ":" + Czas.Second.ToString("D2") + "." + Czas.Millisecond.ToString("D3") + " ==> KB2 REQ sending\n");
                                        }
                                        WriteData(KB2REQ, (byte)KB2REQ.Length);
                                        // The summary line comes straight after the send and
                                        // before the super-administrator "sent" line, as in most
                                        // follow-up requests of this branch.
                                        komunikatyKonfiguracjiH2.Add("KBR-KB2 REQ");
                                        if (TrybSuperAdministrator)
                                        {
                                            Czas = DateTime.Now;
                                            komunikatyKonfiguracjiH2.Add(Czas.Hour.ToString("D2") + ":" + Czas.Minute.ToString("D2") + ":" + Czas.Second.ToString("D2") + "." + Czas.Millisecond.ToString("D3") + " ==> KB2 REQ sent\n");
                                        }
                                        MessageForResend = new Models.MessageForResend(KB2REQ, Models.MessageTypeEnum.KB2Req, H2.serialNo);
                                        StartSingleTimer();
                                        // The KB set is cleared before block 1 is stored, so no
                                        // block from an earlier meter is left mixed into the new
                                        // set.
                                        CzyscZestawKB();
                                        // KB1 anchors the rest of the chain. Replies 0x62, 0x63
                                        // and 0x64, and the closing ACK of a KB or complete read,
                                        // are accepted only when their serial equals KB1.serialNo.
                                        // Any new 0x61 reply, from any meter, clears the set and
                                        // replaces KB1.
                                        KB1 = H2;
                                        StartMainTimer();
                                        #endregion KB 2 req
                                    }
                                    else if (H2.ID == 0x62 && H2.serialNo == KB1.serialNo) //KB2
                                    {
                                        #region KB 3 req
                                        // Block 3 is requested with counter 0x13 and command 0x68.
                                        byte[] KB3REQ = new byte[29 + 5];
                                        KB3REQ[0] = 28 + 5;
                                        KB3REQ[1] = 0x53;
                                        KB3REQ[2] = pojedynczy_pakiet[2];
                                        KB3REQ[3] = pojedynczy_pakiet[3];
                                        KB3REQ[4] = WMBUS_ID_KOMPUTERA[0];
                                        KB3REQ[5] = WMBUS_ID_KOMPUTERA[1];
                                        KB3REQ[6] = WMBUS_ID_KOMPUTERA[2];
                                        KB3REQ[7] = WMBUS_ID_KOMPUTERA[3];
                                        KB3REQ[8] = pojedynczy_pakiet[8];
                                        KB3REQ[9] = pojedynczy_pakiet[9];
                                        KB3REQ[10] = 0x8E;
                                        KB3REQ[11] = 0x88;
                                        KB3REQ[12] = 0x13;
                                        KB3REQ[13] = pojedynczy_pakiet[2];
                                        KB3REQ[14] = pojedynczy_pakiet[3];
                                        KB3REQ[15] = pojedynczy_pakiet[4];
                                        KB3REQ[16] = pojedynczy_pakiet[5];
                                        KB3REQ[17] = pojedynczy_pakiet[6];
                                        KB3REQ[18] = pojedynczy_pakiet[7];
                                        KB3REQ[19] = pojedynczy_pakiet[8];
                                        KB3REQ[20] = pojedynczy_pakiet[9];
                                        KB3REQ[21] = 0x7A;
                                        KB3REQ[22] = 0x13;
                                        KB3REQ[23] = 0x00;
                                        KB3REQ[24] = 0x04;
                                        KB3REQ[25] = 0xC0;
                                        KB3REQ[26] = 0x2F;
                                        KB3REQ[27] = 0x2F;
                                        KB3REQ[28] = 0x0F;
                                        KB3REQ[29] = 0x68;
                                        KB3REQ[30] = KBREQ_hash[0];
                                        KB3REQ[31] = KBREQ_hash[1];
                                        KB3REQ[32] = KBREQ_hash[2];
                                        KB3REQ[33] = KBREQ_hash[3];
                                        if (TrybSuperAdministrator)
                                            komunikatyKonfiguracjiH2.Add("KB3 REQ: " + ByteToHex(KB3REQ) + "\n");
                                        if (configH2encoding)
                                        {
                                            Array.Copy(encodeDataAES128(subArray(KB3REQ, 23, KB3REQ.Length - 23), KB3REQ[19], new byte[] { KB3REQ[4], KB3REQ[5], KB3REQ[6], KB3REQ[7] }, KB3REQ[8], KB3REQ[9], new byte[16]), 0, KB3REQ, 23, KB3REQ.Length - 23);
                                            komunikatyKonfiguracjiH2.Add("KB3 REQ Encrypted: " + ByteToHex(KB3REQ) + "\n");
                                        }
                                        Thread.Sleep((int)configH2lag1);
                                        if (TrybSuperAdministrator)
                                        {
                                            Czas = DateTime.Now;
                                            komunikatyKonfiguracjiH2.Add(Czas.Hour.ToString("D2") + ":" + Czas.Minute.ToString("D2") + ":" + Czas.Second.ToString("D2") + "." + Czas.Millisecond.ToString("D3") + " ==> KB3 REQ sending\n");
                                        }
                                        WriteData(KB3REQ, (byte)KB3REQ.Length);
                                        komunikatyKonfiguracjiH2.Add("KBR-KB3 REQ");
                                        if (TrybSuperAdministrator)
                                        {
                                            Czas = DateTime.Now;
                                            komunikatyKonfiguracjiH2.Add(Czas.Hour.ToString("D2") + ":" + Czas.Minute.ToString("D2") + ":" + Czas.Second.ToString("D2") + "." + Czas.Millisecond.ToString("D3") + " ==> KB3 REQ sent\n");
                                        }
                                        MessageForResend = new Models.MessageForResend(KB3REQ, Models.MessageTypeEnum.KB3Req, H2.serialNo);
                                        StartSingleTimer();
                                        // Each block is stored only after the request for the next
                                        // one has gone out, in the order KB1, KB2, KB3, KB4.
                                        KB2 = H2;
                                        StartMainTimer();
                                        #endregion KB 3 req
                                    }
                                    else if (H2.ID == 0x63 && H2.serialNo == KB1.serialNo) //KB3
                                    {
                                        #region KB 4 req
                                        // Block 4 is requested with counter 0x14 and command 0x69.
                                        byte[] KB4REQ = new byte[29 + 5];
                                        KB4REQ[0] = 28 + 5;
                                        KB4REQ[1] = 0x53;
                                        KB4REQ[2] = pojedynczy_pakiet[2];
                                        KB4REQ[3] = pojedynczy_pakiet[3];
                                        KB4REQ[4] = WMBUS_ID_KOMPUTERA[0];
                                        KB4REQ[5] = WMBUS_ID_KOMPUTERA[1];
                                        KB4REQ[6] = WMBUS_ID_KOMPUTERA[2];
                                        KB4REQ[7] = WMBUS_ID_KOMPUTERA[3];
                                        KB4REQ[8] = pojedynczy_pakiet[8];
                                        KB4REQ[9] = pojedynczy_pakiet[9];
                                        KB4REQ[10] = 0x8E;
                                        KB4REQ[11] = 0x88;
                                        KB4REQ[12] = 0x14;
                                        KB4REQ[13] = pojedynczy_pakiet[2];
                                        KB4REQ[14] = pojedynczy_pakiet[3];
                                        KB4REQ[15] = pojedynczy_pakiet[4];
                                        KB4REQ[16] = pojedynczy_pakiet[5];
                                        KB4REQ[17] = pojedynczy_pakiet[6];
                                        KB4REQ[18] = pojedynczy_pakiet[7];
                                        KB4REQ[19] = pojedynczy_pakiet[8];
                                        KB4REQ[20] = pojedynczy_pakiet[9];
                                        KB4REQ[21] = 0x7A;
                                        KB4REQ[22] = 0x14;
                                        KB4REQ[23] = 0x00;
                                        KB4REQ[24] = 0x04;
                                        KB4REQ[25] = 0xC0;
                                        KB4REQ[26] = 0x2F;
                                        KB4REQ[27] = 0x2F;
                                        KB4REQ[28] = 0x0F;
                                        KB4REQ[29] = 0x69;
                                        KB4REQ[30] = KBREQ_hash[0];
                                        KB4REQ[31] = KBREQ_hash[1];
                                        KB4REQ[32] = KBREQ_hash[2];
                                        KB4REQ[33] = KBREQ_hash[3];
                                        if (TrybSuperAdministrator)
                                            komunikatyKonfiguracjiH2.Add("KB4 REQ: " + ByteToHex(KB4REQ) + "\n");
                                        if (configH2encoding)
                                        {
                                            Array.Copy(encodeDataAES128(subArray(KB4REQ, 23, KB4REQ.Length - 23), KB4REQ[19], new byte[] { KB4REQ[4], KB4REQ[5], KB4REQ[6], KB4REQ[7] }, KB4REQ[8], KB4REQ[9], new byte[16]), 0, KB4REQ, 23, KB4REQ.Length - 23);
                                            komunikatyKonfiguracjiH2.Add("KB4 REQ Encrypted: " + ByteToHex(KB4REQ) + "\n");
                                        }
                                        Thread.Sleep((int)configH2lag1);
                                        if (TrybSuperAdministrator)
                                        {
                                            Czas = DateTime.Now;
                                            komunikatyKonfiguracjiH2.Add(Czas.Hour.ToString("D2") + ":" + Czas.Minute.ToString("D2") + ":" + Czas.Second.ToString("D2") + "." + Czas.Millisecond.ToString("D3") + " ==> KB4 REQ sending\n");
                                        }
                                        WriteData(KB4REQ, (byte)KB4REQ.Length);
                                        komunikatyKonfiguracjiH2.Add("KBR-KB4 REQ");
                                        if (TrybSuperAdministrator)
                                        {
                                            Czas = DateTime.Now;
                                            komunikatyKonfiguracjiH2.Add(Czas.Hour.ToString("D2") + ":" + Czas.Minute.ToString("D2") + ":" + Czas.Second.ToString("D2") + "." + Czas.Millisecond.ToString("D3") + " ==> KB4 REQ sent\n");
                                        }
                                        MessageForResend = new Models.MessageForResend(KB4REQ, Models.MessageTypeEnum.KB4Req, H2.serialNo);
                                        StartSingleTimer();
                                        KB3 = H2;
                                        StartMainTimer();
                                        #endregion KB 4 req
                                    }
                                    else if (H2.ID == 0x64 && H2.serialNo == KB1.serialNo) //KB4
                                    {
                                        #region wyslij NULL CFG po KB4
                                        // After block 4 an empty configuration is sent, with
                                        // counter 0x15. Its ACK completes the KB read in the ACK
                                        // branches below.
                                        byte[] CFG = new byte[255];
                                        CFG[0] = 0;
                                        CFG[1] = 0x53;
                                        CFG[2] = pojedynczy_pakiet[2];
                                        CFG[3] = pojedynczy_pakiet[3];
                                        CFG[4] = WMBUS_ID_KOMPUTERA[0];
                                        CFG[5] = WMBUS_ID_KOMPUTERA[1];
                                        CFG[6] = WMBUS_ID_KOMPUTERA[2];
                                        CFG[7] = WMBUS_ID_KOMPUTERA[3];
                                        CFG[8] = pojedynczy_pakiet[8];
                                        CFG[9] = pojedynczy_pakiet[9];
                                        CFG[10] = 0x8E;
                                        CFG[11] = 0x88;
                                        CFG[12] = 0x15;
                                        CFG[13] = pojedynczy_pakiet[2];
                                        CFG[14] = pojedynczy_pakiet[3];
                                        CFG[15] = pojedynczy_pakiet[4];
                                        CFG[16] = pojedynczy_pakiet[5];
                                        CFG[17] = pojedynczy_pakiet[6];
                                        CFG[18] = pojedynczy_pakiet[7];
                                        CFG[19] = pojedynczy_pakiet[8];
                                        CFG[20] = pojedynczy_pakiet[9];
                                        CFG[21] = 0x7A;
                                        CFG[22] = 0x15;
                                        CFG[23] = 0x00;
                                        CFG[24] = 0x04;
                                        CFG[25] = 0x80;
                                        CFG[26] = 0x2F;
                                        CFG[27] = 0x2F;
                                        CFG[28] = 0x0F;
                                        uint nrPodzielnika = pojedynczy_pakiet[7] * 16777216u + pojedynczy_pakiet[6] * 65536u + pojedynczy_pakiet[5] * 256u + pojedynczy_pakiet[4];
                                        // This closing configuration uses the same empty builder
                                        // as the configuration read. Only counter 0x15 in bytes 12
                                        // and 22 sets it apart from that frame.
                                        byte[] rfConfigData = RFEmptyConfig_Hydroclima2_FW1(nrPodzielnika, false);
                                        // The closing ACK of the KB read is matched on
                                        // KB1.serialNo in the 0x08 branch, not on this stored
                                        // serial. This value is what the 0xFB check in the
                                        // periodic-frame branch compares with.
                                        ostatnioZaprogramowanyOMSserialNo = nrPodzielnika;
                                        for (int k = 0; k < rfConfigData.Length; k++)
                                        {
                                            CFG[29 + k] = rfConfigData[k];
                                        }

                                        CFG[0] = (byte)(28 + rfConfigData.Length);

                                        CFG[32] = KBREQ_hash[0];
                                        CFG[33] = KBREQ_hash[1];
                                        CFG[34] = KBREQ_hash[2];
                                        CFG[35] = KBREQ_hash[3];

                                        Array.Resize(ref CFG, CFG[0] + 1);
                                        if (configH2encoding)
                                        {
                                            Array.Copy(encodeDataAES128(subArray(CFG, 23, CFG.Length - 23), CFG[19], new byte[] { CFG[4], CFG[5], CFG[6], CFG[7] }, CFG[8], CFG[9], new byte[16]), 0, CFG, 23, CFG.Length - 23);
                                        }
                                        Thread.Sleep((int)configH2lag1);
                                        if (TrybSuperAdministrator)
                                        {
                                            Czas = DateTime.Now;
                                            komunikatyKonfiguracjiH2.Add(Czas.Hour.ToString("D2") + ":" + Czas.Minute.ToString("D2") + ":" + Czas.Second.ToString("D2") + "." + Czas.Millisecond.ToString("D3") + " ==> Empty CFG sending\n");
                                        }
                                        WriteData(CFG, (byte)CFG.Length);
                                        komunikatyKonfiguracjiH2.Add("KBR-0-CFG");
                                        if (TrybSuperAdministrator)
                                        {
                                            Czas = DateTime.Now;
                                            komunikatyKonfiguracjiH2.Add(Czas.Hour.ToString("D2") + ":" + Czas.Minute.ToString("D2") + ":" + Czas.Second.ToString("D2") + "." + Czas.Millisecond.ToString("D3") + " ==> Empty CFG sent\n");
                                        }
                                        // The serial fields and autoryzowanoSesje are set in this
                                        // step, as in every configuration frame sent in this
                                        // method. The read requests leave them unchanged.
                                        konfigurowanyPodzielnikSerial[0] = pojedynczy_pakiet[4];
                                        konfigurowanyPodzielnikSerial[1] = pojedynczy_pakiet[5];
                                        konfigurowanyPodzielnikSerial[2] = pojedynczy_pakiet[6];
                                        konfigurowanyPodzielnikSerial[3] = pojedynczy_pakiet[7];
                                        autoryzowanoSesje = true;

                                        MessageForResend = new Models.MessageForResend(CFG, Models.MessageTypeEnum.EmptyCFG, H2.serialNo);
                                        StartSingleTimer();
                                        // KB4 is stored after the empty configuration has been
                                        // sent. The set is checked as complete only when the ACK
                                        // arrives.
                                        KB4 = H2;
                                        StartMainTimer();
                                        #endregion wyslij NULL CFG po KB4
                                    }
                                    else if (H2.ID == 0x14 || H2.ID == 0x15 || H2.ID == 0x34 || H2.ID == 0x35) //KA 4-5
                                    {
                                        #region KA 6-7 req
                                        // After KA block 4-5, block 6-7 is requested with counter
                                        // 0x12 and command 0x6D.
                                        byte[] KA67REQ = new byte[29 + 5];
                                        // This branch compares the serial with no stored value, so
                                        // a block 4-5 reply from any meter that passed the filter
                                        // clears the KA set and starts a new one.
                                        KA67REQ[0] = 28 + 5;
                                        KA67REQ[1] = 0x53;
                                        KA67REQ[2] = pojedynczy_pakiet[2];
                                        KA67REQ[3] = pojedynczy_pakiet[3];
                                        KA67REQ[4] = WMBUS_ID_KOMPUTERA[0];
                                        KA67REQ[5] = WMBUS_ID_KOMPUTERA[1];
                                        KA67REQ[6] = WMBUS_ID_KOMPUTERA[2];
                                        KA67REQ[7] = WMBUS_ID_KOMPUTERA[3];
                                        KA67REQ[8] = pojedynczy_pakiet[8];
                                        KA67REQ[9] = pojedynczy_pakiet[9];
                                        KA67REQ[10] = 0x8E;
                                        KA67REQ[11] = 0x88;
                                        KA67REQ[12] = 0x12;
                                        KA67REQ[13] = pojedynczy_pakiet[2];
                                        KA67REQ[14] = pojedynczy_pakiet[3];
                                        KA67REQ[15] = pojedynczy_pakiet[4];
                                        KA67REQ[16] = pojedynczy_pakiet[5];
                                        KA67REQ[17] = pojedynczy_pakiet[6];
                                        KA67REQ[18] = pojedynczy_pakiet[7];
                                        KA67REQ[19] = pojedynczy_pakiet[8];
                                        KA67REQ[20] = pojedynczy_pakiet[9];
                                        KA67REQ[21] = 0x7A;
                                        KA67REQ[22] = 0x12;
                                        KA67REQ[23] = 0x00;
                                        KA67REQ[24] = 0x04;
                                        KA67REQ[25] = 0xC0;
                                        KA67REQ[26] = 0x2F;
                                        KA67REQ[27] = 0x2F;
                                        KA67REQ[28] = 0x0F;
                                        KA67REQ[29] = 0x6D;
                                        KA67REQ[30] = KBREQ_hash[0];
                                        KA67REQ[31] = KBREQ_hash[1];
                                        KA67REQ[32] = KBREQ_hash[2];
                                        KA67REQ[33] = KBREQ_hash[3];
                                        if (TrybSuperAdministrator)
                                            komunikatyKonfiguracjiH2.Add("KA67 REQ: " + ByteToHex(KA67REQ) + "\n");
                                        if (configH2encoding)
                                        {
                                            Array.Copy(encodeDataAES128(subArray(KA67REQ, 23, KA67REQ.Length - 23), KA67REQ[19], new byte[] { KA67REQ[4], KA67REQ[5], KA67REQ[6], KA67REQ[7] }, KA67REQ[8], KA67REQ[9], new byte[16]), 0, KA67REQ, 23, KA67REQ.Length - 23);
                                            komunikatyKonfiguracjiH2.Add("KA67 REQ Encrypted: " + ByteToHex(KA67REQ) + "\n");
                                        }
                                        Thread.Sleep((int)configH2lag1);
                                        if (TrybSuperAdministrator)
                                        {
                                            Czas = DateTime.Now;
                                            komunikatyKonfiguracjiH2.Add(Czas.Hour.ToString("D2") + ":" + Czas.Minute.ToString("D2") + ":" + Czas.Second.ToString("D2") + "." + Czas.Millisecond.ToString("D3") + " ==> KA67 REQ sending\n");
                                        }
                                        WriteData(KA67REQ, (byte)KA67REQ.Length);
                                        komunikatyKonfiguracjiH2.Add("KBR-KA67 REQ");
                                        if (TrybSuperAdministrator)
                                        {
                                            Czas = DateTime.Now;
                                            komunikatyKonfiguracjiH2.Add(Czas.Hour.ToString("D2") + ":" + Czas.Minute.ToString("D2") + ":" + Czas.Second.ToString("D2") + "." + Czas.Millisecond.ToString("D3") + " ==> KA67 REQ sent\n");
                                        }
                                        MessageForResend = new Models.MessageForResend(KA67REQ, Models.MessageTypeEnum.KA67Req, H2.serialNo);
                                        StartSingleTimer();
                                        // In a complete read, the KB blocks are read after the KA
                                        // blocks, so the KB set is cleared here as well, at the
                                        // start of the chain.
                                        if (TrybTransmisji == TrybTransmisjiEnum.OdczytKompletu)
                                            CzyscZestawKB();
                                        // The KA set is cleared before block 4-5 is stored. Blocks
                                        // 6-7 and 8-9 are then accepted only from the same serial.
                                        CzyscZestawKA();
                                        // All four accepted IDs are stored the same way. Which of
                                        // them arrived is kept only inside the stored packet.
                                        KA45 = H2;
                                        StartMainTimer();
                                        #endregion KA 6-7 req
                                    }
                                    else if ((H2.ID == 0x16 || H2.ID == 0x17 || H2.ID == 0x36 || H2.ID == 0x37) && H2.serialNo == KA45.serialNo) //KA 6-7
                                    {
                                        #region KA 8-9 req
                                        // After block 6-7, block 8-9 is requested with counter
                                        // 0x13 and command 0x6E.
                                        byte[] KA89REQ = new byte[29 + 5];
                                        // The branch that leads here requires the serial of KA45,
                                        // so block 8-9 is requested only from the meter whose
                                        // block 4-5 started the set.
                                        KA89REQ[0] = 28 + 5;
                                        KA89REQ[1] = 0x53;
                                        KA89REQ[2] = pojedynczy_pakiet[2];
                                        KA89REQ[3] = pojedynczy_pakiet[3];
                                        KA89REQ[4] = WMBUS_ID_KOMPUTERA[0];
                                        KA89REQ[5] = WMBUS_ID_KOMPUTERA[1];
                                        KA89REQ[6] = WMBUS_ID_KOMPUTERA[2];
                                        KA89REQ[7] = WMBUS_ID_KOMPUTERA[3];
                                        KA89REQ[8] = pojedynczy_pakiet[8];
                                        KA89REQ[9] = pojedynczy_pakiet[9];
                                        KA89REQ[10] = 0x8E;
                                        KA89REQ[11] = 0x88;
                                        KA89REQ[12] = 0x13;
                                        KA89REQ[13] = pojedynczy_pakiet[2];
                                        KA89REQ[14] = pojedynczy_pakiet[3];
                                        KA89REQ[15] = pojedynczy_pakiet[4];
                                        KA89REQ[16] = pojedynczy_pakiet[5];
                                        KA89REQ[17] = pojedynczy_pakiet[6];
                                        KA89REQ[18] = pojedynczy_pakiet[7];
                                        KA89REQ[19] = pojedynczy_pakiet[8];
                                        KA89REQ[20] = pojedynczy_pakiet[9];
                                        KA89REQ[21] = 0x7A;
                                        KA89REQ[22] = 0x13;
                                        KA89REQ[23] = 0x00;
                                        KA89REQ[24] = 0x04;
                                        KA89REQ[25] = 0xC0;
                                        KA89REQ[26] = 0x2F;
                                        KA89REQ[27] = 0x2F;
                                        KA89REQ[28] = 0x0F;
                                        KA89REQ[29] = 0x6E;
                                        KA89REQ[30] = KBREQ_hash[0];
                                        KA89REQ[31] = KBREQ_hash[1];
                                        KA89REQ[32] = KBREQ_hash[2];
                                        KA89REQ[33] = KBREQ_hash[3];
                                        if (TrybSuperAdministrator)
                                            komunikatyKonfiguracjiH2.Add("KA89 REQ: " + ByteToHex(KA89REQ) + "\n");
                                        if (configH2encoding)
                                        {
                                            Array.Copy(encodeDataAES128(subArray(KA89REQ, 23, KA89REQ.Length - 23), KA89REQ[19], new byte[] { KA89REQ[4], KA89REQ[5], KA89REQ[6], KA89REQ[7] }, KA89REQ[8], KA89REQ[9], new byte[16]), 0, KA89REQ, 23, KA89REQ.Length - 23);
                                            komunikatyKonfiguracjiH2.Add("KA89 REQ Encrypted: " + ByteToHex(KA89REQ) + "\n");
                                        }
                                        Thread.Sleep((int)configH2lag1);
                                        if (TrybSuperAdministrator)
                                        {
                                            Czas = DateTime.Now;
                                            komunikatyKonfiguracjiH2.Add(Czas.Hour.ToString("D2") + ":" + Czas.Minute.ToString("D2") + ":" + Czas.Second.ToString("D2") + "." + Czas.Millisecond.ToString("D3") + " ==> KA89 REQ sending\n");
                                        }
                                        WriteData(KA89REQ, (byte)KA89REQ.Length);
                                        komunikatyKonfiguracjiH2.Add("KBR-KA89 REQ");
                                        if (TrybSuperAdministrator)
                                        {
                                            Czas = DateTime.Now;
                                            komunikatyKonfiguracjiH2.Add(Czas.Hour.ToString("D2") + ":" + Czas.Minute.ToString("D2") + ":" + Czas.Second.ToString("D2") + "." + Czas.Millisecond.ToString("D3") + " ==> KA89 REQ sent\n");
                                        }
                                        MessageForResend = new Models.MessageForResend(KA89REQ, Models.MessageTypeEnum.KA89Req, H2.serialNo);
                                        StartSingleTimer();
                                        // KA67 is stored after the request for block 8-9 has been
                                        // sent, in the same order the KB chain uses.
                                        KA67 = H2;
                                        StartMainTimer();
                                        #endregion KA 8-9 req
                                    }
                                    else if ((H2.ID == 0x18 || H2.ID == 0x19 || H2.ID == 0x38 || H2.ID == 0x39) && H2.serialNo == KA45.serialNo) //KA 8-9
                                    {
                                        // In a complete read, the KA chain continues straight into
                                        // the KB chain: request 0x66 with counter 0x11, the same
                                        // as a standalone KB read.
                                        if (TrybTransmisji == TrybTransmisjiEnum.OdczytKompletu)
                                        {
                                            #region KB 1 req po KA
                                            // Before encryption this request matches the
                                            // standalone KB request byte for byte, including
                                            // counter 0x11 and command 0x66. The only difference
                                            // is that bytes 2..9 come from the reply frame.
                                            byte[] KB1REQ = new byte[29 + 5];
                                            KB1REQ[0] = 28 + 5;
                                            KB1REQ[1] = 0x53;
                                            KB1REQ[2] = pojedynczy_pakiet[2];
                                            KB1REQ[3] = pojedynczy_pakiet[3];
                                            KB1REQ[4] = WMBUS_ID_KOMPUTERA[0];
                                            KB1REQ[5] = WMBUS_ID_KOMPUTERA[1];
                                            KB1REQ[6] = WMBUS_ID_KOMPUTERA[2];
                                            KB1REQ[7] = WMBUS_ID_KOMPUTERA[3];
                                            KB1REQ[8] = pojedynczy_pakiet[8];
                                            KB1REQ[9] = pojedynczy_pakiet[9];
                                            KB1REQ[10] = 0x8E;
                                            KB1REQ[11] = 0x88;
                                            KB1REQ[12] = 0x11;
                                            KB1REQ[13] = pojedynczy_pakiet[2];
                                            KB1REQ[14] = pojedynczy_pakiet[3];
                                            KB1REQ[15] = pojedynczy_pakiet[4];
                                            KB1REQ[16] = pojedynczy_pakiet[5];
                                            KB1REQ[17] = pojedynczy_pakiet[6];
                                            KB1REQ[18] = pojedynczy_pakiet[7];
                                            KB1REQ[19] = pojedynczy_pakiet[8];
                                            KB1REQ[20] = pojedynczy_pakiet[9];
                                            KB1REQ[21] = 0x7A;
                                            KB1REQ[22] = 0x11;
                                            KB1REQ[23] = 0x00;
                                            KB1REQ[24] = 0x04;
                                            KB1REQ[25] = 0xC0;
                                            KB1REQ[26] = 0x2F;
                                            KB1REQ[27] = 0x2F;
                                            KB1REQ[28] = 0x0F;
                                            KB1REQ[29] = 0x66;
                                            KB1REQ[30] = KBREQ_hash[0];
                                            KB1REQ[31] = KBREQ_hash[1];
                                            KB1REQ[32] = KBREQ_hash[2];
                                            KB1REQ[33] = KBREQ_hash[3];
                                            if (TrybSuperAdministrator)
                                                komunikatyKonfiguracjiH2.Add("KB1 REQ: " + ByteToHex(KB1REQ) + "\n");
                                            if (configH2encoding)
                                            {
                                                Array.Copy(encodeDataAES128(subArray(KB1REQ, 23, KB1REQ.Length - 23), KB1REQ[19], new byte[] { KB1REQ[4], KB1REQ[5], KB1REQ[6], KB1REQ[7] }, KB1REQ[8], KB1REQ[9], new byte[16]), 0, KB1REQ, 23, KB1REQ.Length - 23);
                                                komunikatyKonfiguracjiH2.Add("KB1 REQ Encrypted: " + ByteToHex(KB1REQ) + "\n");
                                            }
                                            Thread.Sleep((int)configH2lag1);
                                            if (TrybSuperAdministrator)
                                            {
                                                Czas = DateTime.Now;
                                                komunikatyKonfiguracjiH2.Add(Czas.Hour.ToString("D2") + ":" + Czas.Minute.ToString("D2") + ":" + Czas.Second.ToString("D2") + "." + Czas.Millisecond.ToString("D3") + " ==> KB1 REQ sending\n");
                                            }
                                            WriteData(KB1REQ, (byte)KB1REQ.Length);
                                            if (TrybSuperAdministrator)
                                            {
                                                Czas = DateTime.Now;
                                                komunikatyKonfiguracjiH2.Add(Czas.Hour.ToString("D2") + ":" + Czas.Minute.ToString("D2") + ":" + Czas.Second.ToString("D2") + "." + Czas.Millisecond.ToString("D3") + " ==> KB1 REQ sent\n");
                                            }
                                            komunikatyKonfiguracjiH2.Add("KBR-KB1 REQ");
                                            // From here the replies 0x61 to 0x64 carry on as in a
                                            // standalone KB read, and the 0x61 reply clears the KB
                                            // set again before storing block 1.
                                            MessageForResend = new Models.MessageForResend(KB1REQ, Models.MessageTypeEnum.KB1Req, H2.serialNo);
                                            StartSingleTimer();
                                            StartMainTimer();
                                            #endregion KB 1 req po KA
                                        }
                                        // Block 8-9 is stored in both modes. In a complete read
                                        // the KA set stays in place until the final ACK of the KB
                                        // chain.
                                        KA89 = H2;
                                        if (TrybTransmisji == TrybTransmisjiEnum.OdczytKA)
                                        {
                                            // A KA-only read ends here once all three blocks are
                                            // present. Otherwise the main timer keeps running.
                                            if (JestKompletKA())
                                            {
                                                StopMainTimer();
                                                // The blocks go into komunikatyKAserwisowe in the
                                                // order 4-5, 6-7, 8-9.
                                                komunikatyKAserwisowe.Add(KA45);
                                                komunikatyKAserwisowe.Add(KA67);
                                                komunikatyKAserwisowe.Add(KA89);
                                                komunikatyKonfiguracjiH2.Add("SUCC KA");
                                                CzyscZestawKA();
                                            }
                                        }
                                    }
                                    else if (H2.ID == 0xFB) //ACK
                                    {
                                        // This is the second step of the two-sensor switch. The
                                        // ACK to the empty configuration carries data that is used
                                        // to build the remote-sensor configuration.
                                        if (TrybTransmisji == TrybTransmisjiEnum.WlaczTrybDwuczujnikowy && WyslanoPustaKonfiguracje_WCeluPrzeprogramowaniaTrybuDwuczujnikowego)
                                        {
                                            #region CFG remote sensor
                                            byte[] CFG = new byte[255];
                                            CFG[0] = 0;
                                            CFG[1] = 0x53;
                                            CFG[2] = pojedynczy_pakiet[2];
                                            CFG[3] = pojedynczy_pakiet[3];
                                            CFG[4] = WMBUS_ID_KOMPUTERA[0];
                                            CFG[5] = WMBUS_ID_KOMPUTERA[1];
                                            CFG[6] = WMBUS_ID_KOMPUTERA[2];
                                            CFG[7] = WMBUS_ID_KOMPUTERA[3];
                                            CFG[8] = pojedynczy_pakiet[8];
                                            CFG[9] = pojedynczy_pakiet[9];
                                            CFG[10] = 0x8E;
                                            CFG[11] = 0x88;
                                            // Counter 0x12 marks this as the second frame of the
                                            // session.
                                            CFG[12] = 0x12;
                                            CFG[13] = pojedynczy_pakiet[2];
                                            CFG[14] = pojedynczy_pakiet[3];
                                            CFG[15] = pojedynczy_pakiet[4];
                                            CFG[16] = pojedynczy_pakiet[5];
                                            CFG[17] = pojedynczy_pakiet[6];
                                            CFG[18] = pojedynczy_pakiet[7];
                                            CFG[19] = pojedynczy_pakiet[8];
                                            CFG[20] = pojedynczy_pakiet[9];
                                            CFG[21] = 0x7A;
                                            CFG[22] = 0x12;
                                            CFG[23] = 0x00;
                                            CFG[24] = 0x04;
                                            CFG[25] = 0x80;
                                            CFG[26] = 0x2F;
                                            CFG[27] = 0x2F;
                                            CFG[28] = 0x0F;
                                            uint nrPodzielnika = pojedynczy_pakiet[7] * 16777216u + pojedynczy_pakiet[6] * 65536u + pojedynczy_pakiet[5] * 256u + pojedynczy_pakiet[4];
                                            // The payload is built from this ACK's APLdata, so the
                                            // sensor set up is the one the meter reported.
                                            byte[] rfConfigData = RFConfig_Hydroclima2_FW1_SetRemoteSensorFromACKinformation(nrPodzielnika, H2.APLdata, false);
                                            // The current serial is stored so that the ACK to this
                                            // frame is matched by the configuration final-ACK
                                            // branch below, which covers this mode.
                                            ostatnioZaprogramowanyOMSserialNo = nrPodzielnika;
                                            for (int k = 0; k < rfConfigData.Length; k++)
                                            {
                                                CFG[29 + k] = rfConfigData[k];
                                            }

                                            CFG[0] = (byte)(28 + rfConfigData.Length);

                                            CFG[32] = KBREQ_hash[0];
                                            CFG[33] = KBREQ_hash[1];
                                            CFG[34] = KBREQ_hash[2];
                                            CFG[35] = KBREQ_hash[3];

                                            Array.Resize(ref CFG, CFG[0] + 1);
                                            if (TrybSuperAdministrator)
                                                komunikatyKonfiguracjiH2.Add("CFG remote sensor: " + ByteToHex(CFG) + "\n");
                                            if (configH2encoding)
                                            {
                                                Array.Copy(encodeDataAES128(subArray(CFG, 23, CFG.Length - 23), CFG[19], new byte[] { CFG[4], CFG[5], CFG[6], CFG[7] }, CFG[8], CFG[9], new byte[16]), 0, CFG, 23, CFG.Length - 23);
                                                komunikatyKonfiguracjiH2.Add("CFG remote sensor Encrypted: " + ByteToHex(CFG) + "\n");
                                            }
                                            Thread.Sleep((int)configH2lag1);
                                            if (TrybSuperAdministrator)
                                            {
                                                Czas = DateTime.Now;
                                                komunikatyKonfiguracjiH2.Add(Czas.Hour.ToString("D2") + ":" + Czas.Minute.ToString("D2") + ":" + Czas.Second.ToString("D2") + "." + Czas.Millisecond.ToString("D3") + " ==> CFG remote sensor sending\n");
                                            }
                                            // As in the first step of this mode, the frame is
                                            // logged again after sending with a 12-hour "hh"
                                            // timestamp.
                                            WriteData(CFG, (byte)CFG.Length);
                                            if (TrybSuperAdministrator)
                                            {
                                                komunikatyKonfiguracjiH2.Add(DateTime.Now.ToString("hh:mm:ss.fff") + " ==> outcoming data:\n");
                                                komunikatyKonfiguracjiH2.Add(ByteToHex(CFG) + "\n");
                                            }
                                            if (TrybSuperAdministrator)
                                            {
                                                Czas = DateTime.Now;
                                                komunikatyKonfiguracjiH2.Add(Czas.Hour.ToString("D2") + ":" + Czas.Minute.ToString("D2") + ":" + Czas.Second.ToString("D2") + "." + Czas.Millisecond.ToString("D3") + " ==> CFG remote sensor sent\n");
                                            }
                                            konfigurowanyPodzielnikSerial[0] = pojedynczy_pakiet[4];
                                            konfigurowanyPodzielnikSerial[1] = pojedynczy_pakiet[5];
                                            konfigurowanyPodzielnikSerial[2] = pojedynczy_pakiet[6];
                                            konfigurowanyPodzielnikSerial[3] = pojedynczy_pakiet[7];
                                            autoryzowanoSesje = true;

                                            MessageForResend = new Models.MessageForResend(CFG, Models.MessageTypeEnum.CFGRemoteSensor, H2.serialNo);
                                            StartSingleTimer();
                                            // This summary uses nrPodzielnika.ToString(), the
                                            // decimal value of the serial, not the text from
                                            // uint2serial used elsewhere. Bytes 78 56 34 12 give
                                            // 0x12345678, which is shown as 305419896.
                                            komunikatyKonfiguracjiH2.Add("CFG sent to " + nrPodzielnika.ToString());
                                            // Clearing the flag makes the ACK to this frame take
                                            // the final-ACK branch for this mode below, instead of
                                            // starting a third step.
                                            WyslanoPustaKonfiguracje_WCeluPrzeprogramowaniaTrybuDwuczujnikowego = false;
                                            // The main timer is started again for the second frame
                                            // and is stopped by the final ACK to it.
                                            StartMainTimer();
                                            #endregion CFG remote sensor
                                        }
                                        else if (!odebranoKoncoweAck && (TrybTransmisji == TrybTransmisjiEnum.Konfiguracja || TrybTransmisji == TrybTransmisjiEnum.KasowaniePlomby || TrybTransmisji == TrybTransmisjiEnum.WlaczTrybDwuczujnikowy || TrybTransmisji == TrybTransmisjiEnum.KasowanieGrupyC) && H2.serialNo == uint2serial(ostatnioZaprogramowanyOMSserialNo))
                                        {
                                            // Setting this flag makes repeated ACKs in the same
                                            // session fall through without adding again to
                                            // komunikatyACK.
                                            odebranoKoncoweAck = true;
                                            // The expected serial is also cleared to 0 below. Even
                                            // after a new session clears odebranoKoncoweAck, this
                                            // meter's ACK matches again only once a new frame sets
                                            // the serial.
                                            StopMainTimer();
                                            ostatnioZaprogramowanyOMSserialNo = 0;
                                            komunikatyKonfiguracjiH2.Add("ACK from " + H2.serialNo);
                                            komunikatyKonfiguracjiH2.Add("SUCC CFG");
                                            komunikatyACK.Add(H2);
                                        }
                                        else if (!odebranoKoncoweAck && TrybTransmisji == TrybTransmisjiEnum.OdczytKonfiguracji && H2.serialNo == uint2serial(ostatnioZaprogramowanyOMSserialNo))
                                        {
                                            odebranoKoncoweAck = true;
                                            StopMainTimer();
                                            ostatnioZaprogramowanyOMSserialNo = 0;
                                            komunikatyKonfiguracjiH2.Add("ACK from " + H2.serialNo);
                                            // This mode reports SUCC CFG READ but puts the ACK in
                                            // the same komunikatyACK list that the configuration
                                            // modes use.
                                            komunikatyKonfiguracjiH2.Add("SUCC CFG READ");
                                            komunikatyACK.Add(H2);
                                        }
                                        else if (!odebranoKoncoweAck && TrybTransmisji == TrybTransmisjiEnum.OdczytKB && H2.serialNo == KB1.serialNo)
                                        {
                                            // The flag is set before the completeness check. If a
                                            // block is missing, later ACKs in the same session do
                                            // not repeat the check, and the main timer keeps
                                            // running.
                                            odebranoKoncoweAck = true;
                                            // ACK2 keeps the closing ACK so it can be handed on
                                            // with the four blocks. It is set even when the set
                                            // turns out to be incomplete.
                                            ACK2 = H2;
                                            if (JestKompletKB())
                                            {
                                                StopMainTimer();
                                                // The four KB blocks go into komunikatyKB in the
                                                // order 1 to 4, and the ACK follows in
                                                // komunikatyACK.
                                                komunikatyKB.Add(KB1);
                                                komunikatyKB.Add(KB2);
                                                komunikatyKB.Add(KB3);
                                                komunikatyKB.Add(KB4);
                                                komunikatyACK.Add(ACK2);
                                                komunikatyKonfiguracjiH2.Add("SUCC KB");
                                                // Clearing the set after handing the blocks on keeps
                                                // a later read from reusing them.
                                                CzyscZestawKB();
                                            }
                                        }
                                        else if (!odebranoKoncoweAck && TrybTransmisji == TrybTransmisjiEnum.OdczytKompletu && H2.serialNo == KB1.serialNo)
                                        {
                                            // The complete read is matched on KB1.serialNo only,
                                            // and KA45 is not compared here. Both sets must be
                                            // complete before anything is handed on.
                                            odebranoKoncoweAck = true;
                                            ACK2 = H2;
                                            if (JestKompletKB() && JestKompletKA())
                                            {
                                                StopMainTimer();
                                                komunikatyKB.Add(KB1);
                                                komunikatyKB.Add(KB2);
                                                komunikatyKB.Add(KB3);
                                                komunikatyKB.Add(KB4);
                                                komunikatyKAserwisowe.Add(KA45);
                                                komunikatyKAserwisowe.Add(KA67);
                                                komunikatyKAserwisowe.Add(KA89);
                                                komunikatyACK.Add(ACK2);
                                                // Seven blocks and the ACK are handed on before both
                                                // sets are cleared.
                                                komunikatyKonfiguracjiH2.Add("SUCC ALL");
                                                CzyscZestawKB();
                                                CzyscZestawKA();
                                            }
                                        }
                                    }
                                    else if (H2.ID == 0xF6) //STATUS
                                    {
                                        // After a status reply, the main timer is stopped and a
                                        // short closing frame is sent.
                                        komunikatySTATUS.Add(H2);
                                        komunikatyKonfiguracjiH2.Add("SUCC STATUS");
                                        StopMainTimer();
                                        // This closing frame is 26 bytes long, with byte 0 = 25.
                                        // It has 0x40 in byte 1 and 0x8A in byte 21, and it
                                        // carries no command byte and no hash.
                                        byte[] NKE = new byte[25 + 1];
                                        NKE[0] = 25;
                                        // Byte 1 is 0x40 here. This is the only frame in this
                                        // method that does not have 0x53 in that byte.
                                        NKE[1] = 0x40;
                                        NKE[2] = pojedynczy_pakiet[2];
                                        NKE[3] = pojedynczy_pakiet[3];
                                        NKE[4] = WMBUS_ID_KOMPUTERA[0];
                                        NKE[5] = WMBUS_ID_KOMPUTERA[1];
                                        NKE[6] = WMBUS_ID_KOMPUTERA[2];
                                        NKE[7] = WMBUS_ID_KOMPUTERA[3];
                                        NKE[8] = pojedynczy_pakiet[8];
                                        NKE[9] = pojedynczy_pakiet[9];
                                        NKE[10] = 0x8E;
                                        NKE[11] = 0x88;
                                        // Counter 0x12 in bytes 12 and 22 follows the 0x11 used by
                                        // the status request.
                                        NKE[12] = 0x12;
                                        NKE[13] = pojedynczy_pakiet[2];
                                        NKE[14] = pojedynczy_pakiet[3];
                                        NKE[15] = pojedynczy_pakiet[4];
                                        NKE[16] = pojedynczy_pakiet[5];
                                        NKE[17] = pojedynczy_pakiet[6];
                                        NKE[18] = pojedynczy_pakiet[7];
                                        NKE[19] = pojedynczy_pakiet[8];
                                        NKE[20] = pojedynczy_pakiet[9];
                                        NKE[21] = 0x8A;
                                        NKE[22] = 0x12;
                                        NKE[23] = 0x00;
                                        NKE[24] = 0x04;
                                        // Byte 25 is 0xC0, as in the read requests, and it is the
                                        // last byte of this frame.
                                        NKE[25] = 0xC0;

                                        if (TrybSuperAdministrator)
                                            komunikatyKonfiguracjiH2.Add("NKE: " + ByteToHex(NKE) + "\n");
                                        if (configH2encoding)
                                        {
                                            // Only bytes 23..25 are encrypted here, 3 bytes in
                                            // all.
                                            Array.Copy(encodeDataAES128(subArray(NKE, 23, NKE.Length - 23), NKE[19], new byte[] { NKE[4], NKE[5], NKE[6], NKE[7] }, NKE[8], NKE[9], new byte[16]), 0, NKE, 23, NKE.Length - 23);
                                            komunikatyKonfiguracjiH2.Add("NKE Encrypted: " + ByteToHex(NKE) + "\n");
                                        }

                                        // The closing frame is sent four times. The first send
                                        // follows a wait of configH2lag1, and each later one
                                        // follows a wait of configH2lag2. MessageForResend is not
                                        // set, so the resend timer never covers it.
                                        Thread.Sleep((int)configH2lag1);
                                        if (TrybSuperAdministrator)
                                        {
                                            Czas = DateTime.Now;
                                            komunikatyKonfiguracjiH2.Add(Czas.Hour.ToString("D2") + ":" + Czas.Minute.ToString("D2") + ":" + Czas.Second.ToString("D2") + "." + Czas.Millisecond.ToString("D3") + " ==> NKE sending\n");
                                        }
                                        // Each of the four sends adds a KBR-NKE line, so a
                                        // finished status read shows four of them in the summary.
                                        WriteData(NKE, (byte)NKE.Length);
                                        komunikatyKonfiguracjiH2.Add("KBR-NKE");
                                        if (TrybSuperAdministrator)
                                        {
                                            Czas = DateTime.Now;
                                            komunikatyKonfiguracjiH2.Add(Czas.Hour.ToString("D2") + ":" + Czas.Minute.ToString("D2") + ":" + Czas.Second.ToString("D2") + "." + Czas.Millisecond.ToString("D3") + " ==> NKE sent\n");
                                        }
                                        // The four sends hold this call for configH2lag1 plus
                                        // three times configH2lag2, plus the time spent sending.
                                        // With 100 ms and 50 ms that comes to at least 250 ms.
                                        Thread.Sleep((int)configH2lag2);
                                        if (TrybSuperAdministrator)
                                        {
                                            Czas = DateTime.Now;
                                            komunikatyKonfiguracjiH2.Add(Czas.Hour.ToString("D2") + ":" + Czas.Minute.ToString("D2") + ":" + Czas.Second.ToString("D2") + "." + Czas.Millisecond.ToString("D3") + " ==> NKE sending\n");
                                        }
                                        // The second, third and fourth sends repeat the same
                                        // encrypted bytes, and nothing in the frame changes
                                        // between them.
                                        WriteData(NKE, (byte)NKE.Length);
                                        komunikatyKonfiguracjiH2.Add("KBR-NKE");
                                        if (TrybSuperAdministrator)
                                        {
                                            Czas = DateTime.Now;
                                            komunikatyKonfiguracjiH2.Add(Czas.Hour.ToString("D2") + ":" + Czas.Minute.ToString("D2") + ":" + Czas.Second.ToString("D2") + "." + Czas.Millisecond.ToString("D3") + " ==> NKE sent\n");
                                        }
                                        Thread.Sleep((int)configH2lag2);
                                        if (TrybSuperAdministrator)
                                        {
                                            Czas = DateTime.Now;
                                            komunikatyKonfiguracjiH2.Add(Czas.Hour.ToString("D2") + ":" + Czas.Minute.ToString("D2") + ":" + Czas.Second.ToString("D2") + "." + Czas.Millisecond.ToString("D3") + " ==> NKE sending\n");
                                        }
                                        WriteData(NKE, (byte)NKE.Length);
                                        komunikatyKonfiguracjiH2.Add("KBR-NKE");
                                        if (TrybSuperAdministrator)
                                        {
                                            Czas = DateTime.Now;
                                            komunikatyKonfiguracjiH2.Add(Czas.Hour.ToString("D2") + ":" + Czas.Minute.ToString("D2") + ":" + Czas.Second.ToString("D2") + "." + Czas.Millisecond.ToString("D3") + " ==> NKE sent\n");
                                        }
                                        Thread.Sleep((int)configH2lag2);
                                        if (TrybSuperAdministrator)
                                        {
                                            Czas = DateTime.Now;
                                            komunikatyKonfiguracjiH2.Add(Czas.Hour.ToString("D2") + ":" + Czas.Minute.ToString("D2") + ":" + Czas.Second.ToString("D2") + "." + Czas.Millisecond.ToString("D3") + " ==> NKE sending\n");
                                        }
                                        // This fourth send is the last one. The method then
                                        // returns without setting MessageForResend or starting
                                        // either timer for the closing frame.
                                        WriteData(NKE, (byte)NKE.Length);
                                        komunikatyKonfiguracjiH2.Add("KBR-NKE");
                                        if (TrybSuperAdministrator)
                                        {
                                            Czas = DateTime.Now;
                                            komunikatyKonfiguracjiH2.Add(Czas.Hour.ToString("D2") + ":" + Czas.Minute.ToString("D2") + ":" + Czas.Second.ToString("D2") + "." + Czas.Millisecond.ToString("D3") + " ==> NKE sent\n");
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A frame that fails the filter clears the receive buffer, unless the
                            // buffer is empty or its first byte is 0x3E.
                            if (bufor.Length != 0 && bufor[0] != 0x3E)
                                Array.Clear(bufor, 0, bufor.Length);
                        }
        }
    }
}

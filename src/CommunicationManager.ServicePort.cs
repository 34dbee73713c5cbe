/*
 * Reassembles length-prefixed frames from the service serial port, checks each frame's CRC, and
 * answers it with the next request of a multi-step exchange. The reply depends on the frame's
 * command byte at index 1 and on the current TrybTransmisji mode. A 0x21 frame opens a session:
 * its serial, version and authentication hash are stored in lastSerial, lastVer and lastHash, and
 * the short request frames sent afterwards carry that hash. Frames in the KA and KB chains are
 * parsed by simpleH2fromSerialData into KA45/KA67/KA89 and KB1–KB4; a complete set is moved into
 * the komunikaty lists, while configuration acknowledgements are matched against the serial
 * expected in ostatnioZaprogramowanyOMSserialNo. The file also holds the timeout timer helpers and
 * the serial-number filter that decides which modules may be served.
 */
using BMeters.Crypto;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using PCComm.Models;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace PCComm
{
    public partial class CommunicationManager
    {

        #region OBSŁUGA ZNACZNIKÓW SERWISOWYCH


        //SNIFFER - na obecny moment jest to rozwiązanie debugerowe, przygotowane do dalszego tuningu
        private void ObslugaPrzerwaniaSerwisowego()
        {
            // Handles one chunk of service-port data per call and keeps a partial frame in
            // buforService between calls. If more than 2000 ms passed since the previous chunk,
            // any leftover bytes are treated as part of an abandoned frame and the buffer is
            // emptied before the new chunk is appended. For example, a chunk arriving 2.5 s after
            // the last one always starts a fresh frame.
            if ((DateTime.Now - lastReceivedDataFromH2viaSerial).TotalMilliseconds > 2000) buforService = new byte[0];
            // The timestamp is updated on every call before reading, so the 2000 ms gap is
            // measured between chunk arrivals, not between completed frames.
            lastReceivedDataFromH2viaSerial = DateTime.Now;
            // Waiting 100 ms before reading lets more of the frame reach the driver's receive
            // buffer, so one read more often holds a whole frame instead of a fragment.
            Thread.Sleep(100); //czasem były błędy CRC...
            try
            {
                // With the port closed nothing is read, and the buffer keeps whatever it already
                // held.
                if (comPortService.IsOpen) //komunikat został odebrany
                {
                    // BytesToRead is sampled once; bytes that arrive after this point stay in the
                    // driver buffer for the next call.
                    int packetLenght = comPortService.BytesToRead;
                    byte[] packet = new byte[packetLenght];
                    comPortService.Read(packet, 0, packetLenght);
                    int count = buforService.Length;
                    // ResizeArray grows the buffer to old length plus chunk length; the loop below
                    // fills only the new tail, so earlier bytes stay first and arrival order is
                    // kept.
                    buforService = ResizeArray(buforService, count + packetLenght);

                    for (int i = 0; i < packetLenght; i++) //dopisanie tablicy packet na koniec tablicy buforService
                        buforService[count + i] = packet[i];

                    // count is taken again from the grown buffer because it now covers the old
                    // remainder and the new chunk together.
                    count = buforService.Length; //sprawdzamy czy paczka jest kompletna - dlatego oparcie o count A NIE bufor, bo zmienia swoją wartość

                    // The buffer can be empty here only when nothing was read and nothing was
                    // buffered, in which case the call does nothing.
                    if (count > 0)
                    {
                        DateTime theTime = DateTime.Now;
                        // The log shows only the chunk just read, not the whole accumulated
                        // buffer.
                        DisplayData(MessageType.Outgoing, theTime.Hour.ToString("D2") + ":" + theTime.Minute.ToString("D2") + ":" + theTime.Second.ToString("D2") + ":" + theTime.Millisecond.ToString("D3") + " received data: " + ByteToHex(packet) + "\n");

                        int paketSize = 0;
                        count = buforService.Length;

                        // With fewer than 4 bytes in total, the whole buffer is dropped instead of
                        // being kept for the next chunk. A frame is therefore handled only if its
                        // first read, together with any earlier remainder, brings at least 4
                        // bytes.
                        if (count < 4) //tak nie powinno nigdy byc, ale walidujemy
                        {
                            buforService = new byte[0];
                            return;
                        }

                        // Leading 0x00 bytes are removed one at a time, but at least one byte
                        // always stays. count is decremented in step, so it keeps equal to the
                        // buffer length.
                        while (buforService.Length > 1 && buforService[0] == 0x00) //czyscimy bufor z przednrickow, zostawiajac krtotk do analizy czy to pakiet do konfiguracji
                        {
                            buforService = subArray(buforService, 1, buforService.Length - 1);
                            count--;
                        }

                        // Frame size is the length byte's value, plus 1 for the length byte
                        // itself, plus 2 CRC bytes. For example, a first byte of 5 gives 8,
                        // matching the 8-byte request frames built below. When count is 3 or less
                        // after stripping, paketSize stays 0.
                        if (count > 3) paketSize = buforService[0] /*dlugosc paczki*/ + 1 /*znacznik nadejscia*/ + 2 /*crc*/;


                        // A frame is processed only once at least paketSize bytes are buffered.
                        // Otherwise the bytes stay in buforService and the next call appends to
                        // them until the announced length is reached.
                        if (count <= 0 || count >= paketSize /*jest w co najmniej tyle zaczytane, ile zasygnalizowaliśmy*/)
                        { //pakiet przyszedł do nas cały
                          //wypakowanie pakietu
                            byte[] waitForCRC = new byte[0];
                            // waitForCRC takes exactly paketSize bytes from the front of the
                            // buffer, so the CRC is read from the frame's own last two bytes and
                            // not from any data following it.
                            waitForCRC = ResizeArray(waitForCRC, paketSize); //w buforze może być nadwyżka za ogonem, a to oczywetsie nie związane z faktycznym pakietem
                            Array.Copy(buforService, waitForCRC, paketSize);
                            // The buffer is emptied before the frame is handled, so bytes after
                            // this frame in the same read are dropped rather than kept as the
                            // start of the next frame.
                            buforService = new byte[0];
                            byte[] receivedCRC = new byte[] { waitForCRC[waitForCRC.Length - 2], waitForCRC[waitForCRC.Length - 1] };
                            // CRC16 is computed over everything except the last two bytes, that
                            // is, the length byte plus the payload.
                            byte[] calculatedCRC = CRC16(ResizeArray(waitForCRC, waitForCRC.Length - 2));
                            // The two CRC bytes are compared in the order they sit in the frame;
                            // outgoing frames below append their CRC in the same order.
                            if (receivedCRC[0] == calculatedCRC[0] && receivedCRC[1] == calculatedCRC[1]) // Suma kontrolna zgodna
                            {
                                // From here the byte at index 1 selects the handler. A value
                                // matching no branch is dropped silently after this log line, and
                                // no reply is sent.
                                DisplayData(MessageType.Incoming, "CRC OK\n"); //CRC OK
                                                                               //SZUKAMY ZNACZNIKÓW SERWISOWYCH
                                if (waitForCRC[1] == 0x21) //ZNACZNIK SERWISOWY - ZGŁOSZENIE
                                {
                                    // The reply goes out only when TrybTransmisji is one of the
                                    // ten modes named in the chain, or OdczytKonfiguracji; the
                                    // negated chain of inequalities is equivalent to that list of
                                    // equalities. In any other mode the 0x21 frame is ignored and
                                    // no session values are stored.
                                    if (!(TrybTransmisji != TrybTransmisjiEnum.Konfiguracja && TrybTransmisji != TrybTransmisjiEnum.Nic &&
                                        TrybTransmisji != TrybTransmisjiEnum.OdczytKB && TrybTransmisji != TrybTransmisjiEnum.OdczytKA && TrybTransmisji != TrybTransmisjiEnum.KasowaniePlomby
                                        && TrybTransmisji != TrybTransmisjiEnum.WlaczTrybDwuczujnikowy && TrybTransmisji != TrybTransmisjiEnum.OdczytKompletu &&
                                        TrybTransmisji != TrybTransmisjiEnum.OdczytID && TrybTransmisji != TrybTransmisjiEnum.KasowanieGrupyC && TrybTransmisji != TrybTransmisjiEnum.OdczytSTATUSu) || TrybTransmisji == TrybTransmisjiEnum.OdczytKonfiguracji)
                                    {
                                        // Frame bytes 12–15 and bytes 2–5 are each assembled
                                        // little-endian into a uint; for example, bytes 2–5 of
                                        // 0x78,0x56,0x34,0x12 give 0x12345678. Bytes 6 and 7 are
                                        // passed as they are, so the frame must hold at least 16
                                        // bytes before its CRC.
                                        uint HASH = calcAuthHash((uint)(waitForCRC[15] * 0x1000000 + waitForCRC[14] * 0x10000 + waitForCRC[13] * 0x100 + waitForCRC[12]), (uint)(waitForCRC[5] * 0x1000000 + waitForCRC[4] * 0x10000 + waitForCRC[3] * 0x100 + waitForCRC[2]), waitForCRC[6], waitForCRC[7]);
                                        // The hash is split back into bytes least significant
                                        // first, the same byte order the frame uses for its
                                        // multi-byte fields.
                                        byte[] hash = new byte[] { (byte)(HASH & 0x000000FF), (byte)((HASH & 0x0000FF00) >> 8), (byte)((HASH & 0x00FF0000) >> 16), (byte)((HASH & 0xFF000000) >> 24) };
                                        //przepisanie hash'a, seryjnego, ramki i wersji
                                        for (int i = 0; i < hash.Length; i++)
                                        {
                                            // lastHash, lastSerial and lastVer are the session
                                            // state shared by the rest of this method. Every later
                                            // short request copies lastHash, and
                                            // simpleH2fromSerialData stamps lastSerial and lastVer
                                            // on each parsed packet, so these must be set before
                                            // any KA, KB, ID or STATUS frame arrives.
                                            lastHash[i] = hash[i];
                                        }
                                        lastSerial[0] = waitForCRC[2];
                                        lastSerial[1] = waitForCRC[3];
                                        lastSerial[2] = waitForCRC[4];
                                        lastSerial[3] = waitForCRC[5];
                                        lastVer = waitForCRC[6];

                                        // Short request layout: byte 0 holds 5, the count of the
                                        // command byte plus the four hash bytes; byte 1 is the
                                        // command; bytes 2–5 are the hash; bytes 6–7 are the CRC
                                        // of bytes 0–5. This gives 5 + 1 + 2 = 8 bytes, the same
                                        // formula the receiver uses for paketSize.
                                        byte[] message = new byte[8];
                                        message[0] = 5;
                                        message[1] = 0x22;
                                        message[2] = hash[0];
                                        message[3] = hash[1];
                                        message[4] = hash[2];
                                        message[5] = hash[3];

                                        // ResizeArray with 6 passes only the header and hash to
                                        // CRC16, so the two trailing slots are not included in
                                        // their own checksum.
                                        byte[] crc = CRC16(ResizeArray(message, 6));
                                        message[6] = crc[0];
                                        message[7] = crc[1];
                                        // Each reply in this method is written after a 10 ms
                                        // pause.
                                        Thread.Sleep(10);
                                        WriteDataService(message);
                                        DateTime theTime2 = DateTime.Now;
                                        DisplayData(MessageType.Outgoing, theTime2.Hour.ToString("D2") + ":" + theTime2.Minute.ToString("D2") + ":" + theTime2.Second.ToString("D2") + ":" + theTime2.Millisecond.ToString("D3") + " sent data: " + ByteToHex(message) + "\n");
                                    }
                                } //ZNACZNIK SERWISOWY - POTWIERDZENIE
                                else if (waitForCRC[1] == 0xFA)
                                {
                                    // On a 0xFA frame the current mode decides what to send next;
                                    // a mode without a case, such as Nic, sends nothing.
                                    switch (TrybTransmisji)
                                    {
                                        case TrybTransmisjiEnum.Konfiguracja:
                                            // The 255-byte scratch array leaves room for at most
                                            // 254 payload bytes after the length byte at index 0,
                                            // and the payload length must also fit in that single
                                            // byte.
                                            byte[] cfgArray = new byte[255];
                                            cfgArray[0] = 0; //oznaczenie przepisania
                                            // The module serial is read little-endian from frame
                                            // bytes 2–5, the same positions copied into lastSerial
                                            // on a 0x21 frame.
                                            uint rcv_sn = (uint)(waitForCRC[5] * 0x1000000 + waitForCRC[4] * 0x10000 + waitForCRC[3] * 0x100 + waitForCRC[2]);
                                            byte[] RFCfg = RFConfig_Hydroclima2_FW1(rcv_sn, transmisjaszeregowa: true);
                                            // ostatnioZaprogramowanyOMSserialNo holds the serial
                                            // that the later 0xFB acknowledgement must carry. When
                                            // the serial is being replaced, this is the new serial
                                            // built little-endian from _nowyNrSeryjnyBCD, not the
                                            // serial the module just reported.
                                            if (_aktualizacjaNumeruSeryjnego)
                                            {
                                                ostatnioZaprogramowanyOMSserialNo = (uint)(_nowyNrSeryjnyBCD[3] * 0x1000000 + _nowyNrSeryjnyBCD[2] * 0x10000 + _nowyNrSeryjnyBCD[1] * 0x100 + _nowyNrSeryjnyBCD[0]);
                                            }
                                            else
                                            {
                                                ostatnioZaprogramowanyOMSserialNo = rcv_sn;
                                            }
                                            // The payload is copied starting at index 1, leaving
                                            // index 0 for the length byte written next.
                                            for (int i = 0; i < RFCfg.Length; i++)
                                            {
                                                cfgArray[1 + i] = RFCfg[i];
                                            }
                                            cfgArray[0] = (byte)RFCfg.Length;
                                            // Trimming to length + 3 leaves the length byte, the
                                            // payload and two CRC bytes. For example, a 20-byte
                                            // RFCfg gives a 23-byte frame whose CRC covers bytes
                                            // 0–20 and is stored in bytes 21 and 22.
                                            Array.Resize(ref cfgArray, cfgArray[0] + 3);
                                            byte[] crc = CRC16(ResizeArray(cfgArray, cfgArray.Length - 2));
                                            cfgArray[cfgArray.Length - 2] = crc[0];
                                            cfgArray[cfgArray.Length - 1] = crc[1];

                                            Thread.Sleep(10);
                                            // Configuration frames carry no hash; the module is
                                            // addressed only through the serial passed to the
                                            // payload builder.
                                            WriteDataService(cfgArray);
                                            DateTime watch = DateTime.Now;
                                            DisplayData(MessageType.Outgoing, watch.Hour.ToString("D2") + ":" + watch.Minute.ToString("D2") + ":" + watch.Second.ToString("D2") + ":" + watch.Millisecond.ToString("D3") + " sent data: " + ByteToHex(cfgArray) + "\n");
                                            break;
                                        // Uses the same frame building as the Konfiguracja case,
                                        // with the open-alarm reset payload; the serial the module
                                        // reported is always the expected acknowledgement serial.
                                        case TrybTransmisjiEnum.KasowaniePlomby:
                                            byte[] confArray = new byte[255];
                                            confArray[0] = 0; //oznaczenie przepisania
                                            uint rcvsn = (uint)(waitForCRC[5] * 0x1000000 + waitForCRC[4] * 0x10000 + waitForCRC[3] * 0x100 + waitForCRC[2]);
                                            byte[] rfCfg = RFConfig_OpenAlarm_Reset_Hydroclima2_FW1(rcvsn, transmisjaszeregowa: true);
                                            ostatnioZaprogramowanyOMSserialNo = rcvsn;
                                            for (int i = 0; i < rfCfg.Length; i++)
                                            {
                                                confArray[1 + i] = rfCfg[i];
                                            }
                                            confArray[0] = (byte)rfCfg.Length;
                                            Array.Resize(ref confArray, confArray[0] + 3);
                                            byte[] crcconf = CRC16(ResizeArray(confArray, confArray.Length - 2));
                                            confArray[confArray.Length - 2] = crcconf[0];
                                            confArray[confArray.Length - 1] = crcconf[1];

                                            Thread.Sleep(10);
                                            WriteDataService(confArray);
                                            DateTime watch2 = DateTime.Now;
                                            DisplayData(MessageType.Outgoing, watch2.Hour.ToString("D2") + ":" + watch2.Minute.ToString("D2") + ":" + watch2.Second.ToString("D2") + ":" + watch2.Millisecond.ToString("D3") + " sent data: " + ByteToHex(confArray) + "\n");

                                            break;
                                        // Same pattern again, with the group C reset payload.
                                        case TrybTransmisjiEnum.KasowanieGrupyC:
                                            byte[] conf2Array = new byte[255];
                                            conf2Array[0] = 0; //oznaczenie przepisania
                                            uint rcvsn2 = (uint)(waitForCRC[5] * 0x1000000 + waitForCRC[4] * 0x10000 + waitForCRC[3] * 0x100 + waitForCRC[2]);
                                            byte[] rf2Cfg = RFConfig_GroupC_Reset_Hydroclima2_FW1(rcvsn2, transmisjaszeregowa: true);
                                            ostatnioZaprogramowanyOMSserialNo = rcvsn2;
                                            for (int i = 0; i < rf2Cfg.Length; i++)
                                            {
                                                conf2Array[1 + i] = rf2Cfg[i];
                                            }
                                            conf2Array[0] = (byte)rf2Cfg.Length;
                                            Array.Resize(ref conf2Array, conf2Array[0] + 3);
                                            byte[] crc2conf = CRC16(ResizeArray(conf2Array, conf2Array.Length - 2));
                                            conf2Array[conf2Array.Length - 2] = crc2conf[0];
                                            conf2Array[conf2Array.Length - 1] = crc2conf[1];

                                            Thread.Sleep(10);
                                            WriteDataService(conf2Array);
                                            DateTime watch3 = DateTime.Now;
                                            DisplayData(MessageType.Outgoing, watch3.Hour.ToString("D2") + ":" + watch3.Minute.ToString("D2") + ":" + watch3.Second.ToString("D2") + ":" + watch3.Millisecond.ToString("D3") + " sent data: " + ByteToHex(conf2Array) + "\n");

                                            break;
                                        // For both KA reads and complete reads, the previous KA
                                        // set is cleared before the request goes out, so KA45,
                                        // KA67 and KA89 are all filled from this session. The
                                        // chain starts with command 0x6C.
                                        case TrybTransmisjiEnum.OdczytKA:
                                        case TrybTransmisjiEnum.OdczytKompletu:
                                            CzyscZestawKA();
                                            byte[] message = new byte[8];
                                            message[0] = 5;
                                            message[1] = 0x6C;
                                            message[2] = lastHash[0];
                                            message[3] = lastHash[1];
                                            message[4] = lastHash[2];
                                            message[5] = lastHash[3];

                                            byte[] crc1 = CRC16(ResizeArray(message, 6));
                                            message[6] = crc1[0];
                                            message[7] = crc1[1];
                                            Thread.Sleep(10);
                                            WriteDataService(message);
                                            DateTime watch1 = DateTime.Now;
                                            DisplayData(MessageType.Outgoing, watch1.Hour.ToString("D2") + ":" + watch1.Minute.ToString("D2") + ":" + watch1.Second.ToString("D2") + ":" + watch1.Millisecond.ToString("D3") + " sent data: " + ByteToHex(message) + "\n");
                                            break;
                                        // A KB read clears the previous KB set and starts the KB
                                        // chain with command 0x66; the 0x61–0x64 handlers further
                                        // down continue it.
                                        case TrybTransmisjiEnum.OdczytKB:
                                            CzyscZestawKB();
                                            byte[] message2 = new byte[8];
                                            message2[0] = 5;
                                            message2[1] = 0x66;
                                            message2[2] = lastHash[0];
                                            message2[3] = lastHash[1];
                                            message2[4] = lastHash[2];
                                            message2[5] = lastHash[3];

                                            byte[] crc2 = CRC16(ResizeArray(message2, 6));
                                            message2[6] = crc2[0];
                                            message2[7] = crc2[1];
                                            Thread.Sleep(10);
                                            WriteDataService(message2);
                                            DateTime watch22 = DateTime.Now;
                                            DisplayData(MessageType.Outgoing, watch22.Hour.ToString("D2") + ":" + watch22.Minute.ToString("D2") + ":" + watch22.Second.ToString("D2") + ":" + watch22.Millisecond.ToString("D3") + " sent data: " + ByteToHex(message2) + "\n");
                                            break;
                                        // Sends an empty configuration so that the module's 0xFB
                                        // answer returns its present settings. The expected serial
                                        // is recorded so that answer can be matched in the 0xFB
                                        // handling.
                                        case TrybTransmisjiEnum.OdczytKonfiguracji:
                                            byte[] confArray2 = new byte[255];
                                            confArray2[0] = 0; //oznaczenie przepisania
                                            uint rcvsn222 = (uint)(waitForCRC[5] * 0x1000000 + waitForCRC[4] * 0x10000 + waitForCRC[3] * 0x100 + waitForCRC[2]);
                                            byte[] rfCfg2 = RFEmptyConfig_Hydroclima2_FW1(rcvsn222, transmisjaszeregowa: true);
                                            ostatnioZaprogramowanyOMSserialNo = rcvsn222;
                                            for (int i = 0; i < rfCfg2.Length; i++)
                                            {
                                                confArray2[1 + i] = rfCfg2[i];
                                            }
                                            confArray2[0] = (byte)rfCfg2.Length;
                                            Array.Resize(ref confArray2, confArray2[0] + 3);
                                            byte[] crcconf2 = CRC16(ResizeArray(confArray2, confArray2.Length - 2));
                                            confArray2[confArray2.Length - 2] = crcconf2[0];
                                            confArray2[confArray2.Length - 1] = crcconf2[1];
                                            // The flag is set before the write, so it is already
                                            // true when the answer is processed.
                                            WyslanoPustaKonfiguracje_WCeluOdczyAktualnejKonfiguracji = true;
                                            Thread.Sleep(10);
                                            WriteDataService(confArray2);
                                            DateTime watch222 = DateTime.Now;
                                            DisplayData(MessageType.Outgoing, watch222.Hour.ToString("D2") + ":" + watch222.Minute.ToString("D2") + ":" + watch222.Second.ToString("D2") + ":" + watch222.Millisecond.ToString("D3") + " sent data: " + ByteToHex(confArray2) + "\n");

                                            break;
                                        // First of two steps for two-sensor mode. An empty
                                        // configuration is sent and
                                        // WyslanoPustaKonfiguracje_WCeluPrzeprogramowaniaTrybuDwuczujnikowego
                                        // is set, so the next 0xFB answer is treated as the source
                                        // of settings rather than as the final acknowledgement.
                                        case TrybTransmisjiEnum.WlaczTrybDwuczujnikowy:
                                            byte[] confArray3 = new byte[255];
                                            confArray3[0] = 0; //oznaczenie przepisania
                                            uint rcvsn2223 = (uint)(waitForCRC[5] * 0x1000000 + waitForCRC[4] * 0x10000 + waitForCRC[3] * 0x100 + waitForCRC[2]);
                                            byte[] rfCfg3 = RFEmptyConfig_Hydroclima2_FW1(rcvsn2223, transmisjaszeregowa: true);
                                            ostatnioZaprogramowanyOMSserialNo = rcvsn2223;
                                            for (int i = 0; i < rfCfg3.Length; i++)
                                            {
                                                confArray3[1 + i] = rfCfg3[i];
                                            }
                                            confArray3[0] = (byte)rfCfg3.Length;
                                            Array.Resize(ref confArray3, confArray3[0] + 3);
                                            byte[] crcconf3 = CRC16(ResizeArray(confArray3, confArray3.Length - 2));
                                            confArray3[confArray3.Length - 2] = crcconf3[0];
                                            confArray3[confArray3.Length - 1] = crcconf3[1];
                                            WyslanoPustaKonfiguracje_WCeluPrzeprogramowaniaTrybuDwuczujnikowego = true;
                                            Thread.Sleep(10);
                                            WriteDataService(confArray3);
                                            DateTime watch2223 = DateTime.Now;
                                            DisplayData(MessageType.Outgoing, watch2223.Hour.ToString("D2") + ":" + watch2223.Minute.ToString("D2") + ":" + watch2223.Second.ToString("D2") + ":" + watch2223.Millisecond.ToString("D3") + " sent data: " + ByteToHex(confArray3) + "\n");

                                            break;
                                        // ID and STATUS reads each send a single request, 0xF2 or
                                        // 0xF0, and expect one 0xF8 or 0xF6 frame in return, which
                                        // is handled near the end of this method.
                                        case TrybTransmisjiEnum.OdczytID:

                                            byte[] message5 = new byte[8];
                                            message5[0] = 5;
                                            message5[1] = 0xF2;
                                            message5[2] = lastHash[0];
                                            message5[3] = lastHash[1];
                                            message5[4] = lastHash[2];
                                            message5[5] = lastHash[3];

                                            byte[] crc5 = CRC16(ResizeArray(message5, 6));
                                            message5[6] = crc5[0];
                                            message5[7] = crc5[1];
                                            Thread.Sleep(10);
                                            WriteDataService(message5);
                                            DateTime watch5 = DateTime.Now;
                                            DisplayData(MessageType.Outgoing, watch5.Hour.ToString("D2") + ":" + watch5.Minute.ToString("D2") + ":" + watch5.Second.ToString("D2") + ":" + watch5.Millisecond.ToString("D3") + " sent data: " + ByteToHex(message5) + "\n");
                                            break;
                                        case TrybTransmisjiEnum.OdczytSTATUSu:

                                            byte[] message6 = new byte[8];
                                            message6[0] = 5;
                                            message6[1] = 0xF0;
                                            message6[2] = lastHash[0];
                                            message6[3] = lastHash[1];
                                            message6[4] = lastHash[2];
                                            message6[5] = lastHash[3];

                                            byte[] crc6 = CRC16(ResizeArray(message6, 6));
                                            message6[6] = crc6[0];
                                            message6[7] = crc6[1];
                                            Thread.Sleep(10);
                                            WriteDataService(message6);
                                            DateTime watch6 = DateTime.Now;
                                            DisplayData(MessageType.Outgoing, watch6.Hour.ToString("D2") + ":" + watch6.Minute.ToString("D2") + ":" + watch6.Second.ToString("D2") + ":" + watch6.Millisecond.ToString("D3") + " sent data: " + ByteToHex(message6) + "\n");
                                            break;
                                    }
                                }
                                else if (waitForCRC[1] == 0xFB) //odpowiedź o ustawieniach
                                {
                                    // ACK2 is parsed before the mode switch, so every 0xFB frame
                                    // overwrites it, even when no case below uses it.
                                    ACK2 = simpleH2fromSerialData(waitForCRC);

                                    switch (TrybTransmisji)
                                    {
                                        // In a KB read, this 0xFB frame answers the empty
                                        // configuration sent after KB4, so it closes the set. The
                                        // four KB packets and this acknowledgement are queued only
                                        // when JestKompletKB confirms that all are present, and
                                        // the set is then cleared for the next module; an
                                        // incomplete set is left in place.
                                        case TrybTransmisjiEnum.OdczytKB:
                                            if (JestKompletKB())
                                            {
                                                komunikatyKB.Add(KB1);
                                                komunikatyKB.Add(KB2);
                                                komunikatyKB.Add(KB3);
                                                komunikatyKB.Add(KB4);
                                                komunikatyACK.Add(ACK2);
                                                CzyscZestawKB();
                                            }
                                            break;
                                        case TrybTransmisjiEnum.Konfiguracja:
                                        case TrybTransmisjiEnum.KasowaniePlomby:
                                        case TrybTransmisjiEnum.KasowanieGrupyC:
                                        case TrybTransmisjiEnum.OdczytKonfiguracji:
                                            // An acknowledgement counts only if its serial matches
                                            // the one expected for the last configuration frame.
                                            // That serial comes from lastSerial, not from this
                                            // frame. A match records the acknowledgement and
                                            // resets the expected serial to 0.
                                            if (ACK2.serialNo == uint2serial(ostatnioZaprogramowanyOMSserialNo))//sprawdzić numer ofetowanego modułu
                                            {
                                                ostatnioZaprogramowanyOMSserialNo = 0;
                                                komunikatyKonfiguracjiH2.Add("ACK from " + ACK2.serialNo);
                                                komunikatyACK.Add(ACK2);
                                            }
                                            break;
                                        case TrybTransmisjiEnum.WlaczTrybDwuczujnikowy:
                                            // Second step of two-sensor mode: the settings in
                                            // ACK2.APLdata are turned into a remote-sensor
                                            // configuration and sent. The flag is cleared first,
                                            // so the next 0xFB frame takes the else branch and is
                                            // matched as the final acknowledgement.
                                            if (WyslanoPustaKonfiguracje_WCeluPrzeprogramowaniaTrybuDwuczujnikowego)
                                            {
                                                WyslanoPustaKonfiguracje_WCeluPrzeprogramowaniaTrybuDwuczujnikowego = false;
                                                byte[] confArray = new byte[255];
                                                confArray[0] = 0; //oznaczenie przepisania
                                                uint rcvsn2 = (uint)(waitForCRC[5] * 0x1000000 + waitForCRC[4] * 0x10000 + waitForCRC[3] * 0x100 + waitForCRC[2]);
                                                // APLdata of a 0xFB frame starts at frame offset 8,
                                                // so ackData[24..27], read by the builder, are frame
                                                // bytes 32–35.
                                                byte[] rfCfg = RFConfig_Hydroclima2_FW1_SetRemoteSensorFromACKinformation(rcvsn2, ACK2.APLdata, transmisjaszeregowa: true);
                                                ostatnioZaprogramowanyOMSserialNo = rcvsn2;
                                                for (int i = 0; i < rfCfg.Length; i++)
                                                {
                                                    confArray[1 + i] = rfCfg[i];
                                                }
                                                confArray[0] = (byte)rfCfg.Length;
                                                Array.Resize(ref confArray, confArray[0] + 3);
                                                byte[] crcconf = CRC16(ResizeArray(confArray, confArray.Length - 2));
                                                confArray[confArray.Length - 2] = crcconf[0];
                                                confArray[confArray.Length - 1] = crcconf[1];

                                                Thread.Sleep(10);
                                                WriteDataService(confArray);
                                                DateTime watch = DateTime.Now;
                                                DisplayData(MessageType.Outgoing, watch.Hour.ToString("D2") + ":" + watch.Minute.ToString("D2") + ":" + watch.Second.ToString("D2") + ":" + watch.Millisecond.ToString("D3") + " sent data: " + ByteToHex(confArray) + "\n");
                                            }
                                            else
                                            {
                                                // Same serial check as the plain configuration
                                                // modes, applied to the acknowledgement of the
                                                // remote-sensor configuration.
                                                if (ACK2.serialNo == uint2serial(ostatnioZaprogramowanyOMSserialNo))//sprawdzić numer ofetowanego modułu
                                                {
                                                    ostatnioZaprogramowanyOMSserialNo = 0;
                                                    komunikatyKonfiguracjiH2.Add("ACK from " + ACK2.serialNo);
                                                    komunikatyACK.Add(ACK2);
                                                }
                                            }

                                            break;
                                        // A complete read finishes exactly like a KB read, because
                                        // its KB chain is started from the KA89 handler below.
                                        case TrybTransmisjiEnum.OdczytKompletu:
                                            if (JestKompletKB())
                                            {
                                                komunikatyKB.Add(KB1);
                                                komunikatyKB.Add(KB2);
                                                komunikatyKB.Add(KB3);
                                                komunikatyKB.Add(KB4);
                                                komunikatyACK.Add(ACK2);
                                                CzyscZestawKB();
                                            }
                                            break;
                                    }
                                }
                                else if (waitForCRC[1] == 0x14 || waitForCRC[1] == 0x15) //pomiary A odbierające
                                {
                                    // KA chain: a 0x14 or 0x15 frame is stored as KA45 and
                                    // answered with 0x6D; a 0x16 or 0x17 frame is stored as KA67
                                    // and answered with 0x6E; a 0x18 or 0x19 frame is stored as
                                    // KA89 and ends the chain.
                                    KA45 = simpleH2fromSerialData(waitForCRC);

                                    byte[] message4 = new byte[8];
                                    message4[0] = 5;
                                    message4[1] = 0x6D;
                                    message4[2] = lastHash[0];
                                    message4[3] = lastHash[1];
                                    message4[4] = lastHash[2];
                                    message4[5] = lastHash[3];

                                    byte[] crc4 = CRC16(ResizeArray(message4, 6));
                                    message4[6] = crc4[0];
                                    message4[7] = crc4[1];
                                    Thread.Sleep(10);
                                    WriteDataService(message4);
                                    DateTime watch24 = DateTime.Now;
                                    DisplayData(MessageType.Outgoing, watch24.Hour.ToString("D2") + ":" + watch24.Minute.ToString("D2") + ":" + watch24.Second.ToString("D2") + ":" + watch24.Millisecond.ToString("D3") + " sent data: " + ByteToHex(message4) + "\n");
                                }
                                else if (waitForCRC[1] == 0x16 || waitForCRC[1] == 0x17) //pomiary A wysyłane
                                {
                                    // These frames are stored whatever the mode, so a repeated
                                    // frame simply replaces the earlier one.
                                    KA67 = simpleH2fromSerialData(waitForCRC);

                                    byte[] message4 = new byte[8];
                                    message4[0] = 5;
                                    message4[1] = 0x6E;
                                    message4[2] = lastHash[0];
                                    message4[3] = lastHash[1];
                                    message4[4] = lastHash[2];
                                    message4[5] = lastHash[3];

                                    byte[] crc4 = CRC16(ResizeArray(message4, 6));
                                    message4[6] = crc4[0];
                                    message4[7] = crc4[1];
                                    Thread.Sleep(10);
                                    WriteDataService(message4);
                                    DateTime watch24 = DateTime.Now;
                                    DisplayData(MessageType.Outgoing, watch24.Hour.ToString("D2") + ":" + watch24.Minute.ToString("D2") + ":" + watch24.Second.ToString("D2") + ":" + watch24.Millisecond.ToString("D3") + " sent data: " + ByteToHex(message4) + "\n");
                                }
                                else if (waitForCRC[1] == 0x18 || waitForCRC[1] == 0x19) //pomiary A zakończenie
                                {
                                    KA89 = simpleH2fromSerialData(waitForCRC);

                                    // The three KA packets are queued only if JestKompletKA finds
                                    // all of them present; otherwise they stay in their fields
                                    // until CzyscZestawKA runs at the start of the next KA
                                    // request.
                                    if (JestKompletKA())
                                    {
                                        komunikatyKAserwisowe.Add(KA45);
                                        komunikatyKAserwisowe.Add(KA67);
                                        komunikatyKAserwisowe.Add(KA89);
                                        CzyscZestawKA();
                                    }

                                    // In a complete read, the end of the KA chain starts the KB
                                    // chain with the same 0x66 request as the OdczytKB case, so
                                    // one session yields both sets.
                                    if (TrybTransmisji == TrybTransmisjiEnum.OdczytKompletu)
                                    {

                                        CzyscZestawKB();
                                        byte[] message2 = new byte[8];
                                        message2[0] = 5;
                                        message2[1] = 0x66;
                                        message2[2] = lastHash[0];
                                        message2[3] = lastHash[1];
                                        message2[4] = lastHash[2];
                                        message2[5] = lastHash[3];

                                        byte[] crc2 = CRC16(ResizeArray(message2, 6));
                                        message2[6] = crc2[0];
                                        message2[7] = crc2[1];
                                        Thread.Sleep(10);
                                        WriteDataService(message2);
                                        DateTime watch22 = DateTime.Now;
                                        DisplayData(MessageType.Outgoing, watch22.Hour.ToString("D2") + ":" + watch22.Minute.ToString("D2") + ":" + watch22.Second.ToString("D2") + ":" + watch22.Millisecond.ToString("D3") + " sent data: " + ByteToHex(message2) + "\n");
                                    }
                                }
                                else if (waitForCRC[1] == 0x61) //KB1
                                {
                                    // KB chain: 0x61, 0x62 and 0x63 frames are stored as KB1, KB2
                                    // and KB3 and answered with the next requests, 0x67, 0x68 and
                                    // 0x69 in turn.
                                    KB1 = simpleH2fromSerialData(waitForCRC);

                                    byte[] message3 = new byte[8];
                                    message3[0] = 5;
                                    message3[1] = 0x67;
                                    message3[2] = lastHash[0];
                                    message3[3] = lastHash[1];
                                    message3[4] = lastHash[2];
                                    message3[5] = lastHash[3];

                                    byte[] crc3 = CRC16(ResizeArray(message3, 6));
                                    message3[6] = crc3[0];
                                    message3[7] = crc3[1];
                                    Thread.Sleep(10);
                                    WriteDataService(message3);
                                    DateTime watch23 = DateTime.Now;
                                    DisplayData(MessageType.Outgoing, watch23.Hour.ToString("D2") + ":" + watch23.Minute.ToString("D2") + ":" + watch23.Second.ToString("D2") + ":" + watch23.Millisecond.ToString("D3") + " sent data: " + ByteToHex(message3) + "\n");
                                }
                                else if (waitForCRC[1] == 0x62) //KB2
                                {
                                    KB2 = simpleH2fromSerialData(waitForCRC);

                                    byte[] message3 = new byte[8];
                                    message3[0] = 5;
                                    message3[1] = 0x68;
                                    message3[2] = lastHash[0];
                                    message3[3] = lastHash[1];
                                    message3[4] = lastHash[2];
                                    message3[5] = lastHash[3];

                                    byte[] crc3 = CRC16(ResizeArray(message3, 6));
                                    message3[6] = crc3[0];
                                    message3[7] = crc3[1];
                                    Thread.Sleep(10);
                                    WriteDataService(message3);
                                    DateTime watch23 = DateTime.Now;
                                    DisplayData(MessageType.Outgoing, watch23.Hour.ToString("D2") + ":" + watch23.Minute.ToString("D2") + ":" + watch23.Second.ToString("D2") + ":" + watch23.Millisecond.ToString("D3") + " sent data: " + ByteToHex(message3) + "\n");
                                }
                                else if (waitForCRC[1] == 0x63) //KB3
                                {
                                    KB3 = simpleH2fromSerialData(waitForCRC);

                                    byte[] message3 = new byte[8];
                                    message3[0] = 5;
                                    message3[1] = 0x69;
                                    message3[2] = lastHash[0];
                                    message3[3] = lastHash[1];
                                    message3[4] = lastHash[2];
                                    message3[5] = lastHash[3];

                                    byte[] crc3 = CRC16(ResizeArray(message3, 6));
                                    message3[6] = crc3[0];
                                    message3[7] = crc3[1];
                                    Thread.Sleep(10);
                                    WriteDataService(message3);
                                    DateTime watch23 = DateTime.Now;
                                    DisplayData(MessageType.Outgoing, watch23.Hour.ToString("D2") + ":" + watch23.Minute.ToString("D2") + ":" + watch23.Second.ToString("D2") + ":" + watch23.Millisecond.ToString("D3") + " sent data: " + ByteToHex(message3) + "\n");
                                }
                                else if (waitForCRC[1] == 0x64) //KB4
                                {
                                    // After KB4, an empty configuration is sent instead of another
                                    // short request; its 0xFB answer completes the KB set in the
                                    // OdczytKB and OdczytKompletu cases. Unlike the configuration
                                    // cases, this path does not set
                                    // ostatnioZaprogramowanyOMSserialNo.
                                    KB4 = simpleH2fromSerialData(waitForCRC);


                                    byte[] rcvConfig = new byte[255];
                                    rcvConfig[0] = 0; //oznaczenie przepisania
                                    uint rcvsn = (uint)(waitForCRC[5] * 0x1000000 + waitForCRC[4] * 0x10000 + waitForCRC[3] * 0x100 + waitForCRC[2]);
                                    byte[] RFCfg = RFEmptyConfig_Hydroclima2_FW1(rcvsn, transmisjaszeregowa: true);

                                    for (int i = 0; i < RFCfg.Length; i++)
                                    {
                                        rcvConfig[1 + i] = RFCfg[i];
                                    }
                                    rcvConfig[0] = (byte)RFCfg.Length;
                                    Array.Resize(ref rcvConfig, rcvConfig[0] + 3);
                                    byte[] crc = CRC16(ResizeArray(rcvConfig, rcvConfig.Length - 2));
                                    rcvConfig[rcvConfig.Length - 2] = crc[0];
                                    rcvConfig[rcvConfig.Length - 1] = crc[1];

                                    Thread.Sleep(10);
                                    WriteDataService(rcvConfig);
                                    DateTime watch = DateTime.Now;
                                    DisplayData(MessageType.Outgoing, watch.Hour.ToString("D2") + ":" + watch.Minute.ToString("D2") + ":" + watch.Second.ToString("D2") + ":" + watch.Millisecond.ToString("D3") + " sent data: " + ByteToHex(rcvConfig) + "\n");
                                }
                                else if (waitForCRC[1] == 0xF8) //ID MODULE from SERVICE FLAG
                                {
                                    // ID and STATUS answers are queued directly, with no
                                    // completeness check and no reply.
                                    komunikatyID.Add(simpleH2fromSerialData(waitForCRC));
                                }
                                else if (waitForCRC[1] == 0xF6) //STATUS MODULE from SERVICE FLAG
                                {
                                    komunikatySTATUS.Add(simpleH2fromSerialData(waitForCRC));
                                }

                            }
                            else
                            {
                                // On a CRC mismatch the frame is dropped; this repeats the buffer
                                // reset already done when the frame was copied out.
                                buforService = new byte[0]; //zerujemy, bo byl problem z CRC
                                DisplayData(MessageType.Error, "CRC ERROR\n");
                            }
                        }
                    }


                }
            }
            catch (Exception eek)
            {
                // Any exception, such as the port closing mid-read, is only logged. Whatever the
                // buffer holds at that point is kept and may be cleared by the 2000 ms gap rule on
                // a later call.
                DisplayData(MessageType.Error, eek.ToString()); //może się zdarzyć np. wyrwanie kabla
            }
        }
        #endregion
        #region METODY KONWERSJI PAKIETU ODEBRANEGO Z PCH2 NA FORMAT H2PAKIET
        /// <summary>
        /// Wraps a CRC-checked frame as an H2pakiet. The serial and generation come from the
        /// session values stored on the last accepted 0x21 frame, not from this frame.
        /// </summary>
        static H2pakiet simpleH2fromSerialData(byte[] paczka)
        {
            H2pakiet H2p = new H2pakiet();

            // lastSerial is assembled little-endian, matching how it was copied from frame bytes
            // 2–5.
            uint rcv_sn = (uint)(lastSerial[3] * 0x1000000 + lastSerial[2] * 0x10000 + lastSerial[1] * 0x100 + lastSerial[0]);
            H2p.serialNo = uint2serial(rcv_sn);
            // ID holds the command byte, so callers can tell packet kinds apart in the shared
            // lists.
            H2p.ID = paczka[1];
            H2p.gen = lastVer;

            // 0xFB, 0xF8 and 0xF6 frames have six more header bytes, so their application data
            // starts at offset 8 instead of 2. In both cases the slice runs to the end of the
            // frame and so includes the two CRC bytes; for example, a 40-byte 0xFB frame gives 32
            // bytes of APLdata.
            if (paczka[1] != 0xFB && paczka[1] != 0xF8 && paczka[1] != 0xF6) //ramka przyszla z diody a nie z RF
                H2p.APLdata = subArray(paczka, 2, paczka.Length - 2);
            else
                H2p.APLdata = subArray(paczka, 8, paczka.Length - 8);
            return H2p;
        }

        #endregion

        /// <summary>
        /// Builds the remote-sensor configuration payload as a hex string, then converts it to
        /// bytes. It holds a fixed first byte, a flags byte, a zero byte, four zero bytes only for
        /// non-serial transmission, the current time and date, and then two two-byte fields taken
        /// from the acknowledgement data. ackData must hold at least 28 bytes.
        /// </summary>
        public static byte[] RFConfig_Hydroclima2_FW1_SetRemoteSensorFromACKinformation(uint sn, byte[] ackData, bool transmisjaszeregowa = false)
        {
            string comm = "2C"; //HC2,2
            // The mask clears bit 0 for serial transmission: 0x07 & 0xFE gives 0x06, while 0x07 &
            // 0xFF leaves 0x07.
            comm += ByteToHexWithoutSpace(new byte[] { (byte)(0x07 & (transmisjaszeregowa == false ? 0xFF : 0xFE)) }); //MB32nvm, MB_H32, 1-wire //MB32nvm, H2p32, MB_H32, 1-wire //overriding restrictions
            comm += ByteToHexWithoutSpace(new byte[] { 0 }); //no passwords
            if (transmisjaszeregowa == false) comm += "00000000"; //propramDATE
            // Time and date are taken when the payload is built, not when the module acknowledges.
            comm += ByteToHexWithoutSpace(AktualnyCzas());
            comm += ByteToHexWithoutSpace(AktualnaData());
            byte tempByte = ackData[24];
            // Bit 4 of ackData[24] is forced on while its other bits are kept; for example, 0x01
            // becomes 0x11. ackData[25] follows unchanged.
            tempByte = (byte)(tempByte | 0x10);
            comm += ByteToHexWithoutSpace(new byte[] { tempByte, ackData[25] }); //pressure channel config (pressure, pEmpty) (0x01, 0xF4) //ackData[24], ackData[25]
            // ackData[26] and ackData[27] are copied unchanged.
            comm += ByteToHexWithoutSpace(new byte[] { ackData[26], ackData[27] }); //unit conversion (dm3) (0x00, 0x03) //ackData[26], ackData[27]
            // The hex string is built without separators so HexToByte can turn each pair of
            // characters into one byte.
            return HexToByte(comm);
        }
        /// <summary>
        /// Stopping the main timer also stops the per-transmission timer, so a stopped session
        /// leaves neither timer running.
        /// </summary>
        private static void StopMainTimer()
        {
            // For a System.Threading.Timer, a due time and period of -1 (Timeout.Infinite) disable
            // further callbacks until Change is called again.
            CommunicationTimeoutTimer.Change(-1, -1);
            StopSingleTimer();
        }
        private static void StartMainTimer()
        {
            // A due time of 6000 ms with period -1 makes it fire once, 6 s from now; calling this
            // again restarts the countdown.
            CommunicationTimeoutTimer.Change(6000, -1);
        }
        private static void StopSingleTimer()
        {
            TransmissionTimeoutTimer.Change(-1, -1);
        }
        /// <summary>
        /// Every branch of the switch sets 555 ms, so the period is the same whatever
        /// MessageForResend.MessageType holds. MessageForResend must be set before this is called.
        /// </summary>
        private static void StartSingleTimer()
        {
            int TimeSlice = 555; // in miliseconds
            switch (MessageForResend.MessageType)
            {
                case MessageTypeEnum.Configuration:
                case MessageTypeEnum.CfgOpenReset:
                case MessageTypeEnum.GroupCReset:
                case MessageTypeEnum.EmptyCFG:
                case MessageTypeEnum.CFGRemoteSensor:
                    TimeSlice = 555;
                    break;
                case MessageTypeEnum.KB1Req:
                    TimeSlice = 555;
                    break;
                case MessageTypeEnum.KA45Req:
                    TimeSlice = 555;
                    break;
                case MessageTypeEnum.CFGReq:
                    TimeSlice = 555;
                    break;
                case MessageTypeEnum.IDReq:
                    TimeSlice = 555;
                    break;
                case MessageTypeEnum.STATUSReq:
                    TimeSlice = 555;
                    break;
                case MessageTypeEnum.KB2Req:
                    TimeSlice = 555;
                    break;
                case MessageTypeEnum.KB3Req:
                    TimeSlice = 555;
                    break;
                case MessageTypeEnum.KB4Req:
                    TimeSlice = 555;
                    break;
                case MessageTypeEnum.KA67Req:
                    TimeSlice = 555;
                    break;
                case MessageTypeEnum.KA89Req:
                    TimeSlice = 555;
                    break;
                case MessageTypeEnum.Unknown:
                default:
                    TimeSlice = 555;
                    break;
            }
            // Due time and period are both TimeSlice, so the callback repeats every 555 ms until
            // StopSingleTimer or StopMainTimer runs.
            TransmissionTimeoutTimer.Change(TimeSlice, TimeSlice);
        }
        
        /// <summary>
        /// Decides whether a module serial may be served. With ConfigurationModeFiltering off, or
        /// with neither filter enabled, every serial passes. Otherwise the serial passes if any
        /// enabled filter accepts it, and a rejected serial is added to BlockedCommunications.
        /// </summary>
        private static bool CommunicationIsAllowed(string serial)
        {
            if (!ConfigurationModeFiltering) return true;
            if (!FilterByModulesList && !FilterBySerie) return true;
            // Padding to 8 digits makes short serials comparable with the list entries; for
            // example, 123456 becomes 00123456, and its series prefix is 00.
            serial = serial.PadLeft(8, '0');
            if (FilterBySerie)
            {
                // Only the first two characters of each allowed series are compared, so every
                // AllowedSeries entry must have at least two characters or Substring throws.
                List<string> onlyAngazSeries = AllowedSeries.Select((x) => x.Substring(0, 2)).ToList(); //lista glownych 2 cyfr
                if (onlyAngazSeries.Contains(serial.Substring(0, 2))) return true;
            }
            if (FilterByModulesList)
            {
                // Module matching is exact on the padded 8-character form, so list entries must
                // also be 8 characters long to match.
                if (AllowedModules.Contains(serial)) return true;
            }
            // Only a serial rejected by every enabled filter reaches this point.
            BlockedCommunications.Add(serial);
            return false;
        }
    }
}

/*
 * Appends bytes waiting on the serial port to the shared bufor, then cuts complete length-prefixed
 * frames off its front and passes each to PrzetworzPojedynczyPakiet. A frame's first byte is its
 * length minus one, so a leading 4 means a 5-byte frame. The semafor flag keeps a second call out
 * while one runs, and the finally block clears it. Bytes of an incomplete frame stay in bufor for
 * the next call.
 */
using System;

namespace PCComm
{
    public partial class CommunicationManager
    {
        public static void ObslugaPrzerwania()
        {
            // With buffer_injection set, the handler runs even when the port is closed, semafor is
            // held or OdczytZapisBufora is set, so bytes already in bufor can still be parsed.
            if ((comPort.IsOpen && !semafor && !OdczytZapisBufora) || buffer_injection)
            {
                semafor = true;
                try
                {

                iloscPrzerwan++;

                int bajty = 0;
                
                if(comPort.IsOpen) bajty = comPort.BytesToRead;

                byte[] buforTmp = new byte[bajty];
                
                if(comPort.IsOpen) comPort.Read(buforTmp, 0, bajty);
                

                int sizeBufor = bufor.Length;

                // Grows bufor so the new bytes follow the old ones; with 3 stored and 5 read it
                // becomes 8 long.
                bufor = (byte[])ResizeArray(bufor, sizeBufor + bajty);

                for (int i = 0; i < bajty; i++)
                    bufor[sizeBufor + i] = buforTmp[i];
                
                              
                sizeBufor = bufor.Length;

                if (sizeBufor > 0)
                {
                    int dlugoscRamkiSterujacejZMisura = 0;

                    sizeBufor = bufor.Length;

                    if (sizeBufor > 0) dlugoscRamkiSterujacejZMisura = ((int)bufor[0]) + 1;

                    // Parsing starts only once a whole frame is present; a leading 9 needs 10
                    // bytes.
                    if (!(sizeBufor > 0 && sizeBufor < dlugoscRamkiSterujacejZMisura))
                    {
                        // While blokadaStosu is set, bytes keep accumulating but no frame is taken
                        // out.
                        if (!blokadaStosu)
                            while (bufor.Length != 0 && !(bufor.Length < bufor[0] + 1))
                            {
                                dlugoscRamkiSterujacejZMisura = ((int)bufor[0]) + 1;
                                byte[] Ramka = new byte[dlugoscRamkiSterujacejZMisura];


                                for (int i = 0; i < dlugoscRamkiSterujacejZMisura; i++)
                                    Ramka[i] = bufor[i];

                                byte[] buforTmpTmp = new byte[bufor.Length - dlugoscRamkiSterujacejZMisura];


                                for (int i = 0; i < (bufor.Length - dlugoscRamkiSterujacejZMisura); i++)
                                    buforTmpTmp[i] = bufor[dlugoscRamkiSterujacejZMisura + i];

                                bufor = buforTmpTmp;


                                // A next length byte above 199 zeroes the remaining bytes, which
                                // then parse as 1-byte frames.
                                if (bufor.Length > 0 && bufor[0] + 1 > 200) Array.Clear(bufor, 0, bufor.Length);
                                
                                DateTime t1 = DateTime.Now;
                                OstatniaWrzuta = DateTime.Now;

                                PrzetworzPojedynczyPakiet(Ramka);
                                DateTime t2 = DateTime.Now;
                                TimeSpan TS = t2 - t1;
                                // Stores the time spent on one frame, in milliseconds, as text.
                                czasWrzucaniaDoListy = TS.TotalMilliseconds.ToString();

                                if (bufor.Length == 0) break;

                                int dlugoscRamkiSterujacej1 = bufor[0];
                                if (bufor.Length < dlugoscRamkiSterujacej1 + 1)
                                {
                                    break;
                                }
                            }
                    }
                }
                }
                finally
                {
                    // Reset even if an exception escapes, so later calls still process data.
                    semafor = false;
                }
            }

        }
    }
}

/*
 * Shows the communication state as a live debug view, refreshed by a 500 ms timer. On each tick
 * the six labels show boolean update flags read from CommunicationManager. Unless pause is ticked,
 * a fixed list of static and instance fields is formatted as text by PrzetworzZmienna and written
 * into the grid by dodajDoTabeli. That method adds a row the first time a name is seen and turns a
 * value cell orange-red when its text changes, so the grid marks what changed since the last
 * Reset. Closing the form clears a visibility flag on the main form that opened it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace PCComm
{
    public partial class DEBUG_window : Form
    {
        private int odstep = 50;
        /// <summary>
        /// Instance used only for the few fields read through comm below; most values are read
        /// through the CommunicationManager type itself.
        /// </summary>
        private CommunicationManager comm;
        /// <summary>
        /// Main form whose oknoDebugWidoczne flag is set to false when this window closes.
        /// </summary>
        private frmMain m_;
        public DEBUG_window(CommunicationManager comm_, frmMain forma)
        {
            InitializeComponent();
            comm = comm_;
            m_ = forma;
        }

        /// <summary>
        /// Turns bytes into one string of bits, 8 characters per byte. By default it reverses the
        /// byte order, so the last byte comes first: {0x01, 0x80} gives "10000000" + "00000001" =
        /// "1000000000000001", and with odwrotnaKolejnosc false gives "0000000110000000". An empty
        /// array gives "".
        /// </summary>
        private string binarnie(byte[] a, bool odwrotnaKolejnosc = true)
        {
            string bin = "";
            // PadLeft keeps leading zeros, so each byte adds exactly 8 characters: 5 becomes "101"
            // and then "00000101". Without it, bytes could not be told apart in the joined string.
            string[] hexValues = a.Select(x => Convert.ToString(x, 2).PadLeft(8, '0')).ToArray();
            if(odwrotnaKolejnosc)
            {
                // Walks from the last element down to index 0, which produces the reversed order
                // described above.
                for(int i = hexValues.Length-1; i >= 0; i--)
                {
                    bin +=  hexValues[i];
                }
            }
            else
            {
                // Keeps the array order, first byte leftmost.
                for (int i = 0; i < hexValues.Length; i++)
                {
                    bin += hexValues[i];
                }
            }
            return bin;
        }

        /// <summary>
        /// Called every 500 ms by timer1, on the UI thread. Labels are refreshed on every tick. The
        /// grid is refreshed only when pause is off.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            lab__aktualizacjaRKR.Text = "comm._aktualizacjaRKR: " + (CommunicationManager._aktualizacjaRKR == true ? "true" : "false");
            lab__aktualizacjaRKP.Text = "comm._aktualizacjaRKP: " + (CommunicationManager._aktualizacjaRKP == true ? "true" : "false");
            lab__aktualizacjaWspolczynnikow.Text = "comm._aktualizacjaWspolczynnikow: " + (CommunicationManager._aktualizacjaWspolczynnikow == true ? "true" : "false");
            lab_aktualizacjaParametrowOkresu.Text = "comm._aktualizacjaParametrowOkresu: " + (CommunicationManager._aktualizacjaParametrowOkresu == true ? "true" : "false");
            lab_aktualizacjaCzasuDatu.Text = "comm._aktualizacjaCzasuDatu: " + (CommunicationManager._aktualizacjaCzasuDatu == true ? "true" : "false");
            lab_OMS.Text = "comm._OMS: " + (CommunicationManager._OMS == true ? "true" : "false");

            // While paused, grid values and highlights stay frozen so they can be read, but the
            // flag labels above keep updating.
            if (!chPause.Checked)
            {
                // The first argument is both the shown name and the key dodajDoTabeli uses to find
                // the row. Renaming it creates a new row. On the first tick, the order of these
                // calls sets the row order in the grid.
                dodajDoTabeli("comm._identyfikatorFunkcji_H2_FW1", PrzetworzZmienna(CommunicationManager._identyfikatorFunkcji_H2_FW1));
                dodajDoTabeli("comm._identyfikatorKonfiguracjiRamki_H2_FW1", PrzetworzZmienna(CommunicationManager._identyfikatorKonfiguracjiRamki_H2_FW1));
                dodajDoTabeli("comm._slowoKonfiguracyjneParametrowPracy_H2_FW1", PrzetworzZmienna(CommunicationManager._slowoKonfiguracyjneParametrowPracy_H2_FW1));
                dodajDoTabeli("comm._slowoKonfiguracyjneKomunikatuRadiowego_H2_FW1", PrzetworzZmienna(CommunicationManager._slowoKonfiguracyjneKomunikatuRadiowego_H2_FW1));
                dodajDoTabeli("comm._H2miesiaceTransmisji", PrzetworzZmienna(CommunicationManager._H2miesiaceTransmisji));
                dodajDoTabeli("comm._Hydroclima2_godzinaRozpoczeciaTransmisji", PrzetworzZmienna(CommunicationManager._Hydroclima2_godzinaRozpoczeciaTransmisji));
                dodajDoTabeli("comm._Hydroclima2_godzinaZakonczeniaTransmisji", PrzetworzZmienna(CommunicationManager._Hydroclima2_godzinaZakonczeniaTransmisji));
                dodajDoTabeli("comm._Hydroclima2_dzienRozpoczeciaTransmisji", PrzetworzZmienna(CommunicationManager._Hydroclima2_dzienRozpoczeciaTransmisji));
                dodajDoTabeli("comm._Hydroclima2_dzienZakonczeniaTransmisji", PrzetworzZmienna(CommunicationManager._Hydroclima2_dzienZakonczeniaTransmisji));
                dodajDoTabeli("comm._slowoIdentyfikujaceZawartosc", PrzetworzZmienna(CommunicationManager._slowoIdentyfikujaceZawartosc));
                dodajDoTabeli("comm._dataRozpoczeciaPracyDRP", PrzetworzZmienna(CommunicationManager._dataRozpoczeciaPracyDRP));
                dodajDoTabeli("comm._dzienOkresStart", PrzetworzZmienna(CommunicationManager._dzienOkresStart));
                dodajDoTabeli("comm._dzienOkresKoneic", PrzetworzZmienna(CommunicationManager._dzienOkresKoneic));
                dodajDoTabeli("comm._miesiacOkresStart", PrzetworzZmienna(CommunicationManager._miesiacOkresStart));
                dodajDoTabeli("comm._miesiacOkresKoniec", PrzetworzZmienna(CommunicationManager._miesiacOkresKoniec));
                dodajDoTabeli("comm._miesiaceWylaczeniaDPW", PrzetworzZmienna(CommunicationManager._miesiaceWylaczeniaDPW));
                dodajDoTabeli("comm._miesiaceLetnieDOL", PrzetworzZmienna(CommunicationManager._miesiaceLetnieDOL));
                dodajDoTabeli("comm._miesiacewylaczoneKomfortDPT", PrzetworzZmienna(CommunicationManager._miesiacewylaczoneKomfortDPT));
                dodajDoTabeli("comm._wspolczynnikGrzejnikaWMG_FW26", PrzetworzZmienna(CommunicationManager._wspolczynnikGrzejnikaWMG_FW26));
                dodajDoTabeli("comm._wspolczynnikLokaluWMM_FW26", PrzetworzZmienna(CommunicationManager._wspolczynnikLokaluWMM_FW26));
                
                // The RKP and RKR groups are listed in the same field order, so matching settings
                // of the two appear in matching positions in the grid.
                dodajDoTabeli("comm._RKPmocNadajnika", PrzetworzZmienna(CommunicationManager._RKPmocNadajnika));
                dodajDoTabeli("comm._RKPdniTygodnia", PrzetworzZmienna(CommunicationManager._RKPdniTygodnia));
                dodajDoTabeli("comm._RKPmiesiace", PrzetworzZmienna(CommunicationManager._RKPmiesiace));
                dodajDoTabeli("comm._RKPdzienZakonczeniaTransmisji", PrzetworzZmienna(CommunicationManager._RKPdzienZakonczeniaTransmisji));
                dodajDoTabeli("comm._RKPdzienRozpoczeciaTransmisji", PrzetworzZmienna(CommunicationManager._RKPdzienRozpoczeciaTransmisji));
                dodajDoTabeli("comm._RKPgodzinaZakonczeniaTransmisji", PrzetworzZmienna(CommunicationManager._RKPgodzinaZakonczeniaTransmisji));
                dodajDoTabeli("comm._RKPgodzinaRozpoczeciaTransmisji", PrzetworzZmienna(CommunicationManager._RKPgodzinaRozpoczeciaTransmisji));
                dodajDoTabeli("comm._RKPokresTransmisjiRadiowej", PrzetworzZmienna(CommunicationManager._RKPokresTransmisjiRadiowej));
                dodajDoTabeli("comm._RKRmocNadajnika", PrzetworzZmienna(CommunicationManager._RKRmocNadajnika));
                dodajDoTabeli("comm._RKRdniTygodnia", PrzetworzZmienna(CommunicationManager._RKRdniTygodnia));
                dodajDoTabeli("comm._RKRmiesiace", PrzetworzZmienna(CommunicationManager._RKRmiesiace));
                dodajDoTabeli("comm._RKRdzienZakonczeniaTransmisji", PrzetworzZmienna(CommunicationManager._RKRdzienZakonczeniaTransmisji));
                dodajDoTabeli("comm._RKRdzienRozpoczeciaTransmisji", PrzetworzZmienna(CommunicationManager._RKRdzienRozpoczeciaTransmisji));
                dodajDoTabeli("comm._RKRgodzinaZakonczeniaTransmisji", PrzetworzZmienna(CommunicationManager._RKRgodzinaZakonczeniaTransmisji));
                dodajDoTabeli("comm._RKRgodzinaRozpoczeciaTransmisji", PrzetworzZmienna(CommunicationManager._RKRgodzinaRozpoczeciaTransmisji));
                dodajDoTabeli("comm._RKRokresTransmisjiRadiowej", PrzetworzZmienna(CommunicationManager._RKRokresTransmisjiRadiowej));

                dodajDoTabeli("comm._aktualizacjaNumeruSeryjnego", PrzetworzZmienna(CommunicationManager._aktualizacjaNumeruSeryjnego));
                // Some values are read from the comm instance and others from static members. The
                // shown name is always prefixed "comm." either way.
                dodajDoTabeli("comm._nowyNrSeryjny", PrzetworzZmienna(comm._nowyNrSeryjny));
                dodajDoTabeli("comm._nowyNrSeryjnyBCD", PrzetworzZmienna(CommunicationManager._nowyNrSeryjnyBCD));
                dodajDoTabeli("comm._kluczPrywatny", PrzetworzZmienna(CommunicationManager._kluczPrywatny));
                dodajDoTabeli("comm._aktualizacjaParametrowPracy", PrzetworzZmienna(CommunicationManager._aktualizacjaParametrowPracy));
                dodajDoTabeli("comm._aktualizacjaKluczaPrywatnego", PrzetworzZmienna(CommunicationManager._aktualizacjaKluczaPrywatnego));
                dodajDoTabeli("comm._dezaktywacjaCzasuLetniego", PrzetworzZmienna(CommunicationManager._dezaktywacjaCzasuLetniego));
                dodajDoTabeli("comm._okresPracyUrzadzenia", PrzetworzZmienna(comm._okresPracyUrzadzenia));

                // fw22 values are all read from the instance.
                dodajDoTabeli("comm._identyfikatorKonfiguracjiRamki_fw22_ConfigID", PrzetworzZmienna(comm._identyfikatorKonfiguracjiRamki_fw22_ConfigID));
                dodajDoTabeli("comm._identyfikatorKonfiguracjiRamki_fw22_RKP1", PrzetworzZmienna(comm._identyfikatorKonfiguracjiRamki_fw22_RKP1));
                dodajDoTabeli("comm._identyfikatorKonfiguracjiRamki_fw22_RKR1", PrzetworzZmienna(comm._identyfikatorKonfiguracjiRamki_fw22_RKR1));
                dodajDoTabeli("comm._identyfikatorFunkcji_fw22", PrzetworzZmienna(comm._identyfikatorFunkcji_fw22));
                dodajDoTabeli("comm._slowoKonfiguracyjneParametrowPracy_fw22", PrzetworzZmienna(comm._slowoKonfiguracyjneParametrowPracy_fw22));
                dodajDoTabeli("comm._konfiguracjaKomunikatuRadiowego_fw22_RKP", PrzetworzZmienna(comm._konfiguracjaKomunikatuRadiowego_fw22_RKP));
                dodajDoTabeli("comm._konfiguracjaKomunikatuRadiowego_fw22_RKR", PrzetworzZmienna(comm._konfiguracjaKomunikatuRadiowego_fw22_RKR));
                dodajDoTabeli("comm._RKRmiesiace_fw22", PrzetworzZmienna(comm._RKRmiesiace_fw22));

                // fw26 to fw29 values are mostly static, except the two fw29 message words read
                // from the instance.
                dodajDoTabeli("comm._identyfikatorKonfiguracjiRamki_fw26_ConfigID", PrzetworzZmienna(CommunicationManager._identyfikatorKonfiguracjiRamki_fw26_ConfigID));
                dodajDoTabeli("comm._identyfikatorFunkcji_fw26", PrzetworzZmienna(CommunicationManager._identyfikatorFunkcji_fw26));
                dodajDoTabeli("comm._slowoKonfiguracyjneParametrowPracy_fw26", PrzetworzZmienna(CommunicationManager._slowoKonfiguracyjneParametrowPracy_fw26));
                dodajDoTabeli("comm._slowoKonfiguracyjneParametrowPracy_fw27", PrzetworzZmienna(CommunicationManager._slowoKonfiguracyjneParametrowPracy_fw27));
                dodajDoTabeli("comm._slowoKonfiguracyjneParametrowPracy_fw29", PrzetworzZmienna(CommunicationManager._slowoKonfiguracyjneParametrowPracy_fw29));
                dodajDoTabeli("comm._slowoKonfiguracyjneKomunikatuS1_fw26", PrzetworzZmienna(CommunicationManager._slowoKonfiguracyjneKomunikatuS1_fw26));
                dodajDoTabeli("comm._slowoKonfiguracyjneKomunikatuS2_fw26", PrzetworzZmienna(CommunicationManager._slowoKonfiguracyjneKomunikatuS2_fw26));
                dodajDoTabeli("comm._slowoKonfiguracyjneKomunikatuS1_fw29", PrzetworzZmienna(comm._slowoKonfiguracyjneKomunikatuS1_fw29));
                dodajDoTabeli("comm._slowoKonfiguracyjneKomunikatuS2_fw29", PrzetworzZmienna(comm._slowoKonfiguracyjneKomunikatuS2_fw29));

            }
        }

        /// <summary>
        /// Finds the row by name with a linear scan of column 0, so each call costs time in
        /// proportion to the row count. If the text differs from what is shown, it overwrites the
        /// text and highlights the cell. An unknown name is appended as a new row.
        /// </summary>
        private void dodajDoTabeli(string Nazwa, string Wartosc)
        {
            int ktory = -1;
            for (int i = 0; i < gv1.Rows.Count; i++)
            {
                // The null check skips cells with no value, so an empty cell never matches a name.
                if(gv1[0, i].Value != null && gv1[0, i].Value.ToString() == Nazwa)
                {
                    // Stops at the first match. If two rows share a name, only the first is ever
                    // updated.
                    ktory = i; break;
                }   
            }
            // znaleziony wiersz
            if(ktory > -1)
            {
                // The row was added by this method, so the cell holds text, possibly "" when
                // PrzetworzZmienna met an unhandled type.
                string poprzednia = gv1[1, ktory].Value.ToString();
                // taka sama wartość
                if (poprzednia == Wartosc)
                {

                }
                else // inna wartość
                {
                    // Only text that differs is written. The highlight therefore fires on a real
                    // change, not on every tick.
                    gv1[1, ktory].Value = Wartosc;
                    // The colour stays after later ticks, even when the value no longer changes,
                    // until btReset_Click repaints it.
                    gv1[1, ktory].Style.BackColor = Color.OrangeRed;
                }
            }
            // nie znaleziono wiersza
            else
            {
                // The first time a value is seen, it is added without a highlight, so the initial
                // fill is not marked as a change.
                gv1.Rows.Add(Nazwa, Wartosc);
            }

            
        }

        /// <summary>
        /// Formats a value by its runtime type. A byte becomes ByteToHex output, its bits and its
        /// decimal value, for example 10 gives "... = 00001010 = 10". A byte[] gives hex and
        /// reversed-order bits, with no decimal. A bool becomes lowercase text. Any other type, or
        /// null (for which every "is" test fails), gives "".
        /// </summary>
        private string PrzetworzZmienna(object zmienna)
        {
            string wynik = "";
            if(zmienna is byte)
            {
                wynik = CommunicationManager.ByteToHex(new byte[] { (byte)zmienna }) + " = " + binarnie(new byte[] { (byte)zmienna }) + " = " + ((byte)zmienna).ToString();
            }
            else if(zmienna is byte[])
            {
                // binarnie is called with its default reversed order, so the bit string lists the
                // last byte first even though the hex part comes from ByteToHex.
                wynik = CommunicationManager.ByteToHex((byte[])zmienna) + " = " + binarnie((byte[])zmienna);
            }
            else if(zmienna is bool)
            {
                // bool.ToString returns "True" or "False". This maps them to lowercase to match
                // the labels.
                wynik = ((bool)zmienna).ToString() == "True" ? "true" : "false";
            }

            return wynik;
        }

        private void DEBUG_window_Load(object sender, EventArgs e)
        {
            // DoubleBuffered is a non-public property of DataGridView, so it is set through
            // reflection. It reduces flicker when many cells repaint on every tick.
            typeof(DataGridView).InvokeMember("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.SetProperty, null, gv1, new object[] { true });

        }

        private void DEBUG_window_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Tells the main form that the debug window is gone, so its flag no longer reports it
            // as visible.
            m_.oknoDebugWidoczne = false;
        }

        /// <summary>
        /// Clears every highlight by painting all value cells white. Values stay as they are, so
        /// the next change highlights again.
        /// </summary>
        private void btReset_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < gv1.Rows.Count; i++)
            {
                gv1[1, i].Style.BackColor = Color.White;
            }
        }
    }
}

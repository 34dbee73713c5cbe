/*
 * Part of the main form that keeps settings under the current user's registry key kluczRejestru,
 * checks and encodes login passwords, and loads UI translations. Users live in the shared
 * Uzytkownicy list as "name|..." strings and are stored as numbered values user1, user2 and so on,
 * next to adminpwd and defaultUser. haslo2hash packs a password of up to 16 characters into a
 * six-byte key through a per-character 6-bit code. WczytajTlumaczenieZPliku fills comm.d with one
 * string array per key, and ed reads from it, so the dictionary must be loaded before any ed call.
 * Every registry method assumes the key already exists, because OpenSubKey returning null would
 * make the next call throw.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Data.SqlClient;
using System.Data;

namespace PCComm
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Setting this updates the backing field and the checkbox's Visible together, so the two
        /// cannot drift apart.
        /// </summary>
        private bool ChAktualizacjaDataCzasVisible
        {
            get { return _chAktualizacjaDataCzasVisible; }
            set { _chAktualizacjaDataCzasVisible = chAktualizacjaDataCzas.Visible = value; }
        }
        public bool TrybAdministrator { get { return comm.TrybAdministrator; } }

        #region Operacje na rejestrze

        /// <summary>
        /// Writes hasloAdmina as it stands into adminpwd, overwriting any previous value.
        /// </summary>
        public void zapiszWRejestrzeHasloAdmina()
        {
            Microsoft.Win32.RegistryKey rejestr;
            rejestr = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(kluczRejestru, true);
            rejestr.SetValue("adminpwd", hasloAdmina);
            rejestr.Close();
        }
        /// <summary>
        /// Filters one typed character for a password box. Backspace (code 8) always passes.
        /// Letters A–Z and a–z and digits pass only while the current length is under 16. Anything
        /// else comes back as '\a' so the caller can reject it. The 16 limit matches the 16
        /// positions haslo2hash encodes.
        /// </summary>
        public char walidacjaZnakuDoHasla(char znak, int dlugoscHasla)
        {
            if (znak != 8)
            {
                if ((((znak >= 'A') && (znak <= 'Z')) || ((znak >= 'a') && (znak <= 'z')) || ((znak >= '0') && (znak <= '9'))) && dlugoscHasla < 16)
                { }
                else znak = '\a';
            }
            return znak;
        }

        #endregion



        #region Operacje na Userach

        /// <summary>
        /// Rewrites the whole user list. The old count is taken first and user1..userN are deleted,
        /// so no stale higher-numbered entries remain when the list shrinks. Then Uzytkownicy is
        /// written back numbered from 1.
        /// </summary>
        public void zapiszUzytkownikowDoRejestru()
        {
            int liczbaUserow = liczUzytkownikowWRejestrze();
            Microsoft.Win32.RegistryKey rejestr;
            rejestr = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(kluczRejestru, true);
            // DeleteValue throws if a value is absent; the count from liczUzytkownikowWRejestrze
            // covers only consecutive values, so every deleted name exists.
            for (int i = 1; i <= liczbaUserow; i++) rejestr.DeleteValue("user" + i.ToString());
            for (int i = 1; i <= Uzytkownicy.Count; i++) rejestr.SetValue("user" + i.ToString(), Uzytkownicy[i - 1].ToString());
            rejestr.Close();
        }
        /// <summary>
        /// Counts user1, user2, … until the first missing number; a gap ends the count, so values
        /// after it are ignored.
        /// </summary>
        int liczUzytkownikowWRejestrze()
        {
            int liczbaUserow = 0;
            int poczId = 1;
            Microsoft.Win32.RegistryKey rejestr;
            rejestr = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(kluczRejestru, true);
            // GetValue hands back the default object itself when the value is missing, and != here
            // compares references, so the loop ends exactly at the first absent value.
            while (rejestr.GetValue("user" + poczId.ToString(), "0") != ((Object)"0"))
            {
                liczbaUserow++;
                poczId++;
            }
            rejestr.Close();
            return liczbaUserow;
        }
        /// <summary>
        /// Row 0 is always the translated admin entry, so user i lands at list index i+1.
        /// </summary>
        public void wczytajUzytkownikowDoListboxa(ListBox kombo)
        {
            kombo.Items.Clear();
            kombo.Items.Add(ed("langAdmin"));
            if (Uzytkownicy.Count > 0)
            {
                for (int i = 0; i < Uzytkownicy.Count; i++)
                {
                    string nazwa = Uzytkownicy[i].ToString();
                    // Each stored entry must contain '|'; the name is the text before the first
                    // one, for example "anna|xyz" shows as "anna".
                    nazwa = nazwa.Substring(0, nazwa.IndexOf('|'));
                    kombo.Items.Add(nazwa);
                }
            }
        }
        public void ustawDomyslnegoUzytkownika(string name)
        {
            Microsoft.Win32.RegistryKey rejestr;
            rejestr = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(kluczRejestru, true);
            rejestr.SetValue("defaultUser", name);
            rejestr.Close();
        }
        /// <summary>
        /// Returns "" when defaultUser is absent, because GetValue then yields null and the
        /// ToString exception is swallowed.
        /// </summary>
        public string odczytajDomyslnegoUzytkownika()
        {
            Microsoft.Win32.RegistryKey rejestr;
            rejestr = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(kluczRejestru, false);
            string user = "";

            try { user = rejestr.GetValue("defaultUser").ToString(); }
            catch { }
            rejestr.Close();
            return user;
        }

        /// <summary>
        /// Clears the value instead of deleting it, so odczytajDomyslnegoUzytkownika then returns
        /// "".
        /// </summary>
        public void usunDomyslnegoUzytkownika()
        {
            Microsoft.Win32.RegistryKey rejestr;
            rejestr = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(kluczRejestru, true);
            try { rejestr.SetValue("defaultUser", ""); }
            catch { }
            rejestr.Close();
        }
        /// <summary>
        /// Replaces Uzytkownicy with the registry contents in user1..userN order, so the list order
        /// matches the numbering zapiszUzytkownikowDoRejestru writes.
        /// </summary>
        public void wczytajUzytkownikowZRejestru()
        {
            Uzytkownicy.Clear();
            int liczbaUserow = liczUzytkownikowWRejestrze();
            Microsoft.Win32.RegistryKey rejestr;
            rejestr = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(kluczRejestru, true);
            for (int i = 1; i <= liczbaUserow; i++) Uzytkownicy.Add(rejestr.GetValue("user" + i.ToString()));
            rejestr.Close();
        }
        #endregion

        #region Login - hash

        /// <summary>
        /// Produces a six-byte key from a password. The text is padded to 16 characters and each
        /// character gets a 6-bit code from kodZnaku. The 16 codes are packed four at a time into
        /// 12 bytes. Adjacent byte pairs are then XORed into 6 bytes.
        /// </summary>
        public byte[] haslo2hash(string haslo)
        {
            if (haslo.Length > 0)
            {
                byte[] hash = new byte[16];
                byte[] bajty8 = new byte[12];
                byte[] bin1 = new byte[16] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 }; ;
                byte[] finalkey = new byte[6];
                int originalLength = haslo.Length;
                int l = 0;
                // Pads by repeating the password from its start, for example "abc" becomes
                // "abcabcabcabcabca"; only the first 16 characters are encoded.
                while (haslo.Length < 16)
                {
                    haslo += haslo[l];
                    l++;
                }
                for (int i = 0; i < 16; i++) hash[i] = kodZnaku(haslo[i]);
                for (int j = originalLength; j < 16; j++) hash[j] = (byte)(hash[j] ^ bin1[j]);
                // Each group of four 6-bit codes fills three bytes: 24 bits total. The first byte
                // takes code 1 plus the top two bits of code 2. The second takes the low four bits
                // of code 2 plus the top four of code 3. The third takes the low two bits of code
                // 3 plus code 4. The byte casts drop the shifted-out bits.
                for (int ii = 0; ii < 4; ii++)
                {
                    byte d6_1 = hash[ii * 4];
                    byte d6_2 = hash[(ii * 4) + 1];
                    byte d6_3 = hash[(ii * 4) + 2];
                    byte d6_4 = hash[(ii * 4) + 3];
                    d6_1 = (byte)((d6_1 << 2) | (((d6_2 << 2) & 0xc0) >> 6));
                    d6_2 = (byte)((d6_2 << 4) | (((d6_3 << 2) & 0xf0) >> 4));
                    d6_3 = (byte)((d6_3 << 6) | d6_4);
                    //XOR odpowiednich bajtów
                    bajty8[ii * 3] = (byte)(bajty8[ii * 3] ^ d6_1);
                    bajty8[(ii * 3) + 1] = (byte)(bajty8[(ii * 3) + 1] ^ d6_2);
                    bajty8[(ii * 3) + 2] = (byte)(bajty8[(ii * 3) + 2] ^ d6_3);
                }
                // finalkey[k] = bajty8[2k] ^ bajty8[2k+1], folding 12 bytes into 6.
                for (int iii = 0; iii < 6; iii++) finalkey[iii] = (byte)(bajty8[iii * 2] ^ bajty8[(iii * 2) + 1]);
                // A result of six zeros is changed so that its first byte is 1, so no non-empty
                // password maps to a key that is all zeros.
                if (finalkey[0] == 0 && finalkey[1] == 0 && finalkey[2] == 0 && finalkey[3] == 0 && finalkey[4] == 0 && finalkey[5] == 0) finalkey[0] = 1;
                return finalkey;
            }
            else return new byte[6];

        }

        /// <summary>
        /// Maps a character to a code from 0 to 63. Any character not listed gets 63, so every code
        /// fits in the six bits haslo2hash packs.
        /// </summary>
        byte kodZnaku(char znak)
        {
            byte wynik = 0;
            switch (znak)
            {
                case 'Q': wynik = 0; break;
                case 'W': wynik = 1; break;
                case 'E': wynik = 2; break;
                case 'R': wynik = 3; break;
                case 'T': wynik = 4; break;
                case 'Y': wynik = 5; break;
                case 'U': wynik = 6; break;
                case 'I': wynik = 7; break;
                case 'O': wynik = 8; break;
                case 'P': wynik = 10; break;
                case 'A': wynik = 11; break;
                case 'S': wynik = 12; break;
                case 'D': wynik = 13; break;
                case 'F': wynik = 14; break;
                case 'G': wynik = 15; break;
                case 'H': wynik = 16; break;
                case 'J': wynik = 17; break;
                case 'K': wynik = 18; break;
                case 'L': wynik = 19; break;
                case 'Z': wynik = 20; break;
                case 'X': wynik = 21; break;
                case 'C': wynik = 22; break;
                case 'V': wynik = 23; break;
                case 'B': wynik = 24; break;
                case 'N': wynik = 25; break;
                case 'M': wynik = 26; break;
                case 'q': wynik = 27; break;
                case 'w': wynik = 28; break;
                case 'e': wynik = 29; break;
                case 'r': wynik = 30; break;
                case 't': wynik = 31; break;
                case 'y': wynik = 32; break;
                case 'u': wynik = 33; break;
                case 'i': wynik = 34; break;
                case 'o': wynik = 35; break;
                case 'p': wynik = 36; break;
                case 'a': wynik = 37; break;
                case 's': wynik = 38; break;
                case 'd': wynik = 39; break;
                case 'f': wynik = 40; break;
                case 'g': wynik = 41; break;
                case 'h': wynik = 42; break;
                case 'j': wynik = 43; break;
                case 'k': wynik = 44; break;
                case 'l': wynik = 45; break;
                case 'z': wynik = 46; break;
                case 'x': wynik = 47; break;
                case 'c': wynik = 48; break;
                case 'v': wynik = 49; break;
                case 'b': wynik = 50; break;
                case 'n': wynik = 51; break;
                case 'm': wynik = 52; break;
                case '1': wynik = 53; break;
                case '2': wynik = 54; break;
                case '3': wynik = 55; break;
                case '4': wynik = 56; break;
                case '5': wynik = 57; break;
                case '6': wynik = 58; break;
                case '7': wynik = 59; break;
                case '8': wynik = 60; break;
                case '9': wynik = 61; break;
                case '0': wynik = 62; break;
                default: wynik = 63; break;
            }
            return wynik;
        }
        #endregion

        #region Słownik
        /// <summary>
        /// Looks up the array stored under indeks by WczytajTlumaczenieZPliku and picks the entry
        /// at the selected language index.
        /// </summary>
        public string ed(string indeks)
        {
            return comm.d[indeks][comm.wybranyJezyk];
        }
        /// <summary>
        /// Reads the translation file, trying Resources\dictionary.dict before dictionary.dict,
        /// both relative to the working directory. Each entry has the form key = "text1" "text2"
        /// ... ;. An entry may span several lines. Lines shorter than two characters, and lines
        /// starting with '*', are skipped. Entries whose quote count is not twice liczbaJezykow are
        /// listed in an error box afterwards.
        /// </summary>
        void WczytajTlumaczenieZPliku()
        {

            ArrayList linie = new ArrayList();
            ArrayList errLines = new ArrayList();
            int wLiniiBlad = 0;
            bool file1 = false;
            bool file2 = false;
            if (System.IO.File.Exists("Resources\\dictionary.dict")) file1 = true;
            if (System.IO.File.Exists("dictionary.dict")) file2 = true;
            string path = "";
            if (file1) path = "Resources\\dictionary.dict"; else if (file2) path = "dictionary.dict";

            if (file1 | file2)
            {
                string indeks = "";
                try
                {
                    using (System.IO.StreamReader ficzur = new System.IO.StreamReader(path))
                    {
                        string linia;
                        string poczLinia = "";
                        while ((linia = ficzur.ReadLine()) != null)
                        {
                            wLiniiBlad++;
                            // Physical lines accumulate in poczLinia until a ';' appears.
                            // Everything from the first ';' on is dropped, including any text
                            // after it on the same line.
                            if (linia.Length > 1 && linia[0].CompareTo('*') != 0) poczLinia += linia;
                            if (poczLinia.IndexOf(";") != -1)
                            {
                                poczLinia = poczLinia.Remove(poczLinia.IndexOf(";"), poczLinia.Length - poczLinia.IndexOf(";"));
                                linie.Add(poczLinia);
                                poczLinia = "";
                            }
                        }
                    }
                    for (int j = 0; j < linie.Count; j++)
                    {
                        string wiersz = "";
                        wiersz = linie[j].ToString();
                        // The key is the text before '=' with all spaces removed. A line without
                        // '=' makes Substring throw, and the catch then ends parsing with the
                        // entries added so far kept.
                        indeks = wiersz.Substring(0, wiersz.IndexOf("=")).Replace(" ", "");
                        wiersz = wiersz.Remove(0, wiersz.IndexOf("="));
                        int ile_jezyki = 0;
                        for (int i = 0; i < wiersz.Length; i++)
                        {
                            if (wiersz[i].CompareTo('"') == 0) ile_jezyki++;
                        }
                        if (ile_jezyki != liczbaJezykow * 2) errLines.Add(indeks + " at line " + wLiniiBlad.ToString());
                        // Odd quote counts are still parsed, using integer division: 5 quotes
                        // yield 2 strings, and the entry is also reported.
                        ile_jezyki = ile_jezyki / 2;
                        string[] np = new string[0];
                        np = new string[ile_jezyki];
                        for (int i = 0; i < ile_jezyki; i++)
                        {
                            wiersz = wiersz.Remove(0, wiersz.IndexOf("\"") + 1);
                            // Each string is the text between the next pair of quotes. A literal
                            // \n inside it becomes a real line break. For example, key = "A\nB"
                            // "C" gives { "A" + newline + "B", "C" }.
                            string slowko = wiersz.Substring(0, wiersz.IndexOf("\"")).Replace("\\n", Environment.NewLine);
                            wiersz = wiersz.Remove(0, wiersz.IndexOf("\"") + 1);
                            np[i] = slowko;
                        }
                        comm.d.Add(indeks, np);
                    }
                }
                catch (Exception e) { MessageBox.Show("index:" + indeks + " " + e.ToString()); }
            }
            else
            {
                MessageBox.Show("dictionary.dict missing, program terminated");
            }
            if (errLines.Count > 0)
            {
                StringBuilder t = new StringBuilder("Check count of comma separators at elements:\n");
                for (int i = 0; i < errLines.Count; i++)
                {
                    t.Append(errLines[i].ToString() + "\n");
                }
                MessageBox.Show(t.ToString(), "File dictionary.dict is corrupted!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        #endregion

        /// <summary>
        /// Fills the combo with nine entries, where item index equals type number 0–8. Type 0 is
        /// marked "-" instead of a number, and it is also set as the shown text.
        /// </summary>
        public void wczytajStringiDoComboTypy26(ComboBox combo)
        {
            combo.Items.Clear();
            combo.Items.Add("- " + ed("langKomunikat26Typ0"));
            combo.Items.Add("1. " + ed("langKomunikat26Typ1"));
            combo.Items.Add("2. " + ed("langKomunikat26Typ2"));
            combo.Items.Add("3. " + ed("langKomunikat26Typ3"));
            combo.Items.Add("4. " + ed("langKomunikat26Typ4"));
            combo.Items.Add("5. " + ed("langKomunikat26Typ5"));
            combo.Items.Add("6. " + ed("langKomunikat26Typ6"));
            combo.Items.Add("7. " + ed("langKomunikat26Typ7"));
            combo.Items.Add("8. " + ed("langKomunikat26Typ8"));
            combo.Text = "- " + ed("langKomunikat26Typ0");
        }
    }
}

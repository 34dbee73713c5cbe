using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace PCComm.Tests
{
    // Base of the tests that open the main window: closes the message boxes the program shows on its own
    // (old-system note, confirmations) and runs handlers as their controls would.
    public abstract class OknoProgramu : IDisposable
    {
        readonly Timer zamykacz = new Timer { Interval = 100 };

        protected OknoProgramu()
        {
            zamykacz.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name.Contains("MessageBox")).ToList())
                {
                    Komunikaty.Add(f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) as string ?? f.Text);
                    f.Close();
                }
            };
            zamykacz.Start();
            // Every test starts with an empty radio buffer: the program keeps it in a file across starts.
            System.IO.File.Delete(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "WelnoTix", "bmtempH2.buff"));
            CommunicationManager.listaOdczytow.Clear();
            CommunicationManager.listaBezposrednia.Clear();
            CommunicationManager.TrybSuperAdministrator = false;
        }

        // Texts of the message boxes closed so far.
        protected readonly System.Collections.Generic.List<string> Komunikaty = new System.Collections.Generic.List<string>();

        // Windows disposed with the test, even when it fails, so their timers stop working on the shared queues.
        static readonly System.Collections.Generic.List<Form> okna = new System.Collections.Generic.List<Form>();

        protected frmMain Nowy()
        {
            var f = new frmMain();
            okna.Add(f);
            return f;
        }

        public virtual void Dispose()
        {
            zamykacz.Dispose();
            okna.ForEach(f => f.Dispose());
            okna.Clear();
        }

        // The window as it is after a valid activation: the tests of licensed jobs start behind the check.
        protected static frmMain Odblokowany()
        {
            var f = new frmMain();
            okna.Add(f);
            f.blokadaProgramu = false;
            f.aktywowanyProgram = true;
            f.panelAktywacja.Visible = false;
            f.maxPodzielnikow = 1000;
            f.nudWielkoscBufora.Maximum = 1000;
            f.dataLicencjiPodzielniki = DateTime.Now.AddYears(1);
            return f;
        }

        // Runs a frmMain handler, as its control would.
        protected static void Klik(object f, string handler, EventArgs e = null) =>
            f.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .Invoke(f, new object[] { null, e ?? EventArgs.Empty });

        protected static T K<T>(Control c, string nazwa) where T : Control => (T)c.Controls.Find(nazwa, true)[0];

        // Acts on the first open form of type T once it shows (inside its modal loop).
        protected static void Gdy<T>(Action<T> akcja) where T : Form
        {
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                var f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                t.Stop();
                akcja(f);
            };
            t.Start();
        }

        protected static void Czekaj(int ms)
        {
            var koniec = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < koniec) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        }

        // Feeds one radio frame (hex) into the program's receive handler, as InjectReading does.
        protected static void Wstrzyknij(string ramka)
        {
            CommunicationManager.bufor = CommunicationManager.HexToByte(ramka);
            CommunicationManager.buffer_injection = true;
            CommunicationManager.ObslugaPrzerwania();
        }
    }
}

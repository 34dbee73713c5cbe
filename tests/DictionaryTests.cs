/*
 * Collects every string literal passed to ed, Tlumaczenie or GetString anywhere under src, builds
 * the main form by reflection, reloads its dictionary from file and checks that each key has one
 * text per language. It then switches to each language in turn and checks that the window title
 * follows.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace PCComm.Tests
{
    public class DictionaryTests : OknoProgramu
    {
        const BindingFlags Wszystkie = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        // Every key the code looks up (ed, Tlumaczenie, langMgr.GetString) is in dictionary.dict as the program's own
        // WczytajTlumaczenieZPliku loads it from the working folder, with one text per language, and SetLanguage
        // relabels the form in each language.
        [Fact]
        public void KazdyKluczZKoduJestWSlownikuWczytanymPrzezProgram()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "src", "frmMain.UsersAndDictionary.cs"))) dir = dir.Parent;
            var klucze = Directory.GetFiles(Path.Combine(dir.FullName, "src"), "*.cs", SearchOption.AllDirectories)
                .Where(f => !f.Contains("/obj/") && !f.Contains("/bin/"))
                .SelectMany(f => Regex.Matches(File.ReadAllText(f), @"\b(?:ed|Tlumaczenie|GetString)\(\s*""([^""]*)""\s*\)").Cast<Match>())
                .Select(m => m.Groups[1].Value).Distinct().ToList();
            // A floor on the key count stops a regex that matches nothing from letting the later
            // check pass with no keys at all.
            Assert.True(klucze.Count > 600);

            var typ = typeof(CommunicationManager).Assembly.GetType("PCComm.frmMain", true);
            using (var form = (Form)Activator.CreateInstance(typ))
            {
                var comm = (CommunicationManager)typ.GetField("comm", Wszystkie).GetValue(form);
                int liczbaJezykow = Convert.ToInt32(typ.GetField("liczbaJezykow", Wszystkie).GetValue(form));
                // Clearing the dictionary first means every key found afterwards came from the
                // file load, not from texts already put in by the constructor.
                comm.d.Clear();
                typ.GetMethod("WczytajTlumaczenieZPliku", Wszystkie).Invoke(form, null);

                Assert.Empty(klucze.Where(k => !comm.d.ContainsKey(k) || comm.d[k].Length != liczbaJezykow));
                for (int j = 0; j < liczbaJezykow; j++)
                {
                    comm.wybranyJezyk = j;
                    typ.GetMethod("SetLanguage", Wszystkie).Invoke(form, null);
                    Assert.StartsWith(comm.d["langNazwaGlownejFormatki"][j], form.Text);
                }
            }
        }
    }
}

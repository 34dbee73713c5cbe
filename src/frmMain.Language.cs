/*
 * Sets the visible text of the main form from language keys and adjusts three encoding panels
 * according to comm.wybranyJezyk. Control runs straight through one method: the panel branch comes
 * first, then comm.secretKeyString is reassigned, then captions, tooltips and grid headers are set
 * in blocks that roughly follow the form's tabs, and ustawToolTipy is called at the very end.
 * Besides the language index it reads UserIsAdmin, wersja and
 * CommunicationManager.applicationDataFilesSuffix, so a change to any of these needs another call
 * before the form shows it. Many keys feed more than one control, so editing one key's text
 * changes several places at once.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using Newtonsoft.Json;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using System.Security.Permissions;
using System.Management;

namespace PCComm
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Applies the current interface language to the main form by assigning the text looked up
        /// for each resource key to labels, buttons, check boxes, group boxes, tabs, grid headers,
        /// menu items and tooltips. It only assigns values, so it can be run again after the
        /// language changes. The exception is the encoding panels below, whose visibility is only
        /// partly reset.
        /// </summary>
        private void SetLanguage()
        {
            // Any language other than 0 hides both encoding panels. When the language is 0, this
            // method never makes pnKodowanie or panKodowanieImport visible again. Switching back
            // to language 0 therefore leaves them in whatever state they already had.
            if (comm.wybranyJezyk != 0)
            {
                // Traced case by case: language 0 hides only panEncodingOTHERLANG; language 6
                // hides all three panels; any other value, including a negative one such as -1,
                // hides these two and shows panEncodingOTHERLANG. No branch in this method sets
                // pnKodowanie or panKodowanieImport to visible.
                pnKodowanie.Visible = false;
                // The import-side encoding panel follows the same rule as pnKodowanie. The two are
                // hidden together in the same branch, so this method never leaves one of them
                // hidden while it shows the other.
                panKodowanieImport.Visible = false;

                // Language 6 hides the other-language encoding panel, just as language 0 does.
                // Every other non-zero language shows it.
                if (comm.wybranyJezyk != 6) panEncodingOTHERLANG.Visible = true;
                else panEncodingOTHERLANG.Visible = false;
            }
            else
            {
                // With language 0 only this panel is changed. The two panels hidden above are left
                // alone.
                panEncodingOTHERLANG.Visible = false;
            }

            // The secret key string is read through the same language lookup as the texts. Its
            // value can therefore differ between languages, and it is replaced every time this
            // method runs.
            comm.secretKeyString = ed("langSecretKey");

            // btZapiszKompletCSV uses langSaveAllToCSV, while btZapiszOdczytyKB further down uses
            // langSaveToCSV. The two save buttons are translated through separate keys and can be
            // worded differently.
            btZapiszKompletCSV.Text = ed("langSaveAllToCSV");

            // toolStripMenuItem1 keeps its designer name but takes its caption from
            // langUsunZaznaczone. The remove entries menuUsunOdczyt and menuUsunWszystkieOdczyty
            // are set later from their own keys, so the three remove captions are independent.
            toolStripMenuItem1.Text = ed("langUsunZaznaczone");


            // The colon is added here because the same key is also used without a colon for the
            // check box text further down.
            labHistoriaWskazan.Text = ed("langKompletDoUkryciaHistoriaWskazan") + ":";
            // The temperature-history key is also used for chKompletHistoriaTemperatur and
            // chHydroclima2HW1_hist_temp_otocz, and only this label gets the appended colon. If
            // the key text itself ended in a colon, this label would show two of them.
            labHistoriaTemperatur.Text = ed("langKompletDoUkryciaHistoriaTemperatury") + ":";

            // These four tooltips belong to buttons of the out-of-list panel. SetToolTip replaces
            // whatever toolTip1 already holds for a control, so running the method again
            // overwrites the text rather than adding a second one. The captions of these buttons
            // come from separate langOdczyty keys further down.
            toolTip1.SetToolTip(btPrzerzucWszystkie, ed("langTooltipDodajWszystkieDoOknaOdczytow"));
            toolTip1.SetToolTip(btZapiszSpozaListy, ed("langTooltipZapiszSpozaListyDoCSV"));
            toolTip1.SetToolTip(btNieskojarzonyDoListy, ed("langTooltipDodajZaznaczonyDoOknaOdczytow"));
            toolTip1.SetToolTip(btCzyscSpozaListy, ed("langTooltipWyczyscOknoSpozaListy"));


            // chKompletCU takes langDaneRozliczenioweZPodstawowychPakietow. No other control in
            // this method uses that key, unlike the two history check boxes that follow it.
            chKompletCU.Text = ed("langDaneRozliczenioweZPodstawowychPakietow");
            // These keys are the same ones the history labels above use. Here they are used
            // without the trailing colon, because they label check boxes.
            chKompletHistoriaTemperatur.Text = ed("langKompletDoUkryciaHistoriaTemperatury");
            chKompletHistoriaWskazan.Text = ed("langKompletDoUkryciaHistoriaWskazan");
            // btWlaczZdalnyCzujnik uses langWlaczZdalnyCzujnik, while the check box
            // chZdalnyCzujnik set later uses langchZdalnyCzujnik. The button and the check box
            // therefore have separate wording.
            btWlaczZdalnyCzujnik.Text = ed("langWlaczZdalnyCzujnik");
            // btOdczytKomplet takes langOdczytKompletuKAKB. The separate KA and KB read buttons,
            // btOdczytKA and btOdczytKB, get their own keys next to the readings tabs below.
            btOdczytKomplet.Text = ed("langOdczytKompletuKAKB");
            // chStalePolaczenieSzeregowe uses a langConfig key. The serial-number, private-key and
            // lifetime captions in the configuration block below use the same prefix.
            chStalePolaczenieSzeregowe.Text = ed("langConfigConstantSerialConnection");

            // This uses the same history keys again for the Hydroclima2 transmission options.
            // Changing the key text changes all three places together.
            chHydroclima2HW1_trans_hist_wskazan.Text = ed("langKompletDoUkryciaHistoriaWskazan");
            // With the line above and the two history labels near the top, each of the two history
            // keys now feeds three controls: a label with a colon, a completeness check box and a
            // Hydroclima2 option.
            chHydroclima2HW1_hist_temp_otocz.Text = ed("langKompletDoUkryciaHistoriaTemperatury");

            // The colon is stripped because the key text ends in one for use as a label, but here
            // it is a group box caption. Only ':' characters are removed; all other text is kept.
            grHydroclima2HW1_interwal.Text = ed("langOdstepMiedzyTransmisjami").Replace(":", "");

            // The encryption option takes langchSzyfrowanieFW26 unchanged. Unlike the interval and
            // transmitter-power group boxes on either side of it, no colon is stripped here.
            chHydroclima2HW1_szyfrowanie.Text = ed("langchSzyfrowanieFW26");

            // The colon is removed for the same reason as for the interval group above.
            grHydroclima2HW1_moc_nadajnika.Text = ed("langMocNadajnika").Replace(":", "");

            // Caption of the group that holds the twelve month check boxes set next. Only the
            // group caption comes from langMiesiace; the boxes have their own keys.
            grMiesiaceHydroclima2.Text = ed("langMiesiace");
            // There are twelve month check boxes, January to December. They reuse the month keys
            // that the list grid also uses.
            chH2Styczen.Text = ed("langgvListaStyczen");
            chH2Luty.Text = ed("langgvListaLuty");
            chH2Marzec.Text = ed("langgvListaMarzec");
            chH2Kwiecien.Text = ed("langgvListaKwiecien");
            chH2Maj.Text = ed("langgvListaMaj");
            chH2Czerwiec.Text = ed("langgvListaCzerwiec");
            chH2Lipiec.Text = ed("langgvListaLipiec");
            chH2Sierpien.Text = ed("langgvListaSierpien");
            chH2Wrzesien.Text = ed("langgvListaWrzesien");
            chH2Pazdziernik.Text = ed("langgvListaPazdziernik");
            chH2Listopad.Text = ed("langgvListaListopad");
            // The last month box closes the set. From chH2Styczen to chH2Grudzien each box maps
            // one to one onto langgvListaStyczen through langgvListaGrudzien, in calendar order.
            chH2Grudzien.Text = ed("langgvListaGrudzien");

            // Sunday and Saturday are the only day check boxes captioned in this method. Both use
            // plain day keys, langNiedziela and langSobota, with no Hydroclima2-specific prefix.
            chHydroclima2HW1_Niedziela.Text = ed("langNiedziela");
            chHydroclima2HW1_Sobota.Text = ed("langSobota");

            // Labels of the programming time window: labProgramowanieOdGodziny uses langOdGodz,
            // and labProgramowanieDoGodziny uses the generic langDo, which carries no hour wording
            // of its own.
            labProgramowanieOdGodziny.Text = ed("langOdGodz");
            labProgramowanieDoGodziny.Text = ed("langDo");


            // The OMS-compatibility option. Its configuration-grid column
            // colOdczytyKonfiguracje_CFGTzgodnoscZOMS has a separate header key, so the option and
            // the column header can read differently.
            chHydroclima2HW1_zgodnosc_z_OMS.Text = ed("langZgodnoscZOMS");
            // The half-month registration option. Its configuration-grid column
            // CFGrejestracjaPolowekMiesiecy also has its own key, so changing one text leaves the
            // other as it was.
            chRejestracjaWPolowieMiesiaca.Text = ed("langRejestracjaPolowekMiesiaca");

            // Both controls take short keys without a control-name prefix, langDuplicates and
            // langRemoveRecords. They are not shared with any other control here.
            chOdczytyKBpowtarzaneRekordy.Text = ed("langDuplicates");
            btUsunRekordy.Text = ed("langRemoveRecords");


            btZapiszOdczytyKB.Text = ed("langSaveToCSV");

            // Four period labels. Note that labPierwszyOkresPoBiezacym and labDrugiOkresPoBiezacym
            // take langFirstPreviousPeriod and langSecondPreviousPeriod; go by the key names when
            // searching the language resources.
            labBiezacyOkres.Text = ed("langCurrentPeriod");
            labMiesiecznaAktualizacja.Text = ed("langMonthlyUpdate");
            labPierwszyOkresPoBiezacym.Text = ed("langFirstPreviousPeriod");
            labDrugiOkresPoBiezacym.Text = ed("langSecondPreviousPeriod");

            // Tab captions for KA, KB and configuration readings, followed by the read buttons.
            // Tab and button use separate keys: for example tabOdczytyKA takes langTabOdczytyKA
            // and btOdczytKA takes langBtOdczytKA.
            tabOdczytyKA.Text = ed("langTabOdczytyKA");
            tabOdczytyKB.Text = ed("langTabOdczytyKB");
            tabOdczytyKonfiguracje.Text = ed("langTabKonfiguracje");
            btOdczytKA.Text = ed("langBtOdczytKA");
            btOdczytKB.Text = ed("langBtOdczytKB");
            // btOdczytID and btOdczytStatus have no matching tab in this block; only their button
            // captions are set.
            btOdczytID.Text = ed("langBtOdczytID");
            btOdczytStatus.Text = ed("langBtOdczytStatus");
            btOdczytCFG.Text = ed("langBtOdczytCfg");

            // The instance suffix is added only when it is not empty. A run with a data-file
            // suffix then shows which instance is open. With an empty suffix, only the plain form
            // name is shown.
            this.Text = ed("langNazwaGlownejFormatki") + (CommunicationManager.applicationDataFilesSuffix.Length > 0 ? " instance: " + CommunicationManager.applicationDataFilesSuffix : "");
            // The temperature alarm reset button. Its counterpart btResetOpenAlarm is set a few
            // lines further down with langBtResetOpenStatus, so the pair is not adjacent in this
            // list.
            btResetTemperatureAlarm.Text = ed("langBtResetTempStatus");
            // Only the caption of chSprawdzajUpdaty is set here; its checked state is not touched
            // by this method.
            chSprawdzajUpdaty.Text = ed("langSprawdzajUpdatyPrzyWyjsciu");

            // The two OMS key-file buttons use keys in different naming styles,
            // langBtDodajKluczeZPliku and langSaveOMSKeysIntoFile. Search for both forms when
            // looking for them in the language resources.
            btDoczytajKluczeZPliku.Text = ed("langBtDodajKluczeZPliku");
            btSaveOMSkeysIntoTheFile.Text = ed("langSaveOMSKeysIntoFile");

            btResetOpenAlarm.Text = ed("langBtResetOpenStatus");

            // The AES block: chGlobalnyKluczAES, grKluczAES and chIndywidualneKluczeAES.
            // Assignments here are independent single-property sets, so tabKonfiguracjaPodstawowa
            // and the two-sensor check box placed among them do not depend on this order.
            chGlobalnyKluczAES.Text = ed("langGlobalnyKluczAES");
            // This key is used as it stands, without the "lang" prefix the other keys have.
            // Renaming it means renaming the entry in the language resources as well.
            chDezaktywacjaMetodyDwuczujnikowej.Text = ed("chDezaktywujMetode2Czujnikowa");
            grKluczAES.Text = ed("langKluczDeszyfrujacyAES");
            tabKonfiguracjaPodstawowa.Text = ed("langUstawieniaPodstawowe");
            chIndywidualneKluczeAES.Text = ed("langIndywidualneKluczeAES");

            // btWyswietlDodawanieAdresow precedes the address labels. In the labels, labID takes
            // langlabNrWodomierza, so its key does not follow the control name the way its
            // neighbours' keys do.
            btWyswietlDodawanieAdresow.Text = ed("langbtWyswietlDodawanieAdresow");

            labImie.Text = ed("langlabImie");
            labNazwisko.Text = ed("langlabNazwisko");
            labUlica.Text = ed("langlabUlica");
            labMiasto.Text = ed("langlabMiasto");
            labID.Text = ed("langlabNrWodomierza");
            labMieszkanie.Text = ed("langlabMieszkanie");
            labInfo.Text = ed("langlabInfo");


            // The group and its three check boxes each take a key built as langch or lang followed
            // by the control name, for example chZachowajID with langchZachowajID.
            grZachowujDlaNastepnego.Text = ed("langWybierzInformacjeDoZachowania");
            chZachowajID.Text = ed("langchZachowajID");
            chZachowajImieINazwisko.Text = ed("langchZachowajImieINazwisko");
            chZachowajDaneBudynku.Text = ed("langchZachowajDaneBudynku");


            // Two configuration check boxes whose keys are the control name with the lang prefix,
            // langchDisableOpenAlarm and langchZdalnyCzujnik.
            chDisableOpenAlarm.Text = ed("langchDisableOpenAlarm");
            chZdalnyCzujnik.Text = ed("langchZdalnyCzujnik");

            // btZapamietajUklad takes langbtZapiszKolumnyDoImportu. The key and control names
            // differ, so search by key when changing this text.
            btZapamietajUklad.Text = ed("langbtZapiszKolumnyDoImportu");

            // Logging controls: chLogowanieBufora, labFolderZapisu, btZapiszLog and the grLogi
            // caption are set as separate statements, each from a key matching its control name.
            chLogowanieBufora.Text = ed("langchLogowanieBufora");
            labFolderZapisu.Text = ed("langlabFolderZapisu");

            btZapiszLog.Text = ed("langbtZapiszLog");

            grLogi.Text = ed("langgrLogi");

            // btSzukajNaLiscie takes langSzukajSzukaj; no other control in this method uses that
            // key.
            btSzukajNaLiscie.Text = ed("langSzukajSzukaj");


            // The single and multiple remove entries for IR readings. Their keys,
            // langIRReadingsRemoveSingle and langIRReadingsRemoveMulti, are separate from the
            // langUsunZaznaczone key used for toolStripMenuItem1.
            menuUsunOdczyt.Text = ed("langIRReadingsRemoveSingle");
            menuUsunWszystkieOdczyty.Text = ed("langIRReadingsRemoveMulti");

            // grKluczDeszyfrowanie uses langKluczDeszyfrujacyOdczyty, which differs from
            // langKluczDeszyfrujacyAES used for grKluczAES above, so the two key groups can carry
            // different captions.
            grKluczDeszyfrowanie.Text = ed("langKluczDeszyfrujacyOdczyty");

            chFiltrujUlice.Text = ed("langFiltrUlicy");


            // The same key, langObliczWspolczynnikMieszkania, is used for this group caption and
            // for the btObliczWsp tooltip below, so the group title and the button's hover text
            // read the same.
            grMoceDoWspolczynnika.Text = ed("langObliczWspolczynnikMieszkania");

            // The three labels of the coefficient calculation share the langObliczWsp prefix:
            // radiator power, reference power and the correction label.
            labMocGrzejnika.Text = ed("langObliczWspMocGrzejnika");
            labMocReferencyjna.Text = ed("langObliczWspMocReferencyjna");
            labSkorygujMoce.Text = ed("langObliczWspSkorygujMoce");

            // grKonfiguracjaKompletnosci takes langKompletDoUkryciaOdczytanego, which has the same
            // langKompletDoUkrycia prefix as the two history keys above but is a separate entry.
            grKonfiguracjaKompletnosci.Text = ed("langKompletDoUkryciaOdczytanego");


            // The save and restore column-width buttons receive only tooltips in this method;
            // their Text is not assigned here.
            toolTip1.SetToolTip(btZapiszKonfiguracjeSzerokosciKolumn, ed("langBtZapiszKonfiguracjeSzerokosciKolumn"));
            toolTip1.SetToolTip(btPrzywrocKonfiguracjeSzerokosciKolumn, ed("langBtPrzywrocKonfiguracjeSzerokosciKolumn"));


            // btAutoWidth takes a tooltip from a key named langChAutoWidth. Only the tooltip is
            // set; the button's caption is left as it is.
            toolTip1.SetToolTip(btAutoWidth, ed("langChAutoWidth"));
			toolTip1.SetToolTip(btObliczWsp, ed("langObliczWspolczynnikMieszkania"));
            // The unlock, buffer load, buffer save and port refresh buttons receive tooltips only.
            // Their captions, if any, are not set by this method.
            toolTip1.SetToolTip(btUnlockReadings, ed("langBtUnlockReadings"));
            toolTip1.SetToolTip(btBufferLoad, ed("langBtBufferLoad"));
            toolTip1.SetToolTip(btBufferSave, ed("langBtBufferSave"));
            toolTip1.SetToolTip(btPortRefresh, ed("langBtPortRefresh"));
            // Both port refresh buttons share one tooltip key, so their tooltip texts are always
            // the same.
            toolTip1.SetToolTip(btPortIRRefresh, ed("langBtPortRefresh"));

            // The tooltip and the check box text of chAutozapisOdczytow come from two different
            // keys: the description key here and the short key set later.
            toolTip1.SetToolTip(chAutozapisOdczytow, ed("langBtAutozapisOdczytowOpis"));

            // The first two keys here use the lang_ prefix with an underscore, and the third uses
            // langbt. Check the exact spelling when adding a key in this group.
            toolTip1.SetToolTip(btZapamietajParametry, ed("lang_btZapamietajParametry"));
            toolTip1.SetToolTip(btPrzywrocDomyslneParametryProgramowania, ed("lang_btPrzywrocDomyslneParametry"));
            toolTip1.SetToolTip(btUsunWybranaKonfiguracje, ed("langbtUsunWybranaKonfiguracje"));

            // Four configuration-file buttons receive tooltips only, each from a langBt key that
            // matches the control name.
            toolTip1.SetToolTip(btWczytajKonfiguracjeZPliku, ed("langBtWczytajKonfiguracjeZPliku"));
            toolTip1.SetToolTip(btZapiszKonfiguracjeDoPliku, ed("langBtZapiszKonfiguracjeDoPliku"));
            toolTip1.SetToolTip(btZapiszWybranaKonfiguracjeDoPliku, ed("langBtZapiszWybranaKonfiguracjeDoPliku"));
            toolTip1.SetToolTip(btDodajKonfiguracjeZPliku, ed("langBtDodajKonfiguracjeZPliku"));

            chAutozapisOdczytow.Text =  ed("langBtAutozapisOdczytow");

            // btPrzypiszOdczytyZPliku takes langBtOdczytyZPliku, and btWczytajListeDoOdczytow
            // takes a langStart key even though it sits among readings controls.
            btPrzypiszOdczytyZPliku.Text = ed("langBtOdczytyZPliku");
            chUkrywajOdczytane.Text = ed("langchUkrywajOdczytane");
            btWczytajListeDoOdczytow.Text = ed("langStartBtWczytajListeDoOdczytow");

            // Seven main tab captions from tabStart to tabKonfiguracja. tabOProgramie is set
            // separately a few lines below, among the start-page controls.
            tabStart.Text = ed("langStartTabName");
            tabOdczyt.Text = ed("langOdczytyTabName");
            tabOdczytIR.Text = ed("langOdczytIRTab");
            tabListy.Text = ed("langZarzadzanieListamiTabName");
            tabProgramowanie.Text = ed("langProgramowanieTabName");
            tabImport.Text = ed("langImportTab");
            tabKonfiguracja.Text = ed("langKonfiguracjaTab");

            // Captions of the start-page radio activity group and port group. The on and off
            // buttons that follow use the shared start-page keys.
            gbRadioAktywnosc.Text = ed("langStartAktywnoscRadia");
            grPort.Text = ed("langStartPort");
            // The main radio port, the second port and the service port all use the same on/off
            // keys. Their buttons differ only by the group they sit in.
            cmdOpen.Text = ed("langStartWlaczRadio");
            cmdClose.Text = ed("langStartWylaczRadio");
            btWlaczDrugiPort.Text = ed("langStartWlaczRadio");
            btWylaczDrugiPort.Text = ed("langStartWylaczRadio");
            btWlaczSerwis.Text = ed("langStartWlaczRadio");
            btWylaczSerwis.Text = ed("langStartWylaczRadio");
            // tabOProgramie is set here, apart from the other main tabs above, between the port
            // buttons and the version labels.
            tabOProgramie.Text = ed("langOProgramieTabName");
            // The version is appended after a space on both version labels. They stay identical
            // because they are built from the same key and the same value.
            labWersjaProgramu.Text = ed("langNazwaGlownejFormatki") +  " " + wersja;
            labWersjaProgramu2.Text = ed("langNazwaGlownejFormatki") + " " + wersja;
            // labOProgramie takes langOProgramieLabOProgramie; only its caption is set.
            labOProgramie.Text = ed("langOProgramieLabOProgramie");
            // Both buffer-clear buttons share one key.
            btCzyscBufor.Text = ed("langBtCzyscOdczyty");
            btCzyscBufor2.Text = ed("langBtCzyscOdczyty");
            // " [admin]" is a fixed, untranslated marker. It is added only when UserIsAdmin is
            // true at the moment this method runs. If admin rights change later, this method has
            // to be called again for the label to update.
            labAktywacjaProgramu.Text = ed("lang_Activation") + (UserIsAdmin ? " [admin]" : "");
            // The activation group keys use the lang_ prefix. labPodzielnikiLicencja and
            // labPodzielniki get fixed captions only; no count or expiry value is written here.
            grComputerID.Text = ed("lang_ComputerID");
            grActivKey.Text = ed("lang_ActivationKey");
            btAktywacjaPodzielniki.Text = ed("lang_btAktywacjaPodzielniki");
            labPodzielnikiLicencja.Text = ed("lang_LicencjaWygasa");
            labPodzielniki.Text = ed("lang_LiczbaPodzielnikow");

            // The logged-in user group; btWyloguj takes langbtZmienUzytkownika, so its key name
            // and control name differ.
            grZalogowanyUzytkownik.Text = ed("langgrZalogowanyUzytkownik");
            btWyloguj.Text = ed("langbtZmienUzytkownika");
            // btPrzerzucWszystkie gets its caption here from langbtPrzerzucWszystkie; its tooltip
            // was set near the top from langTooltipDodajWszystkieDoOknaOdczytow.
            btPrzerzucWszystkie.Text = ed("langbtPrzerzucWszystkie");
            //generowanie tabeli odczytow
            colOdczytyKA_readingTime.HeaderText = ed("langgvOdczytyCzasOdczytu");
            // The header keys for the KA readings grid follow the column names. There are twelve
            // A/B pairs followed by single columns numbered 1 to 24 for each of CN, TKN and TON. A
            // new column needs its own key here, or its header keeps the designer text.
            colOdczytyKA_lp.HeaderText = ed("langcolOdczytyKA_lp");
            // Counted: lp and RadioNo plus six blocks of 24 give 2 + 6 × 24 = 146 headers from
            // langcolOdczytyKA_ keys, plus the shared time header above, 147 in all.
            colOdczytyKA_RadioNo.HeaderText = ed("langcolOdczytyKA_RadioNo");
            // Each key is the column name with lang in front; for example colOdczytyKA_CN7B reads
            // langcolOdczytyKA_CN7B. The pairs run CN1A, CN1B up to CN12A, CN12B.
            colOdczytyKA_CN1A.HeaderText = ed("langcolOdczytyKA_CN1A");
            colOdczytyKA_CN1B.HeaderText = ed("langcolOdczytyKA_CN1B");
            colOdczytyKA_CN2A.HeaderText = ed("langcolOdczytyKA_CN2A");
            colOdczytyKA_CN2B.HeaderText = ed("langcolOdczytyKA_CN2B");
            colOdczytyKA_CN3A.HeaderText = ed("langcolOdczytyKA_CN3A");
            colOdczytyKA_CN3B.HeaderText = ed("langcolOdczytyKA_CN3B");
            colOdczytyKA_CN4A.HeaderText = ed("langcolOdczytyKA_CN4A");
            colOdczytyKA_CN4B.HeaderText = ed("langcolOdczytyKA_CN4B");
            colOdczytyKA_CN5A.HeaderText = ed("langcolOdczytyKA_CN5A");
            colOdczytyKA_CN5B.HeaderText = ed("langcolOdczytyKA_CN5B");
            colOdczytyKA_CN6A.HeaderText = ed("langcolOdczytyKA_CN6A");
            colOdczytyKA_CN6B.HeaderText = ed("langcolOdczytyKA_CN6B");
            colOdczytyKA_CN7A.HeaderText = ed("langcolOdczytyKA_CN7A");
            colOdczytyKA_CN7B.HeaderText = ed("langcolOdczytyKA_CN7B");
            colOdczytyKA_CN8A.HeaderText = ed("langcolOdczytyKA_CN8A");
            colOdczytyKA_CN8B.HeaderText = ed("langcolOdczytyKA_CN8B");
            colOdczytyKA_CN9A.HeaderText = ed("langcolOdczytyKA_CN9A");
            colOdczytyKA_CN9B.HeaderText = ed("langcolOdczytyKA_CN9B");
            colOdczytyKA_CN10A.HeaderText = ed("langcolOdczytyKA_CN10A");
            colOdczytyKA_CN10B.HeaderText = ed("langcolOdczytyKA_CN10B");
            colOdczytyKA_CN11A.HeaderText = ed("langcolOdczytyKA_CN11A");
            colOdczytyKA_CN11B.HeaderText = ed("langcolOdczytyKA_CN11B");
            colOdczytyKA_CN12A.HeaderText = ed("langcolOdczytyKA_CN12A");
            colOdczytyKA_CN12B.HeaderText = ed("langcolOdczytyKA_CN12B");
            // The single CN columns reuse the numbers 1 to 12 from the pairs, but CN1 and CN1A are
            // different columns with different keys. The singles continue to 24.
            colOdczytyKA_CN1.HeaderText = ed("langcolOdczytyKA_CN1");
            colOdczytyKA_CN2.HeaderText = ed("langcolOdczytyKA_CN2");
            colOdczytyKA_CN3.HeaderText = ed("langcolOdczytyKA_CN3");
            colOdczytyKA_CN4.HeaderText = ed("langcolOdczytyKA_CN4");
            colOdczytyKA_CN5.HeaderText = ed("langcolOdczytyKA_CN5");
            colOdczytyKA_CN6.HeaderText = ed("langcolOdczytyKA_CN6");
            colOdczytyKA_CN7.HeaderText = ed("langcolOdczytyKA_CN7");
            colOdczytyKA_CN8.HeaderText = ed("langcolOdczytyKA_CN8");
            colOdczytyKA_CN9.HeaderText = ed("langcolOdczytyKA_CN9");
            colOdczytyKA_CN10.HeaderText = ed("langcolOdczytyKA_CN10");
            colOdczytyKA_CN11.HeaderText = ed("langcolOdczytyKA_CN11");
            colOdczytyKA_CN12.HeaderText = ed("langcolOdczytyKA_CN12");
            colOdczytyKA_CN13.HeaderText = ed("langcolOdczytyKA_CN13");
            colOdczytyKA_CN14.HeaderText = ed("langcolOdczytyKA_CN14");
            colOdczytyKA_CN15.HeaderText = ed("langcolOdczytyKA_CN15");
            colOdczytyKA_CN16.HeaderText = ed("langcolOdczytyKA_CN16");
            colOdczytyKA_CN17.HeaderText = ed("langcolOdczytyKA_CN17");
            colOdczytyKA_CN18.HeaderText = ed("langcolOdczytyKA_CN18");
            colOdczytyKA_CN19.HeaderText = ed("langcolOdczytyKA_CN19");
            colOdczytyKA_CN20.HeaderText = ed("langcolOdczytyKA_CN20");
            colOdczytyKA_CN21.HeaderText = ed("langcolOdczytyKA_CN21");
            colOdczytyKA_CN22.HeaderText = ed("langcolOdczytyKA_CN22");
            colOdczytyKA_CN23.HeaderText = ed("langcolOdczytyKA_CN23");
            colOdczytyKA_CN24.HeaderText = ed("langcolOdczytyKA_CN24");
            // TKN block, same layout as CN: 24 paired headers for 1A to 12B, then 24 single ones.
            colOdczytyKA_TKN1A.HeaderText = ed("langcolOdczytyKA_TKN1A");
            colOdczytyKA_TKN1B.HeaderText = ed("langcolOdczytyKA_TKN1B");
            colOdczytyKA_TKN2A.HeaderText = ed("langcolOdczytyKA_TKN2A");
            colOdczytyKA_TKN2B.HeaderText = ed("langcolOdczytyKA_TKN2B");
            colOdczytyKA_TKN3A.HeaderText = ed("langcolOdczytyKA_TKN3A");
            colOdczytyKA_TKN3B.HeaderText = ed("langcolOdczytyKA_TKN3B");
            colOdczytyKA_TKN4A.HeaderText = ed("langcolOdczytyKA_TKN4A");
            colOdczytyKA_TKN4B.HeaderText = ed("langcolOdczytyKA_TKN4B");
            colOdczytyKA_TKN5A.HeaderText = ed("langcolOdczytyKA_TKN5A");
            colOdczytyKA_TKN5B.HeaderText = ed("langcolOdczytyKA_TKN5B");
            colOdczytyKA_TKN6A.HeaderText = ed("langcolOdczytyKA_TKN6A");
            colOdczytyKA_TKN6B.HeaderText = ed("langcolOdczytyKA_TKN6B");
            colOdczytyKA_TKN7A.HeaderText = ed("langcolOdczytyKA_TKN7A");
            colOdczytyKA_TKN7B.HeaderText = ed("langcolOdczytyKA_TKN7B");
            colOdczytyKA_TKN8A.HeaderText = ed("langcolOdczytyKA_TKN8A");
            colOdczytyKA_TKN8B.HeaderText = ed("langcolOdczytyKA_TKN8B");
            colOdczytyKA_TKN9A.HeaderText = ed("langcolOdczytyKA_TKN9A");
            colOdczytyKA_TKN9B.HeaderText = ed("langcolOdczytyKA_TKN9B");
            colOdczytyKA_TKN10A.HeaderText = ed("langcolOdczytyKA_TKN10A");
            colOdczytyKA_TKN10B.HeaderText = ed("langcolOdczytyKA_TKN10B");
            colOdczytyKA_TKN11A.HeaderText = ed("langcolOdczytyKA_TKN11A");
            colOdczytyKA_TKN11B.HeaderText = ed("langcolOdczytyKA_TKN11B");
            colOdczytyKA_TKN12A.HeaderText = ed("langcolOdczytyKA_TKN12A");
            colOdczytyKA_TKN12B.HeaderText = ed("langcolOdczytyKA_TKN12B");
            // TKN singles run 1 to 24; TKN1 is distinct from TKN1A and TKN1B above.
            colOdczytyKA_TKN1.HeaderText = ed("langcolOdczytyKA_TKN1");
            colOdczytyKA_TKN2.HeaderText = ed("langcolOdczytyKA_TKN2");
            colOdczytyKA_TKN3.HeaderText = ed("langcolOdczytyKA_TKN3");
            colOdczytyKA_TKN4.HeaderText = ed("langcolOdczytyKA_TKN4");
            colOdczytyKA_TKN5.HeaderText = ed("langcolOdczytyKA_TKN5");
            colOdczytyKA_TKN6.HeaderText = ed("langcolOdczytyKA_TKN6");
            colOdczytyKA_TKN7.HeaderText = ed("langcolOdczytyKA_TKN7");
            colOdczytyKA_TKN8.HeaderText = ed("langcolOdczytyKA_TKN8");
            colOdczytyKA_TKN9.HeaderText = ed("langcolOdczytyKA_TKN9");
            colOdczytyKA_TKN10.HeaderText = ed("langcolOdczytyKA_TKN10");
            colOdczytyKA_TKN11.HeaderText = ed("langcolOdczytyKA_TKN11");
            colOdczytyKA_TKN12.HeaderText = ed("langcolOdczytyKA_TKN12");
            colOdczytyKA_TKN13.HeaderText = ed("langcolOdczytyKA_TKN13");
            colOdczytyKA_TKN14.HeaderText = ed("langcolOdczytyKA_TKN14");
            colOdczytyKA_TKN15.HeaderText = ed("langcolOdczytyKA_TKN15");
            colOdczytyKA_TKN16.HeaderText = ed("langcolOdczytyKA_TKN16");
            colOdczytyKA_TKN17.HeaderText = ed("langcolOdczytyKA_TKN17");
            colOdczytyKA_TKN18.HeaderText = ed("langcolOdczytyKA_TKN18");
            colOdczytyKA_TKN19.HeaderText = ed("langcolOdczytyKA_TKN19");
            colOdczytyKA_TKN20.HeaderText = ed("langcolOdczytyKA_TKN20");
            colOdczytyKA_TKN21.HeaderText = ed("langcolOdczytyKA_TKN21");
            colOdczytyKA_TKN22.HeaderText = ed("langcolOdczytyKA_TKN22");
            colOdczytyKA_TKN23.HeaderText = ed("langcolOdczytyKA_TKN23");
            colOdczytyKA_TKN24.HeaderText = ed("langcolOdczytyKA_TKN24");
            // TON block, same layout again: 24 paired headers followed by 24 singles.
            colOdczytyKA_TON1A.HeaderText = ed("langcolOdczytyKA_TON1A");
            colOdczytyKA_TON1B.HeaderText = ed("langcolOdczytyKA_TON1B");
            colOdczytyKA_TON2A.HeaderText = ed("langcolOdczytyKA_TON2A");
            colOdczytyKA_TON2B.HeaderText = ed("langcolOdczytyKA_TON2B");
            colOdczytyKA_TON3A.HeaderText = ed("langcolOdczytyKA_TON3A");
            colOdczytyKA_TON3B.HeaderText = ed("langcolOdczytyKA_TON3B");
            colOdczytyKA_TON4A.HeaderText = ed("langcolOdczytyKA_TON4A");
            colOdczytyKA_TON4B.HeaderText = ed("langcolOdczytyKA_TON4B");
            colOdczytyKA_TON5A.HeaderText = ed("langcolOdczytyKA_TON5A");
            colOdczytyKA_TON5B.HeaderText = ed("langcolOdczytyKA_TON5B");
            colOdczytyKA_TON6A.HeaderText = ed("langcolOdczytyKA_TON6A");
            colOdczytyKA_TON6B.HeaderText = ed("langcolOdczytyKA_TON6B");
            colOdczytyKA_TON7A.HeaderText = ed("langcolOdczytyKA_TON7A");
            colOdczytyKA_TON7B.HeaderText = ed("langcolOdczytyKA_TON7B");
            colOdczytyKA_TON8A.HeaderText = ed("langcolOdczytyKA_TON8A");
            colOdczytyKA_TON8B.HeaderText = ed("langcolOdczytyKA_TON8B");
            colOdczytyKA_TON9A.HeaderText = ed("langcolOdczytyKA_TON9A");
            colOdczytyKA_TON9B.HeaderText = ed("langcolOdczytyKA_TON9B");
            colOdczytyKA_TON10A.HeaderText = ed("langcolOdczytyKA_TON10A");
            colOdczytyKA_TON10B.HeaderText = ed("langcolOdczytyKA_TON10B");
            colOdczytyKA_TON11A.HeaderText = ed("langcolOdczytyKA_TON11A");
            colOdczytyKA_TON11B.HeaderText = ed("langcolOdczytyKA_TON11B");
            colOdczytyKA_TON12A.HeaderText = ed("langcolOdczytyKA_TON12A");
            colOdczytyKA_TON12B.HeaderText = ed("langcolOdczytyKA_TON12B");
            // TON singles 1 to 24 close the KA grid; any further KA column would need its own line
            // after these.
            colOdczytyKA_TON1.HeaderText = ed("langcolOdczytyKA_TON1");
            colOdczytyKA_TON2.HeaderText = ed("langcolOdczytyKA_TON2");
            colOdczytyKA_TON3.HeaderText = ed("langcolOdczytyKA_TON3");
            colOdczytyKA_TON4.HeaderText = ed("langcolOdczytyKA_TON4");
            colOdczytyKA_TON5.HeaderText = ed("langcolOdczytyKA_TON5");
            colOdczytyKA_TON6.HeaderText = ed("langcolOdczytyKA_TON6");
            colOdczytyKA_TON7.HeaderText = ed("langcolOdczytyKA_TON7");
            colOdczytyKA_TON8.HeaderText = ed("langcolOdczytyKA_TON8");
            colOdczytyKA_TON9.HeaderText = ed("langcolOdczytyKA_TON9");
            colOdczytyKA_TON10.HeaderText = ed("langcolOdczytyKA_TON10");
            colOdczytyKA_TON11.HeaderText = ed("langcolOdczytyKA_TON11");
            colOdczytyKA_TON12.HeaderText = ed("langcolOdczytyKA_TON12");
            colOdczytyKA_TON13.HeaderText = ed("langcolOdczytyKA_TON13");
            colOdczytyKA_TON14.HeaderText = ed("langcolOdczytyKA_TON14");
            colOdczytyKA_TON15.HeaderText = ed("langcolOdczytyKA_TON15");
            colOdczytyKA_TON16.HeaderText = ed("langcolOdczytyKA_TON16");
            colOdczytyKA_TON17.HeaderText = ed("langcolOdczytyKA_TON17");
            colOdczytyKA_TON18.HeaderText = ed("langcolOdczytyKA_TON18");
            colOdczytyKA_TON19.HeaderText = ed("langcolOdczytyKA_TON19");
            colOdczytyKA_TON20.HeaderText = ed("langcolOdczytyKA_TON20");
            colOdczytyKA_TON21.HeaderText = ed("langcolOdczytyKA_TON21");
            colOdczytyKA_TON22.HeaderText = ed("langcolOdczytyKA_TON22");
            colOdczytyKA_TON23.HeaderText = ed("langcolOdczytyKA_TON23");
            colOdczytyKA_TON24.HeaderText = ed("langcolOdczytyKA_TON24");

            //generowanie tabeli odczytow
            colOdczytyKBreadingTime.HeaderText = ed("langgvOdczytyCzasOdczytu");
            // KB readings grid. The suffix groups (none, m, 1, 2) repeat the same field set. Not
            // every group has every field; for example, TMLDm and DOPm are not set here. Check the
            // list before assuming the groups are symmetric.
            colOdczytyKBnrkolejny.HeaderText = ed("langcolOdczytyKBnrkolejny");
            // The first two KB keys have no underscore after KB (langcolOdczytyKBnrkolejny,
            // langcolOdczytyKBradio), unlike every later KB key, which uses langcolOdczytyKB_.
            colOdczytyKBradio.HeaderText = ed("langcolOdczytyKBradio");
            // STS, TIM_DAT, TK and TO appear only once in this grid, with no m, 1 or 2 variant.
            colOdczytyKB_STS.HeaderText = ed("langcolOdczytyKB_STS");
            colOdczytyKB_TIM_DAT.HeaderText = ed("langcolOdczytyKB_TIM_DAT");
            colOdczytyKB_TK.HeaderText = ed("langcolOdczytyKB_TK");
            colOdczytyKB_TO.HeaderText = ed("langcolOdczytyKB_TO");
            // Base group from CD to TK45R, ending with U and UC. U and UC appear only in this
            // group; none of the suffixed groups has them.
            colOdczytyKB_CD.HeaderText = ed("langcolOdczytyKB_CD");
            colOdczytyKB_C.HeaderText = ed("langcolOdczytyKB_C");
            colOdczytyKB_TKA.HeaderText = ed("langcolOdczytyKB_TKA");
            colOdczytyKB_TOA.HeaderText = ed("langcolOdczytyKB_TOA");
            colOdczytyKB_TML.HeaderText = ed("langcolOdczytyKB_TML");
            colOdczytyKB_TMH.HeaderText = ed("langcolOdczytyKB_TMH");
            colOdczytyKB_DRZ.HeaderText = ed("langcolOdczytyKB_DRZ");
            colOdczytyKB_DOP.HeaderText = ed("langcolOdczytyKB_DOP");
            colOdczytyKB_TMLD.HeaderText = ed("langcolOdczytyKB_TMLD");
            colOdczytyKB_TMHD.HeaderText = ed("langcolOdczytyKB_TMHD");
            colOdczytyKB_CR.HeaderText = ed("langcolOdczytyKB_CR");
            colOdczytyKB_C1R.HeaderText = ed("langcolOdczytyKB_C1R");
            colOdczytyKB_C2R.HeaderText = ed("langcolOdczytyKB_C2R");
            colOdczytyKB_C3R.HeaderText = ed("langcolOdczytyKB_C3R");
            colOdczytyKB_TT16LR.HeaderText = ed("langcolOdczytyKB_TT16LR");
            colOdczytyKB_TK16R.HeaderText = ed("langcolOdczytyKB_TK16R");
            colOdczytyKB_TK22R.HeaderText = ed("langcolOdczytyKB_TK22R");
            colOdczytyKB_TK28R.HeaderText = ed("langcolOdczytyKB_TK28R");
            colOdczytyKB_TK35R.HeaderText = ed("langcolOdczytyKB_TK35R");
            colOdczytyKB_TK45R.HeaderText = ed("langcolOdczytyKB_TK45R");
            colOdczytyKB_U.HeaderText = ed("langcolOdczytyKB_U");
            colOdczytyKB_UC.HeaderText = ed("langcolOdczytyKB_UC");
            // The m group runs CDm to TK45Rm. Compared with the base group it has DOPm and TMHDm
            // but no TMLDm, and no U or UC.
            colOdczytyKB_CDm.HeaderText = ed("langcolOdczytyKB_CDm");
            colOdczytyKB_Cm.HeaderText = ed("langcolOdczytyKB_Cm");
            colOdczytyKB_TKAm.HeaderText = ed("langcolOdczytyKB_TKAm");
            colOdczytyKB_TOAm.HeaderText = ed("langcolOdczytyKB_TOAm");
            colOdczytyKB_TMLm.HeaderText = ed("langcolOdczytyKB_TMLm");
            colOdczytyKB_TMHm.HeaderText = ed("langcolOdczytyKB_TMHm");
            colOdczytyKB_DRZm.HeaderText = ed("langcolOdczytyKB_DRZm");
            colOdczytyKB_DOPm.HeaderText = ed("langcolOdczytyKB_DOPm");
            colOdczytyKB_TMHDm.HeaderText = ed("langcolOdczytyKB_TMHDm");
            colOdczytyKB_CRm.HeaderText = ed("langcolOdczytyKB_CRm");
            colOdczytyKB_C1Rm.HeaderText = ed("langcolOdczytyKB_C1Rm");
            colOdczytyKB_C2Rm.HeaderText = ed("langcolOdczytyKB_C2Rm");
            colOdczytyKB_C3Rm.HeaderText = ed("langcolOdczytyKB_C3Rm");
            colOdczytyKB_TT16LRm.HeaderText = ed("langcolOdczytyKB_TT16LRm");
            colOdczytyKB_TK16Rm.HeaderText = ed("langcolOdczytyKB_TK16Rm");
            colOdczytyKB_TK22Rm.HeaderText = ed("langcolOdczytyKB_TK22Rm");
            colOdczytyKB_TK28Rm.HeaderText = ed("langcolOdczytyKB_TK28Rm");
            colOdczytyKB_TK35Rm.HeaderText = ed("langcolOdczytyKB_TK35Rm");
            colOdczytyKB_TK45Rm.HeaderText = ed("langcolOdczytyKB_TK45Rm");
            // Group 1 runs CD1 to TK45R1 and has TMLD1 and TMHD1 but no DOP1. colOdczytyKB_C1 is
            // the C field of group 1, whereas colOdczytyKB_C1R is a base-group field; a digit
            // after R marks the group, as in C1R1.
            colOdczytyKB_CD1.HeaderText = ed("langcolOdczytyKB_CD1");
            colOdczytyKB_C1.HeaderText = ed("langcolOdczytyKB_C1");
            colOdczytyKB_TKA1.HeaderText = ed("langcolOdczytyKB_TKA1");
            colOdczytyKB_TOA1.HeaderText = ed("langcolOdczytyKB_TOA1");
            colOdczytyKB_TML1.HeaderText = ed("langcolOdczytyKB_TML1");
            colOdczytyKB_TMH1.HeaderText = ed("langcolOdczytyKB_TMH1");
            colOdczytyKB_DRZ1.HeaderText = ed("langcolOdczytyKB_DRZ1");
            colOdczytyKB_TMLD1.HeaderText = ed("langcolOdczytyKB_TMLD1");
            colOdczytyKB_TMHD1.HeaderText = ed("langcolOdczytyKB_TMHD1");
            colOdczytyKB_CR1.HeaderText = ed("langcolOdczytyKB_CR1");
            colOdczytyKB_C1R1.HeaderText = ed("langcolOdczytyKB_C1R1");
            colOdczytyKB_C2R1.HeaderText = ed("langcolOdczytyKB_C2R1");
            colOdczytyKB_C3R1.HeaderText = ed("langcolOdczytyKB_C3R1");
            colOdczytyKB_TT16LR1.HeaderText = ed("langcolOdczytyKB_TT16LR1");
            colOdczytyKB_TK16R1.HeaderText = ed("langcolOdczytyKB_TK16R1");
            colOdczytyKB_TK22R1.HeaderText = ed("langcolOdczytyKB_TK22R1");
            colOdczytyKB_TK28R1.HeaderText = ed("langcolOdczytyKB_TK28R1");
            colOdczytyKB_TK35R1.HeaderText = ed("langcolOdczytyKB_TK35R1");
            colOdczytyKB_TK45R1.HeaderText = ed("langcolOdczytyKB_TK45R1");
            // Group 2 follows group 1: CD2 to TK45R2, with TMLD2 and no DOP2. colOdczytyKB_C2 is
            // group 2's C and differs from the base-group C2R and from C2R2.
            colOdczytyKB_CD2.HeaderText = ed("langcolOdczytyKB_CD2");
            colOdczytyKB_C2.HeaderText = ed("langcolOdczytyKB_C2");
            colOdczytyKB_TKA2.HeaderText = ed("langcolOdczytyKB_TKA2");
            colOdczytyKB_TOA2.HeaderText = ed("langcolOdczytyKB_TOA2");
            colOdczytyKB_TML2.HeaderText = ed("langcolOdczytyKB_TML2");
            colOdczytyKB_TMH2.HeaderText = ed("langcolOdczytyKB_TMH2");
            colOdczytyKB_DRZ2.HeaderText = ed("langcolOdczytyKB_DRZ2");
            colOdczytyKB_TMLD2.HeaderText = ed("langcolOdczytyKB_TMLD2");
            colOdczytyKB_TMHD2.HeaderText = ed("langcolOdczytyKB_TMHD2");
            colOdczytyKB_CR2.HeaderText = ed("langcolOdczytyKB_CR2");
            colOdczytyKB_C1R2.HeaderText = ed("langcolOdczytyKB_C1R2");
            colOdczytyKB_C2R2.HeaderText = ed("langcolOdczytyKB_C2R2");
            colOdczytyKB_C3R2.HeaderText = ed("langcolOdczytyKB_C3R2");
            colOdczytyKB_TT16LR2.HeaderText = ed("langcolOdczytyKB_TT16LR2");
            colOdczytyKB_TK16R2.HeaderText = ed("langcolOdczytyKB_TK16R2");
            colOdczytyKB_TK22R2.HeaderText = ed("langcolOdczytyKB_TK22R2");
            colOdczytyKB_TK28R2.HeaderText = ed("langcolOdczytyKB_TK28R2");
            colOdczytyKB_TK35R2.HeaderText = ed("langcolOdczytyKB_TK35R2");
            colOdczytyKB_TK45R2.HeaderText = ed("langcolOdczytyKB_TK45R2");
            // The device version header is last in the KB grid. Its key is reused by
            // colOdczytyKonfiguracje_ver below.
            colOdczytyKB_WersjaUrzadzenia.HeaderText = ed("langcolOdczytyKB_WersjaUrzadzenia");

            //generowanie tabeli odczytow
            colOdczytyKonfiguracje_readingTime.HeaderText = ed("langgvOdczytyCzasOdczytu");
            colOdczytyKonfiguracje_LP.HeaderText = ed("langcolOdczytyKonfiguracje_LP");
            colOdczytyKonfiguracje_RadioNr.HeaderText = ed("langcolOdczytyKonfiguracje_RadioNr");
            // The configuration grid reuses the device-version key from the KB grid, so both
            // headers always read the same.
            colOdczytyKonfiguracje_ver.HeaderText = ed("langcolOdczytyKB_WersjaUrzadzenia");
            // From here each configuration header key is langcolOdczytyKonfiguracje_ followed by
            // the column's own suffix, for example STS reads langcolOdczytyKonfiguracje_STS.
            colOdczytyKonfiguracje_STS.HeaderText = ed("langcolOdczytyKonfiguracje_STS");
            colOdczytyKonfiguracje_TIMDAT.HeaderText = ed("langcolOdczytyKonfiguracje_TIMDAT");
            colOdczytyKonfiguracje_TC.HeaderText = ed("langcolOdczytyKonfiguracje_TC");
            colOdczytyKonfiguracje_TT.HeaderText = ed("langcolOdczytyKonfiguracje_TT");
            colOdczytyKonfiguracje_DOP.HeaderText = ed("langcolOdczytyKonfiguracje_DOP");

            // The CFGT columns match the Hydroclima2 options above by name (ambient history,
            // consumption history, days, interval, encryption, OMS, transmitter power), but each
            // header has its own key, separate from the option's.
            colOdczytyKonfiguracje_CFGTTransmisjaHistoriiTempOtoczenia.HeaderText = ed("langcolOdczytyKonfiguracje_CFGTTransmisjaHistoriiTempOtoczenia");
            colOdczytyKonfiguracje_CFGTTransmisjaHistoriiWskazanZuzyciaCiepla.HeaderText = ed("langcolOdczytyKonfiguracje_CFGTTransmisjaHistoriiWskazanZuzyciaCiepla");
            colOdczytyKonfiguracje_CFGTDniTransmisji.HeaderText = ed("langcolOdczytyKonfiguracje_CFGTDniTransmisji");
            colOdczytyKonfiguracje_CFGTInterwal.HeaderText = ed("langcolOdczytyKonfiguracje_CFGTInterwal");
            colOdczytyKonfiguracje_CFGTszyfrowanie.HeaderText = ed("langcolOdczytyKonfiguracje_CFGTszyfrowanie");
            colOdczytyKonfiguracje_CFGTzgodnoscZOMS.HeaderText = ed("langcolOdczytyKonfiguracje_CFGTzgodnoscZOMS");
            colOdczytyKonfiguracje_CFGTmocNadajnikaRadiowego.HeaderText = ed("langcolOdczytyKonfiguracje_CFGTmocNadajnikaRadiowego");
            // DRP, DZK, OKRESROZL, MPW, MOL, MPT, WA and WB use keys identical to their column
            // suffixes, with no shared keys among them.
            colOdczytyKonfiguracje_DRP.HeaderText = ed("langcolOdczytyKonfiguracje_DRP");
            colOdczytyKonfiguracje_DZK.HeaderText = ed("langcolOdczytyKonfiguracje_DZK");
            colOdczytyKonfiguracje_OKRESROZL.HeaderText = ed("langcolOdczytyKonfiguracje_OKRESROZL");
            colOdczytyKonfiguracje_MPW.HeaderText = ed("langcolOdczytyKonfiguracje_MPW");
            colOdczytyKonfiguracje_MOL.HeaderText = ed("langcolOdczytyKonfiguracje_MOL");
            colOdczytyKonfiguracje_MPT.HeaderText = ed("langcolOdczytyKonfiguracje_MPT");
            colOdczytyKonfiguracje_WA.HeaderText = ed("langcolOdczytyKonfiguracje_WA");
            colOdczytyKonfiguracje_WB.HeaderText = ed("langcolOdczytyKonfiguracje_WB");
            // The CFG columns have their own keys; the check boxes with similar names on the
            // configuration tab, such as chDezaktywacjaCzasuLetniego, use langConfig keys, not
            // these.
            colOdczytyKonfiguracje_CFGokresPracyUrzadzenia.HeaderText = ed("langcolOdczytyKonfiguracje_CFGokresPracyUrzadzenia");
            colOdczytyKonfiguracje_CFGmetodaDwuczujnikowa.HeaderText = ed("langcolOdczytyKonfiguracje_CFGmetodaDwuczujnikowa");
            colOdczytyKonfiguracje_CFGzdalnyCzujnik.HeaderText = ed("langcolOdczytyKonfiguracje_CFGzdalnyCzujnik");
            colOdczytyKonfiguracje_CFGrejestracjaPolowekMiesiecy.HeaderText = ed("langcolOdczytyKonfiguracje_CFGrejestracjaPolowekMiesiecy");
            colOdczytyKonfiguracje_CFGblokadaMozliwosciNrSeryjnego.HeaderText = ed("langcolOdczytyKonfiguracje_CFGblokadaMozliwosciNrSeryjnego");
            colOdczytyKonfiguracje_CFGdezaktywacjaPlomby.HeaderText = ed("langcolOdczytyKonfiguracje_CFGdezaktywacjaPlomby");
            colOdczytyKonfiguracje_CFGdezaktywacjaTrybuLetniego.HeaderText = ed("langcolOdczytyKonfiguracje_CFGdezaktywacjaTrybuLetniego");
            // TRT, TZT, DRT, DZT and MT follow the same column-suffix pattern.
            colOdczytyKonfiguracje_TRT.HeaderText = ed("langcolOdczytyKonfiguracje_TRT");
            colOdczytyKonfiguracje_TZT.HeaderText = ed("langcolOdczytyKonfiguracje_TZT");
            colOdczytyKonfiguracje_DRT.HeaderText = ed("langcolOdczytyKonfiguracje_DRT");
            colOdczytyKonfiguracje_DZT.HeaderText = ed("langcolOdczytyKonfiguracje_DZT");
            colOdczytyKonfiguracje_MT.HeaderText = ed("langcolOdczytyKonfiguracje_MT");
            // KEY is the last configuration header set here.
            colOdczytyKonfiguracje_KEY.HeaderText = ed("langcolOdczytyKonfiguracje_KEY");

            // These list headers reuse the gvLista keys, so the readings grid and the list grid
            // keep matching column names.
            colOdczytyID.HeaderText = ed("langgvListaID");
            colOdczytyRadioNR.HeaderText = ed("langgvListaRadioNR");
            colOdczytyTyp.HeaderText = ed("langgvListaCWZWInne");
            colOdczytyUlica.HeaderText = ed("langgvListaUliNrBud");
            colOdczytyNr.HeaderText = ed("langgvListaNr");
            colOdczytyNazwisko.HeaderText = ed("langgvListaNazwisko");
            colOdczytyImie.HeaderText = ed("langgvListaImie");
            colOdczytyMiasto.HeaderText = ed("langgvListaMiasto");
            // Manual and remarks are the only two headers in this group not taken from gvLista
            // keys; they use langOdczytyCol keys.
            colOdczytyReczny.HeaderText = ed("langOdczytyColReczny");
            colOdczytyUwagi.HeaderText = ed("langOdczytyColUwagi");

            // The packet-count column header is a fixed "#" and is not translated.
            colOdczytyOdczytanePakiety.HeaderText = "#";
            colOdczytyCzasOdczytu.HeaderText = ed("langgvOdczytyCzasOdczytu");
            // The remaining readings headers use langcolOdczyty followed by the column suffix, for
            // example colOdczytyTKA1 reads langcolOdczytyTKA1.
            colOdczytySTS.HeaderText = ed("langcolOdczytySTS");
            colOdczytyC.HeaderText = ed("langcolOdczytyC");
            colOdczytyU.HeaderText = ed("langcolOdczytyU");
            colOdczytyUC.HeaderText = ed("langcolOdczytyUC");
            colOdczytyDAT_TIM.HeaderText = ed("langcolOdczytyDAT_TIM");
            colOdczytyDOP.HeaderText = ed("langcolOdczytyDOP");
            colOdczytyC1D.HeaderText = ed("langcolOdczytyC1D");
            colOdczytyTKA.HeaderText = ed("langcolOdczytyTKA");
            colOdczytyTOA.HeaderText = ed("langcolOdczytyTOA");
            colOdczytyTMH1.HeaderText = ed("langcolOdczytyTMH1");
            colOdczytyTMHD1.HeaderText = ed("langcolOdczytyTMHD1");
            colOdczytyC1.HeaderText = ed("langcolOdczytyC1");
            colOdczytyTKA1.HeaderText = ed("langcolOdczytyTKA1");
            colOdczytyTOA1.HeaderText = ed("langcolOdczytyTOA1");
            // Twelve CNI headers, 1 to 12, each with its own key.
            colOdczytyCNI1.HeaderText = ed("langcolOdczytyCNI1");
            colOdczytyCNI2.HeaderText = ed("langcolOdczytyCNI2");
            colOdczytyCNI3.HeaderText = ed("langcolOdczytyCNI3");
            colOdczytyCNI4.HeaderText = ed("langcolOdczytyCNI4");
            colOdczytyCNI5.HeaderText = ed("langcolOdczytyCNI5");
            colOdczytyCNI6.HeaderText = ed("langcolOdczytyCNI6");
            colOdczytyCNI7.HeaderText = ed("langcolOdczytyCNI7");
            colOdczytyCNI8.HeaderText = ed("langcolOdczytyCNI8");
            colOdczytyCNI9.HeaderText = ed("langcolOdczytyCNI9");
            colOdczytyCNI10.HeaderText = ed("langcolOdczytyCNI10");
            colOdczytyCNI11.HeaderText = ed("langcolOdczytyCNI11");
            colOdczytyCNI12.HeaderText = ed("langcolOdczytyCNI12");
            // Twelve TONI headers, 1 to 12, in the same pattern as the CNI headers.
            colOdczytyTONI1.HeaderText = ed("langcolOdczytyTONI1");
            colOdczytyTONI2.HeaderText = ed("langcolOdczytyTONI2");
            colOdczytyTONI3.HeaderText = ed("langcolOdczytyTONI3");
            colOdczytyTONI4.HeaderText = ed("langcolOdczytyTONI4");
            colOdczytyTONI5.HeaderText = ed("langcolOdczytyTONI5");
            colOdczytyTONI6.HeaderText = ed("langcolOdczytyTONI6");
            colOdczytyTONI7.HeaderText = ed("langcolOdczytyTONI7");
            colOdczytyTONI8.HeaderText = ed("langcolOdczytyTONI8");
            colOdczytyTONI9.HeaderText = ed("langcolOdczytyTONI9");
            colOdczytyTONI10.HeaderText = ed("langcolOdczytyTONI10");
            colOdczytyTONI11.HeaderText = ed("langcolOdczytyTONI11");
            colOdczytyTONI12.HeaderText = ed("langcolOdczytyTONI12");
            // The last three measurement headers, followed by the revision column colOdczytyRev.
            colOdczytyTK22LAR1.HeaderText = ed("langcolOdczytyTK22LAR1");
            colOdczytyTK22AR1.HeaderText = ed("langcolOdczytyTK22AR1");
            colOdczytyTK35AR1.HeaderText = ed("langcolOdczytyTK35AR1");
            colOdczytyRev.HeaderText = ed("langcolOdczytyRev");

            // The columns of gvSpozaListy are addressed by position. Changing the column order in
            // the designer would put these headers on the wrong columns. Columns 1 to 3 get fixed,
            // untranslated text.
            gvSpozaListy.Columns[0].HeaderText = ed("langgvListaRadioNR");
            gvSpozaListy.Columns[1].HeaderText = "-";
            gvSpozaListy.Columns[2].HeaderText = "-";
            gvSpozaListy.Columns[3].HeaderText = "RAW";
            // The out-of-list panel captions all use langOdczyty keys, which are separate from the
            // langTooltip keys set near the top for the same buttons.
            btNieskojarzonyDoListy.Text = ed("langOdczytyNieskojarzonyDoListy");
            btCzyscSpozaListy.Text = ed("langOdczytyCzyscSpozaListy");
            btZapiszSpozaListy.Text = ed("langOdczytyZapiszSpozaListy");
            // chRejestrujSpozaListy and chZaznaczone take captions only; their checked states are
            // not changed here.
            chRejestrujSpozaListy.Text = ed("langOdczytyRejestrujSpozaListy");
            chZaznaczone.Text = ed("langOdczytyChZaznaczone");
            btZapiszWlasnyFormatOdczytow.Text = ed("langOdczytyBtZapiszWlasnyFormatOdczytow");
            btWczytaj.Text = ed("langOdczytyBtWczytaj");


            //Generowanie tabeli zarządzania listą
            gvLista.Columns[colZarzadzanieNrWodomierza].HeaderText = ed("langgvListaID");
            gvLista.Columns[colZarzadzanieRadioNR].HeaderText = ed("langgvListaRadioNR");
            gvLista.Columns[colZarzadzanieTyp].HeaderText = ed("langgvListaCWZWInne");
            gvLista.Columns[colZarzadzanieUlica].HeaderText = ed("langgvListaUliNrBud");
            gvLista.Columns[colZarzadzanieNr].HeaderText = ed("langgvListaNr");
            gvLista.Columns[colZarzadzanieNazwisko].HeaderText = ed("langgvListaNazwisko");
            gvLista.Columns[colZarzadzanieImie].HeaderText = ed("langgvListaImie");
            gvLista.Columns[colZarzadzanieMiasto].HeaderText = ed("langgvListaMiasto");
           
            // List management buttons all use the langZarzadzanieListami prefix followed by the
            // control name.
            btOtworzListe.Text = ed("langZarzadzanieListamibtOtworzListe");
            btZapiszListe.Text = ed("langZarzadzanieListamibtZapiszListe");
            btZapisz.Text = ed("langZarzadzanieListamibtZapisz");
            labZapisano.Text = ed("langZarzadzanieListamilabZapisano");

            btNowaLista.Text = ed("langZarzadzanieListamibtNowaLista");
            btDodajWodomierz.Text = ed("langZarzadzanieListamibtDodajWodomierz");
            btEdytuj.Text = ed("langZarzadzanieListamibtEdytuj");
            btUsunWodomierz.Text = ed("langZarzadzanieListamibtUsunWodomierz");
            // btOdzyskSkasowanych takes langZarzadzanieListamiOdzyskSkasowanych, whose key has no
            // bt between the prefix and the name, unlike the buttons above it.
            btOdzyskSkasowanych.Text = ed("langZarzadzanieListamiOdzyskSkasowanych");


            // The context menu items are addressed by position and reuse the add, edit and delete
            // button keys. Adding or reordering items in MenuStrip shifts these labels onto the
            // wrong entries.
            MenuStrip.Items[0].Text = ed("langZarzadzanieListamibtDodajWodomierz");
            MenuStrip.Items[1].Text = ed("langZarzadzanieListamibtEdytuj");
            MenuStrip.Items[2].Text = ed("langZarzadzanieListamibtUsunWodomierz");

            // The group of saved programming settings, its name label and the save button.
            grListaUstawien.Text = ed("langgrListaUstawien");
            labNazwaNowychUstawien.Text = ed("langlabNazwaNowychUstawien");
            btZachowajUstawieniaProgramowania.Text = ed("langbtZachowajUstawieniaProgramowania");
            // The serial-number group and check box in the main configuration and in the config
            // helper share keys, so they always show the same text.
            grNowyNumerSeryjny.Text = ed("langConfigNewSerialNumber");
            grCfgHelperSerial.Text = ed("langConfigNewSerialNumber");
            chPrzypiszNowyNrSeryjny.Text = ed("langConfigNewSerialNumberSet");
            chCfgHelperSetConfig.Text = ed("langConfigNewSerialNumberSet");
            // The private key group and its update check box use langConfigPrivateKey and
            // langConfigPrivateKeyUpdate.
            grKluczPrywatny.Text = ed("langConfigPrivateKey");
            chAktualizujKluczPrywatny.Text = ed("langConfigPrivateKeyUpdate");
            chDezaktywacjaCzasuLetniego.Text = ed("langConfigDisableDST");
            labOkresPracyUrzadzenia.Text = ed("langConfigHardwareLifetime");
            chAktualizacjaParametrowPracy.Text = ed("langConfigUpdatePeriodParameters");
            tabParametryPracy.Text = ed("langConfigTabParameters");
            tabTransmisjaPodstawowa.Text = ed("langConfigTabTransmisjaPodstawowa");
            // The two coefficient labels use langLab keys; they do not share keys with the
            // coefficient calculation group above.
            labWspolczynnikGrzejnika.Text = ed("langLabWspolczynnikGrzejnika");
            labWspolczynnikMieszkania.Text = ed("langLabWspolczynnikMieszkania");

            // Programming tab controls; chFactoryMode gets only its caption.
            btProgramowanie.Text = ed("langBtProgramowanie");
            grNumerSeryjny.Text = ed("langProgramowaniegrNumerSeryjny");
            btDopiszDoListy.Text = ed("langProgramowaniebtDopiszDoListy");
            chFactoryMode.Text = ed("langProgramowaniechFactoryMode");

            grPrognozaBaterii.Text = ed("langProgramowaniegrPrognozaBaterii");

            // The program parameters group and the language label; labJezyk is captioned by the
            // current language's text, like every other control.
            grParametryProgramu.Text = ed("langOProgramieGrParametryProgramu");
            labJezyk.Text = ed("langOprogramieLabJezyk");

            btZapiszUstawienia.Text = ed("langOprogramieBtZapiszUstawienia");

            // Decoder block: group caption, allocator serial and code labels, the reading label
            // and the decode button, each with a langDecoder key.
            grDekoderOdczytu.Text = ed("langDecoderGroupBox");
            labDecodeAllocNr.Text = ed("langDecoderAllocatorSerial");
            labDecodeCode.Text = ed("langDecoderAllocatorCode");
            labDecoderReading.Text = ed("langDecoderLabReading");
            btDekodujOdczyt.Text = ed("langDecoderBTDecode");

            // tabKonfiguracjaZapisuOdczytow takes langKonfiguracjagrExportSelect, a key named like
            // a group box although here it captions a tab.
            tabKonfiguracjaZapisuOdczytow.Text = ed("langKonfiguracjagrExportSelect");
            chNiezaznaczoneUkrywaj.Text = ed("langKonfiguracjachNiezaznaczone");
            labExportWszystkie.Text = ed("langlabExportWszystkie");
            labExportWybrane.Text = ed("langlabExportWybrane");
            // langlabSeparator is set here and reused for labImportSeparator in the import block
            // below.
            labSeparator.Text = ed("langlabSeparator");
            grWielkoscBufora.Text = ed("langgrWielkoscBufora");

            // Import block: file group, open and preview buttons, the move-to-list button and the
            // parameters group.
            grImportPlik.Text = ed("langgrImportPlik");
            btOtworzPlikDoImportu.Text = ed("langbtOtworzPlikDoImportu");
            btImportPodglad.Text = ed("langbtImportPodglad");
            btPrzerzucDoListy.Text = ed("langbtPrzerzucDoListy");
            grImportParametry.Text = ed("langgrImportParametry");
            // The import separator label reuses the export separator key.
            labImportSeparator.Text = ed("langlabSeparator");
            grImportPodglad.Text = ed("langgrImportPodglad");
            grImportKolumny.Text = ed("langgrImportKolumny");
            // The preview grid is addressed by position, in the same order as the list columns:
            // ID, radio number, type, street, number, surname, first name, city. The
            // column-mapping labels below follow the same order and keys.
            gvPodglad.Columns[0].HeaderText = ed("langgvListaID");
            gvPodglad.Columns[1].HeaderText = ed("langgvListaRadioNR");
            gvPodglad.Columns[2].HeaderText = ed("langgvListaCWZWInne");
            gvPodglad.Columns[3].HeaderText = ed("langgvListaUliNrBud");
            gvPodglad.Columns[4].HeaderText = ed("langgvListaNr");
            gvPodglad.Columns[5].HeaderText = ed("langgvListaNazwisko");
            gvPodglad.Columns[6].HeaderText = ed("langgvListaImie");
            gvPodglad.Columns[7].HeaderText = ed("langgvListaMiasto");
            // The column-mapping labels use the same keys, in the same order, as the gvPodglad
            // headers just above.
            labKolumnaNrWodomierza.Text = ed("langgvListaID");
            labKolumnaRadioNr.Text = ed("langgvListaRadioNR");
            labKolumnaTyp.Text = ed("langgvListaCWZWInne");
            labKolumnaUlica.Text = ed("langgvListaUliNrBud");
            labKolumnaNr.Text = ed("langgvListaNr");
            labKolumnaNazwisko.Text = ed("langgvListaNazwisko");
            labKolumnaImie.Text = ed("langgvListaImie");
            labKolumnaMiasto.Text = ed("langgvListaMiasto");

            // Only the radio button captions are set; which configuration mode is checked is not
            // changed by this method.
            rbTrybKonfiguracjaIR.Text = ed("langKonfiguracjaPrzezIR");
            rbTrybKonfiguracjaWMBUS.Text = ed("langKonfiguracjaPrzezWMBUS");


            
            // Update check boxes for correction factors, date and time, and transmission time.
            // chKasowanieHistorii below takes langUaktualnijSerwis, so its key does not match its
            // control name.
            chAktualizacjaWspKor.Text = ed("langUaktualnijWspolczynnikiKorygujace");
            
            chAktualizacjaDataCzas.Text = ed("langUaktualnijDateIGodzine");
            chAktualizacjaTransmisji.Text = ed("langUaktualnijCzasNadawaniaRKP");
            chKasowanieHistorii.Text = ed("langUaktualnijSerwis");
            chAktualizacjaOkresuRozliczeniowego.Text = ed("langUaktualnijOkresRozliczeniowy");
            // grResetStatusu takes langResetStatusu; only the group caption is set here.
            grResetStatusu.Text = ed("langResetStatusu");

            // grStartPodzielnika takes langParametryOkresuRozliczeniowego, and labStartPodzielnika
            // takes langStartPodzielnika.
            grStartPodzielnika.Text = ed("langParametryOkresuRozliczeniowego");
            labStartPodzielnika.Text = ed("langStartPodzielnika");
            labStartOkresu.Text = ed("langOkresStart");
            labKoniecOkresu.Text = ed("langOkresKoniec");
            labMiesiacStartOkresu.Text = ed("langMiesiac");
            // The start and end rows share the month and day keys, so only their group placement
            // tells them apart.
            labMiesiacKoniecOkresu.Text = ed("langMiesiac");
            labDzienStartOkresu.Text = ed("langDzien");
            labDzienKoniecOkresu.Text = ed("langDzien");
            // Four month-category labels, each with its own langMiesiace key.
            labMiesiaceWlaczone.Text = ed("langMiesiaceWlaczone");
            labMiesiaceWylaczone.Text = ed("langMiesiaceWylaczone");
            labMiesiaceOkresuLetniego.Text = ed("langMiesiaceOkresuLetniego");
            labMiesiaceWylKomfort.Text = ed("langMiesiaceWylKomfortu");


            // The second port group; its on and off buttons were already set from the shared
            // start-page keys.
            grPortForSending.Text = ed("langSecondPortForSending");

            // The service port group; its buttons btWlaczSerwis and btWylaczSerwis were set
            // earlier from the same start-page keys.
            grPortSerwisowy.Text = ed("langServicePort");
            // ustawToolTipy runs last. Any tooltip it assigns to a control that also got one above
            // replaces the text set in this method.
            ustawToolTipy();

        }


    }

}

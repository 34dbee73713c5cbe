/*
 * Draws pie charts for one row of the analysis grid, drives the service buttons that arm a serial
 * transmission mode, and handles small grid and online-panel tasks for the main form. Selection
 * and option changes in the analysis view all go to GetRowsAndPrintChart. The drawing methods
 * write into Series[0] and ChartAreas[0], so chart1 and chart2 must arrive with no series, titles
 * or areas. The service commands share the static CommunicationManager.TrybTransmisji: each click
 * switches between a mode and BrakAkcji through UstawNasluch, which rewrites every button caption.
 * The TextChanged handlers turn a button lime whenever its caption differs from its default. After
 * a mode is set, one byte is sent at once, but only when the service port is open and the
 * permanent connection box is checked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Net.Mail;

using Microsoft.Win32;

using System.Linq;
using MySql.Data.MySqlClient;

namespace PCComm
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Builds a chart axis label whose From and To positions are both pozycja, so it covers a
        /// zero-width range at that one axis value.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.CustomLabel Labelka(string nazwa, int pozycja)
        {
            System.Windows.Forms.DataVisualization.Charting.CustomLabel l = new CustomLabel();
            l.Text = nazwa;
            l.FromPosition = pozycja;
            l.ToPosition = pozycja;
            return l;
        }

        /// <summary>
        /// Fills the two pie charts from row RowNo of gvAnalizy, picking columns by which data
        /// source radio button is checked; if neither is checked, only the palettes change. Each
        /// slice label is the column name plus that value's share of the row sum. For example,
        /// values 10, 5, 5, 10, 10 and 10 sum to 50, so the first slice reads 10/50*100 = "20.00%".
        /// Points are added to Series[0] and the area is added under the name "Wykres", so both
        /// charts must be empty on entry.
        /// </summary>
        private void RysujWykresAnalizaStatystykiTemperatur(int RowNo)
        {
            chart1.Palette = ChartColorPalette.Light;
            chart2.Palette = ChartColorPalette.Light;
            
            if (rbZrodloDanychKB.Checked)
            {
                //kolumny jednego wiersza temp. uśrednione
                double TT16LR1 = System.Convert.ToDouble(gvAnalizy[colAnalizy_KB_TT16LR1.Index, RowNo].Value.ToString().Split(' ')[0]);
                double TK16R1 = System.Convert.ToDouble(gvAnalizy[colAnalizy_KB_TK16R1.Index, RowNo].Value.ToString().Split(' ')[0]);
                double TK22R1 = System.Convert.ToDouble(gvAnalizy[colAnalizy_KB_TK22R1.Index, RowNo].Value.ToString().Split(' ')[0]);
                double TK28R1 = System.Convert.ToDouble(gvAnalizy[colAnalizy_KB_TK28R1.Index, RowNo].Value.ToString().Split(' ')[0]);
                double TK35R1 = System.Convert.ToDouble(gvAnalizy[colAnalizy_KB_TK35R1.Index, RowNo].Value.ToString().Split(' ')[0]);
                double TK45R1 = System.Convert.ToDouble(gvAnalizy[colAnalizy_KB_TK45R1.Index, RowNo].Value.ToString().Split(' ')[0]);
                
                // The series is named with the row's radio number, which the title below repeats.
                chart1.Series.Add(gvAnalizy[colAnalizy_RadioNr.Index, RowNo].Value.ToString());
                chart1.Series[0].ChartType = SeriesChartType.Pie;

                //dodawanie do serii kolejnych temperatur
                int i = chart1.Series[0].Points.AddY(TT16LR1);
                // AddY returns the index of the new point, and that index is used to attach its
                // label. The six-value sum is recomputed in every label. If all six values are
                // zero, the share is 0/0, which is NaN for doubles, so no exception is raised and
                // the label shows the NaN text.
                chart1.Series[0].Points[i].Label = "TT16LR1\n" + (TT16LR1 / (TT16LR1 + TK16R1 + TK22R1 + TK28R1 + TK35R1 + TK45R1) * 100).ToString("N2") + "%";

                i = chart1.Series[0].Points.AddY(TK16R1);
                chart1.Series[0].Points[i].Label = "TK16R1\n" + (TK16R1 / (TT16LR1 + TK16R1 + TK22R1 + TK28R1 + TK35R1 + TK45R1) * 100).ToString("N2") + "%";
                
                i = chart1.Series[0].Points.AddY(TK22R1);
                chart1.Series[0].Points[i].Label = "TK22R1\n" + (TK22R1 / (TT16LR1 + TK16R1 + TK22R1 + TK28R1 + TK35R1 + TK45R1) * 100).ToString("N2") + "%";
                
                i = chart1.Series[0].Points.AddY(TK28R1);
                chart1.Series[0].Points[i].Label = "TK28R1\n" + (TK28R1 / (TT16LR1 + TK16R1 + TK22R1 + TK28R1 + TK35R1 + TK45R1) * 100).ToString("N2") + "%";
                
                i = chart1.Series[0].Points.AddY(TK35R1);
                chart1.Series[0].Points[i].Label = "TK35R1\n" + (TK35R1 / (TT16LR1 + TK16R1 + TK22R1 + TK28R1 + TK35R1 + TK45R1) * 100).ToString("N2") + "%";
                
                i = chart1.Series[0].Points.AddY(TK45R1);
                chart1.Series[0].Points[i].Label = "TK45R1\n" + (TK45R1 / (TT16LR1 + TK16R1 + TK22R1 + TK28R1 + TK35R1 + TK45R1) * 100).ToString("N2") + "%";

                chart1.Titles.Add("Statystyki temperatur - zakończony okres, podz. nr: " + gvAnalizy[colAnalizy_RadioNr.Index, RowNo].Value.ToString());
                chart1.ChartAreas.Add("Wykres");
                // The rotate and perspective buttons act on this 3D setting, but they change only
                // chart1's area, so chart2 keeps its default angle.
                chart1.ChartAreas[0].Area3DStyle.Enable3D = true;

                //kolumny jednego wiersza temp. pomiarowe
                double TT16LR = System.Convert.ToDouble(gvAnalizy[colAnalizy_KB_TT16LR.Index, RowNo].Value.ToString().Split(' ')[0]);
                double TK16R = System.Convert.ToDouble(gvAnalizy[colAnalizy_KB_TK16R.Index, RowNo].Value.ToString().Split(' ')[0]);
                double TK22R = System.Convert.ToDouble(gvAnalizy[colAnalizy_KB_TK22R.Index, RowNo].Value.ToString().Split(' ')[0]);
                double TK28R = System.Convert.ToDouble(gvAnalizy[colAnalizy_KB_TK28R.Index, RowNo].Value.ToString().Split(' ')[0]);
                double TK35R = System.Convert.ToDouble(gvAnalizy[colAnalizy_KB_TK35R.Index, RowNo].Value.ToString().Split(' ')[0]);
                double TK45R = System.Convert.ToDouble(gvAnalizy[colAnalizy_KB_TK45R.Index, RowNo].Value.ToString().Split(' ')[0]);
                
                chart2.Series.Add(gvAnalizy[colAnalizy_RadioNr.Index, RowNo].Value.ToString());
                chart2.Series[0].ChartType = SeriesChartType.Pie;

                //dodawanie do serii kolejnych temperatur
                i = chart2.Series[0].Points.AddY(TT16LR);
                // Shares are taken against the sum of this chart's own six columns, separate from
                // chart1, so the two pies can split differently for the same row.
                chart2.Series[0].Points[i].Label = "TT16LR\n" + (TT16LR / (TT16LR + TK16R + TK22R + TK28R + TK35R + TK45R) * 100).ToString("N2") + "%";

                i = chart2.Series[0].Points.AddY(TK16R);
                chart2.Series[0].Points[i].Label = "TK16R\n" + (TK16R / (TT16LR + TK16R + TK22R + TK28R + TK35R + TK45R) * 100).ToString("N2") + "%";

                i = chart2.Series[0].Points.AddY(TK22R);
                chart2.Series[0].Points[i].Label = "TK22R\n" + (TK22R / (TT16LR + TK16R + TK22R + TK28R + TK35R + TK45R) * 100).ToString("N2") + "%";

                i = chart2.Series[0].Points.AddY(TK28R);
                chart2.Series[0].Points[i].Label = "TK28R\n" + (TK28R / (TT16LR + TK16R + TK22R + TK28R + TK35R + TK45R) * 100).ToString("N2") + "%";

                i = chart2.Series[0].Points.AddY(TK35R);
                chart2.Series[0].Points[i].Label = "TK35R\n" + (TK35R / (TT16LR + TK16R + TK22R + TK28R + TK35R + TK45R) * 100).ToString("N2") + "%";

                i = chart2.Series[0].Points.AddY(TK45R);
                chart2.Series[0].Points[i].Label = "TK45R\n" + (TK45R / (TT16LR + TK16R + TK22R + TK28R + TK35R + TK45R) * 100).ToString("N2") + "%";

                chart2.Titles.Add("Statystyki temperatur - aktualny okres, podz. nr: " + gvAnalizy[colAnalizy_RadioNr.Index, RowNo].Value.ToString());
                chart2.ChartAreas.Add("Wykres");
                chart2.ChartAreas[0].Area3DStyle.Enable3D = true;
            }
            else if (rbZrodloDanychRFM.Checked)
            {
                //kolumny jednego wiersza odczyty
                double TK22LAR1 = System.Convert.ToDouble(gvAnalizy[colAnalizy_RFM_TK22LAR1.Index, RowNo].Value.ToString().Split(' ')[0]);
                // RFM source: there are only three columns and nothing is added to chart2. For
                // example, values 2, 3 and 5 sum to 10 and give slices labelled 20.00%, 30.00% and
                // 50.00%.
                double TK22AR1 = System.Convert.ToDouble(gvAnalizy[colAnalizy_RFM_TK22AR1.Index, RowNo].Value.ToString().Split(' ')[0]);
                double TK35AR1 = System.Convert.ToDouble(gvAnalizy[colAnalizy_RFM_TK35AR1.Index, RowNo].Value.ToString().Split(' ')[0]);
               
                chart1.Series.Add(gvAnalizy[colAnalizy_RadioNr.Index, RowNo].Value.ToString());
                chart1.Series[0].ChartType = SeriesChartType.Pie;

                //dodawanie do serii kolejnych temperatur
                int i = chart1.Series[0].Points.AddY(TK22LAR1);
                chart1.Series[0].Points[i].Label = "TK22LAR1\n" + (TK22LAR1 / (TK22LAR1 + TK22AR1 + TK35AR1) * 100).ToString("N2") + "%";

                i = chart1.Series[0].Points.AddY(TK22AR1);
                chart1.Series[0].Points[i].Label = "TK22AR1\n" + (TK22AR1 / (TK22LAR1 + TK22AR1 + TK35AR1) * 100).ToString("N2") + "%";

                i = chart1.Series[0].Points.AddY(TK35AR1);
                chart1.Series[0].Points[i].Label = "TK35AR1\n" + (TK35AR1 / (TK22LAR1 + TK22AR1 + TK35AR1) * 100).ToString("N2") + "%";

                chart1.Titles.Add("Statystyki temperatur - zakończony okres, podz. nr: " + gvAnalizy[colAnalizy_RadioNr.Index, RowNo].Value.ToString());
                chart1.ChartAreas.Add("Wykres");
                chart1.ChartAreas[0].Area3DStyle.Enable3D = true;
            }
        }
    
        private void RysujWykresAnalizaRodzajSposobNaliczania(int RowNo)
        {
            chart1.Palette = ChartColorPalette.BrightPastel;
            chart2.Palette = ChartColorPalette.BrightPastel;

            double kb_C1R = System.Convert.ToDouble(gvAnalizy[colAnalizy_KB_C1R.Index, RowNo].Value);
            double kb_C2R_C3R = System.Convert.ToDouble(gvAnalizy[colAnalizy_KB_C2R_and_C3R.Index, RowNo].Value);

            //Wykres "aktualny okres"
            chart1.Series.Add(gvAnalizy[colAnalizy_RadioNr.Index, RowNo].Value.ToString());
            chart1.Series[0].ChartType = SeriesChartType.Pie;

            int i = chart1.Series[0].Points.AddY(kb_C1R);
            // Example: 30 and 70 give "30.00%" and "70.00%", since each is divided by their sum of
            // 100. If both are zero, each share is NaN.
            chart1.Series[0].Points[i].Label = "metoda\njednoczujnikowa\n" + (kb_C1R / (kb_C1R + kb_C2R_C3R) * 100).ToString("N2") + "%";

            i = chart1.Series[0].Points.AddY(kb_C2R_C3R);
            chart1.Series[0].Points[i].Label = "metoda\ndwuczujnikowa\n" + (kb_C2R_C3R / (kb_C1R + kb_C2R_C3R) * 100).ToString("N2") + "%";

            chart1.Titles.Add("Analiza sposobu naliczania - aktualny okres, podz. nr: " + gvAnalizy[colAnalizy_RadioNr.Index, RowNo].Value.ToString());
            chart1.ChartAreas.Add("Wykres");
            chart1.ChartAreas[0].Area3DStyle.Enable3D = true;

            //Wykres "zakończony okres"
            double kb_C1R1 = System.Convert.ToDouble(gvAnalizy[colAnalizy_KB_C1R1.Index, RowNo].Value);
            // The second pie uses the combined C2R1 and C3R1 column against C1R1, the same way the
            // first pie pairs C1R with C2R and C3R.
            double kb_C2R1_C3R1 = System.Convert.ToDouble(gvAnalizy[colAnalizy_KB_C2R1_and_C3R1.Index, RowNo].Value);

            chart2.Series.Add(gvAnalizy[colAnalizy_RadioNr.Index, RowNo].Value.ToString());
            chart2.Series[0].ChartType = SeriesChartType.Pie;

            i = chart2.Series[0].Points.AddY(kb_C1R1);
            chart2.Series[0].Points[i].Label = "metoda\njednoczujnikowa\n" + (kb_C1R1 / (kb_C1R1 + kb_C2R1_C3R1) * 100).ToString("N2") + "%";

            i = chart2.Series[0].Points.AddY(kb_C2R1_C3R1);
            chart2.Series[0].Points[i].Label = "metoda\ndwuczujnikowa\n" + (kb_C2R1_C3R1 / (kb_C1R1 + kb_C2R1_C3R1) * 100).ToString("N2") + "%";

            chart2.Titles.Add("Analiza sposobu naliczania - zakończony okres, podz. nr: " + gvAnalizy[colAnalizy_RadioNr.Index, RowNo].Value.ToString());
            chart2.ChartAreas.Add("Wykres");
            chart2.ChartAreas[0].Area3DStyle.Enable3D = true;
        }

        /// <summary>
        /// Selection, source and chart-type changes all call GetRowsAndPrintChart, so redraw
        /// behaviour is changed in one place.
        /// </summary>
        private void gvAnalizy_SelectionChanged(object sender, EventArgs e)
        {
            GetRowsAndPrintChart();
        }

        /// <summary>
        /// CheckedChanged fires both when this button becomes checked and when it becomes
        /// unchecked, so this one handler covers both transitions.
        /// </summary>
        private void rbZrodloDanychRFM_CheckedChanged(object sender, EventArgs e)
        {
            GetRowsAndPrintChart();
        }

        /// <summary>
        /// Rotation moves in steps of 10 degrees and the bound is checked before each change.
        /// Starting from a multiple of 10, it stops exactly at -180, the lower end of the chart's
        /// accepted range. Only chart1's first area is changed, and that area must already exist,
        /// so a chart has to be drawn first.
        /// </summary>
        private void btRotateLeft_Click(object sender, EventArgs e)
        {
            if (chart1.ChartAreas[0].Area3DStyle.Rotation > -180) chart1.ChartAreas[0].Area3DStyle.Rotation -= 10;
        }

        private void btRotateRight_Click(object sender, EventArgs e)
        {
            // This is the upper counterpart: from 170 one click gives 180, and later clicks change
            // nothing.
            if (chart1.ChartAreas[0].Area3DStyle.Rotation < 180) chart1.ChartAreas[0].Area3DStyle.Rotation += 10;
        }
        private void btPerspectiveUp_Click(object sender, EventArgs e)
        {
            // Perspective stays within 0 to 100 in steps of 10. This button lowers it, which
            // flattens the 3D view.
            if (chart1.ChartAreas[0].Area3DStyle.Perspective > 0) chart1.ChartAreas[0].Area3DStyle.Perspective -= 10;
        }

        private void btPerspectiveDown_Click(object sender, EventArgs e)
        {
            // Raises perspective; from 90 one click reaches 100, which is the limit.
            if (chart1.ChartAreas[0].Area3DStyle.Perspective < 100) chart1.ChartAreas[0].Area3DStyle.Perspective += 10;
        }

        /// <summary>
        /// This handles Click rather than CheckedChanged, so every click redraws, even on an option
        /// that is already selected.
        /// </summary>
        private void rbRodzajWykresuObszarowy_Click(object sender, EventArgs e)
        {
            GetRowsAndPrintChart();
        }

        /// <summary>
        /// The button turns lime whenever its caption differs from the text ed returns for its
        /// default key, which is the case while UstawNasluch shows the waiting text on it. Setting
        /// UseVisualStyleBackColor restores the normal look once the default caption returns. The
        /// TextChanged handlers below follow the same pattern, each with its own key.
        /// </summary>
        private void btResetOpenAlarm_TextChanged(object sender, EventArgs e)
        {
            //Zmiana koloru przycisków w zależności od stanu tekstu wewnątrz
            if (btResetOpenAlarm.Text != ed("langBtResetOpenStatus")) btResetOpenAlarm.BackColor = Color.Lime;
            else btResetOpenAlarm.UseVisualStyleBackColor = true;
        }

        private void btOdczytKB_TextChanged(object sender, EventArgs e)
        {
            if (btOdczytKB.Text != ed("langBtOdczytKB")) btOdczytKB.BackColor = Color.Lime;
            else btOdczytKB.UseVisualStyleBackColor = true;
        }

        private void btOdczytKA_TextChanged(object sender, EventArgs e)
        {
            if (btOdczytKA.Text != ed("langBtOdczytKA")) btOdczytKA.BackColor = Color.Lime;
            else btOdczytKA.UseVisualStyleBackColor = true;
        }

        /// <summary>
        /// This is the button whose waiting state can also show panSecondCfgHelper in UstawNasluch.
        /// </summary>
        private void btProgramowanie_TextChanged(object sender, EventArgs e)
        {
            if (btProgramowanie.Text != ed("langBtProgramowanie")) btProgramowanie.BackColor = Color.Lime;
            else btProgramowanie.UseVisualStyleBackColor = true;
        }

        /// <summary>
        /// Sets the transmission mode shared through CommunicationManager and refreshes every
        /// service button to match. All captions are reset to their defaults first, which makes
        /// their TextChanged handlers drop the lime colour, so at most one button shows the waiting
        /// text afterwards. For the chosen mode, the waiting text appears only when the service
        /// port is closed or the permanent connection box is unchecked. BrakAkcji matches no case,
        /// so it leaves every button at its default.
        /// </summary>
        private void UstawNasluch(CommunicationManager.TrybTransmisjiEnum trybTransmisji)
        {
            btOdczytKB.Text = ed("langBtOdczytKB");
            btOdczytID.Text = ed("langBtOdczytID");
            btOdczytKA.Text = ed("langBtOdczytKA");
            btOdczytKomplet.Text = ed("langOdczytKompletuKAKB");
            btResetOpenAlarm.Text = ed("langBtResetOpenStatus");
            btProgramowanie.Text = ed("langBtProgramowanie");
            btWlaczZdalnyCzujnik.Text = ed("langWlaczZdalnyCzujnik");
            btResetTemperatureAlarm.Text = ed("langBtResetTempStatus");
            btOdczytStatus.Text = ed("langBtOdczytStatus");
            btOdczytCFG.Text = ed("langBtOdczytCfg");

            // The mode is stored before the switch, so it is set even when no case matches and no
            // caption changes.
            CommunicationManager.TrybTransmisji = trybTransmisji;
            // The panel is hidden on every call, so it stays visible only while Konfiguracja is
            // waiting and one of the two CommunicationManager flags is set.
            panSecondCfgHelper.Visible = false;
            switch (trybTransmisji)
            {
                case CommunicationManager.TrybTransmisjiEnum.Konfiguracja:
                    // With the port open and the permanent connection checked, the caption stays
                    // at its default. In that case the click handlers send a byte straight away
                    // through InicjujKomunikacjeSzeregowaJesliPotrzeba instead of waiting.
                    if (comm.PortServiceIsClosed() || (!chStalePolaczenieSzeregowe.Checked))
                    {
                        btProgramowanie.Text = ed("langOczekiwanie");

                        if (CommunicationManager.TrybSuperAdministrator || CommunicationManager.TrybPrgBm) panSecondCfgHelper.Visible = true;
                    }
                    break;
                case CommunicationManager.TrybTransmisjiEnum.KasowaniePlomby:
                    if (comm.PortServiceIsClosed() || (!chStalePolaczenieSzeregowe.Checked))
                        btResetOpenAlarm.Text = ed("langOczekiwanie");
                    break;
                case CommunicationManager.TrybTransmisjiEnum.OdczytKA:
                    if (comm.PortServiceIsClosed() || (!chStalePolaczenieSzeregowe.Checked))
                        btOdczytKA.Text = ed("langOczekiwanie");
                    break;
                case CommunicationManager.TrybTransmisjiEnum.OdczytKB:
                    if (comm.PortServiceIsClosed() || (!chStalePolaczenieSzeregowe.Checked))
                        btOdczytKB.Text = ed("langOczekiwanie");
                    break;
                case CommunicationManager.TrybTransmisjiEnum.OdczytKompletu:
                    if (comm.PortServiceIsClosed() || (!chStalePolaczenieSzeregowe.Checked))
                        btOdczytKomplet.Text = ed("langOczekiwanie");
                    break;
                case CommunicationManager.TrybTransmisjiEnum.WlaczTrybDwuczujnikowy:
                    if (comm.PortServiceIsClosed() || (!chStalePolaczenieSzeregowe.Checked))
                        btWlaczZdalnyCzujnik.Text = ed("langOczekiwanie");
                    break;
                case CommunicationManager.TrybTransmisjiEnum.OdczytID:
                    if (comm.PortServiceIsClosed() || (!chStalePolaczenieSzeregowe.Checked))
                        btOdczytID.Text = ed("langOczekiwanie");
                    break;
                case CommunicationManager.TrybTransmisjiEnum.KasowanieGrupyC:
                    if (comm.PortServiceIsClosed() || (!chStalePolaczenieSzeregowe.Checked))
                        btResetTemperatureAlarm.Text = ed("langOczekiwanie");
                    break;
                case CommunicationManager.TrybTransmisjiEnum.OdczytSTATUSu:
                    if (comm.PortServiceIsClosed() || (!chStalePolaczenieSzeregowe.Checked))
                        btOdczytStatus.Text = ed("langOczekiwanie");
                    break;
                case CommunicationManager.TrybTransmisjiEnum.OdczytKonfiguracji:
                    if (comm.PortServiceIsClosed() || (!chStalePolaczenieSzeregowe.Checked))
                        btOdczytCFG.Text = ed("langOczekiwanie");
                    break;
            }
        }

        /// <summary>
        /// Each click switches the mode: if this mode is already active, it returns to BrakAkcji;
        /// otherwise it becomes the active mode and replaces any other. The send step runs in both
        /// cases, so with a permanent connection a byte goes out even when the mode is switched
        /// off.
        /// </summary>
        private void btOdczytKomplet_Click(object sender, EventArgs e)
        {
            if (CommunicationManager.TrybTransmisji == CommunicationManager.TrybTransmisjiEnum.OdczytKompletu)
            {
                UstawNasluch(CommunicationManager.TrybTransmisjiEnum.BrakAkcji);
            }
            else
            {
                UstawNasluch(CommunicationManager.TrybTransmisjiEnum.OdczytKompletu);
            }
            InicjujKomunikacjeSzeregowaJesliPotrzeba();
        }

        /// <summary>
        /// Runs only when the service port is open and the permanent connection is checked, the
        /// exact opposite of the waiting condition in UstawNasluch. It writes a single zero byte
        /// and logs the send in rtbDisplay as a time stamp, the words "message sent:" and ByteToHex
        /// of the byte.
        /// </summary>
        private void InicjujKomunikacjeSzeregowaJesliPotrzeba()
        {
            if (!comm.PortServiceIsClosed() && (chStalePolaczenieSzeregowe.Checked))
            {
                //wysłanie pierwszego 1 bajtu do HydroBoxa z tutaj i czasem wysłania:
                byte[] bytes_for_plc = { (byte)0 };
                CommunicationManager.WriteDataService(bytes_for_plc);

                DateTime actual = DateTime.Now;
                // D2 and D3 pad with leading zeros so every time stamp has the same width, for
                // example 09:05:03:007.
                string czas = actual.Hour.ToString("D2") + ":" + actual.Minute.ToString("D2") + ":" + actual.Second.ToString("D2") + ":" + actual.Millisecond.ToString("D3");
                rtbDisplay.AppendText(czas + " message sent: " + CommunicationManager.ByteToHex(bytes_for_plc) + "\n");
            }
        }

        private void btOdczytKomplet_TextChanged(object sender, EventArgs e)
        {
            if (btOdczytKomplet.Text != ed("langOdczytKompletuKAKB")) btOdczytKomplet.BackColor = Color.Lime;
            else btOdczytKomplet.UseVisualStyleBackColor = true;
        }

        /// <summary>
        /// Same switching as the complete read, for the two-sensor mode. Its waiting caption
        /// appears on btWlaczZdalnyCzujnik, as UstawNasluch maps it.
        /// </summary>
        private void btWlaczTrybDwuczujnikowy_Click(object sender, EventArgs e)
        {
            if (CommunicationManager.TrybTransmisji == CommunicationManager.TrybTransmisjiEnum.WlaczTrybDwuczujnikowy)
            {
                UstawNasluch(CommunicationManager.TrybTransmisjiEnum.BrakAkcji);
            }
            else
            {
                UstawNasluch(CommunicationManager.TrybTransmisjiEnum.WlaczTrybDwuczujnikowy);
            }
            InicjujKomunikacjeSzeregowaJesliPotrzeba();
        }

        private void btWlaczZdalnyCzujnik_TextChanged(object sender, EventArgs e)
        {
            if (btWlaczZdalnyCzujnik.Text != ed("langWlaczZdalnyCzujnik")) btWlaczZdalnyCzujnik.BackColor = Color.Lime;
            else btWlaczZdalnyCzujnik.UseVisualStyleBackColor = true;
        }

        /// <summary>
        /// Runs once: it clears the status box, disables the timer so it does not fire again until
        /// re-enabled, and restores a white background with black text.
        /// </summary>
        private void timerCzyscStatusKomunikacji_Tick(object sender, EventArgs e)
        {
            tbStatusKomunikacji.Text = "";
            timerCzyscStatusKomunikacji.Enabled = false;
            tbStatusKomunikacji.BackColor = System.Drawing.Color.White;
            tbStatusKomunikacji.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Counts buffered packets by type into three counters. The first two characters of each
        /// entry's text are read as hex and turned into a byte, which is matched against
        /// PackageType; two types feed each counter, and unlisted types are ignored. For example,
        /// entries starting with buforZeZdarzeniami, odczytKonfiguracji and temperaturyBazowe give
        /// counts of 2, 0 and 1. Any exception, such as an entry shorter than two characters, is
        /// caught and leaves the three boxes showing their previous values.
        /// </summary>
        private void policzPakietyWBuforze()
        {
            try
            {
                List<byte> wszystkie = new List<byte>();
                int liczbaOdczytow, liczbaWskazan, liczbaTemperatur;

                for (int i = 0; i < CommunicationManager.listaOdczytow.Count; i++)
                {
                    wszystkie.Add(CommunicationManager.HexToByte(CommunicationManager.listaOdczytow[i].ToString().Substring(0, 2))[0]);
                }



                liczbaOdczytow = 0;
                liczbaWskazan = 0;
                liczbaTemperatur = 0;

                foreach (byte item in wszystkie)
                {
                    switch (item)
                    {
                        case (byte)PackageType.buforZeZdarzeniami:
                        case (byte)PackageType.odczytKonfiguracji:
                            liczbaOdczytow++;
                            break;
                        case (byte)PackageType.buforZeWskazaniami:
                        case (byte)PackageType.wskazaniaTemperaturowe:
                            liczbaWskazan++;
                            break;
                        case (byte)PackageType.buforZeStrefamiWyliczonymi:
                        case (byte)PackageType.temperaturyBazowe:
                            liczbaTemperatur++;
                            break;

                    }
                }

                tbLicznikOdczytowWBuforze.Text = liczbaOdczytow.ToString();
                tbLicznikOdczytowWBuforzeHistoriaWskazan.Text = liczbaWskazan.ToString();
                tbLicznikOdczytowWBuforzeHistoriaTemperatur.Text = liczbaTemperatur.ToString();

            }
            catch
            {
            }
        }

        /// <summary>
        /// Replaces the grid's comparison for the numbering column only, so rows sort as numbers (2
        /// before 10) rather than as text ("10" before "2"). Other columns keep the default sort
        /// because Handled stays false for them.
        /// </summary>
        private void gvAckKonfiguracje_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            if (e.Column == colOdczytyKonfiguracje_LP)
            {
                e.Handled = true;
                e.SortResult = Compare(e.CellValue1, e.CellValue2);
            }
        }

        private void gvOdczytyKB_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            if (e.Column == colOdczytyKBnrkolejny)
            {
                e.Handled = true;
                e.SortResult = Compare(e.CellValue1, e.CellValue2);
            }
        }

        private void gvOdczytyKA_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            if (e.Column == colOdczytyKA_lp)
            {
                e.Handled = true;
                e.SortResult = Compare(e.CellValue1, e.CellValue2);
            }
        }

        /// <summary>
        /// Converts both cells to Int64 and compares them. Convert.ToInt64 turns a null reference
        /// into 0, and text that is not an integer throws a FormatException during the sort.
        /// </summary>
        private int Compare(object o1, object o2)
        {
            long a, b;
            a = Convert.ToInt64(o1);
            b = Convert.ToInt64(o2);

            return a.CompareTo(b);
        }

        /// <summary>
        /// Same switching as the other service buttons, here for the ID read.
        /// </summary>
        private void btOdczytID_Click(object sender, EventArgs e)
        {
            if (CommunicationManager.TrybTransmisji == CommunicationManager.TrybTransmisjiEnum.OdczytID)
            {
                UstawNasluch(CommunicationManager.TrybTransmisjiEnum.BrakAkcji);
            }
            else
            {
                UstawNasluch(CommunicationManager.TrybTransmisjiEnum.OdczytID);
            }
            InicjujKomunikacjeSzeregowaJesliPotrzeba();
        }

        private void btOdczytID_TextChanged(object sender, EventArgs e)
        {
            if (btOdczytID.Text != ed("langBtOdczytID")) btOdczytID.BackColor = Color.Lime;
            else btOdczytID.UseVisualStyleBackColor = true;
        }

        /// <summary>
        /// After a Yes answer, removes the selected rows from the grid on the active service tab.
        /// Any tab other than the KA and KB tabs uses gvAckKonfiguracje. The form is brought to the
        /// top whether or not any rows were removed.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (AnswerYesNo(ed("langCzyUsunacZaznaczone"), ed("langUwaga")) == DialogResult.Yes)
            {
                if (tabControlSerwisowe.SelectedTab == tabOdczytyKA)
                {
                    ClearSelectedRecords(gvOdczytyKA);
                }
                else if (tabControlSerwisowe.SelectedTab == tabOdczytyKB)
                {
                    ClearSelectedRecords(gvOdczytyKB);
                }
                else
                {
                    ClearSelectedRecords(gvAckKonfiguracje);
                }                
            }
            BringFormToTheTop();
        }

        /// <summary>
        /// Selected rows are copied to a list first because removing a row also removes it from
        /// gv.SelectedRows, which would shift the indices of a loop over that collection. The two
        /// reversed loops cancel out, so rows are removed in the order SelectedRows listed them.
        /// </summary>
        private void ClearSelectedRecords(DataGridView gv)
        {
            List<DataGridViewRow> ListaWierszy = new List<DataGridViewRow>();
            for (int i = gv.SelectedRows.Count - 1; i >= 0; i--)
            {
                ListaWierszy.Add(gv.SelectedRows[i]);
            }
            for (int i = ListaWierszy.Count - 1; i >= 0; i--)
            {
                gv.Rows.Remove(ListaWierszy[i]);
            }
        }

        /// <summary>
        /// Calls the same method that switches online mode, so each click shows or hides the online
        /// panel depending on its current state.
        /// </summary>
        private void btHydroWalkby_Click(object sender, EventArgs e)
        {
            changeOnlineMode();
        }

        /// <summary>
        /// Copies the day range, mail login, domain, password and one-buffer-per-day option into
        /// the online control. It does nothing until changeOnlineMode has created that control, and
        /// Convert.ToInt32 rounds the decimal range value to a whole number.
        /// </summary>
        private void updateMailServerParameters()
        {
            if (communication != null)
            {
                communication.Param_Range = Convert.ToInt32(nudHydrolinkOnlineZakresDni.Value);
                communication.Param_MailUser = tbMailUserName.Text;
                communication.Param_MailDomain = cbImapDomain.Text;
                communication.Param_MailPassword = tbMailPassword.Text;
                communication.OneBufferFor24h = chHydrolinkOnline1BuforNaDobe.Checked;
            }
        }

        /// <summary>
        /// Creates the online control on the first call and toggles its visibility on later calls.
        /// The lime colour marks whichever mode button is active, and switchOnlineModeControls gets
        /// true while the control is visible. This method sends mail settings only right after
        /// creation.
        /// </summary>
        private void changeOnlineMode()
        {
            if (communication == null)
            {
                communication = new HydrolinkOnlineCommunication(odczytyTab, kluczRejestru, this, importReadingsReportControl);
                tabOdczyt.Controls.Add(communication);
                // Placed 134 pixels left of the grid's width at a fixed top; the Top | Right
                // anchor keeps its distance to the right edge when the tab is resized.
                communication.Left = gvOdczyty.Width - 134;
                communication.Top = 120;
                communication.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                communication.Show();
                btHydroOnline.BackColor = Color.Lime;
                btHydroWalkby.UseVisualStyleBackColor = true;
                switchOnlineModeControls(true);

                updateMailServerParameters();
            }
            else
            {
                if (communication.Visible)
                {
                    communication.Visible = false;
                    btHydroOnline.UseVisualStyleBackColor = true;
                    btHydroWalkby.BackColor = Color.Lime;
                    switchOnlineModeControls(false);
                }
                else
                {
                    communication.Visible = true;
                    btHydroOnline.BackColor = Color.Lime;
                    btHydroWalkby.UseVisualStyleBackColor = true;
                    switchOnlineModeControls(true);
                }
            }
        }
    }
}

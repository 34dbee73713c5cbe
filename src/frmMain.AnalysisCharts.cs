/*
 * Keeps one statistics record per device serial in odczytyStatystyczne and draws analysis charts
 * on chart1 and chart2 from the rows selected in gvAnalizy. Three readout kinds (KA, KB and RFM)
 * fill the record in parts, and each overwrites only its own fields. The analysis-type radio
 * buttons decide, through ustawDostepneZrodlaDanych, which data-source buttons are usable and
 * whether several rows may be selected. A change of analysis type or a cell click goes through
 * GetRowsAndPrintChart to RysujWykres, which empties both charts and then calls the drawing method
 * for the checked analysis. The drawing methods read values straight from grid cells by column
 * index, so the grid must already hold the columns for the chosen source.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Linq;
using System.IO.Ports;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Management;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using MySql.Data.MySqlClient;
using Microsoft.VisualBasic;
using NPOI.HSSF.UserModel;

namespace PCComm

{
    public partial class frmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Stores the twelve KA_TON values on the record for serial, first appending a record that
        /// holds only the serial when none exists. Fields other than the KA ones are left
        /// untouched, so KA, KB and RFM data for one serial can arrive in any order and build up on
        /// one record.
        /// </summary>
        private void dodajRekordKA(string serial, double _KA_TON1, double _KA_TON2, double _KA_TON3, double _KA_TON4, double _KA_TON5, double _KA_TON6, double _KA_TON7, double _KA_TON8, double _KA_TON9, double _KA_TON10, double _KA_TON11, double _KA_TON12)
        {
            // The lookup is a linear scan over the whole list, so each call costs time in
            // proportion to the number of records.
            int indeksRekordu = indeksOdczytuStatystyki(serial);

            // A result of -1 means no record carries this serial yet.
            if (indeksRekordu == -1) 
            {
                odczytyStatystyczne.Add(new OdczytStatystyka
                {
                    Serial = serial
                });

                // Add puts the new record at the end, so Count - 1 is its index and the
                // assignments below reach it.
                indeksRekordu = odczytyStatystyczne.Count - 1;
            }

            // Each value overwrites the stored one outright, so a second KA reading for the same
            // serial replaces the first instead of being merged with it.
            odczytyStatystyczne[indeksRekordu].KA_TON1 = _KA_TON1;
            odczytyStatystyczne[indeksRekordu].KA_TON2 = _KA_TON2;
            odczytyStatystyczne[indeksRekordu].KA_TON3 = _KA_TON3;
            odczytyStatystyczne[indeksRekordu].KA_TON4 = _KA_TON4;
            odczytyStatystyczne[indeksRekordu].KA_TON5 = _KA_TON5;
            odczytyStatystyczne[indeksRekordu].KA_TON6 = _KA_TON6;
            odczytyStatystyczne[indeksRekordu].KA_TON7 = _KA_TON7;
            odczytyStatystyczne[indeksRekordu].KA_TON8 = _KA_TON8;
            odczytyStatystyczne[indeksRekordu].KA_TON9 = _KA_TON9;
            odczytyStatystyczne[indeksRekordu].KA_TON10 = _KA_TON10;
            odczytyStatystyczne[indeksRekordu].KA_TON11 = _KA_TON11;
            odczytyStatystyczne[indeksRekordu].KA_TON12 = _KA_TON12;
        }

        /// <summary>
        /// Same upsert as dodajRekordKA, but for KB fields: four integer counters and twenty
        /// doubles, most of which come in pairs such as TKA and TKA1. Only KB fields are written.
        /// </summary>
        private void dodajRekordKB(string serial, int _KB_C1R, int _KB_C2R_and_C3R, int _KB_C1R1, int _KB_C2R1_and_C3R1, double _KB_TT16LR, double _KB_TK16R, double _KB_TK22R, double _KB_TK28R, double _KB_TK35R, double _KB_TK45R, double _KB_TT16LR1, double _KB_TK16R1, double _KB_TK22R1, double _KB_TK28R1, double _KB_TK35R1, double _KB_TK45R1, double _KB_TKA, double _KB_TOA, double _KB_TML, double _KB_TMH, double _KB_TKA1, double _KB_TOA1, double _KB_TML1, double _KB_TMH1)
        {
            int indeksRekordu = indeksOdczytuStatystyki(serial);

            if (indeksRekordu == -1)
            {
                odczytyStatystyczne.Add(new OdczytStatystyka
                {
                    Serial = serial
                });

                indeksRekordu = odczytyStatystyczne.Count - 1;
            }

            // A serial first seen here gets a record whose KA and RFM fields keep their default
            // values until those readouts are stored.
            odczytyStatystyczne[indeksRekordu].KB_C1R = _KB_C1R;
            odczytyStatystyczne[indeksRekordu].KB_C2R_and_C3R = _KB_C2R_and_C3R;
            odczytyStatystyczne[indeksRekordu].KB_C1R1 = _KB_C1R1;
            odczytyStatystyczne[indeksRekordu].KB_C2R1_and_C3R1 = _KB_C2R1_and_C3R1;
            odczytyStatystyczne[indeksRekordu].KB_TT16LR = _KB_TT16LR;
            odczytyStatystyczne[indeksRekordu].KB_TK16R = _KB_TK16R;
            odczytyStatystyczne[indeksRekordu].KB_TK22R = _KB_TK22R;
            odczytyStatystyczne[indeksRekordu].KB_TK28R = _KB_TK28R;
            odczytyStatystyczne[indeksRekordu].KB_TK35R = _KB_TK35R;
            odczytyStatystyczne[indeksRekordu].KB_TK45R = _KB_TK45R;
            odczytyStatystyczne[indeksRekordu].KB_TT16LR1 = _KB_TT16LR1;
            odczytyStatystyczne[indeksRekordu].KB_TK16R1 = _KB_TK16R1;
            odczytyStatystyczne[indeksRekordu].KB_TK22R1 = _KB_TK22R1;
            odczytyStatystyczne[indeksRekordu].KB_TK28R1 = _KB_TK28R1;
            odczytyStatystyczne[indeksRekordu].KB_TK35R1 = _KB_TK35R1;
            odczytyStatystyczne[indeksRekordu].KB_TK45R1 = _KB_TK45R1;
            odczytyStatystyczne[indeksRekordu].KB_TKA = _KB_TKA;
            odczytyStatystyczne[indeksRekordu].KB_TOA = _KB_TOA;
            odczytyStatystyczne[indeksRekordu].KB_TML = _KB_TML;
            odczytyStatystyczne[indeksRekordu].KB_TMH = _KB_TMH;
            odczytyStatystyczne[indeksRekordu].KB_TKA1 = _KB_TKA1;
            odczytyStatystyczne[indeksRekordu].KB_TOA1 = _KB_TOA1;
            odczytyStatystyczne[indeksRekordu].KB_TML1 = _KB_TML1;
            odczytyStatystyczne[indeksRekordu].KB_TMH1 = _KB_TMH1;
        }

        /// <summary>
        /// Same upsert as the KA and KB methods, for eighteen RFM doubles: three TK values, twelve
        /// TON values and TKA1, TOA1 and TMH1. Only RFM fields are written.
        /// </summary>
        private void dodajRekordRFM(string serial, double _RFM_TK22LAR1, double _RFM_TK22AR1, double _RFM_TK35AR1, double _RFM_TON1, double _RFM_TON2, double _RFM_TON3, double _RFM_TON4, double _RFM_TON5, double _RFM_TON6, double _RFM_TON7, double _RFM_TON8, double _RFM_TON9, double _RFM_TON10, double _RFM_TON11, double _RFM_TON12, double _RFM_TKA1, double _RFM_TOA1, double _RFM_TMH1)
        {
            int indeksRekordu = indeksOdczytuStatystyki(serial);

            if (indeksRekordu == -1)
            {
                odczytyStatystyczne.Add(new OdczytStatystyka
                {
                    Serial = serial
                });

                indeksRekordu = odczytyStatystyczne.Count - 1;
            }

            // Stored as given, with no range check, so whatever the caller parsed ends up on the
            // record.
            odczytyStatystyczne[indeksRekordu].RFM_TK22LAR1 = _RFM_TK22LAR1;
            odczytyStatystyczne[indeksRekordu].RFM_TK22AR1 = _RFM_TK22AR1;
            odczytyStatystyczne[indeksRekordu].RFM_TK35AR1 = _RFM_TK35AR1;
            odczytyStatystyczne[indeksRekordu].RFM_TON1 = _RFM_TON1;
            odczytyStatystyczne[indeksRekordu].RFM_TON2 = _RFM_TON2;
            odczytyStatystyczne[indeksRekordu].RFM_TON3 = _RFM_TON3;
            odczytyStatystyczne[indeksRekordu].RFM_TON4 = _RFM_TON4;
            odczytyStatystyczne[indeksRekordu].RFM_TON5 = _RFM_TON5;
            odczytyStatystyczne[indeksRekordu].RFM_TON6 = _RFM_TON6;
            odczytyStatystyczne[indeksRekordu].RFM_TON7 = _RFM_TON7;
            odczytyStatystyczne[indeksRekordu].RFM_TON8 = _RFM_TON8;
            odczytyStatystyczne[indeksRekordu].RFM_TON9 = _RFM_TON9;
            odczytyStatystyczne[indeksRekordu].RFM_TON10 = _RFM_TON10;
            odczytyStatystyczne[indeksRekordu].RFM_TON11 = _RFM_TON11;
            odczytyStatystyczne[indeksRekordu].RFM_TON12 = _RFM_TON12;
            odczytyStatystyczne[indeksRekordu].RFM_TKA1 = _RFM_TKA1;
            odczytyStatystyczne[indeksRekordu].RFM_TOA1 = _RFM_TOA1;
            odczytyStatystyczne[indeksRekordu].RFM_TMH1 = _RFM_TMH1;
        }

        /// <summary>
        /// Returns the index of the first record whose Serial equals serial, or -1 when none
        /// matches. An empty list skips the loop and gives -1 at once. The add methods reuse any
        /// index found here, so they never create a second record for the same serial.
        /// </summary>
        private int indeksOdczytuStatystyki(string serial)
        {
            for (int i = 0; i < odczytyStatystyczne.Count; i++)
            {
                // String == compares the text, not the reference, so two separately built strings
                // with the same characters match.
                if (odczytyStatystyczne[i].Serial == serial) return i;
            }

            return -1;
        }

        /// <summary>
        /// The source buttons are set before redrawing because the drawing methods read
        /// rbZrodloDanych* directly, and ustawDostepneZrodlaDanych may move the check to another
        /// source. CheckedChanged fires both when the button becomes checked and when it becomes
        /// unchecked, so one switch can trigger this more than once.
        /// </summary>
        private void rbAnalizaRodzajSposobNaliczania_CheckedChanged(object sender, EventArgs e)
        {
            ustawDostepneZrodlaDanych();
            GetRowsAndPrintChart();
        }

        /// <summary>
        /// Enables only the data sources the checked analysis supports. When the checked source
        /// becomes disabled, the check moves to an allowed one, so the drawing code never finds a
        /// disabled source checked. If no analysis button is checked, nothing changes.
        /// </summary>
        private void ustawDostepneZrodlaDanych()
        {
            // This analysis offers KB alone, so KB is forced checked whatever source was chosen
            // before.
            if (rbAnalizaRodzajSposobNaliczania.Checked)
            {
                rbZrodloDanychRFM.Enabled = false;
                rbZrodloDanychKB.Enabled = true;
                rbZrodloDanychKA.Enabled = false;
                rbZrodloDanychKB.Checked = true;
                // Single selection matches the drawing method, which uses only the first selected
                // row.
                gvAnalizy.MultiSelect = false;
                panRotacja.Visible = false;
                
            }
            else if (rbAnalizaStatystykiTemperatur.Checked)
            {
                rbZrodloDanychRFM.Enabled = true;
                rbZrodloDanychKB.Enabled = true;
                rbZrodloDanychKA.Enabled = false;

                // KA is disabled for this analysis, so a checked KA is replaced by RFM; a checked
                // KB or RFM stays as it is.
                if(rbZrodloDanychKA.Checked) rbZrodloDanychRFM.Checked = true;

                gvAnalizy.MultiSelect = false;
                panRotacja.Visible = false;
            }
            else if (rbAnalizaMiesiecznaArchiwizacjaTempOtocz.Checked)
            {
                rbZrodloDanychRFM.Enabled = true;
                rbZrodloDanychKB.Enabled = false;
                rbZrodloDanychKA.Enabled = true;

                // Monthly archiving accepts RFM and KA, so a checked KB is switched to RFM.
                if (rbZrodloDanychKB.Checked) rbZrodloDanychRFM.Checked = true;

                // This is the only analysis that allows several rows, each drawn as its own
                // series; it is also the only one that shows panRotacja.
                gvAnalizy.MultiSelect = true;
                panRotacja.Visible = true;
            }
            else if (rbAnalizaRejestracjaTemperaturZCalegoOkresuRozliczeniowego.Checked)
            {
                // Same source rules as the temperature-statistics branch: RFM or KB, with KA moved
                // to RFM.
                rbZrodloDanychRFM.Enabled = true;
                rbZrodloDanychKB.Enabled = true;
                rbZrodloDanychKA.Enabled = false;
                if (rbZrodloDanychKA.Checked) rbZrodloDanychRFM.Checked = true;
                gvAnalizy.MultiSelect = false;
                panRotacja.Visible = false;
            }
        }

        /// <summary>
        /// The clicked coordinates in e are not used; the chart is rebuilt from whatever rows are
        /// selected after the click.
        /// </summary>
        private void gvAnalizy_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            GetRowsAndPrintChart();
        }

        private void GetRowsAndPrintChart()
        {
            // With an empty grid or an empty SelectedRows nothing is drawn, and the charts keep
            // their previous content because RysujWykres is not reached.
            if (gvAnalizy.Rows.Count > 0 && gvAnalizy.SelectedRows.Count > 0)
            {
                List<int> RowNos = new List<int>();

                // Indices are taken in the order SelectedRows yields them. That order sets the
                // series order in the monthly chart and decides which row becomes RowNos[0] for
                // the single-row analyses.
                for (int i = 0; i < gvAnalizy.SelectedRows.Count; i++)
                {
                    RowNos.Add(gvAnalizy.SelectedRows[i].Index);
                }

                RysujWykres(RowNos);
            }
        }

        /// <summary>
        /// Maps the checked source button to ZrodloDanych, falling back to KB when neither RFM nor
        /// KA is checked.
        /// </summary>
        private ZrodloDanych aktualneZrodloDanych()
        {
            if (rbZrodloDanychRFM.Checked) return ZrodloDanych.radio;
            else if (rbZrodloDanychKA.Checked) return ZrodloDanych.KA;
            else return ZrodloDanych.KB;
        }

        private void RysujWykres(List<int> RowNos)
        {
            // Both charts lose their series, areas, legends and titles first, because every
            // drawing method adds an area named "Wykres" and addresses ChartAreas[0] and
            // Series[0]. Without this, index 0 would point at what the previous drawing left
            // behind.
            chart1.Series.Clear();
            chart2.Series.Clear();
            chart1.ChartAreas.Clear();
            chart2.ChartAreas.Clear();
            chart1.Legends.Clear();
            chart1.Titles.Clear();
            chart2.Legends.Clear();
            chart2.Titles.Clear();

            // The three single-row analyses use only RowNos[0], which exists because
            // GetRowsAndPrintChart calls this only when a row is selected. If no analysis button
            // is checked, the final else draws the whole-period registration.
            if (rbAnalizaRodzajSposobNaliczania.Checked) RysujWykresAnalizaRodzajSposobNaliczania(RowNos[0]);
            else if (rbAnalizaStatystykiTemperatur.Checked) RysujWykresAnalizaStatystykiTemperatur(RowNos[0]);
            else if (rbAnalizaMiesiecznaArchiwizacjaTempOtocz.Checked) RysujWykresAnalizaMiesiecznaArchiwizacjaSredniejTemperatury(RowNos);
            else RysujWykresAnalizaRejestracjaTemperaturZCalegoOkresuRozliczeniowego(RowNos[0]);
        }

        /// <summary>
        /// Draws 3D column charts for whole-period temperature registration. With RFM, chart1 gets
        /// three values: TKA1, TOA1 and TMH1. Otherwise chart1 gets the four KB values ending in 1
        /// and chart2 the four without it; the titles call these the finished period and the
        /// current period.
        /// </summary>
        private void RysujWykresAnalizaRejestracjaTemperaturZCalegoOkresuRozliczeniowego(int RowNo)
        {
            if (rbZrodloDanychRFM.Checked)
            {
                chart1.Palette = ChartColorPalette.Excel;

                // The title and the series name come from the RadioNr cell through ToString, so an
                // empty cell with a null Value throws a NullReferenceException here.
                chart1.Titles.Add("Rejestracja temperatur z zakończonego okresu, podz. nr: " + gvAnalizy[colAnalizy_RadioNr.Index, RowNo].Value.ToString());
                chart1.ChartAreas.Add("Wykres");
                chart1.ChartAreas[0].Area3DStyle.Enable3D = true;
                chart1.ChartAreas[0].Area3DStyle.Perspective = 30;
                chart1.ChartAreas[0].Area3DStyle.Rotation = 40;

                // RFM
                double RFM_TKA1 = Convert.ToDouble(gvAnalizy[colAnalizy_RFM_TKA1.Index, RowNo].Value);
                double RFM_TOA1 = Convert.ToDouble(gvAnalizy[colAnalizy_RFM_TOA1.Index, RowNo].Value);
                double RFM_TMH1 = Convert.ToDouble(gvAnalizy[colAnalizy_RFM_TMH1.Index, RowNo].Value);

                // Series[0] is this new series because RysujWykres cleared the collection before
                // the call.
                chart1.Series.Add(gvAnalizy[colAnalizy_RadioNr.Index, RowNo].Value.ToString());
                chart1.Series[0].ChartType = SeriesChartType.Column;
                // AddY returns the new point's index, which is used at once to label that point.
                // Without explicit X values, the points sit one after another along the axis.
                int newPointIndexChart1 = chart1.Series[0].Points.AddY(RFM_TKA1);
                // N0 rounds to a whole number with the current culture's group separator, so 21.6
                // shows as 22 and 1234.4 as 1,234 in an English culture.
                chart1.Series[0].Points[newPointIndexChart1].Label = "TKA1\n" + RFM_TKA1.ToString("N0");
                newPointIndexChart1 = chart1.Series[0].Points.AddY(RFM_TOA1);
                chart1.Series[0].Points[newPointIndexChart1].Label = "TOA1\n" + RFM_TOA1.ToString("N0");
                newPointIndexChart1 = chart1.Series[0].Points.AddY(RFM_TMH1);
                chart1.Series[0].Points[newPointIndexChart1].Label = "TMH1\n" + RFM_TMH1.ToString("N0");

            }
            else
            {
                // KB branch: chart1 and chart2 both get their own title and 3D area, with the same
                // perspective and rotation as the RFM branch.
                chart1.Palette = ChartColorPalette.Excel;
                chart2.Palette = ChartColorPalette.Excel;

                chart1.Titles.Add("Rejestracja temperatur z zakończonego okresu, podz. nr: " + gvAnalizy[colAnalizy_RadioNr.Index, RowNo].Value.ToString());
                chart1.ChartAreas.Add("Wykres");
                chart1.ChartAreas[0].Area3DStyle.Enable3D = true;
                chart1.ChartAreas[0].Area3DStyle.Perspective = 30;
                chart1.ChartAreas[0].Area3DStyle.Rotation = 40;

                chart2.Titles.Add("Rejestracja temperatur z aktualnego okresu, podz. nr: " + gvAnalizy[colAnalizy_RadioNr.Index, RowNo].Value.ToString());
                chart2.ChartAreas.Add("Wykres");
                chart2.ChartAreas[0].Area3DStyle.Enable3D = true;
                chart2.ChartAreas[0].Area3DStyle.Perspective = 30;
                chart2.ChartAreas[0].Area3DStyle.Rotation = 40;

                // panRotacja is hidden again, matching what ustawDostepneZrodlaDanych does for
                // this analysis.
                panRotacja.Visible = false;

                // The values ending in 1 go to chart1, the finished-period chart according to its
                // title.
                double KB_TKA1 = Convert.ToDouble(gvAnalizy[colAnalizy_KB_TKA1.Index, RowNo].Value);
                double KB_TOA1 = Convert.ToDouble(gvAnalizy[colAnalizy_KB_TOA1.Index, RowNo].Value);
                double KB_TML1 = Convert.ToDouble(gvAnalizy[colAnalizy_KB_TML1.Index, RowNo].Value);
                double KB_TMH1 = Convert.ToDouble(gvAnalizy[colAnalizy_KB_TMH1.Index, RowNo].Value);

                chart1.Series.Add(gvAnalizy[colAnalizy_RadioNr.Index, RowNo].Value.ToString());
                chart1.Series[0].ChartType = SeriesChartType.Column;
                int newPointIndexChart1 = chart1.Series[0].Points.AddY(KB_TKA1);
                chart1.Series[0].Points[newPointIndexChart1].Label = " TKA1\n" + KB_TKA1.ToString("N0");
                newPointIndexChart1 = chart1.Series[0].Points.AddY(KB_TOA1);
                chart1.Series[0].Points[newPointIndexChart1].Label = "TOA1\n" + KB_TOA1.ToString("N0");
                newPointIndexChart1 = chart1.Series[0].Points.AddY(KB_TML1);
                chart1.Series[0].Points[newPointIndexChart1].Label = "TML1\n" + KB_TML1.ToString("N0");
                newPointIndexChart1 = chart1.Series[0].Points.AddY(KB_TMH1);
                chart1.Series[0].Points[newPointIndexChart1].Label = "TMH1\n" + KB_TMH1.ToString("N0");


                // The values without the 1 suffix go to chart2, the current-period chart according
                // to its title; they are read the same way, and null cells become 0.
                double KB_TKA = Convert.ToDouble(gvAnalizy[colAnalizy_KB_TKA.Index, RowNo].Value);
                double KB_TOA = Convert.ToDouble(gvAnalizy[colAnalizy_KB_TOA.Index, RowNo].Value);
                double KB_TML = Convert.ToDouble(gvAnalizy[colAnalizy_KB_TML.Index, RowNo].Value);
                double KB_TMH = Convert.ToDouble(gvAnalizy[colAnalizy_KB_TMH.Index, RowNo].Value);

                chart2.Series.Add(gvAnalizy[colAnalizy_RadioNr.Index, RowNo].Value.ToString());
                chart2.Series[0].ChartType = SeriesChartType.Column;
                int newPointIndexChart2 = chart2.Series[0].Points.AddY(KB_TKA);
                chart2.Series[0].Points[newPointIndexChart2].Label = " TKA\n" + KB_TKA.ToString("N0");
                newPointIndexChart2 = chart2.Series[0].Points.AddY(KB_TOA);
                chart2.Series[0].Points[newPointIndexChart2].Label = "TOA\n" + KB_TOA.ToString("N0");
                newPointIndexChart2 = chart2.Series[0].Points.AddY(KB_TML);
                chart2.Series[0].Points[newPointIndexChart2].Label = "TML\n" + KB_TML.ToString("N0");
                newPointIndexChart2 = chart2.Series[0].Points.AddY(KB_TMH);
                chart2.Series[0].Points[newPointIndexChart2].Label = "TMH\n" + KB_TMH.ToString("N0");
            }
        }

        /// <summary>
        /// Draws one series per selected row on a shared chart1 area. Each series has twelve points
        /// read from the TON1 to TON12 columns of the RFM source or, for any other source, of KA.
        /// The X axis is labelled 1 to 12. The series type follows the chart-type buttons: area,
        /// column, or line when neither is checked.
        /// </summary>
        private void RysujWykresAnalizaMiesiecznaArchiwizacjaSredniejTemperatury(List<int> RowNos)
        {
            chart1.Palette = ChartColorPalette.Excel;
            chart1.ChartAreas.Add("Wykres");
            chart1.ChartAreas[0].Area3DStyle.Enable3D = true;
            // 3D stays on, but perspective and rotation are 0 here instead of the 30 and 40 used
            // by the whole-period analysis.
            chart1.ChartAreas[0].Area3DStyle.Perspective = 0;
            chart1.ChartAreas[0].Area3DStyle.Rotation = 0;
            // This is the only analysis that creates a legend, which tells the several series
            // apart by their RadioNr names.
            chart1.Legends.Add("Legenda");

            foreach (int rowNo in RowNos)
            {
                // Chart series names must be unique, so two selected rows with the same RadioNr
                // text make the second Series.Add throw an ArgumentException.
                string nazwaSerii = gvAnalizy[colAnalizy_RadioNr.Index, rowNo].Value.ToString();
                chart1.Series.Add(nazwaSerii);
                // The series just added is last in the collection, so Count - 1 addresses it on
                // every pass of the loop.
                int currentSeriesIndex = chart1.Series.Count - 1;

                if (rbRodzajWykresuObszarowy.Checked) chart1.Series[currentSeriesIndex].ChartType = SeriesChartType.Area;
                else if (rbRodzajWykresuKolumnowy.Checked) chart1.Series[currentSeriesIndex].ChartType = SeriesChartType.Column;
                else chart1.Series[currentSeriesIndex].ChartType = SeriesChartType.Line;

                // These zeros are always overwritten by one of the two branches below.
                double OTOCZ1 = 0;
                double OTOCZ2 = 0;
                double OTOCZ3 = 0;
                double OTOCZ4 = 0;
                double OTOCZ5 = 0;
                double OTOCZ6 = 0;
                double OTOCZ7 = 0;
                double OTOCZ8 = 0;
                double OTOCZ9 = 0;
                double OTOCZ10 = 0;
                double OTOCZ11 = 0;
                double OTOCZ12 = 0;

                // Any source other than RFM is read as KA, since for this analysis
                // ustawDostepneZrodlaDanych leaves only RFM and KA enabled.
                if (rbZrodloDanychRFM.Checked)
                {
                    OTOCZ1 = Convert.ToDouble(gvAnalizy[colAnalizy_RFM_TON1.Index, rowNo].Value);
                    OTOCZ2 = Convert.ToDouble(gvAnalizy[colAnalizy_RFM_TON2.Index, rowNo].Value);
                    OTOCZ3 = Convert.ToDouble(gvAnalizy[colAnalizy_RFM_TON3.Index, rowNo].Value);
                    OTOCZ4 = Convert.ToDouble(gvAnalizy[colAnalizy_RFM_TON4.Index, rowNo].Value);
                    OTOCZ5 = Convert.ToDouble(gvAnalizy[colAnalizy_RFM_TON5.Index, rowNo].Value);
                    OTOCZ6 = Convert.ToDouble(gvAnalizy[colAnalizy_RFM_TON6.Index, rowNo].Value);
                    OTOCZ7 = Convert.ToDouble(gvAnalizy[colAnalizy_RFM_TON7.Index, rowNo].Value);
                    OTOCZ8 = Convert.ToDouble(gvAnalizy[colAnalizy_RFM_TON8.Index, rowNo].Value);
                    OTOCZ9 = Convert.ToDouble(gvAnalizy[colAnalizy_RFM_TON9.Index, rowNo].Value);
                    OTOCZ10 = Convert.ToDouble(gvAnalizy[colAnalizy_RFM_TON10.Index, rowNo].Value);
                    OTOCZ11 = Convert.ToDouble(gvAnalizy[colAnalizy_RFM_TON11.Index, rowNo].Value);
                    OTOCZ12 = Convert.ToDouble(gvAnalizy[colAnalizy_RFM_TON12.Index, rowNo].Value);
                }
                else
                {  // KA
                    OTOCZ1 = Convert.ToDouble(gvAnalizy[colAnalizy_KA_TON1.Index, rowNo].Value);
                    OTOCZ2 = Convert.ToDouble(gvAnalizy[colAnalizy_KA_TON2.Index, rowNo].Value);
                    OTOCZ3 = Convert.ToDouble(gvAnalizy[colAnalizy_KA_TON3.Index, rowNo].Value);
                    OTOCZ4 = Convert.ToDouble(gvAnalizy[colAnalizy_KA_TON4.Index, rowNo].Value);
                    OTOCZ5 = Convert.ToDouble(gvAnalizy[colAnalizy_KA_TON5.Index, rowNo].Value);
                    OTOCZ6 = Convert.ToDouble(gvAnalizy[colAnalizy_KA_TON6.Index, rowNo].Value);
                    OTOCZ7 = Convert.ToDouble(gvAnalizy[colAnalizy_KA_TON7.Index, rowNo].Value);
                    OTOCZ8 = Convert.ToDouble(gvAnalizy[colAnalizy_KA_TON8.Index, rowNo].Value);
                    OTOCZ9 = Convert.ToDouble(gvAnalizy[colAnalizy_KA_TON9.Index, rowNo].Value);
                    OTOCZ10 = Convert.ToDouble(gvAnalizy[colAnalizy_KA_TON10.Index, rowNo].Value);
                    OTOCZ11 = Convert.ToDouble(gvAnalizy[colAnalizy_KA_TON11.Index, rowNo].Value);
                    OTOCZ12 = Convert.ToDouble(gvAnalizy[colAnalizy_KA_TON12.Index, rowNo].Value);
                }
                // The twelve points are added in order, so point n sits at position n, where the
                // custom label with value n is placed. N2 shows two decimals, so 5.456 appears as
                // 5.46, with the culture's decimal separator.
                int newPointIndex = chart1.Series[currentSeriesIndex].Points.AddY(OTOCZ1);
                chart1.Series[currentSeriesIndex].Points[newPointIndex].Label = OTOCZ1.ToString("N2");
                newPointIndex = chart1.Series[currentSeriesIndex].Points.AddY(OTOCZ2);
                chart1.Series[currentSeriesIndex].Points[newPointIndex].Label = OTOCZ2.ToString("N2");
                newPointIndex = chart1.Series[currentSeriesIndex].Points.AddY(OTOCZ3);
                chart1.Series[currentSeriesIndex].Points[newPointIndex].Label = OTOCZ3.ToString("N2");
                newPointIndex = chart1.Series[currentSeriesIndex].Points.AddY(OTOCZ4);
                chart1.Series[currentSeriesIndex].Points[newPointIndex].Label = OTOCZ4.ToString("N2");
                newPointIndex = chart1.Series[currentSeriesIndex].Points.AddY(OTOCZ5);
                chart1.Series[currentSeriesIndex].Points[newPointIndex].Label = OTOCZ5.ToString("N2");
                newPointIndex = chart1.Series[currentSeriesIndex].Points.AddY(OTOCZ6);
                chart1.Series[currentSeriesIndex].Points[newPointIndex].Label = OTOCZ6.ToString("N2");
                newPointIndex = chart1.Series[currentSeriesIndex].Points.AddY(OTOCZ7);
                chart1.Series[currentSeriesIndex].Points[newPointIndex].Label = OTOCZ7.ToString("N2");
                newPointIndex = chart1.Series[currentSeriesIndex].Points.AddY(OTOCZ8);
                chart1.Series[currentSeriesIndex].Points[newPointIndex].Label = OTOCZ8.ToString("N2");
                newPointIndex = chart1.Series[currentSeriesIndex].Points.AddY(OTOCZ9);
                chart1.Series[currentSeriesIndex].Points[newPointIndex].Label = OTOCZ9.ToString("N2");
                newPointIndex = chart1.Series[currentSeriesIndex].Points.AddY(OTOCZ10);
                chart1.Series[currentSeriesIndex].Points[newPointIndex].Label = OTOCZ10.ToString("N2");
                newPointIndex = chart1.Series[currentSeriesIndex].Points.AddY(OTOCZ11);
                chart1.Series[currentSeriesIndex].Points[newPointIndex].Label = OTOCZ11.ToString("N2");
                newPointIndex = chart1.Series[currentSeriesIndex].Points.AddY(OTOCZ12);
                chart1.Series[currentSeriesIndex].Points[newPointIndex].Label = OTOCZ12.ToString("N2");

                // The custom labels are cleared and rebuilt on every pass of the loop, so the axis
                // ends with the same twelve labels however many rows are selected.
                chart1.ChartAreas[0].AxisX.CustomLabels.Clear();
                // Labelka takes the label text and its position; each number is paired with the
                // position of the matching point.
                chart1.ChartAreas[0].AxisX.CustomLabels.Add(Labelka("1", 1));
                chart1.ChartAreas[0].AxisX.CustomLabels.Add(Labelka("2", 2));
                chart1.ChartAreas[0].AxisX.CustomLabels.Add(Labelka("3", 3));
                chart1.ChartAreas[0].AxisX.CustomLabels.Add(Labelka("4", 4));
                chart1.ChartAreas[0].AxisX.CustomLabels.Add(Labelka("5", 5));
                chart1.ChartAreas[0].AxisX.CustomLabels.Add(Labelka("6", 6));
                chart1.ChartAreas[0].AxisX.CustomLabels.Add(Labelka("7", 7));
                chart1.ChartAreas[0].AxisX.CustomLabels.Add(Labelka("8", 8));
                chart1.ChartAreas[0].AxisX.CustomLabels.Add(Labelka("9", 9));
                chart1.ChartAreas[0].AxisX.CustomLabels.Add(Labelka("10", 10));
                chart1.ChartAreas[0].AxisX.CustomLabels.Add(Labelka("11", 11));
                chart1.ChartAreas[0].AxisX.CustomLabels.Add(Labelka("12", 12));
            }
        }
    }
}

using System.Windows.Forms;

namespace PCComm
{
    public partial class frmMain : Form
    {
        private void InitializeComponentPart5()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.colOdczytyKA_TON12A.ReadOnly = true;
            // 
            // colOdczytyKA_TON12B
            // 
            this.colOdczytyKA_TON12B.HeaderText = "TON12B";
            this.colOdczytyKA_TON12B.Name = "colOdczytyKA_TON12B";
            this.colOdczytyKA_TON12B.ReadOnly = true;
            // 
            // colOdczytyKA_TON1
            // 
            this.colOdczytyKA_TON1.HeaderText = "TON1";
            this.colOdczytyKA_TON1.Name = "colOdczytyKA_TON1";
            this.colOdczytyKA_TON1.ReadOnly = true;
            // 
            // colOdczytyKA_TON2
            // 
            this.colOdczytyKA_TON2.HeaderText = "TON2";
            this.colOdczytyKA_TON2.Name = "colOdczytyKA_TON2";
            this.colOdczytyKA_TON2.ReadOnly = true;
            // 
            // colOdczytyKA_TON3
            // 
            this.colOdczytyKA_TON3.HeaderText = "TON3";
            this.colOdczytyKA_TON3.Name = "colOdczytyKA_TON3";
            this.colOdczytyKA_TON3.ReadOnly = true;
            // 
            // colOdczytyKA_TON4
            // 
            this.colOdczytyKA_TON4.HeaderText = "TON4";
            this.colOdczytyKA_TON4.Name = "colOdczytyKA_TON4";
            this.colOdczytyKA_TON4.ReadOnly = true;
            // 
            // colOdczytyKA_TON5
            // 
            this.colOdczytyKA_TON5.HeaderText = "TON5";
            this.colOdczytyKA_TON5.Name = "colOdczytyKA_TON5";
            this.colOdczytyKA_TON5.ReadOnly = true;
            // 
            // colOdczytyKA_TON6
            // 
            this.colOdczytyKA_TON6.HeaderText = "TON6";
            this.colOdczytyKA_TON6.Name = "colOdczytyKA_TON6";
            this.colOdczytyKA_TON6.ReadOnly = true;
            // 
            // colOdczytyKA_TON7
            // 
            this.colOdczytyKA_TON7.HeaderText = "TON7";
            this.colOdczytyKA_TON7.Name = "colOdczytyKA_TON7";
            this.colOdczytyKA_TON7.ReadOnly = true;
            // 
            // colOdczytyKA_TON8
            // 
            this.colOdczytyKA_TON8.HeaderText = "TON8";
            this.colOdczytyKA_TON8.Name = "colOdczytyKA_TON8";
            this.colOdczytyKA_TON8.ReadOnly = true;
            // 
            // colOdczytyKA_TON9
            // 
            this.colOdczytyKA_TON9.HeaderText = "TON9";
            this.colOdczytyKA_TON9.Name = "colOdczytyKA_TON9";
            this.colOdczytyKA_TON9.ReadOnly = true;
            // 
            // colOdczytyKA_TON10
            // 
            this.colOdczytyKA_TON10.HeaderText = "TON10";
            this.colOdczytyKA_TON10.Name = "colOdczytyKA_TON10";
            this.colOdczytyKA_TON10.ReadOnly = true;
            // 
            // colOdczytyKA_TON11
            // 
            this.colOdczytyKA_TON11.HeaderText = "TON11";
            this.colOdczytyKA_TON11.Name = "colOdczytyKA_TON11";
            this.colOdczytyKA_TON11.ReadOnly = true;
            // 
            // colOdczytyKA_TON12
            // 
            this.colOdczytyKA_TON12.HeaderText = "TON12";
            this.colOdczytyKA_TON12.Name = "colOdczytyKA_TON12";
            this.colOdczytyKA_TON12.ReadOnly = true;
            // 
            // colOdczytyKA_TON13
            // 
            this.colOdczytyKA_TON13.HeaderText = "TON13";
            this.colOdczytyKA_TON13.Name = "colOdczytyKA_TON13";
            this.colOdczytyKA_TON13.ReadOnly = true;
            // 
            // colOdczytyKA_TON14
            // 
            this.colOdczytyKA_TON14.HeaderText = "TON14";
            this.colOdczytyKA_TON14.Name = "colOdczytyKA_TON14";
            this.colOdczytyKA_TON14.ReadOnly = true;
            // 
            // colOdczytyKA_TON15
            // 
            this.colOdczytyKA_TON15.HeaderText = "TON15";
            this.colOdczytyKA_TON15.Name = "colOdczytyKA_TON15";
            this.colOdczytyKA_TON15.ReadOnly = true;
            // 
            // colOdczytyKA_TON16
            // 
            this.colOdczytyKA_TON16.HeaderText = "TON16";
            this.colOdczytyKA_TON16.Name = "colOdczytyKA_TON16";
            this.colOdczytyKA_TON16.ReadOnly = true;
            // 
            // colOdczytyKA_TON17
            // 
            this.colOdczytyKA_TON17.HeaderText = "TON17";
            this.colOdczytyKA_TON17.Name = "colOdczytyKA_TON17";
            this.colOdczytyKA_TON17.ReadOnly = true;
            // 
            // colOdczytyKA_TON18
            // 
            this.colOdczytyKA_TON18.HeaderText = "TON18";
            this.colOdczytyKA_TON18.Name = "colOdczytyKA_TON18";
            this.colOdczytyKA_TON18.ReadOnly = true;
            // 
            // colOdczytyKA_TON19
            // 
            this.colOdczytyKA_TON19.HeaderText = "TON19";
            this.colOdczytyKA_TON19.Name = "colOdczytyKA_TON19";
            this.colOdczytyKA_TON19.ReadOnly = true;
            // 
            // colOdczytyKA_TON20
            // 
            this.colOdczytyKA_TON20.HeaderText = "TON20";
            this.colOdczytyKA_TON20.Name = "colOdczytyKA_TON20";
            this.colOdczytyKA_TON20.ReadOnly = true;
            // 
            // colOdczytyKA_TON21
            // 
            this.colOdczytyKA_TON21.HeaderText = "TON21";
            this.colOdczytyKA_TON21.Name = "colOdczytyKA_TON21";
            this.colOdczytyKA_TON21.ReadOnly = true;
            // 
            // colOdczytyKA_TON22
            // 
            this.colOdczytyKA_TON22.HeaderText = "TON22";
            this.colOdczytyKA_TON22.Name = "colOdczytyKA_TON22";
            this.colOdczytyKA_TON22.ReadOnly = true;
            // 
            // colOdczytyKA_TON23
            // 
            this.colOdczytyKA_TON23.HeaderText = "TON23";
            this.colOdczytyKA_TON23.Name = "colOdczytyKA_TON23";
            this.colOdczytyKA_TON23.ReadOnly = true;
            // 
            // colOdczytyKA_TON24
            // 
            this.colOdczytyKA_TON24.HeaderText = "TON24";
            this.colOdczytyKA_TON24.Name = "colOdczytyKA_TON24";
            this.colOdczytyKA_TON24.ReadOnly = true;
            // 
            // tabOdczytyKonfiguracje
            // 
            this.tabOdczytyKonfiguracje.Controls.Add(this.gvAckKonfiguracje);
            this.tabOdczytyKonfiguracje.Location = new System.Drawing.Point(4, 25);
            this.tabOdczytyKonfiguracje.Name = "tabOdczytyKonfiguracje";
            this.tabOdczytyKonfiguracje.Padding = new System.Windows.Forms.Padding(3);
            this.tabOdczytyKonfiguracje.Size = new System.Drawing.Size(968, 376);
            this.tabOdczytyKonfiguracje.TabIndex = 2;
            this.tabOdczytyKonfiguracje.Text = "Konfiguracje";
            this.tabOdczytyKonfiguracje.UseVisualStyleBackColor = true;
            // 
            // gvAckKonfiguracje
            // 
            this.gvAckKonfiguracje.AllowUserToAddRows = false;
            this.gvAckKonfiguracje.AllowUserToDeleteRows = false;
            this.gvAckKonfiguracje.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvAckKonfiguracje.BackgroundColor = System.Drawing.Color.White;
            this.gvAckKonfiguracje.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gvAckKonfiguracje.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvAckKonfiguracje.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOdczytyKonfiguracje_LP,
            this.colOdczytyKonfiguracje_readingTime,
            this.colOdczytyKonfiguracje_RadioNr,
            this.colOdczytyKonfiguracje_ver,
            this.colOdczytyKonfiguracje_STS,
            this.colOdczytyKonfiguracje_TIMDAT,
            this.colOdczytyKonfiguracje_TC,
            this.colOdczytyKonfiguracje_TT,
            this.colOdczytyKonfiguracje_DOP,
            this.colOdczytyKonfiguracje_CFGTTransmisjaHistoriiTempOtoczenia,
            this.colOdczytyKonfiguracje_CFGTTransmisjaHistoriiWskazanZuzyciaCiepla,
            this.colOdczytyKonfiguracje_CFGTszyfrowanie,
            this.colOdczytyKonfiguracje_CFGTzgodnoscZOMS,
            this.colOdczytyKonfiguracje_CFGTmocNadajnikaRadiowego,
            this.colOdczytyKonfiguracje_DRP,
            this.colOdczytyKonfiguracje_DZK,
            this.colOdczytyKonfiguracje_OKRESROZL,
            this.colOdczytyKonfiguracje_MPW,
            this.colOdczytyKonfiguracje_MOL,
            this.colOdczytyKonfiguracje_MPT,
            this.colOdczytyKonfiguracje_WA,
            this.colOdczytyKonfiguracje_WB,
            this.colOdczytyKonfiguracje_CFGokresPracyUrzadzenia,
            this.colOdczytyKonfiguracje_CFGmetodaDwuczujnikowa,
            this.colOdczytyKonfiguracje_CFGzdalnyCzujnik,
            this.colOdczytyKonfiguracje_CFGrejestracjaPolowekMiesiecy,
            this.colOdczytyKonfiguracje_CFGblokadaMozliwosciNrSeryjnego,
            this.colOdczytyKonfiguracje_CFGdezaktywacjaPlomby,
            this.colOdczytyKonfiguracje_CFGdezaktywacjaTrybuLetniego,
            this.colOdczytyKonfiguracje_CFGTDniTransmisji,
            this.colOdczytyKonfiguracje_CFGTInterwal,
            this.colOdczytyKonfiguracje_TRT,
            this.colOdczytyKonfiguracje_TZT,
            this.colOdczytyKonfiguracje_DRT,
            this.colOdczytyKonfiguracje_DZT,
            this.colOdczytyKonfiguracje_MT,
            this.colOdczytyKonfiguracje_KEY});
            this.gvAckKonfiguracje.ContextMenuStrip = this.contextMenuServiceReads;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvAckKonfiguracje.DefaultCellStyle = dataGridViewCellStyle1;
            this.gvAckKonfiguracje.Location = new System.Drawing.Point(0, 0);
            this.gvAckKonfiguracje.Name = "gvAckKonfiguracje";
            this.gvAckKonfiguracje.ReadOnly = true;
            this.gvAckKonfiguracje.RowHeadersWidth = 10;
            this.gvAckKonfiguracje.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvAckKonfiguracje.Size = new System.Drawing.Size(968, 376);
            this.gvAckKonfiguracje.TabIndex = 46;
            this.gvAckKonfiguracje.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.gvAckKonfiguracje_CellPainting);
            this.gvAckKonfiguracje.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.gvAckKonfiguracje_RowsAdded);
            this.gvAckKonfiguracje.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.gvAckKonfiguracje_RowsRemoved);
            this.gvAckKonfiguracje.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.gvAckKonfiguracje_SortCompare);
            // 
            // colOdczytyKonfiguracje_LP
            // 
            this.colOdczytyKonfiguracje_LP.FillWeight = 30F;
            this.colOdczytyKonfiguracje_LP.HeaderText = "#";
            this.colOdczytyKonfiguracje_LP.Name = "colOdczytyKonfiguracje_LP";
            this.colOdczytyKonfiguracje_LP.ReadOnly = true;
            this.colOdczytyKonfiguracje_LP.Width = 30;
            // 
            // colOdczytyKonfiguracje_readingTime
            // 
            this.colOdczytyKonfiguracje_readingTime.HeaderText = "Reading time";
            this.colOdczytyKonfiguracje_readingTime.Name = "colOdczytyKonfiguracje_readingTime";
            this.colOdczytyKonfiguracje_readingTime.ReadOnly = true;
            // 
            // colOdczytyKonfiguracje_RadioNr
            // 
            this.colOdczytyKonfiguracje_RadioNr.HeaderText = "Radio nr";
            this.colOdczytyKonfiguracje_RadioNr.Name = "colOdczytyKonfiguracje_RadioNr";
            this.colOdczytyKonfiguracje_RadioNr.ReadOnly = true;
            // 
            // colOdczytyKonfiguracje_ver
            // 
            this.colOdczytyKonfiguracje_ver.HeaderText = "Wersja";
            this.colOdczytyKonfiguracje_ver.Name = "colOdczytyKonfiguracje_ver";
            this.colOdczytyKonfiguracje_ver.ReadOnly = true;
            // 
            // colOdczytyKonfiguracje_STS
            // 
            this.colOdczytyKonfiguracje_STS.HeaderText = "STS";
            this.colOdczytyKonfiguracje_STS.Name = "colOdczytyKonfiguracje_STS";
            this.colOdczytyKonfiguracje_STS.ReadOnly = true;
            // 
            // colOdczytyKonfiguracje_TIMDAT
            // 
            this.colOdczytyKonfiguracje_TIMDAT.HeaderText = "TIM+DAT";
            this.colOdczytyKonfiguracje_TIMDAT.Name = "colOdczytyKonfiguracje_TIMDAT";
            this.colOdczytyKonfiguracje_TIMDAT.ReadOnly = true;
            // 
            // colOdczytyKonfiguracje_TC
            // 
            this.colOdczytyKonfiguracje_TC.HeaderText = "TC";
            this.colOdczytyKonfiguracje_TC.Name = "colOdczytyKonfiguracje_TC";
            this.colOdczytyKonfiguracje_TC.ReadOnly = true;
            // 
            // colOdczytyKonfiguracje_TT
            // 
            this.colOdczytyKonfiguracje_TT.HeaderText = "TT";
            this.colOdczytyKonfiguracje_TT.Name = "colOdczytyKonfiguracje_TT";
            this.colOdczytyKonfiguracje_TT.ReadOnly = true;
            // 
            // colOdczytyKonfiguracje_DOP
            // 
            this.colOdczytyKonfiguracje_DOP.HeaderText = "DOP";
            this.colOdczytyKonfiguracje_DOP.Name = "colOdczytyKonfiguracje_DOP";
            this.colOdczytyKonfiguracje_DOP.ReadOnly = true;
            // 
            // colOdczytyKonfiguracje_CFGTTransmisjaHistoriiTempOtoczenia
            // 
            this.colOdczytyKonfiguracje_CFGTTransmisjaHistoriiTempOtoczenia.HeaderText = "Historia temp. otoczenia";
            this.colOdczytyKonfiguracje_CFGTTransmisjaHistoriiTempOtoczenia.Name = "colOdczytyKonfiguracje_CFGTTransmisjaHistoriiTempOtoczenia";
            this.colOdczytyKonfiguracje_CFGTTransmisjaHistoriiTempOtoczenia.ReadOnly = true;
            // 
            // colOdczytyKonfiguracje_CFGTTransmisjaHistoriiWskazanZuzyciaCiepla
            // 
            this.colOdczytyKonfiguracje_CFGTTransmisjaHistoriiWskazanZuzyciaCiepla.HeaderText = "Historia wskazań";
            this.colOdczytyKonfiguracje_CFGTTransmisjaHistoriiWskazanZuzyciaCiepla.Name = "colOdczytyKonfiguracje_CFGTTransmisjaHistoriiWskazanZuzyciaCiepla";
            this.colOdczytyKonfiguracje_CFGTTransmisjaHistoriiWskazanZuzyciaCiepla.ReadOnly = true;
            // 
            // colOdczytyKonfiguracje_CFGTszyfrowanie
            // 
            this.colOdczytyKonfiguracje_CFGTszyfrowanie.HeaderText = "Szyfrowanie";
            this.colOdczytyKonfiguracje_CFGTszyfrowanie.Name = "colOdczytyKonfiguracje_CFGTszyfrowanie";
            this.colOdczytyKonfiguracje_CFGTszyfrowanie.ReadOnly = true;
            // 
            // colOdczytyKonfiguracje_CFGTzgodnoscZOMS
            // 
            this.colOdczytyKonfiguracje_CFGTzgodnoscZOMS.HeaderText = "OMS";
            this.colOdczytyKonfiguracje_CFGTzgodnoscZOMS.Name = "colOdczytyKonfiguracje_CFGTzgodnoscZOMS";
            this.colOdczytyKonfiguracje_CFGTzgodnoscZOMS.ReadOnly = true;
            // 
            // colOdczytyKonfiguracje_CFGTmocNadajnikaRadiowego
            // 
            this.colOdczytyKonfiguracje_CFGTmocNadajnikaRadiowego.HeaderText = "Moc nadajnika";
            this.colOdczytyKonfiguracje_CFGTmocNadajnikaRadiowego.Name = "colOdczytyKonfiguracje_CFGTmocNadajnikaRadiowego";
            this.colOdczytyKonfiguracje_CFGTmocNadajnikaRadiowego.ReadOnly = true;
            // 
            // colOdczytyKonfiguracje_DRP
            // 
            this.colOdczytyKonfiguracje_DRP.HeaderText = "DRP";
            this.colOdczytyKonfiguracje_DRP.Name = "colOdczytyKonfiguracje_DRP";
            this.colOdczytyKonfiguracje_DRP.ReadOnly = true;
            // 
            // colOdczytyKonfiguracje_DZK
            // 
            this.colOdczytyKonfiguracje_DZK.HeaderText = "DZK";
            this.colOdczytyKonfiguracje_DZK.Name = "colOdczytyKonfiguracje_DZK";
            this.colOdczytyKonfiguracje_DZK.ReadOnly = true;
            // 
            // colOdczytyKonfiguracje_OKRESROZL
            // 
            this.colOdczytyKonfiguracje_OKRESROZL.HeaderText = "Okres rozliczeniowy";
            this.colOdczytyKonfiguracje_OKRESROZL.Name = "colOdczytyKonfiguracje_OKRESROZL";
            this.colOdczytyKonfiguracje_OKRESROZL.ReadOnly = true;
            // 
            // colOdczytyKonfiguracje_MPW
            // 
            this.colOdczytyKonfiguracje_MPW.HeaderText = "MPW";
            this.colOdczytyKonfiguracje_MPW.Name = "colOdczytyKonfiguracje_MPW";
            this.colOdczytyKonfiguracje_MPW.ReadOnly = true;
            // 
            // colOdczytyKonfiguracje_MOL
            // 
            this.colOdczytyKonfiguracje_MOL.HeaderText = "MOL";
            this.colOdczytyKonfiguracje_MOL.Name = "colOdczytyKonfiguracje_MOL";
            this.colOdczytyKonfiguracje_MOL.ReadOnly = true;
            // 
            // colOdczytyKonfiguracje_MPT
            // 
            this.colOdczytyKonfiguracje_MPT.HeaderText = "MPT";
            this.colOdczytyKonfiguracje_MPT.Name = "colOdczytyKonfiguracje_MPT";
            this.colOdczytyKonfiguracje_MPT.ReadOnly = true;
            // 
            // colOdczytyKonfiguracje_WA
            // 
            this.colOdczytyKonfiguracje_WA.HeaderText = "WA";
            this.colOdczytyKonfiguracje_WA.Name = "colOdczytyKonfiguracje_WA";
            this.colOdczytyKonfiguracje_WA.ReadOnly = true;
            // 
            // colOdczytyKonfiguracje_WB
            // 
            this.colOdczytyKonfiguracje_WB.HeaderText = "WB";
            this.colOdczytyKonfiguracje_WB.Name = "colOdczytyKonfiguracje_WB";
            this.colOdczytyKonfiguracje_WB.ReadOnly = true;
            // 
            // colOdczytyKonfiguracje_CFGokresPracyUrzadzenia
            // 
            this.colOdczytyKonfiguracje_CFGokresPracyUrzadzenia.HeaderText = "Okres pracy";
            this.colOdczytyKonfiguracje_CFGokresPracyUrzadzenia.Name = "colOdczytyKonfiguracje_CFGokresPracyUrzadzenia";
            this.colOdczytyKonfiguracje_CFGokresPracyUrzadzenia.ReadOnly = true;
            // 
            // colOdczytyKonfiguracje_CFGmetodaDwuczujnikowa
            // 
            this.colOdczytyKonfiguracje_CFGmetodaDwuczujnikowa.HeaderText = "Metoda dwuczujnikowa";
            this.colOdczytyKonfiguracje_CFGmetodaDwuczujnikowa.Name = "colOdczytyKonfiguracje_CFGmetodaDwuczujnikowa";
            this.colOdczytyKonfiguracje_CFGmetodaDwuczujnikowa.ReadOnly = true;
            // 
            // colOdczytyKonfiguracje_CFGzdalnyCzujnik
            // 
            this.colOdczytyKonfiguracje_CFGzdalnyCzujnik.HeaderText = "Zdalny czujnik";
            this.colOdczytyKonfiguracje_CFGzdalnyCzujnik.Name = "colOdczytyKonfiguracje_CFGzdalnyCzujnik";
            this.colOdczytyKonfiguracje_CFGzdalnyCzujnik.ReadOnly = true;
            // 
            // colOdczytyKonfiguracje_CFGrejestracjaPolowekMiesiecy
            // 
            this.colOdczytyKonfiguracje_CFGrejestracjaPolowekMiesiecy.HeaderText = "Połówki miesięcy";
            this.colOdczytyKonfiguracje_CFGrejestracjaPolowekMiesiecy.Name = "colOdczytyKonfiguracje_CFGrejestracjaPolowekMiesiecy";
            this.colOdczytyKonfiguracje_CFGrejestracjaPolowekMiesiecy.ReadOnly = true;
            // 
            // colOdczytyKonfiguracje_CFGblokadaMozliwosciNrSeryjnego
            // 
            this.colOdczytyKonfiguracje_CFGblokadaMozliwosciNrSeryjnego.HeaderText = "Blokada nr seryjnego";
            this.colOdczytyKonfiguracje_CFGblokadaMozliwosciNrSeryjnego.Name = "colOdczytyKonfiguracje_CFGblokadaMozliwosciNrSeryjnego";
            this.colOdczytyKonfiguracje_CFGblokadaMozliwosciNrSeryjnego.ReadOnly = true;
            // 
            // colOdczytyKonfiguracje_CFGdezaktywacjaPlomby
            // 
            this.colOdczytyKonfiguracje_CFGdezaktywacjaPlomby.HeaderText = "Dezaktywacja plomby";
            this.colOdczytyKonfiguracje_CFGdezaktywacjaPlomby.Name = "colOdczytyKonfiguracje_CFGdezaktywacjaPlomby";
            this.colOdczytyKonfiguracje_CFGdezaktywacjaPlomby.ReadOnly = true;
            // 
            // colOdczytyKonfiguracje_CFGdezaktywacjaTrybuLetniego
            // 
            this.colOdczytyKonfiguracje_CFGdezaktywacjaTrybuLetniego.HeaderText = "Dezaktywacja trybu letniego";
            this.colOdczytyKonfiguracje_CFGdezaktywacjaTrybuLetniego.Name = "colOdczytyKonfiguracje_CFGdezaktywacjaTrybuLetniego";
            this.colOdczytyKonfiguracje_CFGdezaktywacjaTrybuLetniego.ReadOnly = true;
            // 
            // colOdczytyKonfiguracje_CFGTDniTransmisji
            // 
            this.colOdczytyKonfiguracje_CFGTDniTransmisji.HeaderText = "Dni transmisji";
            this.colOdczytyKonfiguracje_CFGTDniTransmisji.Name = "colOdczytyKonfiguracje_CFGTDniTransmisji";
            this.colOdczytyKonfiguracje_CFGTDniTransmisji.ReadOnly = true;
            // 
            // colOdczytyKonfiguracje_CFGTInterwal
            // 
            this.colOdczytyKonfiguracje_CFGTInterwal.HeaderText = "Interwał";
            this.colOdczytyKonfiguracje_CFGTInterwal.Name = "colOdczytyKonfiguracje_CFGTInterwal";
            this.colOdczytyKonfiguracje_CFGTInterwal.ReadOnly = true;
            // 
            // colOdczytyKonfiguracje_TRT
            // 
            this.colOdczytyKonfiguracje_TRT.HeaderText = "TRT";
            this.colOdczytyKonfiguracje_TRT.Name = "colOdczytyKonfiguracje_TRT";
            this.colOdczytyKonfiguracje_TRT.ReadOnly = true;
            // 
            // colOdczytyKonfiguracje_TZT
            // 
            this.colOdczytyKonfiguracje_TZT.HeaderText = "TZT";
            this.colOdczytyKonfiguracje_TZT.Name = "colOdczytyKonfiguracje_TZT";
            this.colOdczytyKonfiguracje_TZT.ReadOnly = true;
            // 
            // colOdczytyKonfiguracje_DRT
            // 
            this.colOdczytyKonfiguracje_DRT.HeaderText = "DRT";
            this.colOdczytyKonfiguracje_DRT.Name = "colOdczytyKonfiguracje_DRT";
            this.colOdczytyKonfiguracje_DRT.ReadOnly = true;
            // 
            // colOdczytyKonfiguracje_DZT
            // 
            this.colOdczytyKonfiguracje_DZT.HeaderText = "DZT";
            this.colOdczytyKonfiguracje_DZT.Name = "colOdczytyKonfiguracje_DZT";
            this.colOdczytyKonfiguracje_DZT.ReadOnly = true;
            // 
            // colOdczytyKonfiguracje_MT
            // 
            this.colOdczytyKonfiguracje_MT.HeaderText = "MT";
            this.colOdczytyKonfiguracje_MT.Name = "colOdczytyKonfiguracje_MT";
            this.colOdczytyKonfiguracje_MT.ReadOnly = true;
            // 
            // colOdczytyKonfiguracje_KEY
            // 
            this.colOdczytyKonfiguracje_KEY.HeaderText = "KEY";
            this.colOdczytyKonfiguracje_KEY.Name = "colOdczytyKonfiguracje_KEY";
            this.colOdczytyKonfiguracje_KEY.ReadOnly = true;
            // 
            // btOdczytKA
            // 
            this.btOdczytKA.Location = new System.Drawing.Point(136, 3);
            this.btOdczytKA.Name = "btOdczytKA";
            this.btOdczytKA.Size = new System.Drawing.Size(132, 50);
            this.btOdczytKA.TabIndex = 43;
            this.btOdczytKA.Text = "Odczyt KA";
            this.btOdczytKA.UseVisualStyleBackColor = true;
            this.btOdczytKA.TextChanged += new System.EventHandler(this.btOdczytKA_TextChanged);
            this.btOdczytKA.Click += new System.EventHandler(this.btOdczytKA_Click);
            // 
            // btUsunRekordy
            // 
            this.btUsunRekordy.Location = new System.Drawing.Point(761, 3);
            this.btUsunRekordy.Name = "btUsunRekordy";
            this.btUsunRekordy.Size = new System.Drawing.Size(130, 28);
            this.btUsunRekordy.TabIndex = 52;
            this.btUsunRekordy.Text = "Usuń rekordy";
            this.btUsunRekordy.UseVisualStyleBackColor = true;
            this.btUsunRekordy.Click += new System.EventHandler(this.btUsunRekordy_Click_1);
            // 
            // chOdczytyKBpowtarzaneRekordy
            // 
            this.chOdczytyKBpowtarzaneRekordy.AutoSize = true;
            this.chOdczytyKBpowtarzaneRekordy.Location = new System.Drawing.Point(414, 36);
            this.chOdczytyKBpowtarzaneRekordy.Name = "chOdczytyKBpowtarzaneRekordy";
            this.chOdczytyKBpowtarzaneRekordy.Size = new System.Drawing.Size(161, 20);
            this.chOdczytyKBpowtarzaneRekordy.TabIndex = 53;
            this.chOdczytyKBpowtarzaneRekordy.Text = "Powtarzane rekordy";
            this.chOdczytyKBpowtarzaneRekordy.UseVisualStyleBackColor = true;
            // 
            // btZapiszOdczytyKB
            // 
            this.btZapiszOdczytyKB.Location = new System.Drawing.Point(414, 3);
            this.btZapiszOdczytyKB.Name = "btZapiszOdczytyKB";
            this.btZapiszOdczytyKB.Size = new System.Drawing.Size(150, 28);
            this.btZapiszOdczytyKB.TabIndex = 51;
            this.btZapiszOdczytyKB.Text = "Zapisz do CSV";
            this.btZapiszOdczytyKB.UseVisualStyleBackColor = true;
            this.btZapiszOdczytyKB.Click += new System.EventHandler(this.btZapiszOdczytyKB_Click);
            // 
            // btOdczytKB
            // 
            this.btOdczytKB.Location = new System.Drawing.Point(3, 3);
            this.btOdczytKB.Name = "btOdczytKB";
            this.btOdczytKB.Size = new System.Drawing.Size(132, 50);
            this.btOdczytKB.TabIndex = 42;
            this.btOdczytKB.Text = "Odczyt KB";
            this.btOdczytKB.UseVisualStyleBackColor = true;
            this.btOdczytKB.TextChanged += new System.EventHandler(this.btOdczytKB_TextChanged);
            this.btOdczytKB.Click += new System.EventHandler(this.btOdczytKB_Click);
            // 
            // tabListy
            // 
            this.tabListy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tabListy.Controls.Add(this.panel14);
            this.tabListy.Controls.Add(this.gvLista);
            this.tabListy.Location = new System.Drawing.Point(4, 22);
            this.tabListy.Name = "tabListy";
            this.tabListy.Padding = new System.Windows.Forms.Padding(3);
            this.tabListy.Size = new System.Drawing.Size(983, 492);
            this.tabListy.TabIndex = 3;
            this.tabListy.Text = "Zarządzanie listami";
            // 
            // panel14
            // 
            this.panel14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel14.Controls.Add(this.btSaveOMSkeysIntoTheFile);
            this.panel14.Controls.Add(this.panelEdycjaList);
            this.panel14.Controls.Add(this.panel1);
            this.panel14.Location = new System.Drawing.Point(3, 3);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(977, 70);
            this.panel14.TabIndex = 0;
            // 
            // btSaveOMSkeysIntoTheFile
            // 
            this.btSaveOMSkeysIntoTheFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSaveOMSkeysIntoTheFile.Location = new System.Drawing.Point(753, 39);
            this.btSaveOMSkeysIntoTheFile.Name = "btSaveOMSkeysIntoTheFile";
            this.btSaveOMSkeysIntoTheFile.Size = new System.Drawing.Size(221, 28);
            this.btSaveOMSkeysIntoTheFile.TabIndex = 2;
            this.btSaveOMSkeysIntoTheFile.Text = "Zapisz klucze OMS do pliku";
            this.btSaveOMSkeysIntoTheFile.UseVisualStyleBackColor = true;
            this.btSaveOMSkeysIntoTheFile.Click += new System.EventHandler(this.btSaveOMSkeysIntoTheFile_Click);
            // 
            // panelEdycjaList
            // 
            this.panelEdycjaList.Controls.Add(this.btSzukajNaLiscie);
            this.panelEdycjaList.Controls.Add(this.btUzupelnijNrM);
            this.panelEdycjaList.Controls.Add(this.btOdzyskSkasowanych);
            this.panelEdycjaList.Controls.Add(this.btUsunWodomierz);
            this.panelEdycjaList.Controls.Add(this.btEdytuj);
            this.panelEdycjaList.Controls.Add(this.btDodajWodomierz);
            this.panelEdycjaList.Location = new System.Drawing.Point(0, 36);
            this.panelEdycjaList.Name = "panelEdycjaList";
            this.panelEdycjaList.Size = new System.Drawing.Size(747, 34);
            this.panelEdycjaList.TabIndex = 1;
            // 
            // btSzukajNaLiscie
            // 
            this.btSzukajNaLiscie.Location = new System.Drawing.Point(515, 3);
            this.btSzukajNaLiscie.Name = "btSzukajNaLiscie";
            this.btSzukajNaLiscie.Size = new System.Drawing.Size(110, 28);
            this.btSzukajNaLiscie.TabIndex = 4;
            this.btSzukajNaLiscie.Text = "Szukaj";
            this.btSzukajNaLiscie.UseVisualStyleBackColor = true;
            this.btSzukajNaLiscie.Click += new System.EventHandler(this.btSzukajNaLiscie_Click);
            // 
            // btUzupelnijNrM
            // 
            this.btUzupelnijNrM.Location = new System.Drawing.Point(628, 3);
            this.btUzupelnijNrM.Name = "btUzupelnijNrM";
            this.btUzupelnijNrM.Size = new System.Drawing.Size(116, 28);
            this.btUzupelnijNrM.TabIndex = 5;
            this.btUzupelnijNrM.Text = "Uzupełnij nr M";
            this.btUzupelnijNrM.UseVisualStyleBackColor = true;
            this.btUzupelnijNrM.Visible = false;
            this.btUzupelnijNrM.Click += new System.EventHandler(this.btUzupelnijNrM_Click);
            // 
            // btOdzyskSkasowanych
            // 
            this.btOdzyskSkasowanych.Location = new System.Drawing.Point(372, 3);
            this.btOdzyskSkasowanych.Name = "btOdzyskSkasowanych";
            this.btOdzyskSkasowanych.Size = new System.Drawing.Size(140, 28);
            this.btOdzyskSkasowanych.TabIndex = 3;
            this.btOdzyskSkasowanych.Text = "Odzyskaj skasowane";
            this.btOdzyskSkasowanych.UseVisualStyleBackColor = true;
            this.btOdzyskSkasowanych.Click += new System.EventHandler(this.btOdzyskSkasowanych_Click);
            // 
            // btUsunWodomierz
            // 
            this.btUsunWodomierz.Location = new System.Drawing.Point(249, 3);
            this.btUsunWodomierz.Name = "btUsunWodomierz";
            this.btUsunWodomierz.Size = new System.Drawing.Size(120, 28);
            this.btUsunWodomierz.TabIndex = 2;
            this.btUsunWodomierz.Text = "Usuń";
            this.btUsunWodomierz.UseVisualStyleBackColor = true;
            this.btUsunWodomierz.Click += new System.EventHandler(this.btUsunWodomierz_Click);
            // 
            // btEdytuj
            // 
            this.btEdytuj.Location = new System.Drawing.Point(126, 3);
            this.btEdytuj.Name = "btEdytuj";
            this.btEdytuj.Size = new System.Drawing.Size(120, 28);
            this.btEdytuj.TabIndex = 1;
            this.btEdytuj.Text = "Edytuj";
            this.btEdytuj.UseVisualStyleBackColor = true;
            this.btEdytuj.Click += new System.EventHandler(this.btEdytuj_Click);
            // 
            // btDodajWodomierz
            // 
            this.btDodajWodomierz.Location = new System.Drawing.Point(3, 3);
            this.btDodajWodomierz.Name = "btDodajWodomierz";
            this.btDodajWodomierz.Size = new System.Drawing.Size(120, 28);
            this.btDodajWodomierz.TabIndex = 0;
            this.btDodajWodomierz.Text = "Dodaj";
            this.btDodajWodomierz.UseVisualStyleBackColor = true;
            this.btDodajWodomierz.Click += new System.EventHandler(this.btDodajWodomierz_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.btPrzypiszOdczytyZPliku);
            this.panel1.Controls.Add(this.btNowaLista);
            this.panel1.Controls.Add(this.labZapisano);
            this.panel1.Controls.Add(this.tbPlik);
            this.panel1.Controls.Add(this.btZapisz);
            this.panel1.Controls.Add(this.btOtworzListe);
            this.panel1.Controls.Add(this.btZapiszListe);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(977, 34);
            this.panel1.TabIndex = 0;
            // 
            // btPrzypiszOdczytyZPliku
            // 
            this.btPrzypiszOdczytyZPliku.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btPrzypiszOdczytyZPliku.Location = new System.Drawing.Point(847, 3);
            this.btPrzypiszOdczytyZPliku.Name = "btPrzypiszOdczytyZPliku";
            this.btPrzypiszOdczytyZPliku.Size = new System.Drawing.Size(127, 28);
            this.btPrzypiszOdczytyZPliku.TabIndex = 6;
            this.btPrzypiszOdczytyZPliku.Text = "Odczyty z pliku";
            this.btPrzypiszOdczytyZPliku.UseVisualStyleBackColor = true;
            this.btPrzypiszOdczytyZPliku.Visible = false;
            // 
            // btNowaLista
            // 
            this.btNowaLista.Location = new System.Drawing.Point(3, 3);
            this.btNowaLista.Name = "btNowaLista";
            this.btNowaLista.Size = new System.Drawing.Size(120, 28);
            this.btNowaLista.TabIndex = 0;
            this.btNowaLista.Text = "Nowa lista";
            this.btNowaLista.UseVisualStyleBackColor = true;
            this.btNowaLista.Click += new System.EventHandler(this.btNowaLista_Click_1);
            // 
            // labZapisano
            // 
            this.labZapisano.AutoSize = true;
            this.labZapisano.ForeColor = System.Drawing.Color.Green;
            this.labZapisano.Location = new System.Drawing.Point(774, 9);
            this.labZapisano.Name = "labZapisano";
            this.labZapisano.Size = new System.Drawing.Size(70, 16);
            this.labZapisano.TabIndex = 5;
            this.labZapisano.Text = "Zapisano";
            this.labZapisano.Visible = false;
            // 
            // tbPlik
            // 
            this.tbPlik.Location = new System.Drawing.Point(518, 6);
            this.tbPlik.Name = "tbPlik";
            this.tbPlik.ReadOnly = true;
            this.tbPlik.Size = new System.Drawing.Size(250, 23);
            this.tbPlik.TabIndex = 4;
            this.tbPlik.TabStop = false;
            // 
            // btZapisz
            // 
            this.btZapisz.Location = new System.Drawing.Point(249, 3);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(120, 28);
            this.btZapisz.TabIndex = 2;
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.UseVisualStyleBackColor = true;
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            // 
            // btOtworzListe
            // 
            this.btOtworzListe.Location = new System.Drawing.Point(126, 3);
            this.btOtworzListe.Name = "btOtworzListe";
            this.btOtworzListe.Size = new System.Drawing.Size(120, 28);
            this.btOtworzListe.TabIndex = 1;
            this.btOtworzListe.Text = "Otwórz listę";
            this.btOtworzListe.UseVisualStyleBackColor = true;
            this.btOtworzListe.Click += new System.EventHandler(this.btOtworzListe_Click);
            // 
            // btZapiszListe
            // 
            this.btZapiszListe.Location = new System.Drawing.Point(372, 3);
            this.btZapiszListe.Name = "btZapiszListe";
            this.btZapiszListe.Size = new System.Drawing.Size(140, 28);
            this.btZapiszListe.TabIndex = 3;
            this.btZapiszListe.Text = "Zapisz listę jako";
            this.btZapiszListe.UseVisualStyleBackColor = true;
            this.btZapiszListe.Click += new System.EventHandler(this.btZapiszListe_Click);
            // 
            // gvLista
            // 
            this.gvLista.AllowUserToAddRows = false;
            this.gvLista.AllowUserToDeleteRows = false;
            this.gvLista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvLista.BackgroundColor = System.Drawing.Color.White;
            this.gvLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.wodomierzNr,
            this.radio,
            this.rodzaj,
            this.ulica,
            this.nr,
            this.nazwisko,
            this.imie,
            this.miasto});
            this.gvLista.ContextMenuStrip = this.MenuStrip;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvLista.DefaultCellStyle = dataGridViewCellStyle2;
            this.gvLista.Location = new System.Drawing.Point(3, 76);
            this.gvLista.Name = "gvLista";
            this.gvLista.ReadOnly = true;
            this.gvLista.RowHeadersWidth = 10;
            this.gvLista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvLista.Size = new System.Drawing.Size(977, 413);
            this.gvLista.TabIndex = 1;
            this.gvLista.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvLista_CellDoubleClick);
            this.gvLista.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvLista_ColumnHeaderMouseClick);
            this.gvLista.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.gvLista_RowsAdded);
            this.gvLista.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvLista_MouseDown);
            // 
            // wodomierzNr
            // 
            this.wodomierzNr.HeaderText = "Nr wodomierza";
            this.wodomierzNr.Name = "wodomierzNr";
            this.wodomierzNr.ReadOnly = true;
            this.wodomierzNr.Width = 110;
            // 
            // radio
            // 
            this.radio.HeaderText = "Nr radia";
            this.radio.Name = "radio";
            this.radio.ReadOnly = true;
            this.radio.Width = 90;
            // 
            // rodzaj
            // 
            this.rodzaj.HeaderText = "Typ";
            this.rodzaj.Name = "rodzaj";
            this.rodzaj.ReadOnly = true;
            this.rodzaj.Width = 70;
            // 
            // ulica
            // 
            this.ulica.HeaderText = "Ulica i nr budynku";
            this.ulica.Name = "ulica";
            this.ulica.ReadOnly = true;
            this.ulica.Width = 200;
            // 
            // nr
            // 
            this.nr.HeaderText = "Nr lokalu";
            this.nr.Name = "nr";
            this.nr.ReadOnly = true;
            this.nr.Width = 80;
            // 
            // nazwisko
            // 
            this.nazwisko.HeaderText = "Nazwisko";
            this.nazwisko.Name = "nazwisko";
            this.nazwisko.ReadOnly = true;
            this.nazwisko.Width = 150;
            // 
            // imie
            // 
            this.imie.HeaderText = "Imię";
            this.imie.Name = "imie";
            this.imie.ReadOnly = true;
            this.imie.Width = 110;
            // 
            // miasto
            // 
            this.miasto.HeaderText = "Miasto";
            this.miasto.Name = "miasto";
            this.miasto.ReadOnly = true;
            this.miasto.Width = 130;
            // 
            // MenuStrip
            // 
            this.MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dodajWodomierzToolStripMenuItem,
            this.edytujWodomierzToolStripMenuItem,
            this.usuńWodomierzToolStripMenuItem});
            this.MenuStrip.Name = "MenuStrip";
            this.MenuStrip.Size = new System.Drawing.Size(181, 70);
            // 
            // dodajWodomierzToolStripMenuItem
            // 
            this.dodajWodomierzToolStripMenuItem.Name = "dodajWodomierzToolStripMenuItem";
            this.dodajWodomierzToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.dodajWodomierzToolStripMenuItem.Text = "Dodaj wodomierz";
            this.dodajWodomierzToolStripMenuItem.Click += new System.EventHandler(this.dodajWodomierzToolStripMenuItem_Click);
            // 
            // edytujWodomierzToolStripMenuItem
            // 
            this.edytujWodomierzToolStripMenuItem.Name = "edytujWodomierzToolStripMenuItem";
            this.edytujWodomierzToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.edytujWodomierzToolStripMenuItem.Text = "Edytuj wodomierz";
            this.edytujWodomierzToolStripMenuItem.Click += new System.EventHandler(this.edytujWodomierzToolStripMenuItem_Click);
            // 
            // usuńWodomierzToolStripMenuItem
            // 
            this.usuńWodomierzToolStripMenuItem.Name = "usuńWodomierzToolStripMenuItem";
            this.usuńWodomierzToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.usuńWodomierzToolStripMenuItem.Text = "Usuń wodomierz";
            this.usuńWodomierzToolStripMenuItem.Click += new System.EventHandler(this.usuńWodomierzToolStripMenuItem_Click);
            // 
            // tabProgramowanie
            // 
            this.tabProgramowanie.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tabProgramowanie.Controls.Add(this.labOstatnioZablokowana);
            this.tabProgramowanie.Controls.Add(this.labStanFiltra);
            this.tabProgramowanie.Controls.Add(this.btFIltrowanie);
            this.tabProgramowanie.Controls.Add(this.panelDetails);
            this.tabProgramowanie.Controls.Add(this.rtbStatusProgramowania);
            this.tabProgramowanie.Controls.Add(this.tabParametry);
            this.tabProgramowanie.Controls.Add(this.grListaUstawien);
            this.tabProgramowanie.Controls.Add(this.btProgramowanie);
            this.tabProgramowanie.Controls.Add(this.mtbDataGodzina);
            this.tabProgramowanie.Controls.Add(this.rbTrybOdczytDanychUzytkowych);
            this.tabProgramowanie.Controls.Add(this.rbTrybKonfiguracjaIR);
            this.tabProgramowanie.Controls.Add(this.rbTrybZadanieWyslaniaRKR);
            this.tabProgramowanie.Controls.Add(this.rbTrybKonfiguracjaWMBUS);
            this.tabProgramowanie.Controls.Add(this.btDopiszDoListy);
            this.tabProgramowanie.Controls.Add(this.chFactoryMode);
            this.tabProgramowanie.Controls.Add(this.grPrognozaBaterii);
            this.tabProgramowanie.Controls.Add(this.grResetStatusu);
            this.tabProgramowanie.Controls.Add(this.grNumerSeryjny);
            this.tabProgramowanie.Location = new System.Drawing.Point(4, 22);
            this.tabProgramowanie.Name = "tabProgramowanie";
            this.tabProgramowanie.Padding = new System.Windows.Forms.Padding(3);
            this.tabProgramowanie.Size = new System.Drawing.Size(983, 492);
            this.tabProgramowanie.TabIndex = 4;
            this.tabProgramowanie.Text = "Programowanie";
            // 
            // labOstatnioZablokowana
            // 
            this.labOstatnioZablokowana.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labOstatnioZablokowana.AutoSize = true;
            this.labOstatnioZablokowana.Location = new System.Drawing.Point(641, 58);
            this.labOstatnioZablokowana.Name = "labOstatnioZablokowana";
            this.labOstatnioZablokowana.Size = new System.Drawing.Size(312, 16);
            this.labOstatnioZablokowana.TabIndex = 103;
            this.labOstatnioZablokowana.Text = "Ostatnio zablokowana komunikacja: 11111111";
            this.labOstatnioZablokowana.Visible = false;
            // 
            // labStanFiltra
            // 
            this.labStanFiltra.Location = new System.Drawing.Point(540, 2);
            this.labStanFiltra.Name = "labStanFiltra";
            this.labStanFiltra.Size = new System.Drawing.Size(98, 32);
            this.labStanFiltra.TabIndex = 104;
            this.labStanFiltra.Text = "Filtr wyłączony";
            this.labStanFiltra.Visible = false;
            // 
            // btFIltrowanie
            // 
            this.btFIltrowanie.Location = new System.Drawing.Point(446, 4);
            this.btFIltrowanie.Name = "btFIltrowanie";
            this.btFIltrowanie.Size = new System.Drawing.Size(90, 28);
            this.btFIltrowanie.TabIndex = 105;
            this.btFIltrowanie.Text = "Filtrowanie";
            this.btFIltrowanie.UseVisualStyleBackColor = true;
            this.btFIltrowanie.Visible = false;
            this.btFIltrowanie.Click += new System.EventHandler(this.btFIltrowanie_Click);
            // 
            // panelDetails
            // 
            this.panelDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDetails.Controls.Add(this.grZachowujDlaNastepnego);
            this.panelDetails.Controls.Add(this.labMiasto);
            this.panelDetails.Controls.Add(this.mtbMiasto);
            this.panelDetails.Controls.Add(this.labInfo);
            this.panelDetails.Controls.Add(this.mtbInfo);
            this.panelDetails.Controls.Add(this.labID);
            this.panelDetails.Controls.Add(this.mtbID);
            this.panelDetails.Controls.Add(this.btZwiekszNrLokalu);
            this.panelDetails.Controls.Add(this.labMieszkanie);
            this.panelDetails.Controls.Add(this.mtbLokal);
            this.panelDetails.Controls.Add(this.labNazwisko);
            this.panelDetails.Controls.Add(this.mtbNazwisko);
            this.panelDetails.Controls.Add(this.labImie);
            this.panelDetails.Controls.Add(this.mtbImie);
            this.panelDetails.Controls.Add(this.labUlica);
            this.panelDetails.Controls.Add(this.mtbUlica);
            this.panelDetails.Location = new System.Drawing.Point(641, 172);
            this.panelDetails.Name = "panelDetails";
            this.panelDetails.Size = new System.Drawing.Size(342, 300);
            this.panelDetails.TabIndex = 15;
            this.panelDetails.Visible = false;
            // 
            // grZachowujDlaNastepnego
            // 
            this.grZachowujDlaNastepnego.Controls.Add(this.chZachowajID);
            this.grZachowujDlaNastepnego.Controls.Add(this.chZachowajImieINazwisko);
            this.grZachowujDlaNastepnego.Controls.Add(this.chZachowajDaneBudynku);
            this.grZachowujDlaNastepnego.Location = new System.Drawing.Point(3, 3);
            this.grZachowujDlaNastepnego.Name = "grZachowujDlaNastepnego";
            this.grZachowujDlaNastepnego.Size = new System.Drawing.Size(332, 88);
            this.grZachowujDlaNastepnego.TabIndex = 0;
            this.grZachowujDlaNastepnego.TabStop = false;
            this.grZachowujDlaNastepnego.Text = "Zachowaj dla następnego";
            // 
            // chZachowajID
            // 
            this.chZachowajID.AutoSize = true;
            this.chZachowajID.Location = new System.Drawing.Point(10, 20);
            this.chZachowajID.Name = "chZachowajID";
            this.chZachowajID.Size = new System.Drawing.Size(130, 20);
            this.chZachowajID.TabIndex = 0;
            this.chZachowajID.Text = "Nr wodomierza";
            this.chZachowajID.UseVisualStyleBackColor = true;
            // 
            // chZachowajImieINazwisko
            // 
            this.chZachowajImieINazwisko.AutoSize = true;
            this.chZachowajImieINazwisko.Location = new System.Drawing.Point(10, 42);
            this.chZachowajImieINazwisko.Name = "chZachowajImieINazwisko";
            this.chZachowajImieINazwisko.Size = new System.Drawing.Size(130, 20);
            this.chZachowajImieINazwisko.TabIndex = 1;
            this.chZachowajImieINazwisko.Text = "Imię i nazwisko";
            this.chZachowajImieINazwisko.UseVisualStyleBackColor = true;
            // 
            // chZachowajDaneBudynku
            // 
            this.chZachowajDaneBudynku.AutoSize = true;
            this.chZachowajDaneBudynku.Location = new System.Drawing.Point(10, 64);
            this.chZachowajDaneBudynku.Name = "chZachowajDaneBudynku";
            this.chZachowajDaneBudynku.Size = new System.Drawing.Size(130, 20);
            this.chZachowajDaneBudynku.TabIndex = 2;
            this.chZachowajDaneBudynku.Text = "Dane budynku";
            this.chZachowajDaneBudynku.UseVisualStyleBackColor = true;
            // 
            // labMiasto
            // 
            this.labMiasto.AutoSize = true;
            this.labMiasto.Location = new System.Drawing.Point(6, 263);
            this.labMiasto.Name = "labMiasto";
            this.labMiasto.Size = new System.Drawing.Size(100, 16);
            this.labMiasto.TabIndex = 13;
            this.labMiasto.Text = "Miasto:";
            // 
            // mtbMiasto
            // 
            this.mtbMiasto.Location = new System.Drawing.Point(140, 260);
            this.mtbMiasto.Name = "mtbMiasto";
            this.mtbMiasto.Size = new System.Drawing.Size(192, 23);
            this.mtbMiasto.TabIndex = 14;
            this.mtbMiasto.Leave += new System.EventHandler(this.mtbMiasto_Leave);
            // 
            // labInfo
            // 
            this.labInfo.AutoSize = true;
            this.labInfo.Location = new System.Drawing.Point(6, 128);
            this.labInfo.Name = "labInfo";
            this.labInfo.Size = new System.Drawing.Size(100, 16);
            this.labInfo.TabIndex = 3;
            this.labInfo.Text = "Typ:";
            // 
            // mtbInfo
            // 
            this.mtbInfo.Location = new System.Drawing.Point(140, 125);
            this.mtbInfo.Name = "mtbInfo";
            this.mtbInfo.Size = new System.Drawing.Size(192, 23);
            this.mtbInfo.TabIndex = 4;
            this.mtbInfo.Leave += new System.EventHandler(this.mtbInfo_Leave);
            // 
            // labID
            // 
            this.labID.AutoSize = true;
            this.labID.Location = new System.Drawing.Point(6, 101);
            this.labID.Name = "labID";
            this.labID.Size = new System.Drawing.Size(100, 16);
            this.labID.TabIndex = 1;
            this.labID.Text = "Nr wodomierza:";
            // 
            // mtbID
            // 
            this.mtbID.Location = new System.Drawing.Point(140, 98);
            this.mtbID.Name = "mtbID";
            this.mtbID.Size = new System.Drawing.Size(192, 23);
            this.mtbID.TabIndex = 2;
            this.mtbID.Leave += new System.EventHandler(this.mtbID_Leave);
            // 
            // btZwiekszNrLokalu
            // 
            this.btZwiekszNrLokalu.Location = new System.Drawing.Point(302, 178);
            this.btZwiekszNrLokalu.Name = "btZwiekszNrLokalu";
            this.btZwiekszNrLokalu.Size = new System.Drawing.Size(28, 25);
            this.btZwiekszNrLokalu.TabIndex = 15;
            this.btZwiekszNrLokalu.Text = "+";
            this.btZwiekszNrLokalu.UseVisualStyleBackColor = true;
            this.btZwiekszNrLokalu.Click += new System.EventHandler(this.btZwiekszNrLokalu_Click);
            // 
            // labMieszkanie
            // 
            this.labMieszkanie.AutoSize = true;
            this.labMieszkanie.Location = new System.Drawing.Point(6, 182);
            this.labMieszkanie.Name = "labMieszkanie";
            this.labMieszkanie.Size = new System.Drawing.Size(100, 16);
            this.labMieszkanie.TabIndex = 7;
            this.labMieszkanie.Text = "Nr lokalu:";
            // 
            // mtbLokal
            // 
            this.mtbLokal.Location = new System.Drawing.Point(140, 179);
            this.mtbLokal.Name = "mtbLokal";
            this.mtbLokal.Size = new System.Drawing.Size(158, 23);
            this.mtbLokal.TabIndex = 8;
            this.mtbLokal.Leave += new System.EventHandler(this.mtbLokal_Leave);
            // 
            // labNazwisko
            // 
            this.labNazwisko.AutoSize = true;
            this.labNazwisko.Location = new System.Drawing.Point(6, 209);
            this.labNazwisko.Name = "labNazwisko";
            this.labNazwisko.Size = new System.Drawing.Size(100, 16);
            this.labNazwisko.TabIndex = 9;
            this.labNazwisko.Text = "Nazwisko:";
            // 
            // mtbNazwisko
            // 
            this.mtbNazwisko.Location = new System.Drawing.Point(140, 206);
            this.mtbNazwisko.Name = "mtbNazwisko";
            this.mtbNazwisko.Size = new System.Drawing.Size(192, 23);
            this.mtbNazwisko.TabIndex = 10;
            this.mtbNazwisko.Leave += new System.EventHandler(this.mtbNazwisko_Leave);
            // 
            // labImie
            // 
            this.labImie.AutoSize = true;
            this.labImie.Location = new System.Drawing.Point(6, 236);
            this.labImie.Name = "labImie";
            this.labImie.Size = new System.Drawing.Size(100, 16);
            this.labImie.TabIndex = 11;
            this.labImie.Text = "Imię:";
            // 
            // mtbImie
            // 
            this.mtbImie.Location = new System.Drawing.Point(140, 233);
            this.mtbImie.Name = "mtbImie";
            this.mtbImie.Size = new System.Drawing.Size(192, 23);
            this.mtbImie.TabIndex = 12;
            this.mtbImie.Leave += new System.EventHandler(this.mtbImie_Leave);
            // 
            // labUlica
            // 
            this.labUlica.AutoSize = true;
            this.labUlica.Location = new System.Drawing.Point(6, 155);
            this.labUlica.Name = "labUlica";
            this.labUlica.Size = new System.Drawing.Size(100, 16);
            this.labUlica.TabIndex = 5;
            this.labUlica.Text = "Ulica i nr budynku:";
            // 
            // mtbUlica
            // 
            this.mtbUlica.Location = new System.Drawing.Point(140, 152);
            this.mtbUlica.Name = "mtbUlica";
            this.mtbUlica.Size = new System.Drawing.Size(192, 23);
            this.mtbUlica.TabIndex = 6;
            this.mtbUlica.Leave += new System.EventHandler(this.mtbUlica_Leave);
            this.mtbUlica.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mtbUlica_KeyPress);
            // 
            // rtbStatusProgramowania
            // 
            this.rtbStatusProgramowania.Location = new System.Drawing.Point(641, 4);
            this.rtbStatusProgramowania.Name = "rtbStatusProgramowania";
            this.rtbStatusProgramowania.ReadOnly = true;
            this.rtbStatusProgramowania.Size = new System.Drawing.Size(342, 52);
            this.rtbStatusProgramowania.TabIndex = 16;
            this.rtbStatusProgramowania.TabStop = false;
            // 
            // tabParametry
            // 
            this.tabParametry.Controls.Add(this.tabParametryPracy);
            this.tabParametry.Controls.Add(this.tabTransmisjaPodstawowa);
            this.tabParametry.Location = new System.Drawing.Point(0, 34);
            this.tabParametry.Name = "tabParametry";
            this.tabParametry.SelectedIndex = 0;
            this.tabParametry.Size = new System.Drawing.Size(640, 458);
            this.tabParametry.TabIndex = 27;
            // 
            // tabParametryPracy
            // 
            this.tabParametryPracy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.tabParametryPracy.Controls.Add(this.grMoceDoWspolczynnika);
            this.tabParametryPracy.Controls.Add(this.chHydroclima2HW1_zgodnosc_z_OMS);
            this.tabParametryPracy.Controls.Add(this.chRejestracjaWPolowieMiesiaca);
            this.tabParametryPracy.Controls.Add(this.panDeaktywacja2Czujnikowej);
            this.tabParametryPracy.Controls.Add(this.panATKATOdelta);
            this.tabParametryPracy.Controls.Add(this.chZdalnyCzujnik);
            this.tabParametryPracy.Controls.Add(this.chDisableOpenAlarm);
            this.tabParametryPracy.Controls.Add(this.grProgStartu);
            this.tabParametryPracy.Controls.Add(this.btObliczWsp);
            this.tabParametryPracy.Controls.Add(this.panelDataAktywacji);
            this.tabParametryPracy.Controls.Add(this.chAktualizacjaParametrowPracy);
            this.tabParametryPracy.Controls.Add(this.grKluczPrywatny);
            this.tabParametryPracy.Controls.Add(this.grNowyNumerSeryjny);
            this.tabParametryPracy.Controls.Add(this.grStartPodzielnika);
            this.tabParametryPracy.Controls.Add(this.chAktualizacjaWspKor);
            this.tabParametryPracy.Controls.Add(this.nudWMM);
            this.tabParametryPracy.Controls.Add(this.labWspolczynnikGrzejnika);
            this.tabParametryPracy.Controls.Add(this.labWspolczynnikMieszkania);
            this.tabParametryPracy.Controls.Add(this.nudWMG);
            this.tabParametryPracy.Controls.Add(this.chAktualizacjaDataCzas);
            this.tabParametryPracy.Location = new System.Drawing.Point(4, 25);
            this.tabParametryPracy.Name = "tabParametryPracy";
            this.tabParametryPracy.Padding = new System.Windows.Forms.Padding(3);
            this.tabParametryPracy.Size = new System.Drawing.Size(632, 429);
            this.tabParametryPracy.TabIndex = 0;
            this.tabParametryPracy.Text = "Parametry pracy";
            // 
            // grMoceDoWspolczynnika
            // 
            this.grMoceDoWspolczynnika.Controls.Add(this.tbWspolczynnikWyliczony);
            this.grMoceDoWspolczynnika.Controls.Add(this.labMocGrzejnika);
            this.grMoceDoWspolczynnika.Controls.Add(this.labMocReferencyjna);
            this.grMoceDoWspolczynnika.Controls.Add(this.labSkorygujMoce);
            this.grMoceDoWspolczynnika.Controls.Add(this.nudMocGrzejnika);
            this.grMoceDoWspolczynnika.Controls.Add(this.nudMocReferencyjna);
            this.grMoceDoWspolczynnika.Location = new System.Drawing.Point(313, 294);
            this.grMoceDoWspolczynnika.Name = "grMoceDoWspolczynnika";
            this.grMoceDoWspolczynnika.Size = new System.Drawing.Size(315, 104);
            this.grMoceDoWspolczynnika.TabIndex = 104;
            this.grMoceDoWspolczynnika.TabStop = false;
            this.grMoceDoWspolczynnika.Text = "Oblicz współczynnik mieszkania";
            this.grMoceDoWspolczynnika.Visible = false;
            // 
            // tbWspolczynnikWyliczony
            // 
            this.tbWspolczynnikWyliczony.Location = new System.Drawing.Point(241, 69);
            this.tbWspolczynnikWyliczony.Name = "tbWspolczynnikWyliczony";
            this.tbWspolczynnikWyliczony.ReadOnly = true;
            this.tbWspolczynnikWyliczony.Size = new System.Drawing.Size(66, 23);
            this.tbWspolczynnikWyliczony.TabIndex = 103;
            this.tbWspolczynnikWyliczony.TabStop = false;
            // 
            // labMocGrzejnika
            // 
            this.labMocGrzejnika.AutoSize = true;
            this.labMocGrzejnika.Location = new System.Drawing.Point(6, 23);
            this.labMocGrzejnika.Name = "labMocGrzejnika";
            this.labMocGrzejnika.Size = new System.Drawing.Size(116, 16);
            this.labMocGrzejnika.TabIndex = 0;
            this.labMocGrzejnika.Text = "Moc grzejnika [W]";
            // 
            // labMocReferencyjna
            // 
            this.labMocReferencyjna.AutoSize = true;
            this.labMocReferencyjna.Location = new System.Drawing.Point(6, 45);
            this.labMocReferencyjna.Name = "labMocReferencyjna";
            this.labMocReferencyjna.Size = new System.Drawing.Size(142, 16);
            this.labMocReferencyjna.TabIndex = 1;
            this.labMocReferencyjna.Text = "Moc referencyjna [W]";
            // 
            // labSkorygujMoce
            // 
            this.labSkorygujMoce.ForeColor = System.Drawing.Color.Red;
            this.labSkorygujMoce.Location = new System.Drawing.Point(6, 68);
            this.labSkorygujMoce.Name = "labSkorygujMoce";
            this.labSkorygujMoce.Size = new System.Drawing.Size(229, 32);
            this.labSkorygujMoce.TabIndex = 2;
            this.labSkorygujMoce.Text = "Skoryguj moce!";
            this.labSkorygujMoce.Visible = false;
            // 
            // nudMocGrzejnika
            // 
        }
    }
}

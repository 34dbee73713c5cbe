using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Management;

using System.Net.Mail;
using MySql.Data.MySqlClient;
using NPOI.SS.Formula.Functions;
using NPOI.Util;
using BMeters.Crypto;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using NPOI.POIFS.Crypt;
using System.Media;

namespace PCComm
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Both reading grids share one context menu; the "2" columns start hidden, like the
        /// second-period legend.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            //
            // btZapiszKompletCSV
            //
            this.btZapiszKompletCSV.Size = new System.Drawing.Size(191, 28);
            this.btZapiszKompletCSV.TabIndex = 133;
            this.btZapiszKompletCSV.Text = "Zapisz komplet CSV";
            this.btZapiszKompletCSV.UseVisualStyleBackColor = true;
            this.btZapiszKompletCSV.Click += new System.EventHandler(this.btZapiszKompletCSV_Click);
            // 
            // labOstatnioZablokowana2
            // 
            this.labOstatnioZablokowana2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labOstatnioZablokowana2.AutoSize = true;
            this.labOstatnioZablokowana2.Location = new System.Drawing.Point(660, 87);
            this.labOstatnioZablokowana2.Name = "labOstatnioZablokowana2";
            this.labOstatnioZablokowana2.Size = new System.Drawing.Size(312, 16);
            this.labOstatnioZablokowana2.TabIndex = 132;
            this.labOstatnioZablokowana2.Text = "Ostatnio zablokowana komunikacja: 11111111";
            this.labOstatnioZablokowana2.Visible = false;
            // 
            // btOdczytCFG
            // 
            this.btOdczytCFG.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btOdczytCFG.Location = new System.Drawing.Point(3, 53);
            this.btOdczytCFG.Name = "btOdczytCFG";
            this.btOdczytCFG.Size = new System.Drawing.Size(132, 27);
            this.btOdczytCFG.TabIndex = 131;
            this.btOdczytCFG.Text = "Odczyt CFG";
            this.btOdczytCFG.UseVisualStyleBackColor = true;
            this.btOdczytCFG.Visible = false;
            this.btOdczytCFG.TextChanged += new System.EventHandler(this.btOdczytCFG_TextChanged);
            this.btOdczytCFG.Click += new System.EventHandler(this.btOdczytCFG_Click);
            // 
            // btOdczytStatus
            // 
            this.btOdczytStatus.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btOdczytStatus.Location = new System.Drawing.Point(269, 53);
            this.btOdczytStatus.Name = "btOdczytStatus";
            this.btOdczytStatus.Size = new System.Drawing.Size(139, 27);
            this.btOdczytStatus.TabIndex = 130;
            this.btOdczytStatus.Text = "STATUS";
            this.btOdczytStatus.UseVisualStyleBackColor = true;
            this.btOdczytStatus.Visible = false;
            this.btOdczytStatus.TextChanged += new System.EventHandler(this.btOdczytStatus_TextChanged);
            this.btOdczytStatus.Click += new System.EventHandler(this.btOdczytStatus_Click);
            // 
            // panSecondCfgHelper
            // 
            this.panSecondCfgHelper.Controls.Add(this.tbCfgHelperStatus);
            this.panSecondCfgHelper.Controls.Add(this.grCfgHelperSerial);
            this.panSecondCfgHelper.Location = new System.Drawing.Point(580, 34);
            this.panSecondCfgHelper.Name = "panSecondCfgHelper";
            this.panSecondCfgHelper.Size = new System.Drawing.Size(307, 48);
            this.panSecondCfgHelper.TabIndex = 109;
            this.panSecondCfgHelper.Visible = false;
            // 
            // tbCfgHelperStatus
            // 
            this.tbCfgHelperStatus.Location = new System.Drawing.Point(244, 21);
            this.tbCfgHelperStatus.MaxLength = 30;
            this.tbCfgHelperStatus.Name = "tbCfgHelperStatus";
            this.tbCfgHelperStatus.Size = new System.Drawing.Size(60, 23);
            this.tbCfgHelperStatus.TabIndex = 26;
            this.tbCfgHelperStatus.TextChanged += new System.EventHandler(this.tbCfgHelperStatus_TextChanged);
            // 
            // grCfgHelperSerial
            // 
            this.grCfgHelperSerial.Controls.Add(this.btCfgHelperSerialDown);
            this.grCfgHelperSerial.Controls.Add(this.btCfgHelperSerialUp);
            this.grCfgHelperSerial.Controls.Add(this.chCfgHelperSetConfig);
            this.grCfgHelperSerial.Controls.Add(this.mtbCfgHelperSerial);
            this.grCfgHelperSerial.Location = new System.Drawing.Point(-2, 2);
            this.grCfgHelperSerial.Name = "grCfgHelperSerial";
            this.grCfgHelperSerial.Size = new System.Drawing.Size(234, 45);
            this.grCfgHelperSerial.TabIndex = 25;
            this.grCfgHelperSerial.TabStop = false;
            this.grCfgHelperSerial.Text = "Nowy numer seryjny";
            // 
            // btCfgHelperSerialDown
            // 
            this.btCfgHelperSerialDown.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btCfgHelperSerialDown.Location = new System.Drawing.Point(206, 18);
            this.btCfgHelperSerialDown.Name = "btCfgHelperSerialDown";
            this.btCfgHelperSerialDown.Size = new System.Drawing.Size(25, 25);
            this.btCfgHelperSerialDown.TabIndex = 28;
            this.btCfgHelperSerialDown.Text = "-";
            this.btCfgHelperSerialDown.UseVisualStyleBackColor = true;
            this.btCfgHelperSerialDown.Click += new System.EventHandler(this.btCfgHelperSerialDown_Click);
            // 
            // btCfgHelperSerialUp
            // 
            this.btCfgHelperSerialUp.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btCfgHelperSerialUp.Location = new System.Drawing.Point(178, 18);
            this.btCfgHelperSerialUp.Name = "btCfgHelperSerialUp";
            this.btCfgHelperSerialUp.Size = new System.Drawing.Size(25, 25);
            this.btCfgHelperSerialUp.TabIndex = 27;
            this.btCfgHelperSerialUp.Text = "+";
            this.btCfgHelperSerialUp.UseVisualStyleBackColor = true;
            this.btCfgHelperSerialUp.Click += new System.EventHandler(this.btCfgHelperSerialUp_Click);
            // 
            // chCfgHelperSetConfig
            // 
            this.chCfgHelperSetConfig.AutoSize = true;
            this.chCfgHelperSetConfig.Location = new System.Drawing.Point(9, 20);
            this.chCfgHelperSetConfig.Name = "chCfgHelperSetConfig";
            this.chCfgHelperSetConfig.Size = new System.Drawing.Size(67, 20);
            this.chCfgHelperSetConfig.TabIndex = 1;
            this.chCfgHelperSetConfig.Text = "Ustaw";
            this.chCfgHelperSetConfig.UseVisualStyleBackColor = true;
            this.chCfgHelperSetConfig.CheckedChanged += new System.EventHandler(this.chCfgHelperSetConfig_CheckedChanged);
            // 
            // mtbCfgHelperSerial
            // 
            this.mtbCfgHelperSerial.Location = new System.Drawing.Point(89, 19);
            this.mtbCfgHelperSerial.Mask = "00000000";
            this.mtbCfgHelperSerial.Name = "mtbCfgHelperSerial";
            this.mtbCfgHelperSerial.Size = new System.Drawing.Size(86, 23);
            this.mtbCfgHelperSerial.TabIndex = 0;
            this.mtbCfgHelperSerial.TextChanged += new System.EventHandler(this.mtbCfgHelperSerial_TextChanged);
            // 
            // btOdczytID
            // 
            this.btOdczytID.Location = new System.Drawing.Point(136, 53);
            this.btOdczytID.Name = "btOdczytID";
            this.btOdczytID.Size = new System.Drawing.Size(132, 27);
            this.btOdczytID.TabIndex = 50;
            this.btOdczytID.Text = "Odczyt ID";
            this.btOdczytID.UseVisualStyleBackColor = true;
            this.btOdczytID.Visible = false;
            this.btOdczytID.TextChanged += new System.EventHandler(this.btOdczytID_TextChanged);
            this.btOdczytID.Click += new System.EventHandler(this.btOdczytID_Click);
            // 
            // tbStatusKomunikacji
            // 
            this.tbStatusKomunikacji.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbStatusKomunikacji.Location = new System.Drawing.Point(414, 61);
            this.tbStatusKomunikacji.Name = "tbStatusKomunikacji";
            this.tbStatusKomunikacji.Size = new System.Drawing.Size(563, 16);
            this.tbStatusKomunikacji.TabIndex = 49;
            // 
            // panOdczytKBled
            // 
            this.panOdczytKBled.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panOdczytKBled.BackColor = System.Drawing.Color.Red;
            this.panOdczytKBled.Controls.Add(this.labComm);
            this.panOdczytKBled.Location = new System.Drawing.Point(894, 33);
            this.panOdczytKBled.Name = "panOdczytKBled";
            this.panOdczytKBled.Size = new System.Drawing.Size(83, 22);
            this.panOdczytKBled.TabIndex = 44;
            this.panOdczytKBled.Visible = false;
            // 
            // labComm
            // 
            this.labComm.AutoSize = true;
            this.labComm.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labComm.ForeColor = System.Drawing.Color.Snow;
            this.labComm.Location = new System.Drawing.Point(2, 3);
            this.labComm.Name = "labComm";
            this.labComm.Size = new System.Drawing.Size(43, 16);
            this.labComm.TabIndex = 0;
            this.labComm.Text = "kom.";
            // 
            // btOdczytKomplet
            // 
            this.btOdczytKomplet.Location = new System.Drawing.Point(269, 3);
            this.btOdczytKomplet.Name = "btOdczytKomplet";
            this.btOdczytKomplet.Size = new System.Drawing.Size(139, 50);
            this.btOdczytKomplet.TabIndex = 48;
            this.btOdczytKomplet.Text = "Odczyt kompletu";
            this.btOdczytKomplet.UseVisualStyleBackColor = true;
            this.btOdczytKomplet.TextChanged += new System.EventHandler(this.btOdczytKomplet_TextChanged);
            this.btOdczytKomplet.Click += new System.EventHandler(this.btOdczytKomplet_Click);
            // 
            // tabControlSerwisowe
            // 
            this.tabControlSerwisowe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlSerwisowe.Controls.Add(this.tabOdczytyKB);
            this.tabControlSerwisowe.Controls.Add(this.tabOdczytyKA);
            this.tabControlSerwisowe.Controls.Add(this.tabOdczytyKonfiguracje);
            this.tabControlSerwisowe.Location = new System.Drawing.Point(4, 85);
            this.tabControlSerwisowe.Name = "tabControlSerwisowe";
            this.tabControlSerwisowe.SelectedIndex = 0;
            this.tabControlSerwisowe.Size = new System.Drawing.Size(976, 405);
            this.tabControlSerwisowe.TabIndex = 47;
            // 
            // tabOdczytyKB
            // 
            this.tabOdczytyKB.Controls.Add(this.gvOdczytyKB);
            this.tabOdczytyKB.Controls.Add(this.panKolorOkres1);
            this.tabOdczytyKB.Controls.Add(this.panel4);
            this.tabOdczytyKB.Controls.Add(this.labBiezacyOkres);
            this.tabOdczytyKB.Controls.Add(this.panKolorMiesiecznaAktualizacja);
            this.tabOdczytyKB.Controls.Add(this.labMiesiecznaAktualizacja);
            this.tabOdczytyKB.Controls.Add(this.labDrugiOkresPoBiezacym);
            this.tabOdczytyKB.Controls.Add(this.labPierwszyOkresPoBiezacym);
            this.tabOdczytyKB.Controls.Add(this.panKolorOkres2);
            this.tabOdczytyKB.Location = new System.Drawing.Point(4, 25);
            this.tabOdczytyKB.Name = "tabOdczytyKB";
            this.tabOdczytyKB.Padding = new System.Windows.Forms.Padding(3);
            this.tabOdczytyKB.Size = new System.Drawing.Size(968, 376);
            this.tabOdczytyKB.TabIndex = 0;
            this.tabOdczytyKB.Text = "Odczyty KB";
            this.tabOdczytyKB.UseVisualStyleBackColor = true;
            // 
            // gvOdczytyKB
            // 
            this.gvOdczytyKB.AllowUserToAddRows = false;
            this.gvOdczytyKB.AllowUserToDeleteRows = false;
            this.gvOdczytyKB.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvOdczytyKB.BackgroundColor = System.Drawing.Color.White;
            this.gvOdczytyKB.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gvOdczytyKB.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvOdczytyKB.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOdczytyKBnrkolejny,
            this.colOdczytyKBreadingTime,
            this.colOdczytyKBradio,
            this.colOdczytyKB_STS,
            this.colOdczytyKB_TIM_DAT,
            this.colOdczytyKB_TK,
            this.colOdczytyKB_TO,
            this.colOdczytyKB_CD,
            this.colOdczytyKB_C,
            this.colOdczytyKB_TKA,
            this.colOdczytyKB_TOA,
            this.colOdczytyKB_TML,
            this.colOdczytyKB_TMH,
            this.colOdczytyKB_DRZ,
            this.colOdczytyKB_DOP,
            this.colOdczytyKB_TMLD,
            this.colOdczytyKB_TMHD,
            this.colOdczytyKB_CR,
            this.colOdczytyKB_C1R,
            this.colOdczytyKB_C2R,
            this.colOdczytyKB_C3R,
            this.colOdczytyKB_TT16LR,
            this.colOdczytyKB_TK16R,
            this.colOdczytyKB_TK22R,
            this.colOdczytyKB_TK28R,
            this.colOdczytyKB_TK35R,
            this.colOdczytyKB_TK45R,
            this.colOdczytyKB_U,
            this.colOdczytyKB_UC,
            this.colOdczytyKB_CDm,
            this.colOdczytyKB_Cm,
            this.colOdczytyKB_TKAm,
            this.colOdczytyKB_TOAm,
            this.colOdczytyKB_TMLm,
            this.colOdczytyKB_TMHm,
            this.colOdczytyKB_DRZm,
            this.colOdczytyKB_DOPm,
            this.colOdczytyKB_TMHDm,
            this.colOdczytyKB_CRm,
            this.colOdczytyKB_C1Rm,
            this.colOdczytyKB_C2Rm,
            this.colOdczytyKB_C3Rm,
            this.colOdczytyKB_TT16LRm,
            this.colOdczytyKB_TK16Rm,
            this.colOdczytyKB_TK22Rm,
            this.colOdczytyKB_TK28Rm,
            this.colOdczytyKB_TK35Rm,
            this.colOdczytyKB_TK45Rm,
            this.colOdczytyKB_CD1,
            this.colOdczytyKB_C1,
            this.colOdczytyKB_TKA1,
            this.colOdczytyKB_TOA1,
            this.colOdczytyKB_TML1,
            this.colOdczytyKB_TMH1,
            this.colOdczytyKB_DRZ1,
            this.colOdczytyKB_TMLD1,
            this.colOdczytyKB_TMHD1,
            this.colOdczytyKB_CR1,
            this.colOdczytyKB_C1R1,
            this.colOdczytyKB_C2R1,
            this.colOdczytyKB_C3R1,
            this.colOdczytyKB_TT16LR1,
            this.colOdczytyKB_TK16R1,
            this.colOdczytyKB_TK22R1,
            this.colOdczytyKB_TK28R1,
            this.colOdczytyKB_TK35R1,
            this.colOdczytyKB_TK45R1,
            this.colOdczytyKB_CD2,
            this.colOdczytyKB_C2,
            this.colOdczytyKB_TKA2,
            this.colOdczytyKB_TOA2,
            this.colOdczytyKB_TML2,
            this.colOdczytyKB_TMH2,
            this.colOdczytyKB_DRZ2,
            this.colOdczytyKB_TMLD2,
            this.colOdczytyKB_TMHD2,
            this.colOdczytyKB_CR2,
            this.colOdczytyKB_C1R2,
            this.colOdczytyKB_C2R2,
            this.colOdczytyKB_C3R2,
            this.colOdczytyKB_TT16LR2,
            this.colOdczytyKB_TK16R2,
            this.colOdczytyKB_TK22R2,
            this.colOdczytyKB_TK28R2,
            this.colOdczytyKB_TK35R2,
            this.colOdczytyKB_TK45R2,
            this.colOdczytyKB_WersjaUrzadzenia});
            this.gvOdczytyKB.ContextMenuStrip = this.contextMenuServiceReads;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvOdczytyKB.DefaultCellStyle = dataGridViewCellStyle1;
            this.gvOdczytyKB.Location = new System.Drawing.Point(0, 0);
            this.gvOdczytyKB.Name = "gvOdczytyKB";
            this.gvOdczytyKB.ReadOnly = true;
            this.gvOdczytyKB.RowHeadersWidth = 10;
            this.gvOdczytyKB.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvOdczytyKB.Size = new System.Drawing.Size(968, 312);
            this.gvOdczytyKB.TabIndex = 31;
            this.gvOdczytyKB.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.gvOdczytyKB_RowsAdded);
            this.gvOdczytyKB.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.gvOdczytyKB_RowsRemoved);
            this.gvOdczytyKB.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.gvOdczytyKB_SortCompare);
            // 
            // colOdczytyKBnrkolejny
            // 
            this.colOdczytyKBnrkolejny.FillWeight = 30F;
            this.colOdczytyKBnrkolejny.HeaderText = "#";
            this.colOdczytyKBnrkolejny.Name = "colOdczytyKBnrkolejny";
            this.colOdczytyKBnrkolejny.ReadOnly = true;
            this.colOdczytyKBnrkolejny.Width = 30;
            // 
            // colOdczytyKBreadingTime
            // 
            this.colOdczytyKBreadingTime.HeaderText = "Reading time";
            this.colOdczytyKBreadingTime.Name = "colOdczytyKBreadingTime";
            this.colOdczytyKBreadingTime.ReadOnly = true;
            // 
            // colOdczytyKBradio
            // 
            this.colOdczytyKBradio.HeaderText = "Radio nr";
            this.colOdczytyKBradio.Name = "colOdczytyKBradio";
            this.colOdczytyKBradio.ReadOnly = true;
            // 
            // colOdczytyKB_STS
            // 
            this.colOdczytyKB_STS.HeaderText = "STS";
            this.colOdczytyKB_STS.Name = "colOdczytyKB_STS";
            this.colOdczytyKB_STS.ReadOnly = true;
            // 
            // colOdczytyKB_TIM_DAT
            // 
            this.colOdczytyKB_TIM_DAT.HeaderText = "TIM+DAT";
            this.colOdczytyKB_TIM_DAT.Name = "colOdczytyKB_TIM_DAT";
            this.colOdczytyKB_TIM_DAT.ReadOnly = true;
            // 
            // colOdczytyKB_TK
            // 
            this.colOdczytyKB_TK.HeaderText = "TK";
            this.colOdczytyKB_TK.Name = "colOdczytyKB_TK";
            this.colOdczytyKB_TK.ReadOnly = true;
            // 
            // colOdczytyKB_TO
            // 
            this.colOdczytyKB_TO.HeaderText = "TO";
            this.colOdczytyKB_TO.Name = "colOdczytyKB_TO";
            this.colOdczytyKB_TO.ReadOnly = true;
            // 
            // colOdczytyKB_CD
            // 
            this.colOdczytyKB_CD.HeaderText = "CD";
            this.colOdczytyKB_CD.Name = "colOdczytyKB_CD";
            this.colOdczytyKB_CD.ReadOnly = true;
            // 
            // colOdczytyKB_C
            // 
            this.colOdczytyKB_C.HeaderText = "C";
            this.colOdczytyKB_C.Name = "colOdczytyKB_C";
            this.colOdczytyKB_C.ReadOnly = true;
            // 
            // colOdczytyKB_TKA
            // 
            this.colOdczytyKB_TKA.HeaderText = "TKA";
            this.colOdczytyKB_TKA.Name = "colOdczytyKB_TKA";
            this.colOdczytyKB_TKA.ReadOnly = true;
            // 
            // colOdczytyKB_TOA
            // 
            this.colOdczytyKB_TOA.HeaderText = "TOA";
            this.colOdczytyKB_TOA.Name = "colOdczytyKB_TOA";
            this.colOdczytyKB_TOA.ReadOnly = true;
            // 
            // colOdczytyKB_TML
            // 
            this.colOdczytyKB_TML.HeaderText = "TML";
            this.colOdczytyKB_TML.Name = "colOdczytyKB_TML";
            this.colOdczytyKB_TML.ReadOnly = true;
            // 
            // colOdczytyKB_TMH
            // 
            this.colOdczytyKB_TMH.HeaderText = "TMH";
            this.colOdczytyKB_TMH.Name = "colOdczytyKB_TMH";
            this.colOdczytyKB_TMH.ReadOnly = true;
            // 
            // colOdczytyKB_DRZ
            // 
            this.colOdczytyKB_DRZ.HeaderText = "DRZ";
            this.colOdczytyKB_DRZ.Name = "colOdczytyKB_DRZ";
            this.colOdczytyKB_DRZ.ReadOnly = true;
            // 
            // colOdczytyKB_DOP
            // 
            this.colOdczytyKB_DOP.HeaderText = "DOP";
            this.colOdczytyKB_DOP.Name = "colOdczytyKB_DOP";
            this.colOdczytyKB_DOP.ReadOnly = true;
            // 
            // colOdczytyKB_TMLD
            // 
            this.colOdczytyKB_TMLD.HeaderText = "TMLD";
            this.colOdczytyKB_TMLD.Name = "colOdczytyKB_TMLD";
            this.colOdczytyKB_TMLD.ReadOnly = true;
            // 
            // colOdczytyKB_TMHD
            // 
            this.colOdczytyKB_TMHD.HeaderText = "TMHD";
            this.colOdczytyKB_TMHD.Name = "colOdczytyKB_TMHD";
            this.colOdczytyKB_TMHD.ReadOnly = true;
            // 
            // colOdczytyKB_CR
            // 
            this.colOdczytyKB_CR.HeaderText = "CR";
            this.colOdczytyKB_CR.Name = "colOdczytyKB_CR";
            this.colOdczytyKB_CR.ReadOnly = true;
            // 
            // colOdczytyKB_C1R
            // 
            this.colOdczytyKB_C1R.HeaderText = "C1R";
            this.colOdczytyKB_C1R.Name = "colOdczytyKB_C1R";
            this.colOdczytyKB_C1R.ReadOnly = true;
            // 
            // colOdczytyKB_C2R
            // 
            this.colOdczytyKB_C2R.HeaderText = "C2R";
            this.colOdczytyKB_C2R.Name = "colOdczytyKB_C2R";
            this.colOdczytyKB_C2R.ReadOnly = true;
            // 
            // colOdczytyKB_C3R
            // 
            this.colOdczytyKB_C3R.HeaderText = "C3R";
            this.colOdczytyKB_C3R.Name = "colOdczytyKB_C3R";
            this.colOdczytyKB_C3R.ReadOnly = true;
            // 
            // colOdczytyKB_TT16LR
            // 
            this.colOdczytyKB_TT16LR.HeaderText = "TT16LR";
            this.colOdczytyKB_TT16LR.Name = "colOdczytyKB_TT16LR";
            this.colOdczytyKB_TT16LR.ReadOnly = true;
            // 
            // colOdczytyKB_TK16R
            // 
            this.colOdczytyKB_TK16R.HeaderText = "TK16R";
            this.colOdczytyKB_TK16R.Name = "colOdczytyKB_TK16R";
            this.colOdczytyKB_TK16R.ReadOnly = true;
            // 
            // colOdczytyKB_TK22R
            // 
            this.colOdczytyKB_TK22R.HeaderText = "TK22R";
            this.colOdczytyKB_TK22R.Name = "colOdczytyKB_TK22R";
            this.colOdczytyKB_TK22R.ReadOnly = true;
            // 
            // colOdczytyKB_TK28R
            // 
            this.colOdczytyKB_TK28R.HeaderText = "TK28R";
            this.colOdczytyKB_TK28R.Name = "colOdczytyKB_TK28R";
            this.colOdczytyKB_TK28R.ReadOnly = true;
            // 
            // colOdczytyKB_TK35R
            // 
            this.colOdczytyKB_TK35R.HeaderText = "TK35R";
            this.colOdczytyKB_TK35R.Name = "colOdczytyKB_TK35R";
            this.colOdczytyKB_TK35R.ReadOnly = true;
            // 
            // colOdczytyKB_TK45R
            // 
            this.colOdczytyKB_TK45R.HeaderText = "TK45R";
            this.colOdczytyKB_TK45R.Name = "colOdczytyKB_TK45R";
            this.colOdczytyKB_TK45R.ReadOnly = true;
            // 
            // colOdczytyKB_U
            // 
            this.colOdczytyKB_U.HeaderText = "Utotal [U]";
            this.colOdczytyKB_U.Name = "colOdczytyKB_U";
            this.colOdczytyKB_U.ReadOnly = true;
            // 
            // colOdczytyKB_UC
            // 
            this.colOdczytyKB_UC.HeaderText = "Utotal + C [UC]";
            this.colOdczytyKB_UC.Name = "colOdczytyKB_UC";
            this.colOdczytyKB_UC.ReadOnly = true;
            // 
            // colOdczytyKB_CDm
            // 
            this.colOdczytyKB_CDm.HeaderText = "CDm";
            this.colOdczytyKB_CDm.Name = "colOdczytyKB_CDm";
            this.colOdczytyKB_CDm.ReadOnly = true;
            // 
            // colOdczytyKB_Cm
            // 
            this.colOdczytyKB_Cm.HeaderText = "Cm";
            this.colOdczytyKB_Cm.Name = "colOdczytyKB_Cm";
            this.colOdczytyKB_Cm.ReadOnly = true;
            // 
            // colOdczytyKB_TKAm
            // 
            this.colOdczytyKB_TKAm.HeaderText = "TKAm";
            this.colOdczytyKB_TKAm.Name = "colOdczytyKB_TKAm";
            this.colOdczytyKB_TKAm.ReadOnly = true;
            // 
            // colOdczytyKB_TOAm
            // 
            this.colOdczytyKB_TOAm.HeaderText = "TOAm";
            this.colOdczytyKB_TOAm.Name = "colOdczytyKB_TOAm";
            this.colOdczytyKB_TOAm.ReadOnly = true;
            // 
            // colOdczytyKB_TMLm
            // 
            this.colOdczytyKB_TMLm.HeaderText = "TMLm";
            this.colOdczytyKB_TMLm.Name = "colOdczytyKB_TMLm";
            this.colOdczytyKB_TMLm.ReadOnly = true;
            // 
            // colOdczytyKB_TMHm
            // 
            this.colOdczytyKB_TMHm.HeaderText = "TMHm";
            this.colOdczytyKB_TMHm.Name = "colOdczytyKB_TMHm";
            this.colOdczytyKB_TMHm.ReadOnly = true;
            // 
            // colOdczytyKB_DRZm
            // 
            this.colOdczytyKB_DRZm.HeaderText = "DRZm";
            this.colOdczytyKB_DRZm.Name = "colOdczytyKB_DRZm";
            this.colOdczytyKB_DRZm.ReadOnly = true;
            // 
            // colOdczytyKB_DOPm
            // 
            this.colOdczytyKB_DOPm.HeaderText = "DOPm";
            this.colOdczytyKB_DOPm.Name = "colOdczytyKB_DOPm";
            this.colOdczytyKB_DOPm.ReadOnly = true;
            // 
            // colOdczytyKB_TMHDm
            // 
            this.colOdczytyKB_TMHDm.HeaderText = "TMHDm";
            this.colOdczytyKB_TMHDm.Name = "colOdczytyKB_TMHDm";
            this.colOdczytyKB_TMHDm.ReadOnly = true;
            // 
            // colOdczytyKB_CRm
            // 
            this.colOdczytyKB_CRm.HeaderText = "CRm";
            this.colOdczytyKB_CRm.Name = "colOdczytyKB_CRm";
            this.colOdczytyKB_CRm.ReadOnly = true;
            // 
            // colOdczytyKB_C1Rm
            // 
            this.colOdczytyKB_C1Rm.HeaderText = "C1Rm";
            this.colOdczytyKB_C1Rm.Name = "colOdczytyKB_C1Rm";
            this.colOdczytyKB_C1Rm.ReadOnly = true;
            // 
            // colOdczytyKB_C2Rm
            // 
            this.colOdczytyKB_C2Rm.HeaderText = "C2Rm";
            this.colOdczytyKB_C2Rm.Name = "colOdczytyKB_C2Rm";
            this.colOdczytyKB_C2Rm.ReadOnly = true;
            // 
            // colOdczytyKB_C3Rm
            // 
            this.colOdczytyKB_C3Rm.HeaderText = "C3Rm";
            this.colOdczytyKB_C3Rm.Name = "colOdczytyKB_C3Rm";
            this.colOdczytyKB_C3Rm.ReadOnly = true;
            // 
            // colOdczytyKB_TT16LRm
            // 
            this.colOdczytyKB_TT16LRm.HeaderText = "TT16LRm";
            this.colOdczytyKB_TT16LRm.Name = "colOdczytyKB_TT16LRm";
            this.colOdczytyKB_TT16LRm.ReadOnly = true;
            // 
            // colOdczytyKB_TK16Rm
            // 
            this.colOdczytyKB_TK16Rm.HeaderText = "TK16Rm";
            this.colOdczytyKB_TK16Rm.Name = "colOdczytyKB_TK16Rm";
            this.colOdczytyKB_TK16Rm.ReadOnly = true;
            // 
            // colOdczytyKB_TK22Rm
            // 
            this.colOdczytyKB_TK22Rm.HeaderText = "TK22Rm";
            this.colOdczytyKB_TK22Rm.Name = "colOdczytyKB_TK22Rm";
            this.colOdczytyKB_TK22Rm.ReadOnly = true;
            // 
            // colOdczytyKB_TK28Rm
            // 
            this.colOdczytyKB_TK28Rm.HeaderText = "TK28Rm";
            this.colOdczytyKB_TK28Rm.Name = "colOdczytyKB_TK28Rm";
            this.colOdczytyKB_TK28Rm.ReadOnly = true;
            // 
            // colOdczytyKB_TK35Rm
            // 
            this.colOdczytyKB_TK35Rm.HeaderText = "TK35Rm";
            this.colOdczytyKB_TK35Rm.Name = "colOdczytyKB_TK35Rm";
            this.colOdczytyKB_TK35Rm.ReadOnly = true;
            // 
            // colOdczytyKB_TK45Rm
            // 
            this.colOdczytyKB_TK45Rm.HeaderText = "TK45Rm";
            this.colOdczytyKB_TK45Rm.Name = "colOdczytyKB_TK45Rm";
            this.colOdczytyKB_TK45Rm.ReadOnly = true;
            // 
            // colOdczytyKB_CD1
            // 
            this.colOdczytyKB_CD1.HeaderText = "CD1";
            this.colOdczytyKB_CD1.Name = "colOdczytyKB_CD1";
            this.colOdczytyKB_CD1.ReadOnly = true;
            // 
            // colOdczytyKB_C1
            // 
            this.colOdczytyKB_C1.HeaderText = "U [C1]";
            this.colOdczytyKB_C1.Name = "colOdczytyKB_C1";
            this.colOdczytyKB_C1.ReadOnly = true;
            // 
            // colOdczytyKB_TKA1
            // 
            this.colOdczytyKB_TKA1.HeaderText = "TKA1";
            this.colOdczytyKB_TKA1.Name = "colOdczytyKB_TKA1";
            this.colOdczytyKB_TKA1.ReadOnly = true;
            // 
            // colOdczytyKB_TOA1
            // 
            this.colOdczytyKB_TOA1.HeaderText = "TOA1";
            this.colOdczytyKB_TOA1.Name = "colOdczytyKB_TOA1";
            this.colOdczytyKB_TOA1.ReadOnly = true;
            // 
            // colOdczytyKB_TML1
            // 
            this.colOdczytyKB_TML1.HeaderText = "TML1";
            this.colOdczytyKB_TML1.Name = "colOdczytyKB_TML1";
            this.colOdczytyKB_TML1.ReadOnly = true;
            // 
            // colOdczytyKB_TMH1
            // 
            this.colOdczytyKB_TMH1.HeaderText = "TMH1";
            this.colOdczytyKB_TMH1.Name = "colOdczytyKB_TMH1";
            this.colOdczytyKB_TMH1.ReadOnly = true;
            // 
            // colOdczytyKB_DRZ1
            // 
            this.colOdczytyKB_DRZ1.HeaderText = "DRZ1";
            this.colOdczytyKB_DRZ1.Name = "colOdczytyKB_DRZ1";
            this.colOdczytyKB_DRZ1.ReadOnly = true;
            // 
            // colOdczytyKB_TMLD1
            // 
            this.colOdczytyKB_TMLD1.HeaderText = "TMLD1";
            this.colOdczytyKB_TMLD1.Name = "colOdczytyKB_TMLD1";
            this.colOdczytyKB_TMLD1.ReadOnly = true;
            // 
            // colOdczytyKB_TMHD1
            // 
            this.colOdczytyKB_TMHD1.HeaderText = "TMHD1";
            this.colOdczytyKB_TMHD1.Name = "colOdczytyKB_TMHD1";
            this.colOdczytyKB_TMHD1.ReadOnly = true;
            // 
            // colOdczytyKB_CR1
            // 
            this.colOdczytyKB_CR1.HeaderText = "CR1";
            this.colOdczytyKB_CR1.Name = "colOdczytyKB_CR1";
            this.colOdczytyKB_CR1.ReadOnly = true;
            // 
            // colOdczytyKB_C1R1
            // 
            this.colOdczytyKB_C1R1.HeaderText = "C1R1";
            this.colOdczytyKB_C1R1.Name = "colOdczytyKB_C1R1";
            this.colOdczytyKB_C1R1.ReadOnly = true;
            // 
            // colOdczytyKB_C2R1
            // 
            this.colOdczytyKB_C2R1.HeaderText = "C2R1";
            this.colOdczytyKB_C2R1.Name = "colOdczytyKB_C2R1";
            this.colOdczytyKB_C2R1.ReadOnly = true;
            // 
            // colOdczytyKB_C3R1
            // 
            this.colOdczytyKB_C3R1.HeaderText = "C3R1";
            this.colOdczytyKB_C3R1.Name = "colOdczytyKB_C3R1";
            this.colOdczytyKB_C3R1.ReadOnly = true;
            // 
            // colOdczytyKB_TT16LR1
            // 
            this.colOdczytyKB_TT16LR1.HeaderText = "TT16LR1";
            this.colOdczytyKB_TT16LR1.Name = "colOdczytyKB_TT16LR1";
            this.colOdczytyKB_TT16LR1.ReadOnly = true;
            // 
            // colOdczytyKB_TK16R1
            // 
            this.colOdczytyKB_TK16R1.HeaderText = "TK16R1";
            this.colOdczytyKB_TK16R1.Name = "colOdczytyKB_TK16R1";
            this.colOdczytyKB_TK16R1.ReadOnly = true;
            // 
            // colOdczytyKB_TK22R1
            // 
            this.colOdczytyKB_TK22R1.HeaderText = "TK22R1";
            this.colOdczytyKB_TK22R1.Name = "colOdczytyKB_TK22R1";
            this.colOdczytyKB_TK22R1.ReadOnly = true;
            // 
            // colOdczytyKB_TK28R1
            // 
            this.colOdczytyKB_TK28R1.HeaderText = "TK28R1";
            this.colOdczytyKB_TK28R1.Name = "colOdczytyKB_TK28R1";
            this.colOdczytyKB_TK28R1.ReadOnly = true;
            // 
            // colOdczytyKB_TK35R1
            // 
            this.colOdczytyKB_TK35R1.HeaderText = "TK35R1";
            this.colOdczytyKB_TK35R1.Name = "colOdczytyKB_TK35R1";
            this.colOdczytyKB_TK35R1.ReadOnly = true;
            // 
            // colOdczytyKB_TK45R1
            // 
            this.colOdczytyKB_TK45R1.HeaderText = "TK45R1";
            this.colOdczytyKB_TK45R1.Name = "colOdczytyKB_TK45R1";
            this.colOdczytyKB_TK45R1.ReadOnly = true;
            // 
            // colOdczytyKB_CD2
            // 
            this.colOdczytyKB_CD2.HeaderText = "CD2";
            this.colOdczytyKB_CD2.Name = "colOdczytyKB_CD2";
            this.colOdczytyKB_CD2.ReadOnly = true;
            this.colOdczytyKB_CD2.Visible = false;
            // 
            // colOdczytyKB_C2
            // 
            this.colOdczytyKB_C2.HeaderText = "C2";
            this.colOdczytyKB_C2.Name = "colOdczytyKB_C2";
            this.colOdczytyKB_C2.ReadOnly = true;
            this.colOdczytyKB_C2.Visible = false;
            // 
            // colOdczytyKB_TKA2
            // 
            this.colOdczytyKB_TKA2.HeaderText = "TKA2";
            this.colOdczytyKB_TKA2.Name = "colOdczytyKB_TKA2";
            this.colOdczytyKB_TKA2.ReadOnly = true;
            this.colOdczytyKB_TKA2.Visible = false;
            // 
            // colOdczytyKB_TOA2
            // 
            this.colOdczytyKB_TOA2.HeaderText = "TOA2";
            this.colOdczytyKB_TOA2.Name = "colOdczytyKB_TOA2";
            this.colOdczytyKB_TOA2.ReadOnly = true;
            this.colOdczytyKB_TOA2.Visible = false;
            // 
            // colOdczytyKB_TML2
            // 
            this.colOdczytyKB_TML2.HeaderText = "TML2";
            this.colOdczytyKB_TML2.Name = "colOdczytyKB_TML2";
            this.colOdczytyKB_TML2.ReadOnly = true;
            this.colOdczytyKB_TML2.Visible = false;
            // 
            // colOdczytyKB_TMH2
            // 
            this.colOdczytyKB_TMH2.HeaderText = "TMH2";
            this.colOdczytyKB_TMH2.Name = "colOdczytyKB_TMH2";
            this.colOdczytyKB_TMH2.ReadOnly = true;
            this.colOdczytyKB_TMH2.Visible = false;
            // 
            // colOdczytyKB_DRZ2
            // 
            this.colOdczytyKB_DRZ2.HeaderText = "DRZ2";
            this.colOdczytyKB_DRZ2.Name = "colOdczytyKB_DRZ2";
            this.colOdczytyKB_DRZ2.ReadOnly = true;
            this.colOdczytyKB_DRZ2.Visible = false;
            // 
            // colOdczytyKB_TMLD2
            // 
            this.colOdczytyKB_TMLD2.HeaderText = "TMLD2";
            this.colOdczytyKB_TMLD2.Name = "colOdczytyKB_TMLD2";
            this.colOdczytyKB_TMLD2.ReadOnly = true;
            this.colOdczytyKB_TMLD2.Visible = false;
            // 
            // colOdczytyKB_TMHD2
            // 
            this.colOdczytyKB_TMHD2.HeaderText = "TMHD2";
            this.colOdczytyKB_TMHD2.Name = "colOdczytyKB_TMHD2";
            this.colOdczytyKB_TMHD2.ReadOnly = true;
            this.colOdczytyKB_TMHD2.Visible = false;
            // 
            // colOdczytyKB_CR2
            // 
            this.colOdczytyKB_CR2.HeaderText = "CR2";
            this.colOdczytyKB_CR2.Name = "colOdczytyKB_CR2";
            this.colOdczytyKB_CR2.ReadOnly = true;
            this.colOdczytyKB_CR2.Visible = false;
            // 
            // colOdczytyKB_C1R2
            // 
            this.colOdczytyKB_C1R2.HeaderText = "C1R2";
            this.colOdczytyKB_C1R2.Name = "colOdczytyKB_C1R2";
            this.colOdczytyKB_C1R2.ReadOnly = true;
            this.colOdczytyKB_C1R2.Visible = false;
            // 
            // colOdczytyKB_C2R2
            // 
            this.colOdczytyKB_C2R2.HeaderText = "C2R2";
            this.colOdczytyKB_C2R2.Name = "colOdczytyKB_C2R2";
            this.colOdczytyKB_C2R2.ReadOnly = true;
            this.colOdczytyKB_C2R2.Visible = false;
            // 
            // colOdczytyKB_C3R2
            // 
            this.colOdczytyKB_C3R2.HeaderText = "C3R2";
            this.colOdczytyKB_C3R2.Name = "colOdczytyKB_C3R2";
            this.colOdczytyKB_C3R2.ReadOnly = true;
            this.colOdczytyKB_C3R2.Visible = false;
            // 
            // colOdczytyKB_TT16LR2
            // 
            this.colOdczytyKB_TT16LR2.HeaderText = "TT16LR2";
            this.colOdczytyKB_TT16LR2.Name = "colOdczytyKB_TT16LR2";
            this.colOdczytyKB_TT16LR2.ReadOnly = true;
            this.colOdczytyKB_TT16LR2.Visible = false;
            // 
            // colOdczytyKB_TK16R2
            // 
            this.colOdczytyKB_TK16R2.HeaderText = "TK16R2";
            this.colOdczytyKB_TK16R2.Name = "colOdczytyKB_TK16R2";
            this.colOdczytyKB_TK16R2.ReadOnly = true;
            this.colOdczytyKB_TK16R2.Visible = false;
            // 
            // colOdczytyKB_TK22R2
            // 
            this.colOdczytyKB_TK22R2.HeaderText = "TK22R2";
            this.colOdczytyKB_TK22R2.Name = "colOdczytyKB_TK22R2";
            this.colOdczytyKB_TK22R2.ReadOnly = true;
            this.colOdczytyKB_TK22R2.Visible = false;
            // 
            // colOdczytyKB_TK28R2
            // 
            this.colOdczytyKB_TK28R2.HeaderText = "TK28R2";
            this.colOdczytyKB_TK28R2.Name = "colOdczytyKB_TK28R2";
            this.colOdczytyKB_TK28R2.ReadOnly = true;
            this.colOdczytyKB_TK28R2.Visible = false;
            // 
            // colOdczytyKB_TK35R2
            // 
            this.colOdczytyKB_TK35R2.HeaderText = "TK35R2";
            this.colOdczytyKB_TK35R2.Name = "colOdczytyKB_TK35R2";
            this.colOdczytyKB_TK35R2.ReadOnly = true;
            this.colOdczytyKB_TK35R2.Visible = false;
            // 
            // colOdczytyKB_TK45R2
            // 
            this.colOdczytyKB_TK45R2.HeaderText = "TK45R2";
            this.colOdczytyKB_TK45R2.Name = "colOdczytyKB_TK45R2";
            this.colOdczytyKB_TK45R2.ReadOnly = true;
            this.colOdczytyKB_TK45R2.Visible = false;
            // 
            // colOdczytyKB_WersjaUrzadzenia
            // 
            this.colOdczytyKB_WersjaUrzadzenia.HeaderText = "Wersja urządzenia";
            this.colOdczytyKB_WersjaUrzadzenia.Name = "colOdczytyKB_WersjaUrzadzenia";
            this.colOdczytyKB_WersjaUrzadzenia.ReadOnly = true;
            // 
            // contextMenuServiceReads
            // 
            this.contextMenuServiceReads.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.contextMenuServiceReads.Name = "MenuStrip";
            this.contextMenuServiceReads.Size = new System.Drawing.Size(208, 26);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(207, 22);
            this.toolStripMenuItem1.Text = "Usuń zaznaczone rekordy";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // panKolorOkres1
            // 
            this.panKolorOkres1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panKolorOkres1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.panKolorOkres1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panKolorOkres1.Location = new System.Drawing.Point(406, 317);
            this.panKolorOkres1.Name = "panKolorOkres1";
            this.panKolorOkres1.Size = new System.Drawing.Size(49, 18);
            this.panKolorOkres1.TabIndex = 38;
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Location = new System.Drawing.Point(3, 317);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(49, 18);
            this.panel4.TabIndex = 34;
            // 
            // labBiezacyOkres
            // 
            this.labBiezacyOkres.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labBiezacyOkres.AutoSize = true;
            this.labBiezacyOkres.Location = new System.Drawing.Point(54, 319);
            this.labBiezacyOkres.Name = "labBiezacyOkres";
            this.labBiezacyOkres.Size = new System.Drawing.Size(109, 16);
            this.labBiezacyOkres.TabIndex = 35;
            this.labBiezacyOkres.Text = "- bieżący okres";
            // 
            // panKolorMiesiecznaAktualizacja
            // 
            this.panKolorMiesiecznaAktualizacja.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panKolorMiesiecznaAktualizacja.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panKolorMiesiecznaAktualizacja.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panKolorMiesiecznaAktualizacja.Location = new System.Drawing.Point(174, 317);
            this.panKolorMiesiecznaAktualizacja.Name = "panKolorMiesiecznaAktualizacja";
            this.panKolorMiesiecznaAktualizacja.Size = new System.Drawing.Size(49, 18);
            this.panKolorMiesiecznaAktualizacja.TabIndex = 36;
            // 
            // labMiesiecznaAktualizacja
            // 
            this.labMiesiecznaAktualizacja.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labMiesiecznaAktualizacja.AutoSize = true;
            this.labMiesiecznaAktualizacja.Location = new System.Drawing.Point(225, 319);
            this.labMiesiecznaAktualizacja.Name = "labMiesiecznaAktualizacja";
            this.labMiesiecznaAktualizacja.Size = new System.Drawing.Size(173, 16);
            this.labMiesiecznaAktualizacja.TabIndex = 37;
            this.labMiesiecznaAktualizacja.Text = "- miesięczna aktualizacja";
            // 
            // labDrugiOkresPoBiezacym
            // 
            this.labDrugiOkresPoBiezacym.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labDrugiOkresPoBiezacym.AutoSize = true;
            this.labDrugiOkresPoBiezacym.Location = new System.Drawing.Point(738, 319);
            this.labDrugiOkresPoBiezacym.Name = "labDrugiOkresPoBiezacym";
            this.labDrugiOkresPoBiezacym.Size = new System.Drawing.Size(178, 16);
            this.labDrugiOkresPoBiezacym.TabIndex = 41;
            this.labDrugiOkresPoBiezacym.Text = "- drugi okres po bieżącym";
            this.labDrugiOkresPoBiezacym.Visible = false;
            // 
            // labPierwszyOkresPoBiezacym
            // 
            this.labPierwszyOkresPoBiezacym.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labPierwszyOkresPoBiezacym.AutoSize = true;
            this.labPierwszyOkresPoBiezacym.Location = new System.Drawing.Point(457, 319);
            this.labPierwszyOkresPoBiezacym.Name = "labPierwszyOkresPoBiezacym";
            this.labPierwszyOkresPoBiezacym.Size = new System.Drawing.Size(203, 16);
            this.labPierwszyOkresPoBiezacym.TabIndex = 39;
            this.labPierwszyOkresPoBiezacym.Text = "- pierwszy okres po bieżącym";
            // 
            // panKolorOkres2
            // 
            this.panKolorOkres2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panKolorOkres2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.panKolorOkres2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panKolorOkres2.Location = new System.Drawing.Point(687, 317);
            this.panKolorOkres2.Name = "panKolorOkres2";
            this.panKolorOkres2.Size = new System.Drawing.Size(49, 18);
            this.panKolorOkres2.TabIndex = 40;
            this.panKolorOkres2.Visible = false;
            // 
            // tabOdczytyKA
            // 
            this.tabOdczytyKA.Controls.Add(this.gvOdczytyKA);
            this.tabOdczytyKA.Location = new System.Drawing.Point(4, 25);
            this.tabOdczytyKA.Name = "tabOdczytyKA";
            this.tabOdczytyKA.Padding = new System.Windows.Forms.Padding(3);
            this.tabOdczytyKA.Size = new System.Drawing.Size(968, 376);
            this.tabOdczytyKA.TabIndex = 1;
            this.tabOdczytyKA.Text = "Odczyty KA";
            this.tabOdczytyKA.UseVisualStyleBackColor = true;
            // 
            // gvOdczytyKA
            // 
            this.gvOdczytyKA.AllowUserToAddRows = false;
            this.gvOdczytyKA.AllowUserToDeleteRows = false;
            this.gvOdczytyKA.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvOdczytyKA.BackgroundColor = System.Drawing.Color.White;
            this.gvOdczytyKA.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gvOdczytyKA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvOdczytyKA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOdczytyKA_lp,
            this.colOdczytyKA_readingTime,
            this.colOdczytyKA_RadioNo,
            this.colOdczytyKA_CN1A,
            this.colOdczytyKA_CN1B,
            this.colOdczytyKA_CN2A,
            this.colOdczytyKA_CN2B,
            this.colOdczytyKA_CN3A,
            this.colOdczytyKA_CN3B,
            this.colOdczytyKA_CN4A,
            this.colOdczytyKA_CN4B,
            this.colOdczytyKA_CN5A,
            this.colOdczytyKA_CN5B,
            this.colOdczytyKA_CN6A,
            this.colOdczytyKA_CN6B,
            this.colOdczytyKA_CN7A,
            this.colOdczytyKA_CN7B,
            this.colOdczytyKA_CN8A,
            this.colOdczytyKA_CN8B,
            this.colOdczytyKA_CN9A,
            this.colOdczytyKA_CN9B,
            this.colOdczytyKA_CN10A,
            this.colOdczytyKA_CN10B,
            this.colOdczytyKA_CN11A,
            this.colOdczytyKA_CN11B,
            this.colOdczytyKA_CN12A,
            this.colOdczytyKA_CN12B,
            this.colOdczytyKA_CN1,
            this.colOdczytyKA_CN2,
            this.colOdczytyKA_CN3,
            this.colOdczytyKA_CN4,
            this.colOdczytyKA_CN5,
            this.colOdczytyKA_CN6,
            this.colOdczytyKA_CN7,
            this.colOdczytyKA_CN8,
            this.colOdczytyKA_CN9,
            this.colOdczytyKA_CN10,
            this.colOdczytyKA_CN11,
            this.colOdczytyKA_CN12,
            this.colOdczytyKA_CN13,
            this.colOdczytyKA_CN14,
            this.colOdczytyKA_CN15,
            this.colOdczytyKA_CN16,
            this.colOdczytyKA_CN17,
            this.colOdczytyKA_CN18,
            this.colOdczytyKA_CN19,
            this.colOdczytyKA_CN20,
            this.colOdczytyKA_CN21,
            this.colOdczytyKA_CN22,
            this.colOdczytyKA_CN23,
            this.colOdczytyKA_CN24,
            this.colOdczytyKA_TKN1A,
            this.colOdczytyKA_TKN1B,
            this.colOdczytyKA_TKN2A,
            this.colOdczytyKA_TKN2B,
            this.colOdczytyKA_TKN3A,
            this.colOdczytyKA_TKN3B,
            this.colOdczytyKA_TKN4A,
            this.colOdczytyKA_TKN4B,
            this.colOdczytyKA_TKN5A,
            this.colOdczytyKA_TKN5B,
            this.colOdczytyKA_TKN6A,
            this.colOdczytyKA_TKN6B,
            this.colOdczytyKA_TKN7A,
            this.colOdczytyKA_TKN7B,
            this.colOdczytyKA_TKN8A,
            this.colOdczytyKA_TKN8B,
            this.colOdczytyKA_TKN9A,
            this.colOdczytyKA_TKN9B,
            this.colOdczytyKA_TKN10A,
            this.colOdczytyKA_TKN10B,
            this.colOdczytyKA_TKN11A,
            this.colOdczytyKA_TKN11B,
            this.colOdczytyKA_TKN12A,
            this.colOdczytyKA_TKN12B,
            this.colOdczytyKA_TKN1,
            this.colOdczytyKA_TKN2,
            this.colOdczytyKA_TKN3,
            this.colOdczytyKA_TKN4,
            this.colOdczytyKA_TKN5,
            this.colOdczytyKA_TKN6,
            this.colOdczytyKA_TKN7,
            this.colOdczytyKA_TKN8,
            this.colOdczytyKA_TKN9,
            this.colOdczytyKA_TKN10,
            this.colOdczytyKA_TKN11,
            this.colOdczytyKA_TKN12,
            this.colOdczytyKA_TKN13,
            this.colOdczytyKA_TKN14,
            this.colOdczytyKA_TKN15,
            this.colOdczytyKA_TKN16,
            this.colOdczytyKA_TKN17,
            this.colOdczytyKA_TKN18,
            this.colOdczytyKA_TKN19,
            this.colOdczytyKA_TKN20,
            this.colOdczytyKA_TKN21,
            this.colOdczytyKA_TKN22,
            this.colOdczytyKA_TKN23,
            this.colOdczytyKA_TKN24,
            this.colOdczytyKA_TON1A,
            this.colOdczytyKA_TON1B,
            this.colOdczytyKA_TON2A,
            this.colOdczytyKA_TON2B,
            this.colOdczytyKA_TON3A,
            this.colOdczytyKA_TON3B,
            this.colOdczytyKA_TON4A,
            this.colOdczytyKA_TON4B,
            this.colOdczytyKA_TON5A,
            this.colOdczytyKA_TON5B,
            this.colOdczytyKA_TON6A,
            this.colOdczytyKA_TON6B,
            this.colOdczytyKA_TON7A,
            this.colOdczytyKA_TON7B,
            this.colOdczytyKA_TON8A,
            this.colOdczytyKA_TON8B,
            this.colOdczytyKA_TON9A,
            this.colOdczytyKA_TON9B,
            this.colOdczytyKA_TON10A,
            this.colOdczytyKA_TON10B,
            this.colOdczytyKA_TON11A,
            this.colOdczytyKA_TON11B,
            this.colOdczytyKA_TON12A,
            this.colOdczytyKA_TON12B,
            this.colOdczytyKA_TON1,
            this.colOdczytyKA_TON2,
            this.colOdczytyKA_TON3,
            this.colOdczytyKA_TON4,
            this.colOdczytyKA_TON5,
            this.colOdczytyKA_TON6,
            this.colOdczytyKA_TON7,
            this.colOdczytyKA_TON8,
            this.colOdczytyKA_TON9,
            this.colOdczytyKA_TON10,
            this.colOdczytyKA_TON11,
            this.colOdczytyKA_TON12,
            this.colOdczytyKA_TON13,
            this.colOdczytyKA_TON14,
            this.colOdczytyKA_TON15,
            this.colOdczytyKA_TON16,
            this.colOdczytyKA_TON17,
            this.colOdczytyKA_TON18,
            this.colOdczytyKA_TON19,
            this.colOdczytyKA_TON20,
            this.colOdczytyKA_TON21,
            this.colOdczytyKA_TON22,
            this.colOdczytyKA_TON23,
            this.colOdczytyKA_TON24});
            this.gvOdczytyKA.ContextMenuStrip = this.contextMenuServiceReads;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvOdczytyKA.DefaultCellStyle = dataGridViewCellStyle2;
            this.gvOdczytyKA.Location = new System.Drawing.Point(0, 0);
            this.gvOdczytyKA.Name = "gvOdczytyKA";
            this.gvOdczytyKA.ReadOnly = true;
            this.gvOdczytyKA.RowHeadersWidth = 10;
            this.gvOdczytyKA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvOdczytyKA.Size = new System.Drawing.Size(968, 376);
            this.gvOdczytyKA.TabIndex = 45;
            this.gvOdczytyKA.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.gvOdczytyKA_RowsAdded);
            this.gvOdczytyKA.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.gvOdczytyKA_RowsRemoved);
            this.gvOdczytyKA.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.gvOdczytyKA_SortCompare);
            // 
            // colOdczytyKA_lp
            // 
            this.colOdczytyKA_lp.FillWeight = 30F;
            this.colOdczytyKA_lp.HeaderText = "#";
            this.colOdczytyKA_lp.Name = "colOdczytyKA_lp";
            this.colOdczytyKA_lp.ReadOnly = true;
            this.colOdczytyKA_lp.Width = 30;
            // 
            // colOdczytyKA_readingTime
            // 
            this.colOdczytyKA_readingTime.HeaderText = "Reading time";
            this.colOdczytyKA_readingTime.Name = "colOdczytyKA_readingTime";
            this.colOdczytyKA_readingTime.ReadOnly = true;
            // 
            // colOdczytyKA_RadioNo
            // 
            this.colOdczytyKA_RadioNo.HeaderText = "Radio nr";
            this.colOdczytyKA_RadioNo.Name = "colOdczytyKA_RadioNo";
            this.colOdczytyKA_RadioNo.ReadOnly = true;
            // 
            // colOdczytyKA_CN1A
            // 
            this.colOdczytyKA_CN1A.HeaderText = "CN1A";
            this.colOdczytyKA_CN1A.Name = "colOdczytyKA_CN1A";
            this.colOdczytyKA_CN1A.ReadOnly = true;
            // 
            // colOdczytyKA_CN1B
            // 
            this.colOdczytyKA_CN1B.HeaderText = "CN1B";
            this.colOdczytyKA_CN1B.Name = "colOdczytyKA_CN1B";
            this.colOdczytyKA_CN1B.ReadOnly = true;
            // 
            // colOdczytyKA_CN2A
            // 
            this.colOdczytyKA_CN2A.HeaderText = "CN2A";
            this.colOdczytyKA_CN2A.Name = "colOdczytyKA_CN2A";
            this.colOdczytyKA_CN2A.ReadOnly = true;
            // 
            // colOdczytyKA_CN2B
            // 
            this.colOdczytyKA_CN2B.HeaderText = "CN2B";
            this.colOdczytyKA_CN2B.Name = "colOdczytyKA_CN2B";
            this.colOdczytyKA_CN2B.ReadOnly = true;
            // 
            // colOdczytyKA_CN3A
            // 
            this.colOdczytyKA_CN3A.HeaderText = "CN3A";
            this.colOdczytyKA_CN3A.Name = "colOdczytyKA_CN3A";
            this.colOdczytyKA_CN3A.ReadOnly = true;
            // 
            // colOdczytyKA_CN3B
            // 
            this.colOdczytyKA_CN3B.HeaderText = "CN3B";
            this.colOdczytyKA_CN3B.Name = "colOdczytyKA_CN3B";
            this.colOdczytyKA_CN3B.ReadOnly = true;
            // 
            // colOdczytyKA_CN4A
            // 
            this.colOdczytyKA_CN4A.HeaderText = "CN4A";
            this.colOdczytyKA_CN4A.Name = "colOdczytyKA_CN4A";
            this.colOdczytyKA_CN4A.ReadOnly = true;
            // 
            // colOdczytyKA_CN4B
            // 
            this.colOdczytyKA_CN4B.HeaderText = "CN4B";
            this.colOdczytyKA_CN4B.Name = "colOdczytyKA_CN4B";
            this.colOdczytyKA_CN4B.ReadOnly = true;
            // 
            // colOdczytyKA_CN5A
            // 
            this.colOdczytyKA_CN5A.HeaderText = "CN5A";
            this.colOdczytyKA_CN5A.Name = "colOdczytyKA_CN5A";
            this.colOdczytyKA_CN5A.ReadOnly = true;
            // 
            // colOdczytyKA_CN5B
            // 
            this.colOdczytyKA_CN5B.HeaderText = "CN5B";
            this.colOdczytyKA_CN5B.Name = "colOdczytyKA_CN5B";
            this.colOdczytyKA_CN5B.ReadOnly = true;
            // 
            // colOdczytyKA_CN6A
            // 
            this.colOdczytyKA_CN6A.HeaderText = "CN6A";
            this.colOdczytyKA_CN6A.Name = "colOdczytyKA_CN6A";
            this.colOdczytyKA_CN6A.ReadOnly = true;
            // 
            // colOdczytyKA_CN6B
            // 
            this.colOdczytyKA_CN6B.HeaderText = "CN6B";
            this.colOdczytyKA_CN6B.Name = "colOdczytyKA_CN6B";
            this.colOdczytyKA_CN6B.ReadOnly = true;
            // 
            // colOdczytyKA_CN7A
            // 
            this.colOdczytyKA_CN7A.HeaderText = "CN7A";
            this.colOdczytyKA_CN7A.Name = "colOdczytyKA_CN7A";
            this.colOdczytyKA_CN7A.ReadOnly = true;
            // 
            // colOdczytyKA_CN7B
            // 
            this.colOdczytyKA_CN7B.HeaderText = "CN7B";
            this.colOdczytyKA_CN7B.Name = "colOdczytyKA_CN7B";
            this.colOdczytyKA_CN7B.ReadOnly = true;
            // 
            // colOdczytyKA_CN8A
            // 
            this.colOdczytyKA_CN8A.HeaderText = "CN8A";
            this.colOdczytyKA_CN8A.Name = "colOdczytyKA_CN8A";
            this.colOdczytyKA_CN8A.ReadOnly = true;
            // 
            // colOdczytyKA_CN8B
            // 
            this.colOdczytyKA_CN8B.HeaderText = "CN8B";
            this.colOdczytyKA_CN8B.Name = "colOdczytyKA_CN8B";
            this.colOdczytyKA_CN8B.ReadOnly = true;
            // 
            // colOdczytyKA_CN9A
            // 
            this.colOdczytyKA_CN9A.HeaderText = "CN9A";
            this.colOdczytyKA_CN9A.Name = "colOdczytyKA_CN9A";
            this.colOdczytyKA_CN9A.ReadOnly = true;
            // 
            // colOdczytyKA_CN9B
            // 
            this.colOdczytyKA_CN9B.HeaderText = "CN9B";
            this.colOdczytyKA_CN9B.Name = "colOdczytyKA_CN9B";
            this.colOdczytyKA_CN9B.ReadOnly = true;
            // 
            // colOdczytyKA_CN10A
            // 
            this.colOdczytyKA_CN10A.HeaderText = "CN10A";
            this.colOdczytyKA_CN10A.Name = "colOdczytyKA_CN10A";
            this.colOdczytyKA_CN10A.ReadOnly = true;
            // 
            // colOdczytyKA_CN10B
            // 
            this.colOdczytyKA_CN10B.HeaderText = "CN10B";
            this.colOdczytyKA_CN10B.Name = "colOdczytyKA_CN10B";
            this.colOdczytyKA_CN10B.ReadOnly = true;
            // 
            // colOdczytyKA_CN11A
            // 
            this.colOdczytyKA_CN11A.HeaderText = "CN11A";
            this.colOdczytyKA_CN11A.Name = "colOdczytyKA_CN11A";
            this.colOdczytyKA_CN11A.ReadOnly = true;
            // 
            // colOdczytyKA_CN11B
            // 
            this.colOdczytyKA_CN11B.HeaderText = "CN11B";
            this.colOdczytyKA_CN11B.Name = "colOdczytyKA_CN11B";
            this.colOdczytyKA_CN11B.ReadOnly = true;
            // 
            // colOdczytyKA_CN12A
            // 
            this.colOdczytyKA_CN12A.HeaderText = "CN12A";
            this.colOdczytyKA_CN12A.Name = "colOdczytyKA_CN12A";
            this.colOdczytyKA_CN12A.ReadOnly = true;
            // 
            // colOdczytyKA_CN12B
            // 
            this.colOdczytyKA_CN12B.HeaderText = "CN12B";
            this.colOdczytyKA_CN12B.Name = "colOdczytyKA_CN12B";
            this.colOdczytyKA_CN12B.ReadOnly = true;
            // 
            // colOdczytyKA_CN1
            // 
            this.colOdczytyKA_CN1.HeaderText = "CN1";
            this.colOdczytyKA_CN1.Name = "colOdczytyKA_CN1";
            this.colOdczytyKA_CN1.ReadOnly = true;
            // 
            // colOdczytyKA_CN2
            // 
            this.colOdczytyKA_CN2.HeaderText = "CN2";
            this.colOdczytyKA_CN2.Name = "colOdczytyKA_CN2";
            this.colOdczytyKA_CN2.ReadOnly = true;
            // 
            // colOdczytyKA_CN3
            // 
            this.colOdczytyKA_CN3.HeaderText = "CN3";
            this.colOdczytyKA_CN3.Name = "colOdczytyKA_CN3";
            this.colOdczytyKA_CN3.ReadOnly = true;
            // 
            // colOdczytyKA_CN4
            // 
            this.colOdczytyKA_CN4.HeaderText = "CN4";
            this.colOdczytyKA_CN4.Name = "colOdczytyKA_CN4";
            this.colOdczytyKA_CN4.ReadOnly = true;
            // 
            // colOdczytyKA_CN5
            // 
            this.colOdczytyKA_CN5.HeaderText = "CN5";
            this.colOdczytyKA_CN5.Name = "colOdczytyKA_CN5";
            this.colOdczytyKA_CN5.ReadOnly = true;
            // 
            // colOdczytyKA_CN6
            // 
            this.colOdczytyKA_CN6.HeaderText = "CN6";
            this.colOdczytyKA_CN6.Name = "colOdczytyKA_CN6";
            this.colOdczytyKA_CN6.ReadOnly = true;
            // 
            // colOdczytyKA_CN7
            // 
            this.colOdczytyKA_CN7.HeaderText = "CN7";
            this.colOdczytyKA_CN7.Name = "colOdczytyKA_CN7";
            this.colOdczytyKA_CN7.ReadOnly = true;
            // 
            // colOdczytyKA_CN8
            // 
            this.colOdczytyKA_CN8.HeaderText = "CN8";
            this.colOdczytyKA_CN8.Name = "colOdczytyKA_CN8";
            this.colOdczytyKA_CN8.ReadOnly = true;
            // 
            // colOdczytyKA_CN9
            // 
            this.colOdczytyKA_CN9.HeaderText = "CN9";
            this.colOdczytyKA_CN9.Name = "colOdczytyKA_CN9";
            this.colOdczytyKA_CN9.ReadOnly = true;
            // 
            // colOdczytyKA_CN10
            // 
            this.colOdczytyKA_CN10.HeaderText = "CN10";
            this.colOdczytyKA_CN10.Name = "colOdczytyKA_CN10";
            this.colOdczytyKA_CN10.ReadOnly = true;
            // 
            // colOdczytyKA_CN11
            // 
            this.colOdczytyKA_CN11.HeaderText = "CN11";
            this.colOdczytyKA_CN11.Name = "colOdczytyKA_CN11";
            this.colOdczytyKA_CN11.ReadOnly = true;
            // 
            // colOdczytyKA_CN12
            // 
            this.colOdczytyKA_CN12.HeaderText = "CN12";
            this.colOdczytyKA_CN12.Name = "colOdczytyKA_CN12";
            this.colOdczytyKA_CN12.ReadOnly = true;
            // 
            // colOdczytyKA_CN13
            // 
            this.colOdczytyKA_CN13.HeaderText = "CN13";
            this.colOdczytyKA_CN13.Name = "colOdczytyKA_CN13";
            this.colOdczytyKA_CN13.ReadOnly = true;
            // 
            // colOdczytyKA_CN14
            // 
            this.colOdczytyKA_CN14.HeaderText = "CN14";
            this.colOdczytyKA_CN14.Name = "colOdczytyKA_CN14";
            this.colOdczytyKA_CN14.ReadOnly = true;
            // 
            // colOdczytyKA_CN15
            // 
            this.colOdczytyKA_CN15.HeaderText = "CN15";
            this.colOdczytyKA_CN15.Name = "colOdczytyKA_CN15";
            this.colOdczytyKA_CN15.ReadOnly = true;
            // 
            // colOdczytyKA_CN16
            // 
            this.colOdczytyKA_CN16.HeaderText = "CN16";
            this.colOdczytyKA_CN16.Name = "colOdczytyKA_CN16";
            this.colOdczytyKA_CN16.ReadOnly = true;
            // 
            // colOdczytyKA_CN17
            // 
            this.colOdczytyKA_CN17.HeaderText = "CN17";
            this.colOdczytyKA_CN17.Name = "colOdczytyKA_CN17";
            this.colOdczytyKA_CN17.ReadOnly = true;
            // 
            // colOdczytyKA_CN18
            // 
            this.colOdczytyKA_CN18.HeaderText = "CN18";
            this.colOdczytyKA_CN18.Name = "colOdczytyKA_CN18";
            this.colOdczytyKA_CN18.ReadOnly = true;
            // 
            // colOdczytyKA_CN19
            // 
            this.colOdczytyKA_CN19.HeaderText = "CN19";
            this.colOdczytyKA_CN19.Name = "colOdczytyKA_CN19";
            this.colOdczytyKA_CN19.ReadOnly = true;
            // 
            // colOdczytyKA_CN20
            // 
            this.colOdczytyKA_CN20.HeaderText = "CN20";
            this.colOdczytyKA_CN20.Name = "colOdczytyKA_CN20";
            this.colOdczytyKA_CN20.ReadOnly = true;
            // 
            // colOdczytyKA_CN21
            // 
            this.colOdczytyKA_CN21.HeaderText = "CN21";
            this.colOdczytyKA_CN21.Name = "colOdczytyKA_CN21";
            this.colOdczytyKA_CN21.ReadOnly = true;
            // 
            // colOdczytyKA_CN22
            // 
            this.colOdczytyKA_CN22.HeaderText = "CN22";
            this.colOdczytyKA_CN22.Name = "colOdczytyKA_CN22";
            this.colOdczytyKA_CN22.ReadOnly = true;
            // 
            // colOdczytyKA_CN23
            // 
            this.colOdczytyKA_CN23.HeaderText = "CN23";
            this.colOdczytyKA_CN23.Name = "colOdczytyKA_CN23";
            this.colOdczytyKA_CN23.ReadOnly = true;
            // 
            // colOdczytyKA_CN24
            // 
            this.colOdczytyKA_CN24.HeaderText = "CN24";
            this.colOdczytyKA_CN24.Name = "colOdczytyKA_CN24";
            this.colOdczytyKA_CN24.ReadOnly = true;
            // 
            // colOdczytyKA_TKN1A
            // 
            this.colOdczytyKA_TKN1A.HeaderText = "TKN1A";
            this.colOdczytyKA_TKN1A.Name = "colOdczytyKA_TKN1A";
            this.colOdczytyKA_TKN1A.ReadOnly = true;
            // 
            // colOdczytyKA_TKN1B
            // 
            this.colOdczytyKA_TKN1B.HeaderText = "TKN1B";
            this.colOdczytyKA_TKN1B.Name = "colOdczytyKA_TKN1B";
            this.colOdczytyKA_TKN1B.ReadOnly = true;
            // 
            // colOdczytyKA_TKN2A
            // 
            this.colOdczytyKA_TKN2A.HeaderText = "TKN2A";
            this.colOdczytyKA_TKN2A.Name = "colOdczytyKA_TKN2A";
            this.colOdczytyKA_TKN2A.ReadOnly = true;
            // 
            // colOdczytyKA_TKN2B
            // 
            this.colOdczytyKA_TKN2B.HeaderText = "TKN2B";
            this.colOdczytyKA_TKN2B.Name = "colOdczytyKA_TKN2B";
            this.colOdczytyKA_TKN2B.ReadOnly = true;
            // 
            // colOdczytyKA_TKN3A
            // 
            this.colOdczytyKA_TKN3A.HeaderText = "TKN3A";
            this.colOdczytyKA_TKN3A.Name = "colOdczytyKA_TKN3A";
            this.colOdczytyKA_TKN3A.ReadOnly = true;
            // 
            // colOdczytyKA_TKN3B
            // 
            this.colOdczytyKA_TKN3B.HeaderText = "TKN3B";
            this.colOdczytyKA_TKN3B.Name = "colOdczytyKA_TKN3B";
            this.colOdczytyKA_TKN3B.ReadOnly = true;
            // 
            // colOdczytyKA_TKN4A
            // 
            this.colOdczytyKA_TKN4A.HeaderText = "TKN4A";
            this.colOdczytyKA_TKN4A.Name = "colOdczytyKA_TKN4A";
            this.colOdczytyKA_TKN4A.ReadOnly = true;
            // 
            // colOdczytyKA_TKN4B
            // 
            this.colOdczytyKA_TKN4B.HeaderText = "TKN4B";
            this.colOdczytyKA_TKN4B.Name = "colOdczytyKA_TKN4B";
            this.colOdczytyKA_TKN4B.ReadOnly = true;
            // 
            // colOdczytyKA_TKN5A
            // 
            this.colOdczytyKA_TKN5A.HeaderText = "TKN5A";
            this.colOdczytyKA_TKN5A.Name = "colOdczytyKA_TKN5A";
            this.colOdczytyKA_TKN5A.ReadOnly = true;
            // 
            // colOdczytyKA_TKN5B
            // 
            this.colOdczytyKA_TKN5B.HeaderText = "TKN5B";
            this.colOdczytyKA_TKN5B.Name = "colOdczytyKA_TKN5B";
            this.colOdczytyKA_TKN5B.ReadOnly = true;
            // 
            // colOdczytyKA_TKN6A
            // 
            this.colOdczytyKA_TKN6A.HeaderText = "TKN6A";
            this.colOdczytyKA_TKN6A.Name = "colOdczytyKA_TKN6A";
            this.colOdczytyKA_TKN6A.ReadOnly = true;
            // 
            // colOdczytyKA_TKN6B
            // 
            this.colOdczytyKA_TKN6B.HeaderText = "TKN6B";
            this.colOdczytyKA_TKN6B.Name = "colOdczytyKA_TKN6B";
            this.colOdczytyKA_TKN6B.ReadOnly = true;
            // 
            // colOdczytyKA_TKN7A
            // 
            this.colOdczytyKA_TKN7A.HeaderText = "TKN7A";
            this.colOdczytyKA_TKN7A.Name = "colOdczytyKA_TKN7A";
            this.colOdczytyKA_TKN7A.ReadOnly = true;
            // 
            // colOdczytyKA_TKN7B
            // 
            this.colOdczytyKA_TKN7B.HeaderText = "TKN7B";
            this.colOdczytyKA_TKN7B.Name = "colOdczytyKA_TKN7B";
            this.colOdczytyKA_TKN7B.ReadOnly = true;
            // 
            // colOdczytyKA_TKN8A
            // 
            this.colOdczytyKA_TKN8A.HeaderText = "TKN8A";
            this.colOdczytyKA_TKN8A.Name = "colOdczytyKA_TKN8A";
            this.colOdczytyKA_TKN8A.ReadOnly = true;
            // 
            // colOdczytyKA_TKN8B
            // 
            this.colOdczytyKA_TKN8B.HeaderText = "TKN8B";
            this.colOdczytyKA_TKN8B.Name = "colOdczytyKA_TKN8B";
            this.colOdczytyKA_TKN8B.ReadOnly = true;
            // 
            // colOdczytyKA_TKN9A
            // 
            this.colOdczytyKA_TKN9A.HeaderText = "TKN9A";
            this.colOdczytyKA_TKN9A.Name = "colOdczytyKA_TKN9A";
            this.colOdczytyKA_TKN9A.ReadOnly = true;
            // 
            // colOdczytyKA_TKN9B
            // 
            this.colOdczytyKA_TKN9B.HeaderText = "TKN9B";
            this.colOdczytyKA_TKN9B.Name = "colOdczytyKA_TKN9B";
            this.colOdczytyKA_TKN9B.ReadOnly = true;
            // 
            // colOdczytyKA_TKN10A
            // 
            this.colOdczytyKA_TKN10A.HeaderText = "TKN10A";
            this.colOdczytyKA_TKN10A.Name = "colOdczytyKA_TKN10A";
            this.colOdczytyKA_TKN10A.ReadOnly = true;
            // 
            // colOdczytyKA_TKN10B
            // 
            this.colOdczytyKA_TKN10B.HeaderText = "TKN10B";
            this.colOdczytyKA_TKN10B.Name = "colOdczytyKA_TKN10B";
            this.colOdczytyKA_TKN10B.ReadOnly = true;
            // 
            // colOdczytyKA_TKN11A
            // 
            this.colOdczytyKA_TKN11A.HeaderText = "TKN11A";
            this.colOdczytyKA_TKN11A.Name = "colOdczytyKA_TKN11A";
            this.colOdczytyKA_TKN11A.ReadOnly = true;
            // 
            // colOdczytyKA_TKN11B
            // 
            this.colOdczytyKA_TKN11B.HeaderText = "TKN11B";
            this.colOdczytyKA_TKN11B.Name = "colOdczytyKA_TKN11B";
            this.colOdczytyKA_TKN11B.ReadOnly = true;
            // 
            // colOdczytyKA_TKN12A
            // 
            this.colOdczytyKA_TKN12A.HeaderText = "TKN12A";
            this.colOdczytyKA_TKN12A.Name = "colOdczytyKA_TKN12A";
            this.colOdczytyKA_TKN12A.ReadOnly = true;
            // 
            // colOdczytyKA_TKN12B
            // 
            this.colOdczytyKA_TKN12B.HeaderText = "TKN12B";
            this.colOdczytyKA_TKN12B.Name = "colOdczytyKA_TKN12B";
            this.colOdczytyKA_TKN12B.ReadOnly = true;
            // 
            // colOdczytyKA_TKN1
            // 
            this.colOdczytyKA_TKN1.HeaderText = "TKN1";
            this.colOdczytyKA_TKN1.Name = "colOdczytyKA_TKN1";
            this.colOdczytyKA_TKN1.ReadOnly = true;
            // 
            // colOdczytyKA_TKN2
            // 
            this.colOdczytyKA_TKN2.HeaderText = "TKN2";
            this.colOdczytyKA_TKN2.Name = "colOdczytyKA_TKN2";
            this.colOdczytyKA_TKN2.ReadOnly = true;
            // 
            // colOdczytyKA_TKN3
            // 
            this.colOdczytyKA_TKN3.HeaderText = "TKN3";
            this.colOdczytyKA_TKN3.Name = "colOdczytyKA_TKN3";
            this.colOdczytyKA_TKN3.ReadOnly = true;
            // 
            // colOdczytyKA_TKN4
            // 
            this.colOdczytyKA_TKN4.HeaderText = "TKN4";
            this.colOdczytyKA_TKN4.Name = "colOdczytyKA_TKN4";
            this.colOdczytyKA_TKN4.ReadOnly = true;
            // 
            // colOdczytyKA_TKN5
            // 
            this.colOdczytyKA_TKN5.HeaderText = "TKN5";
            this.colOdczytyKA_TKN5.Name = "colOdczytyKA_TKN5";
            this.colOdczytyKA_TKN5.ReadOnly = true;
            // 
            // colOdczytyKA_TKN6
            // 
            this.colOdczytyKA_TKN6.HeaderText = "TKN6";
            this.colOdczytyKA_TKN6.Name = "colOdczytyKA_TKN6";
            this.colOdczytyKA_TKN6.ReadOnly = true;
            // 
            // colOdczytyKA_TKN7
            // 
            this.colOdczytyKA_TKN7.HeaderText = "TKN7";
            this.colOdczytyKA_TKN7.Name = "colOdczytyKA_TKN7";
            this.colOdczytyKA_TKN7.ReadOnly = true;
            // 
            // colOdczytyKA_TKN8
            // 
            this.colOdczytyKA_TKN8.HeaderText = "TKN8";
            this.colOdczytyKA_TKN8.Name = "colOdczytyKA_TKN8";
            this.colOdczytyKA_TKN8.ReadOnly = true;
            // 
            // colOdczytyKA_TKN9
            // 
            this.colOdczytyKA_TKN9.HeaderText = "TKN9";
            this.colOdczytyKA_TKN9.Name = "colOdczytyKA_TKN9";
            this.colOdczytyKA_TKN9.ReadOnly = true;
            // 
            // colOdczytyKA_TKN10
            // 
            this.colOdczytyKA_TKN10.HeaderText = "TKN10";
            this.colOdczytyKA_TKN10.Name = "colOdczytyKA_TKN10";
            this.colOdczytyKA_TKN10.ReadOnly = true;
            // 
            // colOdczytyKA_TKN11
            // 
            this.colOdczytyKA_TKN11.HeaderText = "TKN11";
            this.colOdczytyKA_TKN11.Name = "colOdczytyKA_TKN11";
            this.colOdczytyKA_TKN11.ReadOnly = true;
            // 
            // colOdczytyKA_TKN12
            // 
            this.colOdczytyKA_TKN12.HeaderText = "TKN12";
            this.colOdczytyKA_TKN12.Name = "colOdczytyKA_TKN12";
            this.colOdczytyKA_TKN12.ReadOnly = true;
            // 
            // colOdczytyKA_TKN13
            // 
            this.colOdczytyKA_TKN13.HeaderText = "TKN13";
            this.colOdczytyKA_TKN13.Name = "colOdczytyKA_TKN13";
            this.colOdczytyKA_TKN13.ReadOnly = true;
            // 
            // colOdczytyKA_TKN14
            // 
            this.colOdczytyKA_TKN14.HeaderText = "TKN14";
            this.colOdczytyKA_TKN14.Name = "colOdczytyKA_TKN14";
            this.colOdczytyKA_TKN14.ReadOnly = true;
            // 
            // colOdczytyKA_TKN15
            // 
            this.colOdczytyKA_TKN15.HeaderText = "TKN15";
            this.colOdczytyKA_TKN15.Name = "colOdczytyKA_TKN15";
            this.colOdczytyKA_TKN15.ReadOnly = true;
            // 
            // colOdczytyKA_TKN16
            // 
            this.colOdczytyKA_TKN16.HeaderText = "TKN16";
            this.colOdczytyKA_TKN16.Name = "colOdczytyKA_TKN16";
            this.colOdczytyKA_TKN16.ReadOnly = true;
            // 
            // colOdczytyKA_TKN17
            // 
            this.colOdczytyKA_TKN17.HeaderText = "TKN17";
            this.colOdczytyKA_TKN17.Name = "colOdczytyKA_TKN17";
            this.colOdczytyKA_TKN17.ReadOnly = true;
            // 
            // colOdczytyKA_TKN18
            // 
            this.colOdczytyKA_TKN18.HeaderText = "TKN18";
            this.colOdczytyKA_TKN18.Name = "colOdczytyKA_TKN18";
            this.colOdczytyKA_TKN18.ReadOnly = true;
            // 
            // colOdczytyKA_TKN19
            // 
            this.colOdczytyKA_TKN19.HeaderText = "TKN19";
            this.colOdczytyKA_TKN19.Name = "colOdczytyKA_TKN19";
            this.colOdczytyKA_TKN19.ReadOnly = true;
            // 
            // colOdczytyKA_TKN20
            // 
            this.colOdczytyKA_TKN20.HeaderText = "TKN20";
            this.colOdczytyKA_TKN20.Name = "colOdczytyKA_TKN20";
            this.colOdczytyKA_TKN20.ReadOnly = true;
            // 
            // colOdczytyKA_TKN21
            // 
            this.colOdczytyKA_TKN21.HeaderText = "TKN21";
            this.colOdczytyKA_TKN21.Name = "colOdczytyKA_TKN21";
            this.colOdczytyKA_TKN21.ReadOnly = true;
            // 
            // colOdczytyKA_TKN22
            // 
            this.colOdczytyKA_TKN22.HeaderText = "TKN22";
            this.colOdczytyKA_TKN22.Name = "colOdczytyKA_TKN22";
            this.colOdczytyKA_TKN22.ReadOnly = true;
            // 
            // colOdczytyKA_TKN23
            // 
            this.colOdczytyKA_TKN23.HeaderText = "TKN23";
            this.colOdczytyKA_TKN23.Name = "colOdczytyKA_TKN23";
            this.colOdczytyKA_TKN23.ReadOnly = true;
            // 
            // colOdczytyKA_TKN24
            // 
            this.colOdczytyKA_TKN24.HeaderText = "TKN24";
            this.colOdczytyKA_TKN24.Name = "colOdczytyKA_TKN24";
            this.colOdczytyKA_TKN24.ReadOnly = true;
            // 
            // colOdczytyKA_TON1A
            // 
            this.colOdczytyKA_TON1A.HeaderText = "TON1A";
            this.colOdczytyKA_TON1A.Name = "colOdczytyKA_TON1A";
            this.colOdczytyKA_TON1A.ReadOnly = true;
            // 
            // colOdczytyKA_TON1B
            // 
            this.colOdczytyKA_TON1B.HeaderText = "TON1B";
            this.colOdczytyKA_TON1B.Name = "colOdczytyKA_TON1B";
            this.colOdczytyKA_TON1B.ReadOnly = true;
            // 
            // colOdczytyKA_TON2A
            // 
            this.colOdczytyKA_TON2A.HeaderText = "TON2A";
            this.colOdczytyKA_TON2A.Name = "colOdczytyKA_TON2A";
            this.colOdczytyKA_TON2A.ReadOnly = true;
            // 
            // colOdczytyKA_TON2B
            // 
            this.colOdczytyKA_TON2B.HeaderText = "TON2B";
            this.colOdczytyKA_TON2B.Name = "colOdczytyKA_TON2B";
            this.colOdczytyKA_TON2B.ReadOnly = true;
            // 
            // colOdczytyKA_TON3A
            // 
            this.colOdczytyKA_TON3A.HeaderText = "TON3A";
            this.colOdczytyKA_TON3A.Name = "colOdczytyKA_TON3A";
            this.colOdczytyKA_TON3A.ReadOnly = true;
            // 
            // colOdczytyKA_TON3B
            // 
            this.colOdczytyKA_TON3B.HeaderText = "TON3B";
            this.colOdczytyKA_TON3B.Name = "colOdczytyKA_TON3B";
            this.colOdczytyKA_TON3B.ReadOnly = true;
            // 
            // colOdczytyKA_TON4A
            // 
            this.colOdczytyKA_TON4A.HeaderText = "TON4A";
            this.colOdczytyKA_TON4A.Name = "colOdczytyKA_TON4A";
            this.colOdczytyKA_TON4A.ReadOnly = true;
            // 
            // colOdczytyKA_TON4B
            // 
            this.colOdczytyKA_TON4B.HeaderText = "TON4B";
            this.colOdczytyKA_TON4B.Name = "colOdczytyKA_TON4B";
            this.colOdczytyKA_TON4B.ReadOnly = true;
            // 
            // colOdczytyKA_TON5A
            // 
            this.colOdczytyKA_TON5A.HeaderText = "TON5A";
            this.colOdczytyKA_TON5A.Name = "colOdczytyKA_TON5A";
            this.colOdczytyKA_TON5A.ReadOnly = true;
            // 
            // colOdczytyKA_TON5B
            // 
            this.colOdczytyKA_TON5B.HeaderText = "TON5B";
            this.colOdczytyKA_TON5B.Name = "colOdczytyKA_TON5B";
            this.colOdczytyKA_TON5B.ReadOnly = true;
            // 
            // colOdczytyKA_TON6A
            // 
            this.colOdczytyKA_TON6A.HeaderText = "TON6A";
            this.colOdczytyKA_TON6A.Name = "colOdczytyKA_TON6A";
            this.colOdczytyKA_TON6A.ReadOnly = true;
            // 
            // colOdczytyKA_TON6B
            // 
            this.colOdczytyKA_TON6B.HeaderText = "TON6B";
            this.colOdczytyKA_TON6B.Name = "colOdczytyKA_TON6B";
            this.colOdczytyKA_TON6B.ReadOnly = true;
            // 
            // colOdczytyKA_TON7A
            // 
            this.colOdczytyKA_TON7A.HeaderText = "TON7A";
            this.colOdczytyKA_TON7A.Name = "colOdczytyKA_TON7A";
            this.colOdczytyKA_TON7A.ReadOnly = true;
            // 
            // colOdczytyKA_TON7B
            // 
            this.colOdczytyKA_TON7B.HeaderText = "TON7B";
            this.colOdczytyKA_TON7B.Name = "colOdczytyKA_TON7B";
            this.colOdczytyKA_TON7B.ReadOnly = true;
            // 
            // colOdczytyKA_TON8A
            // 
            this.colOdczytyKA_TON8A.HeaderText = "TON8A";
            this.colOdczytyKA_TON8A.Name = "colOdczytyKA_TON8A";
            this.colOdczytyKA_TON8A.ReadOnly = true;
            // 
            // colOdczytyKA_TON8B
            // 
            this.colOdczytyKA_TON8B.HeaderText = "TON8B";
            this.colOdczytyKA_TON8B.Name = "colOdczytyKA_TON8B";
            this.colOdczytyKA_TON8B.ReadOnly = true;
            // 
            // colOdczytyKA_TON9A
            // 
            this.colOdczytyKA_TON9A.HeaderText = "TON9A";
            this.colOdczytyKA_TON9A.Name = "colOdczytyKA_TON9A";
            this.colOdczytyKA_TON9A.ReadOnly = true;
            // 
            // colOdczytyKA_TON9B
            // 
            this.colOdczytyKA_TON9B.HeaderText = "TON9B";
            this.colOdczytyKA_TON9B.Name = "colOdczytyKA_TON9B";
            this.colOdczytyKA_TON9B.ReadOnly = true;
            // 
            // colOdczytyKA_TON10A
            // 
            this.colOdczytyKA_TON10A.HeaderText = "TON10A";
            this.colOdczytyKA_TON10A.Name = "colOdczytyKA_TON10A";
            this.colOdczytyKA_TON10A.ReadOnly = true;
            // 
            // colOdczytyKA_TON10B
            // 
            this.colOdczytyKA_TON10B.HeaderText = "TON10B";
            this.colOdczytyKA_TON10B.Name = "colOdczytyKA_TON10B";
            this.colOdczytyKA_TON10B.ReadOnly = true;
            // 
            // colOdczytyKA_TON11A
            // 
            this.colOdczytyKA_TON11A.HeaderText = "TON11A";
            this.colOdczytyKA_TON11A.Name = "colOdczytyKA_TON11A";
            this.colOdczytyKA_TON11A.ReadOnly = true;
            // 
            // colOdczytyKA_TON11B
            // 
            this.colOdczytyKA_TON11B.HeaderText = "TON11B";
            this.colOdczytyKA_TON11B.Name = "colOdczytyKA_TON11B";
            this.colOdczytyKA_TON11B.ReadOnly = true;
            // 
            // colOdczytyKA_TON12A
            // 
            this.colOdczytyKA_TON12A.HeaderText = "TON12A";
            this.colOdczytyKA_TON12A.Name = "colOdczytyKA_TON12A";
        }
    }
}

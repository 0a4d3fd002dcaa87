using System;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Net.NetworkInformation;
using Microsoft.Win32;
using System.Xml.XPath;
using System.Drawing;

namespace GaldeNor
{
    public partial class FrmApplication : Form
    {
        private void InitializeOrdersAndMain()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmApplication));
            this.btnOBJclose.Click += new System.EventHandler(this.btnOBJclose_Click);
            this.btnOBJclose.TabIndex = 24;
            this.btnOBJclose.Text = "Zpět";

            this.rbOBJaktual.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.rbOBJaktual.ForeColor = System.Drawing.Color.DarkBlue;
            this.rbOBJaktual.Location = new System.Drawing.Point(204, 34);
            this.rbOBJaktual.Name = "rbOBJaktual";
            this.rbOBJaktual.Size = new System.Drawing.Size(65, 20);
            this.rbOBJaktual.TabIndex = 21;
            this.rbOBJaktual.TabStop = false;
            this.rbOBJaktual.Tag = "3";
            this.rbOBJaktual.Text = "akt.";
            this.rbOBJaktual.CheckedChanged += new System.EventHandler(this.rbOBJ_CheckedChanged);

            this.rbOBJqueue.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.rbOBJqueue.ForeColor = System.Drawing.Color.DarkOrange;
            this.rbOBJqueue.Location = new System.Drawing.Point(131, 34);
            this.rbOBJqueue.Name = "rbOBJqueue";
            this.rbOBJqueue.Size = new System.Drawing.Size(75, 20);
            this.rbOBJqueue.TabIndex = 20;
            this.rbOBJqueue.TabStop = false;
            this.rbOBJqueue.Tag = "2,-2";
            this.rbOBJqueue.Text = "fronta";
            this.rbOBJqueue.CheckedChanged += new System.EventHandler(this.rbOBJ_CheckedChanged);

            this.rbOBJdeleted.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.rbOBJdeleted.ForeColor = System.Drawing.Color.Red;
            this.rbOBJdeleted.Location = new System.Drawing.Point(357, 34);
            this.rbOBJdeleted.Name = "rbOBJdeleted";
            this.rbOBJdeleted.Size = new System.Drawing.Size(40, 20);
            this.rbOBJdeleted.TabIndex = 18;
            this.rbOBJdeleted.TabStop = false;
            this.rbOBJdeleted.Tag = "-1";
            this.rbOBJdeleted.Text = "sm.";
            this.rbOBJdeleted.CheckedChanged += new System.EventHandler(this.rbOBJ_CheckedChanged);

            this.rbOBJcomplete.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.rbOBJcomplete.ForeColor = System.Drawing.Color.Green;
            this.rbOBJcomplete.Location = new System.Drawing.Point(314, 34);
            this.rbOBJcomplete.Name = "rbOBJcomplete";
            this.rbOBJcomplete.Size = new System.Drawing.Size(40, 20);
            this.rbOBJcomplete.TabIndex = 17;
            this.rbOBJcomplete.TabStop = false;
            this.rbOBJcomplete.Tag = "4,-3";
            this.rbOBJcomplete.Text = "vyř.";
            this.rbOBJcomplete.CheckedChanged += new System.EventHandler(this.rbOBJ_CheckedChanged);
            this.rbOBJodlozene.Checked = true;

            this.rbOBJodlozene.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.rbOBJodlozene.Location = new System.Drawing.Point(66, 34);
            this.rbOBJodlozene.Name = "rbOBJodlozene";
            this.rbOBJodlozene.Size = new System.Drawing.Size(66, 20);
            this.rbOBJodlozene.TabIndex = 16;
            this.rbOBJodlozene.TabStop = false;
            this.rbOBJodlozene.Tag = "1";
            this.rbOBJodlozene.Text = "odl.";
            this.rbOBJodlozene.CheckedChanged += new System.EventHandler(this.rbOBJ_CheckedChanged);

            this.lbOBJcaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbOBJcaption.Location = new System.Drawing.Point(278, 3);
            this.lbOBJcaption.Name = "lbOBJcaption";
            this.lbOBJcaption.Size = new System.Drawing.Size(119, 15);
            this.lbOBJcaption.Text = "Objednávky";
            this.lbOBJcaption.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.btnOBJnew.BackColor = System.Drawing.Color.Khaki;
            this.btnOBJnew.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnOBJnew.Location = new System.Drawing.Point(215, 6);
            this.btnOBJnew.Name = "btnOBJnew";
            this.btnOBJnew.Size = new System.Drawing.Size(57, 24);
            this.btnOBJnew.TabIndex = 14;
            this.btnOBJnew.Text = "Nová";
            this.btnOBJnew.Click += new System.EventHandler(this.btnOBJnew_Click);

            this.lbOBJposition.Location = new System.Drawing.Point(327, 21);
            this.lbOBJposition.Name = "lbOBJposition";
            this.lbOBJposition.Size = new System.Drawing.Size(70, 15);
            this.lbOBJposition.Text = "9999/9999";
            this.lbOBJposition.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.tbarOBJ.BackColor = System.Drawing.Color.Lavender;
            this.tbarOBJ.LargeChange = 7;
            this.tbarOBJ.Location = new System.Drawing.Point(376, 77);
            this.tbarOBJ.Maximum = 100;
            this.tbarOBJ.Name = "tbarOBJ";
            this.tbarOBJ.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbarOBJ.Size = new System.Drawing.Size(24, 148);
            this.tbarOBJ.TabIndex = 13;
            this.tbarOBJ.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbarOBJ.ValueChanged += new System.EventHandler(this.tbarOBJ_ValueChanged);

            this.btnObjCl.Location = new System.Drawing.Point(184, 6);
            this.btnObjCl.Name = "btnObjCl";
            this.btnObjCl.Size = new System.Drawing.Size(25, 24);
            this.btnObjCl.TabIndex = 11;
            this.btnObjCl.Text = "<";

            this.tbObj.BackColor = System.Drawing.Color.White;
            this.tbObj.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.tbObj.Location = new System.Drawing.Point(58, 6);
            this.tbObj.Name = "tbObj";
            this.tbObj.Size = new System.Drawing.Size(120, 24);
            this.tbObj.TabIndex = 10;
            this.tbObj.TextChanged += new System.EventHandler(this.tbObj_TextChanged);
            this.tbObj.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbObj_KeyDown);
            this.tbObj.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbObj_KeyPress);

            // 
            // pnlOBJdetail
            // 
            this.pnlOBJdetail.BackColor = System.Drawing.Color.Lavender;
            this.pnlOBJdetail.Controls.Add(this.btnOBJdetDown);
            this.pnlOBJdetail.Controls.Add(this.btnOBJdetUp);
            this.pnlOBJdetail.Controls.Add(this.btnObjDetFirmaDetail);
            this.pnlOBJdetail.Controls.Add(this.btnObjDetFirma);
            this.pnlOBJdetail.Controls.Add(this.lbOBJdetState);
            this.pnlOBJdetail.Controls.Add(this.btnOBJdetAddNew);
            this.pnlOBJdetail.Controls.Add(this.cbOBJdetFormUh);
            this.pnlOBJdetail.Controls.Add(this.dtpOBJdatum);
            this.pnlOBJdetail.Controls.Add(this.dtpOBJdatdo);
            this.pnlOBJdetail.Controls.Add(this.btnOBJdetOK);
            this.pnlOBJdetail.Controls.Add(this.lbOBJdetDodaci);
            this.pnlOBJdetail.Controls.Add(this.label22);
            this.pnlOBJdetail.Controls.Add(this.lbOBJdetDatDo);
            this.pnlOBJdetail.Controls.Add(this.lbOBJdetDUEcaption);
            this.pnlOBJdetail.Controls.Add(this.lbOBJdetCaption);
            this.pnlOBJdetail.Controls.Add(this.btnOBJdetMisc);
            this.pnlOBJdetail.Controls.Add(this.lbOBJdetFormUh);
            this.pnlOBJdetail.Controls.Add(this.label9);
            this.pnlOBJdetail.Controls.Add(this.lbOBJdetFirma);
            this.pnlOBJdetail.Controls.Add(this.tbOBJdetPseudoInput);
            this.pnlOBJdetail.Controls.Add(this.tbarOBJdet);
            this.pnlOBJdetail.Controls.Add(this.lbOBJdetDatum);
            this.pnlOBJdetail.Controls.Add(this.lbOBJdetAdresa);
            this.pnlOBJdetail.Controls.Add(this.panel5);
            this.pnlOBJdetail.Controls.Add(this.lbOBJdetDATcaption);
            this.pnlOBJdetail.Controls.Add(this.lbOBJdetCenaS);
            this.pnlOBJdetail.Controls.Add(this.lbOBJdetCenaBez);
            this.pnlOBJdetail.Location = new System.Drawing.Point(0, 0);
            this.pnlOBJdetail.Name = "pnlOBJdetail";
            this.pnlOBJdetail.Size = new System.Drawing.Size(400, 240);
            this.pnlOBJdetail.Visible = false;

            // 
            // btnOBJdetDown
            // 
            this.btnOBJdetDown.Location = new System.Drawing.Point(376, 225);
            this.btnOBJdetDown.Name = "btnOBJdetDown";
            this.btnOBJdetDown.Size = new System.Drawing.Size(24, 15);
            this.btnOBJdetDown.TabIndex = 112;
            this.btnOBJdetDown.Click += new System.EventHandler(this.btnOBJdetDown_Click);
            // 
            // btnOBJdetUp
            // 
            this.btnOBJdetUp.Location = new System.Drawing.Point(376, 88);
            this.btnOBJdetUp.Name = "btnOBJdetUp";
            this.btnOBJdetUp.Size = new System.Drawing.Size(24, 15);
            this.btnOBJdetUp.TabIndex = 111;
            this.btnOBJdetUp.Click += new System.EventHandler(this.btnOBJdetUp_Click);
            // 
            // btnObjDetFirmaDetail
            // 
            this.btnObjDetFirmaDetail.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnObjDetFirmaDetail.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnObjDetFirmaDetail.Location = new System.Drawing.Point(0, 1);
            this.btnObjDetFirmaDetail.Name = "btnObjDetFirmaDetail";
            this.btnObjDetFirmaDetail.Size = new System.Drawing.Size(20, 25);
            this.btnObjDetFirmaDetail.TabIndex = 99;
            this.btnObjDetFirmaDetail.Text = "?";
            this.btnObjDetFirmaDetail.Visible = false;
            this.btnObjDetFirmaDetail.Click += new System.EventHandler(this.btnObjDetFirmaDetail_Click);
            // 
            // btnObjDetFirma
            // 
            this.btnObjDetFirma.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnObjDetFirma.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnObjDetFirma.Location = new System.Drawing.Point(0, 1);
            this.btnObjDetFirma.Name = "btnObjDetFirma";
            this.btnObjDetFirma.Size = new System.Drawing.Size(130, 25);
            this.btnObjDetFirma.TabIndex = 87;
            this.btnObjDetFirma.Text = "Odběratel";
            this.btnObjDetFirma.Visible = false;
            this.btnObjDetFirma.Click += new System.EventHandler(this.btnSelectFirma_Click);
            // 
            // lbOBJdetState
            // 
            this.lbOBJdetState.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbOBJdetState.Location = new System.Drawing.Point(295, 17);
            this.lbOBJdetState.Name = "lbOBJdetState";
            this.lbOBJdetState.Size = new System.Drawing.Size(101, 12);
            this.lbOBJdetState.Text = "odložená";
            this.lbOBJdetState.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnOBJdetAddNew
            // 
            this.btnOBJdetAddNew.BackColor = System.Drawing.Color.Khaki;
            this.btnOBJdetAddNew.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnOBJdetAddNew.Location = new System.Drawing.Point(185, 31);
            this.btnOBJdetAddNew.Name = "btnOBJdetAddNew";
            this.btnOBJdetAddNew.Size = new System.Drawing.Size(61, 23);
            this.btnOBJdetAddNew.TabIndex = 76;
            this.btnOBJdetAddNew.Text = "Přidat...";
            this.btnOBJdetAddNew.Click += new System.EventHandler(this.btnOBJdetAddNew_Click);
            // 
            // cbOBJdetFormUh
            // 
            this.cbOBJdetFormUh.Location = new System.Drawing.Point(94, 37);
            this.cbOBJdetFormUh.Name = "cbOBJdetFormUh";
            this.cbOBJdetFormUh.Size = new System.Drawing.Size(86, 23);
            this.cbOBJdetFormUh.TabIndex = 47;
            this.cbOBJdetFormUh.Visible = false;
            this.cbOBJdetFormUh.LostFocus += new System.EventHandler(this.cbOBJdetFormUh_LostFocus);
            this.cbOBJdetFormUh.SelectedValueChanged += new System.EventHandler(this.cbOBJdetFormUh_SelectedValueChanged);
            this.cbOBJdetFormUh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbOBJdetFormUh_KeyPress);
            // 
            // dtpOBJdatum
            // 
            this.dtpOBJdatum.CustomFormat = "d.M.yyyy";
            this.dtpOBJdatum.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpOBJdatum.Location = new System.Drawing.Point(1, 30);
            this.dtpOBJdatum.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dtpOBJdatum.Name = "dtpOBJdatum";
            this.dtpOBJdatum.Size = new System.Drawing.Size(86, 24);
            this.dtpOBJdatum.TabIndex = 9;
            this.dtpOBJdatum.Value = new System.DateTime(2010, 1, 21, 0, 0, 0, 0);
            this.dtpOBJdatum.Visible = false;
            this.dtpOBJdatum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpOBJdatum_KeyPress);
            this.dtpOBJdatum.LostFocus += new System.EventHandler(this.dtpOBJdatum_LostFocus);
            // 
            // dtpOBJdatdo
            // 
            this.dtpOBJdatdo.CustomFormat = "d.M.yyyy";
            this.dtpOBJdatdo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpOBJdatdo.Location = new System.Drawing.Point(1, 57);
            this.dtpOBJdatdo.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dtpOBJdatdo.Name = "dtpOBJdatdo";
            this.dtpOBJdatdo.Size = new System.Drawing.Size(86, 24);
            this.dtpOBJdatdo.TabIndex = 57;
            this.dtpOBJdatdo.Value = new System.DateTime(2010, 1, 21, 0, 0, 0, 0);
            this.dtpOBJdatdo.Visible = false;
            this.dtpOBJdatdo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpOBJdatdo_KeyPress);
            this.dtpOBJdatdo.LostFocus += new System.EventHandler(this.dtpOBJdatdo_LostFocus);
            // 
            // btnOBJdetOK
            // 
            this.btnOBJdetOK.BackColor = System.Drawing.Color.LightGreen;
            this.btnOBJdetOK.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnOBJdetOK.Location = new System.Drawing.Point(329, 31);
            this.btnOBJdetOK.Name = "btnOBJdetOK";
            this.btnOBJdetOK.Size = new System.Drawing.Size(65, 23);
            this.btnOBJdetOK.TabIndex = 64;
            this.btnOBJdetOK.Text = "Odložit...";
            this.btnOBJdetOK.Click += new System.EventHandler(this.btnOBJdetOK_Click);
            // 
            // lbOBJdetDodaci
            // 
            this.lbOBJdetDodaci.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbOBJdetDodaci.Location = new System.Drawing.Point(93, 70);
            this.lbOBJdetDodaci.Name = "lbOBJdetDodaci";
            this.lbOBJdetDodaci.Size = new System.Drawing.Size(216, 15);
            this.lbOBJdetDodaci.Text = "-";
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label22.Location = new System.Drawing.Point(93, 55);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(101, 17);
            this.label22.Text = "Dodací adresa:";
            // 
            // lbOBJdetDatDo
            // 
            this.lbOBJdetDatDo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lbOBJdetDatDo.ForeColor = System.Drawing.Color.Black;
            this.lbOBJdetDatDo.Location = new System.Drawing.Point(0, 67);
            this.lbOBJdetDatDo.Name = "lbOBJdetDatDo";
            this.lbOBJdetDatDo.Size = new System.Drawing.Size(90, 18);
            this.lbOBJdetDatDo.TabIndex = 58;
            this.lbOBJdetDatDo.TabStop = false;
            this.lbOBJdetDatDo.Click += new System.EventHandler(this.lbOBJdetDatDo_Click);
            // 
            // lbOBJdetDUEcaption
            // 
            this.lbOBJdetDUEcaption.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lbOBJdetDUEcaption.Location = new System.Drawing.Point(0, 55);
            this.lbOBJdetDUEcaption.Name = "lbOBJdetDUEcaption";
            this.lbOBJdetDUEcaption.Size = new System.Drawing.Size(87, 17);
            this.lbOBJdetDUEcaption.Text = "Termín dodání:";
            // 
            // lbOBJdetCaption
            // 
            this.lbOBJdetCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbOBJdetCaption.Location = new System.Drawing.Point(263, 1);
            this.lbOBJdetCaption.Name = "lbOBJdetCaption";
            this.lbOBJdetCaption.Size = new System.Drawing.Size(134, 17);
            this.lbOBJdetCaption.Text = "Obj. č. 290100001";
            this.lbOBJdetCaption.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnOBJdetMisc
            // 
            this.btnOBJdetMisc.BackColor = System.Drawing.Color.Orange;
            this.btnOBJdetMisc.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnOBJdetMisc.Location = new System.Drawing.Point(249, 31);
            this.btnOBJdetMisc.Name = "btnOBJdetMisc";
            this.btnOBJdetMisc.Size = new System.Drawing.Size(78, 23);
            this.btnOBJdetMisc.TabIndex = 48;
            this.btnOBJdetMisc.Text = "Upřesnit...";
            this.btnOBJdetMisc.Click += new System.EventHandler(this.btnOBJdetMisc_Click);
            // 
            // lbOBJdetFormUh
            // 
            this.lbOBJdetFormUh.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lbOBJdetFormUh.ForeColor = System.Drawing.Color.Black;
            this.lbOBJdetFormUh.Location = new System.Drawing.Point(93, 40);
            this.lbOBJdetFormUh.Name = "lbOBJdetFormUh";
            this.lbOBJdetFormUh.Size = new System.Drawing.Size(90, 18);
            this.lbOBJdetFormUh.TabIndex = 45;
            this.lbOBJdetFormUh.TabStop = false;
            this.lbOBJdetFormUh.Click += new System.EventHandler(this.lbOBJdetFormUh_Click);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label9.Location = new System.Drawing.Point(93, 28);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(101, 17);
            this.label9.Text = "Forma úhrady:";
            // 
            // lbOBJdetFirma
            // 
            this.lbOBJdetFirma.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lbOBJdetFirma.ForeColor = System.Drawing.Color.Black;
            this.lbOBJdetFirma.Location = new System.Drawing.Point(20, 0);
            this.lbOBJdetFirma.Name = "lbOBJdetFirma";
            this.lbOBJdetFirma.Size = new System.Drawing.Size(244, 15);
            this.lbOBJdetFirma.TabIndex = 19;
            this.lbOBJdetFirma.Tag = "-1";
            this.lbOBJdetFirma.Text = "Odběratel...";
            this.lbOBJdetFirma.Click += new System.EventHandler(this.lbOBJdetFirma_Click);
            // 
            // tbOBJdetPseudoInput
            // 
            this.tbOBJdetPseudoInput.Location = new System.Drawing.Point(141, 94);
            this.tbOBJdetPseudoInput.Name = "tbOBJdetPseudoInput";
            this.tbOBJdetPseudoInput.Size = new System.Drawing.Size(100, 23);
            this.tbOBJdetPseudoInput.TabIndex = 36;
            this.tbOBJdetPseudoInput.Visible = false;
            this.tbOBJdetPseudoInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbOBJdetPseudoInput_KeyDown_1);
            this.tbOBJdetPseudoInput.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbOBJdetPseudoInput_KeyPress);
            // 
            // tbarOBJdet
            // 
            this.tbarOBJdet.BackColor = System.Drawing.Color.Lavender;
            this.tbarOBJdet.LargeChange = 7;
            this.tbarOBJdet.Location = new System.Drawing.Point(376, 103);
            this.tbarOBJdet.Maximum = 100;
            this.tbarOBJdet.Name = "tbarOBJdet";
            this.tbarOBJdet.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbarOBJdet.Size = new System.Drawing.Size(24, 122);
            this.tbarOBJdet.TabIndex = 23;
            this.tbarOBJdet.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbarOBJdet.GotFocus += new System.EventHandler(this.tbarOBJdet_GotFocus);
            this.tbarOBJdet.ValueChanged += new System.EventHandler(this.tbarOBJdet_ValueChanged);
            // 
            // lbOBJdetDatum
            // 
            this.lbOBJdetDatum.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lbOBJdetDatum.ForeColor = System.Drawing.Color.Black;
            this.lbOBJdetDatum.Location = new System.Drawing.Point(0, 40);
            this.lbOBJdetDatum.Name = "lbOBJdetDatum";
            this.lbOBJdetDatum.Size = new System.Drawing.Size(90, 18);
            this.lbOBJdetDatum.TabIndex = 21;
            this.lbOBJdetDatum.TabStop = false;
            this.lbOBJdetDatum.Click += new System.EventHandler(this.lbOBJdetDatum_Click);
            // 
            // lbOBJdetAdresa
            // 
            this.lbOBJdetAdresa.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbOBJdetAdresa.Location = new System.Drawing.Point(20, 15);
            this.lbOBJdetAdresa.Name = "lbOBJdetAdresa";
            this.lbOBJdetAdresa.Size = new System.Drawing.Size(244, 15);
            this.lbOBJdetAdresa.Text = "-";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Black;
            this.panel5.Location = new System.Drawing.Point(2, 87);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(396, 1);
            // 
            // lbOBJdetDATcaption
            // 
            this.lbOBJdetDATcaption.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lbOBJdetDATcaption.Location = new System.Drawing.Point(0, 28);
            this.lbOBJdetDATcaption.Name = "lbOBJdetDATcaption";
            this.lbOBJdetDATcaption.Size = new System.Drawing.Size(87, 17);
            this.lbOBJdetDATcaption.Text = "Vystaveno:";
            // 
            // lbOBJdetCenaS
            // 
            this.lbOBJdetCenaS.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lbOBJdetCenaS.Location = new System.Drawing.Point(316, 69);
            this.lbOBJdetCenaS.Name = "lbOBJdetCenaS";
            this.lbOBJdetCenaS.Size = new System.Drawing.Size(78, 15);
            this.lbOBJdetCenaS.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lbOBJdetCenaS.ParentChanged += new System.EventHandler(this.lbOBJdetCenaS_ParentChanged);
            // 
            // lbOBJdetCenaBez
            // 
            this.lbOBJdetCenaBez.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbOBJdetCenaBez.Location = new System.Drawing.Point(316, 54);
            this.lbOBJdetCenaBez.Name = "lbOBJdetCenaBez";
            this.lbOBJdetCenaBez.Size = new System.Drawing.Size(78, 15);
            this.lbOBJdetCenaBez.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnOBJdetDEL
            // 
            this.btnOBJdetDEL.BackColor = System.Drawing.Color.Orange;
            this.btnOBJdetDEL.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnOBJdetDEL.Location = new System.Drawing.Point(4, 182);
            this.btnOBJdetDEL.Name = "btnOBJdetDEL";
            this.btnOBJdetDEL.Size = new System.Drawing.Size(64, 30);
            this.btnOBJdetDEL.TabIndex = 65;
            this.btnOBJdetDEL.Text = "Smazat";
            this.btnOBJdetDEL.Click += new System.EventHandler(this.lbOBJdetDEL_Click);
            // 
            // tbOBJmiscText
            // 
            this.tbOBJmiscText.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.tbOBJmiscText.Location = new System.Drawing.Point(72, 144);
            this.tbOBJmiscText.Multiline = true;
            this.tbOBJmiscText.Name = "tbOBJmiscText";
            this.tbOBJmiscText.Size = new System.Drawing.Size(290, 36);
            this.tbOBJmiscText.TabIndex = 35;
            this.tbOBJmiscText.Text = "gff g fd gfd dfgdf df gdf df df df gdf fd gdf g fd gdf gdf d";
            this.tbOBJmiscText.GotFocus += new System.EventHandler(this.tbSZinsert_GotFocus);
            this.tbOBJmiscText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDetailPanel_KeyDown);
            this.tbOBJmiscText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbOBJmisc_KeyPress);
            this.tbOBJmiscText.LostFocus += new System.EventHandler(this.tbSZinsert_LostFocus);
            this.tbOBJmiscText.TextChanged += new System.EventHandler(this.tbOBJmiscText_TextChanged);
            // 
            // pnlFA
            // 
            this.pnlFA.BackColor = System.Drawing.Color.Plum;
            this.pnlFA.Location = new System.Drawing.Point(21, 0);
            this.pnlFA.Name = "pnlFA";
            this.pnlFA.Size = new System.Drawing.Size(379, 240);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(206, 223);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(184, 13);
            this.label1.Text = "GaldeNor - Sample Software s.r.o. (c) 2011";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label1.ParentChanged += new System.EventHandler(this.label1_ParentChanged);
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.White;
            this.pnlMain.Controls.Add(this.cbAlternative);
            this.pnlMain.Controls.Add(this.button4);
            this.pnlMain.Controls.Add(this.lblNewVerNotify);
            this.pnlMain.Controls.Add(this.pbBattery);
            this.pnlMain.Controls.Add(this.lbVersion);
            this.pnlMain.Controls.Add(this.btnProforma);
            this.pnlMain.Controls.Add(this.llAbout);
            this.pnlMain.Controls.Add(this.llMainConfig);
            this.pnlMain.Controls.Add(this.btnLog);
            this.pnlMain.Controls.Add(this.btnMainComm);
            this.pnlMain.Controls.Add(this.tbPass);
            this.pnlMain.Controls.Add(this.pictureBox1);
            this.pnlMain.Controls.Add(this.panel1);
            this.pnlMain.Controls.Add(this.label3);
            this.pnlMain.Controls.Add(this.lbStart);
            this.pnlMain.Controls.Add(this.btnOffer);
            this.pnlMain.Controls.Add(this.llClose);
            this.pnlMain.Controls.Add(this.lbMainPosition);
            this.pnlMain.Controls.Add(this.btnInvoices);
            this.pnlMain.Controls.Add(this.label1);
            this.pnlMain.Controls.Add(this.btnAddressBook);
            this.pnlMain.Controls.Add(this.lbMainOperation);
            this.pnlMain.Controls.Add(this.btnOrder);
            this.pnlMain.Controls.Add(this.label2);
            this.pnlMain.Controls.Add(this.pbMainPosition);
            this.pnlMain.Controls.Add(this.btnKontrola);
            this.pnlMain.Controls.Add(this.pbMainOperation);
            this.pnlMain.Controls.Add(this.lbBattery);
            this.pnlMain.Controls.Add(this.pnlAbout);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(400, 240);
            // 
            // cbAlternative
            // 
            this.cbAlternative.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.cbAlternative.Location = new System.Drawing.Point(10, 199);
            this.cbAlternative.Name = "cbAlternative";
            this.cbAlternative.Size = new System.Drawing.Size(149, 20);
            this.cbAlternative.TabIndex = 77;
            this.cbAlternative.Text = "alternativní připojení";
            this.cbAlternative.Visible = false;
            this.cbAlternative.CheckStateChanged += new System.EventHandler(this.cbAlternative_CheckStateChanged);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(365, 35);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(72, 20);
            this.button4.TabIndex = 62;
            this.button4.Text = "button4";
            this.button4.Visible = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // lblNewVerNotify
            // 
            this.lblNewVerNotify.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblNewVerNotify.ForeColor = System.Drawing.Color.Red;
            this.lblNewVerNotify.Location = new System.Drawing.Point(108, 202);
            this.lblNewVerNotify.Name = "lblNewVerNotify";
            this.lblNewVerNotify.Size = new System.Drawing.Size(284, 17);
            this.lblNewVerNotify.Text = "Je k dispozici aktualizace na novější verzi";
            this.lblNewVerNotify.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblNewVerNotify.Visible = false;
            // 
            // pbBattery
            // 
            this.pbBattery.Location = new System.Drawing.Point(284, 154);
            this.pbBattery.Name = "pbBattery";
            this.pbBattery.Size = new System.Drawing.Size(105, 10);
            this.pbBattery.Visible = false;
            // 
            // lbVersion
            // 
            this.lbVersion.Location = new System.Drawing.Point(292, 82);
            this.lbVersion.Name = "lbVersion";
            this.lbVersion.Size = new System.Drawing.Size(95, 20);
            this.lbVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnProforma
            // 
            this.btnProforma.BackColor = System.Drawing.Color.LightGray;
            this.btnProforma.Enabled = false;
            this.btnProforma.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnProforma.Location = new System.Drawing.Point(193, 168);
            this.btnProforma.Name = "btnProforma";
            this.btnProforma.Size = new System.Drawing.Size(85, 29);
            this.btnProforma.TabIndex = 50;
            this.btnProforma.Text = "Zálohovky";
            this.btnProforma.Visible = false;
            // 
            // llAbout
            // 
            this.llAbout.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.llAbout.Location = new System.Drawing.Point(82, 222);
            this.llAbout.Name = "llAbout";
            this.llAbout.Size = new System.Drawing.Size(75, 15);
            this.llAbout.TabIndex = 39;
            this.llAbout.Text = "O aplikaci...";
            this.llAbout.Click += new System.EventHandler(this.llAbout_Click);
            // 
            // llMainConfig
            // 
            this.llMainConfig.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.llMainConfig.Location = new System.Drawing.Point(10, 222);
            this.llMainConfig.Name = "llMainConfig";
            this.llMainConfig.Size = new System.Drawing.Size(65, 15);
            this.llMainConfig.TabIndex = 28;
            this.llMainConfig.Text = "Nastavení";
            this.llMainConfig.Visible = false;
            this.llMainConfig.Click += new System.EventHandler(this.llMainConfig_Click);
            // 
            // btnLog
            // 
            this.btnLog.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnLog.Location = new System.Drawing.Point(249, 150);
            this.btnLog.Name = "btnLog";
            this.btnLog.Size = new System.Drawing.Size(43, 26);
            this.btnLog.TabIndex = 14;
            this.btnLog.Text = ">>";
            this.btnLog.Click += new System.EventHandler(this.btnLog_Click);
            // 
            // btnMainComm
            // 
            this.btnMainComm.BackColor = System.Drawing.Color.LightGreen;
            this.btnMainComm.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnMainComm.Location = new System.Drawing.Point(284, 168);
            this.btnMainComm.Name = "btnMainComm";
            this.btnMainComm.Size = new System.Drawing.Size(105, 29);
            this.btnMainComm.TabIndex = 13;
            this.btnMainComm.Text = "Komunikace";
            this.btnMainComm.Visible = false;
            this.btnMainComm.Click += new System.EventHandler(this.btnMainComm_Click);
            // 
            // tbPass
            // 
            this.tbPass.BackColor = System.Drawing.Color.Khaki;
            this.tbPass.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.tbPass.Location = new System.Drawing.Point(95, 150);
            this.tbPass.Name = "tbPass";
            this.tbPass.PasswordChar = '*';
            this.tbPass.Size = new System.Drawing.Size(148, 26);
            this.tbPass.TabIndex = 11;
            this.tbPass.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbPass_KeyDown);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(4, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(140, 100);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(13, 104);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(376, 2);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.MediumBlue;
            this.label3.Location = new System.Drawing.Point(178, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(181, 20);
            this.label3.Text = "www.orderapp.example";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbStart
            // 
            this.lbStart.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbStart.Location = new System.Drawing.Point(11, 110);
            this.lbStart.Name = "lbStart";
            this.lbStart.Size = new System.Drawing.Size(291, 20);
            this.lbStart.Text = "Počkejte prosím, probíhá start systému...";
            // 
            // btnOffer
            // 
            this.btnOffer.BackColor = System.Drawing.Color.Gold;
            this.btnOffer.Enabled = false;
            this.btnOffer.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnOffer.Location = new System.Drawing.Point(102, 168);
            this.btnOffer.Name = "btnOffer";
            this.btnOffer.Size = new System.Drawing.Size(85, 29);
            this.btnOffer.TabIndex = 12;
            this.btnOffer.Text = "Nabídky";
            this.btnOffer.Visible = false;
            // 
            // llClose
            // 
            this.llClose.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.llClose.Location = new System.Drawing.Point(158, 222);
            this.llClose.Name = "llClose";
            this.llClose.Size = new System.Drawing.Size(50, 15);
            this.llClose.TabIndex = 7;
            this.llClose.Text = "Ukončit";
            this.llClose.Click += new System.EventHandler(this.llClose_Click);
            // 
            // lbMainPosition
            // 
            this.lbMainPosition.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lbMainPosition.Location = new System.Drawing.Point(246, 175);
            this.lbMainPosition.Name = "lbMainPosition";
            this.lbMainPosition.Size = new System.Drawing.Size(143, 15);
            this.lbMainPosition.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lbMainPosition.Visible = false;
            // 
            // lbMainOperation
            // 
            this.lbMainOperation.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lbMainOperation.Location = new System.Drawing.Point(137, 136);
            this.lbMainOperation.Name = "lbMainOperation";
            this.lbMainOperation.Size = new System.Drawing.Size(252, 15);
            this.lbMainOperation.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lbMainOperation.Visible = false;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 28F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(172, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(187, 45);
            this.label2.Text = "GaldeNor";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pbMainPosition
            // 
            this.pbMainPosition.Location = new System.Drawing.Point(11, 192);
            this.pbMainPosition.Name = "pbMainPosition";
            this.pbMainPosition.Size = new System.Drawing.Size(379, 20);
            this.pbMainPosition.Visible = false;
            // 
            // pbMainOperation
            // 
            this.pbMainOperation.Location = new System.Drawing.Point(11, 153);
            this.pbMainOperation.Name = "pbMainOperation";
            this.pbMainOperation.Size = new System.Drawing.Size(379, 20);
            this.pbMainOperation.Visible = false;
            // 
            // lbBattery
            // 
            this.lbBattery.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbBattery.Location = new System.Drawing.Point(284, 135);
            this.lbBattery.Name = "lbBattery";
            this.lbBattery.Size = new System.Drawing.Size(105, 20);
            this.lbBattery.Text = "label66";
            this.lbBattery.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbBattery.Visible = false;
            // 
            // pnlAbout
            // 
            this.pnlAbout.BackColor = System.Drawing.Color.Khaki;
            this.pnlAbout.Controls.Add(this.lbAboutMessage);
            this.pnlAbout.Controls.Add(this.panel19);
            this.pnlAbout.Controls.Add(this.btnAboutClose);
            this.pnlAbout.Controls.Add(this.panel18);
            this.pnlAbout.Controls.Add(this.label64);
            this.pnlAbout.Controls.Add(this.label63);
            this.pnlAbout.Controls.Add(this.lbAboutVerNew);
            this.pnlAbout.Controls.Add(this.label65);
            this.pnlAbout.Controls.Add(this.lbAboutVerNow);
            this.pnlAbout.Controls.Add(this.btnAboutUpdate);
            this.pnlAbout.Controls.Add(this.btnCheckUpdate);
            this.pnlAbout.Controls.Add(this.btnAboutPerform);
            this.pnlAbout.Location = new System.Drawing.Point(33, 37);
            this.pnlAbout.Name = "pnlAbout";
            this.pnlAbout.Size = new System.Drawing.Size(315, 165);
            this.pnlAbout.Visible = false;
            // 
            // lbAboutMessage
            // 
            this.lbAboutMessage.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbAboutMessage.ForeColor = System.Drawing.Color.Red;
            this.lbAboutMessage.Location = new System.Drawing.Point(9, 98);
            this.lbAboutMessage.Name = "lbAboutMessage";
            this.lbAboutMessage.Size = new System.Drawing.Size(299, 32);
            // 
            // panel19
            // 
            this.panel19.BackColor = System.Drawing.Color.Black;
            this.panel19.Location = new System.Drawing.Point(10, 76);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(298, 1);
            // 
            // btnAboutClose
            // 
            this.btnAboutClose.BackColor = System.Drawing.Color.LightCoral;
            this.btnAboutClose.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnAboutClose.Location = new System.Drawing.Point(198, 132);
            this.btnAboutClose.Name = "btnAboutClose";
            this.btnAboutClose.Size = new System.Drawing.Size(110, 25);
            this.btnAboutClose.TabIndex = 14;
            this.btnAboutClose.Text = "Zavřít";
            this.btnAboutClose.Click += new System.EventHandler(this.btnAboutClose_Click);
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.Black;
            this.panel18.Location = new System.Drawing.Point(10, 28);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(298, 1);
            // 
            // label64
            // 
            this.label64.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label64.Location = new System.Drawing.Point(10, 36);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(298, 33);
            this.label64.Text = "Objednávkový systém pro obchodní zástupce, nadstavba ek. systému Pohoda";
            this.label64.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label63
            // 
            this.label63.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label63.Location = new System.Drawing.Point(9, 6);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(100, 20);
            this.label63.Text = "GaldeNor";
            // 
            // lbAboutVerNew
            // 
            this.lbAboutVerNew.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbAboutVerNew.Location = new System.Drawing.Point(111, 80);
            this.lbAboutVerNew.Name = "lbAboutVerNew";
            this.lbAboutVerNew.Size = new System.Drawing.Size(49, 20);
            this.lbAboutVerNew.Text = "?";
            // 
            // label65
            // 
            this.label65.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label65.Location = new System.Drawing.Point(7, 80);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(98, 20);
            this.label65.Text = "Dostupná verze:";
            // 
            // lbAboutVerNow
            // 
            this.lbAboutVerNow.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbAboutVerNow.Location = new System.Drawing.Point(259, 11);
            this.lbAboutVerNow.Name = "lbAboutVerNow";
            this.lbAboutVerNow.Size = new System.Drawing.Size(49, 20);
            this.lbAboutVerNow.Text = "1.0.0";
            this.lbAboutVerNow.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnAboutUpdate
            // 
            this.btnAboutUpdate.BackColor = System.Drawing.Color.LightGreen;
            this.btnAboutUpdate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnAboutUpdate.Location = new System.Drawing.Point(9, 132);
            this.btnAboutUpdate.Name = "btnAboutUpdate";
            this.btnAboutUpdate.Size = new System.Drawing.Size(140, 25);
            this.btnAboutUpdate.TabIndex = 6;
            this.btnAboutUpdate.Text = "Stáhnout aktualizaci";
            this.btnAboutUpdate.Click += new System.EventHandler(this.btnAboutUpdate_Click);
            // 
            // btnCheckUpdate
            // 
            this.btnCheckUpdate.BackColor = System.Drawing.Color.Orange;
            this.btnCheckUpdate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnCheckUpdate.Location = new System.Drawing.Point(9, 132);
            this.btnCheckUpdate.Name = "btnCheckUpdate";
            this.btnCheckUpdate.Size = new System.Drawing.Size(140, 25);
            this.btnCheckUpdate.TabIndex = 3;
            this.btnCheckUpdate.Text = "Ověřit aktualizaci";
            this.btnCheckUpdate.Click += new System.EventHandler(this.btnCheckUpdate_Click);
            // 
            // btnAboutPerform
            // 
            this.btnAboutPerform.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnAboutPerform.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnAboutPerform.Location = new System.Drawing.Point(9, 132);
            this.btnAboutPerform.Name = "btnAboutPerform";
            this.btnAboutPerform.Size = new System.Drawing.Size(140, 25);
            this.btnAboutPerform.TabIndex = 19;
            this.btnAboutPerform.Text = "Provést aktualizaci";
            this.btnAboutPerform.Click += new System.EventHandler(this.btnAboutPerform_Click);
            // 
            // tmrLoad
            // 
            this.tmrLoad.Interval = 500;
            this.tmrLoad.Tick += new System.EventHandler(this.tmrLoad_Tick);
            // 
            // pnlSKzDetail
            // 
            this.pnlSKzDetail.BackColor = System.Drawing.Color.Lavender;
            this.pnlSKzDetail.Controls.Add(this.lbSKzDetailDodavatel);
            this.pnlSKzDetail.Controls.Add(this.label99);
            this.pnlSKzDetail.Controls.Add(this.lbSKzDetailLast);
            this.pnlSKzDetail.Controls.Add(this.lbSKzDetailVNC);
            this.pnlSKzDetail.Controls.Add(this.label24);
            this.pnlSKzDetail.Controls.Add(this.label23);
            this.pnlSKzDetail.Controls.Add(this.panel8);
            this.pnlSKzDetail.Controls.Add(this.btnSKzDetailClose);
            this.pnlSKzDetail.Controls.Add(this.btnSKzDetailUpdate);
            this.pnlSKzDetail.Controls.Add(this.btnSKzDetailPodrobnosti);
            this.pnlSKzDetail.Controls.Add(this.panel2);
            this.pnlSKzDetail.Controls.Add(this.panel4);
            this.pnlSKzDetail.Controls.Add(this.panel3);
            this.pnlSKzDetail.Controls.Add(this.lbSKzDetailSText);
            this.pnlSKzDetail.Controls.Add(this.lbSKzDetailNazev);
        }
    }
}

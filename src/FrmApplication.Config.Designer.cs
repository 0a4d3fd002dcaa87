using System;
using System.Drawing;
using System.Windows.Forms;

namespace GaldeNor
{
    public partial class FrmApplication : Form
    {
        private void InitializeConfig()
        {
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(100, 20);
            this.label25.Text = "Komunikace";
            this.label25.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // panel9
            //
            this.panel9.BackColor = System.Drawing.Color.Black;
            this.panel9.Location = new System.Drawing.Point(200, 22);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(1, 130);
            //
            // pnlConfig
            //
            this.pnlConfig.BackColor = System.Drawing.Color.Lavender;
            this.pnlConfig.Controls.Add(this.btnConfCisel);
            this.pnlConfig.Controls.Add(this.btnConfHelp);
            this.pnlConfig.Controls.Add(this.btnConfStorno);
            this.pnlConfig.Controls.Add(this.btnConfSave);
            this.pnlConfig.Controls.Add(this.tcConfig);
            this.pnlConfig.Location = new System.Drawing.Point(0, 0);
            this.pnlConfig.Name = "pnlConfig";
            this.pnlConfig.Size = new System.Drawing.Size(400, 240);
            //
            // btnConfCisel
            //
            this.btnConfCisel.BackColor = System.Drawing.Color.Orange;
            this.btnConfCisel.Location = new System.Drawing.Point(116, 216);
            this.btnConfCisel.Name = "btnConfCisel";
            this.btnConfCisel.Size = new System.Drawing.Size(70, 20);
            this.btnConfCisel.TabIndex = 6;
            this.btnConfCisel.Text = "Číselníky";
            this.btnConfCisel.Click += new System.EventHandler(this.btnConfCisel_Click);
            //
            // btnConfHelp
            //
            this.btnConfHelp.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnConfHelp.Location = new System.Drawing.Point(5, 216);
            this.btnConfHelp.Name = "btnConfHelp";
            this.btnConfHelp.Size = new System.Drawing.Size(40, 20);
            this.btnConfHelp.TabIndex = 5;
            this.btnConfHelp.Text = "?";
            this.btnConfHelp.Visible = false;
            //
            // btnConfStorno
            //
            this.btnConfStorno.BackColor = System.Drawing.Color.LightCoral;
            this.btnConfStorno.Location = new System.Drawing.Point(192, 216);
            this.btnConfStorno.Name = "btnConfStorno";
            this.btnConfStorno.Size = new System.Drawing.Size(70, 20);
            this.btnConfStorno.TabIndex = 4;
            this.btnConfStorno.Text = "Storno";
            this.btnConfStorno.Click += new System.EventHandler(this.btnConfStorno_Click);
            //
            // btnConfSave
            //
            this.btnConfSave.BackColor = System.Drawing.Color.LightGreen;
            this.btnConfSave.Location = new System.Drawing.Point(273, 216);
            this.btnConfSave.Name = "btnConfSave";
            this.btnConfSave.Size = new System.Drawing.Size(120, 20);
            this.btnConfSave.TabIndex = 3;
            this.btnConfSave.Text = "Uložit nastavení";
            this.btnConfSave.Click += new System.EventHandler(this.btnConfSave_Click);
            //
            // tcConfig
            //
            this.tcConfig.Controls.Add(this.tpConfigBasic);
            this.tcConfig.Controls.Add(this.tpZkratky);
            this.tcConfig.Controls.Add(this.tpDefault);
            this.tcConfig.Controls.Add(this.tpConfigSklady);
            this.tcConfig.Controls.Add(this.tpConfigCeny);
            this.tcConfig.Controls.Add(this.tpEmail);
            this.tcConfig.Controls.Add(this.tpConfigComm);
            this.tcConfig.Controls.Add(this.tpConfigRights);
            this.tcConfig.Controls.Add(this.tpOffline);
            this.tcConfig.Controls.Add(this.tpAdvanced);
            this.tcConfig.Location = new System.Drawing.Point(0, 0);
            this.tcConfig.Name = "tcConfig";
            this.tcConfig.SelectedIndex = 0;
            this.tcConfig.Size = new System.Drawing.Size(400, 210);
            this.tcConfig.TabIndex = 1;
            this.tcConfig.SelectedIndexChanged += new System.EventHandler(this.tcConfig_SelectedIndexChanged);
            //
            // tpConfigBasic
            //
            this.tpConfigBasic.BackColor = System.Drawing.Color.Lavender;
            this.tpConfigBasic.Controls.Add(this.tbConfBasInvDays);
            this.tpConfigBasic.Controls.Add(this.label98);
            this.tpConfigBasic.Controls.Add(this.label93);
            this.tpConfigBasic.Controls.Add(this.cbConfBasSyncByCentreInvoice);
            this.tpConfigBasic.Controls.Add(this.cbConfBasSyncIndByCentre);
            this.tpConfigBasic.Controls.Add(this.label92);
            this.tpConfigBasic.Controls.Add(this.cbConfBasPreferZal);
            this.tpConfigBasic.Controls.Add(this.label75);
            this.tpConfigBasic.Controls.Add(this.label56);
            this.tpConfigBasic.Controls.Add(this.label55);
            this.tpConfigBasic.Controls.Add(this.cbConfBasAutoSlips);
            this.tpConfigBasic.Controls.Add(this.cbConfBasAutoFastPeriod);
            this.tpConfigBasic.Controls.Add(this.cbConfBasAutoFast);
            this.tpConfigBasic.Controls.Add(this.cbConfBasAutoFullPeriod);
            this.tpConfigBasic.Controls.Add(this.cbConfBasSyncByCentreOrder);
            this.tpConfigBasic.Controls.Add(this.label35);
            this.tpConfigBasic.Controls.Add(this.tbConfBasPass2);
            this.tpConfigBasic.Controls.Add(this.label34);
            this.tpConfigBasic.Controls.Add(this.tbConfBasPass1);
            this.tpConfigBasic.Controls.Add(this.label32);
            this.tpConfigBasic.Controls.Add(this.tbConfBasPohodaPass);
            this.tpConfigBasic.Controls.Add(this.label30);
            this.tpConfigBasic.Controls.Add(this.tbConfBasPohodaUser);
            this.tpConfigBasic.Controls.Add(this.label28);
            this.tpConfigBasic.Location = new System.Drawing.Point(4, 25);
            this.tpConfigBasic.Name = "tpConfigBasic";
            this.tpConfigBasic.Size = new System.Drawing.Size(392, 181);
            this.tpConfigBasic.Text = "Základní";
            //
            // tbConfBasInvDays
            //
            this.tbConfBasInvDays.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.tbConfBasInvDays.Location = new System.Drawing.Point(84, 153);
            this.tbConfBasInvDays.Name = "tbConfBasInvDays";
            this.tbConfBasInvDays.Size = new System.Drawing.Size(49, 21);
            this.tbConfBasInvDays.TabIndex = 63;
            //
            // label98
            //
            this.label98.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label98.Location = new System.Drawing.Point(36, 155);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(56, 20);
            this.label98.Text = "faktury:";
            //
            // label93
            //
            this.label93.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label93.Location = new System.Drawing.Point(6, 136);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(203, 17);
            this.label93.Text = "Období synchronizace (dny zpětně):";
            //
            // cbConfBasSyncByCentreInvoice
            //
            this.cbConfBasSyncByCentreInvoice.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.cbConfBasSyncByCentreInvoice.Location = new System.Drawing.Point(128, 116);
            this.cbConfBasSyncByCentreInvoice.Name = "cbConfBasSyncByCentreInvoice";
            this.cbConfBasSyncByCentreInvoice.Size = new System.Drawing.Size(70, 20);
            this.cbConfBasSyncByCentreInvoice.TabIndex = 59;
            this.cbConfBasSyncByCentreInvoice.Text = "faktury";
            //
            // cbConfBasSyncIndByCentre
            //
            this.cbConfBasSyncIndByCentre.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.cbConfBasSyncIndByCentre.Location = new System.Drawing.Point(201, 116);
            this.cbConfBasSyncIndByCentre.Name = "cbConfBasSyncIndByCentre";
            this.cbConfBasSyncIndByCentre.Size = new System.Drawing.Size(85, 20);
            this.cbConfBasSyncIndByCentre.TabIndex = 49;
            this.cbConfBasSyncIndByCentre.Text = "ind. ceny"; 
            //
            // label92
            //
            this.label92.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label92.Location = new System.Drawing.Point(3, 101);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(172, 17);
            this.label92.Text = "Synchronizace dle střediska:";
            //
            // cbConfBasPreferZal
            //
            this.cbConfBasPreferZal.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.cbConfBasPreferZal.Location = new System.Drawing.Point(33, 80);
            this.cbConfBasPreferZal.Name = "cbConfBasPreferZal";
            this.cbConfBasPreferZal.Size = new System.Drawing.Size(322, 20);
            this.cbConfBasPreferZal.TabIndex = 39;
            this.cbConfBasPreferZal.Text = "preferovat záložky před fulltextovým vyhledáváním";
            //
            // label75
            //
            this.label75.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label75.Location = new System.Drawing.Point(3, 64);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(122, 17);
            this.label75.Text = "Záložky:";
            //
            // label56
            //
            this.label56.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label56.Location = new System.Drawing.Point(364, 94);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(25, 20);
            this.label56.Text = "hod";
            this.label56.Visible = false;
            //
            // label55
            //
            this.label55.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label55.Location = new System.Drawing.Point(364, 75);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(25, 20);
            this.label55.Text = "hod";
            this.label55.Visible = false;
            //
            // cbConfBasAutoSlips
            //
            this.cbConfBasAutoSlips.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.cbConfBasAutoSlips.Location = new System.Drawing.Point(33, 82);
            this.cbConfBasAutoSlips.Name = "cbConfBasAutoSlips";
            this.cbConfBasAutoSlips.Size = new System.Drawing.Size(262, 20);
            this.cbConfBasAutoSlips.TabIndex = 17;
            this.cbConfBasAutoSlips.Text = "průběžné odesílání a aktualizace dokladů";
            this.cbConfBasAutoSlips.Visible = false;
            //
            // cbConfBasAutoFastPeriod
            //
            this.cbConfBasAutoFastPeriod.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.cbConfBasAutoFastPeriod.Items.Add("1");
            this.cbConfBasAutoFastPeriod.Items.Add("2");
            this.cbConfBasAutoFastPeriod.Items.Add("6");
            this.cbConfBasAutoFastPeriod.Items.Add("8");
            this.cbConfBasAutoFastPeriod.Items.Add("12");
            this.cbConfBasAutoFastPeriod.Items.Add("24");
            this.cbConfBasAutoFastPeriod.Items.Add("72");
            this.cbConfBasAutoFastPeriod.Location = new System.Drawing.Point(298, 85);
            this.cbConfBasAutoFastPeriod.Name = "cbConfBasAutoFastPeriod";
            this.cbConfBasAutoFastPeriod.Size = new System.Drawing.Size(65, 21);
            this.cbConfBasAutoFastPeriod.TabIndex = 16;
            this.cbConfBasAutoFastPeriod.Visible = false;
            //
            // cbConfBasAutoFast
            //
            this.cbConfBasAutoFast.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.cbConfBasAutoFast.Location = new System.Drawing.Point(33, 82);
            this.cbConfBasAutoFast.Name = "cbConfBasAutoFast";
            this.cbConfBasAutoFast.Size = new System.Drawing.Size(262, 20);
            this.cbConfBasAutoFast.TabIndex = 15;
            this.cbConfBasAutoFast.Text = "aktualizace stavů skladů a cen, perioda";
            this.cbConfBasAutoFast.Visible = false;
            this.cbConfBasAutoFast.CheckStateChanged += new System.EventHandler(this.cbConf_CheckStateChanged);
            //
            // cbConfBasAutoFullPeriod
            //
            this.cbConfBasAutoFullPeriod.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.cbConfBasAutoFullPeriod.Items.Add("1");
            this.cbConfBasAutoFullPeriod.Items.Add("2");
            this.cbConfBasAutoFullPeriod.Items.Add("6");
            this.cbConfBasAutoFullPeriod.Items.Add("8");
            this.cbConfBasAutoFullPeriod.Items.Add("12");
            this.cbConfBasAutoFullPeriod.Items.Add("24");
            this.cbConfBasAutoFullPeriod.Items.Add("72");
            this.cbConfBasAutoFullPeriod.Location = new System.Drawing.Point(298, 71);
            this.cbConfBasAutoFullPeriod.Name = "cbConfBasAutoFullPeriod";
            this.cbConfBasAutoFullPeriod.Size = new System.Drawing.Size(65, 21);
            this.cbConfBasAutoFullPeriod.TabIndex = 14;
            this.cbConfBasAutoFullPeriod.Visible = false;
            //
            // cbConfBasSyncByCentreOrder
            //
            this.cbConfBasSyncByCentreOrder.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.cbConfBasSyncByCentreOrder.Location = new System.Drawing.Point(32, 116);
            this.cbConfBasSyncByCentreOrder.Name = "cbConfBasSyncByCentreOrder";
            this.cbConfBasSyncByCentreOrder.Size = new System.Drawing.Size(96, 20);
            this.cbConfBasSyncByCentreOrder.TabIndex = 13;
            this.cbConfBasSyncByCentreOrder.Text = "objednávky";
            this.cbConfBasSyncByCentreOrder.CheckStateChanged += new System.EventHandler(this.cbConf_CheckStateChanged);
            //
            // label35
            //
            this.label35.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label35.Location = new System.Drawing.Point(3, 63);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(155, 15);
            this.label35.Text = "Automatická komunikace:";
            this.label35.Visible = false;
            //
            // tbConfBasPass2
            //
            this.tbConfBasPass2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.tbConfBasPass2.Location = new System.Drawing.Point(297, 6);
            this.tbConfBasPass2.Name = "tbConfBasPass2";
            this.tbConfBasPass2.PasswordChar = '*';
            this.tbConfBasPass2.Size = new System.Drawing.Size(90, 21);
            this.tbConfBasPass2.TabIndex = 9;
            this.tbConfBasPass2.TextChanged += new System.EventHandler(this.tbConfPass_TextChanged);
            //
            // label34
            //
            this.label34.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label34.Location = new System.Drawing.Point(237, 9);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(55, 15);
            this.label34.Text = "potvrdit:";
            //
            // tbConfBasPass1
            //
            this.tbConfBasPass1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.tbConfBasPass1.Location = new System.Drawing.Point(120, 6);
            this.tbConfBasPass1.Name = "tbConfBasPass1";
            this.tbConfBasPass1.PasswordChar = '*';
            this.tbConfBasPass1.Size = new System.Drawing.Size(106, 21);
            this.tbConfBasPass1.TabIndex = 8;
            this.tbConfBasPass1.TextChanged += new System.EventHandler(this.tbConfPass_TextChanged);
            //
            // label32
            //
            this.label32.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label32.Location = new System.Drawing.Point(3, 9);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(110, 15);
            this.label32.Text = "Heslo do systému:";
            //
            // tbConfBasPohodaPass
            //
            this.tbConfBasPohodaPass.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.tbConfBasPohodaPass.Location = new System.Drawing.Point(297, 34);
            this.tbConfBasPohodaPass.Name = "tbConfBasPohodaPass";
            this.tbConfBasPohodaPass.Size = new System.Drawing.Size(90, 21);
            this.tbConfBasPohodaPass.TabIndex = 4;
            //
            // label30
            //
            this.label30.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label30.Location = new System.Drawing.Point(251, 37);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(40, 15);
            this.label30.Text = "heslo:";
            //
            // tbConfBasPohodaUser
            //
            this.tbConfBasPohodaUser.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.tbConfBasPohodaUser.Location = new System.Drawing.Point(133, 35);
            this.tbConfBasPohodaUser.Name = "tbConfBasPohodaUser";
            this.tbConfBasPohodaUser.Size = new System.Drawing.Size(112, 21);
            this.tbConfBasPohodaUser.TabIndex = 1;
            //
            // label28
            //
            this.label28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label28.Location = new System.Drawing.Point(3, 37);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(125, 15);
            this.label28.Text = "Přihlášení do Pohody:";
            //
            // tpZkratky
            //
            this.tpZkratky.Controls.Add(this.button3);
            this.tpZkratky.Controls.Add(this.tbConfZkratkyText);
            this.tpZkratky.Controls.Add(this.tbConfZkratkyZkratka);
            this.tpZkratky.Controls.Add(this.button2);
            this.tpZkratky.Controls.Add(this.button1);
            this.tpZkratky.Controls.Add(this.lvConfZkratky);
            this.tpZkratky.Location = new System.Drawing.Point(4, 25);
            this.tpZkratky.Name = "tpZkratky";
            this.tpZkratky.Size = new System.Drawing.Size(392, 181);
            this.tpZkratky.Text = "Zkratky";
            //
            // button3
            //
            this.button3.BackColor = System.Drawing.Color.Khaki;
            this.button3.Location = new System.Drawing.Point(6, 161);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(70, 20);
            this.button3.TabIndex = 10;
            this.button3.Text = "Nová";
            this.button3.Click += new System.EventHandler(this.button3_Click_1);
            //
            // tbConfZkratkyText
            //
            this.tbConfZkratkyText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.tbConfZkratkyText.Location = new System.Drawing.Point(65, 137);
            this.tbConfZkratkyText.MaxLength = 64;
            this.tbConfZkratkyText.Name = "tbConfZkratkyText";
            this.tbConfZkratkyText.Size = new System.Drawing.Size(318, 21);
            this.tbConfZkratkyText.TabIndex = 9;
            //
            // tbConfZkratkyZkratka
            //
            this.tbConfZkratkyZkratka.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.tbConfZkratkyZkratka.Location = new System.Drawing.Point(6, 137);
            this.tbConfZkratkyZkratka.MaxLength = 5;
            this.tbConfZkratkyZkratka.Name = "tbConfZkratkyZkratka";
            this.tbConfZkratkyZkratka.Size = new System.Drawing.Size(60, 21);
            this.tbConfZkratkyZkratka.TabIndex = 8;
            //
            // button2
            //
            this.button2.BackColor = System.Drawing.Color.Orange;
            this.button2.Location = new System.Drawing.Point(239, 161);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(70, 20);
            this.button2.TabIndex = 7;
            this.button2.Text = "Uložit";
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            //
            // button1
            //
            this.button1.BackColor = System.Drawing.Color.LightCoral;
            this.button1.Location = new System.Drawing.Point(315, 161);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(70, 20);
            this.button1.TabIndex = 5;
            this.button1.Text = "Smazat";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            //
            // lvConfZkratky
            //
            this.lvConfZkratky.Columns.Add(this.chZkratka);
            this.lvConfZkratky.Columns.Add(this.chText);
            this.lvConfZkratky.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lvConfZkratky.FullRowSelect = true;
            this.lvConfZkratky.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvConfZkratky.Location = new System.Drawing.Point(6, 5);
            this.lvConfZkratky.Name = "lvConfZkratky";
            this.lvConfZkratky.Size = new System.Drawing.Size(377, 130);
            this.lvConfZkratky.TabIndex = 0;
            this.lvConfZkratky.View = System.Windows.Forms.View.Details;
            this.lvConfZkratky.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // chZkratka
            // 
            this.chZkratka.Text = "Zkratka";
            this.chZkratka.Width = 60;
            // 
            // chText
            // 
            this.chText.Text = "Text zkratky";
            this.chText.Width = 313;
            //
            // tpDefault
            //
            this.tpDefault.BackColor = System.Drawing.Color.Lavender;
            this.tpDefault.Controls.Add(this.cbOpenAB);
            this.tpDefault.Controls.Add(this.cbConfDefPrintDiscounts);
            this.tpDefault.Controls.Add(this.cbConfDefStore);
            this.tpDefault.Controls.Add(this.label62);
            this.tpDefault.Controls.Add(this.cbConfDefPrice);
            this.tpDefault.Controls.Add(this.label27);
            this.tpDefault.Controls.Add(this.cbConfDefNameCentre);
            this.tpDefault.Controls.Add(this.tbConfDefName);
            this.tpDefault.Controls.Add(this.label50);
            this.tpDefault.Controls.Add(this.tbConfDefOffDue);
            this.tpDefault.Controls.Add(this.label49);
            this.tpDefault.Controls.Add(this.tbConfDefOrdDue);
            this.tpDefault.Controls.Add(this.label48);
            this.tpDefault.Controls.Add(this.tbConfDefInvDue);
            this.tpDefault.Controls.Add(this.label47);
            this.tpDefault.Controls.Add(this.cbConfDefPayMethod);
            this.tpDefault.Controls.Add(this.label46);
            this.tpDefault.Controls.Add(this.cbConfDefActivity);
            this.tpDefault.Controls.Add(this.label45);
            this.tpDefault.Controls.Add(this.cbConfDefCentre);
            this.tpDefault.Controls.Add(this.label44);
            this.tpDefault.Location = new System.Drawing.Point(4, 25);
            this.tpDefault.Name = "tpDefault";
            this.tpDefault.Size = new System.Drawing.Size(392, 181);
            this.tpDefault.Text = "Výchozí";
            //
            // cbOpenAB
            //
            this.cbOpenAB.Location = new System.Drawing.Point(123, 145);
            this.cbOpenAB.Name = "cbOpenAB";
            this.cbOpenAB.Size = new System.Drawing.Size(263, 20);
            this.cbOpenAB.TabIndex = 60;
            this.cbOpenAB.Text = "otevírat adresář - nová obj. / faktura";
            //
            // cbConfDefPrintDiscounts
            //
            this.cbConfDefPrintDiscounts.Location = new System.Drawing.Point(6, 145);
            this.cbConfDefPrintDiscounts.Name = "cbConfDefPrintDiscounts";
            this.cbConfDefPrintDiscounts.Size = new System.Drawing.Size(206, 20);
            this.cbConfDefPrintDiscounts.TabIndex = 50;
            this.cbConfDefPrintDiscounts.Text = "tisknout slevu";
            //
            // cbConfDefStore
            //
            this.cbConfDefStore.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.cbConfDefStore.Location = new System.Drawing.Point(103, 60);
            this.cbConfDefStore.Name = "cbConfDefStore";
            this.cbConfDefStore.Size = new System.Drawing.Size(100, 21);
            this.cbConfDefStore.TabIndex = 40;
            //
            // label62
            //
            this.label62.Location = new System.Drawing.Point(2, 61);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(95, 20);
            this.label62.Text = "Sklad:";
            //
            // cbConfDefPrice
            //
            this.cbConfDefPrice.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.cbConfDefPrice.Location = new System.Drawing.Point(285, 32);
            this.cbConfDefPrice.Name = "cbConfDefPrice";
            this.cbConfDefPrice.Size = new System.Drawing.Size(100, 21);
            this.cbConfDefPrice.TabIndex = 30;
            //
            // label27
            //
            this.label27.Location = new System.Drawing.Point(226, 33);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(53, 20);
            this.label27.Text = "Ceny:";
            this.label27.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // cbConfDefNameCentre
            //
            this.cbConfDefNameCentre.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.cbConfDefNameCentre.Location = new System.Drawing.Point(285, 124);
            this.cbConfDefNameCentre.Name = "cbConfDefNameCentre";
            this.cbConfDefNameCentre.Size = new System.Drawing.Size(100, 20);
            this.cbConfDefNameCentre.TabIndex = 21;
            this.cbConfDefNameCentre.Text = "dle střediska";
            this.cbConfDefNameCentre.CheckStateChanged += new System.EventHandler(this.cbConf_CheckStateChanged);
            //
            // tbConfDefName
            //
            this.tbConfDefName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.tbConfDefName.Location = new System.Drawing.Point(104, 123);
            this.tbConfDefName.Name = "tbConfDefName";
            this.tbConfDefName.Size = new System.Drawing.Size(175, 21);
            this.tbConfDefName.TabIndex = 19;
            //
            // label50
            //
            this.label50.Location = new System.Drawing.Point(3, 126);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(100, 20);
            this.label50.Text = "Jméno obsluhy:";
            //
            // tbConfDefOffDue
            //
            this.tbConfDefOffDue.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.tbConfDefOffDue.Location = new System.Drawing.Point(345, 96);
            this.tbConfDefOffDue.Name = "tbConfDefOffDue";
            this.tbConfDefOffDue.Size = new System.Drawing.Size(40, 21);
            this.tbConfDefOffDue.TabIndex = 16;
            //
            // label49
            //
            this.label49.Location = new System.Drawing.Point(196, 99);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(150, 20);
            this.label49.Text = "Platnost nabídky (dny):";
            //
            // tbConfDefOrdDue
            //
            this.tbConfDefOrdDue.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.tbConfDefOrdDue.Location = new System.Drawing.Point(94, 95);
            this.tbConfDefOrdDue.Name = "tbConfDefOrdDue";
            this.tbConfDefOrdDue.Size = new System.Drawing.Size(40, 21);
            this.tbConfDefOrdDue.TabIndex = 13;
            //
            // label48
            //
            this.label48.Location = new System.Drawing.Point(3, 98);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(90, 20);
            this.label48.Text = "Vykrytí (dny):";
            //
            // tbConfDefInvDue
            //
            this.tbConfDefInvDue.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.tbConfDefInvDue.Location = new System.Drawing.Point(345, 69);
            this.tbConfDefInvDue.Name = "tbConfDefInvDue";
            this.tbConfDefInvDue.Size = new System.Drawing.Size(40, 21);
            this.tbConfDefInvDue.TabIndex = 11;
            //
            // label47
            //
            this.label47.Location = new System.Drawing.Point(239, 72);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(105, 20);
            this.label47.Text = "Splatnost (dny):";
            //
            // cbConfDefPayMethod
            //
            this.cbConfDefPayMethod.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.cbConfDefPayMethod.Location = new System.Drawing.Point(104, 33);
            this.cbConfDefPayMethod.Name = "cbConfDefPayMethod";
            this.cbConfDefPayMethod.Size = new System.Drawing.Size(100, 21);
            this.cbConfDefPayMethod.TabIndex = 6;
            //
            // label46
            //
            this.label46.Location = new System.Drawing.Point(3, 34);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(95, 20);
            this.label46.Text = "Forma úhrady:";
            //
            // cbConfDefActivity
            //
            this.cbConfDefActivity.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.cbConfDefActivity.Location = new System.Drawing.Point(285, 6);
            this.cbConfDefActivity.Name = "cbConfDefActivity";
            this.cbConfDefActivity.Size = new System.Drawing.Size(100, 21);
            this.cbConfDefActivity.TabIndex = 3;
            //
            // label45
            //
            this.label45.Location = new System.Drawing.Point(214, 7);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(65, 20);
            this.label45.Text = "Činnost:";
            this.label45.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // cbConfDefCentre
            //
            this.cbConfDefCentre.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.cbConfDefCentre.Location = new System.Drawing.Point(74, 6);
            this.cbConfDefCentre.Name = "cbConfDefCentre";
            this.cbConfDefCentre.Size = new System.Drawing.Size(130, 21);
            this.cbConfDefCentre.TabIndex = 1;
            //
            // label44
            //
            this.label44.Location = new System.Drawing.Point(3, 7);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(65, 20);
            this.label44.Text = "Středisko:";
            //
            // tpConfigSklady
            //
            this.tpConfigSklady.BackColor = System.Drawing.Color.Lavender;
            this.tpConfigSklady.Controls.Add(this.panel13);
            this.tpConfigSklady.Controls.Add(this.panel12);
            this.tpConfigSklady.Controls.Add(this.label39);
            this.tpConfigSklady.Controls.Add(this.label38);
            this.tpConfigSklady.Controls.Add(this.label37);
            this.tpConfigSklady.Controls.Add(this.label36);
            this.tpConfigSklady.Controls.Add(this.panel10);
            this.tpConfigSklady.Location = new System.Drawing.Point(4, 25);
            this.tpConfigSklady.Name = "tpConfigSklady";
            this.tpConfigSklady.Size = new System.Drawing.Size(392, 181);
            this.tpConfigSklady.Text = "Sklady";
            //
            // panel13
            //
            this.panel13.BackColor = System.Drawing.Color.Black;
            this.panel13.Location = new System.Drawing.Point(270, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(1, 160);
            //
            // panel12
            //
            this.panel12.BackColor = System.Drawing.Color.Black;
            this.panel12.Location = new System.Drawing.Point(135, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(1, 160);
            //
            // label39
            //
            this.label39.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label39.ForeColor = System.Drawing.Color.Black;
            this.label39.Location = new System.Drawing.Point(322, 164);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(64, 16);
            this.label39.Text = "nedostupné";
            this.label39.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // label38
            //
            this.label38.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label38.ForeColor = System.Drawing.Color.DarkOrange;
            this.label38.Location = new System.Drawing.Point(179, 164);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(127, 16);
            this.label38.Text = "dostupné jen online";
            this.label38.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // label37
            //
            this.label37.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label37.ForeColor = System.Drawing.Color.Green;
            this.label37.Location = new System.Drawing.Point(60, 164);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(114, 16);
            this.label37.Text = "zpřístupnit offline";
            this.label37.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // label36
            //
            this.label36.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label36.Location = new System.Drawing.Point(5, 164);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(60, 16);
            this.label36.Text = "Legenda:";
            //
            // panel10
            //
            this.panel10.BackColor = System.Drawing.Color.Black;
            this.panel10.Location = new System.Drawing.Point(5, 160);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(380, 1);
            this.panel10.GotFocus += new System.EventHandler(this.panel10_GotFocus);
            //
            // tpConfigCeny
            //
            this.tpConfigCeny.BackColor = System.Drawing.Color.Lavender;
            this.tpConfigCeny.Controls.Add(this.panel14);
            this.tpConfigCeny.Controls.Add(this.panel15);
            this.tpConfigCeny.Controls.Add(this.label40);
            this.tpConfigCeny.Controls.Add(this.label41);
            this.tpConfigCeny.Controls.Add(this.label42);
            this.tpConfigCeny.Controls.Add(this.label43);
            this.tpConfigCeny.Controls.Add(this.panel11);
            this.tpConfigCeny.Location = new System.Drawing.Point(4, 25);
            this.tpConfigCeny.Name = "tpConfigCeny";
            this.tpConfigCeny.Size = new System.Drawing.Size(392, 181);
            this.tpConfigCeny.Text = "Ceny";
            //
            // panel14
            //
            this.panel14.BackColor = System.Drawing.Color.Black;
            this.panel14.Location = new System.Drawing.Point(270, 0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(1, 160);
            //
            // panel15
            //
            this.panel15.BackColor = System.Drawing.Color.Black;
            this.panel15.Location = new System.Drawing.Point(135, 0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(1, 160);
            //
            // label40
            //
            this.label40.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label40.ForeColor = System.Drawing.Color.Black;
            this.label40.Location = new System.Drawing.Point(323, 164);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(64, 16);
            this.label40.Text = "nedostupné";
            this.label40.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // label41
            //
            this.label41.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label41.ForeColor = System.Drawing.Color.DarkOrange;
            this.label41.Location = new System.Drawing.Point(179, 164);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(127, 16);
            this.label41.Text = "dostupné jen online";
            this.label41.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // label42
            //
            this.label42.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label42.ForeColor = System.Drawing.Color.Green;
            this.label42.Location = new System.Drawing.Point(60, 164);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(114, 16);
            this.label42.Text = "zpřístupnit offline";
            this.label42.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // label43
            //
            this.label43.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label43.Location = new System.Drawing.Point(5, 164);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(60, 16);
            this.label43.Text = "Legenda:";
            //
            // panel11
            //
            this.panel11.BackColor = System.Drawing.Color.Black;
            this.panel11.Location = new System.Drawing.Point(5, 160);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(380, 1);
            //
            // tpEmail
            //
            this.tpEmail.BackColor = System.Drawing.Color.Lavender;
            this.tpEmail.Controls.Add(this.cbConfMailNtfyOffer);
            this.tpEmail.Controls.Add(this.cbConfMailNtfyProforma);
            this.tpEmail.Controls.Add(this.cbConfMailNtfyInvoice);
            this.tpEmail.Controls.Add(this.cbConfMailNtfyOrder);
            this.tpEmail.Controls.Add(this.label91);
            this.tpEmail.Controls.Add(this.label90);
            this.tpEmail.Controls.Add(this.label85);
            this.tpEmail.Controls.Add(this.tbConfMailPrijemce);
            this.tpEmail.Controls.Add(this.label84);
            this.tpEmail.Controls.Add(this.tbConfMailAdresa);
            this.tpEmail.Controls.Add(this.label82);
            this.tpEmail.Controls.Add(this.cbConfMailStredisko);
            this.tpEmail.Controls.Add(this.tbConfMailJmeno);
            this.tpEmail.Controls.Add(this.label81);
            this.tpEmail.Location = new System.Drawing.Point(4, 25);
            this.tpEmail.Name = "tpEmail";
            this.tpEmail.Size = new System.Drawing.Size(392, 181);
            this.tpEmail.Text = "E-mail"; 
            //
            // cbConfMailNtfyOffer
            //
            this.cbConfMailNtfyOffer.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.cbConfMailNtfyOffer.Location = new System.Drawing.Point(309, 135);
            this.cbConfMailNtfyOffer.Name = "cbConfMailNtfyOffer";
            this.cbConfMailNtfyOffer.Size = new System.Drawing.Size(81, 20);
            this.cbConfMailNtfyOffer.TabIndex = 37;
            this.cbConfMailNtfyOffer.Text = "nabídky";
            //
            // cbConfMailNtfyProforma
            //
            this.cbConfMailNtfyProforma.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.cbConfMailNtfyProforma.Location = new System.Drawing.Point(223, 135);
            this.cbConfMailNtfyProforma.Name = "cbConfMailNtfyProforma";
            this.cbConfMailNtfyProforma.Size = new System.Drawing.Size(92, 20);
            this.cbConfMailNtfyProforma.TabIndex = 36;
            this.cbConfMailNtfyProforma.Text = "zálohovky";
            //
            // cbConfMailNtfyInvoice
            //
            this.cbConfMailNtfyInvoice.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.cbConfMailNtfyInvoice.Location = new System.Drawing.Point(147, 135);
            this.cbConfMailNtfyInvoice.Name = "cbConfMailNtfyInvoice";
            this.cbConfMailNtfyInvoice.Size = new System.Drawing.Size(74, 20);
            this.cbConfMailNtfyInvoice.TabIndex = 35;
            this.cbConfMailNtfyInvoice.Text = "faktury";
            //
            // cbConfMailNtfyOrder
            //
            this.cbConfMailNtfyOrder.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.cbConfMailNtfyOrder.Location = new System.Drawing.Point(52, 135);
            this.cbConfMailNtfyOrder.Name = "cbConfMailNtfyOrder";
            this.cbConfMailNtfyOrder.Size = new System.Drawing.Size(100, 20);
            this.cbConfMailNtfyOrder.TabIndex = 34;
            this.cbConfMailNtfyOrder.Text = "objednávky";
            //
            // label91
            //
            this.label91.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label91.Location = new System.Drawing.Point(6, 115);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(125, 20);
            this.label91.Text = "Oznámení emailem:";
            //
            // label90
            //
            this.label90.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label90.Location = new System.Drawing.Point(173, 55);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(100, 15);
            this.label90.Text = "neco@domena.cz";
            this.label90.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // label85
            //
            this.label85.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label85.Location = new System.Drawing.Point(191, 95);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(188, 20);
            this.label85.Text = "více adres příjemců oddělit čárkami";
            this.label85.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // tbConfMailPrijemce
            //
            this.tbConfMailPrijemce.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.tbConfMailPrijemce.Location = new System.Drawing.Point(72, 73);
            this.tbConfMailPrijemce.Name = "tbConfMailPrijemce";
            this.tbConfMailPrijemce.Size = new System.Drawing.Size(307, 21);
            this.tbConfMailPrijemce.TabIndex = 28;
            //
            // label84
            //
            this.label84.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label84.Location = new System.Drawing.Point(3, 75);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(63, 20);
            this.label84.Text = "Příjemce:";
            //
            // tbConfMailAdresa
            //
            this.tbConfMailAdresa.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.tbConfMailAdresa.Location = new System.Drawing.Point(122, 34);
            this.tbConfMailAdresa.Name = "tbConfMailAdresa";
            this.tbConfMailAdresa.Size = new System.Drawing.Size(151, 21);
            this.tbConfMailAdresa.TabIndex = 25;
            //
            // label82
            //
            this.label82.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label82.Location = new System.Drawing.Point(3, 36);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(121, 20);
            this.label82.Text = "Adresa odesílatele:";
            //
            // cbConfMailStredisko
            //
            this.cbConfMailStredisko.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.cbConfMailStredisko.Location = new System.Drawing.Point(279, 9);
            this.cbConfMailStredisko.Name = "cbConfMailStredisko";
            this.cbConfMailStredisko.Size = new System.Drawing.Size(100, 20);
            this.cbConfMailStredisko.TabIndex = 23;
            this.cbConfMailStredisko.Text = "dle střediska";
            //
            // tbConfMailJmeno
            //
            this.tbConfMailJmeno.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.tbConfMailJmeno.Location = new System.Drawing.Point(122, 8);
            this.tbConfMailJmeno.Name = "tbConfMailJmeno";
            this.tbConfMailJmeno.Size = new System.Drawing.Size(151, 21);
            this.tbConfMailJmeno.TabIndex = 22;
            //
            // label81
            //
            this.label81.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label81.Location = new System.Drawing.Point(3, 10);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(121, 20);
            this.label81.Text = "Jméno odesílatele:";
            //
            // tpConfigComm
            //
            this.tpConfigComm.BackColor = System.Drawing.Color.Lavender;
            this.tpConfigComm.Controls.Add(this.tbConfCommServerIP2);
            this.tpConfigComm.Controls.Add(this.label66);
            this.tpConfigComm.Controls.Add(this.label80);
            this.tpConfigComm.Controls.Add(this.tbConfBasAlt);
            this.tpConfigComm.Controls.Add(this.label76);
            this.tpConfigComm.Controls.Add(this.rbConfBasAltText);
            this.tpConfigComm.Controls.Add(this.rbConfBasAltList);
            this.tpConfigComm.Controls.Add(this.rbConfBasAltNo);
            this.tpConfigComm.Controls.Add(this.btnConfCommPathBackup);
            this.tpConfigComm.Controls.Add(this.tbConfCommPathBackup);
            this.tpConfigComm.Controls.Add(this.label59);
            this.tpConfigComm.Controls.Add(this.btnConfCommPath);

        }
    }
}

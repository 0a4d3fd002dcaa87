namespace GaldeNor
{
    public partial class FrmApplication : System.Windows.Forms.Form
    {
        private void InitializeAddressDetail()
        {
            this.lbADdetDodFirma.Location = new System.Drawing.Point(214, 20);
            this.lbADdetDodFirma.Name = "lbADdetDodFirma";
            this.lbADdetDodFirma.Size = new System.Drawing.Size(180, 15);
            this.lbADdetDodFirma.Text = "Firma";
            // 
            // label83
            // 
            this.label83.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label83.Location = new System.Drawing.Point(214, 3);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(180, 15);
            this.label83.Text = "Dodací adresa:";
            // 
            // lbADdetFaktObec
            // 
            this.lbADdetFaktObec.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lbADdetFaktObec.Location = new System.Drawing.Point(5, 70);
            this.lbADdetFaktObec.Name = "lbADdetFaktObec";
            this.lbADdetFaktObec.Size = new System.Drawing.Size(200, 15);
            this.lbADdetFaktObec.Text = "PSČ Obec";
            // 
            // lbADdetFaktUlice
            // 
            this.lbADdetFaktUlice.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lbADdetFaktUlice.Location = new System.Drawing.Point(5, 54);
            this.lbADdetFaktUlice.Name = "lbADdetFaktUlice";
            this.lbADdetFaktUlice.Size = new System.Drawing.Size(200, 15);
            this.lbADdetFaktUlice.Text = "Ulice";
            // 
            // lbADdetFaktJmeno
            // 
            this.lbADdetFaktJmeno.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lbADdetFaktJmeno.Location = new System.Drawing.Point(5, 37);
            this.lbADdetFaktJmeno.Name = "lbADdetFaktJmeno";
            this.lbADdetFaktJmeno.Size = new System.Drawing.Size(200, 15);
            this.lbADdetFaktJmeno.Text = "Jméno";
            // 
            // lbADdetFaktFirma
            // 
            this.lbADdetFaktFirma.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbADdetFaktFirma.Location = new System.Drawing.Point(5, 20);
            this.lbADdetFaktFirma.Name = "lbADdetFaktFirma";
            this.lbADdetFaktFirma.Size = new System.Drawing.Size(200, 15);
            this.lbADdetFaktFirma.Text = "Firma";
            // 
            // label74
            // 
            this.label74.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label74.Location = new System.Drawing.Point(5, 3);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(200, 15);
            this.label74.Text = "Fakturační adresa:";
            // 
            // lbADdetPoSplat
            // 
            this.lbADdetPoSplat.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbADdetPoSplat.Location = new System.Drawing.Point(80, 181);
            this.lbADdetPoSplat.Name = "lbADdetPoSplat";
            this.lbADdetPoSplat.Size = new System.Drawing.Size(64, 15);
            this.lbADdetPoSplat.Text = "?";
            this.lbADdetPoSplat.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbADdetPohledavky
            // 
            this.lbADdetPohledavky.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbADdetPohledavky.Location = new System.Drawing.Point(80, 164);
            this.lbADdetPohledavky.Name = "lbADdetPohledavky";
            this.lbADdetPohledavky.Size = new System.Drawing.Size(64, 15);
            this.lbADdetPohledavky.Text = "?";
            this.lbADdetPohledavky.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label72
            // 
            this.label72.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label72.Location = new System.Drawing.Point(5, 181);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(75, 15);
            this.label72.Text = "Po splatnosti:";
            // 
            // label73
            // 
            this.label73.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label73.Location = new System.Drawing.Point(5, 164);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(75, 15);
            this.label73.Text = "Pohledávky:";
            // 
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.Color.Black;
            this.panel20.Location = new System.Drawing.Point(5, 126);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(386, 1);
            // 
            // lbADdetVolny
            // 
            this.lbADdetVolny.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbADdetVolny.Location = new System.Drawing.Point(80, 147);
            this.lbADdetVolny.Name = "lbADdetVolny";
            this.lbADdetVolny.Size = new System.Drawing.Size(64, 15);
            this.lbADdetVolny.Text = "?";
            this.lbADdetVolny.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbADdetKredit
            // 
            this.lbADdetKredit.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbADdetKredit.Location = new System.Drawing.Point(80, 130);
            this.lbADdetKredit.Name = "lbADdetKredit";
            this.lbADdetKredit.Size = new System.Drawing.Size(64, 15);
            this.lbADdetKredit.Text = "?";
            this.lbADdetKredit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label68
            // 
            this.label68.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label68.Location = new System.Drawing.Point(5, 147);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(75, 15);
            this.label68.Text = "Volný kredit:";
            // 
            // label69
            // 
            this.label69.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label69.Location = new System.Drawing.Point(5, 130);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(75, 15);
            this.label69.Text = "Kredit:";
            // 
            // panel21
            // 
            this.panel21.BackColor = System.Drawing.Color.Black;
            this.panel21.Location = new System.Drawing.Point(146, 127);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(1, 71);
            // 
            // btnADdetClose
            // 
            this.btnADdetClose.BackColor = System.Drawing.Color.LightCoral;
            this.btnADdetClose.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnADdetClose.Location = new System.Drawing.Point(297, 202);
            this.btnADdetClose.Name = "btnADdetClose";
            this.btnADdetClose.Size = new System.Drawing.Size(96, 34);
            this.btnADdetClose.TabIndex = 45;
            this.btnADdetClose.Text = "Zavřít";
            this.btnADdetClose.Click += new System.EventHandler(this.btnADdetClose_Click);
            // 
            // btnADdetUpdate
            // 
            this.btnADdetUpdate.BackColor = System.Drawing.Color.Orange;
            this.btnADdetUpdate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnADdetUpdate.Location = new System.Drawing.Point(297, 164);
            this.btnADdetUpdate.Name = "btnADdetUpdate";
            this.btnADdetUpdate.Size = new System.Drawing.Size(96, 34);
            this.btnADdetUpdate.TabIndex = 44;
            this.btnADdetUpdate.Text = "Aktualizovat";
            this.btnADdetUpdate.Click += new System.EventHandler(this.btnADdetUpdate_Click);
            // 
            // btnADdetEvidence
            // 
            this.btnADdetEvidence.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnADdetEvidence.Enabled = false;
            this.btnADdetEvidence.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnADdetEvidence.Location = new System.Drawing.Point(172, 201);
            this.btnADdetEvidence.Name = "btnADdetEvidence";
            this.btnADdetEvidence.Size = new System.Drawing.Size(112, 34);
            this.btnADdetEvidence.TabIndex = 43;
            this.btnADdetEvidence.Text = "Evidence";
            this.btnADdetEvidence.Click += new System.EventHandler(this.btnADdetEvidence_Click);
            // 
            // panel22
            // 
            this.panel22.BackColor = System.Drawing.Color.Black;
            this.panel22.Location = new System.Drawing.Point(290, 127);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(1, 111);
            // 
            // panel23
            // 
            this.panel23.BackColor = System.Drawing.Color.Black;
            this.panel23.Location = new System.Drawing.Point(5, 198);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(285, 1);
            // 
            // panel24
            // 
            this.panel24.BackColor = System.Drawing.Color.Black;
            this.panel24.Location = new System.Drawing.Point(208, 3);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(1, 84);
            // 
            // pnlADdetailPodrobnosti
            // 
            this.pnlADdetailPodrobnosti.BackColor = System.Drawing.Color.Khaki;
            this.pnlADdetailPodrobnosti.Controls.Add(this.btnADdetailPodrobnostiClose);
            this.pnlADdetailPodrobnosti.Controls.Add(this.tbADdetailPoznamka);
            this.pnlADdetailPodrobnosti.Controls.Add(this.label97);
            this.pnlADdetailPodrobnosti.Location = new System.Drawing.Point(33, 37);
            this.pnlADdetailPodrobnosti.Name = "pnlADdetailPodrobnosti";
            this.pnlADdetailPodrobnosti.Size = new System.Drawing.Size(315, 165);
            this.pnlADdetailPodrobnosti.Visible = false;
            // 
            // tbADdetailPoznamka
            // 
            this.tbADdetailPoznamka.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.tbADdetailPoznamka.Location = new System.Drawing.Point(5, 25);
            this.tbADdetailPoznamka.Multiline = true;
            this.tbADdetailPoznamka.Name = "tbADdetailPoznamka";
            this.tbADdetailPoznamka.ReadOnly = true;
            this.tbADdetailPoznamka.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbADdetailPoznamka.Size = new System.Drawing.Size(305, 95);
            this.tbADdetailPoznamka.TabIndex = 0;
            // 
            // btnADdetailPodrobnostiClose
            // 
            this.btnADdetailPodrobnostiClose.BackColor = System.Drawing.Color.LightCoral;
            this.btnADdetailPodrobnostiClose.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnADdetailPodrobnostiClose.Location = new System.Drawing.Point(214, 126);
            this.btnADdetailPodrobnostiClose.Name = "btnADdetailPodrobnostiClose";
            this.btnADdetailPodrobnostiClose.Size = new System.Drawing.Size(96, 34);
            this.btnADdetailPodrobnostiClose.TabIndex = 1;
            this.btnADdetailPodrobnostiClose.Text = "Zavřít";
            this.btnADdetailPodrobnostiClose.Click += new System.EventHandler(this.btnADdetailPodrobnostiClose_Click);
            // 
            // label97
            // 
            this.label97.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label97.Location = new System.Drawing.Point(5, 5);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(200, 17);
            this.label97.Text = "Poznámka";
            // 
            // pnlSKzDetailPodrobnosti
            // 
            this.pnlSKzDetailPodrobnosti.BackColor = System.Drawing.Color.Khaki;
            this.pnlSKzDetailPodrobnosti.Controls.Add(this.btnSKzDetailPodrobnostiClose);
            this.pnlSKzDetailPodrobnosti.Controls.Add(this.lbSKzDetailPodrobny);
            this.pnlSKzDetailPodrobnosti.Controls.Add(this.panel26);
            this.pnlSKzDetailPodrobnosti.Controls.Add(this.lbSKzDetailStrucny);
            this.pnlSKzDetailPodrobnosti.Location = new System.Drawing.Point(13, 12);
            this.pnlSKzDetailPodrobnosti.Name = "pnlSKzDetailPodrobnosti";
            this.pnlSKzDetailPodrobnosti.Size = new System.Drawing.Size(375, 215);
            this.pnlSKzDetailPodrobnosti.Visible = false;
            // 
            // lbSKzDetailStrucny
            // 
            this.lbSKzDetailStrucny.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lbSKzDetailStrucny.Location = new System.Drawing.Point(5, 5);
            this.lbSKzDetailStrucny.Multiline = true;
            this.lbSKzDetailStrucny.Name = "lbSKzDetailStrucny";
            this.lbSKzDetailStrucny.ReadOnly = true;
            this.lbSKzDetailStrucny.Size = new System.Drawing.Size(365, 40);
            this.lbSKzDetailStrucny.TabIndex = 0;
            // 
            // panel26
            // 
            this.panel26.BackColor = System.Drawing.Color.Black;
            this.panel26.Location = new System.Drawing.Point(5, 49);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(365, 1);
            // 
            // lbSKzDetailPodrobny
            // 
            this.lbSKzDetailPodrobny.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lbSKzDetailPodrobny.Location = new System.Drawing.Point(5, 53);
            this.lbSKzDetailPodrobny.Multiline = true;
            this.lbSKzDetailPodrobny.Name = "lbSKzDetailPodrobny";
            this.lbSKzDetailPodrobny.ReadOnly = true;
            this.lbSKzDetailPodrobny.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.lbSKzDetailPodrobny.Size = new System.Drawing.Size(365, 118);
            this.lbSKzDetailPodrobny.TabIndex = 1;
            // 
            // btnSKzDetailPodrobnostiClose
            // 
            this.btnSKzDetailPodrobnostiClose.BackColor = System.Drawing.Color.LightCoral;
            this.btnSKzDetailPodrobnostiClose.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSKzDetailPodrobnostiClose.Location = new System.Drawing.Point(274, 176);
            this.btnSKzDetailPodrobnostiClose.Name = "btnSKzDetailPodrobnostiClose";
            this.btnSKzDetailPodrobnostiClose.Size = new System.Drawing.Size(96, 34);
            this.btnSKzDetailPodrobnostiClose.TabIndex = 2;
            this.btnSKzDetailPodrobnostiClose.Text = "Zavřít";
            this.btnSKzDetailPodrobnostiClose.Click += new System.EventHandler(this.btnSKzDetailPodrobnostiClose_Click);
            // 
            // FrmApplication
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(400, 240);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlSZ);
            this.Controls.Add(this.pnlAD);
            this.Controls.Add(this.pnlOBJ);
            this.Controls.Add(this.pnlOBJdetail);
            this.Controls.Add(this.pnlSKzDetail);
            this.Controls.Add(this.pnlSKzDetailPodrobnosti);
            this.Controls.Add(this.pnlADdetail);
            this.Controls.Add(this.pnlSZinsert);
            this.Controls.Add(this.pnlOBJmisc);
            this.Controls.Add(this.pnlDialog);
            this.Controls.Add(this.pnlSync);
            this.Controls.Add(this.pnlConfig);
            this.Controls.Add(this.pnlFA);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "FrmApplication";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "GaldeNor";
            this.Load += new System.EventHandler(this.FrmApplication_Load);
            this.pnlSZ.ResumeLayout(false);
            this.pnlAD.ResumeLayout(false);
            this.pnlOBJ.ResumeLayout(false);
            this.pnlOBJdetail.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlAbout.ResumeLayout(false);
            this.pnlSKzDetail.ResumeLayout(false);
            this.pnlSZinsert.ResumeLayout(false);
            this.pnlOBJmisc.ResumeLayout(false);
            this.pnlDialog.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.pnlSync.ResumeLayout(false);
            this.pnlConfig.ResumeLayout(false);
            this.tcConfig.ResumeLayout(false);
            this.tpConfigBasic.ResumeLayout(false);
            this.tpZkratky.ResumeLayout(false);
            this.tpDefault.ResumeLayout(false);
            this.tpConfigSklady.ResumeLayout(false);
            this.tpConfigCeny.ResumeLayout(false);
            this.tpEmail.ResumeLayout(false);
            this.tpConfigComm.ResumeLayout(false);
            this.tpConfigRights.ResumeLayout(false);
            this.tpOffline.ResumeLayout(false);
            this.tpAdvanced.ResumeLayout(false);
            this.pnlADdetail.ResumeLayout(false);
            this.pnlADdetailPodrobnosti.ResumeLayout(false);
            this.pnlSKzDetailPodrobnosti.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

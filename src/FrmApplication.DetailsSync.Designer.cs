using System;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Windows.Forms;

namespace GaldeNor
{
    public partial class FrmApplication : Form
    {
        private void InitializeDetailsAndSync()
        {
            this.pnlSKzDetail.Controls.Add(this.lbSKzDetailEAN);
            this.pnlSKzDetail.Controls.Add(this.lbSKzDetailIDS);
            this.pnlSKzDetail.Location = new System.Drawing.Point(0, 0);
            this.pnlSKzDetail.Name = "pnlSKzDetail";
            this.pnlSKzDetail.Size = new System.Drawing.Size(400, 240);
            //
            // lbSKzDetailDodavatel
            //
            this.lbSKzDetailDodavatel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbSKzDetailDodavatel.Location = new System.Drawing.Point(72, 70);
            this.lbSKzDetailDodavatel.Name = "lbSKzDetailDodavatel";
            this.lbSKzDetailDodavatel.Size = new System.Drawing.Size(322, 15);
            this.lbSKzDetailDodavatel.Text = "...";
            //
            // label99
            //
            this.label99.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label99.Location = new System.Drawing.Point(3, 70);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(70, 15);
            this.label99.Text = "Dodavatel:";
            //
            // lbSKzDetailLast
            //
            this.lbSKzDetailLast.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbSKzDetailLast.Location = new System.Drawing.Point(52, 107);
            this.lbSKzDetailLast.Name = "lbSKzDetailLast";
            this.lbSKzDetailLast.Size = new System.Drawing.Size(90, 15);
            this.lbSKzDetailLast.Text = "?";
            this.lbSKzDetailLast.TextAlign = ContentAlignment.TopRight;
            //
            // lbSKzDetailVNC
            //
            this.lbSKzDetailVNC.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbSKzDetailVNC.Location = new System.Drawing.Point(52, 89);
            this.lbSKzDetailVNC.Name = "lbSKzDetailVNC";
            this.lbSKzDetailVNC.Size = new System.Drawing.Size(90, 20);
            this.lbSKzDetailVNC.Text = "0";
            this.lbSKzDetailVNC.TextAlign = ContentAlignment.TopRight;
            //
            // label24
            //
            this.label24.Location = new System.Drawing.Point(5, 107);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(40, 15);
            this.label24.Text = "Posl.:";
            //
            // label23
            //
            this.label23.Location = new System.Drawing.Point(5, 89);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(40, 20);
            this.label23.Text = "VNC:";
            //
            // panel8
            //
            this.panel8.BackColor = System.Drawing.Color.Black;
            this.panel8.Location = new System.Drawing.Point(5, 126);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(141, 1);
            //
            // btnSKzDetailClose
            //
            this.btnSKzDetailClose.BackColor = System.Drawing.Color.LightCoral;
            this.btnSKzDetailClose.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSKzDetailClose.Location = new System.Drawing.Point(298, 198);
            this.btnSKzDetailClose.Name = "btnSKzDetailClose";
            this.btnSKzDetailClose.Size = new System.Drawing.Size(96, 38);
            this.btnSKzDetailClose.TabIndex = 21;
            this.btnSKzDetailClose.Text = "Zavřít";
            this.btnSKzDetailClose.Click += new System.EventHandler(this.btnSKzDetailClose_Click);
            //
            // btnSKzDetailUpdate
            //
            this.btnSKzDetailUpdate.BackColor = System.Drawing.Color.Orange;
            this.btnSKzDetailUpdate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSKzDetailUpdate.Location = new System.Drawing.Point(298, 155);
            this.btnSKzDetailUpdate.Name = "btnSKzDetailUpdate";
            this.btnSKzDetailUpdate.Size = new System.Drawing.Size(96, 38);
            this.btnSKzDetailUpdate.TabIndex = 13;
            this.btnSKzDetailUpdate.Text = "Aktualizace";
            this.btnSKzDetailUpdate.Click += new System.EventHandler(this.btnSKzDetailUpdate_Click);
            //
            // btnSKzDetailPodrobnosti
            //
            this.btnSKzDetailPodrobnosti.BackColor = System.Drawing.Color.Navy;
            this.btnSKzDetailPodrobnosti.Enabled = false;
            this.btnSKzDetailPodrobnosti.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSKzDetailPodrobnosti.ForeColor = System.Drawing.Color.White;
            this.btnSKzDetailPodrobnosti.Location = new System.Drawing.Point(298, 94);
            this.btnSKzDetailPodrobnosti.Name = "btnSKzDetailPodrobnosti";
            this.btnSKzDetailPodrobnosti.Size = new System.Drawing.Size(96, 38);
            this.btnSKzDetailPodrobnosti.TabIndex = 12;
            this.btnSKzDetailPodrobnosti.Text = "Podrobnosti...";
            this.btnSKzDetailPodrobnosti.Click += new System.EventHandler(this.btnSKzDetailPodrobnosti_Click);
            //
            // panel2
            //
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Location = new System.Drawing.Point(290, 87);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1, 150);
            //
            // panel4
            //
            this.panel4.BackColor = System.Drawing.Color.Black;
            this.panel4.Location = new System.Drawing.Point(146, 87);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1, 150);
            //
            // panel3
            //
            this.panel3.BackColor = System.Drawing.Color.Black;
            this.panel3.Location = new System.Drawing.Point(5, 87);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(386, 1);
            //
            // lbSKzDetailSText
            //
            this.lbSKzDetailSText.Location = new System.Drawing.Point(5, 48);
            this.lbSKzDetailSText.Name = "lbSKzDetailSText";
            this.lbSKzDetailSText.Size = new System.Drawing.Size(341, 20);
            this.lbSKzDetailSText.Text = "...";
            //
            // lbSKzDetailNazev
            //
            this.lbSKzDetailNazev.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbSKzDetailNazev.Location = new System.Drawing.Point(5, 26);
            this.lbSKzDetailNazev.Name = "lbSKzDetailNazev";
            this.lbSKzDetailNazev.Size = new System.Drawing.Size(341, 20);
            this.lbSKzDetailNazev.Text = "...";
            //
            // lbSKzDetailEAN
            //
            this.lbSKzDetailEAN.Location = new System.Drawing.Point(214, 6);
            this.lbSKzDetailEAN.Name = "lbSKzDetailEAN";
            this.lbSKzDetailEAN.Size = new System.Drawing.Size(133, 20);
            this.lbSKzDetailEAN.Text = "...";
            //
            // lbSKzDetailIDS
            //
            this.lbSKzDetailIDS.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lbSKzDetailIDS.Location = new System.Drawing.Point(5, 3);
            this.lbSKzDetailIDS.Name = "lbSKzDetailIDS";
            this.lbSKzDetailIDS.Size = new System.Drawing.Size(124, 20);
            this.lbSKzDetailIDS.Text = "...";
            this.lbSKzDetailIDS.ParentChanged += new System.EventHandler(this.lbSKzDetailIDS_ParentChanged);
            //
            // pnlSZinsert
            //
            this.pnlSZinsert.BackColor = System.Drawing.Color.Khaki;
            this.pnlSZinsert.Controls.Add(this.lbSZinsertEvid);
            this.pnlSZinsert.Controls.Add(this.label96);
            this.pnlSZinsert.Controls.Add(this.lbSZinsertBasePrice);
            this.pnlSZinsert.Controls.Add(this.label12);
            this.pnlSZinsert.Controls.Add(this.lbSZinsertTotalVAT);
            this.pnlSZinsert.Controls.Add(this.lbSZinsertMJ);
            this.pnlSZinsert.Controls.Add(this.panel6);
            this.pnlSZinsert.Controls.Add(this.btnSZinsertDetail);
            this.pnlSZinsert.Controls.Add(this.label7);
            this.pnlSZinsert.Controls.Add(this.tbSZinsertNote);
            this.pnlSZinsert.Controls.Add(this.btnSZinsertStorno);
            this.pnlSZinsert.Controls.Add(this.btnSZinsertOK);
            this.pnlSZinsert.Controls.Add(this.label13);
            this.pnlSZinsert.Controls.Add(this.lbSZinsertTotal);
            this.pnlSZinsert.Controls.Add(this.label4);
            this.pnlSZinsert.Controls.Add(this.lbSZinsertUnit);
            this.pnlSZinsert.Controls.Add(this.label11);
            this.pnlSZinsert.Controls.Add(this.label10);
            this.pnlSZinsert.Controls.Add(this.label8);
            this.pnlSZinsert.Controls.Add(this.tbSZinsertDiscount);
            this.pnlSZinsert.Controls.Add(this.label6);
            this.pnlSZinsert.Controls.Add(this.tbSZinsertUnitPrice);
            this.pnlSZinsert.Controls.Add(this.label5);
            this.pnlSZinsert.Controls.Add(this.tbSZinsertQty);
            this.pnlSZinsert.Controls.Add(this.lbSZinsertStock);
            this.pnlSZinsert.Controls.Add(this.lbSZinsertName);
            this.pnlSZinsert.Controls.Add(this.lbSZinsertIDS);
            this.pnlSZinsert.Location = new System.Drawing.Point(33, 12);
            this.pnlSZinsert.Name = "pnlSZinsert";
            this.pnlSZinsert.Size = new System.Drawing.Size(315, 215);
            //
            // lbSZinsertEvid
            //
            this.lbSZinsertEvid.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbSZinsertEvid.Location = new System.Drawing.Point(172, 161);
            this.lbSZinsertEvid.Name = "lbSZinsertEvid";
            this.lbSZinsertEvid.Size = new System.Drawing.Size(53, 15);
            this.lbSZinsertEvid.Text = "0";
            this.lbSZinsertEvid.TextAlign = ContentAlignment.TopRight;
            //
            // label96
            //
            this.label96.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label96.Location = new System.Drawing.Point(94, 161);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(73, 15);
            this.label96.Text = "V evidenci:";
            this.label96.TextAlign = ContentAlignment.TopRight;
            //
            // lbSZinsertBasePrice
            //
            this.lbSZinsertBasePrice.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lbSZinsertBasePrice.Location = new System.Drawing.Point(234, 8);
            this.lbSZinsertBasePrice.Name = "lbSZinsertBasePrice";
            this.lbSZinsertBasePrice.Size = new System.Drawing.Size(74, 18);
            this.lbSZinsertBasePrice.TabIndex = 52;
            this.lbSZinsertBasePrice.Text = "99999,99";
            this.lbSZinsertBasePrice.TextAlign = ContentAlignment.TopRight;
            this.lbSZinsertBasePrice.Click += new System.EventHandler(this.lbSZinsertBasePrice_Click);
            //
            // label12
            //
            this.label12.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label12.Location = new System.Drawing.Point(204, 177);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(98, 15);
            this.label12.Text = "Celkem s DPH";
            this.label12.TextAlign = ContentAlignment.TopRight;
            //
            // lbSZinsertTotalVAT
            //
            this.lbSZinsertTotalVAT.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lbSZinsertTotalVAT.Location = new System.Drawing.Point(213, 192);
            this.lbSZinsertTotalVAT.Name = "lbSZinsertTotalVAT";
            this.lbSZinsertTotalVAT.Size = new System.Drawing.Size(89, 20);
            this.lbSZinsertTotalVAT.Text = "9854,50";
            this.lbSZinsertTotalVAT.TextAlign = ContentAlignment.TopRight;
            //
            // lbSZinsertMJ
            //
            this.lbSZinsertMJ.Location = new System.Drawing.Point(183, 9);
            this.lbSZinsertMJ.Name = "lbSZinsertMJ";
            this.lbSZinsertMJ.Size = new System.Drawing.Size(35, 15);
            this.lbSZinsertMJ.Text = "ks";
            //
            // panel6
            //
            this.panel6.BackColor = System.Drawing.Color.Black;
            this.panel6.Location = new System.Drawing.Point(7, 64);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(295, 1);
            //
            // btnSZinsertDetail
            //
            this.btnSZinsertDetail.BackColor = System.Drawing.Color.Orange;
            this.btnSZinsertDetail.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnSZinsertDetail.Location = new System.Drawing.Point(229, 110);
            this.btnSZinsertDetail.Name = "btnSZinsertDetail";
            this.btnSZinsertDetail.Size = new System.Drawing.Size(72, 24);
            this.btnSZinsertDetail.TabIndex = 37;
            this.btnSZinsertDetail.Text = "Detail";
            this.btnSZinsertDetail.Click += new System.EventHandler(this.btnSZinsertDetail_Click);
            //
            // label7
            //
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label7.Location = new System.Drawing.Point(152, 105);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 12);
            this.label7.Text = "Poznámka";
            this.label7.TextAlign = ContentAlignment.TopRight;
            //
            // tbSZinsertNote
            //
            this.tbSZinsertNote.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.tbSZinsertNote.Location = new System.Drawing.Point(7, 118);
            this.tbSZinsertNote.Multiline = true;
            this.tbSZinsertNote.Name = "tbSZinsertNote";
            this.tbSZinsertNote.Size = new System.Drawing.Size(218, 42);
            this.tbSZinsertNote.TabIndex = 34;
            this.tbSZinsertNote.Text = "cvd ds sd fsd s ssf ijkbn kn kn kn kn k nk n";
            this.tbSZinsertNote.TextChanged += new System.EventHandler(this.tbSZinsertNote_TextChanged);
            this.tbSZinsertNote.GotFocus += new System.EventHandler(this.tbSZinsert_GotFocus);
            this.tbSZinsertNote.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDetailPanel_KeyDown);
            this.tbSZinsertNote.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSZinsert_KeyPress);
            this.tbSZinsertNote.LostFocus += new System.EventHandler(this.tbSZinsert_LostFocus);
            //
            // btnSZinsertStorno
            //
            this.btnSZinsertStorno.BackColor = System.Drawing.Color.LightCoral;
            this.btnSZinsertStorno.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnSZinsertStorno.Location = new System.Drawing.Point(229, 142);
            this.btnSZinsertStorno.Name = "btnSZinsertStorno";
            this.btnSZinsertStorno.Size = new System.Drawing.Size(72, 24);
            this.btnSZinsertStorno.TabIndex = 33;
            this.btnSZinsertStorno.Text = "Storno";
            this.btnSZinsertStorno.Click += new System.EventHandler(this.btnSZinsertStorno_Click);
            //
            // btnSZinsertOK
            //
            this.btnSZinsertOK.BackColor = System.Drawing.Color.PaleGreen;
            this.btnSZinsertOK.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnSZinsertOK.Location = new System.Drawing.Point(229, 71);
            this.btnSZinsertOK.Name = "btnSZinsertOK";
            this.btnSZinsertOK.Size = new System.Drawing.Size(72, 33);
            this.btnSZinsertOK.TabIndex = 32;
            this.btnSZinsertOK.Text = "Vložit";
            this.btnSZinsertOK.Click += new System.EventHandler(this.btnSZinsertOK_Click);
            //
            // label13
            //
            this.label13.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label13.Location = new System.Drawing.Point(125, 177);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(73, 15);
            this.label13.Text = "Celkem";
            this.label13.TextAlign = ContentAlignment.TopRight;
            //
            // lbSZinsertTotal
            //
            this.lbSZinsertTotal.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lbSZinsertTotal.Location = new System.Drawing.Point(109, 192);
            this.lbSZinsertTotal.Name = "lbSZinsertTotal";
            this.lbSZinsertTotal.Size = new System.Drawing.Size(89, 20);
            this.lbSZinsertTotal.Text = "9854,50";
            this.lbSZinsertTotal.TextAlign = ContentAlignment.TopRight;
            //
            // label4
            //
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label4.Location = new System.Drawing.Point(29, 177);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 15);
            this.label4.Text = "Kč/MJ - %";
            this.label4.TextAlign = ContentAlignment.TopRight;
            //
            // lbSZinsertUnit
            //
            this.lbSZinsertUnit.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lbSZinsertUnit.Location = new System.Drawing.Point(5, 192);
            this.lbSZinsertUnit.Name = "lbSZinsertUnit";
            this.lbSZinsertUnit.Size = new System.Drawing.Size(97, 20);
            this.lbSZinsertUnit.Text = "9854,50";
            this.lbSZinsertUnit.TextAlign = ContentAlignment.TopRight;
            //
            // label11
            //
            this.label11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label11.Location = new System.Drawing.Point(177, 67);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(48, 12);
            this.label11.Text = "Sleva %";
            this.label11.TextAlign = ContentAlignment.TopRight;
            //
            // label10
            //
            this.label10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label10.Location = new System.Drawing.Point(118, 67);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(48, 12);
            this.label10.Text = "Kč/MJ";
            this.label10.TextAlign = ContentAlignment.TopRight;
            //
            // label8
            //
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label8.Location = new System.Drawing.Point(16, 67);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(48, 12);
            this.label8.Text = "MJ";
            this.label8.TextAlign = ContentAlignment.TopRight;
            //
            // tbSZinsertDiscount
            //
            this.tbSZinsertDiscount.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.tbSZinsertDiscount.Location = new System.Drawing.Point(188, 80);
            this.tbSZinsertDiscount.Name = "tbSZinsertDiscount";
            this.tbSZinsertDiscount.Size = new System.Drawing.Size(37, 24);
            this.tbSZinsertDiscount.TabIndex = 14;
            this.tbSZinsertDiscount.Text = "100";
            this.tbSZinsertDiscount.TextChanged += new System.EventHandler(this.tbSZinsert_TextChanged);
            this.tbSZinsertDiscount.GotFocus += new System.EventHandler(this.tbSZinsert_GotFocus);
            this.tbSZinsertDiscount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDetailPanel_KeyDown);
            this.tbSZinsertDiscount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSZinsert_KeyPress);
            this.tbSZinsertDiscount.LostFocus += new System.EventHandler(this.tbSZinsert_LostFocus);
            //
            // label6
            //
            this.label6.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(172, 83);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(10, 20);
            this.label6.Text = "-";
            //
            // tbSZinsertUnitPrice
            //
            this.tbSZinsertUnitPrice.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.tbSZinsertUnitPrice.Location = new System.Drawing.Point(84, 80);
            this.tbSZinsertUnitPrice.Name = "tbSZinsertUnitPrice";
            this.tbSZinsertUnitPrice.Size = new System.Drawing.Size(82, 24);
            this.tbSZinsertUnitPrice.TabIndex = 11;
            this.tbSZinsertUnitPrice.Text = "9999,99";
            this.tbSZinsertUnitPrice.TextChanged += new System.EventHandler(this.tbSZinsert_TextChanged);
            this.tbSZinsertUnitPrice.GotFocus += new System.EventHandler(this.tbSZinsert_GotFocus);
            this.tbSZinsertUnitPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDetailPanel_KeyDown);
            this.tbSZinsertUnitPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSZinsert_KeyPress);
            this.tbSZinsertUnitPrice.LostFocus += new System.EventHandler(this.tbSZinsert_LostFocus);
            //
            // label5
            //
            this.label5.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(68, 83);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(10, 20);
            this.label5.Text = "x";
            //
            // tbSZinsertQty
            //
            this.tbSZinsertQty.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.tbSZinsertQty.Location = new System.Drawing.Point(7, 80);
            this.tbSZinsertQty.Name = "tbSZinsertQty";
            this.tbSZinsertQty.Size = new System.Drawing.Size(57, 24);
            this.tbSZinsertQty.TabIndex = 7;
            this.tbSZinsertQty.Text = "99999";
            this.tbSZinsertQty.TextChanged += new System.EventHandler(this.tbSZinsert_TextChanged);
            this.tbSZinsertQty.GotFocus += new System.EventHandler(this.tbSZinsert_GotFocus);
            this.tbSZinsertQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDetailPanel_KeyDown);
            this.tbSZinsertQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSZinsert_KeyPress);
            this.tbSZinsertQty.LostFocus += new System.EventHandler(this.tbSZinsert_LostFocus);
            //
            // lbSZinsertStock
            //
            this.lbSZinsertStock.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbSZinsertStock.Location = new System.Drawing.Point(128, 8);
            this.lbSZinsertStock.Name = "lbSZinsertStock";
            this.lbSZinsertStock.Size = new System.Drawing.Size(55, 15);
            this.lbSZinsertStock.Text = "15";
            this.lbSZinsertStock.TextAlign = ContentAlignment.TopRight;
            //
            // lbSZinsertName
            //
            this.lbSZinsertName.Location = new System.Drawing.Point(7, 24);
            this.lbSZinsertName.Name = "lbSZinsertName";
            this.lbSZinsertName.Size = new System.Drawing.Size(294, 37);
            this.lbSZinsertName.Text = "ABC1234";
            //
            // lbSZinsertIDS
            //
            this.lbSZinsertIDS.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbSZinsertIDS.Location = new System.Drawing.Point(7, 8);
            this.lbSZinsertIDS.Name = "lbSZinsertIDS";
            this.lbSZinsertIDS.Size = new System.Drawing.Size(100, 15);
            this.lbSZinsertIDS.Text = "ABC1234";
            //
            // pnlOBJmisc
            //
            this.pnlOBJmisc.BackColor = System.Drawing.Color.Khaki;
            this.pnlOBJmisc.Controls.Add(this.btnOBJdetSTO);
            this.pnlOBJmisc.Controls.Add(this.btnOBJmiscPrint);
            this.pnlOBJmisc.Controls.Add(this.btnOBJmiscStorno);
            this.pnlOBJmisc.Controls.Add(this.btnOBJmiscOK);
            this.pnlOBJmisc.Controls.Add(this.cbOBJmiscCinnost);
            this.pnlOBJmisc.Controls.Add(this.btnOBJdetDEL);
            this.pnlOBJmisc.Controls.Add(this.cbOBJmiscStredisko);
            this.pnlOBJmisc.Controls.Add(this.label21);
            this.pnlOBJmisc.Controls.Add(this.label20);
            this.pnlOBJmisc.Controls.Add(this.tbOBJmiscObec);
            this.pnlOBJmisc.Controls.Add(this.tbOBJmiscPSC);
            this.pnlOBJmisc.Controls.Add(this.label19);
            this.pnlOBJmisc.Controls.Add(this.tbOBJmiscUlice);
            this.pnlOBJmisc.Controls.Add(this.label18);
            this.pnlOBJmisc.Controls.Add(this.tbOBJmiscJmeno);
            this.pnlOBJmisc.Controls.Add(this.label17);
            this.pnlOBJmisc.Controls.Add(this.tbOBJmiscFirma);
            this.pnlOBJmisc.Controls.Add(this.label16);
            this.pnlOBJmisc.Controls.Add(this.label15);
            this.pnlOBJmisc.Controls.Add(this.label14);
            this.pnlOBJmisc.Controls.Add(this.tbOBJmiscText);
            this.pnlOBJmisc.Location = new System.Drawing.Point(13, 12);
            this.pnlOBJmisc.Name = "pnlOBJmisc";
            this.pnlOBJmisc.Size = new System.Drawing.Size(375, 215);
            //
            // btnOBJdetSTO
            //
            this.btnOBJdetSTO.BackColor = System.Drawing.Color.Gold;
            this.btnOBJdetSTO.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnOBJdetSTO.Location = new System.Drawing.Point(75, 182);
            this.btnOBJdetSTO.Name = "btnOBJdetSTO";
            this.btnOBJdetSTO.Size = new System.Drawing.Size(64, 30);
            this.btnOBJdetSTO.TabIndex = 83;
            this.btnOBJdetSTO.Text = "Stornovat";
            this.btnOBJdetSTO.Click += new System.EventHandler(this.btnOBJdetSTO_Click);
            //
            // btnOBJmiscPrint
            //
            this.btnOBJmiscPrint.BackColor = System.Drawing.Color.Navy;
            this.btnOBJmiscPrint.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnOBJmiscPrint.ForeColor = System.Drawing.Color.White;
            this.btnOBJmiscPrint.Location = new System.Drawing.Point(145, 182);
            this.btnOBJmiscPrint.Name = "btnOBJmiscPrint";
            this.btnOBJmiscPrint.Size = new System.Drawing.Size(53, 30);
            this.btnOBJmiscPrint.TabIndex = 74;
            this.btnOBJmiscPrint.Text = "Tisk";
            this.btnOBJmiscPrint.Click += new System.EventHandler(this.btnOBJmiscPrint_Click);
            //
            // btnOBJmiscStorno
            //
            this.btnOBJmiscStorno.BackColor = System.Drawing.Color.LightCoral;
            this.btnOBJmiscStorno.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnOBJmiscStorno.Location = new System.Drawing.Point(204, 182);
            this.btnOBJmiscStorno.Name = "btnOBJmiscStorno";
            this.btnOBJmiscStorno.Size = new System.Drawing.Size(75, 30);
            this.btnOBJmiscStorno.TabIndex = 61;
            this.btnOBJmiscStorno.Text = "Zavřít";
            this.btnOBJmiscStorno.Click += new System.EventHandler(this.btnOBJmiscStorno_Click);
            //
            // btnOBJmiscOK
            //
            this.btnOBJmiscOK.BackColor = System.Drawing.Color.LightGreen;
            this.btnOBJmiscOK.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnOBJmiscOK.Location = new System.Drawing.Point(285, 182);
            this.btnOBJmiscOK.Name = "btnOBJmiscOK";
            this.btnOBJmiscOK.Size = new System.Drawing.Size(77, 30);
            this.btnOBJmiscOK.TabIndex = 60;
            this.btnOBJmiscOK.Text = "Uložit";
            this.btnOBJmiscOK.Click += new System.EventHandler(this.btnOBJmiscOK_Click);
            //
            // cbOBJmiscCinnost
            //
            this.cbOBJmiscCinnost.Location = new System.Drawing.Point(252, 119);
            this.cbOBJmiscCinnost.Name = "cbOBJmiscCinnost";
            this.cbOBJmiscCinnost.Size = new System.Drawing.Size(110, 23);
            this.cbOBJmiscCinnost.TabIndex = 59;
            this.cbOBJmiscCinnost.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDetailPanel_KeyDown);
            //
            // cbOBJmiscStredisko
            //
            this.cbOBJmiscStredisko.Location = new System.Drawing.Point(72, 119);
            this.cbOBJmiscStredisko.Name = "cbOBJmiscStredisko";
            this.cbOBJmiscStredisko.Size = new System.Drawing.Size(110, 23);
            this.cbOBJmiscStredisko.TabIndex = 58;
            this.cbOBJmiscStredisko.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDetailPanel_KeyDown);
            //
            // label21
            //
            this.label21.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label21.Location = new System.Drawing.Point(190, 123);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(60, 15);
            this.label21.Text = "Činnost:";
            this.label21.TextAlign = ContentAlignment.TopRight;
            //
            // label20
            //
            this.label20.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label20.Location = new System.Drawing.Point(7, 123);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(60, 15);
            this.label20.Text = "Středisko:";
            this.label20.TextAlign = ContentAlignment.TopRight;
            //
            // tbOBJmiscObec
            //
            this.tbOBJmiscObec.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.tbOBJmiscObec.Location = new System.Drawing.Point(156, 94);
            this.tbOBJmiscObec.Name = "tbOBJmiscObec";
            this.tbOBJmiscObec.Size = new System.Drawing.Size(205, 23);
            this.tbOBJmiscObec.TabIndex = 51;
            this.tbOBJmiscObec.GotFocus += new System.EventHandler(this.tbSZinsert_GotFocus);
            this.tbOBJmiscObec.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDetailPanel_KeyDown);
            this.tbOBJmiscObec.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbOBJmisc_KeyPress);
            this.tbOBJmiscObec.LostFocus += new System.EventHandler(this.tbSZinsert_LostFocus);
            //
            // tbOBJmiscPSC
            //
            this.tbOBJmiscPSC.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.tbOBJmiscPSC.Location = new System.Drawing.Point(72, 94);
            this.tbOBJmiscPSC.Name = "tbOBJmiscPSC";
            this.tbOBJmiscPSC.Size = new System.Drawing.Size(79, 23);
            this.tbOBJmiscPSC.TabIndex = 49;
            this.tbOBJmiscPSC.GotFocus += new System.EventHandler(this.tbSZinsert_GotFocus);
            this.tbOBJmiscPSC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDetailPanel_KeyDown);
            this.tbOBJmiscPSC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbOBJmisc_KeyPress);
            this.tbOBJmiscPSC.LostFocus += new System.EventHandler(this.tbSZinsert_LostFocus);
            //
            // label19
            //
            this.label19.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label19.Location = new System.Drawing.Point(7, 98);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(60, 15);
            this.label19.Text = "PSČ, Obec:";
            this.label19.TextAlign = ContentAlignment.TopRight;
            //
            // tbOBJmiscUlice
            //
            this.tbOBJmiscUlice.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.tbOBJmiscUlice.Location = new System.Drawing.Point(72, 69);
            this.tbOBJmiscUlice.Name = "tbOBJmiscUlice";
            this.tbOBJmiscUlice.Size = new System.Drawing.Size(289, 23);
            this.tbOBJmiscUlice.TabIndex = 46;
            this.tbOBJmiscUlice.GotFocus += new System.EventHandler(this.tbSZinsert_GotFocus);
            this.tbOBJmiscUlice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDetailPanel_KeyDown);
            this.tbOBJmiscUlice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbOBJmisc_KeyPress);
            this.tbOBJmiscUlice.LostFocus += new System.EventHandler(this.tbSZinsert_LostFocus);
            //
            // label18
            //
            this.label18.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label18.Location = new System.Drawing.Point(7, 73);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(60, 15);
            this.label18.Text = "Ulice:";
            this.label18.TextAlign = ContentAlignment.TopRight;
            //
            // tbOBJmiscJmeno
            //
            this.tbOBJmiscJmeno.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.tbOBJmiscJmeno.Location = new System.Drawing.Point(72, 44);
            this.tbOBJmiscJmeno.Name = "tbOBJmiscJmeno";
            this.tbOBJmiscJmeno.Size = new System.Drawing.Size(289, 23);
            this.tbOBJmiscJmeno.TabIndex = 43;
            this.tbOBJmiscJmeno.GotFocus += new System.EventHandler(this.tbSZinsert_GotFocus);
            this.tbOBJmiscJmeno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDetailPanel_KeyDown);
            this.tbOBJmiscJmeno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbOBJmisc_KeyPress);
            this.tbOBJmiscJmeno.LostFocus += new System.EventHandler(this.tbSZinsert_LostFocus);
            //
            // label17
            //
            this.label17.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label17.Location = new System.Drawing.Point(7, 48);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(60, 15);
            this.label17.Text = "Jméno:";
            this.label17.TextAlign = ContentAlignment.TopRight;
            //
            // tbOBJmiscFirma
            //
            this.tbOBJmiscFirma.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.tbOBJmiscFirma.Location = new System.Drawing.Point(72, 19);
            this.tbOBJmiscFirma.Name = "tbOBJmiscFirma";
            this.tbOBJmiscFirma.Size = new System.Drawing.Size(289, 23);
            this.tbOBJmiscFirma.TabIndex = 41;
            this.tbOBJmiscFirma.GotFocus += new System.EventHandler(this.tbSZinsert_GotFocus);
            this.tbOBJmiscFirma.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDetailPanel_KeyDown);
            this.tbOBJmiscFirma.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbOBJmisc_KeyPress);
            this.tbOBJmiscFirma.LostFocus += new System.EventHandler(this.tbSZinsert_LostFocus);
            //
            // label16
            //
            this.label16.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label16.Location = new System.Drawing.Point(7, 23);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(60, 15);
            this.label16.Text = "Firma:";
            this.label16.TextAlign = ContentAlignment.TopRight;
            //
            // label15
            //
            this.label15.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label15.Location = new System.Drawing.Point(120, 3);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(181, 15);
            this.label15.Text = "Dodací adresa, podrobnosti";
            this.label15.TextAlign = ContentAlignment.TopRight;
            //
            // label14
            //
            this.label14.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label14.Location = new System.Drawing.Point(5, 145);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(61, 15);
            this.label14.Text = "Poznámka:";
            this.label14.TextAlign = ContentAlignment.TopRight;
            //
            // pnlDialog
            //
            this.pnlDialog.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlDialog.Controls.Add(this.lbDLGmessage);
            this.pnlDialog.Controls.Add(this.panel7);
            this.pnlDialog.Location = new System.Drawing.Point(33, 37);
            this.pnlDialog.Name = "pnlDialog";
            this.pnlDialog.Size = new System.Drawing.Size(315, 165);
            //
            // lbDLGmessage
            //
            this.lbDLGmessage.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lbDLGmessage.ForeColor = System.Drawing.Color.Black;
            this.lbDLGmessage.Location = new System.Drawing.Point(3, 50);
            this.lbDLGmessage.Name = "lbDLGmessage";
            this.lbDLGmessage.Size = new System.Drawing.Size(305, 64);
            this.lbDLGmessage.Text = "Zpráva";
            this.lbDLGmessage.TextAlign = ContentAlignment.TopCenter;
            //
            // panel7
            //
            this.panel7.BackColor = System.Drawing.Color.Black;
            this.panel7.Controls.Add(this.lbDLGcaption);
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(315, 40);
            //
            // lbDLGcaption
            //
            this.lbDLGcaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lbDLGcaption.ForeColor = System.Drawing.Color.White;
            this.lbDLGcaption.Location = new System.Drawing.Point(7, 11);
            this.lbDLGcaption.Name = "lbDLGcaption";
            this.lbDLGcaption.Size = new System.Drawing.Size(305, 20);
            this.lbDLGcaption.Text = "Nadpis okna";
            //
            // pnlSync
            //
            this.pnlSync.BackColor = System.Drawing.Color.White;
            this.pnlSync.Controls.Add(this.btnCommSendSlips);
            this.pnlSync.Controls.Add(this.btnSyncClose);
            this.pnlSync.Controls.Add(this.lbCommPosition);
            this.pnlSync.Controls.Add(this.lbCommOperation);
            this.pnlSync.Controls.Add(this.pbCommPosition);
            this.pnlSync.Controls.Add(this.pbCommOperation);
            this.pnlSync.Controls.Add(this.lbCommQueue);
            this.pnlSync.Controls.Add(this.label33);
            this.pnlSync.Controls.Add(this.btnCommUpdateSlips);
            this.pnlSync.Controls.Add(this.lbCommLastSlips);
            this.pnlSync.Controls.Add(this.label31);
            this.pnlSync.Controls.Add(this.btnCommUpdateFast);
            this.pnlSync.Controls.Add(this.btnCommUpdateAll);
            this.pnlSync.Controls.Add(this.lbCommLastFast);
            this.pnlSync.Controls.Add(this.label29);
            this.pnlSync.Controls.Add(this.lbCommLastFull);
            this.pnlSync.Controls.Add(this.label26);
            this.pnlSync.Controls.Add(this.label25);
            this.pnlSync.Controls.Add(this.panel9);
            this.pnlSync.Location = new System.Drawing.Point(0, 0);
            this.pnlSync.Name = "pnlSync";
            this.pnlSync.Size = new System.Drawing.Size(400, 240);
            //
            // btnCommSendSlips
            //
            this.btnCommSendSlips.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnCommSendSlips.Location = new System.Drawing.Point(208, 128);
            this.btnCommSendSlips.Name = "btnCommSendSlips";
            this.btnCommSendSlips.Size = new System.Drawing.Size(182, 22);
            this.btnCommSendSlips.TabIndex = 40;
            this.btnCommSendSlips.Text = "Odeslat doklady";
            this.btnCommSendSlips.Click += new System.EventHandler(this.btnCommSendSlips_Click);
            //
            // btnSyncClose
            //
            this.btnSyncClose.BackColor = System.Drawing.Color.LightCoral;
            this.btnSyncClose.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnSyncClose.Location = new System.Drawing.Point(5, 6);
            this.btnSyncClose.Name = "btnSyncClose";
            this.btnSyncClose.Size = new System.Drawing.Size(47, 24);
            this.btnSyncClose.TabIndex = 25;
            this.btnSyncClose.Text = "Zpět";
            this.btnSyncClose.Click += new System.EventHandler(this.btnSyncClose_Click);
            //
            // lbCommPosition
            //
            this.lbCommPosition.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lbCommPosition.Location = new System.Drawing.Point(218, 197);
            this.lbCommPosition.Name = "lbCommPosition";
            this.lbCommPosition.Size = new System.Drawing.Size(171, 15);
            this.lbCommPosition.TextAlign = ContentAlignment.TopRight;
            //
            // lbCommOperation
            //
            this.lbCommOperation.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lbCommOperation.Location = new System.Drawing.Point(24, 155);
            this.lbCommOperation.Name = "lbCommOperation";
            this.lbCommOperation.Size = new System.Drawing.Size(365, 15);
            this.lbCommOperation.TextAlign = ContentAlignment.TopRight;
            //
            // pbCommPosition
            //
            this.pbCommPosition.Location = new System.Drawing.Point(11, 214);
            this.pbCommPosition.Name = "pbCommPosition";
            this.pbCommPosition.Size = new System.Drawing.Size(379, 20);
            //
            // pbCommOperation
            //
            this.pbCommOperation.Location = new System.Drawing.Point(11, 172);
            this.pbCommOperation.Name = "pbCommOperation";
            this.pbCommOperation.Size = new System.Drawing.Size(379, 20);
            //
            // lbCommQueue
            //
            this.lbCommQueue.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbCommQueue.Location = new System.Drawing.Point(218, 111);
            this.lbCommQueue.Name = "lbCommQueue";
            this.lbCommQueue.Size = new System.Drawing.Size(172, 18);
            this.lbCommQueue.Text = "12";
            this.lbCommQueue.TextAlign = ContentAlignment.TopRight;
            //
            // label33
            //
            this.label33.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label33.Location = new System.Drawing.Point(208, 93);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(172, 20);
            this.label33.Text = "Počet dokladů k odeslání:";
            //
            // btnCommUpdateSlips
            //
            this.btnCommUpdateSlips.BackColor = System.Drawing.Color.LightGreen;
            this.btnCommUpdateSlips.Location = new System.Drawing.Point(209, 67);
            this.btnCommUpdateSlips.Name = "btnCommUpdateSlips";
            this.btnCommUpdateSlips.Size = new System.Drawing.Size(182, 22);
            this.btnCommUpdateSlips.TabIndex = 13;
            this.btnCommUpdateSlips.Text = "Aktualizovat doklady";
            this.btnCommUpdateSlips.Click += new System.EventHandler(this.btnCommUpdateSlips_Click);
            //
            // lbCommLastSlips
            //
            this.lbCommLastSlips.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbCommLastSlips.Location = new System.Drawing.Point(220, 52);
            this.lbCommLastSlips.Name = "lbCommLastSlips";
            this.lbCommLastSlips.Size = new System.Drawing.Size(172, 20);
            this.lbCommLastSlips.Text = "25.9.2010 18:15";
            this.lbCommLastSlips.TextAlign = ContentAlignment.TopRight;
            //
            // label31
            //
            this.label31.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label31.Location = new System.Drawing.Point(210, 32);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(172, 20);
            this.label31.Text = "Poslední aktualizace dokladů:";
            //
            // btnCommUpdateFast
            //
            this.btnCommUpdateFast.BackColor = System.Drawing.Color.Orange;
            this.btnCommUpdateFast.Location = new System.Drawing.Point(11, 128);
            this.btnCommUpdateFast.Name = "btnCommUpdateFast";
            this.btnCommUpdateFast.Size = new System.Drawing.Size(182, 22);
            this.btnCommUpdateFast.TabIndex = 10;
            this.btnCommUpdateFast.Text = "Aktualizovat stavy a ceny";
            this.btnCommUpdateFast.Click += new System.EventHandler(this.btnCommUpdateFast_Click);
            //
            // btnCommUpdateAll
            //
            this.btnCommUpdateAll.BackColor = System.Drawing.Color.LightCoral;
            this.btnCommUpdateAll.Location = new System.Drawing.Point(11, 67);
            this.btnCommUpdateAll.Name = "btnCommUpdateAll";
            this.btnCommUpdateAll.Size = new System.Drawing.Size(182, 22);
            this.btnCommUpdateAll.TabIndex = 9;
            this.btnCommUpdateAll.Text = "Aktualizovat vše";
            this.btnCommUpdateAll.Click += new System.EventHandler(this.btnCommUpdateAll_Click);
            //
            // lbCommLastFast
            //
            this.lbCommLastFast.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbCommLastFast.Location = new System.Drawing.Point(21, 111);
            this.lbCommLastFast.Name = "lbCommLastFast";
            this.lbCommLastFast.Size = new System.Drawing.Size(172, 15);
            this.lbCommLastFast.Text = "15.10.2010 12:35";
            this.lbCommLastFast.TextAlign = ContentAlignment.TopRight;
            //
            // label29
            //
            this.label29.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label29.Location = new System.Drawing.Point(11, 93);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(172, 15);
            this.label29.Text = "Poslední aktualizace stavů a cen:";
            //
            // lbCommLastFull
            //
            this.lbCommLastFull.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbCommLastFull.Location = new System.Drawing.Point(21, 50);
            this.lbCommLastFull.Name = "lbCommLastFull";
            this.lbCommLastFull.Size = new System.Drawing.Size(172, 15);
            this.lbCommLastFull.Text = "25.9.2010 18:15";
            this.lbCommLastFull.TextAlign = ContentAlignment.TopRight;
            //
            // label26
            //
            this.label26.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label26.Location = new System.Drawing.Point(11, 32);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(172, 15);
            this.label26.Text = "Poslední plná aktualizace:";
            //
            // label25
            //
            this.label25.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label25.Location = new System.Drawing.Point(276, 1);
        }
    }
}

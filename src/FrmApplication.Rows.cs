/*
 * Builds the main form: it loads the configuration from XML, then creates, in code, the fixed sets
 * of row panels and labels that the list and detail screens fill in later. The constructor must
 * run the config load before createForms, because createForms reads conf.altTreeMode and the
 * version labels read conf.version. Each generated row control is tied to a shared handler, and
 * the handler finds its record through the control's Tag rather than through a separate control
 * per record. The checkbox handlers keep the selected flag of ds.objFiltered and ds.obj in step
 * and then refresh the three-state select-all box. A static helper also reads the battery charge
 * through GetSystemPowerStatusEx.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using System.Reflection;

namespace GaldeNor
{
    public partial class FrmApplication : Form
    {

        /// <summary>
        /// Returns the battery charge percentage, or 0 when it can't be read. A failed status call
        /// (a return value other than 1) ends the method at once with 0. A reading of 255 is
        /// treated as no value, so the call is repeated. The counter allows at most three calls,
        /// with no pause between them, so three readings of 255 in a row also give 0.
        /// </summary>
        public static uint GetBatteryLifePercent() {
            // One status object is reused for every attempt, and each call overwrites its fields.
            SYSTEM_POWER_STATUS_EX pwStatus = new SYSTEM_POWER_STATUS_EX();
            int i = 0;
            do
            {
                // The second argument is passed as true on every attempt.
                if (FrmApplication.GetSystemPowerStatusEx(pwStatus, true) != 1U)
                {
                    return 0U;
                }
                if (pwStatus.BatteryLifePercent != 255)
                {
                    return pwStatus.BatteryLifePercent;
                }
                i++;
            }
            while (pwStatus.BatteryLifePercent == 255 && i < 3);
            return 0U;
        }

        /// <summary>
        /// Starts at -1 so that it doesn't match any real index until an order is loaded.
        /// </summary>
        internal int loadedOrder = -1;
        private string loadedOrderFilter = "1";

        /// <summary>
        /// The order here matters. InitializeComponent must run first so the designer controls
        /// exist before the version labels and createForms use them. The configuration must be
        /// loaded before createForms reads altTreeMode.
        /// </summary>
        public FrmApplication()
        {
            this.InitializeComponent();
            // A default Configuration is created first, so if both file reads below fail, the form
            // still runs with these defaults rather than a null conf.
            this.conf = new Configuration();
            // The serializer is built from the runtime type of conf and is shared by both read
            // attempts.
            XmlSerializer xmlSerializer = new XmlSerializer(this.conf.GetType());
            try
            {
                // The XML is looked for in the program's folder wherever it is installed.
                string appDir = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                // Any failure in this block falls through to the second attempt: a missing file,
                // XML that doesn't parse, or an error while finding the assembly folder.
                using (FileStream fileStream = new FileStream(appDir + "\\GaldeNor.xml", FileMode.Open))
                    this.conf = (Configuration)xmlSerializer.Deserialize(fileStream);
            }
            catch
            {
                // The second attempt reads the same file name from the root of the file system.
                try
                {
                    using (FileStream fileStream = new FileStream("\\GaldeNor.xml", FileMode.Open))
                        this.conf = (Configuration)xmlSerializer.Deserialize(fileStream);
                }
                catch
                {
                    // If neither file can be read, only a message box is shown, and conf keeps the
                    // defaults created above.
                    MessageBox.Show("Nepodařilo se načíst konfigurační soubor, budou nastaveny výchozí parametry.");
                }
            }
            // This line and the next show conf.version, which comes from the XML if it loaded or
            // from the defaults if it didn't.
            this.lbVersion.Text = "verze " + this.conf.version;
            this.lbAboutVerNow.Text = this.conf.version;
            // The wait form is created hidden, so it can be shown later without being built again.
            this.frmWait = new FrmWait();
            this.frmWait.Visible = false;
            createForms();
        }

        /// <summary>
        /// Creates the fixed pools of row controls for each list and detail panel. There are 7 rows
        /// for pnlSZ, 8 for pnlAD, 7 for pnlOBJ, 10 price lines and 10 stock lines for
        /// pnlSKzDetail, and 6 item rows for pnlOBJdetail. The number of rows in each pool is the
        /// most that screen can show at once, so code that fills them has to stay within these
        /// array lengths. No Tag is set here, so the click handlers depend on Tags being assigned
        /// before the rows are used.
        /// </summary>
        private void createForms()
        {
            // A fresh, empty list of selected record keys, which cbOBJToSend_Click adds to and
            // removes from.
            this.selectedOBJs = new List<int>();
            this.pnlSKZitems = new Panel[7];
            this.lblSZids = new Label[7];
            this.lblSZstore = new Label[7];
            this.lblSZnames = new LinkLabel[7];
            this.lblSZtexts = new Label[7];
            this.lblSZpack = new Label[7];
            this.lblSZqtys = new Label[7];
            this.lblSZcont = new Label[7];
            this.lblSZprices = new Label[7];
            for (int i = 0; i < 7; i++)
            {
                // Rows alternate in colour: even indexes are white and odd ones are Gainsboro.
                Color backColor = (i % 2 == 0) ? Color.White : Color.Gainsboro;
                this.pnlSKZitems[i] = new Panel();
                this.pnlSKZitems[i].BackColor = backColor;
                // Each row is 51 pixels tall and stacked from y=123. For example, row 6 starts at
                // 123+51*6=429 and ends at 480.
                this.pnlSKZitems[i].Bounds = new Rectangle(5, 123 + 51 * i, 742, 51);
                // All seven row panels share this one handler, which tells them apart by their
                // Tag.
                this.pnlSKZitems[i].Click += pnlSZitems_Click;
                this.lblSZids[i] = new Label();
                this.lblSZids[i].Bounds = new Rectangle(0, 0, 145, 27);
                this.lblSZids[i].Text = "";
                this.lblSZstore[i] = new Label();
                this.lblSZstore[i].Bounds = new Rectangle(0, 27, 75, 24);
                this.lblSZstore[i].Text = "";
                this.lblSZstore[i].Font = new Font(FontFamily.GenericSansSerif, 7f);
                this.lblSZnames[i] = new LinkLabel();
                this.lblSZnames[i].Bounds = new Rectangle(145, 0, 502, 27);
                this.lblSZnames[i].Text = "";
                // Clicks on the name link of every row go to lblSKzList_Click.
                this.lblSZnames[i].Click += this.lblSKzList_Click;
                this.lblSZtexts[i] = new Label();
                this.lblSZtexts[i].Bounds = new Rectangle(75, 27, 250, 24);
                this.lblSZtexts[i].Text = "";
                this.lblSZtexts[i].Font = new Font(FontFamily.GenericSansSerif, 7f);
                this.lblSZpack[i] = new Label();
                this.lblSZpack[i].Bounds = new Rectangle(325, 27, 90, 24);
                this.lblSZpack[i].Font = new Font(FontFamily.GenericSansSerif, 8f);
                this.lblSZpack[i].TextAlign = ContentAlignment.TopCenter;
                this.lblSZpack[i].Text = "";
                this.lblSZcont[i] = new Label();
                this.lblSZcont[i].Bounds = new Rectangle(415, 27, 90, 24);
                this.lblSZcont[i].Font = new Font(FontFamily.GenericSansSerif, 8f);
                this.lblSZcont[i].TextAlign = ContentAlignment.TopRight;
                this.lblSZcont[i].Text = "";
                this.lblSZqtys[i] = new Label();
                this.lblSZqtys[i].Bounds = new Rectangle(505, 27, 90, 24);
                this.lblSZqtys[i].Font = new Font(FontFamily.GenericSansSerif, 8f);
                this.lblSZqtys[i].TextAlign = ContentAlignment.TopRight;
                this.lblSZqtys[i].Text = "";
                this.lblSZprices[i] = new Label();
                this.lblSZprices[i].Bounds = new Rectangle(595, 27, 130, 24);
                this.lblSZprices[i].Font = new Font(FontFamily.GenericSansSerif, 8f);
                this.lblSZprices[i].TextAlign = ContentAlignment.TopRight;
                this.lblSZprices[i].Text = "";
                // The labels split the row into a top line and a bottom line. The top line, 27
                // pixels high, holds the id and the name. The bottom line, 24 pixels high, holds
                // the store, text, pack, cont, quantity and price columns, which run left to right
                // from x=0 to x=725.
                this.pnlSKZitems[i].Controls.Add(this.lblSZids[i]);
                this.pnlSKZitems[i].Controls.Add(this.lblSZnames[i]);
                this.pnlSKZitems[i].Controls.Add(this.lblSZstore[i]);
                this.pnlSKZitems[i].Controls.Add(this.lblSZqtys[i]);
                this.pnlSKZitems[i].Controls.Add(this.lblSZpack[i]);
                this.pnlSKZitems[i].Controls.Add(this.lblSZcont[i]);
                this.pnlSKZitems[i].Controls.Add(this.lblSZtexts[i]);
                this.pnlSKZitems[i].Controls.Add(this.lblSZprices[i]);
                this.pnlSZ.Controls.Add(this.pnlSKZitems[i]);
            }
            // This pool has eight rows, one more than the others, because it starts higher at
            // y=72. The last row, 72+51*7=429, still ends at 480.
            this.pnlADitems = new Panel[8];
            this.lblADic = new Label[8];
            this.lblADfirma = new LinkLabel[8];
            this.lblADtext = new Label[8];
            for (int i = 0; i < 8; i++)
            {
                Color backColor = (i % 2 == 0) ? Color.White : Color.Gainsboro;
                this.pnlADitems[i] = new Panel();
                this.pnlADitems[i].BackColor = backColor;
                this.pnlADitems[i].Bounds = new Rectangle(5, 72 + 51 * i, 742, 51);
                this.lblADic[i] = new Label();
                // lblADic takes the full 51-pixel row height on the left, while firma and text
                // share the width to its right in two lines.
                this.lblADic[i].Bounds = new Rectangle(0, 0, 145, 51);
                this.lblADic[i].Text = "";
                this.lblADfirma[i] = new LinkLabel();
                this.lblADfirma[i].Bounds = new Rectangle(145, 0, 605, 27);
                // Every firma link shares lblADList_Click.
                this.lblADfirma[i].Click += lblADList_Click;
                this.lblADfirma[i].Text = "";
                this.lblADtext[i] = new Label();
                this.lblADtext[i].Bounds = new Rectangle(145, 27, 605, 24);
                this.lblADtext[i].Font = new Font(FontFamily.GenericSansSerif, 7f);
                this.lblADtext[i].Text = "";
                this.pnlADitems[i].Controls.Add(this.lblADic[i]);
                this.pnlADitems[i].Controls.Add(this.lblADtext[i]);
                this.pnlADitems[i].Controls.Add(this.lblADfirma[i]);
                this.pnlAD.Controls.Add(this.pnlADitems[i]);
            }
            this.pnlOBJlist = new Panel[7];
            this.lblOBJcislo = new Label[7];
            this.lblOBJdatum = new Label[7];
            this.lblOBJfirma = new LinkLabel[7];
            this.lblOBJtext = new Label[7];
            this.lblOBJcenaBez = new Label[7];
            this.lblOBJcenaS = new Label[7];
            // Each order row also gets a checkbox that marks the row for sending, placed at the
            // left edge, before the date and number labels at x=35.
            this.cbOBJToSend = new CheckBox[7];
            for (int i = 0; i < 7; i++)
            {
                Color backColor = (i % 2 == 0) ? Color.White : Color.Gainsboro;
                this.pnlOBJlist[i] = new Panel();
                this.pnlOBJlist[i].BackColor = backColor;
                this.pnlOBJlist[i].Bounds = new Rectangle(5, 123 + 51 * i, 742, 51);
                this.lblOBJdatum[i] = new Label();
                this.lblOBJdatum[i].Bounds = new Rectangle(35, 0, 110, 27);
                this.lblOBJdatum[i].Text = "";
                this.lblOBJcislo[i] = new Label();
                this.lblOBJcislo[i].Bounds = new Rectangle(35, 27, 110, 24);
                this.lblOBJcislo[i].Font = new Font(FontFamily.GenericSansSerif, 8f);
                this.lblOBJcislo[i].Text = "";
                this.lblOBJfirma[i] = new LinkLabel();
                this.lblOBJfirma[i].Bounds = new Rectangle(150, 0, 595, 27);
                this.lblOBJfirma[i].Text = "";
                this.lblOBJfirma[i].Click += lblOBJfirma_Click;
                this.cbOBJToSend[i] = new CheckBox();
                this.cbOBJToSend[i].Bounds = new Rectangle(2, 10, 30, 30);
                this.cbOBJToSend[i].Text = "";
                // Only CheckStateChanged is wired here. That handler reads the checkbox's Tag as
                // an int key into ds.objFiltered and ds.obj.
                this.cbOBJToSend[i].CheckStateChanged += this.cbOBJToSend_CheckStateChanged;
                this.lblOBJtext[i] = new Label();
                this.lblOBJtext[i].Bounds = new Rectangle(150, 27, 335, 24);
                this.lblOBJtext[i].Font = new Font(FontFamily.GenericSansSerif, 7f);
                this.lblOBJtext[i].Text = "";
                this.lblOBJcenaBez[i] = new Label();
                this.lblOBJcenaBez[i].Bounds = new Rectangle(485, 27, 125, 24);
                this.lblOBJcenaBez[i].Font = new Font(FontFamily.GenericSansSerif, 8f);
                this.lblOBJcenaBez[i].TextAlign = ContentAlignment.TopRight;
                this.lblOBJcenaBez[i].Text = "";
                this.lblOBJcenaS[i] = new Label();
                this.lblOBJcenaS[i].Bounds = new Rectangle(610, 27, 125, 24);
                this.lblOBJcenaS[i].Font = new Font(FontFamily.GenericSansSerif, 8f);
                this.lblOBJcenaS[i].TextAlign = ContentAlignment.TopRight;
                this.lblOBJcenaS[i].Text = "";
                this.pnlOBJlist[i].Controls.Add(this.lblOBJcislo[i]);
                this.pnlOBJlist[i].Controls.Add(this.lblOBJdatum[i]);
                this.pnlOBJlist[i].Controls.Add(this.lblOBJfirma[i]);
                this.pnlOBJlist[i].Controls.Add(this.cbOBJToSend[i]);
                this.pnlOBJlist[i].Controls.Add(this.lblOBJtext[i]);
                this.pnlOBJlist[i].Controls.Add(this.lblOBJcenaBez[i]);
                this.pnlOBJlist[i].Controls.Add(this.lblOBJcenaS[i]);
                this.pnlOBJ.Controls.Add(this.pnlOBJlist[i]);
            }
            // Ten price rows, each 32 pixels high, start at y=250. Each row has a caption on the
            // left and a bold, right-aligned value beside it, so the last row spans 538 to 570.
            this.lblSKzDetailPriceIDS = new Label[10];
            this.lblSKzDetailPrice = new Label[10];
            for (int i = 0; i < 10; i++)
            {
                this.lblSKzDetailPriceIDS[i] = new Label();
                this.lblSKzDetailPriceIDS[i].Bounds = new Rectangle(10, 250 + 32 * i, 100, 32);
                this.lblSKzDetailPriceIDS[i].Text = "";
                this.lblSKzDetailPrice[i] = new Label();
                this.lblSKzDetailPrice[i].Font = new Font(FontFamily.GenericSansSerif, 9f, FontStyle.Bold);
                this.lblSKzDetailPrice[i].TextAlign = ContentAlignment.TopRight;
                this.lblSKzDetailPrice[i].Bounds = new Rectangle(115, 250 + 32 * i, 170, 32);
                this.lblSKzDetailPrice[i].Text = "";
                this.pnlSKzDetail.Controls.Add(this.lblSKzDetailPriceIDS[i]);
                this.pnlSKzDetail.Controls.Add(this.lblSKzDetailPrice[i]);
            }
            // The stock rows use the same pattern in a second column at x=300, starting higher at
            // y=175.
            this.lblSKzDetailStockIDS = new Label[10];
            this.lblSKzDetailStock = new Label[10];
            for (int i = 0; i < 10; i++)
            {
                this.lblSKzDetailStockIDS[i] = new Label();
                this.lblSKzDetailStockIDS[i].Bounds = new Rectangle(300, 175 + 32 * i, 110, 32);
                this.lblSKzDetailStockIDS[i].Text = "";
                this.lblSKzDetailStock[i] = new Label();
                this.lblSKzDetailStock[i].Font = new Font(FontFamily.GenericSansSerif, 9f, FontStyle.Bold);
                this.lblSKzDetailStock[i].TextAlign = ContentAlignment.TopRight;
                this.lblSKzDetailStock[i].Bounds = new Rectangle(415, 175 + 32 * i, 160, 32);
                this.lblSKzDetailStock[i].Text = "";
                this.pnlSKzDetail.Controls.Add(this.lblSKzDetailStockIDS[i]);
                this.pnlSKzDetail.Controls.Add(this.lblSKzDetailStock[i]);
            }
            // Six item rows sit on the order detail panel, starting at y=174, so the last row is
            // at 174+51*5=429. Each row has three buttons whose shared handlers must find the row
            // or record through sender.
            this.pnlOBJdetItems = new Panel[6];
            this.lblOBJdetIDS = new LinkLabel[6];
            this.lblOBJdetNames = new LinkLabel[6];
            this.lblOBJdetTexts = new Label[6];
            this.lblOBJdetQty = new Label[6];
            this.lblOBJdetMJ = new Label[6];
            this.lblOBJdetPriceMJ = new Label[6];
            this.lblOBJdetPrice = new Label[6];
            this.lblOBJdetRow = new Label[6];
            this.btnsOBJdetAdd1 = new Button[6];
            this.btnsOBJdetRem1 = new Button[6];
            this.btnsOBJdetRemAll = new Button[6];
            for (int i = 0; i < 6; i++)
            {
                Color backColor = (i % 2 == 0) ? Color.White : Color.Gainsboro;
                this.pnlOBJdetItems[i] = new Panel();
                this.pnlOBJdetItems[i].BackColor = backColor;
                this.pnlOBJdetItems[i].Bounds = new Rectangle(5, 174 + 51 * i, 742, 51);
                this.pnlOBJdetItems[i].Click += this.pnlOBJdetItems_Click;
                this.lblOBJdetIDS[i] = new LinkLabel();
                this.lblOBJdetIDS[i].Click += this.lblOBJdetIDS_Click;
                this.lblOBJdetIDS[i].Bounds = new Rectangle(0, 0, 140, 27);
                this.lblOBJdetIDS[i].Text = "";
                this.lblOBJdetNames[i] = new LinkLabel();
                this.lblOBJdetNames[i].Click += this.lblOBJdetNames_Click;
                this.lblOBJdetNames[i].Bounds = new Rectangle(140, 0, 445, 27);
                this.lblOBJdetNames[i].Text = "";
                this.lblOBJdetTexts[i] = new Label();
                this.lblOBJdetTexts[i].Bounds = new Rectangle(0, 27, 205, 24);
                this.lblOBJdetTexts[i].Font = new Font(FontFamily.GenericSansSerif, 8f);
                this.lblOBJdetTexts[i].Text = "";
                this.lblOBJdetQty[i] = new Label();
                this.lblOBJdetQty[i].Bounds = new Rectangle(205, 27, 90, 24);
                this.lblOBJdetQty[i].Font = new Font(FontFamily.GenericSansSerif, 8f);
                this.lblOBJdetQty[i].TextAlign = ContentAlignment.TopRight;
                this.lblOBJdetQty[i].Text = "";
                this.lblOBJdetMJ[i] = new Label();
                this.lblOBJdetMJ[i].Bounds = new Rectangle(295, 27, 30, 24);
                this.lblOBJdetMJ[i].Font = new Font(FontFamily.GenericSansSerif, 8f);
                this.lblOBJdetMJ[i].TextAlign = ContentAlignment.TopLeft;
                this.lblOBJdetMJ[i].Text = "";
                this.lblOBJdetPriceMJ[i] = new Label();
                this.lblOBJdetPriceMJ[i].Bounds = new Rectangle(325, 27, 150, 24);
                this.lblOBJdetPriceMJ[i].Font = new Font(FontFamily.GenericSansSerif, 8f);
                this.lblOBJdetPriceMJ[i].TextAlign = ContentAlignment.TopRight;
                this.lblOBJdetPriceMJ[i].Text = "";
                this.lblOBJdetPrice[i] = new Label();
                this.lblOBJdetPrice[i].Bounds = new Rectangle(475, 27, 120, 24);
                this.lblOBJdetPrice[i].Font = new Font(FontFamily.GenericSansSerif, 8f);
                this.lblOBJdetPrice[i].TextAlign = ContentAlignment.TopRight;
                this.lblOBJdetPrice[i].Text = "";
                // The +1, -1 and --- buttons sit at x=600, 645 and 690 on the right of the row,
                // each 40 pixels wide, beside the 595-pixel label area.
                this.btnsOBJdetAdd1[i] = new Button();
                this.btnsOBJdetAdd1[i].Click += this.btnsOBJdetAdd1_Click;
                this.btnsOBJdetAdd1[i].Text = "+1";
                this.btnsOBJdetAdd1[i].Font = new Font(FontFamily.GenericSansSerif, 9f);
                this.btnsOBJdetAdd1[i].Bounds = new Rectangle(600, 3, 40, 45);
                this.btnsOBJdetRem1[i] = new Button();
                this.btnsOBJdetRem1[i].Click += this.btnsOBJdetRem1_Click;
                this.btnsOBJdetRem1[i].Text = "-1";
                this.btnsOBJdetRem1[i].Font = new Font(FontFamily.GenericSansSerif, 9f);
                this.btnsOBJdetRem1[i].Bounds = new Rectangle(645, 3, 40, 45);
                this.btnsOBJdetRemAll[i] = new Button();
                this.btnsOBJdetRemAll[i].Click += this.btnsOBJdetRemAll_Click;
                this.btnsOBJdetRemAll[i].Text = "---";
                this.btnsOBJdetRemAll[i].Font = new Font(FontFamily.GenericSansSerif, 9f);
                this.btnsOBJdetRemAll[i].Bounds = new Rectangle(690, 3, 40, 45);
                this.pnlOBJdetItems[i].Controls.Add(this.lblOBJdetIDS[i]);
                this.pnlOBJdetItems[i].Controls.Add(this.lblOBJdetNames[i]);
                this.pnlOBJdetItems[i].Controls.Add(this.lblOBJdetTexts[i]);
                this.pnlOBJdetItems[i].Controls.Add(this.lblOBJdetQty[i]);
                this.pnlOBJdetItems[i].Controls.Add(this.lblOBJdetMJ[i]);
                this.pnlOBJdetItems[i].Controls.Add(this.lblOBJdetPriceMJ[i]);
                this.pnlOBJdetItems[i].Controls.Add(this.lblOBJdetPrice[i]);
                this.pnlOBJdetItems[i].Controls.Add(this.btnsOBJdetAdd1[i]);
                this.pnlOBJdetItems[i].Controls.Add(this.btnsOBJdetRem1[i]);
                this.pnlOBJdetItems[i].Controls.Add(this.btnsOBJdetRemAll[i]);
                this.pnlOBJdetail.Controls.Add(this.pnlOBJdetItems[i]);
            }
            // The llSZzalozka link shows only when the configuration's altTreeMode is nonzero. The
            // other two links are always visible.
            this.llSZzalozka.Visible = (this.conf.altTreeMode != 0);
            this.llSZcleneni.Visible = true;
            this.llSZsklad.Visible = true;
        }

        /// <summary>
        /// Keeps the selected flag of one record the same in both the filtered collection and the
        /// full collection, using the Tag as the key in each. A Tag of -1 means the checkbox stands
        /// for no record, for example an unused row, and nothing is changed. The handler then works
        /// out the select-all state again.
        /// </summary>
        private void cbOBJToSend_CheckStateChanged(object sender, EventArgs e)
        {
            if ((int)(sender as System.Windows.Forms.Control).Tag == -1)
            {
                return;
            }
            // Both collections are indexed with the same Tag, so this relies on ds.objFiltered and
            // ds.obj using the same key for the same record.
            this.ds.objFiltered[(int)(sender as System.Windows.Forms.Control).Tag].selected = (sender as CheckBox).Checked;
            this.ds.obj[(int)(sender as System.Windows.Forms.Control).Tag].selected = (sender as CheckBox).Checked;
            valOBJselect();

        }

        /// <summary>
        /// Sets the three-state select-all checkbox from the filtered records only. If nothing is
        /// selected, including when the collection is empty, it is Unchecked. If everything is
        /// selected it is Checked, and a mix gives Indeterminate. For example, three filtered
        /// records with one selected give selCnt=1 and notsel=2, so the result is Indeterminate.
        /// </summary>
        private void valOBJselect()
        {
            int selCnt = 0;
            int notsel = 0;
            foreach (var data in this.ds.objFiltered)
            {
                if (data.Value.selected)
                {
                    selCnt++;
                }
                else
                {
                    notsel++;
                }
            }
            if (selCnt == 0)
            {
                this.cbOBJselAll.CheckState = CheckState.Unchecked;
            }
            else
            {
                if (notsel == 0)
                {
                    this.cbOBJselAll.CheckState = CheckState.Checked;
                }
                else
                {
                    this.cbOBJselAll.CheckState = CheckState.Indeterminate;
                }
            }
        }

        /// <summary>
        /// Adds the record key from the checkbox's Tag to selectedOBJs or removes it, matching the
        /// checked state. The Contains checks stop the same key from being added twice and skip
        /// removing a key that isn't there.
        /// </summary>
        private void cbOBJToSend_Click(object sender, EventArgs e)
        {
            int recNum = (int)(sender as System.Windows.Forms.CheckBox).Tag;
            bool val = (sender as System.Windows.Forms.CheckBox).Checked;
            if (val)
            {
                if (!selectedOBJs.Contains(recNum))
                {
                    selectedOBJs.Add(recNum);
                }
            }
            else
            {
                if (selectedOBJs.Contains(recNum))
                {
                    selectedOBJs.Remove(recNum);
                }
            }
        }

        private void pnlOBJdetItems_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Moves SZcursor to the clicked row's record only when the panel has a Tag. It then always
        /// reloads the list from lastSZfrom with false, so a panel with no Tag still causes a
        /// reload, with the cursor left where it was.
        /// </summary>
        private void pnlSZitems_Click(object sender, EventArgs e)
        {
            if ((sender as System.Windows.Forms.Control).Tag != null)
            {
                this.SZcursor = (int)(sender as System.Windows.Forms.Control).Tag;
            }
            loadSkzFrom(this.lastSZfrom, false);
        }

        /// <summary>
        /// Opens the detail of the order whose key is in the clicked link's Tag, using the type
        /// currently in loadedType.
        /// </summary>
        private void lblOBJfirma_Click(object sender, EventArgs e)
        {
            loadOrderDetail((int)(sender as System.Windows.Forms.Control).Tag, this.loadedType);
        }

    }
}

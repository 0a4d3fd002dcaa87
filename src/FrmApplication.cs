/*
 * Declares the field side of the main application form: every control on its panels, the arrays of
 * controls that make up the repeated rows of the stock-card, address-book, order and order-detail
 * lists, and integer state for trackbar positions, cursors and display modes. Native Windows CE
 * functions are imported from coredll for resetting the idle timer, sending window messages such
 * as the combo box dropdown request, setting device and system power, and reading battery status.
 * All of this state belongs to the single form instance and is shared by the methods of the
 * partial class. Fields that are never assigned start as null (references and arrays) or zero
 * (numbers). Dispose releases the component container before handing over to the base form.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Runtime.InteropServices;

namespace GaldeNor
{
    /// <summary>
    /// Hlavní aplikační formulář.
    /// Záznamy skladových karet, adresáře a objednávek jsou v panelech (Windows.Forms.Panel)
    /// pnlSZ, pnlAD a pnlOBJ.
    /// </summary>
    public partial class FrmApplication : Form
    {
        #region Ovládací prvky

        /// <summary>
        /// Container for designer-created components; Dispose releases it only when it is non-null
        /// and disposal was requested explicitly.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Button btnKontrola;
        private Button btnOrder;
        private Button btnInvoices;
        private Button btnAddressBook;
        private Panel pnlSZ;
        private Panel pnlAD;
        private Panel pnlOBJ;
        private Panel pnlFA;
        private Label label1;
        private TextBox tbIDS;
        private Button btnSZFilterTree;
        private TrackBar tbarSKz;
        private Label lbSZPosition;
        private Button btnSZcl;
        private Panel pnlMain;
        /// <summary>
        /// Declared internal rather than private, so other types in the same assembly can set
        /// progress values and texts on these controls directly, not only the form's own methods.
        /// </summary>
        internal ProgressBar pbMainPosition;
        internal ProgressBar pbMainOperation;
        private Label label2;
        internal Label lbMainPosition;
        internal Label lbMainOperation;
        private Label lbADposition;
        private Button btnAdCL;
        private TrackBar tbarAD;
        private TextBox tbAD;
        /// <summary>
        /// Resolves to System.Windows.Forms.Timer through the using directives, so its Tick handler
        /// runs on the UI thread and may touch the controls without marshalling; the same holds for
        /// tmrSend.
        /// </summary>
        private Timer tmrLoad;
        private Label lbStart;
        private Label label3;
        private Panel panel1;
        private LinkLabel llClose;
        private Panel pnlSKzDetail;
        private Label lbSKzDetailIDS;
        private Label lbSKzDetailSText;
        private Label lbSKzDetailNazev;
        private Label lbSKzDetailEAN;
        private Panel panel4;
        private Panel panel3;
        private Panel panel2;
        private Button btnSKzDetailUpdate;
        private Button btnSKzDetailPodrobnosti;
        private Button btnObjCl;
        private TextBox tbObj;
        private Label lbOBJposition;
        private TrackBar tbarOBJ;
        private Panel pnlOBJdetail;
        private Label lbOBJdetAdresa;
        private Label lbOBJdetCenaS;
        private Label lbOBJdetCenaBez;
        private Label lbOBJdetDATcaption;
        private Panel panel5;
        /// <summary>
        /// A LinkLabel rather than a plain Label, so the text can raise a click event like the
        /// other LinkLabel fields in the order detail.
        /// </summary>
        private LinkLabel lbOBJdetFirma;
        private LinkLabel lbOBJdetDatum;
        private TrackBar tbarOBJdet;
        private Button btnOBJnew;
        private DateTimePicker dtpOBJdatum;
        private TextBox tbOBJmiscText;
        private TextBox tbOBJdetPseudoInput;
        private PictureBox pictureBox1;
        private Label lbSZcaption;
        private Label lbADcaption;
        private Label lbOBJcaption;
        private Panel pnlSZinsert;
        private TextBox tbSZinsertQty;
        private Label lbSZinsertStock;
        private Label lbSZinsertName;
        private Label lbSZinsertIDS;
        private TextBox tbSZinsertDiscount;
        private Label label6;
        private TextBox tbSZinsertUnitPrice;
        private Label label5;
        private Label label11;
        private Label label10;
        private Label label8;
        private Label label4;
        private Label lbSZinsertUnit;
        private Label label7;
        private TextBox tbSZinsertNote;
        private Button btnSZinsertStorno;
        private Button btnSZinsertOK;
        private Label label13;
        private Label lbSZinsertTotal;
        private Button btnSZinsertDetail;
        private Panel panel6;
        private Label lbSZinsertMJ;
        private Label label12;
        private Label lbSZinsertTotalVAT;
        private Button btnSKzDetailClose;
        private Button btnSZlistClose;
        private Panel pnlOBJmisc;
        private TextBox tbOBJmiscUlice;
        private Label label18;
        private TextBox tbOBJmiscJmeno;
        private Label label17;
        private TextBox tbOBJmiscFirma;
        private Label label16;
        private Label label15;
        private Label label14;
        private TextBox tbOBJmiscObec;
        private TextBox tbOBJmiscPSC;
        private Label label19;
        private Label label20;
        private ComboBox cbOBJmiscCinnost;
        private ComboBox cbOBJmiscStredisko;
        private Label label21;
        private Button btnOBJmiscStorno;
        private Button btnOBJmiscOK;
        private ComboBox cbOBJdetFormUh;
        private LinkLabel lbOBJdetFormUh;
        private Label label9;
        private Button btnOBJdetMisc;
        private Label lbOBJdetCaption;
        private LinkLabel lbOBJdetDatDo;
        private Label lbOBJdetDUEcaption;
        private DateTimePicker dtpOBJdatdo;
        private Button btnOBJdetOK;
        private Label lbOBJdetDodaci;
        private Label label22;
        private Button btnOBJdetDEL;
        private Button btnOBJdetAddNew;
        private Panel pnlDialog;
        private Label lbDLGmessage;
        private Panel panel7;
        private Label lbDLGcaption;
        private ComboBox cbSZsklad;
        private LinkLabel llSZcleneni;
        private Button btnSZAllTree;
        private Panel panel8;
        private Label label23;
        private Label lbSKzDetailLast;
        private Label lbSKzDetailVNC;
        private Label label24;
        private Panel pnlSync;
        private Label label25;
        private Panel panel9;
        private Button btnCommUpdateSlips;
        private Label lbCommLastSlips;
        private Label label31;
        private Button btnCommUpdateFast;
        private Button btnCommUpdateAll;
        private Label lbCommLastFast;
        private Label label29;
        private Label lbCommLastFull;
        private Label label26;
        /// <summary>
        /// Internal like the main progress controls, so communication progress can be reported from
        /// outside this class within the assembly.
        /// </summary>
        internal Label lbCommPosition;
        internal Label lbCommOperation;
        internal ProgressBar pbCommPosition;
        internal ProgressBar pbCommOperation;
        private Label lbCommQueue;
        private Label label33;
        private TextBox tbPass;
        private Button btnMainComm;
        private Button btnLog;
        private Panel pnlConfig;
        private TabControl tcConfig;
        private TabPage tpConfigBasic;
        private TabPage tpConfigSklady;
        private TabPage tpConfigComm;
        private TextBox tbConfBasPohodaPass;
        private Label label30;
        private TextBox tbConfBasPohodaUser;
        private Label label28;
        private Label label35;
        private TextBox tbConfBasPass2;
        private Label label34;
        private TextBox tbConfBasPass1;
        private Label label32;
        private CheckBox cbConfBasAutoSlips;
        private ComboBox cbConfBasAutoFastPeriod;
        private CheckBox cbConfBasAutoFast;
        private ComboBox cbConfBasAutoFullPeriod;
        private CheckBox cbConfBasSyncByCentreOrder;
        private TabPage tpConfigCeny;
        private Panel panel10;
        private Label label39;
        private Label label38;
        private Label label37;
        private Label label36;
        private Panel panel13;
        private Panel panel12;
        private Panel panel14;
        private Panel panel15;
        private Label label40;
        private Label label41;
        private Label label42;
        private Label label43;
        private Panel panel11;
        private TabPage tpDefault;
        private ComboBox cbConfDefPayMethod;
        private Label label46;
        private ComboBox cbConfDefActivity;
        private Label label45;
        private ComboBox cbConfDefCentre;
        private Label label44;
        private TextBox tbConfDefName;
        private Label label50;
        private TextBox tbConfDefOffDue;
        private Label label49;
        private TextBox tbConfDefOrdDue;
        private Label label48;
        private TextBox tbConfDefInvDue;
        private Label label47;
        private CheckBox cbConfDefNameCentre;
        private TextBox tbConfCommServerIP;
        private Label label51;
        private TextBox tbConfCommServerPort;
        private Label label52;
        private ComboBox cbConfCommPrinterPort;
        private CheckBox cbConfCommPrinter;
        private Label label56;
        private Label label55;
        private Label label58;
        private Button btnConfCommPath;
        private TextBox tbConfCommPathDB;
        private Button btnConfHelp;
        private Button btnConfStorno;
        private Button btnConfSave;
        private Button btnConfCommPathBackup;
        private TextBox tbConfCommPathBackup;
        private Label label59;
        private TabPage tpConfigRights;
        private Label label57;
        private CheckBox cbConfRightsSafeLogin;
        private TextBox tbConfRightsPass2;
        private Label label53;
        private TextBox tbConfRightsPass1;
        private Label label54;
        private CheckBox cbConfRightsUserPrices;
        private CheckBox cbConfRightsUserStores;
        private LinkLabel llMainConfig;
        private LinkLabel llAbout;
        private Button btnOffer;
        private RadioButton rbOBJdeleted;
        private RadioButton rbOBJcomplete;
        private RadioButton rbOBJodlozene;
        private Label lbOBJdetState;
        private RadioButton rbOBJqueue;
        private RadioButton rbOBJaktual;
        private Button btnOBJmiscPrint;
        private Button btnConfCisel;
        private Button btnADclose;
        private Button btnOBJclose;
        private Button btnSyncClose;
        private ComboBox cbConfDefPrice;
        private Label label27;
        private CheckBox cbConfRightsUserDefault;
        private CheckBox cbConfRightsUserChangeDiscount;
        private CheckBox cbConfRightsUserChangePrice;
        private Label label60;
        private TabPage tpAdvanced;
        private Panel panel16;
        private Button btnConfAdvancedAgree;
        private Label label61;
        private Button btnConfAdvancedFullReset;
        private Button btnConfAdvancedMasterReset;
        private CheckBox cbConfAdvancedSCin;
        private CheckBox cbConfAdvancedSSTR;
        private CheckBox cbConfAdvancedSKzStav;
        private CheckBox cbConfAdvancedADcn;
        private CheckBox cbConfAdvancedSkCeny;
        private CheckBox cbConfAdvancedSSklad;
        private CheckBox cbConfAdvancedSKz;
        private CheckBox cbConfAdvancedAD;
        private Button btnConfAdvancedShrink;
        private Panel panel17;
        private Button btnConfAdvancedSync;
        private CheckBox cbConfAdvancedSUcet;
        private CheckBox cbConfAdvancedOBJ;
        private CheckBox cbConfAdvancedSForUh;
        private CheckBox cbConfAdvancedSCompany;
        private Button btnConfAdvancedRepair;
        /// <summary>
        /// Internal so that code outside the form in the same assembly can write the current
        /// advanced-operation text.
        /// </summary>
        internal Label lbConfAdvancedOperation;
        private Button btnProforma;
        private Label lbVersion;
        private Timer tmrSend;
        private Panel pnlAbout;
        private Button btnCheckUpdate;
        private Label lbAboutVerNow;
        private Label lbAboutVerNew;
        private Label label65;
        private Button btnAboutUpdate;
        private Panel panel18;
        private Label label64;
        private Label label63;
        private Button btnAboutClose;
        private Label lbAboutMessage;
        private Panel panel19;
        private Button btnAboutPerform;
        private TreeView tvSKz;
        private ComboBox cbConfDefStore;
        private Label label62;
        private Button btnObjDetFirma;
        private ProgressBar pbBattery;
        private Label lbBattery;
        private TabPage tpZkratky;
        private ListView lvConfZkratky;
        private ColumnHeader chZkratka;
        private ColumnHeader chText;
        private TextBox tbConfZkratkyText;
        private TextBox tbConfZkratkyZkratka;
        private Button button2;
        private Button button1;
        private Panel pnlADdetail;
        private Label lbADdetVolny;
        private Label lbADdetKredit;
        private Label label68;
        private Label label69;
        private Panel panel21;
        private Button btnADdetClose;
        private Button btnADdetUpdate;
        private Button btnADdetEvidence;
        private Panel panel22;
        private Panel panel23;
        private Panel panel24;
        private Label lbADdetPoSplat;
        private Label lbADdetPohledavky;
        private Label label72;
        private Label label73;
        private Panel panel20;
        private Label lbADdetFaktObec;
        private Label lbADdetFaktUlice;
        private Label lbADdetFaktJmeno;
        private Label lbADdetFaktFirma;
        private Label label74;
        private Label lbADdetHodnota;
        private Label lbADdetPolozek;
        private Label label86;
        private Label label87;
        private Label lbADdetDodObec;
        private Label lbADdetDodUlice;
        private Label lbADdetDodJmeno;
        private Label lbADdetDodFirma;
        private Label label83;
        private Label lbADdetEmail;
        private Label lbADdetTel;
        private Label label94;
        private Label label95;
        private Label lbADdetDIC;
        private Label lbADdetIC;
        private Label label88;
        private Label label89;
        private Panel panel25;
        private Label lbADdetSplatnost;
        private Label label67;
        private Label lbADdetCeny;
        private Label label70;
        private RadioButton rbOBJevid;
        private Button btnOBJdetSTO;
        private Panel pnlSKzDetailPodrobnosti;
        private Button btnSKzDetailPodrobnostiClose;
        private Panel panel26;
        private Label label75;
        private LinkLabel llSZzalozka;
        private Label label79;
        private Label label78;
        private Label label77;
        private LinkLabel llSZsklad;
        private Label label80;
        private TextBox tbConfBasAlt;
        private Label label76;
        private RadioButton rbConfBasAltText;
        private RadioButton rbConfBasAltList;
        private RadioButton rbConfBasAltNo;
        private CheckBox cbConfBasPreferZal;
        private Button btnSZrem1;
        private Button btnSZaddB;
        private Button btnSZremB;
        private Button btnSZadd1;
        private TabPage tpEmail;
        private TextBox tbConfMailAdresa;
        private Label label82;
        private CheckBox cbConfMailStredisko;
        private TextBox tbConfMailJmeno;
        private Label label81;
        private Label label85;
        private TextBox tbConfMailPrijemce;
        private Label label84;
        private Label label90;
        private CheckBox cbConfMailNtfyInvoice;
        private CheckBox cbConfMailNtfyOrder;
        private Label label91;
        private CheckBox cbConfMailNtfyOffer;
        private CheckBox cbConfMailNtfyProforma;
        private Panel pnlADdetailPodrobnosti;
        private TextBox tbADdetailPoznamka;
        private Button btnADdetailPodrobnostiClose;
        private Label label97;
        private Button btnADdetailPoznamka;
        private Label label92;
        private CheckBox cbConfAdvancedSKzCn;
        private Button button3;
        private LinkLabel lbSZinsertBasePrice;
        /// <summary>
        /// Typed as ListBox despite its prefix, so it has no dropdown and must not be handled as a
        /// ComboBox, for example with the CB_SHOWDROPDOWN message.
        /// </summary>
        private ListBox cbSZzalozky;
        private CheckBox cbConfBasSyncIndByCentre;
        private Button btnObjDetFirmaDetail;
        private Label lbSZinsertEvid;
        private Label label96;
        private CheckBox cbConfDefPrintDiscounts;
        private TabPage tpOffline;
        private TextBox tbConfOffInvNumber;
        private TextBox tbConfOffInvPrefix;
        private CheckBox cbConfOffInvOffline;
        private CheckBox cbConfOffInvNumberSend;
        private CheckBox cbConfOffInvFromQueue;
        private CheckBox cbConfBasSyncByCentreInvoice;
        private Label label98;
        private Label label93;
        private TextBox tbConfBasInvDays;
        private Button btnCommSendSlips;
        private Label lblNewVerNotify;
        private Button button4;
        /// <summary>
        /// Both detail description fields are TextBox controls despite their lb prefix, so their
        /// text can be scrolled and selected, unlike a Label.
        /// </summary>
        private TextBox lbSKzDetailPodrobny;
        private TextBox lbSKzDetailStrucny;
        private Label lbADdetID;
        private Label label71;
        private CheckBox cbOpenAB;
        private Button btnEnd;
        private Button btnStart;
        private Button btnADdown;
        private Button btnADup;
        private Button btnOBJdown;
        private Button btnOBJup;
        private Button btnOBJdetDown;
        private Button btnOBJdetUp;
        private CheckBox cbOBJselAll;
        private Button btnOBJsel;
        private TextBox tbConfCommServerIP2;
        private Label label66;
        private CheckBox cbAlternative;
        private Label lbSKzDetailDodavatel;
        private Label label99;

        #endregion

        #region Používané knihovny

        // Reset časovače nečinnosti
        [System.Runtime.InteropServices.DllImport("coredll")]
        private static extern void SystemIdleTimerReset();

        // Rozklik ComboBoxu
        [DllImport("Coredll.dll", SetLastError = true)]
        private static extern int SendMessage(IntPtr hWnd, uint msg, int wParam, int lParam);
        /// <summary>
        /// Window message sent to a combo box handle through SendMessage; a nonzero wParam opens
        /// the drop-down list and zero closes it, and lParam is unused.
        /// </summary>
        private const uint CB_SHOWDROPDOWN = 0x14F;

        // Napájení zařízení
        [System.Runtime.InteropServices.DllImport("CoreDll.DLL", SetLastError = true)]
        public static extern System.IntPtr SetPowerRequirement(string pvDevice, int DeviceState, int DeviceFlags, System.IntPtr pvSystemState, int StateFlags);
        /// <summary>
        /// Integer forms of the Win32 BOOL values, for native parameters that are declared as int
        /// instead of bool.
        /// </summary>
        private const int TRUE = 1;
        private const int FALSE = 0;
        /// <summary>
        /// The attribute applies to the next extern only; SetSystemPowerState selects a power state
        /// by name or by flags and returns a Win32 error code, where zero means success.
        /// </summary>
        [DllImport("Coredll.dll")]
        private static extern int SetSystemPowerState(string psState, int StateFlags, int Options);

        // Baterka - vyčtení informací o napájení
        [DllImport("coredll")]
        private static extern uint GetSystemPowerStatusEx(SYSTEM_POWER_STATUS_EX lpSystemPowerStatus, bool fUpdate);
        #endregion

        #region Lokální proměnné

        /// <summary>
        /// Reference fields such as this one default to null until assigned, so any method that
        /// reaches them earlier throws NullReferenceException.
        /// </summary>
        private DataStore ds;
        private Configuration conf;

        // Policka seznamu skladovych karet
        private Panel[] pnlSKZitems;            // panel patrici k policku
        /// <summary>
        /// Like every control array in this region, it is null until the array is created, and each
        /// index stays valid only within that array's length.
        /// </summary>
        private Label[] lblSZids;               // index skladove karty
        private Label[] lblSZstore;             // index skladu
        private Label[] lblSZtexts;             // stavy skladu
        private LinkLabel[] lblSZnames;         // nazvy skladovych karet
        /// <summary>
        /// Zero means nothing has been added to an order yet in this session.
        /// </summary>
        private long lastInsert;                //cas (Ticks) posledniho pridani karty na objednavku

        // Policka seznamu skladovych karet
        private Label[] lblSZprices;            // cena sk. karty
        /// <summary>
        /// The price, quantity, pack and content arrays sit under the same heading as the
        /// stock-card list fields above, so one index picks one list slot.
        /// </summary>
        private Label[] lblSZqtys;              // mnozstvi na sk. karte
        private Label[] lblSZpack;              // pocet merne jednotky v balení
        private Label[] lblSZcont;              // obsah balení

        // Tlacitka s[+] seznamu skladovych karet
        private Button[] btnsSZadd1;

        // Policka seznamu adresare
        private Panel[] pnlADitems;             // panel patrici k policku
        /// <summary>
        /// The address-book slot arrays follow the same pattern as the stock-card ones: a panel per
        /// slot plus the labels shown inside it.
        /// </summary>
        private Label[] lblADic;                // index v adresari
        private LinkLabel[] lblADfirma;         // nazev firmy
        private Label[] lblADtext;              // prijmeni a jmeno

        // Policka detailu skladove karty
        private Label[] lblSKzDetailPriceIDS;   // ciselnik cen
        /// <summary>
        /// The price and stock arrays come in pairs, an identifier array and a value array, so one
        /// index picks both the price or store identifier and its value.
        /// </summary>
        private Label[] lblSKzDetailPrice;      // cena bez DPH
        private Label[] lblSKzDetailStockIDS;   // ciselnik skladu
        private Label[] lblSKzDetailStock;      // stavy zasob

        // Policka seznamu objednavek
        private Panel[] pnlOBJlist;             // panel patrici k policku
        /// <summary>
        /// The order-list arrays are read together by slot, and each slot also carries a CheckBox
        /// in cbOBJToSend, so a send choice belongs to one visible row.
        /// </summary>
        private Label[] lblOBJcislo;            // cislo objednavky
        private Label[] lblOBJdatum;            // datum objednavky
        private LinkLabel[] lblOBJfirma;        // odberatel v adresari
        /// <summary>
        /// An array of CheckBox controls, one per order row; being an array, it starts null and has
        /// no boxes until it is created and filled.
        /// </summary>
        private CheckBox[] cbOBJToSend;         // checkbox zda posilat
        private Label[] lblOBJtext;             // stav odeslani
        private Label[] lblOBJcenaBez;          // cena bez DPH
        private Label[] lblOBJcenaS;            // cena s DPH

        // Policka v detailu objednavky
        private Panel[] pnlOBJdetItems;
        /// <summary>
        /// The first two order-detail columns are LinkLabel arrays, so an item's identifier and
        /// name can react to clicks, while the remaining columns are plain labels.
        /// </summary>
        private LinkLabel[] lblOBJdetIDS;           // ciselnik polozky
        private LinkLabel[] lblOBJdetNames;         // nazev polozky
        private Label[] lblOBJdetTexts;
        private Label[] lblOBJdetQty;               // mnozstvi polozky
        private Label[] lblOBJdetMJ;                // merna jednotka
        private Label[] lblOBJdetPriceMJ;           // cena za merne jednotky
        private Label[] lblOBJdetPrice;             // celkova cena za polozku

        // Okno s wait-panelem
        private FrmWait frmWait;

        /// <summary>
        /// Integer fields start at 0, so before any assignment both the stock card and the address
        /// book are in mode 0.
        /// </summary>
        private int skzMode;                    // flag v jak velkem modu je skladova karta
        private int adMode;                     // flag v jak velkem modu je adresar

        /// <summary>
        /// Starts at 0 like the other mode fields; its values carry no meaning in this declaration
        /// alone.
        /// </summary>
        private int dialogMode;

        // Tlacitka a policka v Detailu Objednavky
        private Label[] lblOBJdetRow;
        /// <summary>
        /// Buttons for adding one, removing one and removing all go with the row labels, one of
        /// each per detail row index.
        /// </summary>
        private Button[] btnsOBJdetAdd1;
        private Button[] btnsOBJdetRem1;
        private Button[] btnsOBJdetRemAll;
        /// <summary>
        /// Mode of the order detail view, 0 until assigned.
        /// </summary>
        private int detailMode;

        // Trackbary
        private int lastSZfrom;                 // predeslá hodnota track baru skladovych karet
        /// <summary>
        /// The lastXfrom fields keep the previous trackbar value, so a scroll can be handled by how
        /// far the view moved. ADcursor and OBJcursor are indexes within the visible rows, SZcursor
        /// and OBJdetCursor indexes within the whole list.
        /// </summary>
        private int SZcursor;                   // prave aktualni pozice kurzoru
        /// <summary>
        /// Because int fields start at 0, the first scroll is measured from 0; for example, a
        /// trackbar that is now at 3 with lastADfrom still 0 gives a movement of 3 rows.
        /// </summary>
        private int lastADfrom;                 // predeslá hodnota track baru adresare
        private int ADcursor;                   // prave aktualni pozice kurzoru
        /// <summary>
        /// The order trackbar pair works the same way: the previous value is kept so that the next
        /// value minus it gives the number of rows moved.
        /// </summary>
        private int lastOBJfrom;                // predeslá hodnota track barů objednávky
        private int OBJcursor;                  // prave aktualni pozice kurzoru
        /// <summary>
        /// OBJdetCursor indexes the whole detail list, not the visible rows, so it can run beyond
        /// the number of row controls and has to be mapped to a visible slot before use.
        /// </summary>
        private int lastOBJdetFrom;             // predeslá hodnota track baru v objednavce
        private int OBJdetCursor;               // prave aktualni pozice kurzoru

        #region Promenna s-com
        /// <summary>
        /// Both counters start at 0 until assigned.
        /// </summary>
        private int trials;
        private int credential;
        /// <summary>
        /// Internal, so other types in this assembly can read and write it directly.
        /// </summary>
        internal int loadedType;
        /// <summary>
        /// Held as a long, which is wide enough for DateTime.Ticks; it is 0 until the first
        /// assignment, where one second equals 10,000,000 ticks.
        /// </summary>
        private long lastUpdateCheck;           // timestamp posledni kontroly aktualizace
        /// <summary>
        /// Null until a list is created; List&lt;int&gt; allows the same order index to be added
        /// twice, so callers must check Contains first if an index may appear only once.
        /// </summary>
        private System.Collections.Generic.List<int> selectedOBJs;   // vybrane objednavky
        #endregion

        // Pole volnych tlacitek v dialogu
        private Button[] dialogButtons;

        // Pole textu v konfiguraci
        private LinkLabel[] lblConfigStores;
        /// <summary>
        /// LinkLabel arrays, so every listed store or price entry in the configuration can be
        /// clicked; both start null.
        /// </summary>
        private LinkLabel[] lblConfigPrices;

        #endregion

        /// <summary>
        /// Called with disposing true from the public Dispose and false from the finalizer, so
        /// managed objects may only be touched in the first case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When this runs from the finalizer, the components may already be finalized, so they
            // are disposed only on explicit disposal; a null container is skipped.
            if (disposing && components != null)
            {
                // Disposing the container also disposes every component added to it.
                components.Dispose();
            }
            // Always called, whichever branch ran, so the base Form can release its window handle
            // and its child controls.
            base.Dispose(disposing);
        }
    }
}

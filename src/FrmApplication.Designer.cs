namespace GaldeNor
{
    public partial class FrmApplication : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnKontrola = new System.Windows.Forms.Button();
            this.btnOrder = new System.Windows.Forms.Button();
            this.btnInvoices = new System.Windows.Forms.Button();
            this.btnAddressBook = new System.Windows.Forms.Button();
            this.pnlSZ = new System.Windows.Forms.Panel();
            this.cbSZzalozky = new System.Windows.Forms.ListBox();
            this.btnEnd = new System.Windows.Forms.Button();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnSZaddB = new System.Windows.Forms.Button();
            this.btnSZremB = new System.Windows.Forms.Button();
            this.btnSZadd1 = new System.Windows.Forms.Button();
            this.btnSZrem1 = new System.Windows.Forms.Button();
            this.tvSKz = new System.Windows.Forms.TreeView();
            this.cbSZsklad = new System.Windows.Forms.ComboBox();
            this.label79 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.llSZsklad = new System.Windows.Forms.LinkLabel();
            this.btnSZFilterTree = new System.Windows.Forms.Button();
            this.btnSZAllTree = new System.Windows.Forms.Button();
            this.btnSZlistClose = new System.Windows.Forms.Button();
            this.lbSZcaption = new System.Windows.Forms.Label();
            this.lbSZPosition = new System.Windows.Forms.Label();
            this.btnSZcl = new System.Windows.Forms.Button();
            this.tbarSKz = new System.Windows.Forms.TrackBar();
            this.tbIDS = new System.Windows.Forms.TextBox();
            this.llSZzalozka = new System.Windows.Forms.LinkLabel();
            this.llSZcleneni = new System.Windows.Forms.LinkLabel();
            this.pnlAD = new System.Windows.Forms.Panel();
            this.btnADdown = new System.Windows.Forms.Button();
            this.btnADup = new System.Windows.Forms.Button();
            this.btnADclose = new System.Windows.Forms.Button();
            this.lbADcaption = new System.Windows.Forms.Label();
            this.lbADposition = new System.Windows.Forms.Label();
            this.btnAdCL = new System.Windows.Forms.Button();
            this.tbarAD = new System.Windows.Forms.TrackBar();
            this.tbAD = new System.Windows.Forms.TextBox();
            this.pnlOBJ = new System.Windows.Forms.Panel();
            this.btnOBJsel = new System.Windows.Forms.Button();
            this.cbOBJselAll = new System.Windows.Forms.CheckBox();
            this.btnOBJdown = new System.Windows.Forms.Button();
            this.btnOBJup = new System.Windows.Forms.Button();
            this.rbOBJevid = new System.Windows.Forms.RadioButton();
            this.btnOBJclose = new System.Windows.Forms.Button();
            this.rbOBJaktual = new System.Windows.Forms.RadioButton();
            this.rbOBJqueue = new System.Windows.Forms.RadioButton();
            this.rbOBJdeleted = new System.Windows.Forms.RadioButton();
            this.rbOBJcomplete = new System.Windows.Forms.RadioButton();
            this.rbOBJodlozene = new System.Windows.Forms.RadioButton();
            this.lbOBJcaption = new System.Windows.Forms.Label();
            this.btnOBJnew = new System.Windows.Forms.Button();
            this.lbOBJposition = new System.Windows.Forms.Label();
            this.tbarOBJ = new System.Windows.Forms.TrackBar();
            this.btnObjCl = new System.Windows.Forms.Button();
            this.tbObj = new System.Windows.Forms.TextBox();
            this.pnlOBJdetail = new System.Windows.Forms.Panel();
            this.btnOBJdetDown = new System.Windows.Forms.Button();
            this.btnOBJdetUp = new System.Windows.Forms.Button();
            this.btnObjDetFirmaDetail = new System.Windows.Forms.Button();
            this.btnObjDetFirma = new System.Windows.Forms.Button();
            this.lbOBJdetState = new System.Windows.Forms.Label();
            this.btnOBJdetAddNew = new System.Windows.Forms.Button();
            this.cbOBJdetFormUh = new System.Windows.Forms.ComboBox();
            this.dtpOBJdatum = new System.Windows.Forms.DateTimePicker();
            this.dtpOBJdatdo = new System.Windows.Forms.DateTimePicker();
            this.btnOBJdetOK = new System.Windows.Forms.Button();
            this.lbOBJdetDodaci = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lbOBJdetDatDo = new System.Windows.Forms.LinkLabel();
            this.lbOBJdetDUEcaption = new System.Windows.Forms.Label();
            this.lbOBJdetCaption = new System.Windows.Forms.Label();
            this.btnOBJdetMisc = new System.Windows.Forms.Button();
            this.lbOBJdetFormUh = new System.Windows.Forms.LinkLabel();
            this.label9 = new System.Windows.Forms.Label();
            this.lbOBJdetFirma = new System.Windows.Forms.LinkLabel();
            this.tbOBJdetPseudoInput = new System.Windows.Forms.TextBox();
            this.tbarOBJdet = new System.Windows.Forms.TrackBar();
            this.lbOBJdetDatum = new System.Windows.Forms.LinkLabel();
            this.lbOBJdetAdresa = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lbOBJdetDATcaption = new System.Windows.Forms.Label();
            this.lbOBJdetCenaS = new System.Windows.Forms.Label();
            this.lbOBJdetCenaBez = new System.Windows.Forms.Label();
            this.btnOBJdetDEL = new System.Windows.Forms.Button();
            this.tbOBJmiscText = new System.Windows.Forms.TextBox();
            this.pnlFA = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.cbAlternative = new System.Windows.Forms.CheckBox();
            this.button4 = new System.Windows.Forms.Button();
            this.lblNewVerNotify = new System.Windows.Forms.Label();
            this.pbBattery = new System.Windows.Forms.ProgressBar();
            this.lbVersion = new System.Windows.Forms.Label();
            this.btnProforma = new System.Windows.Forms.Button();
            this.llAbout = new System.Windows.Forms.LinkLabel();
            this.llMainConfig = new System.Windows.Forms.LinkLabel();
            this.btnLog = new System.Windows.Forms.Button();
            this.btnMainComm = new System.Windows.Forms.Button();
            this.tbPass = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.lbStart = new System.Windows.Forms.Label();
            this.btnOffer = new System.Windows.Forms.Button();
            this.llClose = new System.Windows.Forms.LinkLabel();
            this.lbMainPosition = new System.Windows.Forms.Label();
            this.lbMainOperation = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pbMainPosition = new System.Windows.Forms.ProgressBar();
            this.pbMainOperation = new System.Windows.Forms.ProgressBar();
            this.lbBattery = new System.Windows.Forms.Label();
            this.pnlAbout = new System.Windows.Forms.Panel();
            this.lbAboutMessage = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.btnAboutClose = new System.Windows.Forms.Button();
            this.panel18 = new System.Windows.Forms.Panel();
            this.label64 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.lbAboutVerNew = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.lbAboutVerNow = new System.Windows.Forms.Label();
            this.btnAboutUpdate = new System.Windows.Forms.Button();
            this.btnCheckUpdate = new System.Windows.Forms.Button();
            this.btnAboutPerform = new System.Windows.Forms.Button();
            this.tmrLoad = new System.Windows.Forms.Timer();
            this.pnlSKzDetail = new System.Windows.Forms.Panel();
            this.lbSKzDetailDodavatel = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.lbSKzDetailLast = new System.Windows.Forms.Label();
            this.lbSKzDetailVNC = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.btnSKzDetailClose = new System.Windows.Forms.Button();
            this.btnSKzDetailUpdate = new System.Windows.Forms.Button();
            this.btnSKzDetailPodrobnosti = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lbSKzDetailSText = new System.Windows.Forms.Label();
            this.lbSKzDetailNazev = new System.Windows.Forms.Label();
            this.lbSKzDetailEAN = new System.Windows.Forms.Label();
            this.lbSKzDetailIDS = new System.Windows.Forms.Label();
            this.pnlSZinsert = new System.Windows.Forms.Panel();
            this.lbSZinsertEvid = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.lbSZinsertBasePrice = new System.Windows.Forms.LinkLabel();
            this.label12 = new System.Windows.Forms.Label();
            this.lbSZinsertTotalVAT = new System.Windows.Forms.Label();
            this.lbSZinsertMJ = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btnSZinsertDetail = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.tbSZinsertNote = new System.Windows.Forms.TextBox();
            this.btnSZinsertStorno = new System.Windows.Forms.Button();
            this.btnSZinsertOK = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.lbSZinsertTotal = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbSZinsertUnit = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tbSZinsertDiscount = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbSZinsertUnitPrice = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbSZinsertQty = new System.Windows.Forms.TextBox();
            this.lbSZinsertStock = new System.Windows.Forms.Label();
            this.lbSZinsertName = new System.Windows.Forms.Label();
            this.lbSZinsertIDS = new System.Windows.Forms.Label();
            this.pnlOBJmisc = new System.Windows.Forms.Panel();
            this.btnOBJdetSTO = new System.Windows.Forms.Button();
            this.btnOBJmiscPrint = new System.Windows.Forms.Button();
            this.btnOBJmiscStorno = new System.Windows.Forms.Button();
            this.btnOBJmiscOK = new System.Windows.Forms.Button();
            this.cbOBJmiscCinnost = new System.Windows.Forms.ComboBox();
            this.cbOBJmiscStredisko = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.tbOBJmiscObec = new System.Windows.Forms.TextBox();
            this.tbOBJmiscPSC = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tbOBJmiscUlice = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tbOBJmiscJmeno = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tbOBJmiscFirma = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.pnlDialog = new System.Windows.Forms.Panel();
            this.lbDLGmessage = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.lbDLGcaption = new System.Windows.Forms.Label();
            this.pnlSync = new System.Windows.Forms.Panel();
            this.btnCommSendSlips = new System.Windows.Forms.Button();
            this.btnSyncClose = new System.Windows.Forms.Button();
            this.lbCommPosition = new System.Windows.Forms.Label();
            this.lbCommOperation = new System.Windows.Forms.Label();
            this.pbCommPosition = new System.Windows.Forms.ProgressBar();
            this.pbCommOperation = new System.Windows.Forms.ProgressBar();
            this.lbCommQueue = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.btnCommUpdateSlips = new System.Windows.Forms.Button();
            this.lbCommLastSlips = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.btnCommUpdateFast = new System.Windows.Forms.Button();
            this.btnCommUpdateAll = new System.Windows.Forms.Button();
            this.lbCommLastFast = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.lbCommLastFull = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.pnlConfig = new System.Windows.Forms.Panel();
            this.btnConfCisel = new System.Windows.Forms.Button();
            this.btnConfHelp = new System.Windows.Forms.Button();
            this.btnConfStorno = new System.Windows.Forms.Button();
            this.btnConfSave = new System.Windows.Forms.Button();
            this.tcConfig = new System.Windows.Forms.TabControl();
            this.tpConfigBasic = new System.Windows.Forms.TabPage();
            this.tbConfBasInvDays = new System.Windows.Forms.TextBox();
            this.label98 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.cbConfBasSyncByCentreInvoice = new System.Windows.Forms.CheckBox();
            this.cbConfBasSyncIndByCentre = new System.Windows.Forms.CheckBox();
            this.label92 = new System.Windows.Forms.Label();
            this.cbConfBasPreferZal = new System.Windows.Forms.CheckBox();
            this.label75 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.cbConfBasAutoSlips = new System.Windows.Forms.CheckBox();
            this.cbConfBasAutoFastPeriod = new System.Windows.Forms.ComboBox();
            this.cbConfBasAutoFast = new System.Windows.Forms.CheckBox();
            this.cbConfBasAutoFullPeriod = new System.Windows.Forms.ComboBox();
            this.cbConfBasSyncByCentreOrder = new System.Windows.Forms.CheckBox();
            this.label35 = new System.Windows.Forms.Label();
            this.tbConfBasPass2 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.tbConfBasPass1 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.tbConfBasPohodaPass = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.tbConfBasPohodaUser = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.tpZkratky = new System.Windows.Forms.TabPage();
            this.button3 = new System.Windows.Forms.Button();
            this.tbConfZkratkyText = new System.Windows.Forms.TextBox();
            this.tbConfZkratkyZkratka = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.lvConfZkratky = new System.Windows.Forms.ListView();
            this.chZkratka = new System.Windows.Forms.ColumnHeader();
            this.chText = new System.Windows.Forms.ColumnHeader();
            this.tpDefault = new System.Windows.Forms.TabPage();
            this.cbOpenAB = new System.Windows.Forms.CheckBox();
            this.cbConfDefPrintDiscounts = new System.Windows.Forms.CheckBox();
            this.cbConfDefStore = new System.Windows.Forms.ComboBox();
            this.label62 = new System.Windows.Forms.Label();
            this.cbConfDefPrice = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cbConfDefNameCentre = new System.Windows.Forms.CheckBox();
            this.tbConfDefName = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.tbConfDefOffDue = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.tbConfDefOrdDue = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.tbConfDefInvDue = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.cbConfDefPayMethod = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.cbConfDefActivity = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.cbConfDefCentre = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.tpConfigSklady = new System.Windows.Forms.TabPage();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.tpConfigCeny = new System.Windows.Forms.TabPage();
            this.panel14 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.tpEmail = new System.Windows.Forms.TabPage();
            this.cbConfMailNtfyOffer = new System.Windows.Forms.CheckBox();
            this.cbConfMailNtfyProforma = new System.Windows.Forms.CheckBox();
            this.cbConfMailNtfyInvoice = new System.Windows.Forms.CheckBox();
            this.cbConfMailNtfyOrder = new System.Windows.Forms.CheckBox();
            this.label91 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.tbConfMailPrijemce = new System.Windows.Forms.TextBox();
            this.label84 = new System.Windows.Forms.Label();
            this.tbConfMailAdresa = new System.Windows.Forms.TextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.cbConfMailStredisko = new System.Windows.Forms.CheckBox();
            this.tbConfMailJmeno = new System.Windows.Forms.TextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.tpConfigComm = new System.Windows.Forms.TabPage();
            this.tbConfCommServerIP2 = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.tbConfBasAlt = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.rbConfBasAltText = new System.Windows.Forms.RadioButton();
            this.rbConfBasAltList = new System.Windows.Forms.RadioButton();
            this.rbConfBasAltNo = new System.Windows.Forms.RadioButton();
            this.btnConfCommPathBackup = new System.Windows.Forms.Button();
            this.tbConfCommPathBackup = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.btnConfCommPath = new System.Windows.Forms.Button();
            this.tbConfCommPathDB = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.cbConfCommPrinterPort = new System.Windows.Forms.ComboBox();
            this.cbConfCommPrinter = new System.Windows.Forms.CheckBox();
            this.tbConfCommServerPort = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.tbConfCommServerIP = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.tpConfigRights = new System.Windows.Forms.TabPage();
            this.cbConfRightsUserChangeDiscount = new System.Windows.Forms.CheckBox();
            this.cbConfRightsUserChangePrice = new System.Windows.Forms.CheckBox();
            this.label60 = new System.Windows.Forms.Label();
            this.cbConfRightsUserDefault = new System.Windows.Forms.CheckBox();
            this.label53 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.cbConfRightsSafeLogin = new System.Windows.Forms.CheckBox();
            this.tbConfRightsPass2 = new System.Windows.Forms.TextBox();
            this.tbConfRightsPass1 = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.cbConfRightsUserPrices = new System.Windows.Forms.CheckBox();
            this.cbConfRightsUserStores = new System.Windows.Forms.CheckBox();
            this.tpOffline = new System.Windows.Forms.TabPage();
            this.cbConfOffInvFromQueue = new System.Windows.Forms.CheckBox();
            this.cbConfOffInvNumberSend = new System.Windows.Forms.CheckBox();
            this.tbConfOffInvNumber = new System.Windows.Forms.TextBox();
            this.tbConfOffInvPrefix = new System.Windows.Forms.TextBox();
            this.cbConfOffInvOffline = new System.Windows.Forms.CheckBox();
            this.tpAdvanced = new System.Windows.Forms.TabPage();
            this.cbConfAdvancedSKzCn = new System.Windows.Forms.CheckBox();
            this.lbConfAdvancedOperation = new System.Windows.Forms.Label();
            this.btnConfAdvancedRepair = new System.Windows.Forms.Button();
            this.panel17 = new System.Windows.Forms.Panel();
            this.btnConfAdvancedSync = new System.Windows.Forms.Button();
            this.cbConfAdvancedSUcet = new System.Windows.Forms.CheckBox();
            this.cbConfAdvancedOBJ = new System.Windows.Forms.CheckBox();
            this.cbConfAdvancedSForUh = new System.Windows.Forms.CheckBox();
            this.cbConfAdvancedSCompany = new System.Windows.Forms.CheckBox();
            this.cbConfAdvancedSCin = new System.Windows.Forms.CheckBox();
            this.cbConfAdvancedSSTR = new System.Windows.Forms.CheckBox();
            this.cbConfAdvancedSKzStav = new System.Windows.Forms.CheckBox();
            this.cbConfAdvancedADcn = new System.Windows.Forms.CheckBox();
            this.cbConfAdvancedSkCeny = new System.Windows.Forms.CheckBox();
            this.cbConfAdvancedSSklad = new System.Windows.Forms.CheckBox();
            this.cbConfAdvancedSKz = new System.Windows.Forms.CheckBox();
            this.cbConfAdvancedAD = new System.Windows.Forms.CheckBox();
            this.btnConfAdvancedShrink = new System.Windows.Forms.Button();
            this.btnConfAdvancedFullReset = new System.Windows.Forms.Button();
            this.btnConfAdvancedMasterReset = new System.Windows.Forms.Button();
            this.panel16 = new System.Windows.Forms.Panel();
            this.btnConfAdvancedAgree = new System.Windows.Forms.Button();
            this.label61 = new System.Windows.Forms.Label();
            this.tmrSend = new System.Windows.Forms.Timer();
            this.pnlADdetail = new System.Windows.Forms.Panel();
            this.lbADdetID = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.btnADdetailPoznamka = new System.Windows.Forms.Button();
            this.lbADdetCeny = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.lbADdetSplatnost = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.lbADdetEmail = new System.Windows.Forms.Label();
            this.lbADdetTel = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.lbADdetDIC = new System.Windows.Forms.Label();
            this.lbADdetIC = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.panel25 = new System.Windows.Forms.Panel();
            this.lbADdetHodnota = new System.Windows.Forms.Label();
            this.lbADdetPolozek = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.lbADdetDodObec = new System.Windows.Forms.Label();
            this.lbADdetDodUlice = new System.Windows.Forms.Label();
            this.lbADdetDodJmeno = new System.Windows.Forms.Label();
            this.lbADdetDodFirma = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.lbADdetFaktObec = new System.Windows.Forms.Label();
            this.lbADdetFaktUlice = new System.Windows.Forms.Label();
            this.lbADdetFaktJmeno = new System.Windows.Forms.Label();
            this.lbADdetFaktFirma = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.lbADdetPoSplat = new System.Windows.Forms.Label();
            this.lbADdetPohledavky = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.panel20 = new System.Windows.Forms.Panel();
            this.lbADdetVolny = new System.Windows.Forms.Label();
            this.lbADdetKredit = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.panel21 = new System.Windows.Forms.Panel();
            this.btnADdetClose = new System.Windows.Forms.Button();
            this.btnADdetUpdate = new System.Windows.Forms.Button();
            this.btnADdetEvidence = new System.Windows.Forms.Button();
            this.panel22 = new System.Windows.Forms.Panel();
            this.panel23 = new System.Windows.Forms.Panel();
            this.panel24 = new System.Windows.Forms.Panel();
            this.pnlADdetailPodrobnosti = new System.Windows.Forms.Panel();
            this.tbADdetailPoznamka = new System.Windows.Forms.TextBox();
            this.btnADdetailPodrobnostiClose = new System.Windows.Forms.Button();
            this.label97 = new System.Windows.Forms.Label();
            this.pnlSKzDetailPodrobnosti = new System.Windows.Forms.Panel();
            this.lbSKzDetailStrucny = new System.Windows.Forms.TextBox();
            this.lbSKzDetailPodrobny = new System.Windows.Forms.TextBox();
            this.btnSKzDetailPodrobnostiClose = new System.Windows.Forms.Button();
            this.panel26 = new System.Windows.Forms.Panel();
            this.pnlSZ.SuspendLayout();
            this.pnlAD.SuspendLayout();
            this.pnlOBJ.SuspendLayout();
            this.pnlOBJdetail.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlAbout.SuspendLayout();
            this.pnlSKzDetail.SuspendLayout();
            this.pnlSZinsert.SuspendLayout();
            this.pnlOBJmisc.SuspendLayout();
            this.pnlDialog.SuspendLayout();
            this.panel7.SuspendLayout();
            this.pnlSync.SuspendLayout();
            this.pnlConfig.SuspendLayout();
            this.tcConfig.SuspendLayout();
            this.tpConfigBasic.SuspendLayout();
            this.tpZkratky.SuspendLayout();
            this.tpDefault.SuspendLayout();
            this.tpConfigSklady.SuspendLayout();
            this.tpConfigCeny.SuspendLayout();
            this.tpEmail.SuspendLayout();
            this.tpConfigComm.SuspendLayout();
            this.tpConfigRights.SuspendLayout();
            this.tpOffline.SuspendLayout();
            this.tpAdvanced.SuspendLayout();
            this.pnlADdetail.SuspendLayout();
            this.pnlADdetailPodrobnosti.SuspendLayout();
            this.pnlSKzDetailPodrobnosti.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnKontrola
            // 
            this.btnKontrola.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnKontrola.Enabled = false;
            this.btnKontrola.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnKontrola.ForeColor = System.Drawing.Color.Black;
            this.btnKontrola.Location = new System.Drawing.Point(11, 135);
            this.btnKontrola.Name = "btnKontrola";
            this.btnKontrola.Size = new System.Drawing.Size(85, 29);
            this.btnKontrola.TabIndex = 0;
            this.btnKontrola.Text = "Zásoby";
            this.btnKontrola.Visible = false;
            this.btnKontrola.Click += new System.EventHandler(this.btnKontrola_Click);
            // 
            // btnOrder
            // 
            this.btnOrder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnOrder.Enabled = false;
            this.btnOrder.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnOrder.ForeColor = System.Drawing.Color.Black;
            this.btnOrder.Location = new System.Drawing.Point(102, 135);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.Size = new System.Drawing.Size(85, 29);
            this.btnOrder.TabIndex = 1;
            this.btnOrder.Text = "Objednávky";
            this.btnOrder.Visible = false;
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // btnInvoices
            // 
            this.btnInvoices.BackColor = System.Drawing.Color.Plum;
            this.btnInvoices.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnInvoices.Location = new System.Drawing.Point(193, 135);
            this.btnInvoices.Name = "btnInvoices";
            this.btnInvoices.Size = new System.Drawing.Size(85, 29);
            this.btnInvoices.TabIndex = 2;
            this.btnInvoices.Text = "Faktury";
            this.btnInvoices.Visible = false;
            this.btnInvoices.Click += new System.EventHandler(this.btnInvoices_Click);
            // 
            // btnAddressBook
            // 
            this.btnAddressBook.BackColor = System.Drawing.Color.LightSalmon;
            this.btnAddressBook.Enabled = false;
            this.btnAddressBook.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnAddressBook.ForeColor = System.Drawing.Color.Black;
            this.btnAddressBook.Location = new System.Drawing.Point(11, 168);
            this.btnAddressBook.Name = "btnAddressBook";
            this.btnAddressBook.Size = new System.Drawing.Size(85, 29);
            this.btnAddressBook.TabIndex = 4;
            this.btnAddressBook.Text = "Adresář";
            this.btnAddressBook.Visible = false;
            this.btnAddressBook.Click += new System.EventHandler(this.btnAddressBook_Click);
            // 
            // pnlSZ
            // 
            this.pnlSZ.BackColor = System.Drawing.Color.Lavender;
            this.pnlSZ.Controls.Add(this.cbSZzalozky);
            this.pnlSZ.Controls.Add(this.btnEnd);
            this.pnlSZ.Controls.Add(this.btnStart);
            this.pnlSZ.Controls.Add(this.btnSZaddB);
            this.pnlSZ.Controls.Add(this.btnSZremB);
            this.pnlSZ.Controls.Add(this.btnSZadd1);
            this.pnlSZ.Controls.Add(this.btnSZrem1);
            this.pnlSZ.Controls.Add(this.tvSKz);
            this.pnlSZ.Controls.Add(this.cbSZsklad);
            this.pnlSZ.Controls.Add(this.label79);
            this.pnlSZ.Controls.Add(this.label78);
            this.pnlSZ.Controls.Add(this.label77);
            this.pnlSZ.Controls.Add(this.llSZsklad);
            this.pnlSZ.Controls.Add(this.btnSZFilterTree);
            this.pnlSZ.Controls.Add(this.btnSZAllTree);
            this.pnlSZ.Controls.Add(this.btnSZlistClose);
            this.pnlSZ.Controls.Add(this.lbSZcaption);
            this.pnlSZ.Controls.Add(this.lbSZPosition);
            this.pnlSZ.Controls.Add(this.btnSZcl);
            this.pnlSZ.Controls.Add(this.tbarSKz);
            this.pnlSZ.Controls.Add(this.tbIDS);
            this.pnlSZ.Controls.Add(this.llSZzalozka);
            this.pnlSZ.Controls.Add(this.llSZcleneni);
            this.pnlSZ.Location = new System.Drawing.Point(0, 0);
            this.pnlSZ.Name = "pnlSZ";
            this.pnlSZ.Size = new System.Drawing.Size(400, 240);
            // 
            // cbSZzalozky
            // 
            this.cbSZzalozky.Location = new System.Drawing.Point(232, 43);
            this.cbSZzalozky.Name = "cbSZzalozky";
            this.cbSZzalozky.Size = new System.Drawing.Size(168, 194);
            this.cbSZzalozky.TabIndex = 41;
            this.cbSZzalozky.Visible = false;
            this.cbSZzalozky.SelectedIndexChanged += new System.EventHandler(this.cbSZzalozky_SelectedIndexChanged);
            // 
            // btnEnd
            // 
            this.btnEnd.Location = new System.Drawing.Point(376, 225);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(24, 15);
            this.btnEnd.TabIndex = 48;
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(376, 62);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(24, 15);
            this.btnStart.TabIndex = 47;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnSZaddB
            // 
            this.btnSZaddB.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSZaddB.Location = new System.Drawing.Point(315, 6);
            this.btnSZaddB.Name = "btnSZaddB";
            this.btnSZaddB.Size = new System.Drawing.Size(25, 24);
            this.btnSZaddB.TabIndex = 35;
            this.btnSZaddB.Text = "+b";
            this.btnSZaddB.Click += new System.EventHandler(this.btnSZaddB_Click);
            // 
            // btnSZremB
            // 
            this.btnSZremB.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSZremB.Location = new System.Drawing.Point(283, 6);
            this.btnSZremB.Name = "btnSZremB";
            this.btnSZremB.Size = new System.Drawing.Size(25, 24);
            this.btnSZremB.TabIndex = 34;
            this.btnSZremB.Text = "-b";
            this.btnSZremB.Click += new System.EventHandler(this.btnSZremB_Click);
            // 
            // btnSZadd1
            // 
            this.btnSZadd1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSZadd1.Location = new System.Drawing.Point(252, 6);
            this.btnSZadd1.Name = "btnSZadd1";
            this.btnSZadd1.Size = new System.Drawing.Size(25, 24);
            this.btnSZadd1.TabIndex = 33;
            this.btnSZadd1.Text = "+1";
            this.btnSZadd1.Click += new System.EventHandler(this.btnSZadd1_Click);
            // 
            // btnSZrem1
            // 
            this.btnSZrem1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSZrem1.Location = new System.Drawing.Point(221, 6);
            this.btnSZrem1.Name = "btnSZrem1";
            this.btnSZrem1.Size = new System.Drawing.Size(25, 24);
            this.btnSZrem1.TabIndex = 32;
            this.btnSZrem1.Text = "-1";
            this.btnSZrem1.Click += new System.EventHandler(this.btnSZrem1_Click);
            // 
            // tvSKz
            // 
            this.tvSKz.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tvSKz.Location = new System.Drawing.Point(46, 42);
            this.tvSKz.Name = "tvSKz";
            this.tvSKz.Size = new System.Drawing.Size(180, 197);
            this.tvSKz.TabIndex = 20;
            this.tvSKz.Visible = false;
            this.tvSKz.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvSKz_AfterSelect);
            this.tvSKz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvSKz_KeyDown);
            // 
            // cbSZsklad
            // 
            this.cbSZsklad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbSZsklad.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbSZsklad.Location = new System.Drawing.Point(5, 42);
            this.cbSZsklad.Name = "cbSZsklad";
            this.cbSZsklad.Size = new System.Drawing.Size(74, 21);
            this.cbSZsklad.TabIndex = 14;
            this.cbSZsklad.Visible = false;
            this.cbSZsklad.SelectedValueChanged += new System.EventHandler(this.cbSZsklad_SelectedValueChanged);
            this.cbSZsklad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbSZsklad_KeyDown);
            // 
            // label79
            // 
            this.label79.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label79.Location = new System.Drawing.Point(232, 30);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(60, 15);
            this.label79.Text = "Záložka:";
            // 
            // label78
            // 
            this.label78.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label78.Location = new System.Drawing.Point(46, 30);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(60, 15);
            this.label78.Text = "Členění:";
            // 
            // label77
            // 
            this.label77.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label77.Location = new System.Drawing.Point(5, 30);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(40, 15);
            this.label77.Text = "Sklad:";
            // 
            // llSZsklad
            // 
            this.llSZsklad.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.llSZsklad.Location = new System.Drawing.Point(5, 45);
            this.llSZsklad.Name = "llSZsklad";
            this.llSZsklad.Size = new System.Drawing.Size(40, 15);
            this.llSZsklad.TabIndex = 26;
            this.llSZsklad.Text = "*";
            this.llSZsklad.Visible = false;
            this.llSZsklad.Click += new System.EventHandler(this.llSZsklad_Click);
            // 
            // btnSZFilterTree
            // 
            this.btnSZFilterTree.Location = new System.Drawing.Point(348, 6);
            this.btnSZFilterTree.Name = "btnSZFilterTree";
            this.btnSZFilterTree.Size = new System.Drawing.Size(47, 24);
            this.btnSZFilterTree.TabIndex = 6;
            this.btnSZFilterTree.Text = ">>";
            this.btnSZFilterTree.Visible = false;
            this.btnSZFilterTree.Click += new System.EventHandler(this.btnSZFilterTree_Click);
            // 
            // btnSZAllTree
            // 
            this.btnSZAllTree.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSZAllTree.Location = new System.Drawing.Point(177, 6);
            this.btnSZAllTree.Name = "btnSZAllTree";
            this.btnSZAllTree.Size = new System.Drawing.Size(36, 24);
            this.btnSZAllTree.TabIndex = 17;
            this.btnSZAllTree.Text = "Vše";
            this.btnSZAllTree.Click += new System.EventHandler(this.btnSZAllTree_Click);
            // 
            // btnSZlistClose
            // 
            this.btnSZlistClose.BackColor = System.Drawing.Color.LightCoral;
            this.btnSZlistClose.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnSZlistClose.Location = new System.Drawing.Point(5, 6);
            this.btnSZlistClose.Name = "btnSZlistClose";
            this.btnSZlistClose.Size = new System.Drawing.Size(47, 24);
            this.btnSZlistClose.TabIndex = 10;
            this.btnSZlistClose.Text = "Zpět";
            this.btnSZlistClose.Click += new System.EventHandler(this.btnSZlistClose_Click);
            // 
            // lbSZcaption
            // 
            this.lbSZcaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbSZcaption.Location = new System.Drawing.Point(329, 3);
            this.lbSZcaption.Name = "lbSZcaption";
            this.lbSZcaption.Size = new System.Drawing.Size(68, 15);
            this.lbSZcaption.Text = "Zásoby";
            this.lbSZcaption.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbSZPosition
            // 
            this.lbSZPosition.Location = new System.Drawing.Point(327, 21);
            this.lbSZPosition.Name = "lbSZPosition";
            this.lbSZPosition.Size = new System.Drawing.Size(70, 15);
            this.lbSZPosition.Text = "9999/9999";
            this.lbSZPosition.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnSZcl
            // 
            this.btnSZcl.Location = new System.Drawing.Point(144, 6);
            this.btnSZcl.Name = "btnSZcl";
            this.btnSZcl.Size = new System.Drawing.Size(25, 24);
            this.btnSZcl.TabIndex = 9;
            this.btnSZcl.Text = "<";
            this.btnSZcl.Click += new System.EventHandler(this.btnSZcl_Click_1);
            // 
            // tbarSKz
            // 
            this.tbarSKz.BackColor = System.Drawing.Color.Lavender;
            this.tbarSKz.LargeChange = 7;
            this.tbarSKz.Location = new System.Drawing.Point(376, 77);
            this.tbarSKz.Maximum = 100;
            this.tbarSKz.Name = "tbarSKz";
            this.tbarSKz.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbarSKz.Size = new System.Drawing.Size(24, 148);
            this.tbarSKz.TabIndex = 8;
            this.tbarSKz.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbarSKz.ValueChanged += new System.EventHandler(this.tbarSKz_ValueChanged);
            this.tbarSKz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbarSKz_KeyPress);
            // 
            // tbIDS
            // 
            this.tbIDS.BackColor = System.Drawing.Color.White;
            this.tbIDS.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.tbIDS.Location = new System.Drawing.Point(58, 6);
            this.tbIDS.Name = "tbIDS";
            this.tbIDS.Size = new System.Drawing.Size(80, 24);
            this.tbIDS.TabIndex = 2;
            this.tbIDS.TextChanged += new System.EventHandler(this.tbIDS_TextChanged);
            this.tbIDS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbIDS_KeyDown);
            this.tbIDS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbIDS_KeyPress);
            // 
            // llSZzalozka
            // 
            this.llSZzalozka.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.llSZzalozka.Location = new System.Drawing.Point(232, 45);
            this.llSZzalozka.Name = "llSZzalozka";
            this.llSZzalozka.Size = new System.Drawing.Size(165, 15);
            this.llSZzalozka.TabIndex = 25;
            this.llSZzalozka.Text = "*";
            this.llSZzalozka.Click += new System.EventHandler(this.llSZzalozka_Click);
            // 
            // llSZcleneni
            // 
            this.llSZcleneni.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.llSZcleneni.Location = new System.Drawing.Point(46, 45);
            this.llSZcleneni.Name = "llSZcleneni";
            this.llSZcleneni.Size = new System.Drawing.Size(180, 15);
            this.llSZcleneni.TabIndex = 13;
            this.llSZcleneni.Text = "*";
            this.llSZcleneni.Click += new System.EventHandler(this.llSZcleneni_Click);
            // 
            // pnlAD
            // 
            this.pnlAD.BackColor = System.Drawing.Color.Lavender;
            this.pnlAD.Controls.Add(this.btnADdown);
            this.pnlAD.Controls.Add(this.btnADup);
            this.pnlAD.Controls.Add(this.btnADclose);
            this.pnlAD.Controls.Add(this.lbADcaption);
            this.pnlAD.Controls.Add(this.lbADposition);
            this.pnlAD.Controls.Add(this.btnAdCL);
            this.pnlAD.Controls.Add(this.tbarAD);
            this.pnlAD.Controls.Add(this.tbAD);
            this.pnlAD.Location = new System.Drawing.Point(0, 0);
            this.pnlAD.Name = "pnlAD";
            this.pnlAD.Size = new System.Drawing.Size(400, 240);
            // 
            // btnADdown
            // 
            this.btnADdown.Location = new System.Drawing.Point(376, 225);
            this.btnADdown.Name = "btnADdown";
            this.btnADdown.Size = new System.Drawing.Size(24, 15);
            this.btnADdown.TabIndex = 50;
            this.btnADdown.Click += new System.EventHandler(this.btnADdown_Click);
            // 
            // btnADup
            // 
            this.btnADup.Location = new System.Drawing.Point(376, 36);
            this.btnADup.Name = "btnADup";
            this.btnADup.Size = new System.Drawing.Size(24, 15);
            this.btnADup.TabIndex = 49;
            this.btnADup.Click += new System.EventHandler(this.btnADup_Click);
            // 
            // btnADclose
            // 
            this.btnADclose.BackColor = System.Drawing.Color.LightCoral;
            this.btnADclose.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnADclose.Location = new System.Drawing.Point(5, 6);
            this.btnADclose.Name = "btnADclose";
            this.btnADclose.Size = new System.Drawing.Size(47, 24);
            this.btnADclose.TabIndex = 14;
            this.btnADclose.Text = "Zpět";
            this.btnADclose.Click += new System.EventHandler(this.btnADclose_click);
            // 
            // lbADcaption
            // 
            this.lbADcaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbADcaption.Location = new System.Drawing.Point(278, 3);
            this.lbADcaption.Name = "lbADcaption";
            this.lbADcaption.Size = new System.Drawing.Size(119, 15);
            this.lbADcaption.Text = "Adresář";
            this.lbADcaption.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbADposition
            // 
            this.lbADposition.Location = new System.Drawing.Point(307, 21);
            this.lbADposition.Name = "lbADposition";
            this.lbADposition.Size = new System.Drawing.Size(90, 15);
            this.lbADposition.Text = "9999/9999";
            this.lbADposition.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnAdCL
            // 
            this.btnAdCL.Location = new System.Drawing.Point(205, 6);
            this.btnAdCL.Name = "btnAdCL";
            this.btnAdCL.Size = new System.Drawing.Size(25, 24);
            this.btnAdCL.TabIndex = 13;
            this.btnAdCL.Text = "<";
            this.btnAdCL.Click += new System.EventHandler(this.btnAdCL_Click);
            // 
            // tbarAD
            // 
            this.tbarAD.BackColor = System.Drawing.Color.Lavender;
            this.tbarAD.LargeChange = 8;
            this.tbarAD.Location = new System.Drawing.Point(376, 51);
            this.tbarAD.Maximum = 100;
            this.tbarAD.Name = "tbarAD";
            this.tbarAD.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbarAD.Size = new System.Drawing.Size(24, 174);
            this.tbarAD.TabIndex = 12;
            this.tbarAD.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbarAD.ValueChanged += new System.EventHandler(this.tbarAD_ValueChanged);
            this.tbarAD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbarAD_KeyPress);
            // 
            // tbAD
            // 
            this.tbAD.BackColor = System.Drawing.Color.White;
            this.tbAD.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.tbAD.Location = new System.Drawing.Point(58, 6);
            this.tbAD.Name = "tbAD";
            this.tbAD.Size = new System.Drawing.Size(141, 24);
            this.tbAD.TabIndex = 10;
            this.tbAD.TextChanged += new System.EventHandler(this.tbAD_TextChanged);
            this.tbAD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbAD_KeyDown);
            this.tbAD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbAD_KeyPress);
            // 
            // pnlOBJ
            // 
            this.pnlOBJ.BackColor = System.Drawing.Color.Lavender;
            this.pnlOBJ.Controls.Add(this.btnOBJsel);
            this.pnlOBJ.Controls.Add(this.cbOBJselAll);
            this.pnlOBJ.Controls.Add(this.btnOBJdown);
            this.pnlOBJ.Controls.Add(this.btnOBJup);
            this.pnlOBJ.Controls.Add(this.rbOBJevid);
            this.pnlOBJ.Controls.Add(this.btnOBJclose);
            this.pnlOBJ.Controls.Add(this.rbOBJaktual);
            this.pnlOBJ.Controls.Add(this.rbOBJqueue);
            this.pnlOBJ.Controls.Add(this.rbOBJdeleted);
            this.pnlOBJ.Controls.Add(this.rbOBJcomplete);
            this.pnlOBJ.Controls.Add(this.rbOBJodlozene);
            this.pnlOBJ.Controls.Add(this.lbOBJcaption);
            this.pnlOBJ.Controls.Add(this.btnOBJnew);
            this.pnlOBJ.Controls.Add(this.lbOBJposition);
            this.pnlOBJ.Controls.Add(this.tbarOBJ);
            this.pnlOBJ.Controls.Add(this.btnObjCl);
            this.pnlOBJ.Controls.Add(this.tbObj);
            this.pnlOBJ.Location = new System.Drawing.Point(0, 0);
            this.pnlOBJ.Name = "pnlOBJ";
            this.pnlOBJ.Size = new System.Drawing.Size(400, 240);
            // 
            // btnOBJsel
            // 
            this.btnOBJsel.BackColor = System.Drawing.Color.LightGreen;
            this.btnOBJsel.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.btnOBJsel.Location = new System.Drawing.Point(22, 32);
            this.btnOBJsel.Name = "btnOBJsel";
            this.btnOBJsel.Size = new System.Drawing.Size(41, 24);
            this.btnOBJsel.TabIndex = 37;
            this.btnOBJsel.Text = "Odeslat";
            this.btnOBJsel.Click += new System.EventHandler(this.btnOBJsel_Click);
            // 
            // cbOBJselAll
            // 
            this.cbOBJselAll.ThreeState = true;
            this.cbOBJselAll.Location = new System.Drawing.Point(2, 34);
            this.cbOBJselAll.Name = "cbOBJselAll";
            this.cbOBJselAll.Size = new System.Drawing.Size(26, 20);
            this.cbOBJselAll.TabIndex = 34;
            this.cbOBJselAll.CheckStateChanged += new System.EventHandler(this.cbOBJselAll_CheckStateChanged);
            // 
            // btnOBJdown
            // 
            this.btnOBJdown.Location = new System.Drawing.Point(376, 225);
            this.btnOBJdown.Name = "btnOBJdown";
            this.btnOBJdown.Size = new System.Drawing.Size(24, 15);
            this.btnOBJdown.TabIndex = 31;
            this.btnOBJdown.Click += new System.EventHandler(this.btnOBJdown_Click);
            // 
            // btnOBJup
            // 
            this.btnOBJup.Location = new System.Drawing.Point(376, 62);
            this.btnOBJup.Name = "btnOBJup";
            this.btnOBJup.Size = new System.Drawing.Size(24, 15);
            this.btnOBJup.TabIndex = 30;
            this.btnOBJup.Click += new System.EventHandler(this.btnOBJup_Click);
            // 
            // rbOBJevid
            // 
            this.rbOBJevid.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.rbOBJevid.ForeColor = System.Drawing.Color.DarkViolet;
            this.rbOBJevid.Location = new System.Drawing.Point(270, 34);
            this.rbOBJevid.Name = "rbOBJevid";
            this.rbOBJevid.Size = new System.Drawing.Size(40, 20);
            this.rbOBJevid.TabIndex = 27;
            this.rbOBJevid.TabStop = false;
            this.rbOBJevid.Tag = "e";
            this.rbOBJevid.Text = "ev.";
            this.rbOBJevid.CheckedChanged += new System.EventHandler(this.rbOBJ_CheckedChanged);
            // 
            // btnOBJclose
            // 
            this.btnOBJclose.BackColor = System.Drawing.Color.LightCoral;
            this.btnOBJclose.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnOBJclose.Location = new System.Drawing.Point(5, 6);
            this.btnOBJclose.Name = "btnOBJclose";
            this.btnOBJclose.Size = new System.Drawing.Size(47, 24);
            this.InitializeOrdersAndMain();
            this.InitializeDetailsAndSync();
            this.InitializeConfig();
            this.InitializeConfigService();
            this.InitializeAddressDetail();
        }

        #endregion
    }
}

/*
 * Keeps a local SQL Server Compact database and in-memory caches of it for the rest of the
 * program. Stock cards, the address book and code lists are read into dictionaries, then narrowed
 * by store, branch, tab or search text, and customer prices and stock levels are looked up on
 * demand. SQL goes through sqlCommand or sqlUpdate, which first bind name/value pairs onto
 * db.oleComm. loadSKzItemsAll has to run before the stock filters, because they pick ids out of
 * skz: loadSKzPrefilter sets the base set and loadSKzItems or loadSKzItemsEAN search inside it.
 * The maintenance methods drop, empty, shrink or repair the database file.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace GaldeNor
{
    public partial class DataStore
    {
        private Configuration conf;
        private FrmApplication frm;
        /// <summary>
        /// Wrapper over the local database file at conf.dbPath; its command object is reused by
        /// every query in this class, which is why setParameters clears it first.
        /// </summary>
        private SqlCeInterface db;
        /// <summary>
        /// Server link used by the sync code in the other part of this class.
        /// </summary>
        private phCommSync comm;

        /// <summary>
        /// Stock cards keyed by local id, which is the server card ID copied in by synchronizeSKz.
        /// </summary>
        internal Dictionary<int, SKzInfo> skz = new Dictionary<int, SKzInfo>();
        /// <summary>
        /// Subset of skzPrefiltered matching the last text or EAN search; each search rebuilds it
        /// from skzPrefiltered, not from the previous result.
        /// </summary>
        internal List<int> skzFiltered = new List<int>();
        /// <summary>
        /// Ids passing the store, branch and tab filter; searches start from this list.
        /// </summary>
        private List<int> skzPrefiltered = new List<int>();
        internal Dictionary<int, ADInfo> ad = new Dictionary<int, ADInfo>();
        internal List<int> adFiltered = new List<int>();
        /// <summary>
        /// Documents keyed by id; key -1 always holds the blank document being created, and the
        /// constructor and the loaders put one there.
        /// </summary>
        internal Dictionary<int, OBJ> obj = new Dictionary<int, OBJ>();
        /// <summary>
        /// Search result over obj, excluding the blank -1 entry.
        /// </summary>
        internal Dictionary<int, OBJ> objFiltered = new Dictionary<int, OBJ>();

        internal Dictionary<int, string> sSklad = new Dictionary<int, string>();
        internal Dictionary<int, string> sSTR = new Dictionary<int, string>();
        internal Dictionary<int, string> sCIN = new Dictionary<int, string>();
        internal Dictionary<int, string> sFormUh = new Dictionary<int, string>();
        internal Dictionary<int, string> priceLevels = new Dictionary<int, string>();
        /// <summary>
        /// Tab name to number of cards; "*" holds the total and "" the cards with no tab.
        /// </summary>
        internal Dictionary<string, int> sZalozky = new Dictionary<string, int>();
        internal Dictionary<string, string> zkratky = new Dictionary<string, string>();
        /// <summary>
        /// True when a branch or tab is chosen; a store or second-level branch alone leaves it
        /// false.
        /// </summary>
        internal bool filterApplied;

        public DataStore(Configuration conf, FrmApplication frm)
        {
            this.conf = conf;
            this.frm = frm;
            db = new SqlCeInterface(conf.dbPath);
            comm = new phCommSync(conf);
            // sFormUh is still empty here, so the blank document gets relFormUh 0 whatever the
            // configured default is.
            obj[-1] = newOrder(0);
        }

        #region SQL

        private void setParameters(object[] parameters)
        {
            db.oleComm.Parameters.Clear();
            for (int i = 0; i + 1 < parameters.Length; i += 2)
                db.oleComm.Parameters.AddWithValue((string)parameters[i], parameters[i + 1]);
        }

        internal string[,] sqlCommand(string command, params object[] parameters)
        {
            setParameters(parameters);
            return db.execSQL(command);
        }

        internal int sqlUpdate(string command, params object[] parameters)
        {
            setParameters(parameters);
            return db.tryUpdSQL(command);
        }

        internal string getValueByID(string table, string column, int id, string defaultValue)
        {
            // Returns the first column of the first row, or defaultValue when the id has no row.
            string[,] r = sqlCommand("select " + column + " from " + table + " where id=@id", "@id", id);
            return r.GetLength(0) > 0 ? r[0, 0] : defaultValue;
        }

        internal int getIntValueByID(string table, string column, int id, int defaultValue)
        {
            int value;
            // A missing row and a non-numeric value both end in defaultValue, because the empty
            // default text fails to parse.
            return int.TryParse(getValueByID(table, column, id, ""), out value) ? value : defaultValue;
        }

        /// <summary>
        /// Linear search returning the first key whose text matches; 0 when none does, which is
        /// also the key codeList uses for the empty choice.
        /// </summary>
        internal int getIDfromDict(Dictionary<int, string> dict, string value)
        {
            foreach (KeyValuePair<int, string> p in dict)
                if (p.Value == value) return p.Key;
            return 0;
        }

        /// <summary>
        /// Parses with the current culture; null, empty or non-numeric text gives 0.
        /// </summary>
        private static double toDouble(string text)
        {
            double value;
            return double.TryParse(text, out value) ? value : 0;
        }

        private static int toInt(string text)
        {
            // The cast truncates toward zero: text read as 12.9 gives 12, and -1.5 gives -1.
            return (int)toDouble(text);
        }

        private static object dbValue(string text)
        {
            // Empty text is passed as null instead of an empty string.
            return text == "" ? null : text;
        }

        internal void checkDB()
        {
            // The configuration table carries the schema version in its verze column.
            string[,] ver = sqlCommand("select verze from skonfig");
            // A result with no columns is taken as the table not existing, i.e. a new database, so
            // the schema is created and no version check is done.
            if (ver.GetLength(1) == 0)
            {
                createTables();
                return;
            }
            // Example: stored verze 3 with conf.dbVersion 4 shows the message; an empty table does
            // too, while a stored version higher than the application's passes silently.
            if (ver.GetLength(0) == 0 || toInt(ver[0, 0]) < conf.dbVersion)
                MessageBox.Show("Verze databáze neodpovídá verzi aplikace, proveďte prosím Master reset v pokročilém nastavení.");
        }

        private void createTables()
        {
            // Runs the embedded schema script one statement at a time, splitting on semicolons and
            // skipping blank pieces such as the text after the last semicolon.
            using (Stream s = Assembly.GetExecutingAssembly().GetManifestResourceStream("GaldeNor.GaldeNor.sql"))
            using (StreamReader sr = new StreamReader(s))
                foreach (string command in sr.ReadToEnd().Split(';'))
                    if (command.Trim() != "")
                        sqlUpdate(command);
        }

        #endregion

        #region Nacitani dat

        internal void loadSKzItemsAll(int step, int total)
        {
            skz.Clear();
            string[,] r = sqlCommand("select SKz.id, SKz.IDS, SKz.EAN, SKz.Nazev, SKz.SText, SKz.Sklad, SKz.MJ, SKz.mj3koef, SKz.Stav, SKz.DPH, SKz.Vetev1, SKz.Vetev2, SKz.Zalozka, SKzCn.Price from SKz left join SKzCn on SKzCn.SKzID=SKz.id and SKzCn.PriceID=@price order by SKz.IDS, SKz.Sklad", "@price", conf.defPrice);
            int rows = r.GetLength(0);
            for (int i = 0; i < rows; i++)
            {
                SKzInfo s = new SKzInfo { id = toInt(r[i, 0]), ids = r[i, 1], ean = r[i, 2], name = r[i, 3], text = r[i, 4], store = r[i, 5], mj = r[i, 6], mj3koef = r[i, 7], stav = r[i, 8], VAT = toInt(r[i, 9]), vetev1 = r[i, 10], vetev2 = r[i, 11], zalozka = r[i, 12], basePrice = toDouble(r[i, 13]) };
                // Search key: code and name lowercased without accents, matched by loadSKzItems.
                s.clear = RemoveDiacritics(s.ids + " " + s.name);
                skz[s.id] = s;
                // Progress is reported on rows 0, 50, 100 and so on, not on every row.
                if (i % 50 == 0) frm.setLoadState(total, step, rows, i, "Načítání skladových karet...");
            }
            // Example: three cards with tabs "A", "A" and "" give {"*": 3, "": 1, "A": 2}; the ""
            // entry starts at 0 so it exists even when every card has a tab.
            sZalozky = new Dictionary<string, int> { { "*", skz.Count }, { "", 0 } };
            foreach (SKzInfo s in skz.Values.OrderBy(x => x.zalozka))
                sZalozky[s.zalozka] = sZalozky.ContainsKey(s.zalozka) ? sZalozky[s.zalozka] + 1 : 1;
            // Resets the filter so the freshly loaded list shows every card.
            loadSKzPrefilter("*", "", "", "*");
        }

        internal void loadSKzPrefilter(string store, string tree1, string tree2, string tab)
        {
            // "*" means any value for store and tab, and "" or "*" means any branch for tree1 and
            // tree2.
            filterApplied = tree1 != "" || tab != "*";
            skzPrefiltered = skz.Values.Where(s => (store == "*" || s.store == store)
                && (tree1 == "" || tree1 == "*" || s.vetev1 == tree1)
                && (tree2 == "" || tree2 == "*" || s.vetev2 == tree2)
                && (tab == "*" || s.zalozka == tab)).Select(s => s.id).ToList();
            // skzFiltered gets its own copy so later searches replace it without touching the
            // prefiltered base.
            skzFiltered = new List<int>(skzPrefiltered);
        }

        internal void loadSKzItems(string text)
        {
            string t = RemoveDiacritics(text.Trim());
            // Empty search text matches every card, since any string contains "".
            skzFiltered = skzPrefiltered.Where(k => skz[k].clear.Contains(t)).ToList();
        }

        internal void loadSKzItemsEAN(string ean)
        {
            // Exact match against the trimmed input; the stored EAN is compared as stored.
            skzFiltered = skzPrefiltered.Where(k => skz[k].ean == ean.Trim()).ToList();
        }

        internal Dictionary<int, string> getVetev1(string store)
        {
            return branches(skz.Values.Where(s => store == "*" || s.store == store).Select(s => s.vetev1));
        }

        internal Dictionary<int, string> getVetev2(string store, string vetev1)
        {
            return branches(skz.Values.Where(s => (store == "*" || s.store == store) && s.vetev1 == vetev1).Select(s => s.vetev2));
        }

        /// <summary>
        /// Key 0 is "*", then each distinct non-empty name in sorted order gets the next key.
        /// Example: {"B", "A", "A", ""} gives {0: "*", 1: "A", 2: "B"}; keys are list positions,
        /// not database ids.
        /// </summary>
        private static Dictionary<int, string> branches(IEnumerable<string> names)
        {
            Dictionary<int, string> d = new Dictionary<int, string> { { 0, "*" } };
            foreach (string n in names.Where(x => x != "").Distinct().OrderBy(x => x))
                d.Add(d.Count, n);
            return d;
        }

        internal Dictionary<string, string> getStoreQtys(string ids)
        {
            Dictionary<string, string> d = new Dictionary<string, string>();
            // Reads the database rather than the skz cache, listing every store row for the card
            // code; a repeated store name keeps the last quantity.
            string[,] r = sqlCommand("select Sklad, Stav from SKz where IDS=@ids order by Sklad", "@ids", ids);
            for (int i = 0; i < r.GetLength(0); i++)
                d[r[i, 0]] = r[i, 1];
            return d;
        }

        internal void loadAdItemsAll(int step, int total)
        {
            ad.Clear();
            string[,] r = sqlCommand("select ID, ICO, Firma, Jmeno, Ulice, PSC, Obec from AD order by Firma");
            int rows = r.GetLength(0);
            for (int i = 0; i < rows; i++)
            {
                ADInfo a = new ADInfo { id = toInt(r[i, 0]), IC = r[i, 1], firma = r[i, 2] };
                // Empty parts are dropped before joining: name "", street "Main 1", postcode
                // "12345", town "Town" give "Main 1, 12345 Town".
                a.adresa = string.Join(", ", new[] { r[i, 3], r[i, 4], (r[i, 5] + " " + r[i, 6]).Trim() }.Where(x => x != ""));
                a.clear = RemoveDiacritics(a.IC + " " + a.firma + " " + a.adresa);
                ad[a.id] = a;
                if (i % 50 == 0) frm.setLoadState(total, step, rows, i, "Načítání adresáře...");
            }
            loadADItems("");
        }

        internal void loadADItems(string text)
        {
            string t = RemoveDiacritics(text.Trim());
            adFiltered = ad.Values.Where(a => a.clear.Contains(t)).Select(a => a.id).ToList();
        }

        internal void loadDefault(int step, int total)
        {
            frm.setLoadState(total, step, 0, 0, "Načítání číselníků...");
            // The stores list uses "*" as its key-0 entry, meaning all stores; the other lists use
            // an empty entry.
            sSklad = codeList("sSklad", "*");
            sSTR = codeList("sSTR", "");
            sCIN = codeList("sCIN", "");
            sFormUh = codeList("sFormUh", "");
            zkratky = getZkratky();
        }

        internal void loadPriceLevelsAll(int step, int total)
        {
            frm.setLoadState(total, step, 0, 0, "Načítání cenových hladin...");
            priceLevels = codeList("SkCeny", "");
        }

        // Klic 0 je prazdna volba, aby seznamy nebyly prazdne ani v nove databazi.
        private Dictionary<int, string> codeList(string table, string none)
        {
            Dictionary<int, string> d = new Dictionary<int, string> { { 0, none } };
            // Only ids above 0 are read, so key 0 keeps the label passed in as none.
            string[,] r = sqlCommand("select id, ids from " + table + " where id>0 order by id");
            for (int i = 0; i < r.GetLength(0); i++)
                d[toInt(r[i, 0])] = r[i, 1];
            return d;
        }

        internal Dictionary<string, string> getZkratky()
        {
            Dictionary<string, string> d = new Dictionary<string, string>();
            string[,] r = sqlCommand("select ids, text from zkratky order by ids");
            for (int i = 0; i < r.GetLength(0); i++)
                d[r[i, 0]] = r[i, 1];
            return d;
        }

        #endregion

        #region Ceny

        internal PriceDiscountPair getPriceForCustomer(int customer, int skzID)
        {
            // Starts from the price cached for the default level; 0 when the card is not in skz.
            PriceDiscountPair p = new PriceDiscountPair { unitPrice = skz.ContainsKey(skzID) ? skz[skzID].basePrice : 0 };
            string[,] c = sqlCommand("select CenyIDS, Sleva from AD where ID=@ad", "@ad", customer);
            // Example: a customer whose CenyIDS is 0 or who has no AD row uses conf.defPrice; a
            // customer with level 3 uses level 3.
            int level = c.GetLength(0) > 0 && toInt(c[0, 0]) != 0 ? toInt(c[0, 0]) : conf.defPrice;
            string[,] r = sqlCommand("select Price from SKzCn where SKzID=@skz and PriceID=@price", "@skz", skzID, "@price", level);
            // A stored price at the chosen level replaces the cached base price; without one the
            // base price stays.
            if (r.GetLength(0) > 0) p.unitPrice = toDouble(r[0, 0]);
            // Discounts apply only for a known customer: an item-specific rate from ADcn wins,
            // otherwise the customer's general Sleva; without either, discount keeps its default.
            if (conf.useDiscount && c.GetLength(0) > 0)
            {
                string[,] d = sqlCommand("select Sleva from ADcn where RefAD=@ad and RefSKz=@skz", "@ad", customer, "@skz", skzID);
                p.discount = toDouble(d.GetLength(0) > 0 ? d[0, 0] : c[0, 1]);
            }
            return p;
        }

        internal double getItemsInEvidence(int customer, int skzID)
        {
            // Sums the undelivered rest of sent orders (state 3) for this customer and card; a
            // missing or empty sum gives 0.
            string[,] r = sqlCommand("select sum(objpol.mnozstvi-objpol.dodano) from obj, objpol where obj.id=objpol.refag and obj.stav=3 and obj.refad=@ad and objpol.refskz=@skz and dodano<mnozstvi", "@ad", customer, "@skz", skzID);
            return r.GetLength(0) > 0 ? toDouble(r[0, 0]) : 0;
        }

        #endregion

        #region Texty

        /// <summary>
        /// FormD splits letters such as "č" into a base letter and a combining mark; the marks are
        /// dropped and the rest recomposed, so "Žluť" becomes "Zlut".
        /// </summary>
        internal string RemoveDiacriticsNoLower(string text)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in text.Normalize(NormalizationForm.FormD))
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                    sb.Append(c);
            return sb.ToString().Normalize(NormalizationForm.FormC);
        }

        internal string RemoveDiacritics(string text)
        {
            // Lowercasing uses the current culture.
            return RemoveDiacriticsNoLower(text).ToLower();
        }

        internal string fillZero(int number, int length)
        {
            // Pads only: fillZero(7, 4) gives "0007", while fillZero(12345, 4) stays "12345".
            return number.ToString().PadLeft(length, '0');
        }

        #endregion

        #region Udrzba databaze

        internal void PerformMasterReset()
        {
            // Drops every table, the configuration and version table included; the result of each
            // drop is not checked, so a missing table does not stop the rest.
            foreach (string table in new[] { "skonfig", "SKz", "SkCeny", "SKzCn", "sSklad", "sSTR", "sCIN", "sFormUh", "sUcet", "sCompany", "AD", "ADcn", "OBJ", "OBJpol", "FA", "FApol", "zkratky" })
                sqlUpdate("drop table " + table);
            // Recreating from the embedded script brings the schema back to the version the
            // application expects.
            createTables();
            frm.lbConfAdvancedOperation.Text = "Databáze byla znovu vytvořena.";
        }

        internal void PerformFullReset()
        {
            // Empties the data tables but keeps skonfig, SkCeny and zkratky.
            foreach (string table in new[] { "SKz", "SKzCn", "sSklad", "sSTR", "sCIN", "sFormUh", "sUcet", "sCompany", "AD", "ADcn", "OBJ", "OBJpol", "FA", "FApol" })
                sqlUpdate("delete from " + table);
            // Clears the stored times of the last syncs along with the data.
            sqlUpdate("update skonfig set lastFull=null, lastFast=null, lastSend=null");
            frm.lbConfAdvancedOperation.Text = "Data byla smazána.";
        }

        internal void PerformShrink()
        {
            // The engine works on the database file itself, so the shared connection is closed
            // around it and reopened afterwards.
            db.disconnect();
            new SqlCeEngine("Data Source=" + conf.dbPath).Shrink();
            db.connect();
            frm.lbConfAdvancedOperation.Text = "Databáze byla zmenšena.";
        }

        internal void PerformRepair()
        {
            db.disconnect();
            // A null connection string makes the engine use the one it was built with.
            new SqlCeEngine("Data Source=" + conf.dbPath).Repair(null, RepairOption.RecoverCorruptedRows);
            db.connect();
            frm.lbConfAdvancedOperation.Text = "Databáze byla opravena.";
        }

        #endregion
    }
}

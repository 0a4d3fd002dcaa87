/*
 * Exchanges data with the server through comm using a line-based text protocol: each request is
 * user, password and SQL, then one line per parameter, and each reply is a tab- and
 * newline-separated table with escaped fields, or "Err". Code lists, stock, prices and the address
 * book are synced by replacing local tables with server rows, but only after a successful fetch.
 * Queued local documents are sent as new server rows, marked state 3 with their ServerID, and then
 * given the numbers the server assigned; synchronizeDocuments pulls the user's documents back to
 * update numbers, states and items. The sync methods report progress to the form as step of total.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace GaldeNor
{
    public partial class DataStore
    {
        #region Komunikace se serverem

        internal void setAlternative(bool alternative)
        {
            // The choice of connection is left to comm.
            comm.setAltConn(alternative);
        }

        private static string escape(string field)
        {
            // Backslashes are doubled first, so the backslashes added for tabs and line breaks are
            // not doubled again; a tab becomes backslash followed by t.
            return field.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r");
        }

        private static string unescape(string field)
        {
            // One left-to-right pass decodes each pair once: backslash, backslash, t gives a
            // backslash followed by t, not a tab.
            return Regex.Replace(field, @"\\[\\tnr]", m => m.Value == "\\t" ? "\t" : m.Value == "\\n" ? "\n" : m.Value == "\\r" ? "\r" : "\\");
        }

        private static string wireValue(object value)
        {
            // Dates go in one fixed format and other values with invariant culture, so 1.5 is sent
            // as "1.5" whatever the local decimal separator.
            if (value is DateTime) return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss");
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        // Dotaz na server; null, kdyz server neodpovi nebo dotaz selze.
        private string[,] online(string command, params object[] parameters)
        {
            // The first line is user, password and command separated by tabs, each field escaped.
            StringBuilder sb = new StringBuilder(escape(conf.pohodaUser) + "\t" + escape(conf.pohodaPass) + "\t" + escape(command));
            for (int i = 0; i + 1 < parameters.Length; i += 2)
                sb.Append("\n" + parameters[i] + (parameters[i + 1] == null ? "" : "\t" + escape(wireValue(parameters[i + 1]))));
            string response = comm.getResponse(sb.ToString());
            if (response == "Err") return null;
            // An empty reply is a table with no rows and no columns.
            string[] rows = response == "" ? new string[0] : response.Split('\n');
            // The first row fixes the column count; later rows are read up to that count.
            int cols = rows.Length > 0 ? rows[0].Split('\t').Length : 0;
            string[,] table = new string[rows.Length, cols];
            for (int i = 0; i < rows.Length; i++)
            {
                string[] fields = rows[i].Split('\t');
                for (int j = 0; j < cols; j++)
                    table[i, j] = unescape(fields[j]);
            }
            return table;
        }

        // Cisla ze serveru se zobrazi s desetinnou carkou jako lokalni data.
        internal string[,] sqlCommandOnline(string command)
        {
            // A failed request becomes an empty table here, unlike online, which returns null.
            string[,] r = online(command) ?? new string[0, 0];
            for (int i = 0; i < r.GetLength(0); i++)
                for (int j = 0; j < r.GetLength(1); j++)
                    if (Regex.IsMatch(r[i, j], @"^-?\d+\.\d+$"))
                        r[i, j] = r[i, j].Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            return r;
        }

        // Prevezme radky ze serveru do lokalni tabulky; prazdne hodnoty jako NULL.
        private bool copyRows(string onlineCommand, string delete, string table, string columns, int step, int total, string message)
        {
            // The server is asked first, so a failed request returns false and leaves the local
            // table intact.
            string[,] r = online(onlineCommand);
            if (r == null) return false;
            sqlUpdate(delete);
            // Parameter names come from the column list, e.g. "id, ids" gives "@id" and "@ids";
            // the server columns must come in the same order.
            string[] names = columns.Split(',').Select(c => "@" + c.Trim()).ToArray();
            for (int i = 0; i < r.GetLength(0); i++)
            {
                object[] values = new object[names.Length * 2];
                for (int j = 0; j < names.Length; j++)
                {
                    values[2 * j] = names[j];
                    values[2 * j + 1] = dbValue(r[i, j]);
                }
                sqlUpdate("insert into " + table + " (" + columns + ") values (" + string.Join(", ", names) + ")", values);
                // Progress every 20 rows.
                if (i % 20 == 0) frm.setSyncState(total, step, r.GetLength(0), i, message);
            }
            return true;
        }

        internal bool synchronizeSsklad(int step, int total)
        {
            return copyRows("select ID, IDS from sSklad", "delete from sSklad", "sSklad", "id, ids", step, total, "Sklady...");
        }

        internal bool synchronizeSkCeny(int step, int total)
        {
            // Only rows with id above 0 are deleted, so local rows with id 0 or lower stay.
            return copyRows("select ID, IDS from SkCeny", "delete from SkCeny where id>0", "SkCeny", "id, IDS", step, total, "Cenové hladiny...");
        }

        internal bool synchronizesSTR(int step, int total)
        {
            return copyRows("select ID, IDS from sSTR", "delete from sSTR", "sSTR", "id, ids", step, total, "Střediska...");
        }

        internal bool synchronizesCIN(int step, int total)
        {
            return copyRows("select ID, IDS from sCIN", "delete from sCIN", "sCIN", "id, ids", step, total, "Činnosti...");
        }

        internal bool synchronizeSformUh(int step, int total)
        {
            return copyRows("select ID, IDS from sFormUh", "delete from sFormUh", "sFormUh", "id, ids", step, total, "Formy úhrady...");
        }

        internal bool synchronizesUcet(int step, int total)
        {
            return copyRows("select ID, IDS, Ucet from sUcet", "delete from sUcet", "sUcet", "id, ids, ucet", step, total, "Účty...");
        }

        internal bool synchronizesCompany(int step, int total)
        {
            return copyRows("select Firma, ICO, DIC, Ulice, PSC, Obec, Telefon, Email from sCompany", "delete from sCompany", "sCompany", "Firma, ICO, DIC, Ulice, PSC, Obec, Telefon, Email", step, total, "Firma...");
        }

        private string storeCondition()
        {
            // Joins each card to its store and keeps only the stores from
            // conf.getSynchronizedStores(), whose text is put after "in" as it is.
            return "sSklad.ID=SKz.RefSklad and sSklad.IDS in " + conf.getSynchronizedStores();
        }

        internal bool synchronizeSKz(int step, int total)
        {
            // Mode 1 reads the tab name from sSeznam through the configured field, mode 2 reads
            // the field itself, any other mode gives an empty tab.
            string tab = conf.altTreeMode == 1 ? "(select IDS from sSeznam where sSeznam.ID=SKz." + conf.altTreeField + ")"
                : conf.altTreeMode == 2 ? "SKz." + conf.altTreeField : "''";
            string[,] r = online("select SKz.ID, SKz.IDS, SKz.EAN, SKz.Nazev, SKz.SText, SKz.Dodavatel, SKz.MJ, SKz.MJ2Koef, SKz.MJ3Koef, SKz.DPH, sSklad.IDS, SKz.Stavz, SKz.Cleneni, " + tab + " from SKz, sSklad where " + storeCondition());
            if (r == null) return false;
            // The table is cleared only after the server answered.
            sqlUpdate("delete from SKz");
            for (int i = 0; i < r.GetLength(0); i++)
            {
                // The appended backslash makes at least two parts: "A\B\C" gives branches "A" and
                // "B" (C is dropped), "A" gives "A" and "", and "" gives "" and "".
                string[] tree = (r[i, 12] + "\\").Split('\\');
                sqlUpdate("insert into SKz (id, IDS, EAN, Nazev, SText, Firma, MJ, mj2koef, mj3koef, DPH, Sklad, Stav, Vetev1, Vetev2, Zalozka) values (@id, @ids, @ean, @nazev, @stext, @firma, @mj, @mj2, @mj3, @dph, @sklad, @stav, @v1, @v2, @zal)",
                    "@id", r[i, 0], "@ids", r[i, 1], "@ean", r[i, 2], "@nazev", r[i, 3], "@stext", r[i, 4], "@firma", r[i, 5], "@mj", r[i, 6], "@mj2", dbValue(r[i, 7]),
                    "@mj3", dbValue(r[i, 8]), "@dph", dbValue(r[i, 9]), "@sklad", r[i, 10], "@stav", dbValue(r[i, 11]), "@v1", tree[0], "@v2", tree[1], "@zal", r[i, 13]);
                if (i % 20 == 0) frm.setSyncState(total, step, r.GetLength(0), i, "Skladové karty...");
            }
            return true;
        }

        internal bool synchronizeSKzStav(int step, int total)
        {
            // Only updates stock levels of existing local cards; server cards with no local row
            // are not added.
            string[,] r = online("select SKz.ID, SKz.Stavz from SKz, sSklad where " + storeCondition());
            if (r == null) return false;
            for (int i = 0; i < r.GetLength(0); i++)
            {
                sqlUpdate("update SKz set Stav=@stav where id=@id", "@stav", dbValue(r[i, 1]), "@id", r[i, 0]);
                if (i % 20 == 0) frm.setSyncState(total, step, r.GetLength(0), i, "Stavy zásob...");
            }
            return true;
        }

        // Ceny synchronizovanych hladin; nakupni cena VNC pod PriceID -1.
        internal bool synchronizeSKzCn(int step, int total)
        {
            // Copies prices of the synchronized levels for cards of the synchronized stores; a
            // failure here skips the purchase prices too.
            if (!copyRows("select SKzCn.RefAg, SKzCn.RefSkCeny, SKzCn.ProdejC from SKzCn, SkCeny, SKz, sSklad where SkCeny.ID=SKzCn.RefSkCeny and SkCeny.IDS in " + conf.getSynchronizedPrices() + " and SKz.ID=SKzCn.RefAg and " + storeCondition(),
                "delete from SKzCn", "SKzCn", "SKzID, PriceID, Price", step, total, "Ceny..."))
                return false;
            // Purchase prices are fetched only when the price setting contains "VNC", stored under
            // PriceID -1.
            return !conf.synchronizedPrices.Contains("VNC") || copyRows("select SKz.ID, -1, SKz.VNakup from SKz, sSklad where " + storeCondition(),
                "delete from SKzCn where PriceID=-1", "SKzCn", "SKzID, PriceID, Price", step, total, "Nákupní ceny...");
        }

        internal bool synchronizeAD(int step, int total)
        {
            // The server's RefCeny lands in the local CenyIDS column, which getPriceForCustomer
            // reads as the customer's price level.
            return copyRows("select ID, ICO, DIC, Firma, Jmeno, Ulice, PSC, Obec, Firma2, Jmeno2, Ulice2, PSC2, Obec2, RefCeny, Splatnost, Telefon, GSM, Email, Pozn, RelFormUh, Sleva from AD", "delete from AD", "AD",
                "ID, ICO, DIC, Firma, Jmeno, Ulice, PSC, Obec, Firma2, Jmeno2, Ulice2, PSC2, Obec2, CenyIDS, splatnost, Telefon, GSM, Email, pozn, RelFormUh, Sleva", step, total, "Adresář...");
        }

        internal bool synchronizeADcn(int step, int total)
        {
            return copyRows("select RefAD, RefSKz, Sleva from ADcn", "delete from ADcn", "ADcn", "RefAD, RefSKz, Sleva", step, total, "Individuální slevy...");
        }

        internal bool performBasicSync()
        {
            // The single & evaluates all seven steps even after one fails; the result is true only
            // when all succeed.
            return synchronizeSsklad(1, 7) & synchronizeSkCeny(2, 7) & synchronizesSTR(3, 7) & synchronizesCIN(4, 7)
                & synchronizeSformUh(5, 7) & synchronizesUcet(6, 7) & synchronizesCompany(7, 7);
        }

        internal bool performFastSync()
        {
            // Refreshes only stock levels and prices, leaving cards and the address book as they
            // are.
            return synchronizeSKzStav(1, 2) & synchronizeSKzCn(2, 2);
        }

        internal bool performFullSync()
        {
            // && stops after a failed basic sync; otherwise the four steps all run because of &.
            return performBasicSync() && synchronizeSKz(1, 4) & synchronizeSKzCn(2, 4) & synchronizeAD(3, 4) & synchronizeADcn(4, 4);
        }

        #endregion

        #region Odesilani a synchronizace dokladu

        private string myName()
        {
            // The centre code is used only when enabled and the default centre is known; this name
            // is sent as Uzivatel and later selects the user's documents on the server.
            return conf.useCenterAsName && sSTR.ContainsKey(conf.defSTR) ? sSTR[conf.defSTR] : conf.userName;
        }

        // Odesle doklady ve stavu 2 (k odeslani) a -2 (ke stornovani); vraci id odeslanych dokladu.
        // Kdyz nektery doklad odeslat nelze, odeslane dostanou cisla a vyjimka zustava volajicimu.
        private List<int> sendQueue(int type)
        {
            string t = docTable(type);
            List<int> sent = new List<int>();
            Dictionary<int, OBJ> queue = readOrders(type, "stav=2 or stav=-2");
            int i = 0;
            foreach (OBJ o in queue.Values)
            {
                // Total 0 reports progress within this stage only.
                frm.setSyncState(0, 0, queue.Count, i++, "Odesílání dokladů...");
                if (o.state == -2)
                {
                    // Cancellation stamps the server row found through the local ServerID; a
                    // failed request skips the document, so it is not counted as sent and stays
                    // queued.
                    if (online("update " + t + " set DatStorn=getdate() where ID=@id", "@id", toInt(getValueByID(t, "ServerID", o.id, ""))) == null) continue;
                    // State -3 marks the cancellation as done on the server.
                    sqlUpdate("update " + t + " set stav=-3 where id=@id", "@id", o.id);
                }
                else
                {
                    // Header and identity query go in one request; invoices also set KcLikv to the
                    // total with VAT and RelTpFak to 1.
                    string[,] r = online("insert into " + t + " (Cislo, Datum, DatSplat, RefAD, Firma, Firma2, Jmeno2, Ulice2, PSC2, Obec2, RefSTR, RefCIN, RelFormUh, Pozn, Kc0, KcCelkem, Uzivatel"
                        + (type == 1 ? ", KcLikv, RelTpFak) values (@cislo, @datum, @datdo, @refad, @firma, @firma2, @jmeno2, @ulice2, @psc2, @obec2, @str, @cin, @formuh, @pozn, @kc0, @kc, @user, @kc, 1)"
                                     : ") values (@cislo, @datum, @datdo, @refad, @firma, @firma2, @jmeno2, @ulice2, @psc2, @obec2, @str, @cin, @formuh, @pozn, @kc0, @kc, @user)") + "; select @@IDENTITY",
                        "@cislo", type == 1 && conf.offlineInvoiceNumberSend && o.cislo != "" ? o.cislo : null, "@datum", o.datum, "@datdo", o.datDo, "@refad", o.refAD, "@firma", o.firma,
                        "@firma2", o.firma2, "@jmeno2", o.jmeno2, "@ulice2", o.ulice2, "@psc2", o.psc2, "@obec2", o.obec2, "@str", o.refSTR, "@cin", o.refCIN,
                        "@formuh", o.relFormUh, "@pozn", o.text, "@kc0", o.price, "@kc", o.priceVAT, "@user", myName());
                    // No reply or no identity row leaves the document in state 2 for a later run.
                    if (r == null || r.GetLength(0) == 0) continue;
                    int serverID = toInt(r[0, 0]);
                    bool ok = true;
                    // &= keeps sending the remaining items after one fails, but one failure is
                    // enough to keep the document queued.
                    foreach (OBJpol p in o.items)
                        ok &= online("insert into " + t + "pol (RefAg, RefSKz, IDS, Nazev, SText, MJ, Mnozstvi, Dodano, Cena, Sleva, DPH, Kc0, KcCelkem) values (@ref, @skz, @ids, @nazev, @stext, @mj, @qty, @dodano, @cena, @sleva, @dph, @kc0, @kc)",
                            "@ref", serverID, "@skz", p.SKzID, "@ids", p.ids, "@nazev", p.nazev, "@stext", p.stext, "@mj", p.mj, "@qty", p.qty, "@dodano", p.dodano,
                            "@cena", p.priceMJ, "@sleva", p.discount, "@dph", p.skzVAT, "@kc0", p.price, "@kc", p.priceVAT) != null;
                    if (!ok) continue;
                    // State 3 and the server id mark the document as sent; the id is used later
                    // for numbers and cancellation.
                    sqlUpdate("update " + t + " set stav=3, ServerID=@server where id=@id", "@server", serverID, "@id", o.id);
                }
                sent.Add(o.id);
            }
            if (sent.Count == queue.Count) return sent;
            synchronizeNumbers(type, sent, 0, 0);
            // Example: a queue of 5 with 3 sent reports 2 unsent, after the numbers of the 3 were
            // already fetched.
            throw new System.IO.IOException("Neodeslané doklady: " + (queue.Count - sent.Count));
        }

        internal List<int> sendQueueOrders()
        {
            return sendQueue(0);
        }

        internal List<int> sendQueueInvoices()
        {
            return sendQueue(1);
        }

        // Automaticke odesilani: co se neodeslalo, pocka ve fronte na dalsi pokus.
        internal void sendQueue()
        {
            try
            {
                // Orders go first; if they throw, invoices are not sent in this call.
                synchronizeOrdersNumbers(sendQueueOrders(), 1, 2, false);
                synchronizeInvoicesNumbers(sendQueueInvoices(), 2, 2, false);
            }
            catch (System.IO.IOException)
            {
            }
        }

        // Nacte cisla, ktera server pridelil odeslanym dokladum.
        private void synchronizeNumbers(int type, List<int> ids, int step, int total)
        {
            string t = docTable(type);
            foreach (int id in ids)
            {
                // The position from IndexOf gives progress through the list.
                frm.setSyncState(total, step, ids.Count, ids.IndexOf(id), "Čísla dokladů...");
                // The local ServerID picks the server row; without a reply the local number stays
                // unchanged.
                string[,] r = online("select Cislo from " + t + " where ID=@id", "@id", toInt(getValueByID(t, "ServerID", id, "")));
                if (r != null && r.GetLength(0) > 0)
                    sqlUpdate("update " + t + " set cislo=@cislo where id=@id", "@cislo", r[0, 0], "@id", id);
            }
        }

        internal void synchronizeOrdersNumbers(List<int> ids, int step, int total, bool all)
        {
            // Type 0 selects orders.
            synchronizeNumbers(0, ids, step, total);
        }

        internal void synchronizeInvoicesNumbers(List<int> ids, int step, int total, bool all)
        {
            // Type 1 selects invoices.
            synchronizeNumbers(1, ids, step, total);
        }

        // Stav a dodane mnozstvi dokladu ze serveru: storno -3, vyrizeny (vse dodano, faktura uhrazena) 4, jinak 3.
        private bool synchronizeDocuments(int type, string condition, object value, int step, int total)
        {
            string t = docTable(type);
            // Invoices count as open while KcLikv, the amount still due, is above 0; orders are
            // open while any item has Dodano below Mnozstvi.
            string state = type == 1 ? "case when FA.DatStorn is not null then -3 when FA.KcLikv>0 then 3 else 4 end"
                : "case when OBJ.DatStorn is not null then -3 when exists (select p.ID from OBJpol p where p.RefAg=OBJ.ID and p.Dodano<p.Mnozstvi) then 3 else 4 end";
            // Invoices are limited to the last invOld days: with invOld 30 only invoices dated
            // from 30 days ago onward come back. Orders have no date limit.
            string where = " where " + t + "." + condition + (type == 1 ? " and FA.Datum>=@od" : "");
            object[] parameters = { "@value", value, "@od", DateTime.Today.AddDays(-conf.invOld) };
            string[,] docs = online("select " + t + ".ID, Cislo, Datum, DatSplat, RefAD, Firma, Ulice, PSC, Obec, Firma2, Jmeno2, Ulice2, PSC2, Obec2, RefSTR, RefCIN, RelFormUh, Pozn, Kc0, KcCelkem, " + state + " from " + t + where, parameters);
            // Items for all matching documents come in one request and are matched to their
            // headers by RefAg below.
            string[,] lines = online("select p.RefAg, p.RefSKz, p.IDS, p.Nazev, p.SText, p.MJ, p.Mnozstvi, p.Dodano, p.Cena, p.Sleva, p.Kc0, p.KcCelkem, p.DPH from " + t + "pol p, " + t + where + " and p.RefAg=" + t + ".ID order by p.ID", parameters);
            // Both requests must succeed, or the local tables are not touched.
            if (docs == null || lines == null) return false;
            for (int i = 0; i < docs.GetLength(0); i++)
            {
                frm.setSyncState(total, step, docs.GetLength(0), i, "Synchronizace dokladů...");
                string[,] local = sqlCommand("select id, stav from " + t + " where ServerID=@server", "@server", docs[i, 0]);
                // Documents waiting locally for cancellation (state -2) are skipped, so the
                // pending cancellation is not overwritten.
                if (local.GetLength(0) > 0 && local[0, 1] == "-2") continue;
                int id;
                if (local.GetLength(0) > 0)
                {
                    id = toInt(local[0, 0]);
                    // A known document gets only its number and state updated; its header stays as
                    // stored locally.
                    sqlUpdate("update " + t + " set cislo=@cislo, stav=@stav where id=@id", "@cislo", docs[i, 1], "@stav", docs[i, 20], "@id", id);
                }
                else
                {
                    sqlUpdate("insert into " + t + " (ServerID, cislo, datum, datDo, RefAD, Firma, Adresa, Firma2, Jmeno2, Ulice2, Psc2, Obec2, RefSTR, RefCIN, RelFormUh, pozn, price, pricevat, stav) values (@server, @cislo, @datum, @datdo, @refad, @firma, @adresa, @firma2, @jmeno2, @ulice2, @psc2, @obec2, @str, @cin, @formuh, @pozn, @kc0, @kc, @stav)",
                        "@server", docs[i, 0], "@cislo", docs[i, 1], "@datum", DateTime.Parse(docs[i, 2], CultureInfo.InvariantCulture), "@datdo", DateTime.Parse(docs[i, 3] == "" ? docs[i, 2] : docs[i, 3], CultureInfo.InvariantCulture),
                        "@refad", dbValue(docs[i, 4]), "@firma", docs[i, 5], "@adresa", string.Join(", ", new[] { docs[i, 6], (docs[i, 7] + " " + docs[i, 8]).Trim() }.Where(x => x != "")),
                        "@firma2", docs[i, 9], "@jmeno2", docs[i, 10], "@ulice2", docs[i, 11], "@psc2", docs[i, 12], "@obec2", docs[i, 13], "@str", dbValue(docs[i, 14]), "@cin", dbValue(docs[i, 15]),
                        "@formuh", dbValue(docs[i, 16]), "@pozn", docs[i, 17], "@kc0", dbValue(docs[i, 18]), "@kc", dbValue(docs[i, 19]), "@stav", docs[i, 20]);
                    id = toInt(sqlCommand("select @@IDENTITY")[0, 0]);
                }
                // Items are replaced from the server for known and new documents alike.
                sqlUpdate("delete from " + t + "pol where RefAg=@id", "@id", id);
                // Each document scans the whole item table for lines with its server ID.
                for (int j = 0; j < lines.GetLength(0); j++)
                    if (lines[j, 0] == docs[i, 0])
                        sqlUpdate("insert into " + t + "pol (RefAg, RefSKz, IDS, Nazev, SText, MJ, mnozstvi, dodano, pricemj, sleva, price, pricevat, DPH) values (@ref, @skz, @ids, @nazev, @stext, @mj, @qty, @dodano, @cena, @sleva, @kc0, @kc, @dph)",
                            "@ref", id, "@skz", dbValue(lines[j, 1]), "@ids", lines[j, 2], "@nazev", lines[j, 3], "@stext", lines[j, 4], "@mj", lines[j, 5], "@qty", dbValue(lines[j, 6]),
                            "@dodano", dbValue(lines[j, 7]) ?? (type == 1 ? lines[j, 6] : null), "@cena", dbValue(lines[j, 8]), "@sleva", dbValue(lines[j, 9]), "@kc0", dbValue(lines[j, 10]), "@kc", dbValue(lines[j, 11]), "@dph", dbValue(lines[j, 12]));
            }
            return true;
        }

        internal bool synchronizeMyOBJ(int step, int total)
        {
            // Orders the server lists under this user's name.
            return synchronizeDocuments(0, "Uzivatel=@value", myName(), step, total);
        }

        internal bool synchronizeMyCentreOBJ(int step, int total)
        {
            // Orders of the default centre, whoever created them.
            return synchronizeDocuments(0, "RefSTR=@value", conf.defSTR, step, total);
        }

        internal bool synchronizeMyFA(int step, int total)
        {
            // Invoices under this user's name, within the invOld window.
            return synchronizeDocuments(1, "Uzivatel=@value", myName(), step, total);
        }

        internal bool synchronizeMyCentreFA(int step, int total)
        {
            // Invoices of the default centre, within the invOld window.
            return synchronizeDocuments(1, "RefSTR=@value", conf.defSTR, step, total);
        }

        #endregion
    }
}

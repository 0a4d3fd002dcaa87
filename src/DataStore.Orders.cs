/*
 * Handles orders (type 0, table OBJ) and invoices (type 1, table FA) in memory on top of the local
 * database. Documents are read with their items into obj, with a blank new document kept under key
 * -1, and totals are always recomputed from the items. Each item edit goes through changed, which
 * recalculates and writes the document to an XML backup file; saveOrder writes the document and
 * all its items to the database and then deletes that backup, while restoreOrder reads it back
 * after an interruption. The evidence view instead builds one document per customer from the
 * undelivered rest of sent orders.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;

namespace GaldeNor
{
    public partial class DataStore
    {
        /// <summary>
        /// The state list last given to loadOBJItemsAll; "e" stands for the evidence view.
        /// </summary>
        private string loadedStates = "1";
        /// <summary>
        /// readOrders reads these columns by position, so the order here must match the indexes
        /// used there.
        /// </summary>
        private const string docColumns = "id, cislo, stav, datum, datDo, RefAD, Firma, Adresa, Firma2, Jmeno2, Ulice2, Psc2, Obec2, RefSTR, RefCIN, RelFormUh, pozn, price, pricevat";
        /// <summary>
        /// Item columns read by position in readOrders; RefAg comes first and links each item to
        /// its document.
        /// </summary>
        private const string polColumns = "RefAg, ID, RefSKz, IDS, Nazev, SText, MJ, mnozstvi, dodano, pricemj, sleva, DPH";

        private static string docTable(int type)
        {
            // Type 1 is the invoice table; every other value falls back to orders, and item tables
            // add "pol" to the name.
            return type == 1 ? "FA" : "OBJ";
        }

        private OBJ newOrder(int type)
        {
            return new OBJ
            {
                id = -1, TypDokladu = type, datum = DateTime.Now,
                datDo = DateTime.Now.AddDays(type == 1 ? conf.defInvDue : conf.defOrdDue),
                refSTR = conf.defSTR, refCIN = conf.defCIN,
                relFormUh = sFormUh.ContainsKey(conf.defFormUh) ? conf.defFormUh : 0
            };
        }

        // Nacte doklady s hlavickami z dotazu "select docColumns from ... where <where>" vcetne polozek.
        private Dictionary<int, OBJ> readOrders(int type, string where, params object[] parameters)
        {
            string t = docTable(type);
            Dictionary<int, OBJ> d = new Dictionary<int, OBJ>();
            // The same where clause and parameters serve both queries; setParameters rebinds them
            // before each one.
            string[,] r = sqlCommand("select " + docColumns + " from " + t + " where " + where + " order by datum desc, id desc", parameters);
            for (int i = 0; i < r.GetLength(0); i++)
            {
                OBJ o = new OBJ
                {
                    id = toInt(r[i, 0]), TypDokladu = type, cislo = r[i, 1], state = toInt(r[i, 2]),
                    datum = toDate(r[i, 3]), datDo = toDate(r[i, 4]), refAD = toInt(r[i, 5]),
                    firma = r[i, 6], adresa = r[i, 7], firma2 = r[i, 8], jmeno2 = r[i, 9], ulice2 = r[i, 10],
                    psc2 = r[i, 11], obec2 = r[i, 12], refSTR = toInt(r[i, 13]), refCIN = toInt(r[i, 14]),
                    relFormUh = sFormUh.ContainsKey(toInt(r[i, 15])) ? toInt(r[i, 15]) : 0, text = r[i, 16]
                };
                o.firmaClear = RemoveDiacritics(o.firma);
                o.poznamkaClear = RemoveDiacritics(o.text);
                d[o.id] = o;
            }
            // The subquery repeats the header filter, so every item's RefAg has a header already
            // in d.
            r = sqlCommand("select " + polColumns + " from " + t + "pol where RefAg in (select id from " + t + " where " + where + ") order by ID", parameters);
            for (int i = 0; i < r.GetLength(0); i++)
                d[toInt(r[i, 0])].items.Add(new OBJpol
                {
                    id = toInt(r[i, 1]), SKzID = toInt(r[i, 2]), ids = r[i, 3], nazev = r[i, 4], stext = r[i, 5], mj = r[i, 6],
                    qty = toDouble(r[i, 7]), dodano = toDouble(r[i, 8]), priceMJ = toDouble(r[i, 9]), discount = toDouble(r[i, 10]), skzVAT = toInt(r[i, 11])
                });
            // Stored totals are not read; they are recomputed from the items.
            foreach (OBJ o in d.Values) recalculate(o);
            return d;
        }

        internal void loadOBJItemsAll(int step, int total, string states, int type)
        {
            frm.setLoadState(total, step, 0, 0, "Načítání dokladů...");
            loadedStates = states;
            // Example: states "2,-2" gives "stav in (2,-2)"; a non-numeric entry makes int.Parse
            // throw before any query runs.
            obj = states == "e" ? loadEvidence() : readOrders(type, "stav in (" + string.Join(",", states.Split(',').Select(s => int.Parse(s))) + ")");
            // Re-adds the blank document, since the freshly read dictionary lacks key -1.
            obj[-1] = newOrder(type);
            // Empty text fills objFiltered with every loaded document except the blank one.
            loadOBJItems("");
        }

        // Evidence: nevykryte polozky odeslanych objednavek (stav 3), jeden doklad na odberatele.
        private Dictionary<int, OBJ> loadEvidence()
        {
            Dictionary<int, OBJ> d = new Dictionary<int, OBJ>();
            // Rows without a stock card are skipped; quantity is the undelivered rest, and
            // ordering by firm groups the customers.
            string[,] r = sqlCommand("select obj.RefAD, obj.Firma, obj.Adresa, objpol.RefSKz, objpol.IDS, objpol.Nazev, objpol.SText, objpol.MJ, objpol.mnozstvi-objpol.dodano, objpol.pricemj, objpol.sleva, objpol.DPH from obj, objpol where obj.id=objpol.refag and obj.stav=3 and dodano<mnozstvi and RefSKz is not null order by obj.Firma, obj.datum");
            for (int i = 0; i < r.GetLength(0); i++)
            {
                int customer = toInt(r[i, 0]);
                if (!d.ContainsKey(customer))
                    d[customer] = new OBJ { id = customer, state = -4, refAD = customer, firma = r[i, 1], firmaClear = RemoveDiacritics(r[i, 1]), adresa = r[i, 2], datum = DateTime.Now, datDo = DateTime.Now };
                d[customer].items.Add(new OBJpol
                {
                    id = -1, SKzID = toInt(r[i, 3]), ids = r[i, 4], nazev = r[i, 5], stext = r[i, 6], mj = r[i, 7],
                    qty = toDouble(r[i, 8]), priceMJ = toDouble(r[i, 9]), discount = toDouble(r[i, 10]), skzVAT = toInt(r[i, 11])
                });
            }
            foreach (OBJ o in d.Values) recalculate(o);
            return d;
        }

        internal void loadOBJItems(string text)
        {
            string t = RemoveDiacritics(text.Trim());
            // Firm and note are matched on their accent-free lowercase form, the number as stored
            // against the lowered search text.
            objFiltered = obj.Where(o => o.Key != -1 && (o.Value.firmaClear.Contains(t) || o.Value.poznamkaClear.Contains(t) || o.Value.cislo.Contains(t)))
                .ToDictionary(o => o.Key, o => o.Value);
        }

        internal void reloadOBJItem(int id, int type)
        {
            if (id == -1)
                obj[-1] = newOrder(type);
            else
                foreach (OBJ o in readOrders(type, "id=@id", "@id", id).Values)
                {
                    obj[id] = o;
                    // Keeps the search result pointing at the reread object instead of the old
                    // one.
                    if (objFiltered.ContainsKey(id)) objFiltered[id] = o;
                }
        }

        private static DateTime toDate(string text)
        {
            DateTime value;
            // Unreadable or missing dates become the current time.
            return DateTime.TryParse(text, out value) ? value : DateTime.Now;
        }

        #region Polozky dokladu

        // Cena polozky bez DPH po sleve a s DPH; soucty dokladu.
        private void recalculate(OBJ o)
        {
            o.price = o.priceVAT = 0;
            foreach (OBJpol p in o.items)
            {
                // Example: qty 3 at 10.50 with 10 % discount gives round(3 × 10.50 × 90 / 100) =
                // 28.35; Math.Round rounds halves to even by default.
                p.price = Math.Round(p.qty * p.priceMJ * (100 - p.discount) / 100, 2);
                // Continuing with VAT 21: 28.35 × 121 / 100 = 34.3035 rounds to 34.30.
                p.priceVAT = Math.Round(p.price * (100 + p.skzVAT) / 100, 2);
                // Totals add the already rounded line amounts, not the unrounded ones.
                o.price += p.price;
                o.priceVAT += p.priceVAT;
            }
            o.price = Math.Round(o.price, 2);
            o.priceVAT = Math.Round(o.priceVAT, 2);
        }

        private void changed(int order)
        {
            // Every item edit ends here, so the backup file always follows the latest change.
            recalculate(obj[order]);
            backupOrder(order);
        }

        internal void addItemToOrder(int order, int skzID, double qty, double discount, double unitPrice, string note)
        {
            OBJ o = obj[order];
            // Lines with id -1 (from the evidence view) never absorb a new quantity; another line
            // for the card gets it instead.
            OBJpol p = o.items.FirstOrDefault(x => x.SKzID == skzID && x.id != -1);
            if (p == null)
            {
                // A new card with zero or negative quantity adds nothing, and nothing is backed
                // up.
                if (qty <= 0) return;
                // The card must be in skz, otherwise the lookup throws.
                SKzInfo s = skz[skzID];
                p = new OBJpol { SKzID = skzID, ids = s.ids, nazev = s.name, mj = s.mj, skzVAT = s.VAT };
                o.items.Add(p);
            }
            // Quantity adds to an existing line, so a negative value reduces it: 2 plus -2 reaches
            // 0 and the line is removed below.
            p.qty += qty;
            p.discount = discount;
            p.priceMJ = unitPrice;
            // An empty note keeps the line's previous text.
            if (note != "") p.stext = note;
            if (p.qty <= 0) o.items.Remove(p);
            changed(order);
        }

        internal void modifyItemAtOrder(int order, int index, double qty)
        {
            OBJpol p = obj[order].items[index];
            p.qty += qty;
            // Adding NaN makes qty NaN, which fails the <= 0 test, so NaN is checked on its own to
            // remove the line.
            if (double.IsNaN(qty) || p.qty <= 0) obj[order].items.RemoveAt(index);
            changed(order);
        }

        internal void editItemAtOrder(int order, int index, double qty, double discount, double unitPrice, string note)
        {
            OBJpol p = obj[order].items[index];
            // Sets absolute values, unlike addItemToOrder and modifyItemAtOrder, and replaces the
            // note even when it is empty.
            p.qty = qty;
            p.discount = discount;
            p.priceMJ = unitPrice;
            p.stext = note;
            if (p.qty <= 0) obj[order].items.RemoveAt(index);
            changed(order);
        }

        internal string getItemCountObjId(int order, int skzID)
        {
            // Sums every line for the card, the evidence lines included; formatted with the
            // current culture.
            return obj[order].items.Where(p => p.SKzID == skzID).Sum(p => p.qty).ToString();
        }

        #endregion

        #region Ulozeni dokladu

        internal void saveOrder(int id, int state, int type)
        {
            OBJ o = obj[id];
            string t = docTable(type);
            o.state = state;
            o.TypDokladu = type;
            // An offline number is given only to invoices without a number, saved in a state above
            // 0.
            if (type == 1 && conf.offlineInvoiceEnable && o.cislo == "" && state > 0)
            {
                // Example: prefix "F", number 7, length 5 gives "F00007".
                o.cislo = conf.offlineInvoicePrefix + fillZero(conf.offlineInvoiceNumber, conf.offlineInvoiceNumberLength);
                // The counter is advanced and saved to the configuration before the document is
                // written.
                conf.offlineInvoiceNumber++;
                conf.saveConfiguration();
            }
            // One pair list serves both the insert and the update.
            object[] values = { "@cislo", o.cislo, "@stav", state, "@datum", o.datum, "@datDo", o.datDo, "@refad", o.refAD, "@firma", o.firma, "@adresa", o.adresa,
                "@firma2", o.firma2, "@jmeno2", o.jmeno2, "@ulice2", o.ulice2, "@psc2", o.psc2, "@obec2", o.obec2, "@str", o.refSTR, "@cin", o.refCIN,
                "@formuh", o.relFormUh, "@pozn", o.text, "@price", o.price, "@pricevat", o.priceVAT, "@id", id };
            if (id == -1)
            {
                sqlUpdate("insert into " + t + " (cislo, stav, datum, datDo, RefAD, Firma, Adresa, Firma2, Jmeno2, Ulice2, Psc2, Obec2, RefSTR, RefCIN, RelFormUh, pozn, price, pricevat) values (@cislo, @stav, @datum, @datDo, @refad, @firma, @adresa, @firma2, @jmeno2, @ulice2, @psc2, @obec2, @str, @cin, @formuh, @pozn, @price, @pricevat)", values);
                // Reads the identity of the row just inserted, which becomes the document's id.
                o.id = toInt(sqlCommand("select @@IDENTITY")[0, 0]);
                // The saved document moves from key -1 to its new id, and a fresh blank document
                // takes -1.
                obj.Remove(-1);
                obj[o.id] = o;
                obj[-1] = newOrder(type);
            }
            else
            {
                sqlUpdate("update " + t + " set cislo=@cislo, stav=@stav, datum=@datum, datDo=@datDo, RefAD=@refad, Firma=@firma, Adresa=@adresa, Firma2=@firma2, Jmeno2=@jmeno2, Ulice2=@ulice2, Psc2=@psc2, Obec2=@obec2, RefSTR=@str, RefCIN=@cin, RelFormUh=@formuh, pozn=@pozn, price=@price, pricevat=@pricevat where id=@id", values);
                // Items are rewritten as a whole: all old rows go, then every current item is
                // inserted again with a new item id.
                sqlUpdate("delete from " + t + "pol where RefAg=@id", "@id", id);
            }
            // Line amounts are written as computed in memory by recalculate.
            foreach (OBJpol p in o.items)
                sqlUpdate("insert into " + t + "pol (RefAg, RefSKz, IDS, Nazev, SText, MJ, mnozstvi, dodano, pricemj, sleva, price, pricevat, DPH) values (@ref, @skz, @ids, @nazev, @stext, @mj, @qty, @dodano, @pricemj, @sleva, @price, @pricevat, @dph)",
                    "@ref", o.id, "@skz", p.SKzID, "@ids", p.ids, "@nazev", p.nazev, "@stext", p.stext, "@mj", p.mj, "@qty", p.qty, "@dodano", p.dodano,
                    "@pricemj", p.priceMJ, "@sleva", p.discount, "@price", p.price, "@pricevat", p.priceVAT, "@dph", p.skzVAT);
            // The document is now in the database, so its backup is no longer needed.
            deleteBackupOrder();
        }

        #endregion

        #region Zaloha rozpracovaneho dokladu

        private string backupFile()
        {
            // An empty configured path means GaldeNor.bak beside the program file.
            return conf.backupPath != "" ? conf.backupPath : Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "GaldeNor.bak");
        }

        internal void backupOrder(int id)
        {
            // The key is written into the document so restoreOrder can put it back under the same
            // key, -1 included.
            obj[id].id = id;
            // FileMode.Create overwrites, so the file holds only the last changed document.
            using (FileStream fs = new FileStream(backupFile(), FileMode.Create))
                new XmlSerializer(typeof(OBJ)).Serialize(fs, obj[id]);
        }

        // Vrati id obnoveneho dokladu, nebo -2, kdyz neni co obnovit.
        internal int restoreOrder()
        {
            // Any failure, such as a missing file or unreadable XML, ends in the catch below.
            try
            {
                OBJ o;
                using (FileStream fs = new FileStream(backupFile(), FileMode.Open))
                    o = (OBJ)new XmlSerializer(typeof(OBJ)).Deserialize(fs);
                // Restoring a -1 document replaces the blank new document.
                obj[o.id] = o;
                frm.loadedType = o.TypDokladu;
                return o.id;
            }
            catch
            {
                return -2;
            }
        }

        internal void deleteBackupOrder()
        {
            // The existence check keeps a missing file from being an error.
            if (File.Exists(backupFile())) File.Delete(backupFile());
        }

        #endregion

        internal void printObj(int id)
        {
            // Printing is left to the configuration object, given the type and the document.
            conf.printSlip(obj[id].TypDokladu, obj[id]);
        }
    }
}

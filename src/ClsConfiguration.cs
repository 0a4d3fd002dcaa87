/*
 * Holds the terminal's settings and the helpers built on them. XmlSerializer writes the public
 * fields to XML in saveConfiguration, and the constructor fills the order-state table and defaults
 * the database path. The store and price lists become quoted SQL IN lists. Compress and Decompress
 * frame the text that phCommSync exchanges with the server. printSlip builds an order or invoice
 * slip with printer codes made by seq and hands it to printData, which streams it over the serial
 * port named in serialPort.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Reflection;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.IO.Compression;

namespace GaldeNor
{
    /// <summary>
    /// Settings serialized to GaldeNor.xml by XmlSerializer, so only public fields are saved;
    /// internal fields such as version and orderStates keep the values set here.
    /// </summary>
    public class Configuration
    {
        //IP Address of the server
        public string serverIP        = "203.0.113.10";          //server ip
        /// <summary>
        /// Used instead of serverIP by phCommSync.getResponse when its alternative connection is
        /// on. Both values go through IPAddress.Parse, so they must be IPv4 literals, not host
        /// names.
        /// </summary>
        public string serverIP2       = "";                      //second server ip
        public int serverPort         = 3600;                    //server port
        public string serialPort      = "";                      //id of the COM port with scale

        public bool safeLogin         = true; //toggles "login" button
        public bool userCanSelectStores = true;
        public bool userCanSelectPrices = true;

        public bool userCanChangePrice = true;
        public bool userCanChangeDiscount = true;

        public string adminPass       = "admin"; //password to admin mode
             
        /// <summary>
        /// These four lists are rendered by the matching get methods into SQL IN lists. The
        /// constructor creates them empty.
        /// </summary>
        public List<string> synchronizedStores;
        public List<string> synchronizedPrices;

        public List<string> onlineStores;
        public List<string> onlinePrices;
        
        public string dbPath          = ""; //path to GaldeNor.sdf file

        //path to the backup file
        public string backupPath      = "";
            
        public int defSTR = 1;  //default store
        public int defCIN = 1;  //default cin id
        public int defFormUh = 1; //0 = do not use, 1 = webshop nice, 2 = webshop, 3 = cash, 4 = cash nice
        public int defPrice = 1; // default pricing if user can't choose

        public int defInvDue = 14; //number of days from emission until expiration - invoice
        public int defOffDue = 14; //number of days from emission until expiration - offer
        public int defOrdDue = 14; //number of days from emission until expiration - orders

        public string defStore = "*";

        /// <summary>
        /// Printed on each slip after the Vystavil label, with the label and name together cut to
        /// 32 characters.
        /// </summary>
        public string userName = "";
        public bool syncByCentreOrders = false;
        public bool syncByCentreInvoice = false;
        public bool useDiscount = true;
        public bool useCenterAsName = false;

        public string pohodaUser = "";
        public string pohodaPass = "";

        internal string version       = "1.5.7";        //GaldeNor revision
        internal int dbVersion        = 109;           //Minimum valid db version

        /// <summary>
        /// validPass checks this only after adminPass, so a password equal to both gives the admin
        /// level.
        /// </summary>
        public string userPass = "";
        /// <summary>
        /// Keyed by order state number. The form's queue counter counts states 2 and -2, which are
        /// named here k odeslání and ke stornování.
        /// </summary>
        internal Dictionary<int, orderState> orderStates; //order states        
                        
        public int fullPeriod = 0;
        public int fastPeriod = 0;

        public bool autoSend = false;
       
        public int altTreeMode = 0; 
        public string altTreeField = "RefVPrclen";

        public bool preferZalozky = false;

        public string mailName      = "GaldeNor terminál";           //mail name
        public string mailAddress   = "noreply@orders.example";
        public string mailRecipient = "info@orders.example";        //mail addrěs

        public bool mailUseCenterAsName = false;
        public bool notifyOrders = false;
        public bool notifyInvoices = false;
        public bool notifyProformas = false;
        public bool notifyOffers = false;

        public bool indOnlyMy = true; //only my indents
                
        public int invOld = 2; //old invoices proc.
        /// <summary>
        /// When true, slip lines show the list unit price plus the discount percentage. When false,
        /// they show the already discounted unit price.
        /// </summary>
        public bool printDiscount = true;
        

        //offline invoices
        public bool offlineInvoiceEnable = false;
        public bool offlineInvoiceNumberSend = false;
        public string offlineInvoicePrefix = "";
        public int offlineInvoiceNumber = 1;
        public int offlineInvoiceNumberLength = 5;
        public bool offlineInvoiceFromQueue = false;

        public bool openAB;

        //***********************************************************

        public Configuration()
        {
            synchronizedStores = new List<string>();
            onlineStores = new List<string>();
            synchronizedPrices = new List<string>();
            onlinePrices = new List<string>();

            orderStates = new Dictionary<int, orderState>();
            
            orderStates.Add(0, new orderState { name = "nová", color = Color.Gold });
            orderStates.Add(1, new orderState { name = "odložená", color = Color.Black });
            orderStates.Add(2, new orderState { name = "k odeslání", color = Color.Green });
            orderStates.Add(3, new orderState { name = "odeslaná", color = Color.DarkBlue });
            orderStates.Add(4, new orderState { name = "vyřízená", color = Color.DarkBlue });
            orderStates.Add(-1, new orderState { name = "smazaná", color = Color.Red });
            orderStates.Add(-2, new orderState { name = "ke stornování", color = Color.Brown });
            orderStates.Add(-3, new orderState { name = "stornovaná", color = Color.Red });
            orderStates.Add(-4, new orderState { name = "evidence", color = Color.DarkViolet });

            // Field initializers have already run, so this test sees the empty default. A path
            // stored in the XML replaces it only when deserialization later sets the field.
            if (dbPath == "")
            {
                // When no path is set, the database is expected beside the executable, e.g.
                // ".../GaldeNor.exe" becomes ".../GaldeNor.sdf".
                dbPath = System.Reflection.Assembly.GetExecutingAssembly().Location.Replace("GaldeNor.exe", "GaldeNor.sdf");
            }

        }
        

        //***********************************************************

        internal string getSynchronizedStores()
        {
            // Builds an SQL IN list, doubling single quotes inside each id and mapping null to an
            // empty string. For ids A and O'K the result is ('A','O''K'), and an empty list gives
            // ().
            string s = "";
            foreach ( string id in synchronizedStores)
                s += "'"+(id ?? "").Replace("'", "''")+"',";

            // TrimEnd removes only the comma left after the last id.
            return "(" + s.TrimEnd(',') + ")";
        }

        internal string getOnlineStores()
        {
            // Same quoting as getSynchronizedStores, applied to onlineStores.
            string s = "";
            foreach (string id in onlineStores)
                s += "'" + (id ?? "").Replace("'", "''") + "',";

            return "(" + s.TrimEnd(',') + ")";
        }

        internal string getSynchronizedPrices()
        {
            // Same quoting as getSynchronizedStores, applied to synchronizedPrices.
            string s = "";
            foreach (string id in synchronizedPrices)
                s += "'" + (id ?? "").Replace("'", "''") + "',";

            return "(" + s.TrimEnd(',') + ")";
        }

        internal string getOnlinePrices()
        {
            // Same quoting as getSynchronizedStores, applied to onlinePrices.
            string s = "";
            foreach (string id in onlinePrices)
                s += "'" + (id ?? "").Replace("'", "''") + "',";

            return "(" + s.TrimEnd(',') + ")";
        }

        /// <summary>
        /// Returns the access level: 2 when pass matches adminPass, 1 when it matches userPass, and
        /// 0 otherwise. The admin check runs first.
        /// </summary>
        internal int validPass(string pass)
        {
            if (pass == adminPass) return 2;
            else if (pass == userPass) return 1;
            return 0;
        }

        /// <summary>
        /// The output is Base64 of a 4-byte header holding the UTF-8 byte count of text, followed
        /// by the GZip data. Decompress reads that header to know how much to inflate; for "ahoj"
        /// the header holds 4.
        /// </summary>
        public string Compress(string text)
        {


            byte[] buffer = Encoding.UTF8.GetBytes(text);
            MemoryStream ms = new MemoryStream();
            // leaveOpen is true so ms stays usable after the GZipStream is disposed. Disposing
            // flushes the last GZip block and footer, which is why ms is read only after the using
            // block.
            using (GZipStream zip = new GZipStream(ms, CompressionMode.Compress, true))
            {
                zip.Write(buffer, 0, buffer.Length);
            }

            // Rewinds so the whole compressed stream is read from its start.
            ms.Position = 0;

            byte[] compressed = new byte[ms.Length];
            ms.Read(compressed, 0, compressed.Length);

            byte[] gzBuffer = new byte[compressed.Length + 4];
            System.Buffer.BlockCopy(compressed, 0, gzBuffer, 4, compressed.Length);
            // BitConverter writes the length in the machine's byte order, and Decompress reads it
            // back the same way with BitConverter.ToInt32.
            System.Buffer.BlockCopy(BitConverter.GetBytes(buffer.Length), 0, gzBuffer, 0, 4);
            return Convert.ToBase64String(gzBuffer);
        }

        public  string Decompress(string compressedText)
        {
            byte[] gzBuffer = Convert.FromBase64String(compressedText);
            using (MemoryStream ms = new MemoryStream())
            {
                // The header gives the expected UTF-8 length. A negative value cannot be a length,
                // so it is rejected.
                int msgLength = BitConverter.ToInt32(gzBuffer, 0);
                if (msgLength < 0)
                    throw new InvalidDataException();
                // Only the bytes after the 4-byte header are GZip data.
                ms.Write(gzBuffer, 4, gzBuffer.Length - 4);

                ms.Position = 0;
                using (GZipStream zip = new GZipStream(ms, CompressionMode.Decompress))
                using (MemoryStream outStream = new MemoryStream())
                {
                    byte[] chunk = new byte[8192];
                    int read;
                    // Reads in 8 KB pieces but never asks for more than the bytes still missing,
                    // so output stops at msgLength. A stream that ends early stops the loop when
                    // Read returns 0. For msgLength 20000 the reads ask for 8192, 8192 and then
                    // 3616.
                    while (outStream.Length < msgLength &&
                           (read = zip.Read(chunk, 0, (int)Math.Min(chunk.Length, msgLength - outStream.Length))) > 0)
                    {
                        outStream.Write(chunk, 0, read);
                    }

                    // GetBuffer can be larger than the written data, so only Length bytes are
                    // decoded.
                    return Encoding.UTF8.GetString(outStream.GetBuffer(), 0, (int)outStream.Length);
                }
            }
        }

        //print slip
        internal void printSlip(int slipType, DataStore.OBJ order)
        {
            // A 2-inch slip holds 40 characters a line in the small font, 32 in the normal one
            // and 16 in the big one (double width); GS ! 0 ends the big size, which ESC M keeps.
            const int width = 40, wNormal = 32, wBig = 16;
            string nl = Environment.NewLine;
            string pEnd = seq("29, 33, 0");
            string line = new string('-', width) + nl;
            // Truncates to w characters and maps null to an empty string; shorter text is returned
            // unchanged.
            Func<string, int, string> cut = (s, w) => (s ?? "").Length > w ? s.Substring(0, w) : (s ?? "");
            // N2 follows the current culture, so thousands and decimal separators depend on the
            // device's regional settings.
            Func<double, string> num = d => d.ToString("N2");
            // texts (customer, addresses, note) are broken between words into lines of the width
            Func<string, string> wrap = s =>
            {
                string r = "";
                // Line breaks are turned into spaces first, so only the wrapping decides where
                // printed lines end.
                for (s = (s ?? "").Replace("\r", "").Replace('\n', ' ').Trim(); s.Length > width; )
                {
                    // Searches backwards from index 40 for a space. For a 50-character text whose
                    // last space before that is at index 35, the first line gets 35 characters and
                    // the rest starts after the space. With no usable space (i is -1 or 0) the
                    // text is cut hard at 40.
                    int i = s.LastIndexOf(' ', width);
                    if (i <= 0) i = width;
                    r += s.Substring(0, i).TrimEnd() + nl;
                    s = s.Substring(i).TrimStart();
                }
                return r + s + nl;
            };

            // The document kind and number print in the big size, so the number is cut to 16
            // characters. After that the size returns to normal.
            string data = pCz() + pBig() + (slipType == 1 ? "Faktura" : "Objednávka") + nl
                        + cut(order.cislo, wBig) + nl + pEnd + pNormal();
            data += "Datum:     " + order.datum.ToString("d.M.yyyy") + nl;
            data += "Splatnost: " + order.datDo.ToString("d.M.yyyy") + nl;
            data += cut("Vystavil:  " + userName, wNormal) + nl;
            data += pSmall() + line + "Odběratel:" + nl + wrap(order.firma) + wrap(order.adresa);
            string psc2obec2 = ((order.psc2 ?? "") + " " + (order.obec2 ?? "")).Trim();
            // The delivery address block prints only if at least one of its parts is non-blank,
            // and then it prints only the non-blank parts.
            if (((order.firma2 ?? "") + (order.jmeno2 ?? "") + (order.ulice2 ?? "") + psc2obec2).Trim() != "")
            {
                data += "Dodací adresa:" + nl;
                foreach (string s in new string[] { order.firma2, order.jmeno2, order.ulice2, psc2obec2 })
                    if ((s ?? "").Trim() != "")
                        data += wrap(s);
            }
            if ((order.text ?? "").Trim() != "")
                data += "Poznámka:" + nl + wrap(order.text);
            data += line;
            foreach (DataStore.OBJpol pol in order.items)
            {
                // Without the discount the unit price after discount is printed, so that
                // quantity x unit price still gives the line total.
                bool disc = printDiscount && pol.discount != 0;
                // For priceMJ 100 and discount 10, the line shows 100,00 -10% when discounts are
                // printed and 90,00 otherwise.
                double unit = disc ? pol.priceMJ : pol.priceMJ * (100d - pol.discount) / 100d;
                string calc = "  " + pol.qty.ToString("0.###") + " " + pol.mj + " x " + num(unit)
                            + (disc ? " -" + pol.discount.ToString("0.##") + "%" : "");
                string total = " = " + num(pol.price);
                // The calculation is cut and padded to width minus the total's length, so the
                // total always ends at column 40 and is never pushed off the line.
                data += cut(pol.ids + " " + pol.nazev, width) + nl
                      + cut(calc, width - total.Length).PadRight(width - total.Length) + total + nl;
            }
            data += line + pNormal();
            // "Celkem bez DPH:" is 15 characters, so padding the amount to 17 fills the
            // 32-character normal line.
            data += "Celkem bez DPH:" + num(order.price).PadLeft(wNormal - 15) + nl;
            // The VAT total goes on its own line in the big size, right-aligned within 16
            // characters.
            data += "Celkem s DPH:" + nl + pBig() + num(order.priceVAT).PadLeft(wBig) + nl + pEnd + pNormal();
            printData(data + nl + nl + nl);
        }

        //template escp commands for printing

        private string pCz()
        {
            return seq("27, 116, 18");
        }

        private string pSmall()
        {
            return seq("27, 77, 1");
        }

        private string pNormal()
        {
            return seq("27, 77, 0");
        }

        private string pBig()
        {
            return seq("27, 77, 0,29,33,17");
        }

        //converts a comma separated list of byte values into a string
        private string seq(string sq)
        {
            // Each comma-separated part is parsed as a decimal byte, with surrounding spaces
            // allowed by byte.Parse, and the bytes become one string. A part that is not a number
            // from 0 to 255 throws.
            string[] parts = sq.Split(',');
            byte[] b = new byte[parts.Length];
            for (int i = 0; i < parts.Length; i++)
                b[i] = byte.Parse(parts[i]);

            return Encoding.ASCII.GetString(b, 0, b.Length);
        }

        /// <summary>
        /// Prints one line showing the small, normal and big sizes in turn.
        /// </summary>
        internal void testprint()
        {
            string data = "";
            data += pCz() + pSmall() + "small" + pNormal() + "normal" + pBig() + "big" + Environment.NewLine;
            printData(data);
        }

        internal void printData(string data)
        {
            // The port settings are fixed at 19200 baud, 8 data bits, no parity and one stop bit;
            // only the port name comes from the configuration.
            SerialPort sp = new SerialPort(serialPort, 19200, Parity.None, 8, StopBits.One);
            try
            {
                Thread.Sleep(50);
                sp.Open();
                Thread.Sleep(1000);
                // pCz and pSmall are sent before any data, so text without its own size code
                // prints in the small size.
                sp.Write(pCz());
                sp.Write(pSmall());
                List<string> chunks = new List<string>();
                // Splits the text into 200-character chunks, so 450 characters become 200, 200 and
                // 50, with a 200 ms pause after each write.
                while (data.Length > 200)
                {
                    chunks.Add(data.Substring(0, 200));
                    data = data.Substring(200);
                }
                chunks.Add(data);
                foreach (string chunk in chunks)
                {
                    // Each chunk is re-encoded from code page 1250 to 852. Both are single-byte
                    // code pages, so chunk.Length equals the number of bytes written.
                    sp.Write(Encoding.Convert(Encoding.GetEncoding(1250),
                                              Encoding.GetEncoding(852),
                                              Encoding.GetEncoding(1250).GetBytes(chunk)),
                                              0, chunk.Length);
                    Thread.Sleep(200);
                }
                sp.WriteLine("");
                sp.Close();
            }
            catch (Exception)
            {
                // Any failure after the port object exists closes the port if possible and shows a
                // message instead of passing the exception on.
                try
                {
                    sp.Close();
                }
                catch { }

                MessageBox.Show("Chyba tiskárny, Zkontrolujte prosím tiskárnu.");
            }
        }

        /// <summary>
        /// Writes the XML twice, first beside the executable and then to the root path
        /// \GaldeNor.xml, each time replacing the file. A failure in the first write skips the
        /// second and is only reported in a message box.
        /// </summary>
        internal void saveConfiguration()
        {            
            try
            {
                string drivePath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                XmlSerializer serializer = new XmlSerializer(GetType());
                FileStream fs = new FileStream(drivePath + "\\GaldeNor.xml", FileMode.Create);
                serializer.Serialize(fs, this);
                fs.Close();

                fs = new FileStream("\\GaldeNor.xml", FileMode.Create);
                serializer.Serialize(fs, this);
                fs.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Chyba při ukládání konfigurace: " + ex.Message);
            }
        }
    }

    /// <summary>
    /// Display name and color for one order state, as filled in by the Configuration constructor.
    /// </summary>
    struct orderState
    {
        internal string name;
        internal Color color;
    }


}

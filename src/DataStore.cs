/*
 * Plain data holders for a document with its line items, an address, a stock card and a unit price
 * with its discount. The types only carry fields and have no behaviour. An OBJ owns its OBJpol
 * list. Most string fields start as "" and numbers start at 0, so a new instance has no null
 * strings to check.
 */
using System;
using System.Collections.Generic;

namespace GaldeNor
{
    /// <summary>
    /// Data vrstva: lokální databáze (SqlCeInterface), seznamy pro obrazovky a komunikace se
    /// serverem (phCommSync).
    /// </summary>
    public partial class DataStore
    {
        /// <summary>
        /// Doklad (objednávka nebo faktura) včetně položek; klíč -1 je šablona nového dokladu.
        /// </summary>
        public class OBJ
        {
            public int id;
            public int TypDokladu;          // 0 objednávka, 1 faktura
            /// <summary>
            /// The "" start values apply to every string field in these classes, so code can read
            /// Length or compare on a new instance without a null check.
            /// </summary>
            public string cislo = "";
            public int state;
            public DateTime datum;
            public DateTime datDo;
            /// <summary>
            /// Starts at -1, unlike refSTR and refCIN, which start at the int default of 0.
            /// </summary>
            public int refAD = -1;
            public string firma = "";
            public string firmaClear = "";
            public string adresa = "";
            public string firma2 = "";
            public string jmeno2 = "";
            public string ulice2 = "";
            public string psc2 = "";
            public string obec2 = "";
            public int refSTR;
            public int refCIN;
            public int relFormUh;
            public string text = "";
            public string poznamkaClear = "";
            public double price;
            public double priceVAT;
            public bool selected;
            /// <summary>
            /// The list is created with the object, so items can be added to a new document at
            /// once; an empty list means no items.
            /// </summary>
            public List<OBJpol> items = new List<OBJpol>();
        }

        /// <summary>
        /// Položka dokladu; price je cena bez DPH za celou položku po slevě.
        /// </summary>
        public class OBJpol
        {
            public int id;
            public int SKzID;
            public string ids = "";
            public string nazev = "";
            public string stext = "";
            public string mj = "";
            public double qty;
            public double dodano;
            public double priceMJ;
            public double discount;
            public double price;
            public double priceVAT;
            public int skzVAT;
        }

        public class ADInfo
        {
            public int id;
            public string IC = "";
            public string firma = "";
            public string adresa = "";
            public string clear = "";
        }

        public class SKzInfo
        {
            public int id;
            public string ids = "";
            public string ean = "";
            public string name = "";
            public string clear = "";
            public string text = "";
            public string store = "";
            public string mj = "";
            public string mj3koef = "";
            public string stav = "";
            public double basePrice;
            public int VAT;
            public string vetev1 = "";
            public string vetev2 = "";
            public string zalozka = "";
        }

        /// <summary>
        /// Being a struct, assigning or returning it copies both values, so changing a copy leaves
        /// the original unchanged; a default instance holds 0 and 0.
        /// </summary>
        public struct PriceDiscountPair
        {
            public double unitPrice;
            public double discount;
        }
    }
}

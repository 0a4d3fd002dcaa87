/*
 * Builds a test fixture around one FrmApplication. The constructor writes a configuration XML next
 * to the program assembly, with the database and backup placed in a fresh temp folder or a reused
 * one. It then starts a 100 ms timer that closes every open message-box form after storing its
 * text, and finally creates and shows the form. Tests reach the form's non-public fields and
 * methods by reflection: get reads a field, call invokes a method, and click, key and type build
 * on those to fire handlers and pump the message loop. login submits the password, checks the
 * database, optionally inserts sample rows and runs the load handler by hand. Dispose stops the
 * timer, disposes the form and deletes the XML and, unless keepDir is set, the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;

namespace GaldeNor.Tests
{
    // A real FrmApplication on its own database, driven through its controls and handlers.
    // Message boxes are answered (closed) by a timer and their texts collected in messages.
    public class FormHarness : IDisposable
    {
        /// <summary>
        /// Folder of the program assembly. GaldeNor.xml is written here, so every harness shares
        /// one configuration file path.
        /// </summary>
        internal static readonly string programDir = Path.GetDirectoryName(typeof(FrmApplication).Assembly.Location);
        /// <summary>
        /// A new temp folder per harness, unless the constructor is given reuseDir, which replaces
        /// it.
        /// </summary>
        internal string dir = Path.Combine(Path.GetTempPath(), "galdenor-" + Guid.NewGuid());
        /// <summary>
        /// Texts of the message boxes the timer closed, in the order they were closed; tests assert
        /// on them.
        /// </summary>
        internal readonly List<string> messages = new List<string>();
        internal FrmApplication frm;
        /// <summary>
        /// When true, Dispose leaves dir on disk so that a later harness can open the same database
        /// through reuseDir.
        /// </summary>
        internal bool keepDir;
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread. It only fires while the message loop runs,
        /// that is inside a modal message box or a DoEvents call.
        /// </summary>
        private readonly Timer closer = new Timer { Interval = 100 };

        internal FormHarness(Action<Configuration> configure = null, string reuseDir = null)
        {
            // With reuseDir, the database and backup written by an earlier harness are found at
            // the same paths, which lets a test start the program again over old data.
            dir = reuseDir ?? dir;
            Directory.CreateDirectory(dir);
            Configuration conf = new Configuration
            {
                dbPath = Path.Combine(dir, "GaldeNor.sdf"), backupPath = Path.Combine(dir, "GaldeNor.bak"),
                serverIP = "127.0.0.1", serverPort = 3699, userPass = "heslo", adminPass = "admin", userName = "Novák",
                mailAddress = "terminal@firma.cz", mailRecipient = "info@firma.cz"
            };
            // configure runs after the defaults are set, so it can override any of them before
            // serialization.
            configure?.Invoke(conf);
            // FileMode.Create truncates an existing file, so a configuration left by an earlier
            // harness is replaced.
            using (FileStream fs = new FileStream(Path.Combine(programDir, "GaldeNor.xml"), FileMode.Create))
                new XmlSerializer(typeof(Configuration)).Serialize(fs, conf);
            closer.Tick += (s, e) =>
            {
                // Message boxes are found by type name. ToList copies the matches first, because
                // closing a form changes Application.OpenForms while the loop runs.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    // The shown text is read from the message box form's non-public field
                    // msgbox_text.
                    messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                    f.Close();
                }
            };
            // The timer is started before the form is created, so message boxes raised during
            // construction or Show are also answered.
            closer.Start();
            frm = new FrmApplication();
            frm.Show();
            // Lets the form process its pending startup events before the test goes on.
            Application.DoEvents();
        }

        /// <summary>
        /// The form's ds field. login stops early while this is null.
        /// </summary>
        internal DataStore ds { get { return get<DataStore>("ds"); } }

        internal T get<T>(string name)
        {
            // Only FrmApplication's own fields are searched, public or not. A wrong T throws
            // InvalidCastException.
            return (T)typeof(FrmApplication).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(frm);
        }

        internal object call(string name, params object[] args)
        {
            // The first instance method with this name and argument count is taken, so overloads
            // with the same count are not told apart. If no method matches, First throws
            // InvalidOperationException.
            MethodInfo m = typeof(FrmApplication).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(x => x.Name == name && x.GetParameters().Length == args.Length);
            // Unwraps TargetInvocationException, so tests see the handler's own exception type.
            try { return m.Invoke(frm, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        internal void click(string control)
        {
            // The control itself is passed as the sender, and the handler name comes from
            // handlerOf.
            call(handlerOf(control), get<object>(control), EventArgs.Empty);
            Application.DoEvents();
        }

        // The handler name that the designer wired for a control's Click.
        private static string handlerOf(string control)
        {
            // Controls whose handler breaks the name + _Click pattern. For example, btnObjDetFirma
            // maps to btnSelectFirma_Click, while btnOrder falls through to btnOrder_Click.
            Dictionary<string, string> odd = new Dictionary<string, string>
            {
                { "btnObjDetFirma", "btnSelectFirma_Click" }, { "btnADclose", "btnADclose_click" }, { "button2", "button2_Click_1" },
                { "btnOBJdetDEL", "lbOBJdetDEL_Click" }, { "btnSZcl", "btnSZcl_Click_1" }
            };
            return odd.ContainsKey(control) ? odd[control] : control + "_Click";
        }

        internal void key(string control, Keys keys)
        {
            // Only tbOBJdetPseudoInput has a suffixed KeyDown handler; every other control is
            // assumed to use name + _KeyDown.
            string handler = control == "tbOBJdetPseudoInput" ? "tbOBJdetPseudoInput_KeyDown_1" : control + "_KeyDown";
            call(handler, get<object>(control), new KeyEventArgs(keys));
            Application.DoEvents();
        }

        internal void type(string control, string text)
        {
            // Setting Text raises TextChanged only when the value actually changes, so search
            // boxes filter as if the text were typed. Setting the same text again does nothing.
            get<TextBox>(control).Text = text;
            Application.DoEvents();
        }

        internal void sql(string command)
        {
            // Throws NullReferenceException while ds is still null, that is before a login has
            // created it.
            ds.sqlUpdate(command);
        }

        // Logs in with the password box and runs the load that the load timer starts.
        internal void login(string password = "heslo", Action<FormHarness> fill = null)
        {
            type("tbPass", password);
            // Enter on the password box submits it. If ds is still null afterwards, the method
            // returns here, so a refused password leaves the form as it is.
            key("tbPass", Keys.Enter);
            if (ds == null) return;
            // The database check runs before fill, and the load handler runs after fill, so the
            // loaded data includes the inserted rows.
            ds.checkDB();
            fill?.Invoke(this);
            // Calls the load timer's handler directly with a null sender instead of waiting for
            // the timer.
            call("tmrLoad_Tick", null, EventArgs.Empty);
            Application.DoEvents();
        }

        /// <summary>
        /// Fills the code lists, nine stock items and ten firms. Item i gets stock 10·i and prices
        /// 100·i at level 1, 80·i at level 2 and 50·i under id -1; item 2, for example, gets 200,
        /// 160 and 100. Items 1–5 sit in one tree branch and 6–9 in another, item 9 is in the
        /// second store, and even items carry the Akce tab. Firm 2 uses price level 2; firm 3 has
        /// payment form 5 and discount 10; every other firm has form 2 and no discount.
        /// </summary>
        internal static void sample(FormHarness h)
        {
            h.sql("insert into sSklad values (1, 'HL')");
            h.sql("insert into sSklad values (2, 'PRODEJNA')");
            h.sql("insert into SkCeny values (1, 'Prodej')");
            h.sql("insert into SkCeny values (2, 'Velkoobchod')");
            h.sql("insert into sSTR values (1, 'Brno')");
            h.sql("insert into sCIN values (1, 'Obchod')");
            h.sql("insert into sFormUh values (1, 'Hotově')");
            h.sql("insert into sFormUh values (2, 'Převodem')");
            h.sql("insert into zkratky values ('dd', 'dodat do')");
            string[] names = { "Šroubovák křížový", "Kladivo zámečnické", "Pilka na železo", "Metr svinovací", "Kleště kombinované", "Vrtačka příklepová", "Hmoždinky 8 mm", "Šrouby do dřeva", "Pájka cínová" };
            for (int i = 1; i <= names.Length; i++)
            {
                string tree = i <= 5 ? "'Nářadí', 'Ruční'" : "'Spojovací', 'Drobné'";
                // EAN is a constant prefix with i appended, so each item's code differs only in
                // its last digit.
                h.sql("insert into SKz (id, IDS, EAN, Nazev, SText, Firma, MJ, mj2koef, mj3koef, DPH, Sklad, Stav, Vetev1, Vetev2, Zalozka) values (" + i + ", 'N" + i + "', '85900000000" + i + "', '" + names[i - 1] + "', 'text " + i + "', 'Dodavatel s.r.o.', 'ks', 6, 24, 21, '" + (i == 9 ? "PRODEJNA" : "HL") + "', " + (10 * i) + ", " + tree + ", '" + (i % 2 == 0 ? "Akce" : "") + "')");
                h.sql("insert into SKzCn values (" + i + ", 1, " + (100 * i) + ")");
                h.sql("insert into SKzCn values (" + i + ", 2, " + (80 * i) + ")");
                h.sql("insert into SKzCn values (" + i + ", -1, " + (50 * i) + ")");
            }
            string[] firms = { "Alfa s.r.o.", "Beta a.s.", "Čedok Žďár", "Delta", "Epsilon", "Fí", "Gama", "Horák", "Ivan", "Jiskra" };
            for (int i = 1; i <= firms.Length; i++)
                h.sql("insert into AD (ID, ICO, DIC, Firma, Jmeno, Ulice, PSC, Obec, Firma2, Jmeno2, Ulice2, PSC2, Obec2, CenyIDS, splatnost, Telefon, GSM, Email, pozn, RelFormUh, Sleva) values (" + i + ", '1234567" + i + "', 'CZ1234567" + i + "', '" + firms[i - 1] + "', 'Jan Novák', 'Hlavní " + i + "', '60200', 'Brno', 'Sklad " + i + "', 'Petr', 'Dvorní 5', '61200', 'Brno', " + (i == 2 ? 2 : 0) + ", 30, '541000000', '602000000', 'a@b.cz', 'poznámka " + i + "', " + (i == 3 ? 5 : 2) + ", " + (i == 3 ? 10 : 0) + ")");
        }

        /// <summary>
        /// Keeps the message loop running for ms milliseconds in 20 ms steps, so timers such as
        /// closer get to fire.
        /// </summary>
        internal static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        }

        public void Dispose()
        {
            // The timer is stopped first, so it cannot tick while the form is being torn down.
            closer.Stop();
            frm.Dispose();
            // Removes the shared configuration file, so the next harness writes its own.
            File.Delete(Path.Combine(programDir, "GaldeNor.xml"));
            // Errors while deleting, such as a file in dir that is still open, are swallowed.
            if (!keepDir) try { Directory.Delete(dir, true); } catch { }
        }
    }

    /// <summary>
    /// Every class in this collection runs one at a time, because all harnesses write the same
    /// GaldeNor.xml and share Application-wide forms.
    /// </summary>
    [CollectionDefinition("forms", DisableParallelization = true)]
    public class FormsCollection { }
}

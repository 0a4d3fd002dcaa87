/*
 * Event handlers for the main form. The sync buttons run a full or fast sync through ds, record
 * the time in sKonfig, refresh the status labels and then exit. The configuration panels load code
 * lists, run resets and sync individual tables. The about panel checks the version, downloads the
 * update and launches the updater, and the shortcut editor feeds text expansion in two note boxes.
 * Customer and stock panels read online credit figures or change quantities on the loaded order.
 * Handlers share form fields such as ds, conf, loadedOrder, loadedType, SZcursor and lastSZfrom,
 * so each one that edits the order reloads the visible lists afterwards.
 */
namespace GaldeNor {
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Windows.Forms;

	#region interfaces
	#endregion
	#region classes

	public partial class FrmApplication : Form {
		#region controlsEvents

		#region pnlSync
		/// <summary>
		/// Calls the slips handler first with null sender and args, then a full sync. On success it
		/// stamps lastFull, refreshes the labels and exits so the next start loads fresh data. On
		/// failure it shows only a connection message.
		/// </summary>
		private void btnCommUpdateAll_Click(object sender, EventArgs e) {
			btnCommUpdateSlips_Click(null, null);
			if (ds.performFullSync()) {
				ds.sqlCommand("update sKonfig set lastFull=getdate()");
				// SQL Server styles 104 and 108 give day.month.year and hours:minutes:seconds,
				// joined by a space. Columns 0, 1 and 2 of row 0 map to lastFull, lastFast and
				// lastSend.
				string[,] ret = ds.sqlCommand("select convert (nvarchar(32),lastFull,104) + ' '+convert (nvarchar(32),lastFull,108), convert (nvarchar(32),lastFast,104) + ' '+convert (nvarchar(32),lastFast,108), convert (nvarchar(32),lastSend,104) + ' '+convert (nvarchar(32),lastSend,108)  from skonfig");
				lbCommLastFull.Text = ret[0, 0]; lbCommLastFast.Text = ret[0, 1]; lbCommLastSlips.Text = ret[0, 2];
				// The queue label shows how many obj rows have stav 2 or -2.
				ret = ds.sqlCommand("select count(id) from obj where stav in (2,-2)");
				lbCommQueue.Text = ret[0, 0];
				setSyncState(0, 0, 0, 0, "");
				pnlMain.BringToFront();
				// The battery percentage is truncated to int for the progress bar, and the label
				// repeats it with a percent sign.
				pbBattery.Value = (int)GetBatteryLifePercent();
				lbBattery.Text = pbBattery.Value + "%";
				MessageBox.Show("Aktualizace databáze byla dokončena, nyní bude aplikace ukončena, novým spuštěním zajistíte načtení aktuálních dat.");
				Application.Exit();
			}
			else
				MessageBox.Show("Synchronizace se nezdařila, zkontrolujte prosím funkčnost připojení k serveru.");
			// Runs on both paths, including after Application.Exit returns, so the sync state is
			// always reset with zero values.
			setSyncState(0, 0, 0, 0, "");
		}
		/// <summary>
		/// Same flow as the full update, but it does not call the slips handler first and it stamps
		/// lastFast instead of lastFull.
		/// </summary>
		private void btnCommUpdateFast_Click(object sender, EventArgs e) {
			if (ds.performFastSync()) {
				ds.sqlCommand("update sKonfig set lastFast=getdate()");
				string[,] ret = ds.sqlCommand("select convert (nvarchar(32),lastFull,104) + ' '+convert (nvarchar(32),lastFull,108), convert (nvarchar(32),lastFast,104) + ' '+convert (nvarchar(32),lastFast,108), convert (nvarchar(32),lastSend,104) + ' '+convert (nvarchar(32),lastSend,108)  from skonfig");
				lbCommLastFull.Text = ret[0, 0]; lbCommLastFast.Text = ret[0, 1]; lbCommLastSlips.Text = ret[0, 2];
				ret = ds.sqlCommand("select count(id) from obj where stav in (2,-2)");
				lbCommQueue.Text = ret[0, 0];
				setSyncState(0, 0, 0, 0, "");
				pnlMain.BringToFront();
				pbBattery.Value = (int)GetBatteryLifePercent();
				lbBattery.Text = pbBattery.Value + "%";
				MessageBox.Show("Aktualizace databáze byla dokončena, nyní bude aplikace ukončena, novým spuštěním zajistíte načtení aktuálních dat.");
				Application.Exit();
			}
			else
				MessageBox.Show("Synchronizace se nezdařila, zkontrolujte prosím funkčnost připojení k serveru.");
			setSyncState(0, 0, 0, 0, "");
		}
		#endregion
		#region pnlOBJdetail
		private void btnOBJmiscPrint_Click(object sender, EventArgs e) {
			// An order in state 1 is saved from the detail fields first, so printObj gets the
			// edits made in the detail panel.
			if (ds.obj[loadedOrder].state == 1) {
				saveOrderFromDetail(1);
			}
			ds.printObj(loadedOrder);
		}
		#endregion

		private void btnConfCisel_Click(object sender, EventArgs e) {
			waiting(true);
			// The server IP is copied into conf before performBasicSync runs.
			conf.serverIP = tbConfCommServerIP.Text;
			ds.performBasicSync();
			ds.loadDefault(0, 0);
			ds.loadPriceLevelsAll(0, 0);
			fillConfStoresAndPricesAndDefault();
			setSyncState(0, 0, 0, 0, "");
			waiting(false);
			// Success is judged by the number of loaded stores, not by a sync return value, so
			// exactly one store or none counts as a failure.
			if (ds.sSklad.Count > 1) {
				btnConfCisel.BackColor = Color.Green;
				MessageBox.Show("Číselníky byly úspěšně načteny");
			}
			else {
				btnConfCisel.BackColor = Color.Red;
				MessageBox.Show("Číselníky se nepodařilo načíst, zkontrolujte správnost nastavení komunikace mezi klientem a LorsaTor Serverem a Pohodou!");
			}
			
		}
		
		private void btnADclose_click(object sender, EventArgs e) {
			// With adMode 0 it re-enables the main buttons and returns to the main panel.
			// Otherwise the address book was opened from an order, so it goes back to the order
			// detail.
			if (adMode == 0) {
				btnKontrola.Enabled = true;
				btnAddressBook.Enabled = true;
				btnOrder.Enabled = true;
				pnlMain.BringToFront();
				checkUpdate();
			}
			else {
				pnlOBJdetail.BringToFront();
			}
		}
		private void btnOBJclose_Click(object sender, EventArgs e) {
			btnKontrola.Enabled = true;
			btnAddressBook.Enabled = true;
			btnOrder.Enabled = true;
			// Unlike the other two close handlers, this one also re-enables btnInvoices.
			btnInvoices.Enabled = true;
			pnlMain.BringToFront();
			checkUpdate();
		}
		private void btnSyncClose_Click(object sender, EventArgs e) {
			btnKontrola.Enabled = true;
			btnAddressBook.Enabled = true;
			btnOrder.Enabled = true;
			pnlMain.BringToFront();
			checkUpdate();
		}

		private void tbarOBJ_ValueChanged(object sender, EventArgs e) {

			// The trackbar is inverted: with Maximum 50, a Value of 45 loads from row 5, and the
			// top position loads from row 0.
			loadOBJFrom(tbarOBJ.Maximum - tbarOBJ.Value);
			tbObj.Focus();
		}

		private void tpAdvanced_Click(object sender, EventArgs e) {

		}
		#region pnlConfAdvanced
		private void btnConfAdvancedAgree_Click(object sender, EventArgs e) {
			// A single chained assignment unlocks every advanced action button and table checkbox
			// together.
			btnConfAdvancedRepair.Enabled =
			btnConfAdvancedFullReset.Enabled =
			btnConfAdvancedMasterReset.Enabled =
			btnConfAdvancedShrink.Enabled =
			btnConfAdvancedSync.Enabled =
			cbConfAdvancedAD.Enabled =
			cbConfAdvancedADcn.Enabled =
			cbConfAdvancedOBJ.Enabled =
			cbConfAdvancedSCin.Enabled =
			cbConfAdvancedSCompany.Enabled =
			cbConfAdvancedSForUh.Enabled =
			cbConfAdvancedSkCeny.Enabled =
			cbConfAdvancedSKz.Enabled =
			cbConfAdvancedSKzStav.Enabled =
			cbConfAdvancedSSklad.Enabled =
			cbConfAdvancedSSTR.Enabled =
			cbConfAdvancedSUcet.Enabled = cbConfAdvancedSKzCn.Enabled = true;
		}
		private void btnConfAdvancedMasterReset_Click(object sender, EventArgs e) {
			ds.PerformMasterReset();
		}
		private void btnConfAdvancedFullReset_Click(object sender, EventArgs e) {
			ds.PerformFullReset();
		}
		private void btnConfAdvancedShrink_Click(object sender, EventArgs e) {
			ds.PerformShrink();
		}
		private void btnConfAdvancedSync_Click(object sender, EventArgs e) {
			// Each checked table is synced on its own, in this fixed order, with arguments (0, 0).
			// No return value is checked, so one failure does not stop the later ones.
			if (cbConfAdvancedAD.Checked)
				ds.synchronizeAD(0, 0);
			if (cbConfAdvancedADcn.Checked)
				ds.synchronizeADcn(0, 0);
			if (cbConfAdvancedOBJ.Checked)
				ds.synchronizeMyOBJ(0, 0);
			if (cbConfAdvancedSCin.Checked)
				ds.synchronizesCIN(0, 0);
			if (cbConfAdvancedSCompany.Checked)
				ds.synchronizesCompany(0, 0);
			if (cbConfAdvancedSForUh.Checked)
				ds.synchronizeSformUh(0, 0);
			if (cbConfAdvancedSkCeny.Checked)
				ds.synchronizeSkCeny(0, 0);
			if (cbConfAdvancedSKz.Checked)
				ds.synchronizeSKz(0, 0);
			if (cbConfAdvancedSKzStav.Checked)
				ds.synchronizeSKzStav(0, 0);
			if (cbConfAdvancedSSklad.Checked)
				ds.synchronizeSsklad(0, 0);
			if (cbConfAdvancedSSTR.Checked)
				ds.synchronizesSTR(0, 0);
			if (cbConfAdvancedSUcet.Checked)
				ds.synchronizesUcet(0, 0);
			if (cbConfAdvancedSKzCn.Checked)
				ds.synchronizeSKzCn(0, 0);
		}
		private void btnConfAdvancedRepair_Click(object sender, EventArgs e) {
			ds.PerformRepair();
		}
		#endregion
		private void tmrSend_Tick(object sender, EventArgs e) {
			// When autoSend is off, the timer still ticks but does nothing.
			if (!conf.autoSend) {
				return;
			}
			// The queue is sent first, then the user's own OBJ rows are synced with (1, 2). The
			// list is reloaded with the current filter and type so it shows the result, and
			// lastSend is stamped.
			ds.sendQueue();
			ds.synchronizeMyOBJ(1, 2);
			ds.loadOBJItemsAll(0, 0, loadedOrderFilter, loadedType);
			ds.sqlCommand("update sKonfig set lastSend=getdate()");
			setSyncState(0, 0, 0, 0, "");
		}

		private void panel10_GotFocus(object sender, EventArgs e) {

		}


		private void lbOBJdetCenaS_ParentChanged(object sender, EventArgs e) {

		}

		internal void keepAlive() {
			// Internal so other classes can reset the system idle timer and keep the device awake.
			SystemIdleTimerReset();
		}

		private void btnCheckUpdate_Click(object sender, EventArgs e) {
			btnCheckUpdate.Enabled = false;
			string file = FileDownloader.DownloadContent("http://updates.example/galdenor/version.txt");
			// The response is expected as "*version;message". For example, "*abc;hello" yields
			// version "abc" and message "hello". Anything not starting with '*' is treated as a
			// failed check.
			if (file.StartsWith("*")) {
				lbAboutVerNew.Text = file.Substring(1, file.IndexOf(';') - 1);
				string mess = file.Substring(file.IndexOf(';') + 1);
				// Plain string inequality, so any difference from the running version offers the
				// update, not only a higher one.
				if (lbAboutVerNew.Text != lbAboutVerNow.Text) {
					lbAboutMessage.ForeColor = Color.Green;
					lbAboutMessage.Text = mess;
					btnAboutUpdate.Visible = true;
					btnCheckUpdate.Visible = false;
					btnAboutPerform.Visible = false;
				}
				else {
					lbAboutMessage.ForeColor = Color.Green;
					lbAboutMessage.Text = "Používáte aktuální verzi";
					btnCheckUpdate.Enabled = true;
				}
			}
			else {
				lbAboutMessage.ForeColor = Color.Red;
				lbAboutMessage.Text = "Kontrola aktualizací se nezdařila";
				btnCheckUpdate.Enabled = true;
			}

		}

		private void checkUpdate() {
			// The battery display always refreshes. The network check runs at most once per hour:
			// it returns while lastUpdateCheck is within the last TicksPerHour (36,000,000,000
			// ticks).
			try {
				pbBattery.Value = (int)GetBatteryLifePercent();
				lbBattery.Text = pbBattery.Value + "%";
				if (lastUpdateCheck > (DateTime.Now.Ticks - TimeSpan.TicksPerHour)) {
					return;
				}
				// The timestamp is set before downloading, so a failed download also waits an hour
				// before the next try.
				lastUpdateCheck = DateTime.Now.Ticks;
				string file = FileDownloader.DownloadContent("http://updates.example/galdenor/version.txt");
				if (file.StartsWith("*")) {
					lbAboutVerNew.Text = file.Substring(1, file.IndexOf(';') - 1);
					if (lbAboutVerNew.Text != lbAboutVerNow.Text) {
						lblNewVerNotify.Visible = true;
					}
					else {
						lblNewVerNotify.Visible = false;
					}
				}
				else
					lblNewVerNotify.Visible = false;
			}
			catch {
				lblNewVerNotify.Visible = false;
			}
		}

		private void btnAboutClose_Click(object sender, EventArgs e) {
			pnlAbout.Visible = false;
			pnlAbout.SendToBack();
			pnlMain.Enabled = true;
		}

		private void llAbout_Click(object sender, EventArgs e) {
			lbAboutVerNow.Text = conf.version;
			lbAboutVerNew.Text = "?";
			lbAboutMessage.Text = "";
			btnAboutUpdate.Visible = false;
			btnCheckUpdate.Visible = true;
			btnCheckUpdate.Enabled = true;
			btnAboutPerform.Visible = false;
			pnlAbout.Visible = true;
			pnlAbout.BringToFront();
		}

		private void btnAboutUpdate_Click(object sender, EventArgs e) {
			btnAboutUpdate.Enabled = false;
			// The new executable is saved next to the running assembly with a ".new" suffix, and
			// the updater goes into the same folder by replacing the file name in the path.
			// Because && short-circuits, the updater is not downloaded when the first download
			// fails.
			if (FileDownloader.DownloadFile(
				"http://updates.example/galdenor/GaldeNor.exe",
				System.Reflection.Assembly.GetExecutingAssembly().Location + ".new")
				&& FileDownloader.DownloadFile(
				"http://updates.example/galdenor/update.exe",
				System.Reflection.Assembly.GetExecutingAssembly().Location.Replace("GaldeNor.exe", "update.exe"))) {
				lbAboutMessage.ForeColor = Color.Green;
				lbAboutMessage.Text = "Aktualizace byla stažena, nyní bude provedena, aplikace se poté automaticky restartuje...";
				btnAboutUpdate.Visible = false;
				btnCheckUpdate.Visible = false;
				btnAboutPerform.Visible = true;
			}
			else {
				lbAboutMessage.ForeColor = Color.Red;
				lbAboutMessage.Text = "Stažení aktualizace se nezdařilo, opakujte prosím později nebo kontaktujte správce systému.";
				btnAboutUpdate.Visible = false;
				btnCheckUpdate.Visible = true;
				btnAboutPerform.Visible = false;
			}
			btnAboutUpdate.Enabled = true;
		}

		private void btnAboutPerform_Click(object sender, EventArgs e) {
			btnAboutPerform.Enabled = true;
			// The updater is started and this process is killed at once, without the normal form
			// shutdown.
			string file = System.Reflection.Assembly.GetExecutingAssembly().Location.Replace("GaldeNor.exe", "update.exe");
			System.Diagnostics.Process.Start(file, "");
			System.Diagnostics.Process.GetCurrentProcess().Kill();
		}

		private void tvSKz_KeyDown(object sender, KeyEventArgs e) {
			// Enter in the tree applies the stock-item filter.
			if (e.KeyCode == Keys.Return) {
				filterSKzTree();
			}
		}

		private void tvSKz_AfterSelect(object sender, TreeViewEventArgs e) {

		}

		private void btnSelectFirma_Click(object sender, EventArgs e) {
			selectFirma(1);
		}

		private void listView1_SelectedIndexChanged(object sender, EventArgs e) {
			// Copies the focused shortcut's key and text into the edit boxes. Exceptions, such as
			// a row with no second subitem, are swallowed.
			try {
				if (lvConfZkratky.FocusedItem != null) {
					tbConfZkratkyZkratka.Text = lvConfZkratky.FocusedItem.Text;
					tbConfZkratkyText.Text = lvConfZkratky.FocusedItem.SubItems[1].Text;
				}
			}
			catch {
			}
		}

		private void button1_Click(object sender, EventArgs e) {
			//smaz
			if (lvConfZkratky.FocusedItem != null) {
				// Single quotes are doubled for the SQL literal. The list is reloaded whether or
				// not anything was deleted.
				ds.sqlUpdate("delete from zkratky where ids='" + lvConfZkratky.FocusedItem.Text.Replace("'", "''") + "'");
			}
			reloadZkratky();
		}

		/// <summary>
		/// Linear search comparing the exact, case-sensitive item text; returns null when no row
		/// matches.
		/// </summary>
		private ListViewItem lvContains(string key) {
			foreach (ListViewItem lvit in lvConfZkratky.Items) {
				if (lvit.Text == key) {
					return lvit;
				}
			}
			return null;
		}
		private void button2_Click_1(object sender, EventArgs e) {
			// Keys need at least 2 characters and text must be non-empty.
			if (tbConfZkratkyZkratka.Text.Length < 2) {
				MessageBox.Show("Zkratka musí obsahovat nejméně 2 znaky!");
				return;
			}
			if (tbConfZkratkyText.Text == "") {
				MessageBox.Show("Text zkratky nemůže být prázdný!");
				return;
			}
			string query = "insert into zkratky values('" + tbConfZkratkyZkratka.Text.Replace("'", "''") + "','" + tbConfZkratkyText.Text.Replace("'", "''") + "')";
			// An existing entry with the same key is removed from both the list and the table
			// before the insert, so saving replaces it instead of adding a duplicate.
			ListViewItem lvi=lvContains(tbConfZkratkyZkratka.Text);
			if (lvi!=null) {
				lvConfZkratky.Items.Remove(lvi);
				ds.sqlUpdate("delete from zkratky where ids='" + lvi.Text.Replace("'", "''") + "'");
			}
			ds.sqlUpdate(query);
			reloadZkratky();
		}

		internal void reloadZkratky() {
			this.lvConfZkratky.Items.Clear();
			// ds.zkratky is refreshed here, and the two TextChanged handlers below expand
			// shortcuts from it.
			ds.zkratky=ds.getZkratky();
			foreach (KeyValuePair<string, string> p in ds.zkratky) {
				this.lvConfZkratky.Items.Add(new ListViewItem(new string[] { p.Key, p.Value }));
			}
			tbConfZkratkyText.Text = "";
			tbConfZkratkyZkratka.Text = "";
		}

		private void tbOBJmiscText_TextChanged(object sender, EventArgs e) {
				// Expands a shortcut when the text ends with " key " or starts with "key ". For
				// example, "Hello ab " with key "ab" gives at = 9 - 2 - 1 = 6, so "ab" at index 6
				// is replaced by its value. Setting Text raises this event again, which then finds
				// no match unless the value itself forms one. The caret is moved to the end.
				foreach (KeyValuePair<string, string> p in ds.zkratky) {
					if (tbOBJmiscText.Text.EndsWith(" " + p.Key + " ") || tbOBJmiscText.Text.StartsWith(p.Key + " ")) {
						int at = tbOBJmiscText.Text.EndsWith(" " + p.Key + " ") ? tbOBJmiscText.Text.Length - p.Key.Length - 1 : 0;
						tbOBJmiscText.Text = tbOBJmiscText.Text.Remove(at, p.Key.Length).Insert(at, p.Value);
						tbOBJmiscText.SelectionStart = tbOBJmiscText.Text.Length;
					}
				}
		}

		private void tbSZinsertNote_TextChanged(object sender, EventArgs e) {
				// Same expansion rule as the misc text box, applied to the insert note.
				foreach (KeyValuePair<string, string> p in ds.zkratky) {
					if (tbSZinsertNote.Text.EndsWith(" " + p.Key + " ") || tbSZinsertNote.Text.StartsWith(p.Key + " ")) {
						int at = tbSZinsertNote.Text.EndsWith(" " + p.Key + " ") ? tbSZinsertNote.Text.Length - p.Key.Length - 1 : 0;
						tbSZinsertNote.Text = tbSZinsertNote.Text.Remove(at, p.Key.Length).Insert(at, p.Value);
						tbSZinsertNote.SelectionStart = tbSZinsertNote.Text.Length;
					}
				}
		}

		private void btnADdetEvidence_Click(object sender, EventArgs e) {

			try {
				// A loaded order that has items and state 0 or 1 is saved before switching.
				// lbOBJdetFirma.Tag is then set to -1.
				if (ds.obj[loadedOrder].items.Count > 0 && (ds.obj[loadedOrder].state == 0 || ds.obj[loadedOrder].state == 1)) {
					saveOrderFromDetail(1);
					lbOBJdetFirma.Tag = -1;
				}
				waiting(true);
				btnADdetEvidence.Enabled = false;
				rbOBJevid.Checked = true;
				// The button's Tag holds the customer id whose records are loaded with the current
				// order type. On success the button stays disabled.
				loadOrderDetail((int)btnADdetEvidence.Tag,loadedType);
				waiting(false);
				pnlOBJdetail.BringToFront();
			}
			catch {
				// Any failure hides the wait form, re-enables the button and reports the error.
				waiting(false);
				btnADdetEvidence.Enabled = true;
				MessageBox.Show("Načtení evidence se nezdařilo.");
			}
		}

		private void btnADdetClose_Click(object sender, EventArgs e) {
			pnlADdetail.SendToBack();
			tbAD.Focus();
		}

		private void btnADdetUpdate_Click(object sender, EventArgs e) {
				waiting(true);
				// The customer id comes from the button's Tag, and every query goes to the online
				// database. A missing customer turns the button red and stops.
				int customerID = (int)((Button)sender).Tag;
				string[,] tmp = ds.sqlCommandOnline("SELECT AD.ID from ad where id=" + customerID);
				if (tmp.Length == 0) {
					btnADdetUpdate.BackColor = Color.Red;
					waiting(false);
					return;
				}

				tmp = ds.sqlCommandOnline("SELECT AD.pozn from ad where id=" + customerID);
				if (tmp.Length > 0) {
					tbADdetailPoznamka.Text = tmp[0, 0];
				}
				// The note button is enabled only when a note exists.
				btnADdetailPoznamka.Enabled = tbADdetailPoznamka.Text.Length > 0;

				tmp = ds.sqlCommandOnline("SELECT AD.ADKredit from ad where id=" + customerID);
				// Each figure defaults to "0", so a missing row or a parse error shows zeros
				// instead of failing.
				string kredit = "0", pohledavky = "0", poSplat = "0", volny = "0";
				try {
					kredit = tmp[0, 0];
				}
				catch {

				}
				// The main query sums KcLikv over the customer's invoices with reltpfak 1 and no
				// datstorn. The subquery sums invoices whose datsplat is before now.
				tmp = ds.sqlCommandOnline("SELECT sum(FA.KcLikv),pos.posplat from " +
				"(select sum(fa.kclikv) as posplat from fa where fa.datsplat<getdate() and fa.refad=" + customerID + ") pos, ad, fa " +
				"where fa.refad=ad.id and ad.id=" + customerID + " and fa.reltpfak=1 and datstorn is null " +
				"group by AD.ADKredit, posplat");
				if (tmp.GetLength(0) > 0) {
					try {
						pohledavky = tmp[0, 0];
						poSplat = tmp[0, 1];
						// Free credit is credit minus receivables; for example, 10000 - 2500 gives
						// 7500.
						volny = (double.Parse(kredit) - double.Parse(pohledavky)).ToString();
					}
					catch {

					}
				}
				// Credit is shown with 0 decimals and the other amounts with 2.
				lbADdetKredit.Text = formatDecimal(kredit,0);
				lbADdetVolny.Text = formatDecimal(volny,2);
				lbADdetPohledavky.Text = formatDecimal(pohledavky,2);
				lbADdetPoSplat.Text = formatDecimal(poSplat,2);
				btnADdetUpdate.BackColor = Color.Green;
				waiting(false);
		}

		private void btnOBJdetSTO_Click(object sender, EventArgs e) {
			// Saves the order with state -2, then returns to the list and reloads it from the top
			// with refreshed counts.
			ds.saveOrder(loadedOrder, -2, loadedType);
			pnlOBJ.BringToFront();
			updateOrderCounts(loadedType);
			ds.loadOBJItemsAll(0, 0, loadedOrderFilter, loadedType);
			loadOBJFrom(0);
			pnlOBJdetail.Enabled = true;
			tbObj.Focus();
		}

		internal void waiting(bool show) {
			// Shows or hides the shared frmWait form. Callers pair true with false on every path
			// they expect to finish.
			if (show) {
				this.frmWait.Show();
			}
			else {
				this.frmWait.Hide();
			}
		}

		private void btnSKzDetailPodrobnostiClose_Click(object sender, EventArgs e) {
			pnlSKzDetailPodrobnosti.Visible = false;
			pnlSKzDetailPodrobnosti.SendToBack();
			pnlSKzDetail.Enabled = true;
			pnlSKzDetail.BringToFront();
		}

		private void llSZzalozka_Click(object sender, EventArgs e) {
			cbSZzalozky.Visible = btnSZFilterTree.Visible = true;
			llSZcleneni.Visible = llSZzalozka.Visible = false;
			cbSZzalozky.Focus();
		}

		private void llSZsklad_Click(object sender, EventArgs e) {
			cbSZsklad.Visible = btnSZFilterTree.Visible = true;
			// CB_SHOWDROPDOWN sent through SendMessage opens the combo's list without a click.
			SendMessage(cbSZsklad.Handle, CB_SHOWDROPDOWN, TRUE, 0);
			cbSZsklad.Focus();
		}

		private void btnSZadd1_Click(object sender, EventArgs e) {
			// Works only in skzMode 1 with a row selected. SZcursor is an absolute row, so
			// SZcursor - lastSZfrom picks the visible label; for example, 23 - 20 selects label 3.
			// The name label's Tag holds the item id, and the price label's Tag holds its
			// PriceDiscountPair.
			if (skzMode == 1 && SZcursor > -1) {
				ds.addItemToOrder(loadedOrder,
				(int)lblSZnames[SZcursor - lastSZfrom].Tag,
				1.0,
				((DataStore.PriceDiscountPair)lblSZprices[SZcursor - lastSZfrom].Tag).discount,
				((DataStore.PriceDiscountPair)lblSZprices[SZcursor - lastSZfrom].Tag).unitPrice,
				"");
				// The same stock page and the order detail are reloaded so the changed quantity
				// shows.
				loadSkzFrom(lastSZfrom, false);
				loadOBJdetFrom(loadedOrder,999);
			}
		}

		private void btnSZrem1_Click(object sender, EventArgs e) {
			if (skzMode == 1 && SZcursor > -1) {
				// Passing -1.0 to addItemToOrder subtracts one unit.
				ds.addItemToOrder(loadedOrder,
				(int)lblSZnames[SZcursor - lastSZfrom].Tag,
				-1.0,
				((DataStore.PriceDiscountPair)lblSZprices[SZcursor - lastSZfrom].Tag).discount,
				((DataStore.PriceDiscountPair)lblSZprices[SZcursor - lastSZfrom].Tag).unitPrice,
				"");
				loadSkzFrom(lastSZfrom, false);
				loadOBJdetFrom(loadedOrder,999);
			}
		}

		private void btnSZremB_Click(object sender, EventArgs e) {
			if (skzMode == 1 && SZcursor > -1) {
				string col = "mj3koef";
				double multiplif = 1.0;
				try {
					// Reads mj3koef for the item, defaulting to "1". The '.' becomes ',' before
					// parsing, so "12.5" becomes 12.5 under a comma-decimal culture. An empty
					// value or a parse error keeps 1.0.
					string ret = ds.getValueByID("SKz", col, (int)lblSZnames[SZcursor - lastSZfrom].Tag, "1");
					if (ret != "") {
						multiplif = double.Parse(ret.Replace('.', ','));
					}
				}
				catch {
				}
				// Subtracts one whole package of mj3koef units.
				ds.addItemToOrder(loadedOrder,
				(int)lblSZnames[SZcursor - lastSZfrom].Tag,
				-multiplif,
				((DataStore.PriceDiscountPair)lblSZprices[SZcursor - lastSZfrom].Tag).discount,
				((DataStore.PriceDiscountPair)lblSZprices[SZcursor - lastSZfrom].Tag).unitPrice,
				"");
				loadSkzFrom(lastSZfrom, false);
				loadOBJdetFrom(loadedOrder,999);
			}
		}

		private void btnSZaddB_Click(object sender, EventArgs e) {
			if (skzMode == 1 && SZcursor > -1) {
				string col = "mj3koef";
				double multiplif = 1.0;
				try {
					string ret = ds.getValueByID("SKz", col, (int)lblSZnames[SZcursor - lastSZfrom].Tag, "1");
					if (ret != "") {
						multiplif = double.Parse(ret.Replace('.', ','));
					}
				}
				catch {
				}

				// Adds one whole package of mj3koef units.
				ds.addItemToOrder(loadedOrder,
				(int)lblSZnames[SZcursor - lastSZfrom].Tag,
				multiplif,
				((DataStore.PriceDiscountPair)lblSZprices[SZcursor - lastSZfrom].Tag).discount,
				((DataStore.PriceDiscountPair)lblSZprices[SZcursor - lastSZfrom].Tag).unitPrice,
				"");
				loadSkzFrom(lastSZfrom, false);
				loadOBJdetFrom(loadedOrder,999);
			}
		}

		private void btnADdetailPodrobnostiClose_Click(object sender, EventArgs e) {
			pnlADdetailPodrobnosti.Visible = false;
		}

		private void btnADdetailPoznamka_Click(object sender, EventArgs e) {
			pnlADdetailPodrobnosti.Visible = true;
			pnlADdetailPodrobnosti.BringToFront();
		}

		private void button3_Click_1(object sender, EventArgs e) {
			tbConfZkratkyZkratka.Text = "";
			tbConfZkratkyText.Text = "";
		}


		private void lbSZinsertBasePrice_Click(object sender, EventArgs e) {
			// Clicking the base price copies the double stored in its Tag into the unit price and
			// resets the discount to 0.
			tbSZinsertUnitPrice.Text = ((double)lbSZinsertBasePrice.Tag).ToString();
			tbSZinsertDiscount.Text = "0";
		}


		private void cbSZzalozky_SelectedIndexChanged(object sender, EventArgs e) {

		}

		private void btnObjDetFirmaDetail_Click(object sender, EventArgs e) {
			// The button's Tag holds the customer id whose detail is opened.
			loadADdetail((int)((Button)sender).Tag);
		}

		#endregion
	}

	#endregion

}

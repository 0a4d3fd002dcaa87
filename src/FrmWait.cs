/*
 * Shows a small borderless khaki window, centred on screen, above other windows and absent from
 * the taskbar, holding only a bold centred label. Showing it pumps pending window messages at
 * once, so it paints even while the caller keeps the UI thread busy.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GaldeNor
{
    public class FrmWait : Form
    {
        private Label lbWait;

        public FrmWait()
        {
            this.lbWait = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbWait
            // 
            this.lbWait.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbWait.Location = new System.Drawing.Point(0, 0);
            this.lbWait.Name = "lbWait";
            // The label fills the whole 200 by 50 client area from the top-left corner, so its
            // centred text sits in the middle of the window.
            this.lbWait.Size = new System.Drawing.Size(200, 50);
            this.lbWait.Text = "Čekejte prosím...";
            this.lbWait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmWait
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            // The layout was designed at 96 DPI, so at 144 DPI the window and label grow by 1.5,
            // from 200 by 50 to 300 by 75.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Khaki;
            this.ClientSize = new System.Drawing.Size(200, 50);
            this.Controls.Add(this.lbWait);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmWait";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GaldeNor";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(value);
            // The caller keeps the UI thread busy while this shows, so it is painted at once.
            if (value) Application.DoEvents();
        }
    }
}

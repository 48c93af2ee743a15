/*
 * Lets the user edit three filter texts for the inspection tree. The constructor fills each text
 * box from the matching filter field on MainForm.f, so the dialog opens with the filters currently
 * in force. Feld places each label and text box pair at a given y offset. Only the OK handler
 * writes back: it copies all three texts to MainForm.f before calling C.TreeView.InitFilter, so
 * the rebuild reads the new values. Cancel closes through the form's CancelButton and leaves the
 * shared fields untouched.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CamMobileOffice.B
{
    /// <summary>
    /// Filter dialog of the inspection tree: pipe name, from point and to point. OK stores the
    /// three texts on the main form and rebuilds the tree with C.TreeView.InitFilter; an empty
    /// field filters nothing.
    /// </summary>
    public class FilterUntersuchung : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lHaltungsbezeichnung;
        private System.Windows.Forms.Label lVonPunkt;
        private System.Windows.Forms.Label lBisPunkt;
        private System.Windows.Forms.TextBox tbHaltungsbezeichnung;
        private System.Windows.Forms.TextBox tbVonPunkt;
        private System.Windows.Forms.TextBox tbBisPunkt;
        private System.Windows.Forms.Button bOK;
        private System.Windows.Forms.Button bAbbruch;

        public FilterUntersuchung()
        {
            this.lHaltungsbezeichnung = new System.Windows.Forms.Label();
            this.lVonPunkt = new System.Windows.Forms.Label();
            this.lBisPunkt = new System.Windows.Forms.Label();
            this.tbHaltungsbezeichnung = new System.Windows.Forms.TextBox();
            this.tbVonPunkt = new System.Windows.Forms.TextBox();
            this.tbBisPunkt = new System.Windows.Forms.TextBox();
            this.bOK = new System.Windows.Forms.Button();
            this.bAbbruch = new System.Windows.Forms.Button();
            // Layout is suspended while the controls are set up and added. It is resumed at the
            // end without forcing an extra layout pass.
            this.SuspendLayout();

            this.ClientSize = new System.Drawing.Size(250, 175);
            // The three pairs sit 45 pixels apart, with the label at y and the box at y + 20. The
            // last pair starts at 95, so its box ends at 115 + 20 = 135, just above the buttons at
            // 140.
            Feld(this.lHaltungsbezeichnung, this.tbHaltungsbezeichnung, Res.res.GetMeldung(Res.resenum.LABELTEXT.Haltungsbezeichnung), MainForm.f.filterHaltungsbezeichnung, 5);
            Feld(this.lVonPunkt, this.tbVonPunkt, Res.res.GetMeldung(Res.resenum.LABELTEXT.VonPunkt), MainForm.f.filterVonPunkt, 50);
            Feld(this.lBisPunkt, this.tbBisPunkt, Res.res.GetMeldung(Res.resenum.LABELTEXT.BisPunkt), MainForm.f.filterBisPunkt, 95);

            this.bOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.bOK.Location = new System.Drawing.Point(85, 140);
            this.bOK.Size = new System.Drawing.Size(75, 28);
            this.bOK.Text = Res.res.GetMeldung(Res.resenum.BUTTONTEXT.OK);
            this.bOK.Click += new System.EventHandler(this.bOK_Click);

            this.bAbbruch.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            // Cancel needs no click handler. Its DialogResult closes a modal dialog, and the
            // filter fields keep their old values.
            this.bAbbruch.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bAbbruch.Location = new System.Drawing.Point(167, 140);
            this.bAbbruch.Size = new System.Drawing.Size(75, 28);
            this.bAbbruch.Text = Res.res.GetMeldung(Res.resenum.BUTTONTEXT.Abbruch);

            this.Controls.Add(this.bOK);
            this.Controls.Add(this.bAbbruch);
            // Enter runs bOK_Click and Escape acts like bAbbruch.
            this.AcceptButton = this.bOK;
            this.CancelButton = this.bAbbruch;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FilterUntersuchung";
            this.ShowInTaskbar = false;
            // With a Manual start position the form opens at its Location property, which this
            // constructor does not set.
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Filter";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// One label with its text box below it; both stretch with the width the caller sets.
        /// </summary>
        private void Feld(Label l, TextBox tb, string Bezeichnung, string Wert, int y)
        {
            // Anchoring Top, Left and Right makes the 234-pixel width grow and shrink with the
            // form. This keeps the 8-pixel margin on both sides: 8 + 234 = 242 of the 250-pixel
            // client width.
            l.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            l.Location = new System.Drawing.Point(8, y);
            l.Size = new System.Drawing.Size(234, 18);
            l.Text = Bezeichnung;
            tb.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tb.Location = new System.Drawing.Point(8, y + 20);
            tb.Size = new System.Drawing.Size(234, 20);
            tb.Text = Wert;
            this.Controls.Add(l);
            this.Controls.Add(tb);
        }

        private void bOK_Click(object sender, System.EventArgs e)
        {
            // The texts are stored before InitFilter runs, so the tree rebuild sees them. Each
            // text is taken exactly as typed, with no trimming.
            MainForm.f.filterHaltungsbezeichnung = tbHaltungsbezeichnung.Text;
            MainForm.f.filterVonPunkt = tbVonPunkt.Text;
            MainForm.f.filterBisPunkt = tbBisPunkt.Text;
            C.TreeView.InitFilter();
            // Setting DialogResult in code closes a dialog shown with ShowDialog. Close also ends
            // the form when it was opened with Show.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
    }
}

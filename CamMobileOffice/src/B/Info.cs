/*
 * Builds a fixed-size info box with the program name and the version read from
 * Application.ProductVersion. A single button both accepts and cancels the box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CamMobileOffice.B
{
    /// <summary>
    /// Info box of the Info menu: program name, version and an OK button.
    /// </summary>
    public class Info : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lProgramm;
        private System.Windows.Forms.Label lVersion;
        private System.Windows.Forms.Button bOK;

        public Info()
        {
            this.lProgramm = new System.Windows.Forms.Label();
            this.lVersion = new System.Windows.Forms.Label();
            this.bOK = new System.Windows.Forms.Button();
            this.SuspendLayout();

            this.lProgramm.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.lProgramm.Location = new System.Drawing.Point(10, 15);
            this.lProgramm.Size = new System.Drawing.Size(320, 30);
            this.lProgramm.Text = "CamMobile Office";
            this.lProgramm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.lVersion.Font = new System.Drawing.Font("Arial", 10F);
            this.lVersion.Location = new System.Drawing.Point(10, 50);
            this.lVersion.Size = new System.Drawing.Size(320, 25);
            // The version text is read once, at construction, from the running application's
            // assembly, so it follows the build without any code change.
            this.lVersion.Text = "Version " + Application.ProductVersion;
            this.lVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // The one button is both AcceptButton and CancelButton. Enter and Escape therefore
            // both close the box with DialogResult.OK.
            this.bOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bOK.Location = new System.Drawing.Point(130, 90);
            this.bOK.Size = new System.Drawing.Size(80, 30);
            this.bOK.Text = "OK";

            this.AcceptButton = this.bOK;
            this.CancelButton = this.bOK;
            // A client width of 340 leaves 10-pixel margins around the 320-wide labels. The button
            // at x 130 with width 80 is centred, since 130 + 40 = 170 = 340 / 2.
            this.ClientSize = new System.Drawing.Size(340, 135);
            this.Controls.Add(this.lProgramm);
            this.Controls.Add(this.lVersion);
            this.Controls.Add(this.bOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Info";
            this.ShowInTaskbar = false;
            // CenterParent takes effect when the box is shown with ShowDialog, which centres it on
            // the owner.
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Info";
            this.ResumeLayout(false);
        }
    }
}

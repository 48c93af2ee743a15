using System;
using System.Drawing;
using System.Windows.Forms;

namespace CamMobileOffice.C
{
	/// <summary>
	/// Non-modal wait window for long jobs on the UI thread. It shows the title and, once both
	/// counters are 0 or more, "AktUntersuchung / AnzUntersuchungen"; -1 means no count.
	/// </summary>
	public class C_Wait : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lTitel;
		private System.Windows.Forms.Label lFortschritt;
		private int aktUntersuchung = -1;
		private int anzUntersuchungen = -1;

		public C_Wait()
		{
			this.lTitel = new System.Windows.Forms.Label();
			this.lFortschritt = new System.Windows.Forms.Label();
			this.SuspendLayout();

			this.lTitel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.lTitel.Location = new System.Drawing.Point(10, 10);
			this.lTitel.Size = new System.Drawing.Size(280, 25);
			this.lTitel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			this.lFortschritt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.lFortschritt.Location = new System.Drawing.Point(10, 45);
			this.lFortschritt.Size = new System.Drawing.Size(280, 25);
			this.lFortschritt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			this.ClientSize = new System.Drawing.Size(300, 80);
			this.Controls.Add(this.lTitel);
			this.Controls.Add(this.lFortschritt);
			// No close box: the one static window is hidden and shown again, never closed.
			this.ControlBox = false;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.TopMost = true;
			this.ResumeLayout(false);
		}

		public string Titel
		{
			get { return lTitel.Text; }
			set { lTitel.Text = value; Anzeigen(); }
		}

		public int AktUntersuchung
		{
			get { return aktUntersuchung; }
			set { aktUntersuchung = value; Anzeigen(); }
		}

		public int AnzUntersuchungen
		{
			get { return anzUntersuchungen; }
			set { anzUntersuchungen = value; Anzeigen(); }
		}

		/// <summary>
		/// Shows the window and paints it at once, before the caller's job starts.
		/// </summary>
		public new void Show()
		{
			base.Show();
			this.Refresh();
		}

		/// <summary>
		/// The callers' loops block the message loop, so the window is repainted here at once.
		/// </summary>
		private void Anzeigen()
		{
			if (aktUntersuchung >= 0 && anzUntersuchungen >= 0)
				lFortschritt.Text = aktUntersuchung.ToString() + " / " + anzUntersuchungen.ToString();
			else
				lFortschritt.Text = "";
			if (this.Visible)
				this.Refresh();
		}
	}
}

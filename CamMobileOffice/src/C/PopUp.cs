using System;
using System.Drawing;
using System.Windows.Forms;

namespace CamMobileOffice.C
{
	/// <summary>
	/// Small modal choice dialog: one button per choice and a cancel button below them.
	/// </summary>
	public class PopUp : System.Windows.Forms.Form
	{
		/// <summary>
		/// Static result channel, like TextTas.AktText. It holds the cancel text until a choice
		/// button is pressed, so closing the window without a choice counts as cancel.
		/// </summary>
		private static string AktAuswahl = "";

		private PopUp(string[] auswahl)
		{
			int y = 10;
			for (int i = 0; i < auswahl.Length; i++)
			{
				// Empty entries, e.g. after the trailing ";" of a list, get no button.
				if (auswahl[i] == "")
					continue;
				Button b = new Button();
				b.Text = auswahl[i];
				b.Font = new Font("Microsoft Sans Serif", 12F);
				b.Location = new Point(10, y);
				b.Size = new Size(220, 45);
				b.Click += new EventHandler(this.bAuswahl_Click);
				this.Controls.Add(b);
				y += 50;
			}

			Button bAbbruch = new Button();
			bAbbruch.Text = AktAuswahl;
			bAbbruch.Font = new Font("Microsoft Sans Serif", 12F);
			bAbbruch.Location = new Point(10, y + 10);
			bAbbruch.Size = new Size(220, 45);
			bAbbruch.DialogResult = DialogResult.Cancel;
			this.Controls.Add(bAbbruch);
			this.CancelButton = bAbbruch;

			this.ClientSize = new Size(240, y + 65);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
		}

		private void bAuswahl_Click(object sender, EventArgs e)
		{
			AktAuswahl = ((Button)sender).Text;
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// Shows the choices separated by ";" and returns the chosen text. Cancel returns the
		/// caption of the cancel button, the text of BUTTONTEXT.Abbruch.
		/// </summary>
		public static string Show(string Auswahl)
		{
			AktAuswahl = Res.res.GetMeldung(Res.resenum.BUTTONTEXT.Abbruch);
			PopUp f = new PopUp(Auswahl.Split(';'));
			f.ShowDialog();
			f.Dispose();
			return AktAuswahl;
		}
	}
}

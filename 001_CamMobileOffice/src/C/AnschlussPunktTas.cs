using System;
using System.Drawing;
using System.Windows.Forms;

namespace CamMobileOffice.C
{
	/// <summary>
	/// Modal on-screen keyboard for pipe and point designations: digits, capital letters and the
	/// separators "-", "." and "/". Closing without OK returns the text unchanged.
	/// </summary>
	public class AnschlussPunktTas : System.Windows.Forms.Form
	{
		private static string AktText = "";

		private System.Windows.Forms.Label labelTitel;
		private System.Windows.Forms.TextBox textBoxOut;
		private System.Windows.Forms.Button buttonBack;
		private System.Windows.Forms.Button buttonOK;

		private AnschlussPunktTas(string Text, string TitelText)
		{
			const string Tasten = "1234567890QWERTZUIOPASDFGHJKL-YXCVBNM./";
			this.labelTitel = new System.Windows.Forms.Label();
			this.textBoxOut = new System.Windows.Forms.TextBox();
			this.SuspendLayout();

			this.labelTitel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.labelTitel.Location = new System.Drawing.Point(10, 5);
			this.labelTitel.Size = new System.Drawing.Size(640, 25);
			this.labelTitel.Text = TitelText;
			this.textBoxOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
			this.textBoxOut.Location = new System.Drawing.Point(10, 35);
			this.textBoxOut.Size = new System.Drawing.Size(640, 35);
			this.textBoxOut.Text = Text;
			this.textBoxOut.SelectionStart = Text.Length;
			this.Controls.Add(this.labelTitel);
			this.Controls.Add(this.textBoxOut);

			for (int i = 0; i < Tasten.Length; i++)
				NeueTaste(Tasten.Substring(i, 1), 10 + (i % 10) * 65, 80 + (i / 10) * 65, 60);
			this.buttonBack = NeueTaste("<-", 10 + 9 * 65, 80 + 3 * 65, 60);
			Button buttonAbbruch = NeueTaste(Res.res.GetMeldung(Res.resenum.BUTTONTEXT.Abbruch), 10, 345, 190);
			buttonAbbruch.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonOK = NeueTaste(Res.res.GetMeldung(Res.resenum.BUTTONTEXT.OK), 460, 345, 190);
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;

			this.AcceptButton = this.buttonOK;
			this.CancelButton = buttonAbbruch;
			this.ClientSize = new System.Drawing.Size(660, 410);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "AnschlussPunktTas";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.ResumeLayout(false);
		}

		private Button NeueTaste(string text, int x, int y, int breite)
		{
			Button b = new Button();
			b.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold);
			b.Location = new System.Drawing.Point(x, y);
			b.Size = new System.Drawing.Size(breite, 60);
			b.TabStop = false;
			b.Text = text;
			b.Click += new System.EventHandler(this.Taste_Click);
			this.Controls.Add(b);
			return b;
		}

		/// <summary>
		/// Inserts the key's text at the caret; "<-" removes the character before it.
		/// </summary>
		private void Taste_Click(object sender, System.EventArgs e)
		{
			if (sender == buttonOK)
			{
				AktText = textBoxOut.Text;
				return;
			}
			if (((Button)sender).DialogResult == System.Windows.Forms.DialogResult.Cancel)
				return;
			int Pos = textBoxOut.SelectionStart;
			if (sender == buttonBack)
			{
				if (Pos > 0)
				{
					textBoxOut.Text = textBoxOut.Text.Remove(Pos - 1, 1);
					Pos--;
				}
			}
			else
			{
				textBoxOut.Text = textBoxOut.Text.Insert(Pos, ((Button)sender).Text);
				Pos++;
			}
			textBoxOut.SelectionStart = Pos;
			textBoxOut.Focus();
		}

		public static string ZeigeTastatur(string Text, string TitelText)
		{
			AnschlussPunktTas f2 = new AnschlussPunktTas(Text, TitelText);
			AktText = Text;
			f2.ShowDialog();
			f2.Dispose();
			return AktText;
		}
	}
}

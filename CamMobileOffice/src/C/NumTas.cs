using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace CamMobileOffice.C
{
	/// <summary>
	/// Modal on-screen number keyboard for one field, the number counterpart of TextTas. Keys
	/// that would give more digits before or after the comma than allowed are refused.
	/// </summary>
	public class NumTas : System.Windows.Forms.Form
	{
		/// <summary>
		/// Static result channel like TextTas.AktText: set to the caller's text before the dialog
		/// opens, so closing without OK returns the text unchanged.
		/// </summary>
		public static string AktText = "";

		private System.Windows.Forms.Label labelTitel;
		private System.Windows.Forms.TextBox textBoxOut;
		private System.Windows.Forms.Button buttonKomma;
		private System.Windows.Forms.Button buttonBack;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonAbbruch;

		/// <summary>
		/// The comma key inserts the decimal separator of the current culture, which the callers'
		/// Convert.ToDouble reads.
		/// </summary>
		private string Komma = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
		private bool MitKomma;
		/// <summary>Digits allowed before and after the comma; -1 means no limit.</summary>
		private int MaxVorKomma;
		private int MaxNachKomma;

		private NumTas(string Text, string TitelText, bool mitKomma, int vorKomma, int nachKomma)
		{
			MitKomma = mitKomma;
			MaxVorKomma = vorKomma;
			MaxNachKomma = nachKomma;
			InitializeComponent();
			labelTitel.Text = TitelText;
			textBoxOut.Text = Text;
			textBoxOut.SelectionStart = textBoxOut.Text.Length;
		}

		private void InitializeComponent()
		{
			this.labelTitel = new System.Windows.Forms.Label();
			this.textBoxOut = new System.Windows.Forms.TextBox();
			this.SuspendLayout();

			this.labelTitel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.labelTitel.Location = new System.Drawing.Point(10, 5);
			this.labelTitel.Size = new System.Drawing.Size(250, 25);

			this.textBoxOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
			this.textBoxOut.Location = new System.Drawing.Point(10, 35);
			this.textBoxOut.Size = new System.Drawing.Size(250, 35);
			this.textBoxOut.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxOut.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxOut_KeyPress);
			this.Controls.Add(this.labelTitel);
			this.Controls.Add(this.textBoxOut);

			// Keypad 7 8 9 / 4 5 6 / 1 2 3 / comma 0 back.
			string[] tasten = { "7", "8", "9", "4", "5", "6", "1", "2", "3", "", "0", "" };
			for (int i = 0; i < tasten.Length; i++)
			{
				Button b = NeueTaste(tasten[i], 10 + (i % 3) * 85, 80 + (i / 3) * 65, 80);
				if (i == 9)
				{
					buttonKomma = b;
					b.Text = Komma;
					b.Enabled = MitKomma;
				}
				else if (i == 11)
				{
					buttonBack = b;
					b.Text = "<-";
				}
			}
			this.buttonAbbruch = NeueTaste(Res.res.GetMeldung(Res.resenum.BUTTONTEXT.Abbruch), 10, 345, 122);
			this.buttonAbbruch.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonOK = NeueTaste(Res.res.GetMeldung(Res.resenum.BUTTONTEXT.OK), 138, 345, 122);
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;

			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonAbbruch;
			this.ClientSize = new System.Drawing.Size(270, 410);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "NumTas";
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

		private void Taste_Click(object sender, System.EventArgs e)
		{
			if (sender == buttonOK)
				AktText = textBoxOut.Text;
			else if (sender == buttonBack)
				TasteGedrückt("Back");
			else if (sender != buttonAbbruch)
				TasteGedrückt(((Button)sender).Text);
		}

		/// <summary>
		/// Typed keys go the same way as the on-screen keys; "." and "," both mean the comma.
		/// </summary>
		private void textBoxOut_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (Char.IsControl(e.KeyChar) && e.KeyChar != '\b')
				return;
			e.Handled = true;
			if (e.KeyChar == '\b')
				TasteGedrückt("Back");
			else if (Char.IsDigit(e.KeyChar))
				TasteGedrückt(e.KeyChar.ToString());
			else if ((e.KeyChar == '.' || e.KeyChar == ',') && MitKomma)
				TasteGedrückt(Komma);
		}

		/// <summary>
		/// "Back" removes the character before the caret; any other key is inserted at the caret
		/// when the result keeps to the limits.
		/// </summary>
		private void TasteGedrückt(string Taste)
		{
			int Pos = textBoxOut.SelectionStart;
			string Eing = textBoxOut.Text;
			if (Taste == "Back")
			{
				if (Pos > 0)
				{
					textBoxOut.Text = Eing.Remove(Pos - 1, 1);
					Pos--;
				}
			}
			else
			{
				string Neu = Eing.Insert(Pos, Taste);
				if (EingabeErlaubt(Neu))
				{
					textBoxOut.Text = Neu;
					Pos += Taste.Length;
				}
			}
			textBoxOut.SelectionStart = Pos;
			textBoxOut.Focus();
		}

		private bool EingabeErlaubt(string Eingabe)
		{
			string[] teile = Eingabe.Split(new string[] { Komma }, StringSplitOptions.None);
			if (teile.Length > 2 || (teile.Length == 2 && !MitKomma))
				return false;
			if (MaxVorKomma >= 0 && teile[0].Length > MaxVorKomma)
				return false;
			if (teile.Length == 2 && MaxNachKomma >= 0 && teile[1].Length > MaxNachKomma)
				return false;
			return true;
		}

		private static DialogResult Zeigen(string Text, string TitelText, bool mitKomma, int vorKomma, int nachKomma)
		{
			NumTas f2 = new NumTas(Text, TitelText, mitKomma, vorKomma, nachKomma);
			AktText = Text;
			DialogResult result = f2.ShowDialog();
			f2.Dispose();
			return result;
		}

//Öffentliche Methoden
		public static string TASMitKomma(string Text, string TitelText)
		{
			Zeigen(Text, TitelText, true, -1, -1);
			return AktText;
		}

		/// <summary>
		/// VorKomma and NachKomma are the most digits allowed before and after the comma.
		/// </summary>
		public static string TASMitKomma(string Text, int VorKomma, int NachKomma)
		{
			Zeigen(Text, "", true, VorKomma, NachKomma);
			return AktText;
		}

		/// <summary>
		/// False when the dialog was cancelled or the entry is no number; Wert is 0 then.
		/// </summary>
		public static bool TASMitKomma(string Text, int VorKomma, int NachKomma, out double Wert)
		{
			Wert = 0.0;
			if (Zeigen(Text, "", true, VorKomma, NachKomma) != DialogResult.OK)
				return false;
			return double.TryParse(AktText, NumberStyles.Float, CultureInfo.CurrentCulture, out Wert);
		}

		public static string TASOhneKomma(string Text)
		{
			Zeigen(Text, "", false, -1, 0);
			return AktText;
		}
	}
}

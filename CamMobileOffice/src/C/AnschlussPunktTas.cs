namespace CamMobileOffice.C
{
	/// <summary>
	/// Tastatur für die Bezeichnung eines Anschlusspunkts (Schacht): die Texttastatur mit dem
	/// Feldnamen als Titel; Abbruch gibt den übergebenen Text zurück.
	/// </summary>
	public class AnschlussPunktTas
	{
		public static string ZeigeTastatur(string Text, string TitelText)
		{
			return TextTas.TastaturZeigen(Text, TitelText);
		}
	}
}

namespace CamMobileOffice.F
{
	/// <summary>
	/// Entry of the EN code lists: WertCode is the stored code, WertText its text. The catalogue
	/// row is passed along by the callers but not kept. The list box shows code and text.
	/// </summary>
	public class ListBoxItem
	{
		private string wertCode;
		private string wertText;

		public string WertCode { get { return wertCode; } }
		public string WertText { get { return wertText; } }

		public ListBoxItem(string WertCode, string WertText, object Row)
		{
			this.wertCode = WertCode;
			this.wertText = WertText;
		}

		public override string ToString()
		{
			return wertCode + " " + wertText;
		}
	}
}

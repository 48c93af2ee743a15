namespace CamMobileOffice.B
{
	using System;
	using GalriLio;

	public partial class ProjektBrennen : System.Windows.Forms.Form
	{
		/// <summary>
		/// A combo box entry: the text is shown, the value (device index or write speed) is
		/// read back when the entry is used.
		/// </summary>
		private class ValuePair
		{
			private string text;
			public object Value;

			public ValuePair(string text, object value)
			{
				this.text = text;
				this.Value = value;
			}

			public override string ToString()
			{
				return text;
			}
		}

		/// <summary>
		/// Attaches the form's handlers to the engine's events.
		/// </summary>
		private void AssignEventHandlers()
		{
			dvdEngine.OnWriteStatus += new _IDVDEngineXEvents_OnWriteStatusEventHandler(dvdEngine_OnWriteStatus);
			dvdEngine.OnTrackFileStatus += new _IDVDEngineXEvents_OnTrackFileStatusEventHandler(dvdEngine_OnTrackFileStatus);
			dvdEngine.OnTrackFileWarning += new _IDVDEngineXEvents_OnTrackFileWarningEventHandler(dvdEngine_OnTrackFileWarning);
			dvdEngine.OnWriteError += new _IDVDEngineXEvents_OnWriteErrorEventHandler(dvdEngine_OnWriteError);
			dvdEngine.OnItemAdded += new _IDVDEngineXEvents_OnItemAddedEventHandler(dvdEngine_OnItemAdded);
			dvdEngine.OnLayoutReset += new _IDVDEngineXEvents_OnLayoutResetEventHandler(dvdEngine_OnLayoutReset);
			dvdEngine.OnEraseStatus += new _IDVDEngineXEvents_OnEraseStatusEventHandler(dvdEngine_OnEraseStatus);
			dvdEngine.OnEraseError += new _IDVDEngineXEvents_OnEraseErrorEventHandler(dvdEngine_OnEraseError);
		}
	}
}

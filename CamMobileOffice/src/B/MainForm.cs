/*
 * Declares part of the program's main window, with fields for video playback timing, the tree
 * view, printing and print preview, and text filters, plus static references other code can share.
 * The constructor builds the controls, then publishes the instance through the static field f.
 * Dispose frees the components container before the base form cleans up.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Threading;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;


namespace CamMobileOffice.B
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		byte[] abSignature;
		public static MainForm f;
		public static WIBUKEYLib.Wibukey wk;
		public static System.Collections.ArrayList durchmesserMeter;

		
		#region SonstigeVariablen

		public string filterHaltungsbezeichnung = "", filterVonPunkt = "", filterBisPunkt = "";

		double PixelJeSekunde = 30;

		public int aktTNr = -1;
		int TreeViewLoop = 0;


		
		public System.Windows.Forms.PictureBox pbTreeView;
		/// <summary>
		/// A Windows Forms timer raises Tick on the UI thread, so its handler can touch controls
		/// without Invoke. A long-running handler also blocks the interface.
		/// Ticks every 50 ms.
		/// </summary>
		public System.Windows.Forms.Timer tVideoPlay;
		public ToolTip toolTip1;
		public System.Drawing.Printing.PrintDocument pD;
		
		public System.Windows.Forms.Panel pMainVideo;

		static Guid fid;
		
		static string can3DPfad;

		public PrintPreviewControl pPC;

		public System.Windows.Forms.Button bNeuFeststellung;
		public System.Windows.Forms.PrintDialog printDialog1;

		
		public MenuItem miKürzelZeigen;
		public PrintPreviewControl ppcZusammenfassung;
		public System.Drawing.Printing.PrintDocument pdZusammenfassung;
		public ComboBox cbMaßstab;
		
		public System.Windows.Forms.PictureBox pictureBoxHG;
		#endregion


		public MainForm()
		{
			InitializeComponent();
			// f is set only after InitializeComponent returns, so code run during control setup
			// sees f as null or as an earlier form.
			f=this;
		}
		protected override void Dispose( bool disposing )
		{
			// disposing is false when called from the finalizer, and then other managed objects
			// must not be touched.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base form is disposed last, after the components it hosts.
			base.Dispose( disposing );
		}


	}
}

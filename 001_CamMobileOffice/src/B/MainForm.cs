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
		MenuItem miBeenden;
		MenuItem miProjektÖffnen;
		byte[] abSignature;
		/// <summary>
		/// Assigned only in the constructor after InitializeComponent returns, so it is null while
		/// the first form's controls are being built. If another MainForm is created, it then
		/// points to the newest instance.
		/// </summary>
		public static MainForm f;
		/// <summary>
		/// Static, so every MainForm instance and any other class share this one object.
		/// </summary>
		public static WIBUKEYLib.Wibukey wk;
		/// <summary>
		/// Static and has no initializer, so it stays null until some code assigns it.
		/// </summary>
		public static System.Collections.ArrayList durchmesserMeter;

		
		#region SonstigeVariablen

		/// <summary>
		/// These start as empty strings rather than null, so string operations on them work before
		/// any filter is set.
		/// </summary>
		public string filterHaltungsbezeichnung = "", filterVonPunkt = "", filterBisPunkt = "";

		double PixelJeSekunde = 30;

		public int aktTNr = -1;
		int TreeViewLoop = 0;
		MainMenu mainMenuBetrachter;
		MenuItem menuItem7;
		MenuItem menuItem9;
		MenuItem menuItem10;
		MenuItem miHilfe;
		MenuItem menuItem8;
		MenuItem miExportISYBAU;
		MenuItem miExportEN;
		MenuItem menuItem16;
		Panel pLinks;
		Splitter splitter1;


		FolderBrowserDialog folderBrowserDialog1;
		
		PictureBox pbBalken;
		PictureBox pbZeitleiste;
		private System.Windows.Forms.Panel pTreeView;
		public System.Windows.Forms.PictureBox pbTreeView;
		OpenFileDialog openFileDialog1;
		/// <summary>
		/// A Windows Forms timer raises Tick on the UI thread, so its handler can touch controls
		/// without Invoke. A long-running handler also blocks the interface.
		/// </summary>
		public System.Windows.Forms.Timer tVideoPlay;
		public ToolTip toolTip1;
		public System.Drawing.Printing.PrintDocument pD;
		
		private System.Windows.Forms.Panel pVideo;
		private System.Windows.Forms.Panel pProjektUntersuchung;
		private System.Windows.Forms.Panel pBericht;
		private System.Windows.Forms.TabPage tpVideo;
		private System.Windows.Forms.Panel pHaltunggrafik;
		public System.Windows.Forms.Panel pMainVideo;
		private System.Windows.Forms.TabPage tpBericht;

		static Guid fid;
		
		static string can3DPfad;

		public PrintPreviewControl pPC;

		private System.Windows.Forms.TabControl tcMain;
		public System.Windows.Forms.Button bNeuFeststellung;
		private System.Windows.Forms.Button bPlayPause;
		private System.Windows.Forms.Panel pVideoUnten;
		private System.Windows.Forms.Panel pFilter;
		private System.Windows.Forms.Timer tBericht;
		private System.Windows.Forms.Button bDrucken;
		public System.Windows.Forms.PrintDialog printDialog1;
		private System.Windows.Forms.MenuItem rbLogoPositionLinks;
		private System.Windows.Forms.MenuItem rbLogoPositionCenter;
		private System.Windows.Forms.MenuItem rbLogoPositionRechts;

		private System.Windows.Forms.MenuItem mINeueUntersuchung;
		private System.Windows.Forms.MenuItem MiUntersuchungÄndern;
		private System.Windows.Forms.MenuItem mIUntersuchungLöschen;
		private System.Windows.Forms.MenuItem mIProjaktÄndern;
		private System.Windows.Forms.MenuItem mILogoImportieren;
		private System.Windows.Forms.MenuItem menuItem13;
		private System.Windows.Forms.MenuItem mIProjektNeuAnlegen;
		private System.Windows.Forms.MenuItem mITitelDatei;
		private System.Windows.Forms.MenuItem mITitelExport;
		private System.Windows.Forms.MenuItem mITitelAnsicht;
		private System.Windows.Forms.MenuItem mITitelSonstiges;
		private System.Windows.Forms.MenuItem mILogoPositionieren;
		private System.Windows.Forms.MenuItem mITitelUntersuchnung;
		private System.Windows.Forms.MenuItem mITitelFeststellungen;
		private System.Windows.Forms.MenuItem mIFeststellungNeuAnlegen;
		private System.Windows.Forms.MenuItem mIFeststellungÄndern;
		private System.Windows.Forms.MenuItem mIFeststellungLöschen;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem mIFeststellungSortieren;
		private System.Windows.Forms.MenuItem mIDrucken;
		private System.Windows.Forms.MenuItem mIZoom;
		private System.Windows.Forms.MenuItem mIZoom400;
		private System.Windows.Forms.MenuItem mIZoom200;
		private System.Windows.Forms.MenuItem mIZoom100;
		private System.Windows.Forms.MenuItem mIZoom50;
		private System.Windows.Forms.MenuItem mIZoom25;
		private System.Windows.Forms.MenuItem mIAnsichtHöheEinpassen;
		private System.Windows.Forms.MenuItem mIAnsichtBreiteEinpassen;
		private System.Windows.Forms.MenuItem mIFeststellungFotosAus;
		private System.Windows.Forms.MenuItem mIFeststellungFotosEin;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem miExportDWAM1492;
		
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem rbLogoPositionKeinLogo;
		private System.Windows.Forms.Button bCopy;
		private System.Windows.Forms.Button bFilter;
		private System.Windows.Forms.Button bFilterAus;
		private System.Windows.Forms.TabControl tcRatio;
		private System.Windows.Forms.TabPage tpR1;
		private System.Windows.Forms.TabPage tbR2;
		private System.Windows.Forms.TabPage tpR4;
		private System.Windows.Forms.TabPage tpR8;
		public MenuItem miKürzelZeigen;
		private Button bZusammenfassungDrucken;
		private PictureBox pbRenvenoLogo;
		private Panel pZusammenfassung;
		private PictureBox pbZusammenfassung;
		private TabPage tpZusammenfassung;
		public PrintPreviewControl ppcZusammenfassung;
		public System.Drawing.Printing.PrintDocument pdZusammenfassung;
		private ListBox lbArtDerZusammenfassung;
		public ComboBox cbMaßstab;
		private MenuItem mMaßstab;
		private MenuItem mMaßstab25;
		private MenuItem mMaßstab50;
		private MenuItem mMaßstab75;
		private MenuItem mMaßstab100;
		private MenuItem mMaßstab150;
		private MenuItem mMaßstab200;
		private MenuItem mMaßstab250;
		private PictureBox pbDrucken;
		private MenuItem miSprache;
		private MenuItem miDeutsch;
		private MenuItem miEnglisch;
		private MenuItem miHolländisch;
		private MenuItem miExportATV1999;
		private MenuItem miExportISYBAUEN;
		private MenuItem menuItem4;
		private MenuItem miProjektBrennen;
		private MenuItem miProjekteZusammenfuehren;
		private MenuItem miExportSufrib2;
		private MenuItem miWinCan;
		private MenuItem miProjekteTrennen;
		private MenuItem miNorwegisch;
		private MenuItem menuItem5;
		private MenuItem menuItem6;
		private MenuItem mican3DExport;
		
		public System.Windows.Forms.PictureBox pictureBoxHG;
		#endregion

		/// <summary>
		/// Released together with the form in Dispose, if it was created.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public MainForm()
		{
			InitializeComponent();
			// This runs after InitializeComponent, so event handlers that fire during control
			// setup cannot reach this form through MainForm.f.
			f=this;
		}
		/// <summary>
		/// Components held in the container are released only when disposing is true, because
		/// during finalization those managed objects may already have been finalized. The null
		/// check covers the case where no container was ever created. The base call always runs so
		/// the form's own resources are released on both paths.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


	}
}

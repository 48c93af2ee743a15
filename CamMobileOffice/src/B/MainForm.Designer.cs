using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Text;
using System.Resources;
using System.Threading;
using System.Collections.Generic;

namespace CamMobileOffice.B
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenuBetrachter;
		private System.Windows.Forms.MenuItem miBeenden;
		private System.Windows.Forms.Panel pLinks;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.Panel pProjektUntersuchung;
		private System.Windows.Forms.MenuItem mITitelUntersuchnung;
		private System.Windows.Forms.MenuItem mITitelFeststellungen;
		private System.Windows.Forms.MenuItem mIFeststellungNeuAnlegen;
		private System.Windows.Forms.MenuItem mINeueUntersuchung;
		private System.Windows.Forms.MenuItem MiUntersuchungÄndern;
		private System.Windows.Forms.MenuItem mIUntersuchungLöschen;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.Panel pVideo;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.Panel pVideoUnten;
		private System.Windows.Forms.Panel pTreeView;
		private System.Windows.Forms.MenuItem mITitelDatei;
		private System.Windows.Forms.MenuItem mIProjektNeuAnlegen;
		private System.Windows.Forms.MenuItem miProjektÖffnen;
		/// <summary>
		/// The click for this item is wired to menuItem23_Click.
		/// </summary>
		private System.Windows.Forms.MenuItem mIProjaktÄndern;
		private System.Windows.Forms.MenuItem miWinCan;
		private System.Windows.Forms.MenuItem mITitelSonstiges;
		private System.Windows.Forms.MenuItem mILogoImportieren;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.TabControl tcRatio;
		private System.Windows.Forms.TabPage tpR1;
		private System.Windows.Forms.Panel pFilter;
		private System.Windows.Forms.Button bFilter;
		private System.Windows.Forms.Panel pBericht;
		private System.Windows.Forms.Button bDrucken;
		private System.Windows.Forms.PictureBox pbDrucken;
		private System.Windows.Forms.MenuItem mITitelAnsicht;
		private System.Windows.Forms.MenuItem mIZoom400;
		private System.Windows.Forms.MenuItem mIZoom200;
		private System.Windows.Forms.MenuItem mIZoom100;
		private System.Windows.Forms.MenuItem mIZoom50;
		private System.Windows.Forms.MenuItem mIZoom25;
		private System.Windows.Forms.Button bFilterAus;
		/// <summary>
		/// No Interval is set, so it uses the Timer default of 100 ms.
		/// </summary>
		private System.Windows.Forms.Timer tBericht;
		private System.Windows.Forms.MenuItem miProjekteZusammenfuehren;
		private System.Windows.Forms.MenuItem miProjekteTrennen;
		/// <summary>
		/// This item sits in the language submenu, and its click goes to menuItem5_Click_1. The
		/// handler named menuItem5_Click is wired to miProjekteZusammenfuehren, so handler names do
		/// not follow field names here.
		/// </summary>
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.MenuItem mIFeststellungSortieren;
		private System.Windows.Forms.MenuItem mITitelExport;
		private System.Windows.Forms.MenuItem mIZoom;
		private System.Windows.Forms.MenuItem menuItem8;
		private System.Windows.Forms.MenuItem miExportISYBAU;
		private System.Windows.Forms.MenuItem rbLogoPositionKeinLogo;
		private System.Windows.Forms.MenuItem rbLogoPositionRechts;
		private System.Windows.Forms.MenuItem rbLogoPositionCenter;
		private System.Windows.Forms.MenuItem rbLogoPositionLinks;
		private System.Windows.Forms.MenuItem miExportEN;
		private System.Windows.Forms.PictureBox pbRenvenoLogo;
		private System.Windows.Forms.MenuItem mILogoPositionieren;
		private System.Windows.Forms.Panel pZusammenfassung;
		private System.Windows.Forms.ListBox lbArtDerZusammenfassung;
		private System.Windows.Forms.Button bZusammenfassungDrucken;
		private System.Windows.Forms.PictureBox pbZusammenfassung;
		private System.Windows.Forms.MenuItem miExportATV1999;
		private System.Windows.Forms.MenuItem miExportDWAM1492;
		private System.Windows.Forms.MenuItem miExportISYBAUEN;
		private System.Windows.Forms.MenuItem miExportSufrib2;
		private System.Windows.Forms.MenuItem menuItem13;
		private System.Windows.Forms.MenuItem menuItem16;
		private System.Windows.Forms.MenuItem miSprache;
		private System.Windows.Forms.MenuItem miDeutsch;
		private System.Windows.Forms.MenuItem miEnglisch;
		private System.Windows.Forms.MenuItem miHolländisch;
		private System.Windows.Forms.MenuItem miNorwegisch;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.MenuItem mIFeststellungFotosAus;
		private System.Windows.Forms.MenuItem miProjektBrennen;
		private System.Windows.Forms.MenuItem mIAnsichtBreiteEinpassen;
		private System.Windows.Forms.MenuItem mIAnsichtHöheEinpassen;
		private System.Windows.Forms.MenuItem mIDrucken;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.TabPage tbR2;
		private System.Windows.Forms.TabPage tpR4;
		private System.Windows.Forms.Button bPlayPause;
		private System.Windows.Forms.Button bCopy;
		private System.Windows.Forms.PictureBox pbZeitleiste;
		private System.Windows.Forms.PictureBox pbBalken;
		private System.Windows.Forms.MenuItem mIFeststellungLöschen;
		private System.Windows.Forms.MenuItem mIFeststellungÄndern;
		private System.Windows.Forms.TabPage tpR8;
		private System.Windows.Forms.MenuItem mIFeststellungFotosEin;
		private System.Windows.Forms.MenuItem mMaßstab;
		private System.Windows.Forms.MenuItem mMaßstab25;
		private System.Windows.Forms.MenuItem mMaßstab50;
		private System.Windows.Forms.MenuItem mMaßstab75;
		private System.Windows.Forms.MenuItem mMaßstab100;
		private System.Windows.Forms.MenuItem mMaßstab150;
		private System.Windows.Forms.MenuItem mMaßstab200;
		private System.Windows.Forms.MenuItem mMaßstab250;
		private System.Windows.Forms.MenuItem menuItem7;
		private System.Windows.Forms.MenuItem miHilfe;
		private System.Windows.Forms.MenuItem menuItem9;
		private System.Windows.Forms.MenuItem menuItem10;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.TabPage tpVideo;
		private System.Windows.Forms.Panel pHaltunggrafik;
		private System.Windows.Forms.TabPage tpBericht;
		private System.Windows.Forms.TabControl tcMain;
		private System.Windows.Forms.TabPage tpZusammenfassung;
		private System.Windows.Forms.MenuItem mican3DExport;
		/// <summary>
		/// Ticks every 10000 ms, that is every 10 seconds.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
		/// <summary>
		/// Owns tVideoPlay, tBericht, timer1 and toolTip1, so disposing this container disposes
		/// them as well.
		/// Released together with the form in Dispose, if it was created.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Nearly every property comes from the resource set via keys of the form
		/// "control.Property", so text, layout, visibility and shortcuts are defined per culture in
		/// the resources rather than here. Each menu item's Index must match its position in its
		/// parent's AddRange list. For example, mican3DExport is created last but still takes Index
		/// 7, the final slot in the export menu. The three top-level controls are added as tcMain,
		/// splitter1, pLinks. WinForms docks the last-added control first, so pLinks claims its
		/// edge, then the splitter, and tcMain fills what remains. Reordering these lines changes
		/// the layout.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainForm));
			this.mainMenuBetrachter = new System.Windows.Forms.MainMenu();
			this.mITitelDatei = new System.Windows.Forms.MenuItem();
			this.mIProjektNeuAnlegen = new System.Windows.Forms.MenuItem();
			this.miProjektÖffnen = new System.Windows.Forms.MenuItem();
			this.mIProjaktÄndern = new System.Windows.Forms.MenuItem();
			this.miProjekteTrennen = new System.Windows.Forms.MenuItem();
			this.miProjekteZusammenfuehren = new System.Windows.Forms.MenuItem();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this.mIDrucken = new System.Windows.Forms.MenuItem();
			this.menuItem16 = new System.Windows.Forms.MenuItem();
			this.miBeenden = new System.Windows.Forms.MenuItem();
			this.mITitelUntersuchnung = new System.Windows.Forms.MenuItem();
			this.mINeueUntersuchung = new System.Windows.Forms.MenuItem();
			this.MiUntersuchungÄndern = new System.Windows.Forms.MenuItem();
			this.mIUntersuchungLöschen = new System.Windows.Forms.MenuItem();
			this.menuItem13 = new System.Windows.Forms.MenuItem();
			this.mITitelFeststellungen = new System.Windows.Forms.MenuItem();
			this.mIFeststellungNeuAnlegen = new System.Windows.Forms.MenuItem();
			this.mIFeststellungÄndern = new System.Windows.Forms.MenuItem();
			this.mIFeststellungLöschen = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.mIFeststellungSortieren = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.mIFeststellungFotosAus = new System.Windows.Forms.MenuItem();
			this.mIFeststellungFotosEin = new System.Windows.Forms.MenuItem();
			this.mITitelExport = new System.Windows.Forms.MenuItem();
			this.miExportISYBAU = new System.Windows.Forms.MenuItem();
			this.miExportEN = new System.Windows.Forms.MenuItem();
			this.miExportATV1999 = new System.Windows.Forms.MenuItem();
			this.miExportDWAM1492 = new System.Windows.Forms.MenuItem();
			this.miExportISYBAUEN = new System.Windows.Forms.MenuItem();
			this.miExportSufrib2 = new System.Windows.Forms.MenuItem();
			this.miWinCan = new System.Windows.Forms.MenuItem();
			this.mITitelAnsicht = new System.Windows.Forms.MenuItem();
			this.mIZoom = new System.Windows.Forms.MenuItem();
			this.mIZoom400 = new System.Windows.Forms.MenuItem();
			this.mIZoom200 = new System.Windows.Forms.MenuItem();
			this.mIZoom100 = new System.Windows.Forms.MenuItem();
			this.mIZoom50 = new System.Windows.Forms.MenuItem();
			this.mIZoom25 = new System.Windows.Forms.MenuItem();
			this.mIAnsichtHöheEinpassen = new System.Windows.Forms.MenuItem();
			this.mIAnsichtBreiteEinpassen = new System.Windows.Forms.MenuItem();
			this.mITitelSonstiges = new System.Windows.Forms.MenuItem();
			this.mILogoImportieren = new System.Windows.Forms.MenuItem();
			this.mILogoPositionieren = new System.Windows.Forms.MenuItem();
			this.rbLogoPositionLinks = new System.Windows.Forms.MenuItem();
			this.rbLogoPositionCenter = new System.Windows.Forms.MenuItem();
			this.rbLogoPositionRechts = new System.Windows.Forms.MenuItem();
			this.rbLogoPositionKeinLogo = new System.Windows.Forms.MenuItem();
			this.mMaßstab = new System.Windows.Forms.MenuItem();
			this.mMaßstab25 = new System.Windows.Forms.MenuItem();
			this.mMaßstab50 = new System.Windows.Forms.MenuItem();
			this.mMaßstab75 = new System.Windows.Forms.MenuItem();
			this.mMaßstab100 = new System.Windows.Forms.MenuItem();
			this.mMaßstab150 = new System.Windows.Forms.MenuItem();
			this.mMaßstab200 = new System.Windows.Forms.MenuItem();
			this.mMaßstab250 = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.miKürzelZeigen = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.miProjektBrennen = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.miHilfe = new System.Windows.Forms.MenuItem();
			this.menuItem9 = new System.Windows.Forms.MenuItem();
			this.miSprache = new System.Windows.Forms.MenuItem();
			this.miDeutsch = new System.Windows.Forms.MenuItem();
			this.miEnglisch = new System.Windows.Forms.MenuItem();
			this.miHolländisch = new System.Windows.Forms.MenuItem();
			this.miNorwegisch = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.menuItem10 = new System.Windows.Forms.MenuItem();
			this.pD = new System.Drawing.Printing.PrintDocument();
			this.pLinks = new System.Windows.Forms.Panel();
			this.pTreeView = new System.Windows.Forms.Panel();
			this.pbTreeView = new System.Windows.Forms.PictureBox();
			this.pProjektUntersuchung = new System.Windows.Forms.Panel();
			this.pbRenvenoLogo = new System.Windows.Forms.PictureBox();
			this.pBericht = new System.Windows.Forms.Panel();
			this.cbMaßstab = new System.Windows.Forms.ComboBox();
			this.bDrucken = new System.Windows.Forms.Button();
			this.pbDrucken = new System.Windows.Forms.PictureBox();
			this.pZusammenfassung = new System.Windows.Forms.Panel();
			this.lbArtDerZusammenfassung = new System.Windows.Forms.ListBox();
			this.pbZusammenfassung = new System.Windows.Forms.PictureBox();
			this.bZusammenfassungDrucken = new System.Windows.Forms.Button();
			this.pVideo = new System.Windows.Forms.Panel();
			this.tcRatio = new System.Windows.Forms.TabControl();
			this.tpR1 = new System.Windows.Forms.TabPage();
			this.tbR2 = new System.Windows.Forms.TabPage();
			this.tpR4 = new System.Windows.Forms.TabPage();
			this.tpR8 = new System.Windows.Forms.TabPage();
			this.pVideoUnten = new System.Windows.Forms.Panel();
			this.bCopy = new System.Windows.Forms.Button();
			this.bPlayPause = new System.Windows.Forms.Button();
			this.bNeuFeststellung = new System.Windows.Forms.Button();
			this.pbZeitleiste = new System.Windows.Forms.PictureBox();
			this.pbBalken = new System.Windows.Forms.PictureBox();
			this.pFilter = new System.Windows.Forms.Panel();
			this.bFilter = new System.Windows.Forms.Button();
			this.bFilterAus = new System.Windows.Forms.Button();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.tVideoPlay = new System.Windows.Forms.Timer(this.components);
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.tpVideo = new System.Windows.Forms.TabPage();
			this.pHaltunggrafik = new System.Windows.Forms.Panel();
			this.pMainVideo = new System.Windows.Forms.Panel();
			this.pictureBoxHG = new System.Windows.Forms.PictureBox();
			this.tpBericht = new System.Windows.Forms.TabPage();
			this.pPC = new System.Windows.Forms.PrintPreviewControl();
			this.tcMain = new System.Windows.Forms.TabControl();
			this.tpZusammenfassung = new System.Windows.Forms.TabPage();
			this.ppcZusammenfassung = new System.Windows.Forms.PrintPreviewControl();
			this.pdZusammenfassung = new System.Drawing.Printing.PrintDocument();
			this.tBericht = new System.Windows.Forms.Timer(this.components);
			this.printDialog1 = new System.Windows.Forms.PrintDialog();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.mican3DExport = new System.Windows.Forms.MenuItem();
			this.pLinks.SuspendLayout();
			this.pTreeView.SuspendLayout();
			this.pProjektUntersuchung.SuspendLayout();
			this.pBericht.SuspendLayout();
			this.pZusammenfassung.SuspendLayout();
			this.pVideo.SuspendLayout();
			this.tcRatio.SuspendLayout();
			this.pVideoUnten.SuspendLayout();
			this.pFilter.SuspendLayout();
			this.tpVideo.SuspendLayout();
			this.pHaltunggrafik.SuspendLayout();
			this.tpBericht.SuspendLayout();
			this.tcMain.SuspendLayout();
			this.tpZusammenfassung.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainMenuBetrachter
			// 
			this.mainMenuBetrachter.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mITitelDatei,
            this.mITitelUntersuchnung,
            this.mITitelFeststellungen,
            this.mITitelExport,
            this.mITitelAnsicht,
            this.mITitelSonstiges,
            this.menuItem4,
            this.menuItem7});
			this.mainMenuBetrachter.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mainMenuBetrachter.RightToLeft")));
			// 
			// mITitelDatei
			// 
			this.mITitelDatei.Enabled = ((bool)(resources.GetObject("mITitelDatei.Enabled")));
			this.mITitelDatei.Index = 0;
			this.mITitelDatei.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mIProjektNeuAnlegen,
            this.miProjektÖffnen,
            this.mIProjaktÄndern,
            this.miProjekteTrennen,
            this.miProjekteZusammenfuehren,
            this.menuItem8,
            this.mIDrucken,
            this.menuItem16,
            this.miBeenden});
			this.mITitelDatei.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mITitelDatei.Shortcut")));
			this.mITitelDatei.ShowShortcut = ((bool)(resources.GetObject("mITitelDatei.ShowShortcut")));
			this.mITitelDatei.Text = resources.GetString("mITitelDatei.Text");
			this.mITitelDatei.Visible = ((bool)(resources.GetObject("mITitelDatei.Visible")));
			this.mITitelDatei.Click += new System.EventHandler(this.mITitelDatei_Click);
			// 
			// mIProjektNeuAnlegen
			// 
			this.mIProjektNeuAnlegen.Enabled = ((bool)(resources.GetObject("mIProjektNeuAnlegen.Enabled")));
			this.mIProjektNeuAnlegen.Index = 0;
			this.mIProjektNeuAnlegen.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mIProjektNeuAnlegen.Shortcut")));
			this.mIProjektNeuAnlegen.ShowShortcut = ((bool)(resources.GetObject("mIProjektNeuAnlegen.ShowShortcut")));
			this.mIProjektNeuAnlegen.Text = resources.GetString("mIProjektNeuAnlegen.Text");
			this.mIProjektNeuAnlegen.Visible = ((bool)(resources.GetObject("mIProjektNeuAnlegen.Visible")));
			this.mIProjektNeuAnlegen.Click += new System.EventHandler(this.mIProjektNeuAnlegen_Click);
			// 
			// miProjektÖffnen
			// 
			this.miProjektÖffnen.Enabled = ((bool)(resources.GetObject("miProjektÖffnen.Enabled")));
			this.miProjektÖffnen.Index = 1;
			this.miProjektÖffnen.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miProjektÖffnen.Shortcut")));
			this.miProjektÖffnen.ShowShortcut = ((bool)(resources.GetObject("miProjektÖffnen.ShowShortcut")));
			this.miProjektÖffnen.Text = resources.GetString("miProjektÖffnen.Text");
			this.miProjektÖffnen.Visible = ((bool)(resources.GetObject("miProjektÖffnen.Visible")));
			this.miProjektÖffnen.Click += new System.EventHandler(this.miProjektÖffnen_Click);
			// 
			// mIProjaktÄndern
			// 
			this.mIProjaktÄndern.Enabled = ((bool)(resources.GetObject("mIProjaktÄndern.Enabled")));
			this.mIProjaktÄndern.Index = 2;
			this.mIProjaktÄndern.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mIProjaktÄndern.Shortcut")));
			this.mIProjaktÄndern.ShowShortcut = ((bool)(resources.GetObject("mIProjaktÄndern.ShowShortcut")));
			this.mIProjaktÄndern.Text = resources.GetString("mIProjaktÄndern.Text");
			this.mIProjaktÄndern.Visible = ((bool)(resources.GetObject("mIProjaktÄndern.Visible")));
			this.mIProjaktÄndern.Click += new System.EventHandler(this.menuItem23_Click);
			// 
			// miProjekteTrennen
			// 
			this.miProjekteTrennen.Enabled = ((bool)(resources.GetObject("miProjekteTrennen.Enabled")));
			this.miProjekteTrennen.Index = 3;
			this.miProjekteTrennen.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miProjekteTrennen.Shortcut")));
			this.miProjekteTrennen.ShowShortcut = ((bool)(resources.GetObject("miProjekteTrennen.ShowShortcut")));
			this.miProjekteTrennen.Text = resources.GetString("miProjekteTrennen.Text");
			this.miProjekteTrennen.Visible = ((bool)(resources.GetObject("miProjekteTrennen.Visible")));
			this.miProjekteTrennen.Click += new System.EventHandler(this.miProjekteTrennen_Click);
			// 
			// miProjekteZusammenfuehren
			// 
			this.miProjekteZusammenfuehren.Enabled = ((bool)(resources.GetObject("miProjekteZusammenfuehren.Enabled")));
			this.miProjekteZusammenfuehren.Index = 4;
			this.miProjekteZusammenfuehren.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miProjekteZusammenfuehren.Shortcut")));
			this.miProjekteZusammenfuehren.ShowShortcut = ((bool)(resources.GetObject("miProjekteZusammenfuehren.ShowShortcut")));
			this.miProjekteZusammenfuehren.Text = resources.GetString("miProjekteZusammenfuehren.Text");
			this.miProjekteZusammenfuehren.Visible = ((bool)(resources.GetObject("miProjekteZusammenfuehren.Visible")));
			this.miProjekteZusammenfuehren.Click += new System.EventHandler(this.menuItem5_Click);
			// 
			// menuItem8
			// 
			this.menuItem8.Enabled = ((bool)(resources.GetObject("menuItem8.Enabled")));
			this.menuItem8.Index = 5;
			this.menuItem8.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem8.Shortcut")));
			this.menuItem8.ShowShortcut = ((bool)(resources.GetObject("menuItem8.ShowShortcut")));
			this.menuItem8.Text = resources.GetString("menuItem8.Text");
			this.menuItem8.Visible = ((bool)(resources.GetObject("menuItem8.Visible")));
			// 
			// mIDrucken
			// 
			this.mIDrucken.Enabled = ((bool)(resources.GetObject("mIDrucken.Enabled")));
			this.mIDrucken.Index = 6;
			this.mIDrucken.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mIDrucken.Shortcut")));
			this.mIDrucken.ShowShortcut = ((bool)(resources.GetObject("mIDrucken.ShowShortcut")));
			this.mIDrucken.Text = resources.GetString("mIDrucken.Text");
			this.mIDrucken.Visible = ((bool)(resources.GetObject("mIDrucken.Visible")));
			this.mIDrucken.Click += new System.EventHandler(this.mIDrucken_Click);
			// 
			// menuItem16
			// 
			this.menuItem16.Enabled = ((bool)(resources.GetObject("menuItem16.Enabled")));
			this.menuItem16.Index = 7;
			this.menuItem16.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem16.Shortcut")));
			this.menuItem16.ShowShortcut = ((bool)(resources.GetObject("menuItem16.ShowShortcut")));
			this.menuItem16.Text = resources.GetString("menuItem16.Text");
			this.menuItem16.Visible = ((bool)(resources.GetObject("menuItem16.Visible")));
			// 
			// miBeenden
			// 
			this.miBeenden.Enabled = ((bool)(resources.GetObject("miBeenden.Enabled")));
			this.miBeenden.Index = 8;
			this.miBeenden.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miBeenden.Shortcut")));
			this.miBeenden.ShowShortcut = ((bool)(resources.GetObject("miBeenden.ShowShortcut")));
			this.miBeenden.Text = resources.GetString("miBeenden.Text");
			this.miBeenden.Visible = ((bool)(resources.GetObject("miBeenden.Visible")));
			this.miBeenden.Click += new System.EventHandler(this.miBeenden_Click);
			// 
			// mITitelUntersuchnung
			// 
			this.mITitelUntersuchnung.Enabled = ((bool)(resources.GetObject("mITitelUntersuchnung.Enabled")));
			this.mITitelUntersuchnung.Index = 1;
			this.mITitelUntersuchnung.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mINeueUntersuchung,
            this.MiUntersuchungÄndern,
            this.mIUntersuchungLöschen,
            this.menuItem13});
			this.mITitelUntersuchnung.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mITitelUntersuchnung.Shortcut")));
			this.mITitelUntersuchnung.ShowShortcut = ((bool)(resources.GetObject("mITitelUntersuchnung.ShowShortcut")));
			this.mITitelUntersuchnung.Text = resources.GetString("mITitelUntersuchnung.Text");
			this.mITitelUntersuchnung.Visible = ((bool)(resources.GetObject("mITitelUntersuchnung.Visible")));
			// 
			// mINeueUntersuchung
			// 
			this.mINeueUntersuchung.Enabled = ((bool)(resources.GetObject("mINeueUntersuchung.Enabled")));
			this.mINeueUntersuchung.Index = 0;
			this.mINeueUntersuchung.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mINeueUntersuchung.Shortcut")));
			this.mINeueUntersuchung.ShowShortcut = ((bool)(resources.GetObject("mINeueUntersuchung.ShowShortcut")));
			this.mINeueUntersuchung.Text = resources.GetString("mINeueUntersuchung.Text");
			this.mINeueUntersuchung.Visible = ((bool)(resources.GetObject("mINeueUntersuchung.Visible")));
			this.mINeueUntersuchung.Click += new System.EventHandler(this.mINeueUntersuchung_Click);
			// 
			// MiUntersuchungÄndern
			// 
			this.MiUntersuchungÄndern.Enabled = ((bool)(resources.GetObject("MiUntersuchungÄndern.Enabled")));
			this.MiUntersuchungÄndern.Index = 1;
			this.MiUntersuchungÄndern.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("MiUntersuchungÄndern.Shortcut")));
			this.MiUntersuchungÄndern.ShowShortcut = ((bool)(resources.GetObject("MiUntersuchungÄndern.ShowShortcut")));
			this.MiUntersuchungÄndern.Text = resources.GetString("MiUntersuchungÄndern.Text");
			this.MiUntersuchungÄndern.Visible = ((bool)(resources.GetObject("MiUntersuchungÄndern.Visible")));
			this.MiUntersuchungÄndern.Click += new System.EventHandler(this.MiUntersuchungÄndern_Click);
			// 
			// mIUntersuchungLöschen
			// 
			this.mIUntersuchungLöschen.Enabled = ((bool)(resources.GetObject("mIUntersuchungLöschen.Enabled")));
			this.mIUntersuchungLöschen.Index = 2;
			this.mIUntersuchungLöschen.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mIUntersuchungLöschen.Shortcut")));
			this.mIUntersuchungLöschen.ShowShortcut = ((bool)(resources.GetObject("mIUntersuchungLöschen.ShowShortcut")));
			this.mIUntersuchungLöschen.Text = resources.GetString("mIUntersuchungLöschen.Text");
			this.mIUntersuchungLöschen.Visible = ((bool)(resources.GetObject("mIUntersuchungLöschen.Visible")));
			this.mIUntersuchungLöschen.Click += new System.EventHandler(this.mIUntersuchungLöschen_Click);
			// 
			// menuItem13
			// 
			this.menuItem13.Enabled = ((bool)(resources.GetObject("menuItem13.Enabled")));
			this.menuItem13.Index = 3;
			this.menuItem13.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem13.Shortcut")));
			this.menuItem13.ShowShortcut = ((bool)(resources.GetObject("menuItem13.ShowShortcut")));
			this.menuItem13.Text = resources.GetString("menuItem13.Text");
			this.menuItem13.Visible = ((bool)(resources.GetObject("menuItem13.Visible")));
			// 
			// mITitelFeststellungen
			// 
			this.mITitelFeststellungen.Enabled = ((bool)(resources.GetObject("mITitelFeststellungen.Enabled")));
			this.mITitelFeststellungen.Index = 2;
			this.mITitelFeststellungen.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mIFeststellungNeuAnlegen,
            this.mIFeststellungÄndern,
            this.mIFeststellungLöschen,
            this.menuItem2,
            this.mIFeststellungSortieren,
            this.menuItem3,
            this.mIFeststellungFotosAus,
            this.mIFeststellungFotosEin});
			this.mITitelFeststellungen.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mITitelFeststellungen.Shortcut")));
			this.mITitelFeststellungen.ShowShortcut = ((bool)(resources.GetObject("mITitelFeststellungen.ShowShortcut")));
			this.mITitelFeststellungen.Text = resources.GetString("mITitelFeststellungen.Text");
			this.mITitelFeststellungen.Visible = ((bool)(resources.GetObject("mITitelFeststellungen.Visible")));
			// 
			// mIFeststellungNeuAnlegen
			// 
			this.mIFeststellungNeuAnlegen.Enabled = ((bool)(resources.GetObject("mIFeststellungNeuAnlegen.Enabled")));
			this.mIFeststellungNeuAnlegen.Index = 0;
			this.mIFeststellungNeuAnlegen.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mIFeststellungNeuAnlegen.Shortcut")));
			this.mIFeststellungNeuAnlegen.ShowShortcut = ((bool)(resources.GetObject("mIFeststellungNeuAnlegen.ShowShortcut")));
			this.mIFeststellungNeuAnlegen.Text = resources.GetString("mIFeststellungNeuAnlegen.Text");
			this.mIFeststellungNeuAnlegen.Visible = ((bool)(resources.GetObject("mIFeststellungNeuAnlegen.Visible")));
			this.mIFeststellungNeuAnlegen.Click += new System.EventHandler(this.mIFeststellungNeuAnlegen_Click);
			// 
			// mIFeststellungÄndern
			// 
			this.mIFeststellungÄndern.Enabled = ((bool)(resources.GetObject("mIFeststellungÄndern.Enabled")));
			this.mIFeststellungÄndern.Index = 1;
			this.mIFeststellungÄndern.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mIFeststellungÄndern.Shortcut")));
			this.mIFeststellungÄndern.ShowShortcut = ((bool)(resources.GetObject("mIFeststellungÄndern.ShowShortcut")));
			this.mIFeststellungÄndern.Text = resources.GetString("mIFeststellungÄndern.Text");
			this.mIFeststellungÄndern.Visible = ((bool)(resources.GetObject("mIFeststellungÄndern.Visible")));
			this.mIFeststellungÄndern.Click += new System.EventHandler(this.mIFeststellungÄndern_Click);
			// 
			// mIFeststellungLöschen
			// 
			this.mIFeststellungLöschen.Enabled = ((bool)(resources.GetObject("mIFeststellungLöschen.Enabled")));
			this.mIFeststellungLöschen.Index = 2;
			this.mIFeststellungLöschen.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mIFeststellungLöschen.Shortcut")));
			this.mIFeststellungLöschen.ShowShortcut = ((bool)(resources.GetObject("mIFeststellungLöschen.ShowShortcut")));
			this.mIFeststellungLöschen.Text = resources.GetString("mIFeststellungLöschen.Text");
			this.mIFeststellungLöschen.Visible = ((bool)(resources.GetObject("mIFeststellungLöschen.Visible")));
			this.mIFeststellungLöschen.Click += new System.EventHandler(this.mIFeststellungLöschen_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Enabled = ((bool)(resources.GetObject("menuItem2.Enabled")));
			this.menuItem2.Index = 3;
			this.menuItem2.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem2.Shortcut")));
			this.menuItem2.ShowShortcut = ((bool)(resources.GetObject("menuItem2.ShowShortcut")));
			this.menuItem2.Text = resources.GetString("menuItem2.Text");
			this.menuItem2.Visible = ((bool)(resources.GetObject("menuItem2.Visible")));
			// 
			// mIFeststellungSortieren
			// 
			this.mIFeststellungSortieren.Enabled = ((bool)(resources.GetObject("mIFeststellungSortieren.Enabled")));
			this.mIFeststellungSortieren.Index = 4;
			this.mIFeststellungSortieren.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mIFeststellungSortieren.Shortcut")));
			this.mIFeststellungSortieren.ShowShortcut = ((bool)(resources.GetObject("mIFeststellungSortieren.ShowShortcut")));
			this.mIFeststellungSortieren.Text = resources.GetString("mIFeststellungSortieren.Text");
			this.mIFeststellungSortieren.Visible = ((bool)(resources.GetObject("mIFeststellungSortieren.Visible")));
			this.mIFeststellungSortieren.Click += new System.EventHandler(this.mIFeststellungSortieren_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Enabled = ((bool)(resources.GetObject("menuItem3.Enabled")));
			this.menuItem3.Index = 5;
			this.menuItem3.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem3.Shortcut")));
			this.menuItem3.ShowShortcut = ((bool)(resources.GetObject("menuItem3.ShowShortcut")));
			this.menuItem3.Text = resources.GetString("menuItem3.Text");
			this.menuItem3.Visible = ((bool)(resources.GetObject("menuItem3.Visible")));
			// 
			// mIFeststellungFotosAus
			// 
			this.mIFeststellungFotosAus.Enabled = ((bool)(resources.GetObject("mIFeststellungFotosAus.Enabled")));
			this.mIFeststellungFotosAus.Index = 6;
			this.mIFeststellungFotosAus.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mIFeststellungFotosAus.Shortcut")));
			this.mIFeststellungFotosAus.ShowShortcut = ((bool)(resources.GetObject("mIFeststellungFotosAus.ShowShortcut")));
			this.mIFeststellungFotosAus.Text = resources.GetString("mIFeststellungFotosAus.Text");
			this.mIFeststellungFotosAus.Visible = ((bool)(resources.GetObject("mIFeststellungFotosAus.Visible")));
			this.mIFeststellungFotosAus.Click += new System.EventHandler(this.mIFeststellungFotosAus_Click);
			// 
			// mIFeststellungFotosEin
			// 
			this.mIFeststellungFotosEin.Enabled = ((bool)(resources.GetObject("mIFeststellungFotosEin.Enabled")));
			this.mIFeststellungFotosEin.Index = 7;
			this.mIFeststellungFotosEin.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mIFeststellungFotosEin.Shortcut")));
			this.mIFeststellungFotosEin.ShowShortcut = ((bool)(resources.GetObject("mIFeststellungFotosEin.ShowShortcut")));
			this.mIFeststellungFotosEin.Text = resources.GetString("mIFeststellungFotosEin.Text");
			this.mIFeststellungFotosEin.Visible = ((bool)(resources.GetObject("mIFeststellungFotosEin.Visible")));
			this.mIFeststellungFotosEin.Click += new System.EventHandler(this.mIFeststellungFotosEin_Click);
			// 
			// mITitelExport
			// 
			this.mITitelExport.Enabled = ((bool)(resources.GetObject("mITitelExport.Enabled")));
			this.mITitelExport.Index = 3;
			this.mITitelExport.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.miExportISYBAU,
            this.miExportEN,
            this.miExportATV1999,
            this.miExportDWAM1492,
            this.miExportISYBAUEN,
            this.miExportSufrib2,
            this.miWinCan,
            this.mican3DExport});
			this.mITitelExport.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mITitelExport.Shortcut")));
			this.mITitelExport.ShowShortcut = ((bool)(resources.GetObject("mITitelExport.ShowShortcut")));
			this.mITitelExport.Text = resources.GetString("mITitelExport.Text");
			this.mITitelExport.Visible = ((bool)(resources.GetObject("mITitelExport.Visible")));
			// 
			// miExportISYBAU
			// 
			this.miExportISYBAU.Enabled = ((bool)(resources.GetObject("miExportISYBAU.Enabled")));
			this.miExportISYBAU.Index = 0;
			this.miExportISYBAU.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miExportISYBAU.Shortcut")));
			this.miExportISYBAU.ShowShortcut = ((bool)(resources.GetObject("miExportISYBAU.ShowShortcut")));
			this.miExportISYBAU.Text = resources.GetString("miExportISYBAU.Text");
			this.miExportISYBAU.Visible = ((bool)(resources.GetObject("miExportISYBAU.Visible")));
			this.miExportISYBAU.Click += new System.EventHandler(this.miExportISYBAU_Click);
			// 
			// miExportEN
			// 
			this.miExportEN.Enabled = ((bool)(resources.GetObject("miExportEN.Enabled")));
			this.miExportEN.Index = 1;
			this.miExportEN.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miExportEN.Shortcut")));
			this.miExportEN.ShowShortcut = ((bool)(resources.GetObject("miExportEN.ShowShortcut")));
			this.miExportEN.Text = resources.GetString("miExportEN.Text");
			this.miExportEN.Visible = ((bool)(resources.GetObject("miExportEN.Visible")));
			// 
			// miExportATV1999
			// 
			this.miExportATV1999.Enabled = ((bool)(resources.GetObject("miExportATV1999.Enabled")));
			this.miExportATV1999.Index = 2;
			this.miExportATV1999.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miExportATV1999.Shortcut")));
			this.miExportATV1999.ShowShortcut = ((bool)(resources.GetObject("miExportATV1999.ShowShortcut")));
			this.miExportATV1999.Text = resources.GetString("miExportATV1999.Text");
			this.miExportATV1999.Visible = ((bool)(resources.GetObject("miExportATV1999.Visible")));
			this.miExportATV1999.Click += new System.EventHandler(this.miExportATV1999_Click);
			// 
			// miExportDWAM1492
			// 
			this.miExportDWAM1492.Enabled = ((bool)(resources.GetObject("miExportDWAM1492.Enabled")));
			this.miExportDWAM1492.Index = 3;
			this.miExportDWAM1492.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miExportDWAM1492.Shortcut")));
			this.miExportDWAM1492.ShowShortcut = ((bool)(resources.GetObject("miExportDWAM1492.ShowShortcut")));
			this.miExportDWAM1492.Text = resources.GetString("miExportDWAM1492.Text");
			this.miExportDWAM1492.Visible = ((bool)(resources.GetObject("miExportDWAM1492.Visible")));
			this.miExportDWAM1492.Click += new System.EventHandler(this.miExportDWAM1492_Click);
			// 
			// miExportISYBAUEN
			// 
			this.miExportISYBAUEN.Enabled = ((bool)(resources.GetObject("miExportISYBAUEN.Enabled")));
			this.miExportISYBAUEN.Index = 4;
			this.miExportISYBAUEN.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miExportISYBAUEN.Shortcut")));
			this.miExportISYBAUEN.ShowShortcut = ((bool)(resources.GetObject("miExportISYBAUEN.ShowShortcut")));
			this.miExportISYBAUEN.Text = resources.GetString("miExportISYBAUEN.Text");
			this.miExportISYBAUEN.Visible = ((bool)(resources.GetObject("miExportISYBAUEN.Visible")));
			this.miExportISYBAUEN.Click += new System.EventHandler(this.miExportISYBAUEN_Click);
			// 
			// miExportSufrib2
			// 
			this.miExportSufrib2.Enabled = ((bool)(resources.GetObject("miExportSufrib2.Enabled")));
			this.miExportSufrib2.Index = 5;
			this.miExportSufrib2.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miExportSufrib2.Shortcut")));
			this.miExportSufrib2.ShowShortcut = ((bool)(resources.GetObject("miExportSufrib2.ShowShortcut")));
			this.miExportSufrib2.Text = resources.GetString("miExportSufrib2.Text");
			this.miExportSufrib2.Visible = ((bool)(resources.GetObject("miExportSufrib2.Visible")));
			this.miExportSufrib2.Click += new System.EventHandler(this.miExportSufrib2_Click);
			// 
			// miWinCan
			// 
			this.miWinCan.Enabled = ((bool)(resources.GetObject("miWinCan.Enabled")));
			this.miWinCan.Index = 6;
			this.miWinCan.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miWinCan.Shortcut")));
			this.miWinCan.ShowShortcut = ((bool)(resources.GetObject("miWinCan.ShowShortcut")));
			this.miWinCan.Text = resources.GetString("miWinCan.Text");
			this.miWinCan.Visible = ((bool)(resources.GetObject("miWinCan.Visible")));
			this.miWinCan.Click += new System.EventHandler(this.miWinCan_Click);
			// 
			// mITitelAnsicht
			// 
			this.mITitelAnsicht.Enabled = ((bool)(resources.GetObject("mITitelAnsicht.Enabled")));
			this.mITitelAnsicht.Index = 4;
			this.mITitelAnsicht.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mIZoom,
            this.mIAnsichtHöheEinpassen,
            this.mIAnsichtBreiteEinpassen});
			this.mITitelAnsicht.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mITitelAnsicht.Shortcut")));
			this.mITitelAnsicht.ShowShortcut = ((bool)(resources.GetObject("mITitelAnsicht.ShowShortcut")));
			this.mITitelAnsicht.Text = resources.GetString("mITitelAnsicht.Text");
			this.mITitelAnsicht.Visible = ((bool)(resources.GetObject("mITitelAnsicht.Visible")));
			// 
			// mIZoom
			// 
			this.mIZoom.Enabled = ((bool)(resources.GetObject("mIZoom.Enabled")));
			this.mIZoom.Index = 0;
			this.mIZoom.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mIZoom400,
            this.mIZoom200,
            this.mIZoom100,
            this.mIZoom50,
            this.mIZoom25});
			this.mIZoom.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mIZoom.Shortcut")));
			this.mIZoom.ShowShortcut = ((bool)(resources.GetObject("mIZoom.ShowShortcut")));
			this.mIZoom.Text = resources.GetString("mIZoom.Text");
			this.mIZoom.Visible = ((bool)(resources.GetObject("mIZoom.Visible")));
			// 
			// mIZoom400
			// 
			this.mIZoom400.Enabled = ((bool)(resources.GetObject("mIZoom400.Enabled")));
			this.mIZoom400.Index = 0;
			this.mIZoom400.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mIZoom400.Shortcut")));
			this.mIZoom400.ShowShortcut = ((bool)(resources.GetObject("mIZoom400.ShowShortcut")));
			this.mIZoom400.Text = resources.GetString("mIZoom400.Text");
			this.mIZoom400.Visible = ((bool)(resources.GetObject("mIZoom400.Visible")));
			this.mIZoom400.Click += new System.EventHandler(this.mIZoom400_Click);
			// 
			// mIZoom200
			// 
			this.mIZoom200.Enabled = ((bool)(resources.GetObject("mIZoom200.Enabled")));
			this.mIZoom200.Index = 1;
			this.mIZoom200.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mIZoom200.Shortcut")));
			this.mIZoom200.ShowShortcut = ((bool)(resources.GetObject("mIZoom200.ShowShortcut")));
			this.mIZoom200.Text = resources.GetString("mIZoom200.Text");
			this.mIZoom200.Visible = ((bool)(resources.GetObject("mIZoom200.Visible")));
			this.mIZoom200.Click += new System.EventHandler(this.mIZoom200_Click);
			// 
			// mIZoom100
			// 
			this.mIZoom100.Enabled = ((bool)(resources.GetObject("mIZoom100.Enabled")));
			this.mIZoom100.Index = 2;
			this.mIZoom100.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mIZoom100.Shortcut")));
			this.mIZoom100.ShowShortcut = ((bool)(resources.GetObject("mIZoom100.ShowShortcut")));
			this.mIZoom100.Text = resources.GetString("mIZoom100.Text");
			this.mIZoom100.Visible = ((bool)(resources.GetObject("mIZoom100.Visible")));
			this.mIZoom100.Click += new System.EventHandler(this.mIZoom100_Click);
			// 
			// mIZoom50
			// 
			this.mIZoom50.Enabled = ((bool)(resources.GetObject("mIZoom50.Enabled")));
			this.mIZoom50.Index = 3;
			this.mIZoom50.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mIZoom50.Shortcut")));
			this.mIZoom50.ShowShortcut = ((bool)(resources.GetObject("mIZoom50.ShowShortcut")));
			this.mIZoom50.Text = resources.GetString("mIZoom50.Text");
			this.mIZoom50.Visible = ((bool)(resources.GetObject("mIZoom50.Visible")));
			this.mIZoom50.Click += new System.EventHandler(this.mIZoom50_Click);
			// 
			// mIZoom25
			// 
			this.mIZoom25.Enabled = ((bool)(resources.GetObject("mIZoom25.Enabled")));
			this.mIZoom25.Index = 4;
			this.mIZoom25.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mIZoom25.Shortcut")));
			this.mIZoom25.ShowShortcut = ((bool)(resources.GetObject("mIZoom25.ShowShortcut")));
			this.mIZoom25.Text = resources.GetString("mIZoom25.Text");
			this.mIZoom25.Visible = ((bool)(resources.GetObject("mIZoom25.Visible")));
			this.mIZoom25.Click += new System.EventHandler(this.mIZoom25_Click);
			// 
			// mIAnsichtHöheEinpassen
			// 
			this.mIAnsichtHöheEinpassen.Enabled = ((bool)(resources.GetObject("mIAnsichtHöheEinpassen.Enabled")));
			this.mIAnsichtHöheEinpassen.Index = 1;
			this.mIAnsichtHöheEinpassen.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mIAnsichtHöheEinpassen.Shortcut")));
			this.mIAnsichtHöheEinpassen.ShowShortcut = ((bool)(resources.GetObject("mIAnsichtHöheEinpassen.ShowShortcut")));
			this.mIAnsichtHöheEinpassen.Text = resources.GetString("mIAnsichtHöheEinpassen.Text");
			this.mIAnsichtHöheEinpassen.Visible = ((bool)(resources.GetObject("mIAnsichtHöheEinpassen.Visible")));
			this.mIAnsichtHöheEinpassen.Click += new System.EventHandler(this.mIAnsichtHöheEinpassen_Click);
			// 
			// mIAnsichtBreiteEinpassen
			// 
			this.mIAnsichtBreiteEinpassen.Enabled = ((bool)(resources.GetObject("mIAnsichtBreiteEinpassen.Enabled")));
			this.mIAnsichtBreiteEinpassen.Index = 2;
			this.mIAnsichtBreiteEinpassen.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mIAnsichtBreiteEinpassen.Shortcut")));
			this.mIAnsichtBreiteEinpassen.ShowShortcut = ((bool)(resources.GetObject("mIAnsichtBreiteEinpassen.ShowShortcut")));
			this.mIAnsichtBreiteEinpassen.Text = resources.GetString("mIAnsichtBreiteEinpassen.Text");
			this.mIAnsichtBreiteEinpassen.Visible = ((bool)(resources.GetObject("mIAnsichtBreiteEinpassen.Visible")));
			this.mIAnsichtBreiteEinpassen.Click += new System.EventHandler(this.mIAnsichtBreiteEinpassen_Click);
			// 
			// mITitelSonstiges
			// 
			this.mITitelSonstiges.Enabled = ((bool)(resources.GetObject("mITitelSonstiges.Enabled")));
			this.mITitelSonstiges.Index = 5;
			this.mITitelSonstiges.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mILogoImportieren,
            this.mILogoPositionieren,
            this.mMaßstab,
            this.menuItem1,
            this.miKürzelZeigen});
			this.mITitelSonstiges.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mITitelSonstiges.Shortcut")));
			this.mITitelSonstiges.ShowShortcut = ((bool)(resources.GetObject("mITitelSonstiges.ShowShortcut")));
			this.mITitelSonstiges.Text = resources.GetString("mITitelSonstiges.Text");
			this.mITitelSonstiges.Visible = ((bool)(resources.GetObject("mITitelSonstiges.Visible")));
			// 
			// mILogoImportieren
			// 
			this.mILogoImportieren.Enabled = ((bool)(resources.GetObject("mILogoImportieren.Enabled")));
			this.mILogoImportieren.Index = 0;
			this.mILogoImportieren.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mILogoImportieren.Shortcut")));
			this.mILogoImportieren.ShowShortcut = ((bool)(resources.GetObject("mILogoImportieren.ShowShortcut")));
			this.mILogoImportieren.Text = resources.GetString("mILogoImportieren.Text");
			this.mILogoImportieren.Visible = ((bool)(resources.GetObject("mILogoImportieren.Visible")));
			this.mILogoImportieren.Click += new System.EventHandler(this.menuItem3_Click);
			// 
			// mILogoPositionieren
			// 
			this.mILogoPositionieren.Enabled = ((bool)(resources.GetObject("mILogoPositionieren.Enabled")));
			this.mILogoPositionieren.Index = 1;
			this.mILogoPositionieren.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.rbLogoPositionLinks,
            this.rbLogoPositionCenter,
            this.rbLogoPositionRechts,
            this.rbLogoPositionKeinLogo});
			this.mILogoPositionieren.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mILogoPositionieren.Shortcut")));
			this.mILogoPositionieren.ShowShortcut = ((bool)(resources.GetObject("mILogoPositionieren.ShowShortcut")));
			this.mILogoPositionieren.Text = resources.GetString("mILogoPositionieren.Text");
			this.mILogoPositionieren.Visible = ((bool)(resources.GetObject("mILogoPositionieren.Visible")));
			// 
			// rbLogoPositionLinks
			// 
			this.rbLogoPositionLinks.Enabled = ((bool)(resources.GetObject("rbLogoPositionLinks.Enabled")));
			this.rbLogoPositionLinks.Index = 0;
			this.rbLogoPositionLinks.RadioCheck = true;
			this.rbLogoPositionLinks.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("rbLogoPositionLinks.Shortcut")));
			this.rbLogoPositionLinks.ShowShortcut = ((bool)(resources.GetObject("rbLogoPositionLinks.ShowShortcut")));
			this.rbLogoPositionLinks.Text = resources.GetString("rbLogoPositionLinks.Text");
			this.rbLogoPositionLinks.Visible = ((bool)(resources.GetObject("rbLogoPositionLinks.Visible")));
			this.rbLogoPositionLinks.Click += new System.EventHandler(this.rbLogoPositionLinks_Click);
			// 
			// rbLogoPositionCenter
			// 
			this.rbLogoPositionCenter.Checked = true;
			this.rbLogoPositionCenter.Enabled = ((bool)(resources.GetObject("rbLogoPositionCenter.Enabled")));
			this.rbLogoPositionCenter.Index = 1;
			this.rbLogoPositionCenter.RadioCheck = true;
			this.rbLogoPositionCenter.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("rbLogoPositionCenter.Shortcut")));
			this.rbLogoPositionCenter.ShowShortcut = ((bool)(resources.GetObject("rbLogoPositionCenter.ShowShortcut")));
			this.rbLogoPositionCenter.Text = resources.GetString("rbLogoPositionCenter.Text");
			this.rbLogoPositionCenter.Visible = ((bool)(resources.GetObject("rbLogoPositionCenter.Visible")));
			this.rbLogoPositionCenter.Click += new System.EventHandler(this.rbLogoPositionCenter_Click);
			// 
			// rbLogoPositionRechts
			// 
			this.rbLogoPositionRechts.Enabled = ((bool)(resources.GetObject("rbLogoPositionRechts.Enabled")));
			this.rbLogoPositionRechts.Index = 2;
			this.rbLogoPositionRechts.RadioCheck = true;
			this.rbLogoPositionRechts.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("rbLogoPositionRechts.Shortcut")));
			this.rbLogoPositionRechts.ShowShortcut = ((bool)(resources.GetObject("rbLogoPositionRechts.ShowShortcut")));
			this.rbLogoPositionRechts.Text = resources.GetString("rbLogoPositionRechts.Text");
			this.rbLogoPositionRechts.Visible = ((bool)(resources.GetObject("rbLogoPositionRechts.Visible")));
			this.rbLogoPositionRechts.Click += new System.EventHandler(this.rbLogoPositionRechts_Click);
			// 
			// rbLogoPositionKeinLogo
			// 
			this.rbLogoPositionKeinLogo.Enabled = ((bool)(resources.GetObject("rbLogoPositionKeinLogo.Enabled")));
			this.rbLogoPositionKeinLogo.Index = 3;
			this.rbLogoPositionKeinLogo.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("rbLogoPositionKeinLogo.Shortcut")));
			this.rbLogoPositionKeinLogo.ShowShortcut = ((bool)(resources.GetObject("rbLogoPositionKeinLogo.ShowShortcut")));
			this.rbLogoPositionKeinLogo.Text = resources.GetString("rbLogoPositionKeinLogo.Text");
			this.rbLogoPositionKeinLogo.Visible = ((bool)(resources.GetObject("rbLogoPositionKeinLogo.Visible")));
			this.rbLogoPositionKeinLogo.Click += new System.EventHandler(this.rbLogoPositionKeinLogo_Click);
			// 
			// mMaßstab
			// 
			this.mMaßstab.Enabled = ((bool)(resources.GetObject("mMaßstab.Enabled")));
			this.mMaßstab.Index = 2;
			this.mMaßstab.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mMaßstab25,
            this.mMaßstab50,
            this.mMaßstab75,
            this.mMaßstab100,
            this.mMaßstab150,
            this.mMaßstab200,
            this.mMaßstab250});
			this.mMaßstab.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mMaßstab.Shortcut")));
			this.mMaßstab.ShowShortcut = ((bool)(resources.GetObject("mMaßstab.ShowShortcut")));
			this.mMaßstab.Text = resources.GetString("mMaßstab.Text");
			this.mMaßstab.Visible = ((bool)(resources.GetObject("mMaßstab.Visible")));
			// 
			// mMaßstab25
			// 
			this.mMaßstab25.Enabled = ((bool)(resources.GetObject("mMaßstab25.Enabled")));
			this.mMaßstab25.Index = 0;
			this.mMaßstab25.RadioCheck = true;
			this.mMaßstab25.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mMaßstab25.Shortcut")));
			this.mMaßstab25.ShowShortcut = ((bool)(resources.GetObject("mMaßstab25.ShowShortcut")));
			this.mMaßstab25.Text = resources.GetString("mMaßstab25.Text");
			this.mMaßstab25.Visible = ((bool)(resources.GetObject("mMaßstab25.Visible")));
			this.mMaßstab25.Click += new System.EventHandler(this.mMaßstab25_Click);
			// 
			// mMaßstab50
			// 
			this.mMaßstab50.Enabled = ((bool)(resources.GetObject("mMaßstab50.Enabled")));
			this.mMaßstab50.Index = 1;
			this.mMaßstab50.RadioCheck = true;
			this.mMaßstab50.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mMaßstab50.Shortcut")));
			this.mMaßstab50.ShowShortcut = ((bool)(resources.GetObject("mMaßstab50.ShowShortcut")));
			this.mMaßstab50.Text = resources.GetString("mMaßstab50.Text");
			this.mMaßstab50.Visible = ((bool)(resources.GetObject("mMaßstab50.Visible")));
			this.mMaßstab50.Click += new System.EventHandler(this.mMaßstab50_Click);
			// 
			// mMaßstab75
			// 
			this.mMaßstab75.Enabled = ((bool)(resources.GetObject("mMaßstab75.Enabled")));
			this.mMaßstab75.Index = 2;
			this.mMaßstab75.RadioCheck = true;
			this.mMaßstab75.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mMaßstab75.Shortcut")));
			this.mMaßstab75.ShowShortcut = ((bool)(resources.GetObject("mMaßstab75.ShowShortcut")));
			this.mMaßstab75.Text = resources.GetString("mMaßstab75.Text");
			this.mMaßstab75.Visible = ((bool)(resources.GetObject("mMaßstab75.Visible")));
			this.mMaßstab75.Click += new System.EventHandler(this.mMaßstab75_Click);
			// 
			// mMaßstab100
			// 
			this.mMaßstab100.Enabled = ((bool)(resources.GetObject("mMaßstab100.Enabled")));
			this.mMaßstab100.Index = 3;
			this.mMaßstab100.RadioCheck = true;
			this.mMaßstab100.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mMaßstab100.Shortcut")));
			this.mMaßstab100.ShowShortcut = ((bool)(resources.GetObject("mMaßstab100.ShowShortcut")));
			this.mMaßstab100.Text = resources.GetString("mMaßstab100.Text");
			this.mMaßstab100.Visible = ((bool)(resources.GetObject("mMaßstab100.Visible")));
			this.mMaßstab100.Click += new System.EventHandler(this.mMaßstab100_Click);
			// 
			// mMaßstab150
			// 
			this.mMaßstab150.Enabled = ((bool)(resources.GetObject("mMaßstab150.Enabled")));
			this.mMaßstab150.Index = 4;
			this.mMaßstab150.RadioCheck = true;
			this.mMaßstab150.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mMaßstab150.Shortcut")));
			this.mMaßstab150.ShowShortcut = ((bool)(resources.GetObject("mMaßstab150.ShowShortcut")));
			this.mMaßstab150.Text = resources.GetString("mMaßstab150.Text");
			this.mMaßstab150.Visible = ((bool)(resources.GetObject("mMaßstab150.Visible")));
			this.mMaßstab150.Click += new System.EventHandler(this.mMaßstab150_Click);
			// 
			// mMaßstab200
			// 
			this.mMaßstab200.Enabled = ((bool)(resources.GetObject("mMaßstab200.Enabled")));
			this.mMaßstab200.Index = 5;
			this.mMaßstab200.RadioCheck = true;
			this.mMaßstab200.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mMaßstab200.Shortcut")));
			this.mMaßstab200.ShowShortcut = ((bool)(resources.GetObject("mMaßstab200.ShowShortcut")));
			this.mMaßstab200.Text = resources.GetString("mMaßstab200.Text");
			this.mMaßstab200.Visible = ((bool)(resources.GetObject("mMaßstab200.Visible")));
			this.mMaßstab200.Click += new System.EventHandler(this.mMaßstab200_Click);
			// 
			// mMaßstab250
			// 
			this.mMaßstab250.Enabled = ((bool)(resources.GetObject("mMaßstab250.Enabled")));
			this.mMaßstab250.Index = 6;
			this.mMaßstab250.RadioCheck = true;
			this.mMaßstab250.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mMaßstab250.Shortcut")));
			this.mMaßstab250.ShowShortcut = ((bool)(resources.GetObject("mMaßstab250.ShowShortcut")));
			this.mMaßstab250.Text = resources.GetString("mMaßstab250.Text");
			this.mMaßstab250.Visible = ((bool)(resources.GetObject("mMaßstab250.Visible")));
			this.mMaßstab250.Click += new System.EventHandler(this.mMaßstab250_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Enabled = ((bool)(resources.GetObject("menuItem1.Enabled")));
			this.menuItem1.Index = 3;
			this.menuItem1.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem1.Shortcut")));
			this.menuItem1.ShowShortcut = ((bool)(resources.GetObject("menuItem1.ShowShortcut")));
			this.menuItem1.Text = resources.GetString("menuItem1.Text");
			this.menuItem1.Visible = ((bool)(resources.GetObject("menuItem1.Visible")));
			this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
			// 
			// miKürzelZeigen
			// 
			this.miKürzelZeigen.Enabled = ((bool)(resources.GetObject("miKürzelZeigen.Enabled")));
			this.miKürzelZeigen.Index = 4;
			this.miKürzelZeigen.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miKürzelZeigen.Shortcut")));
			this.miKürzelZeigen.ShowShortcut = ((bool)(resources.GetObject("miKürzelZeigen.ShowShortcut")));
			this.miKürzelZeigen.Text = resources.GetString("miKürzelZeigen.Text");
			this.miKürzelZeigen.Visible = ((bool)(resources.GetObject("miKürzelZeigen.Visible")));
			this.miKürzelZeigen.Click += new System.EventHandler(this.miKürzelZeigen_Click);
			// 
			// menuItem4
			// 
			this.menuItem4.Enabled = ((bool)(resources.GetObject("menuItem4.Enabled")));
			this.menuItem4.Index = 6;
			this.menuItem4.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.miProjektBrennen});
			this.menuItem4.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem4.Shortcut")));
			this.menuItem4.ShowShortcut = ((bool)(resources.GetObject("menuItem4.ShowShortcut")));
			this.menuItem4.Text = resources.GetString("menuItem4.Text");
			this.menuItem4.Visible = ((bool)(resources.GetObject("menuItem4.Visible")));
			// 
			// miProjektBrennen
			// 
			this.miProjektBrennen.Enabled = ((bool)(resources.GetObject("miProjektBrennen.Enabled")));
			this.miProjektBrennen.Index = 0;
			this.miProjektBrennen.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miProjektBrennen.Shortcut")));
			this.miProjektBrennen.ShowShortcut = ((bool)(resources.GetObject("miProjektBrennen.ShowShortcut")));
			this.miProjektBrennen.Text = resources.GetString("miProjektBrennen.Text");
			this.miProjektBrennen.Visible = ((bool)(resources.GetObject("miProjektBrennen.Visible")));
			this.miProjektBrennen.Click += new System.EventHandler(this.miProjektBrennen_Click);
			// 
			// menuItem7
			// 
			this.menuItem7.Enabled = ((bool)(resources.GetObject("menuItem7.Enabled")));
			this.menuItem7.Index = 7;
			this.menuItem7.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.miHilfe,
            this.menuItem9,
            this.miSprache,
            this.menuItem10});
			this.menuItem7.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem7.Shortcut")));
			this.menuItem7.ShowShortcut = ((bool)(resources.GetObject("menuItem7.ShowShortcut")));
			this.menuItem7.Text = resources.GetString("menuItem7.Text");
			this.menuItem7.Visible = ((bool)(resources.GetObject("menuItem7.Visible")));
			// 
			// miHilfe
			// 
			this.miHilfe.Enabled = ((bool)(resources.GetObject("miHilfe.Enabled")));
			this.miHilfe.Index = 0;
			this.miHilfe.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miHilfe.Shortcut")));
			this.miHilfe.ShowShortcut = ((bool)(resources.GetObject("miHilfe.ShowShortcut")));
			this.miHilfe.Text = resources.GetString("miHilfe.Text");
			this.miHilfe.Visible = ((bool)(resources.GetObject("miHilfe.Visible")));
			this.miHilfe.Click += new System.EventHandler(this.miHilfe_Click);
			// 
			// menuItem9
			// 
			this.menuItem9.Enabled = ((bool)(resources.GetObject("menuItem9.Enabled")));
			this.menuItem9.Index = 1;
			this.menuItem9.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem9.Shortcut")));
			this.menuItem9.ShowShortcut = ((bool)(resources.GetObject("menuItem9.ShowShortcut")));
			this.menuItem9.Text = resources.GetString("menuItem9.Text");
			this.menuItem9.Visible = ((bool)(resources.GetObject("menuItem9.Visible")));
			// 
			// miSprache
			// 
			this.miSprache.Enabled = ((bool)(resources.GetObject("miSprache.Enabled")));
			this.miSprache.Index = 2;
			this.miSprache.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.miDeutsch,
            this.miEnglisch,
            this.miHolländisch,
            this.miNorwegisch,
            this.menuItem5,
            this.menuItem6});
			this.miSprache.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miSprache.Shortcut")));
			this.miSprache.ShowShortcut = ((bool)(resources.GetObject("miSprache.ShowShortcut")));
			this.miSprache.Text = resources.GetString("miSprache.Text");
			this.miSprache.Visible = ((bool)(resources.GetObject("miSprache.Visible")));
			this.miSprache.Click += new System.EventHandler(this.miSprache_Click);
			// 
			// miDeutsch
			// 
			this.miDeutsch.Checked = true;
			this.miDeutsch.Enabled = ((bool)(resources.GetObject("miDeutsch.Enabled")));
			this.miDeutsch.Index = 0;
			this.miDeutsch.RadioCheck = true;
			this.miDeutsch.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miDeutsch.Shortcut")));
			this.miDeutsch.ShowShortcut = ((bool)(resources.GetObject("miDeutsch.ShowShortcut")));
			this.miDeutsch.Text = resources.GetString("miDeutsch.Text");
			this.miDeutsch.Visible = ((bool)(resources.GetObject("miDeutsch.Visible")));
			this.miDeutsch.Click += new System.EventHandler(this.miDeutsch_Click);
			// 
			// miEnglisch
			// 
			this.miEnglisch.Enabled = ((bool)(resources.GetObject("miEnglisch.Enabled")));
			this.miEnglisch.Index = 1;
			this.miEnglisch.RadioCheck = true;
			this.miEnglisch.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miEnglisch.Shortcut")));
			this.miEnglisch.ShowShortcut = ((bool)(resources.GetObject("miEnglisch.ShowShortcut")));
			this.miEnglisch.Text = resources.GetString("miEnglisch.Text");
			this.miEnglisch.Visible = ((bool)(resources.GetObject("miEnglisch.Visible")));
			this.miEnglisch.Click += new System.EventHandler(this.miEnglisch_Click);
			// 
			// miHolländisch
			// 
			this.miHolländisch.Enabled = ((bool)(resources.GetObject("miHolländisch.Enabled")));
			this.miHolländisch.Index = 2;
			this.miHolländisch.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miHolländisch.Shortcut")));
			this.miHolländisch.ShowShortcut = ((bool)(resources.GetObject("miHolländisch.ShowShortcut")));
			this.miHolländisch.Text = resources.GetString("miHolländisch.Text");
			this.miHolländisch.Visible = ((bool)(resources.GetObject("miHolländisch.Visible")));
			this.miHolländisch.Click += new System.EventHandler(this.miHolländisch_Click);
			// 
			// miNorwegisch
			// 
			this.miNorwegisch.Enabled = ((bool)(resources.GetObject("miNorwegisch.Enabled")));
			this.miNorwegisch.Index = 3;
			this.miNorwegisch.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miNorwegisch.Shortcut")));
			this.miNorwegisch.ShowShortcut = ((bool)(resources.GetObject("miNorwegisch.ShowShortcut")));
			this.miNorwegisch.Text = resources.GetString("miNorwegisch.Text");
			this.miNorwegisch.Visible = ((bool)(resources.GetObject("miNorwegisch.Visible")));
			this.miNorwegisch.Click += new System.EventHandler(this.miNorwegisch_Click);
			// 
			// menuItem5
			// 
			this.menuItem5.Enabled = ((bool)(resources.GetObject("menuItem5.Enabled")));
			this.menuItem5.Index = 4;
			this.menuItem5.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem5.Shortcut")));
			this.menuItem5.ShowShortcut = ((bool)(resources.GetObject("menuItem5.ShowShortcut")));
			this.menuItem5.Text = resources.GetString("menuItem5.Text");
			this.menuItem5.Visible = ((bool)(resources.GetObject("menuItem5.Visible")));
			this.menuItem5.Click += new System.EventHandler(this.menuItem5_Click_1);
			// 
			// menuItem6
			// 
			this.menuItem6.Enabled = ((bool)(resources.GetObject("menuItem6.Enabled")));
			this.menuItem6.Index = 5;
			this.menuItem6.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem6.Shortcut")));
			this.menuItem6.ShowShortcut = ((bool)(resources.GetObject("menuItem6.ShowShortcut")));
			this.menuItem6.Text = resources.GetString("menuItem6.Text");
			this.menuItem6.Visible = ((bool)(resources.GetObject("menuItem6.Visible")));
			this.menuItem6.Click += new System.EventHandler(this.menuItem6_Click);
			// 
			// menuItem10
			// 
			this.menuItem10.Enabled = ((bool)(resources.GetObject("menuItem10.Enabled")));
			this.menuItem10.Index = 3;
			this.menuItem10.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem10.Shortcut")));
			this.menuItem10.ShowShortcut = ((bool)(resources.GetObject("menuItem10.ShowShortcut")));
			this.menuItem10.Text = resources.GetString("menuItem10.Text");
			this.menuItem10.Visible = ((bool)(resources.GetObject("menuItem10.Visible")));
			this.menuItem10.Click += new System.EventHandler(this.menuItem10_Click);
			// 
			// pD
			// 
			this.pD.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.pD_BeginPrint);
			this.pD.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.pD_EndPrint);
			this.pD.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pD_PrintPage);
			// 
			// pLinks
			// 
			this.pLinks.AccessibleDescription = resources.GetString("pLinks.AccessibleDescription");
			this.pLinks.AccessibleName = resources.GetString("pLinks.AccessibleName");
			this.pLinks.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pLinks.Anchor")));
			this.pLinks.AutoScroll = ((bool)(resources.GetObject("pLinks.AutoScroll")));
			this.pLinks.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("pLinks.AutoScrollMargin")));
			this.pLinks.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("pLinks.AutoScrollMinSize")));
			this.pLinks.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pLinks.BackgroundImage")));
			this.pLinks.Controls.Add(this.pTreeView);
			this.pLinks.Controls.Add(this.pProjektUntersuchung);
			this.pLinks.Controls.Add(this.pBericht);
			this.pLinks.Controls.Add(this.pZusammenfassung);
			this.pLinks.Controls.Add(this.pVideo);
			this.pLinks.Controls.Add(this.pFilter);
			this.pLinks.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pLinks.Dock")));
			this.pLinks.Enabled = ((bool)(resources.GetObject("pLinks.Enabled")));
			this.pLinks.Font = ((System.Drawing.Font)(resources.GetObject("pLinks.Font")));
			this.pLinks.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pLinks.ImeMode")));
			this.pLinks.Location = ((System.Drawing.Point)(resources.GetObject("pLinks.Location")));
			this.pLinks.Name = "pLinks";
			this.pLinks.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pLinks.RightToLeft")));
			this.pLinks.Size = ((System.Drawing.Size)(resources.GetObject("pLinks.Size")));
			this.pLinks.TabIndex = ((int)(resources.GetObject("pLinks.TabIndex")));
			this.pLinks.Text = resources.GetString("pLinks.Text");
			this.toolTip1.SetToolTip(this.pLinks, resources.GetString("pLinks.ToolTip"));
			this.pLinks.Visible = ((bool)(resources.GetObject("pLinks.Visible")));
			// 
			// pTreeView
			// 
			this.pTreeView.AccessibleDescription = resources.GetString("pTreeView.AccessibleDescription");
			this.pTreeView.AccessibleName = resources.GetString("pTreeView.AccessibleName");
			this.pTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pTreeView.Anchor")));
			this.pTreeView.AutoScroll = ((bool)(resources.GetObject("pTreeView.AutoScroll")));
			this.pTreeView.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("pTreeView.AutoScrollMargin")));
			this.pTreeView.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("pTreeView.AutoScrollMinSize")));
			this.pTreeView.BackColor = System.Drawing.SystemColors.Control;
			this.pTreeView.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pTreeView.BackgroundImage")));
			this.pTreeView.Controls.Add(this.pbTreeView);
			this.pTreeView.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pTreeView.Dock")));
			this.pTreeView.Enabled = ((bool)(resources.GetObject("pTreeView.Enabled")));
			this.pTreeView.Font = ((System.Drawing.Font)(resources.GetObject("pTreeView.Font")));
			this.pTreeView.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pTreeView.ImeMode")));
			this.pTreeView.Location = ((System.Drawing.Point)(resources.GetObject("pTreeView.Location")));
			this.pTreeView.Name = "pTreeView";
			this.pTreeView.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pTreeView.RightToLeft")));
			this.pTreeView.Size = ((System.Drawing.Size)(resources.GetObject("pTreeView.Size")));
			this.pTreeView.TabIndex = ((int)(resources.GetObject("pTreeView.TabIndex")));
			this.pTreeView.Text = resources.GetString("pTreeView.Text");
			this.toolTip1.SetToolTip(this.pTreeView, resources.GetString("pTreeView.ToolTip"));
			this.pTreeView.Visible = ((bool)(resources.GetObject("pTreeView.Visible")));
			this.pTreeView.Paint += new System.Windows.Forms.PaintEventHandler(this.pTreeView_Paint);
			// 
			// pbTreeView
			// 
			this.pbTreeView.AccessibleDescription = resources.GetString("pbTreeView.AccessibleDescription");
			this.pbTreeView.AccessibleName = resources.GetString("pbTreeView.AccessibleName");
			this.pbTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pbTreeView.Anchor")));
			this.pbTreeView.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTreeView.BackgroundImage")));
			this.pbTreeView.Cursor = System.Windows.Forms.Cursors.Default;
			this.pbTreeView.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pbTreeView.Dock")));
			this.pbTreeView.Enabled = ((bool)(resources.GetObject("pbTreeView.Enabled")));
			this.pbTreeView.Font = ((System.Drawing.Font)(resources.GetObject("pbTreeView.Font")));
			this.pbTreeView.Image = ((System.Drawing.Image)(resources.GetObject("pbTreeView.Image")));
			this.pbTreeView.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pbTreeView.ImeMode")));
			this.pbTreeView.Location = ((System.Drawing.Point)(resources.GetObject("pbTreeView.Location")));
			this.pbTreeView.Name = "pbTreeView";
			this.pbTreeView.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pbTreeView.RightToLeft")));
			this.pbTreeView.Size = ((System.Drawing.Size)(resources.GetObject("pbTreeView.Size")));
			this.pbTreeView.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pbTreeView.SizeMode")));
			this.pbTreeView.TabIndex = ((int)(resources.GetObject("pbTreeView.TabIndex")));
			this.pbTreeView.TabStop = false;
			this.pbTreeView.Text = resources.GetString("pbTreeView.Text");
			this.toolTip1.SetToolTip(this.pbTreeView, resources.GetString("pbTreeView.ToolTip"));
			this.pbTreeView.Visible = ((bool)(resources.GetObject("pbTreeView.Visible")));
			this.pbTreeView.Click += new System.EventHandler(this.pbTreeView_Click);
			this.pbTreeView.Resize += new System.EventHandler(this.pbTreeView_Resize);
			this.pbTreeView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbTreeView_MouseUp);
			this.pbTreeView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbTreeView_MouseMove);
			this.pbTreeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTreeView_MouseDown);
			// 
			// pProjektUntersuchung
			// 
			this.pProjektUntersuchung.AccessibleDescription = resources.GetString("pProjektUntersuchung.AccessibleDescription");
			this.pProjektUntersuchung.AccessibleName = resources.GetString("pProjektUntersuchung.AccessibleName");
			this.pProjektUntersuchung.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pProjektUntersuchung.Anchor")));
			this.pProjektUntersuchung.AutoScroll = ((bool)(resources.GetObject("pProjektUntersuchung.AutoScroll")));
			this.pProjektUntersuchung.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("pProjektUntersuchung.AutoScrollMargin")));
			this.pProjektUntersuchung.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("pProjektUntersuchung.AutoScrollMinSize")));
			this.pProjektUntersuchung.BackColor = System.Drawing.Color.Black;
			this.pProjektUntersuchung.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pProjektUntersuchung.BackgroundImage")));
			this.pProjektUntersuchung.Controls.Add(this.pbRenvenoLogo);
			this.pProjektUntersuchung.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pProjektUntersuchung.Dock")));
			this.pProjektUntersuchung.Enabled = ((bool)(resources.GetObject("pProjektUntersuchung.Enabled")));
			this.pProjektUntersuchung.Font = ((System.Drawing.Font)(resources.GetObject("pProjektUntersuchung.Font")));
			this.pProjektUntersuchung.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pProjektUntersuchung.ImeMode")));
			this.pProjektUntersuchung.Location = ((System.Drawing.Point)(resources.GetObject("pProjektUntersuchung.Location")));
			this.pProjektUntersuchung.Name = "pProjektUntersuchung";
			this.pProjektUntersuchung.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pProjektUntersuchung.RightToLeft")));
			this.pProjektUntersuchung.Size = ((System.Drawing.Size)(resources.GetObject("pProjektUntersuchung.Size")));
			this.pProjektUntersuchung.TabIndex = ((int)(resources.GetObject("pProjektUntersuchung.TabIndex")));
			this.pProjektUntersuchung.Text = resources.GetString("pProjektUntersuchung.Text");
			this.toolTip1.SetToolTip(this.pProjektUntersuchung, resources.GetString("pProjektUntersuchung.ToolTip"));
			this.pProjektUntersuchung.Visible = ((bool)(resources.GetObject("pProjektUntersuchung.Visible")));
			// 
			// pbRenvenoLogo
			// 
			this.pbRenvenoLogo.AccessibleDescription = resources.GetString("pbRenvenoLogo.AccessibleDescription");
			this.pbRenvenoLogo.AccessibleName = resources.GetString("pbRenvenoLogo.AccessibleName");
			this.pbRenvenoLogo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pbRenvenoLogo.Anchor")));
			this.pbRenvenoLogo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbRenvenoLogo.BackgroundImage")));
			this.pbRenvenoLogo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pbRenvenoLogo.Dock")));
			this.pbRenvenoLogo.Enabled = ((bool)(resources.GetObject("pbRenvenoLogo.Enabled")));
			this.pbRenvenoLogo.Font = ((System.Drawing.Font)(resources.GetObject("pbRenvenoLogo.Font")));
			this.pbRenvenoLogo.Image = ((System.Drawing.Image)(resources.GetObject("pbRenvenoLogo.Image")));
			this.pbRenvenoLogo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pbRenvenoLogo.ImeMode")));
			this.pbRenvenoLogo.Location = ((System.Drawing.Point)(resources.GetObject("pbRenvenoLogo.Location")));
			this.pbRenvenoLogo.Name = "pbRenvenoLogo";
			this.pbRenvenoLogo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pbRenvenoLogo.RightToLeft")));
			this.pbRenvenoLogo.Size = ((System.Drawing.Size)(resources.GetObject("pbRenvenoLogo.Size")));
			this.pbRenvenoLogo.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pbRenvenoLogo.SizeMode")));
			this.pbRenvenoLogo.TabIndex = ((int)(resources.GetObject("pbRenvenoLogo.TabIndex")));
			this.pbRenvenoLogo.TabStop = false;
			this.pbRenvenoLogo.Text = resources.GetString("pbRenvenoLogo.Text");
			this.toolTip1.SetToolTip(this.pbRenvenoLogo, resources.GetString("pbRenvenoLogo.ToolTip"));
			this.pbRenvenoLogo.Visible = ((bool)(resources.GetObject("pbRenvenoLogo.Visible")));
			// 
			// pBericht
			// 
			this.pBericht.AccessibleDescription = resources.GetString("pBericht.AccessibleDescription");
			this.pBericht.AccessibleName = resources.GetString("pBericht.AccessibleName");
			this.pBericht.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pBericht.Anchor")));
			this.pBericht.AutoScroll = ((bool)(resources.GetObject("pBericht.AutoScroll")));
			this.pBericht.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("pBericht.AutoScrollMargin")));
			this.pBericht.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("pBericht.AutoScrollMinSize")));
			this.pBericht.BackColor = System.Drawing.Color.Black;
			this.pBericht.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pBericht.BackgroundImage")));
			this.pBericht.Controls.Add(this.cbMaßstab);
			this.pBericht.Controls.Add(this.bDrucken);
			this.pBericht.Controls.Add(this.pbDrucken);
			this.pBericht.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pBericht.Dock")));
			this.pBericht.Enabled = ((bool)(resources.GetObject("pBericht.Enabled")));
			this.pBericht.Font = ((System.Drawing.Font)(resources.GetObject("pBericht.Font")));
			this.pBericht.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pBericht.ImeMode")));
			this.pBericht.Location = ((System.Drawing.Point)(resources.GetObject("pBericht.Location")));
			this.pBericht.Name = "pBericht";
			this.pBericht.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pBericht.RightToLeft")));
			this.pBericht.Size = ((System.Drawing.Size)(resources.GetObject("pBericht.Size")));
			this.pBericht.TabIndex = ((int)(resources.GetObject("pBericht.TabIndex")));
			this.pBericht.Text = resources.GetString("pBericht.Text");
			this.toolTip1.SetToolTip(this.pBericht, resources.GetString("pBericht.ToolTip"));
			this.pBericht.Visible = ((bool)(resources.GetObject("pBericht.Visible")));
			// 
			// cbMaßstab
			// 
			this.cbMaßstab.AccessibleDescription = resources.GetString("cbMaßstab.AccessibleDescription");
			this.cbMaßstab.AccessibleName = resources.GetString("cbMaßstab.AccessibleName");
			this.cbMaßstab.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cbMaßstab.Anchor")));
			this.cbMaßstab.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cbMaßstab.BackgroundImage")));
			this.cbMaßstab.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cbMaßstab.Dock")));
			this.cbMaßstab.Enabled = ((bool)(resources.GetObject("cbMaßstab.Enabled")));
			this.cbMaßstab.Font = ((System.Drawing.Font)(resources.GetObject("cbMaßstab.Font")));
			this.cbMaßstab.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cbMaßstab.ImeMode")));
			this.cbMaßstab.IntegralHeight = ((bool)(resources.GetObject("cbMaßstab.IntegralHeight")));
			this.cbMaßstab.ItemHeight = ((int)(resources.GetObject("cbMaßstab.ItemHeight")));
			this.cbMaßstab.Items.AddRange(new object[] {
            resources.GetString("cbMaßstab.Items"),
            resources.GetString("cbMaßstab.Items1"),
            resources.GetString("cbMaßstab.Items2"),
            resources.GetString("cbMaßstab.Items3"),
            resources.GetString("cbMaßstab.Items4"),
            resources.GetString("cbMaßstab.Items5"),
            resources.GetString("cbMaßstab.Items6"),
            resources.GetString("cbMaßstab.Items7"),
            resources.GetString("cbMaßstab.Items8")});
			this.cbMaßstab.Location = ((System.Drawing.Point)(resources.GetObject("cbMaßstab.Location")));
			this.cbMaßstab.MaxDropDownItems = ((int)(resources.GetObject("cbMaßstab.MaxDropDownItems")));
			this.cbMaßstab.MaxLength = ((int)(resources.GetObject("cbMaßstab.MaxLength")));
			this.cbMaßstab.Name = "cbMaßstab";
			this.cbMaßstab.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cbMaßstab.RightToLeft")));
			this.cbMaßstab.Size = ((System.Drawing.Size)(resources.GetObject("cbMaßstab.Size")));
			this.cbMaßstab.TabIndex = ((int)(resources.GetObject("cbMaßstab.TabIndex")));
			this.cbMaßstab.Text = resources.GetString("cbMaßstab.Text");
			this.toolTip1.SetToolTip(this.cbMaßstab, resources.GetString("cbMaßstab.ToolTip"));
			this.cbMaßstab.Visible = ((bool)(resources.GetObject("cbMaßstab.Visible")));
			this.cbMaßstab.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
			// 
			// bDrucken
			// 
			this.bDrucken.AccessibleDescription = resources.GetString("bDrucken.AccessibleDescription");
			this.bDrucken.AccessibleName = resources.GetString("bDrucken.AccessibleName");
			this.bDrucken.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bDrucken.Anchor")));
			this.bDrucken.BackColor = System.Drawing.SystemColors.Control;
			this.bDrucken.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bDrucken.BackgroundImage")));
			this.bDrucken.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bDrucken.Dock")));
			this.bDrucken.Enabled = ((bool)(resources.GetObject("bDrucken.Enabled")));
			this.bDrucken.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bDrucken.FlatStyle")));
			this.bDrucken.Font = ((System.Drawing.Font)(resources.GetObject("bDrucken.Font")));
			this.bDrucken.Image = ((System.Drawing.Image)(resources.GetObject("bDrucken.Image")));
			this.bDrucken.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bDrucken.ImageAlign")));
			this.bDrucken.ImageIndex = ((int)(resources.GetObject("bDrucken.ImageIndex")));
			this.bDrucken.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bDrucken.ImeMode")));
			this.bDrucken.Location = ((System.Drawing.Point)(resources.GetObject("bDrucken.Location")));
			this.bDrucken.Name = "bDrucken";
			this.bDrucken.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bDrucken.RightToLeft")));
			this.bDrucken.Size = ((System.Drawing.Size)(resources.GetObject("bDrucken.Size")));
			this.bDrucken.TabIndex = ((int)(resources.GetObject("bDrucken.TabIndex")));
			this.bDrucken.Text = resources.GetString("bDrucken.Text");
			this.bDrucken.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bDrucken.TextAlign")));
			this.toolTip1.SetToolTip(this.bDrucken, resources.GetString("bDrucken.ToolTip"));
			this.bDrucken.Visible = ((bool)(resources.GetObject("bDrucken.Visible")));
			this.bDrucken.Click += new System.EventHandler(this.bDrucken_Click);
			// 
			// pbDrucken
			// 
			this.pbDrucken.AccessibleDescription = resources.GetString("pbDrucken.AccessibleDescription");
			this.pbDrucken.AccessibleName = resources.GetString("pbDrucken.AccessibleName");
			this.pbDrucken.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pbDrucken.Anchor")));
			this.pbDrucken.BackColor = System.Drawing.Color.Black;
			this.pbDrucken.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbDrucken.BackgroundImage")));
			this.pbDrucken.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pbDrucken.Dock")));
			this.pbDrucken.Enabled = ((bool)(resources.GetObject("pbDrucken.Enabled")));
			this.pbDrucken.Font = ((System.Drawing.Font)(resources.GetObject("pbDrucken.Font")));
			this.pbDrucken.Image = ((System.Drawing.Image)(resources.GetObject("pbDrucken.Image")));
			this.pbDrucken.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pbDrucken.ImeMode")));
			this.pbDrucken.Location = ((System.Drawing.Point)(resources.GetObject("pbDrucken.Location")));
			this.pbDrucken.Name = "pbDrucken";
			this.pbDrucken.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pbDrucken.RightToLeft")));
			this.pbDrucken.Size = ((System.Drawing.Size)(resources.GetObject("pbDrucken.Size")));
			this.pbDrucken.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pbDrucken.SizeMode")));
			this.pbDrucken.TabIndex = ((int)(resources.GetObject("pbDrucken.TabIndex")));
			this.pbDrucken.TabStop = false;
			this.pbDrucken.Text = resources.GetString("pbDrucken.Text");
			this.toolTip1.SetToolTip(this.pbDrucken, resources.GetString("pbDrucken.ToolTip"));
			this.pbDrucken.Visible = ((bool)(resources.GetObject("pbDrucken.Visible")));
			// 
			// pZusammenfassung
			// 
			this.pZusammenfassung.AccessibleDescription = resources.GetString("pZusammenfassung.AccessibleDescription");
			this.pZusammenfassung.AccessibleName = resources.GetString("pZusammenfassung.AccessibleName");
			this.pZusammenfassung.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pZusammenfassung.Anchor")));
			this.pZusammenfassung.AutoScroll = ((bool)(resources.GetObject("pZusammenfassung.AutoScroll")));
			this.pZusammenfassung.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("pZusammenfassung.AutoScrollMargin")));
			this.pZusammenfassung.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("pZusammenfassung.AutoScrollMinSize")));
			this.pZusammenfassung.BackColor = System.Drawing.Color.Black;
			this.pZusammenfassung.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pZusammenfassung.BackgroundImage")));
			this.pZusammenfassung.Controls.Add(this.lbArtDerZusammenfassung);
			this.pZusammenfassung.Controls.Add(this.pbZusammenfassung);
			this.pZusammenfassung.Controls.Add(this.bZusammenfassungDrucken);
			this.pZusammenfassung.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pZusammenfassung.Dock")));
			this.pZusammenfassung.Enabled = ((bool)(resources.GetObject("pZusammenfassung.Enabled")));
			this.pZusammenfassung.Font = ((System.Drawing.Font)(resources.GetObject("pZusammenfassung.Font")));
			this.pZusammenfassung.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pZusammenfassung.ImeMode")));
			this.pZusammenfassung.Location = ((System.Drawing.Point)(resources.GetObject("pZusammenfassung.Location")));
			this.pZusammenfassung.Name = "pZusammenfassung";
			this.pZusammenfassung.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pZusammenfassung.RightToLeft")));
			this.pZusammenfassung.Size = ((System.Drawing.Size)(resources.GetObject("pZusammenfassung.Size")));
			this.pZusammenfassung.TabIndex = ((int)(resources.GetObject("pZusammenfassung.TabIndex")));
			this.pZusammenfassung.Text = resources.GetString("pZusammenfassung.Text");
			this.toolTip1.SetToolTip(this.pZusammenfassung, resources.GetString("pZusammenfassung.ToolTip"));
			this.pZusammenfassung.Visible = ((bool)(resources.GetObject("pZusammenfassung.Visible")));
			// 
			// lbArtDerZusammenfassung
			// 
			this.lbArtDerZusammenfassung.AccessibleDescription = resources.GetString("lbArtDerZusammenfassung.AccessibleDescription");
			this.lbArtDerZusammenfassung.AccessibleName = resources.GetString("lbArtDerZusammenfassung.AccessibleName");
			this.lbArtDerZusammenfassung.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbArtDerZusammenfassung.Anchor")));
			// Mono's ListBox takes the black panel colour unless its own is set.
			this.lbArtDerZusammenfassung.BackColor = System.Drawing.SystemColors.Window;
			this.lbArtDerZusammenfassung.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lbArtDerZusammenfassung.BackgroundImage")));
			this.lbArtDerZusammenfassung.ColumnWidth = ((int)(resources.GetObject("lbArtDerZusammenfassung.ColumnWidth")));
			this.lbArtDerZusammenfassung.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbArtDerZusammenfassung.Dock")));
			this.lbArtDerZusammenfassung.Enabled = ((bool)(resources.GetObject("lbArtDerZusammenfassung.Enabled")));
			this.lbArtDerZusammenfassung.Font = ((System.Drawing.Font)(resources.GetObject("lbArtDerZusammenfassung.Font")));
			this.lbArtDerZusammenfassung.HorizontalExtent = ((int)(resources.GetObject("lbArtDerZusammenfassung.HorizontalExtent")));
			this.lbArtDerZusammenfassung.HorizontalScrollbar = ((bool)(resources.GetObject("lbArtDerZusammenfassung.HorizontalScrollbar")));
			this.lbArtDerZusammenfassung.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbArtDerZusammenfassung.ImeMode")));
			this.lbArtDerZusammenfassung.IntegralHeight = ((bool)(resources.GetObject("lbArtDerZusammenfassung.IntegralHeight")));
			this.lbArtDerZusammenfassung.ItemHeight = ((int)(resources.GetObject("lbArtDerZusammenfassung.ItemHeight")));
			this.lbArtDerZusammenfassung.Items.AddRange(new object[] {
            resources.GetString("lbArtDerZusammenfassung.Items"),
            resources.GetString("lbArtDerZusammenfassung.Items1"),
            resources.GetString("lbArtDerZusammenfassung.Items2"),
            resources.GetString("lbArtDerZusammenfassung.Items3")});
			this.lbArtDerZusammenfassung.Location = ((System.Drawing.Point)(resources.GetObject("lbArtDerZusammenfassung.Location")));
			this.lbArtDerZusammenfassung.Name = "lbArtDerZusammenfassung";
			this.lbArtDerZusammenfassung.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbArtDerZusammenfassung.RightToLeft")));
			this.lbArtDerZusammenfassung.ScrollAlwaysVisible = ((bool)(resources.GetObject("lbArtDerZusammenfassung.ScrollAlwaysVisible")));
			this.lbArtDerZusammenfassung.Size = ((System.Drawing.Size)(resources.GetObject("lbArtDerZusammenfassung.Size")));
			this.lbArtDerZusammenfassung.TabIndex = ((int)(resources.GetObject("lbArtDerZusammenfassung.TabIndex")));
			this.toolTip1.SetToolTip(this.lbArtDerZusammenfassung, resources.GetString("lbArtDerZusammenfassung.ToolTip"));
			this.lbArtDerZusammenfassung.Visible = ((bool)(resources.GetObject("lbArtDerZusammenfassung.Visible")));
			this.lbArtDerZusammenfassung.SelectedIndexChanged += new System.EventHandler(this.lbArtDerZusammenfassung_SelectedIndexChanged);
			// 
			// pbZusammenfassung
			// 
			this.pbZusammenfassung.AccessibleDescription = resources.GetString("pbZusammenfassung.AccessibleDescription");
			this.pbZusammenfassung.AccessibleName = resources.GetString("pbZusammenfassung.AccessibleName");
			this.pbZusammenfassung.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pbZusammenfassung.Anchor")));
			this.pbZusammenfassung.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbZusammenfassung.BackgroundImage")));
			this.pbZusammenfassung.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pbZusammenfassung.Dock")));
			this.pbZusammenfassung.Enabled = ((bool)(resources.GetObject("pbZusammenfassung.Enabled")));
			this.pbZusammenfassung.Font = ((System.Drawing.Font)(resources.GetObject("pbZusammenfassung.Font")));
			this.pbZusammenfassung.Image = ((System.Drawing.Image)(resources.GetObject("pbZusammenfassung.Image")));
			this.pbZusammenfassung.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pbZusammenfassung.ImeMode")));
			this.pbZusammenfassung.Location = ((System.Drawing.Point)(resources.GetObject("pbZusammenfassung.Location")));
			this.pbZusammenfassung.Name = "pbZusammenfassung";
			this.pbZusammenfassung.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pbZusammenfassung.RightToLeft")));
			this.pbZusammenfassung.Size = ((System.Drawing.Size)(resources.GetObject("pbZusammenfassung.Size")));
			this.pbZusammenfassung.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pbZusammenfassung.SizeMode")));
			this.pbZusammenfassung.TabIndex = ((int)(resources.GetObject("pbZusammenfassung.TabIndex")));
			this.pbZusammenfassung.TabStop = false;
			this.pbZusammenfassung.Text = resources.GetString("pbZusammenfassung.Text");
			this.toolTip1.SetToolTip(this.pbZusammenfassung, resources.GetString("pbZusammenfassung.ToolTip"));
			this.pbZusammenfassung.Visible = ((bool)(resources.GetObject("pbZusammenfassung.Visible")));
			this.pbZusammenfassung.Click += new System.EventHandler(this.pbZusammenfassung_Click);
			// 
			// bZusammenfassungDrucken
			// 
			this.bZusammenfassungDrucken.AccessibleDescription = resources.GetString("bZusammenfassungDrucken.AccessibleDescription");
			this.bZusammenfassungDrucken.AccessibleName = resources.GetString("bZusammenfassungDrucken.AccessibleName");
			this.bZusammenfassungDrucken.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bZusammenfassungDrucken.Anchor")));
			this.bZusammenfassungDrucken.BackColor = System.Drawing.SystemColors.Control;
			this.bZusammenfassungDrucken.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bZusammenfassungDrucken.BackgroundImage")));
			this.bZusammenfassungDrucken.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bZusammenfassungDrucken.Dock")));
			this.bZusammenfassungDrucken.Enabled = ((bool)(resources.GetObject("bZusammenfassungDrucken.Enabled")));
			this.bZusammenfassungDrucken.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bZusammenfassungDrucken.FlatStyle")));
			this.bZusammenfassungDrucken.Font = ((System.Drawing.Font)(resources.GetObject("bZusammenfassungDrucken.Font")));
			this.bZusammenfassungDrucken.Image = ((System.Drawing.Image)(resources.GetObject("bZusammenfassungDrucken.Image")));
			this.bZusammenfassungDrucken.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bZusammenfassungDrucken.ImageAlign")));
			this.bZusammenfassungDrucken.ImageIndex = ((int)(resources.GetObject("bZusammenfassungDrucken.ImageIndex")));
			this.bZusammenfassungDrucken.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bZusammenfassungDrucken.ImeMode")));
			this.bZusammenfassungDrucken.Location = ((System.Drawing.Point)(resources.GetObject("bZusammenfassungDrucken.Location")));
			this.bZusammenfassungDrucken.Name = "bZusammenfassungDrucken";
			this.bZusammenfassungDrucken.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bZusammenfassungDrucken.RightToLeft")));
			this.bZusammenfassungDrucken.Size = ((System.Drawing.Size)(resources.GetObject("bZusammenfassungDrucken.Size")));
			this.bZusammenfassungDrucken.TabIndex = ((int)(resources.GetObject("bZusammenfassungDrucken.TabIndex")));
			this.bZusammenfassungDrucken.Text = resources.GetString("bZusammenfassungDrucken.Text");
			this.bZusammenfassungDrucken.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bZusammenfassungDrucken.TextAlign")));
			this.toolTip1.SetToolTip(this.bZusammenfassungDrucken, resources.GetString("bZusammenfassungDrucken.ToolTip"));
			this.bZusammenfassungDrucken.Visible = ((bool)(resources.GetObject("bZusammenfassungDrucken.Visible")));
			this.bZusammenfassungDrucken.Click += new System.EventHandler(this.bZusammenfassungDrucken_Click);
			// 
			// pVideo
			// 
			this.pVideo.AccessibleDescription = resources.GetString("pVideo.AccessibleDescription");
			this.pVideo.AccessibleName = resources.GetString("pVideo.AccessibleName");
			this.pVideo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pVideo.Anchor")));
			this.pVideo.AutoScroll = ((bool)(resources.GetObject("pVideo.AutoScroll")));
			this.pVideo.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("pVideo.AutoScrollMargin")));
			this.pVideo.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("pVideo.AutoScrollMinSize")));
			this.pVideo.BackColor = System.Drawing.SystemColors.Control;
			this.pVideo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pVideo.BackgroundImage")));
			this.pVideo.Controls.Add(this.tcRatio);
			this.pVideo.Controls.Add(this.pVideoUnten);
			this.pVideo.Controls.Add(this.pbZeitleiste);
			this.pVideo.Controls.Add(this.pbBalken);
			this.pVideo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pVideo.Dock")));
			this.pVideo.Enabled = ((bool)(resources.GetObject("pVideo.Enabled")));
			this.pVideo.Font = ((System.Drawing.Font)(resources.GetObject("pVideo.Font")));
			this.pVideo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pVideo.ImeMode")));
			this.pVideo.Location = ((System.Drawing.Point)(resources.GetObject("pVideo.Location")));
			this.pVideo.Name = "pVideo";
			this.pVideo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pVideo.RightToLeft")));
			this.pVideo.Size = ((System.Drawing.Size)(resources.GetObject("pVideo.Size")));
			this.pVideo.TabIndex = ((int)(resources.GetObject("pVideo.TabIndex")));
			this.pVideo.Text = resources.GetString("pVideo.Text");
			this.toolTip1.SetToolTip(this.pVideo, resources.GetString("pVideo.ToolTip"));
			this.pVideo.Visible = ((bool)(resources.GetObject("pVideo.Visible")));
			this.pVideo.Paint += new System.Windows.Forms.PaintEventHandler(this.pVideo_Paint);
			// 
			// tcRatio
			// 
			this.tcRatio.AccessibleDescription = resources.GetString("tcRatio.AccessibleDescription");
			this.tcRatio.AccessibleName = resources.GetString("tcRatio.AccessibleName");
			this.tcRatio.Alignment = ((System.Windows.Forms.TabAlignment)(resources.GetObject("tcRatio.Alignment")));
			this.tcRatio.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tcRatio.Anchor")));
			this.tcRatio.Appearance = ((System.Windows.Forms.TabAppearance)(resources.GetObject("tcRatio.Appearance")));
			this.tcRatio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tcRatio.BackgroundImage")));
			this.tcRatio.Controls.Add(this.tpR1);
			this.tcRatio.Controls.Add(this.tbR2);
			this.tcRatio.Controls.Add(this.tpR4);
			this.tcRatio.Controls.Add(this.tpR8);
			this.tcRatio.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tcRatio.Dock")));
			this.tcRatio.Enabled = ((bool)(resources.GetObject("tcRatio.Enabled")));
			this.tcRatio.Font = ((System.Drawing.Font)(resources.GetObject("tcRatio.Font")));
			this.tcRatio.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tcRatio.ImeMode")));
			this.tcRatio.ItemSize = ((System.Drawing.Size)(resources.GetObject("tcRatio.ItemSize")));
			this.tcRatio.Location = ((System.Drawing.Point)(resources.GetObject("tcRatio.Location")));
			this.tcRatio.Name = "tcRatio";
			this.tcRatio.Padding = ((System.Drawing.Point)(resources.GetObject("tcRatio.Padding")));
			this.tcRatio.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tcRatio.RightToLeft")));
			this.tcRatio.SelectedIndex = 0;
			this.tcRatio.ShowToolTips = ((bool)(resources.GetObject("tcRatio.ShowToolTips")));
			this.tcRatio.Size = ((System.Drawing.Size)(resources.GetObject("tcRatio.Size")));
			this.tcRatio.TabIndex = ((int)(resources.GetObject("tcRatio.TabIndex")));
			this.tcRatio.Text = resources.GetString("tcRatio.Text");
			this.toolTip1.SetToolTip(this.tcRatio, resources.GetString("tcRatio.ToolTip"));
			this.tcRatio.Visible = ((bool)(resources.GetObject("tcRatio.Visible")));
			this.tcRatio.SelectedIndexChanged += new System.EventHandler(this.tcRatio_SelectedIndexChanged);
			// 
			// tpR1
			// 
			this.tpR1.AccessibleDescription = resources.GetString("tpR1.AccessibleDescription");
			this.tpR1.AccessibleName = resources.GetString("tpR1.AccessibleName");
			this.tpR1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tpR1.Anchor")));
			this.tpR1.AutoScroll = ((bool)(resources.GetObject("tpR1.AutoScroll")));
			this.tpR1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tpR1.AutoScrollMargin")));
			this.tpR1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tpR1.AutoScrollMinSize")));
			this.tpR1.BackColor = System.Drawing.SystemColors.Control;
			this.tpR1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tpR1.BackgroundImage")));
			this.tpR1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tpR1.Dock")));
			this.tpR1.Enabled = ((bool)(resources.GetObject("tpR1.Enabled")));
			this.tpR1.Font = ((System.Drawing.Font)(resources.GetObject("tpR1.Font")));
			this.tpR1.ImageIndex = ((int)(resources.GetObject("tpR1.ImageIndex")));
			this.tpR1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tpR1.ImeMode")));
			this.tpR1.Location = ((System.Drawing.Point)(resources.GetObject("tpR1.Location")));
			this.tpR1.Name = "tpR1";
			this.tpR1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tpR1.RightToLeft")));
			this.tpR1.Size = ((System.Drawing.Size)(resources.GetObject("tpR1.Size")));
			this.tpR1.TabIndex = ((int)(resources.GetObject("tpR1.TabIndex")));
			this.tpR1.Text = resources.GetString("tpR1.Text");
			this.toolTip1.SetToolTip(this.tpR1, resources.GetString("tpR1.ToolTip"));
			this.tpR1.ToolTipText = resources.GetString("tpR1.ToolTipText");
			this.tpR1.Visible = ((bool)(resources.GetObject("tpR1.Visible")));
			// 
			// tbR2
			// 
			this.tbR2.AccessibleDescription = resources.GetString("tbR2.AccessibleDescription");
			this.tbR2.AccessibleName = resources.GetString("tbR2.AccessibleName");
			this.tbR2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbR2.Anchor")));
			this.tbR2.AutoScroll = ((bool)(resources.GetObject("tbR2.AutoScroll")));
			this.tbR2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tbR2.AutoScrollMargin")));
			this.tbR2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tbR2.AutoScrollMinSize")));
			this.tbR2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbR2.BackgroundImage")));
			this.tbR2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbR2.Dock")));
			this.tbR2.Enabled = ((bool)(resources.GetObject("tbR2.Enabled")));
			this.tbR2.Font = ((System.Drawing.Font)(resources.GetObject("tbR2.Font")));
			this.tbR2.ImageIndex = ((int)(resources.GetObject("tbR2.ImageIndex")));
			this.tbR2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbR2.ImeMode")));
			this.tbR2.Location = ((System.Drawing.Point)(resources.GetObject("tbR2.Location")));
			this.tbR2.Name = "tbR2";
			this.tbR2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbR2.RightToLeft")));
			this.tbR2.Size = ((System.Drawing.Size)(resources.GetObject("tbR2.Size")));
			this.tbR2.TabIndex = ((int)(resources.GetObject("tbR2.TabIndex")));
			this.tbR2.Text = resources.GetString("tbR2.Text");
			this.toolTip1.SetToolTip(this.tbR2, resources.GetString("tbR2.ToolTip"));
			this.tbR2.ToolTipText = resources.GetString("tbR2.ToolTipText");
			this.tbR2.Visible = ((bool)(resources.GetObject("tbR2.Visible")));
			// 
			// tpR4
			// 
			this.tpR4.AccessibleDescription = resources.GetString("tpR4.AccessibleDescription");
			this.tpR4.AccessibleName = resources.GetString("tpR4.AccessibleName");
			this.tpR4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tpR4.Anchor")));
			this.tpR4.AutoScroll = ((bool)(resources.GetObject("tpR4.AutoScroll")));
			this.tpR4.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tpR4.AutoScrollMargin")));
			this.tpR4.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tpR4.AutoScrollMinSize")));
			this.tpR4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tpR4.BackgroundImage")));
			this.tpR4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tpR4.Dock")));
			this.tpR4.Enabled = ((bool)(resources.GetObject("tpR4.Enabled")));
			this.tpR4.Font = ((System.Drawing.Font)(resources.GetObject("tpR4.Font")));
			this.tpR4.ImageIndex = ((int)(resources.GetObject("tpR4.ImageIndex")));
			this.tpR4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tpR4.ImeMode")));
			this.tpR4.Location = ((System.Drawing.Point)(resources.GetObject("tpR4.Location")));
			this.tpR4.Name = "tpR4";
			this.tpR4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tpR4.RightToLeft")));
			this.tpR4.Size = ((System.Drawing.Size)(resources.GetObject("tpR4.Size")));
			this.tpR4.TabIndex = ((int)(resources.GetObject("tpR4.TabIndex")));
			this.tpR4.Text = resources.GetString("tpR4.Text");
			this.toolTip1.SetToolTip(this.tpR4, resources.GetString("tpR4.ToolTip"));
			this.tpR4.ToolTipText = resources.GetString("tpR4.ToolTipText");
			this.tpR4.Visible = ((bool)(resources.GetObject("tpR4.Visible")));
			// 
			// tpR8
			// 
			this.tpR8.AccessibleDescription = resources.GetString("tpR8.AccessibleDescription");
			this.tpR8.AccessibleName = resources.GetString("tpR8.AccessibleName");
			this.tpR8.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tpR8.Anchor")));
			this.tpR8.AutoScroll = ((bool)(resources.GetObject("tpR8.AutoScroll")));
			this.tpR8.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tpR8.AutoScrollMargin")));
			this.tpR8.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tpR8.AutoScrollMinSize")));
			this.tpR8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tpR8.BackgroundImage")));
			this.tpR8.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tpR8.Dock")));
			this.tpR8.Enabled = ((bool)(resources.GetObject("tpR8.Enabled")));
			this.tpR8.Font = ((System.Drawing.Font)(resources.GetObject("tpR8.Font")));
			this.tpR8.ImageIndex = ((int)(resources.GetObject("tpR8.ImageIndex")));
			this.tpR8.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tpR8.ImeMode")));
			this.tpR8.Location = ((System.Drawing.Point)(resources.GetObject("tpR8.Location")));
			this.tpR8.Name = "tpR8";
			this.tpR8.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tpR8.RightToLeft")));
			this.tpR8.Size = ((System.Drawing.Size)(resources.GetObject("tpR8.Size")));
			this.tpR8.TabIndex = ((int)(resources.GetObject("tpR8.TabIndex")));
			this.tpR8.Text = resources.GetString("tpR8.Text");
			this.toolTip1.SetToolTip(this.tpR8, resources.GetString("tpR8.ToolTip"));
			this.tpR8.ToolTipText = resources.GetString("tpR8.ToolTipText");
			this.tpR8.Visible = ((bool)(resources.GetObject("tpR8.Visible")));
			// 
			// pVideoUnten
			// 
			this.pVideoUnten.AccessibleDescription = resources.GetString("pVideoUnten.AccessibleDescription");
			this.pVideoUnten.AccessibleName = resources.GetString("pVideoUnten.AccessibleName");
			this.pVideoUnten.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pVideoUnten.Anchor")));
			this.pVideoUnten.AutoScroll = ((bool)(resources.GetObject("pVideoUnten.AutoScroll")));
			this.pVideoUnten.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("pVideoUnten.AutoScrollMargin")));
			this.pVideoUnten.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("pVideoUnten.AutoScrollMinSize")));
			this.pVideoUnten.BackColor = System.Drawing.Color.Black;
			this.pVideoUnten.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pVideoUnten.BackgroundImage")));
			this.pVideoUnten.Controls.Add(this.bCopy);
			this.pVideoUnten.Controls.Add(this.bPlayPause);
			this.pVideoUnten.Controls.Add(this.bNeuFeststellung);
			this.pVideoUnten.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pVideoUnten.Dock")));
			this.pVideoUnten.Enabled = ((bool)(resources.GetObject("pVideoUnten.Enabled")));
			this.pVideoUnten.Font = ((System.Drawing.Font)(resources.GetObject("pVideoUnten.Font")));
			this.pVideoUnten.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pVideoUnten.ImeMode")));
			this.pVideoUnten.Location = ((System.Drawing.Point)(resources.GetObject("pVideoUnten.Location")));
			this.pVideoUnten.Name = "pVideoUnten";
			this.pVideoUnten.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pVideoUnten.RightToLeft")));
			this.pVideoUnten.Size = ((System.Drawing.Size)(resources.GetObject("pVideoUnten.Size")));
			this.pVideoUnten.TabIndex = ((int)(resources.GetObject("pVideoUnten.TabIndex")));
			this.pVideoUnten.Text = resources.GetString("pVideoUnten.Text");
			this.toolTip1.SetToolTip(this.pVideoUnten, resources.GetString("pVideoUnten.ToolTip"));
			this.pVideoUnten.Visible = ((bool)(resources.GetObject("pVideoUnten.Visible")));
			this.pVideoUnten.Paint += new System.Windows.Forms.PaintEventHandler(this.pVideoUnten_Paint);
			// 
			// bCopy
			// 
			this.bCopy.AccessibleDescription = resources.GetString("bCopy.AccessibleDescription");
			this.bCopy.AccessibleName = resources.GetString("bCopy.AccessibleName");
			this.bCopy.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bCopy.Anchor")));
			this.bCopy.BackColor = System.Drawing.SystemColors.Control;
			this.bCopy.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bCopy.BackgroundImage")));
			this.bCopy.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bCopy.Dock")));
			this.bCopy.Enabled = ((bool)(resources.GetObject("bCopy.Enabled")));
			this.bCopy.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bCopy.FlatStyle")));
			this.bCopy.Font = ((System.Drawing.Font)(resources.GetObject("bCopy.Font")));
			this.bCopy.Image = ((System.Drawing.Image)(resources.GetObject("bCopy.Image")));
			this.bCopy.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bCopy.ImageAlign")));
			this.bCopy.ImageIndex = ((int)(resources.GetObject("bCopy.ImageIndex")));
			this.bCopy.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bCopy.ImeMode")));
			this.bCopy.Location = ((System.Drawing.Point)(resources.GetObject("bCopy.Location")));
			this.bCopy.Name = "bCopy";
			this.bCopy.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bCopy.RightToLeft")));
			this.bCopy.Size = ((System.Drawing.Size)(resources.GetObject("bCopy.Size")));
			this.bCopy.TabIndex = ((int)(resources.GetObject("bCopy.TabIndex")));
			this.bCopy.Text = resources.GetString("bCopy.Text");
			this.bCopy.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bCopy.TextAlign")));
			this.toolTip1.SetToolTip(this.bCopy, resources.GetString("bCopy.ToolTip"));
			this.bCopy.Visible = ((bool)(resources.GetObject("bCopy.Visible")));
			this.bCopy.Click += new System.EventHandler(this.bCopy_Click);
			// 
			// bPlayPause
			// 
			this.bPlayPause.AccessibleDescription = resources.GetString("bPlayPause.AccessibleDescription");
			this.bPlayPause.AccessibleName = resources.GetString("bPlayPause.AccessibleName");
			this.bPlayPause.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bPlayPause.Anchor")));
			this.bPlayPause.BackColor = System.Drawing.SystemColors.Control;
			this.bPlayPause.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bPlayPause.BackgroundImage")));
			this.bPlayPause.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bPlayPause.Dock")));
			this.bPlayPause.Enabled = ((bool)(resources.GetObject("bPlayPause.Enabled")));
			this.bPlayPause.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bPlayPause.FlatStyle")));
			this.bPlayPause.Font = ((System.Drawing.Font)(resources.GetObject("bPlayPause.Font")));
			this.bPlayPause.Image = ((System.Drawing.Image)(resources.GetObject("bPlayPause.Image")));
			this.bPlayPause.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bPlayPause.ImageAlign")));
			this.bPlayPause.ImageIndex = ((int)(resources.GetObject("bPlayPause.ImageIndex")));
			this.bPlayPause.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bPlayPause.ImeMode")));
			this.bPlayPause.Location = ((System.Drawing.Point)(resources.GetObject("bPlayPause.Location")));
			this.bPlayPause.Name = "bPlayPause";
			this.bPlayPause.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bPlayPause.RightToLeft")));
			this.bPlayPause.Size = ((System.Drawing.Size)(resources.GetObject("bPlayPause.Size")));
			this.bPlayPause.TabIndex = ((int)(resources.GetObject("bPlayPause.TabIndex")));
			this.bPlayPause.TabStop = false;
			this.bPlayPause.Text = resources.GetString("bPlayPause.Text");
			this.bPlayPause.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bPlayPause.TextAlign")));
			this.toolTip1.SetToolTip(this.bPlayPause, resources.GetString("bPlayPause.ToolTip"));
			this.bPlayPause.Visible = ((bool)(resources.GetObject("bPlayPause.Visible")));
			this.bPlayPause.Click += new System.EventHandler(this.bPlayPause_Click);
			// 
			// bNeuFeststellung
			// 
			this.bNeuFeststellung.AccessibleDescription = resources.GetString("bNeuFeststellung.AccessibleDescription");
			this.bNeuFeststellung.AccessibleName = resources.GetString("bNeuFeststellung.AccessibleName");
			this.bNeuFeststellung.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bNeuFeststellung.Anchor")));
			this.bNeuFeststellung.BackColor = System.Drawing.SystemColors.Control;
			this.bNeuFeststellung.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bNeuFeststellung.BackgroundImage")));
			this.bNeuFeststellung.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bNeuFeststellung.Dock")));
			this.bNeuFeststellung.Enabled = ((bool)(resources.GetObject("bNeuFeststellung.Enabled")));
			this.bNeuFeststellung.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bNeuFeststellung.FlatStyle")));
			this.bNeuFeststellung.Font = ((System.Drawing.Font)(resources.GetObject("bNeuFeststellung.Font")));
			this.bNeuFeststellung.Image = ((System.Drawing.Image)(resources.GetObject("bNeuFeststellung.Image")));
			this.bNeuFeststellung.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bNeuFeststellung.ImageAlign")));
			this.bNeuFeststellung.ImageIndex = ((int)(resources.GetObject("bNeuFeststellung.ImageIndex")));
			this.bNeuFeststellung.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bNeuFeststellung.ImeMode")));
			this.bNeuFeststellung.Location = ((System.Drawing.Point)(resources.GetObject("bNeuFeststellung.Location")));
			this.bNeuFeststellung.Name = "bNeuFeststellung";
			this.bNeuFeststellung.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bNeuFeststellung.RightToLeft")));
			this.bNeuFeststellung.Size = ((System.Drawing.Size)(resources.GetObject("bNeuFeststellung.Size")));
			this.bNeuFeststellung.TabIndex = ((int)(resources.GetObject("bNeuFeststellung.TabIndex")));
			this.bNeuFeststellung.Text = resources.GetString("bNeuFeststellung.Text");
			this.bNeuFeststellung.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bNeuFeststellung.TextAlign")));
			this.toolTip1.SetToolTip(this.bNeuFeststellung, resources.GetString("bNeuFeststellung.ToolTip"));
			this.bNeuFeststellung.Visible = ((bool)(resources.GetObject("bNeuFeststellung.Visible")));
			this.bNeuFeststellung.Click += new System.EventHandler(this.bNeuFeststellung_Click);
			// 
			// pbZeitleiste
			// 
			this.pbZeitleiste.AccessibleDescription = resources.GetString("pbZeitleiste.AccessibleDescription");
			this.pbZeitleiste.AccessibleName = resources.GetString("pbZeitleiste.AccessibleName");
			this.pbZeitleiste.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pbZeitleiste.Anchor")));
			this.pbZeitleiste.BackColor = System.Drawing.Color.Black;
			this.pbZeitleiste.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbZeitleiste.BackgroundImage")));
			this.pbZeitleiste.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pbZeitleiste.Dock")));
			this.pbZeitleiste.Enabled = ((bool)(resources.GetObject("pbZeitleiste.Enabled")));
			this.pbZeitleiste.Font = ((System.Drawing.Font)(resources.GetObject("pbZeitleiste.Font")));
			this.pbZeitleiste.Image = ((System.Drawing.Image)(resources.GetObject("pbZeitleiste.Image")));
			this.pbZeitleiste.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pbZeitleiste.ImeMode")));
			this.pbZeitleiste.Location = ((System.Drawing.Point)(resources.GetObject("pbZeitleiste.Location")));
			this.pbZeitleiste.Name = "pbZeitleiste";
			this.pbZeitleiste.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pbZeitleiste.RightToLeft")));
			this.pbZeitleiste.Size = ((System.Drawing.Size)(resources.GetObject("pbZeitleiste.Size")));
			this.pbZeitleiste.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pbZeitleiste.SizeMode")));
			this.pbZeitleiste.TabIndex = ((int)(resources.GetObject("pbZeitleiste.TabIndex")));
			this.pbZeitleiste.TabStop = false;
			this.pbZeitleiste.Text = resources.GetString("pbZeitleiste.Text");
			this.toolTip1.SetToolTip(this.pbZeitleiste, resources.GetString("pbZeitleiste.ToolTip"));
			this.pbZeitleiste.Visible = ((bool)(resources.GetObject("pbZeitleiste.Visible")));
			this.pbZeitleiste.Click += new System.EventHandler(this.pbZeitleiste_Click);
			this.pbZeitleiste.MouseHover += new System.EventHandler(this.pbZeitleiste_MouseHover);
			this.pbZeitleiste.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbZeitleiste_MouseMove);
			this.pbZeitleiste.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbZeitleiste_MouseDown);
			// 
			// pbBalken
			// 
			this.pbBalken.AccessibleDescription = resources.GetString("pbBalken.AccessibleDescription");
			this.pbBalken.AccessibleName = resources.GetString("pbBalken.AccessibleName");
			this.pbBalken.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pbBalken.Anchor")));
			this.pbBalken.BackColor = System.Drawing.SystemColors.GrayText;
			this.pbBalken.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbBalken.BackgroundImage")));
			this.pbBalken.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pbBalken.Dock")));
			this.pbBalken.Enabled = ((bool)(resources.GetObject("pbBalken.Enabled")));
			this.pbBalken.Font = ((System.Drawing.Font)(resources.GetObject("pbBalken.Font")));
			this.pbBalken.Image = ((System.Drawing.Image)(resources.GetObject("pbBalken.Image")));
			this.pbBalken.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pbBalken.ImeMode")));
			this.pbBalken.Location = ((System.Drawing.Point)(resources.GetObject("pbBalken.Location")));
			this.pbBalken.Name = "pbBalken";
			this.pbBalken.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pbBalken.RightToLeft")));
			this.pbBalken.Size = ((System.Drawing.Size)(resources.GetObject("pbBalken.Size")));
			this.pbBalken.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pbBalken.SizeMode")));
			this.pbBalken.TabIndex = ((int)(resources.GetObject("pbBalken.TabIndex")));
			this.pbBalken.TabStop = false;
			this.pbBalken.Text = resources.GetString("pbBalken.Text");
			this.toolTip1.SetToolTip(this.pbBalken, resources.GetString("pbBalken.ToolTip"));
			this.pbBalken.Visible = ((bool)(resources.GetObject("pbBalken.Visible")));
			this.pbBalken.Click += new System.EventHandler(this.pbBalken_Click);
			this.pbBalken.Resize += new System.EventHandler(this.pbBalken_Resize);
			this.pbBalken.MouseHover += new System.EventHandler(this.pbBalken_MouseHover);
			this.pbBalken.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbBalken_MouseDown);
			// 
			// pFilter
			// 
			this.pFilter.AccessibleDescription = resources.GetString("pFilter.AccessibleDescription");
			this.pFilter.AccessibleName = resources.GetString("pFilter.AccessibleName");
			this.pFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pFilter.Anchor")));
			this.pFilter.AutoScroll = ((bool)(resources.GetObject("pFilter.AutoScroll")));
			this.pFilter.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("pFilter.AutoScrollMargin")));
			this.pFilter.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("pFilter.AutoScrollMinSize")));
			this.pFilter.BackColor = System.Drawing.SystemColors.Control;
			this.pFilter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pFilter.BackgroundImage")));
			this.pFilter.Controls.Add(this.bFilter);
			this.pFilter.Controls.Add(this.bFilterAus);
			this.pFilter.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pFilter.Dock")));
			this.pFilter.Enabled = ((bool)(resources.GetObject("pFilter.Enabled")));
			this.pFilter.Font = ((System.Drawing.Font)(resources.GetObject("pFilter.Font")));
			this.pFilter.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pFilter.ImeMode")));
			this.pFilter.Location = ((System.Drawing.Point)(resources.GetObject("pFilter.Location")));
			this.pFilter.Name = "pFilter";
			this.pFilter.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pFilter.RightToLeft")));
			this.pFilter.Size = ((System.Drawing.Size)(resources.GetObject("pFilter.Size")));
			this.pFilter.TabIndex = ((int)(resources.GetObject("pFilter.TabIndex")));
			this.pFilter.Text = resources.GetString("pFilter.Text");
			this.toolTip1.SetToolTip(this.pFilter, resources.GetString("pFilter.ToolTip"));
			this.pFilter.Visible = ((bool)(resources.GetObject("pFilter.Visible")));
			this.pFilter.Paint += new System.Windows.Forms.PaintEventHandler(this.pTreeView_Paint);
			// 
			// bFilter
			// 
			this.bFilter.AccessibleDescription = resources.GetString("bFilter.AccessibleDescription");
			this.bFilter.AccessibleName = resources.GetString("bFilter.AccessibleName");
			this.bFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bFilter.Anchor")));
			this.bFilter.BackColor = System.Drawing.SystemColors.Control;
			this.bFilter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bFilter.BackgroundImage")));
			this.bFilter.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bFilter.Dock")));
			this.bFilter.Enabled = ((bool)(resources.GetObject("bFilter.Enabled")));
			this.bFilter.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bFilter.FlatStyle")));
			this.bFilter.Font = ((System.Drawing.Font)(resources.GetObject("bFilter.Font")));
			this.bFilter.Image = ((System.Drawing.Image)(resources.GetObject("bFilter.Image")));
			this.bFilter.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bFilter.ImageAlign")));
			this.bFilter.ImageIndex = ((int)(resources.GetObject("bFilter.ImageIndex")));
			this.bFilter.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bFilter.ImeMode")));
			this.bFilter.Location = ((System.Drawing.Point)(resources.GetObject("bFilter.Location")));
			this.bFilter.Name = "bFilter";
			this.bFilter.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bFilter.RightToLeft")));
			this.bFilter.Size = ((System.Drawing.Size)(resources.GetObject("bFilter.Size")));
			this.bFilter.TabIndex = ((int)(resources.GetObject("bFilter.TabIndex")));
			this.bFilter.Text = resources.GetString("bFilter.Text");
			this.bFilter.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bFilter.TextAlign")));
			this.toolTip1.SetToolTip(this.bFilter, resources.GetString("bFilter.ToolTip"));
			this.bFilter.Visible = ((bool)(resources.GetObject("bFilter.Visible")));
			this.bFilter.Click += new System.EventHandler(this.bFilter_Click);
			// 
			// bFilterAus
			// 
			this.bFilterAus.AccessibleDescription = resources.GetString("bFilterAus.AccessibleDescription");
			this.bFilterAus.AccessibleName = resources.GetString("bFilterAus.AccessibleName");
			this.bFilterAus.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bFilterAus.Anchor")));
			this.bFilterAus.BackColor = System.Drawing.SystemColors.Control;
			this.bFilterAus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bFilterAus.BackgroundImage")));
			this.bFilterAus.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bFilterAus.Dock")));
			this.bFilterAus.Enabled = ((bool)(resources.GetObject("bFilterAus.Enabled")));
			this.bFilterAus.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bFilterAus.FlatStyle")));
			this.bFilterAus.Font = ((System.Drawing.Font)(resources.GetObject("bFilterAus.Font")));
			this.bFilterAus.Image = ((System.Drawing.Image)(resources.GetObject("bFilterAus.Image")));
			this.bFilterAus.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bFilterAus.ImageAlign")));
			this.bFilterAus.ImageIndex = ((int)(resources.GetObject("bFilterAus.ImageIndex")));
			this.bFilterAus.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bFilterAus.ImeMode")));
			this.bFilterAus.Location = ((System.Drawing.Point)(resources.GetObject("bFilterAus.Location")));
			this.bFilterAus.Name = "bFilterAus";
			this.bFilterAus.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bFilterAus.RightToLeft")));
			this.bFilterAus.Size = ((System.Drawing.Size)(resources.GetObject("bFilterAus.Size")));
			this.bFilterAus.TabIndex = ((int)(resources.GetObject("bFilterAus.TabIndex")));
			this.bFilterAus.Text = resources.GetString("bFilterAus.Text");
			this.bFilterAus.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bFilterAus.TextAlign")));
			this.toolTip1.SetToolTip(this.bFilterAus, resources.GetString("bFilterAus.ToolTip"));
			this.bFilterAus.Visible = ((bool)(resources.GetObject("bFilterAus.Visible")));
			this.bFilterAus.Click += new System.EventHandler(this.bFilterAus_Click);
			// 
			// splitter1
			// 
			this.splitter1.AccessibleDescription = resources.GetString("splitter1.AccessibleDescription");
			this.splitter1.AccessibleName = resources.GetString("splitter1.AccessibleName");
			this.splitter1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("splitter1.Anchor")));
			this.splitter1.BackColor = System.Drawing.Color.DarkOrchid;
			this.splitter1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("splitter1.BackgroundImage")));
			this.splitter1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("splitter1.Dock")));
			this.splitter1.Enabled = ((bool)(resources.GetObject("splitter1.Enabled")));
			this.splitter1.Font = ((System.Drawing.Font)(resources.GetObject("splitter1.Font")));
			this.splitter1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("splitter1.ImeMode")));
			this.splitter1.Location = ((System.Drawing.Point)(resources.GetObject("splitter1.Location")));
			this.splitter1.MinExtra = ((int)(resources.GetObject("splitter1.MinExtra")));
			this.splitter1.MinSize = ((int)(resources.GetObject("splitter1.MinSize")));
			this.splitter1.Name = "splitter1";
			this.splitter1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("splitter1.RightToLeft")));
			this.splitter1.Size = ((System.Drawing.Size)(resources.GetObject("splitter1.Size")));
			this.splitter1.TabIndex = ((int)(resources.GetObject("splitter1.TabIndex")));
			this.splitter1.TabStop = false;
			this.toolTip1.SetToolTip(this.splitter1, resources.GetString("splitter1.ToolTip"));
			this.splitter1.Visible = ((bool)(resources.GetObject("splitter1.Visible")));
			// 
			// folderBrowserDialog1
			// 
			this.folderBrowserDialog1.Description = resources.GetString("folderBrowserDialog1.Description");
			this.folderBrowserDialog1.SelectedPath = resources.GetString("folderBrowserDialog1.SelectedPath");
			this.folderBrowserDialog1.ShowNewFolderButton = false;
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.Filter = resources.GetString("openFileDialog1.Filter");
			this.openFileDialog1.Title = resources.GetString("openFileDialog1.Title");
			// 
			// tVideoPlay
			// 
			this.tVideoPlay.Interval = 50;
			this.tVideoPlay.Tick += new System.EventHandler(this.tVideoPlay_Tick);
			// 
			// tpVideo
			// 
			this.tpVideo.AccessibleDescription = resources.GetString("tpVideo.AccessibleDescription");
			this.tpVideo.AccessibleName = resources.GetString("tpVideo.AccessibleName");
			this.tpVideo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tpVideo.Anchor")));
			this.tpVideo.AutoScroll = ((bool)(resources.GetObject("tpVideo.AutoScroll")));
			this.tpVideo.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tpVideo.AutoScrollMargin")));
			this.tpVideo.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tpVideo.AutoScrollMinSize")));
			this.tpVideo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tpVideo.BackgroundImage")));
			this.tpVideo.Controls.Add(this.pHaltunggrafik);
			this.tpVideo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tpVideo.Dock")));
			this.tpVideo.Enabled = ((bool)(resources.GetObject("tpVideo.Enabled")));
			this.tpVideo.Font = ((System.Drawing.Font)(resources.GetObject("tpVideo.Font")));
			this.tpVideo.ImageIndex = ((int)(resources.GetObject("tpVideo.ImageIndex")));
			this.tpVideo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tpVideo.ImeMode")));
			this.tpVideo.Location = ((System.Drawing.Point)(resources.GetObject("tpVideo.Location")));
			this.tpVideo.Name = "tpVideo";
			this.tpVideo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tpVideo.RightToLeft")));
			this.tpVideo.Size = ((System.Drawing.Size)(resources.GetObject("tpVideo.Size")));
			this.tpVideo.TabIndex = ((int)(resources.GetObject("tpVideo.TabIndex")));
			this.tpVideo.Text = resources.GetString("tpVideo.Text");
			this.toolTip1.SetToolTip(this.tpVideo, resources.GetString("tpVideo.ToolTip"));
			this.tpVideo.ToolTipText = resources.GetString("tpVideo.ToolTipText");
			this.tpVideo.Visible = ((bool)(resources.GetObject("tpVideo.Visible")));
			// 
			// pHaltunggrafik
			// 
			this.pHaltunggrafik.AccessibleDescription = resources.GetString("pHaltunggrafik.AccessibleDescription");
			this.pHaltunggrafik.AccessibleName = resources.GetString("pHaltunggrafik.AccessibleName");
			this.pHaltunggrafik.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pHaltunggrafik.Anchor")));
			this.pHaltunggrafik.AutoScroll = ((bool)(resources.GetObject("pHaltunggrafik.AutoScroll")));
			this.pHaltunggrafik.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("pHaltunggrafik.AutoScrollMargin")));
			this.pHaltunggrafik.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("pHaltunggrafik.AutoScrollMinSize")));
			this.pHaltunggrafik.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pHaltunggrafik.BackgroundImage")));
			this.pHaltunggrafik.Controls.Add(this.pMainVideo);
			this.pHaltunggrafik.Controls.Add(this.pictureBoxHG);
			this.pHaltunggrafik.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pHaltunggrafik.Dock")));
			this.pHaltunggrafik.Enabled = ((bool)(resources.GetObject("pHaltunggrafik.Enabled")));
			this.pHaltunggrafik.Font = ((System.Drawing.Font)(resources.GetObject("pHaltunggrafik.Font")));
			this.pHaltunggrafik.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pHaltunggrafik.ImeMode")));
			this.pHaltunggrafik.Location = ((System.Drawing.Point)(resources.GetObject("pHaltunggrafik.Location")));
			this.pHaltunggrafik.Name = "pHaltunggrafik";
			this.pHaltunggrafik.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pHaltunggrafik.RightToLeft")));
			this.pHaltunggrafik.Size = ((System.Drawing.Size)(resources.GetObject("pHaltunggrafik.Size")));
			this.pHaltunggrafik.TabIndex = ((int)(resources.GetObject("pHaltunggrafik.TabIndex")));
			this.pHaltunggrafik.Text = resources.GetString("pHaltunggrafik.Text");
			this.toolTip1.SetToolTip(this.pHaltunggrafik, resources.GetString("pHaltunggrafik.ToolTip"));
			this.pHaltunggrafik.Visible = ((bool)(resources.GetObject("pHaltunggrafik.Visible")));
			// 
			// pMainVideo
			// 
			this.pMainVideo.AccessibleDescription = resources.GetString("pMainVideo.AccessibleDescription");
			this.pMainVideo.AccessibleName = resources.GetString("pMainVideo.AccessibleName");
			this.pMainVideo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pMainVideo.Anchor")));
			this.pMainVideo.AutoScroll = ((bool)(resources.GetObject("pMainVideo.AutoScroll")));
			this.pMainVideo.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("pMainVideo.AutoScrollMargin")));
			this.pMainVideo.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("pMainVideo.AutoScrollMinSize")));
			this.pMainVideo.BackColor = System.Drawing.Color.Black;
			this.pMainVideo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pMainVideo.BackgroundImage")));
			this.pMainVideo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pMainVideo.Dock")));
			this.pMainVideo.Enabled = ((bool)(resources.GetObject("pMainVideo.Enabled")));
			this.pMainVideo.Font = ((System.Drawing.Font)(resources.GetObject("pMainVideo.Font")));
			this.pMainVideo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pMainVideo.ImeMode")));
			this.pMainVideo.Location = ((System.Drawing.Point)(resources.GetObject("pMainVideo.Location")));
			this.pMainVideo.Name = "pMainVideo";
			this.pMainVideo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pMainVideo.RightToLeft")));
			this.pMainVideo.Size = ((System.Drawing.Size)(resources.GetObject("pMainVideo.Size")));
			this.pMainVideo.TabIndex = ((int)(resources.GetObject("pMainVideo.TabIndex")));
			this.pMainVideo.Text = resources.GetString("pMainVideo.Text");
			this.toolTip1.SetToolTip(this.pMainVideo, resources.GetString("pMainVideo.ToolTip"));
			this.pMainVideo.Visible = ((bool)(resources.GetObject("pMainVideo.Visible")));
			this.pMainVideo.Resize += new System.EventHandler(this.pMainVideo_Resize);
			// 
			// pictureBoxHG
			// 
			this.pictureBoxHG.AccessibleDescription = resources.GetString("pictureBoxHG.AccessibleDescription");
			this.pictureBoxHG.AccessibleName = resources.GetString("pictureBoxHG.AccessibleName");
			this.pictureBoxHG.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pictureBoxHG.Anchor")));
			this.pictureBoxHG.BackColor = System.Drawing.SystemColors.Control;
			this.pictureBoxHG.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxHG.BackgroundImage")));
			this.pictureBoxHG.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pictureBoxHG.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pictureBoxHG.Dock")));
			this.pictureBoxHG.Enabled = ((bool)(resources.GetObject("pictureBoxHG.Enabled")));
			this.pictureBoxHG.Font = ((System.Drawing.Font)(resources.GetObject("pictureBoxHG.Font")));
			this.pictureBoxHG.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxHG.Image")));
			this.pictureBoxHG.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pictureBoxHG.ImeMode")));
			this.pictureBoxHG.Location = ((System.Drawing.Point)(resources.GetObject("pictureBoxHG.Location")));
			this.pictureBoxHG.Name = "pictureBoxHG";
			this.pictureBoxHG.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pictureBoxHG.RightToLeft")));
			this.pictureBoxHG.Size = ((System.Drawing.Size)(resources.GetObject("pictureBoxHG.Size")));
			this.pictureBoxHG.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pictureBoxHG.SizeMode")));
			this.pictureBoxHG.TabIndex = ((int)(resources.GetObject("pictureBoxHG.TabIndex")));
			this.pictureBoxHG.TabStop = false;
			this.pictureBoxHG.Text = resources.GetString("pictureBoxHG.Text");
			this.toolTip1.SetToolTip(this.pictureBoxHG, resources.GetString("pictureBoxHG.ToolTip"));
			this.pictureBoxHG.Visible = ((bool)(resources.GetObject("pictureBoxHG.Visible")));
			this.pictureBoxHG.Click += new System.EventHandler(this.pictureBoxHG_Click);
			this.pictureBoxHG.Resize += new System.EventHandler(this.pictureBoxHG_Resize);
			this.pictureBoxHG.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBoxHG_MouseMove);
			this.pictureBoxHG.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxHG_MouseDown);
			// 
			// tpBericht
			// 
			this.tpBericht.AccessibleDescription = resources.GetString("tpBericht.AccessibleDescription");
			this.tpBericht.AccessibleName = resources.GetString("tpBericht.AccessibleName");
			this.tpBericht.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tpBericht.Anchor")));
			this.tpBericht.AutoScroll = ((bool)(resources.GetObject("tpBericht.AutoScroll")));
			this.tpBericht.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tpBericht.AutoScrollMargin")));
			this.tpBericht.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tpBericht.AutoScrollMinSize")));
			this.tpBericht.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tpBericht.BackgroundImage")));
			this.tpBericht.Controls.Add(this.pPC);
			this.tpBericht.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tpBericht.Dock")));
			this.tpBericht.Enabled = ((bool)(resources.GetObject("tpBericht.Enabled")));
			this.tpBericht.Font = ((System.Drawing.Font)(resources.GetObject("tpBericht.Font")));
			this.tpBericht.ImageIndex = ((int)(resources.GetObject("tpBericht.ImageIndex")));
			this.tpBericht.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tpBericht.ImeMode")));
			this.tpBericht.Location = ((System.Drawing.Point)(resources.GetObject("tpBericht.Location")));
			this.tpBericht.Name = "tpBericht";
			this.tpBericht.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tpBericht.RightToLeft")));
			this.tpBericht.Size = ((System.Drawing.Size)(resources.GetObject("tpBericht.Size")));
			this.tpBericht.TabIndex = ((int)(resources.GetObject("tpBericht.TabIndex")));
			this.tpBericht.Text = resources.GetString("tpBericht.Text");
			this.toolTip1.SetToolTip(this.tpBericht, resources.GetString("tpBericht.ToolTip"));
			this.tpBericht.ToolTipText = resources.GetString("tpBericht.ToolTipText");
			this.tpBericht.Visible = ((bool)(resources.GetObject("tpBericht.Visible")));
			// 
			// pPC
			// 
			this.pPC.AccessibleDescription = resources.GetString("pPC.AccessibleDescription");
			this.pPC.AccessibleName = resources.GetString("pPC.AccessibleName");
			this.pPC.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pPC.Anchor")));
			this.pPC.AutoZoom = false;
			this.pPC.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pPC.BackgroundImage")));
			this.pPC.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pPC.Dock")));
			this.pPC.Document = this.pD;
			this.pPC.Enabled = ((bool)(resources.GetObject("pPC.Enabled")));
			this.pPC.Font = ((System.Drawing.Font)(resources.GetObject("pPC.Font")));
			this.pPC.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pPC.ImeMode")));
			this.pPC.Location = ((System.Drawing.Point)(resources.GetObject("pPC.Location")));
			this.pPC.Name = "pPC";
			this.pPC.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pPC.RightToLeft")));
			this.pPC.Size = ((System.Drawing.Size)(resources.GetObject("pPC.Size")));
			this.pPC.TabIndex = ((int)(resources.GetObject("pPC.TabIndex")));
			this.toolTip1.SetToolTip(this.pPC, resources.GetString("pPC.ToolTip"));
			this.pPC.Visible = ((bool)(resources.GetObject("pPC.Visible")));
			this.pPC.Zoom = 1;
			this.pPC.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pPC_MouseDown);
			// 
			// tcMain
			// 
			this.tcMain.AccessibleDescription = resources.GetString("tcMain.AccessibleDescription");
			this.tcMain.AccessibleName = resources.GetString("tcMain.AccessibleName");
			this.tcMain.Alignment = ((System.Windows.Forms.TabAlignment)(resources.GetObject("tcMain.Alignment")));
			this.tcMain.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tcMain.Anchor")));
			this.tcMain.Appearance = ((System.Windows.Forms.TabAppearance)(resources.GetObject("tcMain.Appearance")));
			this.tcMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tcMain.BackgroundImage")));
			this.tcMain.Controls.Add(this.tpVideo);
			this.tcMain.Controls.Add(this.tpBericht);
			this.tcMain.Controls.Add(this.tpZusammenfassung);
			this.tcMain.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tcMain.Dock")));
			this.tcMain.Enabled = ((bool)(resources.GetObject("tcMain.Enabled")));
			this.tcMain.Font = ((System.Drawing.Font)(resources.GetObject("tcMain.Font")));
			this.tcMain.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tcMain.ImeMode")));
			this.tcMain.ItemSize = ((System.Drawing.Size)(resources.GetObject("tcMain.ItemSize")));
			this.tcMain.Location = ((System.Drawing.Point)(resources.GetObject("tcMain.Location")));
			this.tcMain.Name = "tcMain";
			this.tcMain.Padding = ((System.Drawing.Point)(resources.GetObject("tcMain.Padding")));
			this.tcMain.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tcMain.RightToLeft")));
			this.tcMain.SelectedIndex = 0;
			this.tcMain.ShowToolTips = ((bool)(resources.GetObject("tcMain.ShowToolTips")));
			this.tcMain.Size = ((System.Drawing.Size)(resources.GetObject("tcMain.Size")));
			this.tcMain.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.tcMain.TabIndex = ((int)(resources.GetObject("tcMain.TabIndex")));
			this.tcMain.Text = resources.GetString("tcMain.Text");
			this.toolTip1.SetToolTip(this.tcMain, resources.GetString("tcMain.ToolTip"));
			this.tcMain.Visible = ((bool)(resources.GetObject("tcMain.Visible")));
			this.tcMain.SelectedIndexChanged += new System.EventHandler(this.tcVideoBericht_SelectedIndexChanged);
			// 
			// tpZusammenfassung
			// 
			this.tpZusammenfassung.AccessibleDescription = resources.GetString("tpZusammenfassung.AccessibleDescription");
			this.tpZusammenfassung.AccessibleName = resources.GetString("tpZusammenfassung.AccessibleName");
			this.tpZusammenfassung.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tpZusammenfassung.Anchor")));
			this.tpZusammenfassung.AutoScroll = ((bool)(resources.GetObject("tpZusammenfassung.AutoScroll")));
			this.tpZusammenfassung.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tpZusammenfassung.AutoScrollMargin")));
			this.tpZusammenfassung.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tpZusammenfassung.AutoScrollMinSize")));
			this.tpZusammenfassung.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tpZusammenfassung.BackgroundImage")));
			this.tpZusammenfassung.Controls.Add(this.ppcZusammenfassung);
			this.tpZusammenfassung.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tpZusammenfassung.Dock")));
			this.tpZusammenfassung.Enabled = ((bool)(resources.GetObject("tpZusammenfassung.Enabled")));
			this.tpZusammenfassung.Font = ((System.Drawing.Font)(resources.GetObject("tpZusammenfassung.Font")));
			this.tpZusammenfassung.ImageIndex = ((int)(resources.GetObject("tpZusammenfassung.ImageIndex")));
			this.tpZusammenfassung.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tpZusammenfassung.ImeMode")));
			this.tpZusammenfassung.Location = ((System.Drawing.Point)(resources.GetObject("tpZusammenfassung.Location")));
			this.tpZusammenfassung.Name = "tpZusammenfassung";
			this.tpZusammenfassung.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tpZusammenfassung.RightToLeft")));
			this.tpZusammenfassung.Size = ((System.Drawing.Size)(resources.GetObject("tpZusammenfassung.Size")));
			this.tpZusammenfassung.TabIndex = ((int)(resources.GetObject("tpZusammenfassung.TabIndex")));
			this.tpZusammenfassung.Text = resources.GetString("tpZusammenfassung.Text");
			this.toolTip1.SetToolTip(this.tpZusammenfassung, resources.GetString("tpZusammenfassung.ToolTip"));
			this.tpZusammenfassung.ToolTipText = resources.GetString("tpZusammenfassung.ToolTipText");
			this.tpZusammenfassung.Visible = ((bool)(resources.GetObject("tpZusammenfassung.Visible")));
			// 
			// ppcZusammenfassung
			// 
			this.ppcZusammenfassung.AccessibleDescription = resources.GetString("ppcZusammenfassung.AccessibleDescription");
			this.ppcZusammenfassung.AccessibleName = resources.GetString("ppcZusammenfassung.AccessibleName");
			this.ppcZusammenfassung.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ppcZusammenfassung.Anchor")));
			this.ppcZusammenfassung.AutoZoom = false;
			this.ppcZusammenfassung.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ppcZusammenfassung.BackgroundImage")));
			this.ppcZusammenfassung.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ppcZusammenfassung.Dock")));
			this.ppcZusammenfassung.Document = this.pdZusammenfassung;
			this.ppcZusammenfassung.Enabled = ((bool)(resources.GetObject("ppcZusammenfassung.Enabled")));
			this.ppcZusammenfassung.Font = ((System.Drawing.Font)(resources.GetObject("ppcZusammenfassung.Font")));
			this.ppcZusammenfassung.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ppcZusammenfassung.ImeMode")));
			this.ppcZusammenfassung.Location = ((System.Drawing.Point)(resources.GetObject("ppcZusammenfassung.Location")));
			this.ppcZusammenfassung.Name = "ppcZusammenfassung";
			this.ppcZusammenfassung.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ppcZusammenfassung.RightToLeft")));
			this.ppcZusammenfassung.Size = ((System.Drawing.Size)(resources.GetObject("ppcZusammenfassung.Size")));
			this.ppcZusammenfassung.TabIndex = ((int)(resources.GetObject("ppcZusammenfassung.TabIndex")));
			this.toolTip1.SetToolTip(this.ppcZusammenfassung, resources.GetString("ppcZusammenfassung.ToolTip"));
			this.ppcZusammenfassung.Visible = ((bool)(resources.GetObject("ppcZusammenfassung.Visible")));
			this.ppcZusammenfassung.Zoom = 1;
			this.ppcZusammenfassung.Click += new System.EventHandler(this.ppcZusammenfassung_Click);
			// 
			// pdZusammenfassung
			// 
			this.pdZusammenfassung.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.pdZusammenfassung_BeginPrint);
			this.pdZusammenfassung.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.pdZusammenfassung_EndPrint);
			this.pdZusammenfassung.QueryPageSettings += new System.Drawing.Printing.QueryPageSettingsEventHandler(this.pdZusammenfassung_QueryPageSettings);
			this.pdZusammenfassung.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pdZusammenfassung_PrintPage);
			// 
			// tBericht
			// 
			this.tBericht.Tick += new System.EventHandler(this.tBereicht_Tick);
			// 
			// printDialog1
			// 
			this.printDialog1.AllowPrintToFile = false;
			this.printDialog1.Document = this.pD;
			// 
			// timer1
			// 
			this.timer1.Interval = 10000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// mican3DExport
			// 
			this.mican3DExport.Enabled = ((bool)(resources.GetObject("mican3DExport.Enabled")));
			this.mican3DExport.Index = 7;
			this.mican3DExport.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mican3DExport.Shortcut")));
			this.mican3DExport.ShowShortcut = ((bool)(resources.GetObject("mican3DExport.ShowShortcut")));
			this.mican3DExport.Text = resources.GetString("mican3DExport.Text");
			this.mican3DExport.Visible = ((bool)(resources.GetObject("mican3DExport.Visible")));
			this.mican3DExport.Click += new System.EventHandler(this.mican3DExport_Click);
			// 
			// MainForm
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.tcMain);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.pLinks);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.IsMdiContainer = true;
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.Menu = this.mainMenuBetrachter;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "MainForm";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Closing += new System.ComponentModel.CancelEventHandler(this.MainForm_Closing);
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.pLinks.ResumeLayout(false);
			this.pTreeView.ResumeLayout(false);
			this.pProjektUntersuchung.ResumeLayout(false);
			this.pBericht.ResumeLayout(false);
			this.pZusammenfassung.ResumeLayout(false);
			this.pVideo.ResumeLayout(false);
			this.tcRatio.ResumeLayout(false);
			this.pVideoUnten.ResumeLayout(false);
			this.pFilter.ResumeLayout(false);
			this.tpVideo.ResumeLayout(false);
			this.pHaltunggrafik.ResumeLayout(false);
			this.tpBericht.ResumeLayout(false);
			this.tcMain.ResumeLayout(false);
			this.tpZusammenfassung.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}

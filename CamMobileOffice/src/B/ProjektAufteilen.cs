/*
 * Splits the current project's examinations across CD or DVD volumes by file size, then either
 * burns one chosen volume or copies it into a folder. Aufteilen sums each examination's video and
 * photo files in MB and packs the examinations greedily, in table order, onto volumes of the
 * capacity in the hidden size box. It fills the list view and writes each volume label and number
 * into the examination rows of the table set matching DB.AktAustauschFormat. Brennen takes the
 * volume chosen in the combo box, finds its examinations through the list view, writes export
 * files when needed, and passes viewer files, project database, videos and photos either to a
 * ProjektBrennen dialog or to File.Copy into a Disk<n> folder. Closing the form nulls the label
 * and number columns again and saves the database.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using DirectX.Capture;
using System.Text;
using CamMobileOffice.P;
using CamMobileOffice.Res;
using CamMobileOffice.E;
using WIBU;
using NineRays.MagneticForms;
using NineRays.Windows.Forms;

namespace CamMobileOffice.B
{
	/// <summary>
	/// Summary description for ProjektAufteilen.
	/// </summary>
	public class ProjektAufteilen : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ColumnHeader colUNr;
		private System.Windows.Forms.ColumnHeader colBezeichnung;
		private System.Windows.Forms.ColumnHeader colGröße;
		private System.Windows.Forms.ColumnHeader colVon;
		private System.Windows.Forms.ColumnHeader colBis;
		private System.Windows.Forms.ColumnHeader colDVD;
		/// <summary>
		/// Columns in order: examination number, designation, from point, to point, size in MB and
		/// volume number; Brennen reads subitems 0 and 5 by these positions.
		/// </summary>
		private System.Windows.Forms.ListView lvUntersuchungen;
		/// <summary>
		/// Holds one entry per volume number produced by Aufteilen; its selection decides which
		/// volume Brennen and the folder button handle.
		/// </summary>
		private System.Windows.Forms.ComboBox cbDVDAuswahl;
		private System.Windows.Forms.Button bBrennen;
		private System.Windows.Forms.CheckBox cbExportFile;
		private System.Windows.Forms.TextBox tbDVDName;
		private System.Windows.Forms.Label lDVDName;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Text of the first volume number; Aufteilen falls back to 1 when it does not parse, and
		/// ChangeStartNrFormat pads it to the chosen width.
		/// </summary>
		private System.Windows.Forms.TextBox tbDVDNrStart;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button bUpdate;
		/// <summary>
		/// Only the length of the text counts: 1 to 4 characters give that many digits of zero
		/// padding in volume labels, any other length gives the plain number.
		/// </summary>
		private System.Windows.Forms.ComboBox cbFormat;
		private System.Windows.Forms.RadioButton rbHaltungsbezeichnung;
		private System.Windows.Forms.RadioButton rbFortlaufendeNr;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.GroupBox gbVideoNamen;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton rbDVD;
		private System.Windows.Forms.RadioButton rbCD;
		private System.Windows.Forms.RadioButton rbDualLayerDVD;
		private System.Windows.Forms.TextBox tbDVDGröße;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button bBrennOrdnerErstellen;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		/// <summary>
		/// When checked, the export calls receive true for swapping points, and ISYBAU-2001
		/// designation naming uses the to-point for rows examined in direction U.
		/// </summary>
		private System.Windows.Forms.CheckBox cbVonPunktBisPunktDrehen;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Burn dialog that collects the files; Brennen replaces it with a new instance named after
		/// the volume label before each burn, so each burn starts from a fresh instance.
		/// </summary>
		private ProjektBrennen aProjektBrennen = new ProjektBrennen();

		/// <summary>
		/// Export file paths or names from the last export run, kept across calls so that a burn
		/// which skips the export can still add the earlier files.
		/// </summary>
		private string atv1999 = "";
		private string dwaM149 = "";
		private string isy2006 = "";
		private string sufrib2 = "";
		/// <summary>
		/// Names returned by the ISYBAU-2001 export functions; Brennen later combines each with the
		/// target folder or project path before checking that the file exists.
		/// </summary>
		private string h = "";
		private string lh = "";
		private string zf = "";
		/// <summary>
		/// Disc size in MB at the last export in Brennen, 0 until the first export; Aufteilen
		/// declares a local of the same name, which hides this field there.
		/// </summary>
		private double aktGrösse = 0;
		public ProjektAufteilen()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lvUntersuchungen = new System.Windows.Forms.ListView();
			this.colUNr = new System.Windows.Forms.ColumnHeader();
			this.colBezeichnung = new System.Windows.Forms.ColumnHeader();
			this.colVon = new System.Windows.Forms.ColumnHeader();
			this.colBis = new System.Windows.Forms.ColumnHeader();
			this.colGröße = new System.Windows.Forms.ColumnHeader();
			this.colDVD = new System.Windows.Forms.ColumnHeader();
			this.cbDVDAuswahl = new System.Windows.Forms.ComboBox();
			this.bBrennen = new System.Windows.Forms.Button();
			this.cbExportFile = new System.Windows.Forms.CheckBox();
			this.tbDVDName = new System.Windows.Forms.TextBox();
			this.lDVDName = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.tbDVDNrStart = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.bUpdate = new System.Windows.Forms.Button();
			this.cbFormat = new System.Windows.Forms.ComboBox();
			this.gbVideoNamen = new System.Windows.Forms.GroupBox();
			this.rbHaltungsbezeichnung = new System.Windows.Forms.RadioButton();
			this.rbFortlaufendeNr = new System.Windows.Forms.RadioButton();
			this.label3 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.rbDualLayerDVD = new System.Windows.Forms.RadioButton();
			this.rbCD = new System.Windows.Forms.RadioButton();
			this.rbDVD = new System.Windows.Forms.RadioButton();
			this.tbDVDGröße = new System.Windows.Forms.TextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.bBrennOrdnerErstellen = new System.Windows.Forms.Button();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.cbVonPunktBisPunktDrehen = new System.Windows.Forms.CheckBox();
			this.gbVideoNamen.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// lvUntersuchungen
			// 
			this.lvUntersuchungen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lvUntersuchungen.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																								this.colUNr,
																								this.colBezeichnung,
																								this.colVon,
																								this.colBis,
																								this.colGröße,
																								this.colDVD});
			this.lvUntersuchungen.Location = new System.Drawing.Point(16, 16);
			this.lvUntersuchungen.Name = "lvUntersuchungen";
			this.lvUntersuchungen.Size = new System.Drawing.Size(768, 460);
			this.lvUntersuchungen.TabIndex = 0;
			this.lvUntersuchungen.View = System.Windows.Forms.View.Details;
			// 
			// colUNr
			// 
			this.colUNr.Text = "UNr";
			this.colUNr.Width = 40;
			// 
			// colBezeichnung
			// 
			this.colBezeichnung.Text = "Bezeichnung";
			this.colBezeichnung.Width = 200;
			// 
			// colVon
			// 
			this.colVon.Text = "Von";
			this.colVon.Width = 200;
			// 
			// colBis
			// 
			this.colBis.Text = "Bis";
			this.colBis.Width = 200;
			// 
			// colGröße
			// 
			this.colGröße.Text = "Größe";
			// 
			// colDVD
			// 
			this.colDVD.Text = "DVDNr";
			// 
			// cbDVDAuswahl
			// 
			this.cbDVDAuswahl.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbDVDAuswahl.Location = new System.Drawing.Point(360, 640);
			this.cbDVDAuswahl.Name = "cbDVDAuswahl";
			this.cbDVDAuswahl.Size = new System.Drawing.Size(88, 39);
			this.cbDVDAuswahl.TabIndex = 1;
			// 
			// bBrennen
			// 
			this.bBrennen.Location = new System.Drawing.Point(624, 640);
			this.bBrennen.Name = "bBrennen";
			this.bBrennen.Size = new System.Drawing.Size(160, 40);
			this.bBrennen.TabIndex = 2;
			this.bBrennen.Text = "Brennen";
			this.bBrennen.Click += new System.EventHandler(this.bBrennen_Click);
			// 
			// cbExportFile
			// 
			this.cbExportFile.Checked = true;
			this.cbExportFile.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbExportFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbExportFile.Location = new System.Drawing.Point(616, 560);
			this.cbExportFile.Name = "cbExportFile";
			this.cbExportFile.Size = new System.Drawing.Size(144, 24);
			this.cbExportFile.TabIndex = 3;
			this.cbExportFile.Text = "Mit Export File";
			this.cbExportFile.CheckStateChanged += new System.EventHandler(this.cbExportFile_CheckStateChanged);
			// 
			// tbDVDName
			// 
			this.tbDVDName.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbDVDName.Location = new System.Drawing.Point(16, 16);
			this.tbDVDName.Name = "tbDVDName";
			this.tbDVDName.Size = new System.Drawing.Size(128, 38);
			this.tbDVDName.TabIndex = 4;
			this.tbDVDName.Text = "DVD";
			// 
			// lDVDName
			// 
			this.lDVDName.Location = new System.Drawing.Point(8, 72);
			this.lDVDName.Name = "lDVDName";
			this.lDVDName.Size = new System.Drawing.Size(80, 16);
			this.lDVDName.TabIndex = 5;
			this.lDVDName.Text = "Bezeichnung";
			this.lDVDName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lDVDName.Visible = false;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(168, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(88, 40);
			this.label1.TabIndex = 6;
			this.label1.Text = "DVD Nr Start";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbDVDNrStart
			// 
			this.tbDVDNrStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbDVDNrStart.Location = new System.Drawing.Point(272, 16);
			this.tbDVDNrStart.Name = "tbDVDNrStart";
			this.tbDVDNrStart.Size = new System.Drawing.Size(96, 38);
			this.tbDVDNrStart.TabIndex = 7;
			this.tbDVDNrStart.Text = "1";
			this.tbDVDNrStart.TextChanged += new System.EventHandler(this.tbDVDNrStart_TextChanged);
			this.tbDVDNrStart.Leave += new System.EventHandler(this.tbDVDNrStart_Leave);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 496);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(64, 40);
			this.label2.TabIndex = 8;
			this.label2.Text = "DVD Größe";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// bUpdate
			// 
			this.bUpdate.Location = new System.Drawing.Point(16, 640);
			this.bUpdate.Name = "bUpdate";
			this.bUpdate.Size = new System.Drawing.Size(16, 40);
			this.bUpdate.TabIndex = 11;
			this.bUpdate.Text = "Update";
			this.bUpdate.Visible = false;
			this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
			// 
			// cbFormat
			// 
			this.cbFormat.Items.AddRange(new object[] {
														  "#",
														  "##",
														  "###",
														  "####"});
			this.cbFormat.Location = new System.Drawing.Point(272, 64);
			this.cbFormat.Name = "cbFormat";
			this.cbFormat.Size = new System.Drawing.Size(64, 21);
			this.cbFormat.TabIndex = 14;
			this.cbFormat.Text = "#";
			this.cbFormat.TextChanged += new System.EventHandler(this.cbFormat_TextChanged);
			// 
			// gbVideoNamen
			// 
			this.gbVideoNamen.Controls.Add(this.rbHaltungsbezeichnung);
			this.gbVideoNamen.Controls.Add(this.rbFortlaufendeNr);
			this.gbVideoNamen.Location = new System.Drawing.Point(608, 488);
			this.gbVideoNamen.Name = "gbVideoNamen";
			this.gbVideoNamen.Size = new System.Drawing.Size(176, 64);
			this.gbVideoNamen.TabIndex = 15;
			this.gbVideoNamen.TabStop = false;
			this.gbVideoNamen.Text = "Video Namen";
			// 
			// rbHaltungsbezeichnung
			// 
			this.rbHaltungsbezeichnung.Location = new System.Drawing.Point(8, 40);
			this.rbHaltungsbezeichnung.Name = "rbHaltungsbezeichnung";
			this.rbHaltungsbezeichnung.Size = new System.Drawing.Size(136, 16);
			this.rbHaltungsbezeichnung.TabIndex = 1;
			this.rbHaltungsbezeichnung.Text = "Haltungsbezeichnung";
			// 
			// rbFortlaufendeNr
			// 
			this.rbFortlaufendeNr.Checked = true;
			this.rbFortlaufendeNr.Location = new System.Drawing.Point(8, 16);
			this.rbFortlaufendeNr.Name = "rbFortlaufendeNr";
			this.rbFortlaufendeNr.Size = new System.Drawing.Size(104, 16);
			this.rbFortlaufendeNr.TabIndex = 0;
			this.rbFortlaufendeNr.TabStop = true;
			this.rbFortlaufendeNr.Text = "Fortlaufende Nr.";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(168, 64);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(88, 24);
			this.label3.TabIndex = 16;
			this.label3.Text = "Format";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.rbDualLayerDVD);
			this.groupBox1.Controls.Add(this.rbCD);
			this.groupBox1.Controls.Add(this.rbDVD);
			this.groupBox1.Location = new System.Drawing.Point(16, 488);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(160, 96);
			this.groupBox1.TabIndex = 17;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Datenträgertyp";
			// 
			// rbDualLayerDVD
			// 
			this.rbDualLayerDVD.Location = new System.Drawing.Point(8, 40);
			this.rbDualLayerDVD.Name = "rbDualLayerDVD";
			this.rbDualLayerDVD.Size = new System.Drawing.Size(120, 24);
			this.rbDualLayerDVD.TabIndex = 2;
			this.rbDualLayerDVD.Text = "DVD Double Layer";
			this.rbDualLayerDVD.CheckedChanged += new System.EventHandler(this.rbManuell_CheckedChanged);
			// 
			// rbCD
			// 
			this.rbCD.Location = new System.Drawing.Point(8, 64);
			this.rbCD.Name = "rbCD";
			this.rbCD.Size = new System.Drawing.Size(56, 24);
			this.rbCD.TabIndex = 1;
			this.rbCD.Text = "CD";
			this.rbCD.CheckedChanged += new System.EventHandler(this.rbCD_CheckedChanged);
			// 
			// rbDVD
			// 
			this.rbDVD.Checked = true;
			this.rbDVD.Location = new System.Drawing.Point(8, 16);
			this.rbDVD.Name = "rbDVD";
			this.rbDVD.Size = new System.Drawing.Size(64, 24);
			this.rbDVD.TabIndex = 0;
			this.rbDVD.TabStop = true;
			this.rbDVD.Text = "DVD";
			this.rbDVD.CheckedChanged += new System.EventHandler(this.rbDVD_CheckedChanged);
			// 
			// tbDVDGröße
			// 
			this.tbDVDGröße.Location = new System.Drawing.Point(56, 640);
			this.tbDVDGröße.Name = "tbDVDGröße";
			this.tbDVDGröße.Size = new System.Drawing.Size(136, 20);
			this.tbDVDGröße.TabIndex = 18;
			this.tbDVDGröße.Text = "4400";
			this.tbDVDGröße.Visible = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.tbDVDName);
			this.groupBox2.Controls.Add(this.cbFormat);
			this.groupBox2.Controls.Add(this.lDVDName);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.tbDVDNrStart);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Location = new System.Drawing.Point(200, 488);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(392, 96);
			this.groupBox2.TabIndex = 19;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Bezeichnung";
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Black;
			this.panel1.Location = new System.Drawing.Point(16, 632);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(768, 1);
			this.panel1.TabIndex = 20;
			// 
			// bBrennOrdnerErstellen
			// 
			this.bBrennOrdnerErstellen.Location = new System.Drawing.Point(464, 640);
			this.bBrennOrdnerErstellen.Name = "bBrennOrdnerErstellen";
			this.bBrennOrdnerErstellen.Size = new System.Drawing.Size(152, 40);
			this.bBrennOrdnerErstellen.TabIndex = 21;
			this.bBrennOrdnerErstellen.Text = "Ordner erstellen";
			this.bBrennOrdnerErstellen.Click += new System.EventHandler(this.bBrennOrdnerErstellen_Click);
			// 
			// cbVonPunktBisPunktDrehen
			// 
			this.cbVonPunktBisPunktDrehen.Location = new System.Drawing.Point(616, 584);
			this.cbVonPunktBisPunktDrehen.Name = "cbVonPunktBisPunktDrehen";
			this.cbVonPunktBisPunktDrehen.Size = new System.Drawing.Size(168, 40);
			this.cbVonPunktBisPunktDrehen.TabIndex = 22;
			this.cbVonPunktBisPunktDrehen.Text = "VonPunkt/BisPunkt bei Gegen Fließrichtung drehen";
			// 
			// ProjektAufteilen
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(800, 718);
			this.Controls.Add(this.cbVonPunktBisPunktDrehen);
			this.Controls.Add(this.bBrennOrdnerErstellen);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.tbDVDGröße);
			this.Controls.Add(this.cbExportFile);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.gbVideoNamen);
			this.Controls.Add(this.bUpdate);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.bBrennen);
			this.Controls.Add(this.cbDVDAuswahl);
			this.Controls.Add(this.lvUntersuchungen);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "ProjektAufteilen";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Closing += new System.ComponentModel.CancelEventHandler(this.ProjektAufteilen_Closing);
			this.Load += new System.EventHandler(this.ProjektAufteilen_Load);
			this.gbVideoNamen.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Shows the video naming choice only for ISYBAU-2001, and the point swap option for
		/// ISYBAU-2001 and ATVM143-1999. It then runs the first split so the list and volume combo
		/// are filled before the user acts.
		/// </summary>
		private void ProjektAufteilen_Load(object sender, System.EventArgs e)
		{
			InitResource();
			if (DB.AktAustauschFormat=="ISYBAU-2001")
			{
				gbVideoNamen.Visible = true;
				cbVonPunktBisPunktDrehen.Visible=true;
			}
			else if (DB.AktAustauschFormat=="ATVM143-1999")
			{
				cbVonPunktBisPunktDrehen.Visible=true;
				gbVideoNamen.Visible=false;
			}
			else
			{
				gbVideoNamen.Visible=false;
				cbVonPunktBisPunktDrehen.Visible=false;
			}
			// Called with null arguments because bUpdate_Click ignores both and only runs
			// Aufteilen.
			bUpdate_Click(null, null);
		}

		/// <summary>
		/// Sets column headers and labels from the resource strings; NORVAR 145-2005 gets fixed
		/// Norwegian headers for the three designation columns instead.
		/// </summary>
		private void InitResource()
		{

			if (DB.AktAustauschFormat=="NORVAR 145-2005")
			{
				colBezeichnung.Text = "Avløpsseksjon angivelse";
				colVon.Text="Start node referanse";
				colBis.Text="Slutt node referanse";

			}
			else
			{
				colBezeichnung.Text=res.GetMeldung(resenum.LABELTEXT.Bezeichnung);
				colVon.Text=res.GetMeldung(resenum.LABELTEXT.VonPunkt);
				colBis.Text=res.GetMeldung(resenum.LABELTEXT.BisPunkt);
			}
			colGröße.Text=res.GetMeldung(resenum.LABELTEXT.Größe);
			colDVD.Text=res.GetMeldung(resenum.LABELTEXT.CDDVD);
			label2.Text=res.GetMeldung(resenum.LABELTEXT.CDDVD) + " " + res.GetMeldung(resenum.LABELTEXT.Größe);
			lDVDName.Text=res.GetMeldung(resenum.LABELTEXT.CDDVD) + " " + res.GetMeldung(resenum.LABELTEXT.Bezeichnung);
			label1.Text=res.GetMeldung(resenum.LABELTEXT.StartNummer);
			cbExportFile.Text = res.GetMeldung(resenum.LABELTEXT.MitExportDatei);
			bBrennen.Text = res.GetMeldung(resenum.BUTTONTEXT.Brennen);
			groupBox1.Text=res.GetMeldung(resenum.LABELTEXT.Datenträgertyp);
			groupBox2.Text=res.GetMeldung(resenum.LABELTEXT.Bezeichnung);

			// Brennen writes no export file for these formats, so the export checkbox is hidden
			// for them. It keeps its checked state while hidden.
			if (DB.AktAustauschFormat=="KKSP-2005" || DB.AktAustauschFormat=="My-KKSP-2005" || DB.AktAustauschFormat=="Svenskt VattenP93" || DB.AktAustauschFormat=="NORVAR 145-2005")
			{
				cbExportFile.Visible = false;
			}
		}
		
		/// <summary>
		/// Recomputes the whole split from scratch. It clears the list, reads capacity and start
		/// number, then walks the active format's examination table once, in row order. Each
		/// examination's size is its video plus its photo files in MB, and a running total per
		/// volume decides when the next volume opens. Besides filling the view, it writes
		/// S_Datenträgerbezeichnung and S_Datenträgernummer into the live DB rows, which later
		/// saves carry into Projekt.kdb.
		/// </summary>
		void Aufteilen()
		{
			// Reused for every row; ListViewItem(string[]) builds its subitems from the strings
			// when it is constructed, so overwriting the array for the next row leaves items
			// already added unchanged.
			string[] items = new string[6];
			double größe = 0;
			double dvdgröße = 0;
			int dvdnr = 1;
			lvUntersuchungen.Items.Clear();
			try
			{
				// A capacity that does not parse aborts with a message, leaving the list empty
				// while the combo keeps its previous entries.
				dvdgröße = Convert.ToDouble(tbDVDGröße.Text);
			}
			catch
			{
				MessageBox.Show(res.GetMeldung(resenum.INFO.KeineGültigeGrösse));
				return;
			}
			try
			{
				// A start number that does not parse is ignored, and counting starts at 1.
				dvdnr = Convert.ToInt32(tbDVDNrStart.Text);
			}
			catch{}
			// Running size of the current volume; as a local it hides the field of the same name,
			// so the export bookkeeping in Brennen is not touched here.
			double aktGrösse = 0;
			cbDVDAuswahl.Items.Clear();
			cbDVDAuswahl.Items.Add(dvdnr.ToString());
			// The project database and the viewer setup are counted only on the first volume,
			// because the running total is reset to the size of whichever examination opens a new
			// volume.
			if (File.Exists(System.IO.Path.Combine(DB.AktProjektPfad,"Projekt.kdb")))
			{
				FileInfo fi = new FileInfo(System.IO.Path.Combine(DB.AktProjektPfad,"Projekt.kdb"));
				// 1048576 = 1024 × 1024, so a 3,145,728-byte file adds 3.0 MB.
				aktGrösse+=fi.Length/1048576D;
			}
			if (File.Exists(System.IO.Path.Combine(Application.StartupPath,"CamMobileViewSetup.exe")))
			{
				FileInfo fi = new FileInfo(System.IO.Path.Combine(Application.StartupPath,"CamMobileViewSetup.exe"));
				aktGrösse+=fi.Length/1048576D;
			}


			// ATVM143-1999: the video comes from S_FilmDateiName, and photos are
			// U<UNr>F<FotoNummer>.jpg for each finding of the same examination number that has a
			// photo number.
			if (DB.AktAustauschFormat=="ATVM143-1999")
			{
				for (int i=0; i<DB.db.T_UntersuchungenATVM143_1999.Rows.Count; i++)
				{
					größe = 0;
					items[0] = DB.db.T_UntersuchungenATVM143_1999[i].S_UntersuchungNr.ToString();
					items[1] = DB.db.T_UntersuchungenATVM143_1999[i].S_HaltungBezeichnung;
					items[2] = DB.db.T_UntersuchungenATVM143_1999[i].S_HaltungVon;
					items[3] = DB.db.T_UntersuchungenATVM143_1999[i].S_HaltungBis;
					string filename = System.IO.Path.Combine(DB.AktProjektPfad, DB.db.T_UntersuchungenATVM143_1999[i].S_FilmDateiName);
					if (File.Exists(filename)) 
					{
						FileInfo fi = new FileInfo(filename);	    
						größe+=fi.Length/1048576D;
					}	
					// Scans all findings for every examination, so the work grows with
					// examinations times findings.
					for (int i2=0; i2<DB.db.T_FeststellungenATVM143_1999.Rows.Count; i2++)
					{
						if (!DB.db.T_FeststellungenATVM143_1999[i2].IsS_FotoNummerNull() && DB.db.T_FeststellungenATVM143_1999[i2].S_UntersuchungNr==DB.db.T_UntersuchungenATVM143_1999[i].S_UntersuchungNr)
						{
							filename = System.IO.Path.Combine(DB.AktProjektPfad, "U" + DB.db.T_UntersuchungenATVM143_1999[i].S_UntersuchungNr + "F" +  DB.db.T_FeststellungenATVM143_1999[i2].S_FotoNummer + ".jpg");
							if (File.Exists(filename)) 
							{
								FileInfo fi = new FileInfo(filename);	    
								größe+=fi.Length/1048576D;
							}	
						}
					}
					// Shown rounded to whole MB; the packing below uses the unrounded value.
					items[4] = größe.ToString("0") + " MB";
					aktGrösse+= größe;
					// Greedy split in row order. With capacity 4400 and 40 MB of overhead,
					// examinations of 3000 and 1500 MB give totals of 3040 on volume 1, then 4540
					// > 4400, so volume 2 opens with a running total of 1500. An examination
					// larger than the capacity still gets a volume of its own, and the next
					// examination opens a further one.
					if (aktGrösse>dvdgröße)
					{
						// Neue DVD
						dvdnr++;
						cbDVDAuswahl.Items.Add(dvdnr.ToString());
						aktGrösse=größe;
					}
					items[5] = dvdnr.ToString();
					lvUntersuchungen.Items.Add(new ListViewItem(items));
					// Label = volume name text plus the number padded to the format length; e.g.
					// "DVD" with format "###" and volume 7 gives "DVD007".
					if (cbFormat.Text.Length == 1)
					{
						DB.db.T_UntersuchungenATVM143_1999[i].S_Datenträgerbezeichnung = tbDVDName.Text + string.Format("{0:0}", dvdnr);
					}
					else if (cbFormat.Text.Length == 2)
					{
						DB.db.T_UntersuchungenATVM143_1999[i].S_Datenträgerbezeichnung = tbDVDName.Text + string.Format("{0:00}", dvdnr);
					}
					else if (cbFormat.Text.Length == 3)
					{
						DB.db.T_UntersuchungenATVM143_1999[i].S_Datenträgerbezeichnung = tbDVDName.Text + string.Format("{0:000}", dvdnr);
					}
					else if (cbFormat.Text.Length == 4)
					{
						DB.db.T_UntersuchungenATVM143_1999[i].S_Datenträgerbezeichnung = tbDVDName.Text + string.Format("{0:0000}", dvdnr);
					}
					else
					{
						DB.db.T_UntersuchungenATVM143_1999[i].S_Datenträgerbezeichnung = tbDVDName.Text + dvdnr.ToString();
					}
					// Stored alongside the label; both are nulled again in
					// ProjektAufteilen_Closing.
					DB.db.T_UntersuchungenATVM143_1999[i].S_Datenträgernummer = dvdnr;
				}
			}
			else if (DB.AktAustauschFormat=="ISYBAU-2001")
			{
				// Same packing as above using the ISYBAU-2001 columns; it differs only in the
				// fallback for a missing video file.
				for (int i=0; i<DB.db.T_UntersuchungenISYBAU_2001.Rows.Count; i++)
				{
					größe = 0;
					items[0] = DB.db.T_UntersuchungenISYBAU_2001[i].S_UntersuchungNr.ToString();
					items[1] = DB.db.T_UntersuchungenISYBAU_2001[i].S_Bezeichnung;
					items[2] = DB.db.T_UntersuchungenISYBAU_2001[i].S_BezeichnungVon;
					items[3] = DB.db.T_UntersuchungenISYBAU_2001[i].S_BezeichnungBis;
					string filename = System.IO.Path.Combine(DB.AktProjektPfad,DB.db.T_UntersuchungenISYBAU_2001[i].S_FilmDateiName);
					if (File.Exists(filename)) 
					{
						FileInfo fi = new FileInfo(filename);	    
						größe+=fi.Length/1048576D;
					}	
					else
					{
						// If the stored video name starts with V and that file is missing, the
						// text between the V and the last four characters is read as a number and
						// U<number>.mpg is counted instead; e.g. "V12.mpg" gives Substring(1, 2) =
						// "12" and so "U12.mpg".
						if (DB.db.T_UntersuchungenISYBAU_2001[i].S_FilmDateiName.Length > 0 && DB.db.T_UntersuchungenISYBAU_2001[i].S_FilmDateiName.Substring(0,1)=="V")
						{
							// Stays -1 when the middle part does not parse, or when the name is
							// shorter than five characters, since the Substring call is inside the
							// try; the lookup then tries U-1.mpg.
							int iAltUntersuchungNr = -1;
							try
							{
								iAltUntersuchungNr = Int32.Parse(DB.db.T_UntersuchungenISYBAU_2001[i].S_FilmDateiName.Substring(1, DB.db.T_UntersuchungenISYBAU_2001[i].S_FilmDateiName.Length - 5));
							}
							catch{}
							filename = System.IO.Path.Combine(DB.AktProjektPfad, "U" + iAltUntersuchungNr.ToString() + ".mpg");
							if (File.Exists(filename))
							{
								FileInfo fi = new FileInfo(filename);	    
								größe+=fi.Length/1048576D;
							}
						}
					}
					for (int i2=0; i2<DB.db.T_FeststellungenISYBAU_2001.Rows.Count; i2++)
					{
						if (!DB.db.T_FeststellungenISYBAU_2001[i2].IsS_FotoNummerNull() && DB.db.T_FeststellungenISYBAU_2001[i2].S_UntersuchungNr==DB.db.T_UntersuchungenISYBAU_2001[i].S_UntersuchungNr)
						{
							filename = System.IO.Path.Combine(DB.AktProjektPfad, "U" + DB.db.T_UntersuchungenISYBAU_2001[i].S_UntersuchungNr + "F" + DB.db.T_FeststellungenISYBAU_2001[i2].S_FotoNummer + ".jpg");
							if (File.Exists(filename)) 
							{
								FileInfo fi = new FileInfo(filename);	    
								größe+=fi.Length/1048576D;
							}	
						}
					}
					items[4] = größe.ToString("0") + " MB";
					aktGrösse+= größe;
					if (aktGrösse>dvdgröße)
					{
						// Neue DVD
						dvdnr++;
						cbDVDAuswahl.Items.Add(dvdnr.ToString());
						aktGrösse=größe;
					}
					items[5] = dvdnr.ToString();
					lvUntersuchungen.Items.Add(new ListViewItem(items));
					if (cbFormat.Text.Length == 1)
					{
						DB.db.T_UntersuchungenISYBAU_2001[i].S_Datenträgerbezeichnung = tbDVDName.Text + string.Format("{0:0}", dvdnr);
					}
					else if (cbFormat.Text.Length == 2)
					{
						DB.db.T_UntersuchungenISYBAU_2001[i].S_Datenträgerbezeichnung = tbDVDName.Text + string.Format("{0:00}", dvdnr);
					}
					else if (cbFormat.Text.Length == 3)
					{
						DB.db.T_UntersuchungenISYBAU_2001[i].S_Datenträgerbezeichnung = tbDVDName.Text + string.Format("{0:000}", dvdnr);
					}
					else if (cbFormat.Text.Length == 4)
					{
						DB.db.T_UntersuchungenISYBAU_2001[i].S_Datenträgerbezeichnung = tbDVDName.Text + string.Format("{0:0000}", dvdnr);
					}
					else
					{
						DB.db.T_UntersuchungenISYBAU_2001[i].S_Datenträgerbezeichnung = tbDVDName.Text + dvdnr.ToString();
					}
					DB.db.T_UntersuchungenISYBAU_2001[i].S_Datenträgernummer = dvdnr;
				}

			}
			else if (DB.AktAustauschFormat=="DWA-M 149-2" || DB.AktAustauschFormat=="Isybau 2006 Leitung" || DB.AktAustauschFormat=="Sufrib2" || DB.AktAustauschFormat=="Svenskt VattenP93" || DB.AktAustauschFormat=="NORVAR 145-2005")
			{
				// Formats on the shared tUntersuchung table: designation, from point and to point
				// are looked up in tUntersuchungEigenschaften by sUID, with special property
				// numbers 1, 2 and 3 filling columns 1, 2 and 3.
				for (int i=0; i<DB.db.tUntersuchung.Rows.Count; i++)
				{
					größe = 0;
					items[0] = DB.db.tUntersuchung[i].S_UntersuchungNr.ToString();
					for (int i2=0; i2<DB.db.tUntersuchungEigenschaften.Rows.Count; i2++)
					{
						if (DB.db.tUntersuchung[i].sUID==DB.db.tUntersuchungEigenschaften[i2].sUID)
						{
							if (DB.db.tUntersuchungEigenschaften[i2].sSonderEigenschaftNr==1)
							{
								items[1] = DB.db.tUntersuchungEigenschaften[i2].sWertText;
							}
							if (DB.db.tUntersuchungEigenschaften[i2].sSonderEigenschaftNr==2)
							{
								items[2] = DB.db.tUntersuchungEigenschaften[i2].sWertText;
							}
							if (DB.db.tUntersuchungEigenschaften[i2].sSonderEigenschaftNr==3)
							{
								items[3] = DB.db.tUntersuchungEigenschaften[i2].sWertText;
							}
						}
					}
					// The video path is built from the examination number as U<UNr>.mpg rather
					// than from a stored file name.
					string filename = System.IO.Path.Combine(DB.AktProjektPfad, "U" + DB.db.tUntersuchung[i].S_UntersuchungNr + ".mpg");
					if (File.Exists(filename)) 
					{
						FileInfo fi = new FileInfo(filename);	    
						größe+=fi.Length/1048576D;
					}	
					for (int i2=0; i2<DB.db.tFeststellung.Rows.Count; i2++)
					{
						// Photos are matched to the examination by sUID and located through their
						// stored sFotoDateiName.
						if (!DB.db.tFeststellung[i2].IssFotoDateiNameNull() && DB.db.tFeststellung[i2].sUID==DB.db.tUntersuchung[i].sUID)
						{
							filename = System.IO.Path.Combine(DB.AktProjektPfad, DB.db.tFeststellung[i2].sFotoDateiName);
							if (File.Exists(filename)) 
							{
								FileInfo fi = new FileInfo(filename);	    
								größe+=fi.Length/1048576D;
							}	
						}
					}
					items[4] = größe.ToString("0") + " MB";
					aktGrösse+= größe;
					if (aktGrösse>dvdgröße)
					{
						// Neue DVD
						dvdnr++;
						cbDVDAuswahl.Items.Add(dvdnr.ToString());
						aktGrösse=größe;
					}
					items[5] = dvdnr.ToString();
					lvUntersuchungen.Items.Add(new ListViewItem(items));
					if (cbFormat.Text.Length == 1)
					{
						DB.db.tUntersuchung[i].S_Datenträgerbezeichnung = tbDVDName.Text + string.Format("{0:0}", dvdnr);
					}
					else if (cbFormat.Text.Length == 2)
					{
						DB.db.tUntersuchung[i].S_Datenträgerbezeichnung = tbDVDName.Text + string.Format("{0:00}", dvdnr);
					}
					else if (cbFormat.Text.Length == 3)
					{
						DB.db.tUntersuchung[i].S_Datenträgerbezeichnung = tbDVDName.Text + string.Format("{0:000}", dvdnr);
					}
					else if (cbFormat.Text.Length == 4)
					{
						DB.db.tUntersuchung[i].S_Datenträgerbezeichnung = tbDVDName.Text + string.Format("{0:0000}", dvdnr);
					}
					else
					{
						DB.db.tUntersuchung[i].S_Datenträgerbezeichnung = tbDVDName.Text + dvdnr.ToString();
					}
					DB.db.tUntersuchung[i].S_Datenträgernummer = dvdnr;
				}
			}
			else if (DB.AktAustauschFormat=="KKSP-2005" || DB.AktAustauschFormat=="My-KKSP-2005" )
			{
				// KKSP formats: video U<UNr>.mpg and photos U<UNr>F<FotoNummer>.jpg, matched by
				// examination number.
				for (int i=0; i<DB.db.T_UntersuchungenKKSP_2005.Rows.Count; i++)
				{
					größe = 0;
					items[0] = DB.db.T_UntersuchungenKKSP_2005[i].S_UntersuchungNr.ToString();
					items[1] = DB.db.T_UntersuchungenKKSP_2005[i].S_Bezeichung;
					items[2] = DB.db.T_UntersuchungenKKSP_2005[i].S_VonPunkt;
					items[3] = DB.db.T_UntersuchungenKKSP_2005[i].S_BisPunkt;
					string filename = System.IO.Path.Combine(DB.AktProjektPfad, "U" + DB.db.T_UntersuchungenKKSP_2005[i].S_UntersuchungNr + ".mpg");
					if (File.Exists(filename)) 
					{
						FileInfo fi = new FileInfo(filename);	    
						größe+=fi.Length/1048576D;
					}	
					for (int i2=0; i2<DB.db.T_FeststellungenKKSP_2005.Rows.Count; i2++)
					{
						if (!DB.db.T_FeststellungenKKSP_2005[i2].IsS_FotoNummerNull() && DB.db.T_FeststellungenKKSP_2005[i2].S_UntersuchungNr==DB.db.T_UntersuchungenKKSP_2005[i].S_UntersuchungNr)
						{
							filename = System.IO.Path.Combine(DB.AktProjektPfad, "U" + DB.db.T_UntersuchungenKKSP_2005[i].S_UntersuchungNr + "F" +  DB.db.T_FeststellungenKKSP_2005[i2].S_FotoNummer + ".jpg");
							if (File.Exists(filename)) 
							{
								FileInfo fi = new FileInfo(filename);	    
								größe+=fi.Length/1048576D;
							}	
						}
					}
					items[4] = größe.ToString("0") + " MB";
					aktGrösse+= größe;
					if (aktGrösse>dvdgröße)
					{
						// Neue DVD
						dvdnr++;
						cbDVDAuswahl.Items.Add(dvdnr.ToString());
						aktGrösse=größe;
					}
					items[5] = dvdnr.ToString();
					lvUntersuchungen.Items.Add(new ListViewItem(items));
					if (cbFormat.Text.Length == 1)
					{
						DB.db.T_UntersuchungenKKSP_2005[i].S_Datenträgerbezeichnung = tbDVDName.Text + string.Format("{0:0}", dvdnr);
					}
					else if (cbFormat.Text.Length == 2)
					{
						DB.db.T_UntersuchungenKKSP_2005[i].S_Datenträgerbezeichnung = tbDVDName.Text + string.Format("{0:00}", dvdnr);
					}
					else if (cbFormat.Text.Length == 3)
					{
						DB.db.T_UntersuchungenKKSP_2005[i].S_Datenträgerbezeichnung = tbDVDName.Text + string.Format("{0:000}", dvdnr);
					}
					else if (cbFormat.Text.Length == 4)
					{
						DB.db.T_UntersuchungenKKSP_2005[i].S_Datenträgerbezeichnung = tbDVDName.Text + string.Format("{0:0000}", dvdnr);
					}
					else
					{
						DB.db.T_UntersuchungenKKSP_2005[i].S_Datenträgerbezeichnung = tbDVDName.Text + dvdnr.ToString();
					}
					DB.db.T_UntersuchungenKKSP_2005[i].S_Datenträgernummer = dvdnr;
				}
			}
			// Preselects the first entry, the start volume, so Brennen and the folder button have
			// a selection without user action.
			if (cbDVDAuswahl.Items.Count>0)
			{
				cbDVDAuswahl.SelectedItem = cbDVDAuswahl.Items[0];
			}
			else
			{
				cbDVDAuswahl.Text="";
			}
			lvUntersuchungen.Refresh();		
		}

		/// <summary>
		/// Hidden button whose handler also serves as the initial split from ProjektAufteilen_Load.
		/// </summary>
		private void bUpdate_Click(object sender, System.EventArgs e)
		{
			Aufteilen();
		}

		/// <summary>
		/// Recomputes the split from the current size text.
		/// </summary>
		private void tbDVDGröße_Leave(object sender, System.EventArgs e)
		{
			Aufteilen();
		}

		/// <summary>
		/// Volume labels and numbers exist only while this form is open. On closing, every
		/// examination row of the active format has both columns set to null, and the database is
		/// saved so the nulls persist. For formats not listed here, only the save runs.
		/// </summary>
		private void ProjektAufteilen_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (DB.AktAustauschFormat=="ATVM143-1999")
			{
				for (int i=0; i<DB.db.T_UntersuchungenATVM143_1999.Rows.Count; i++)
				{
					DB.db.T_UntersuchungenATVM143_1999[i].SetS_DatenträgerbezeichnungNull();
					DB.db.T_UntersuchungenATVM143_1999[i].SetS_DatenträgernummerNull();
				}
			}
			else if (DB.AktAustauschFormat=="ISYBAU-2001")
			{
				for (int i=0; i<DB.db.T_UntersuchungenISYBAU_2001.Rows.Count; i++)
				{
					DB.db.T_UntersuchungenISYBAU_2001[i].SetS_DatenträgerbezeichnungNull();
					DB.db.T_UntersuchungenISYBAU_2001[i].SetS_DatenträgernummerNull();
				}
			}
			else if (DB.AktAustauschFormat=="DWA-M 149-2" || DB.AktAustauschFormat=="Isybau 2006 Leitung" || DB.AktAustauschFormat=="Sufrib2" || DB.AktAustauschFormat=="Svenskt VattenP93" || DB.AktAustauschFormat=="NORVAR 145-2005")
			{
				for (int i=0; i<DB.db.tUntersuchung.Rows.Count; i++)
				{
					DB.db.tUntersuchung[i].SetS_DatenträgerbezeichnungNull();
					DB.db.tUntersuchung[i].SetS_DatenträgernummerNull();
				}			
			}
			else if (DB.AktAustauschFormat=="KKSP-2005" || DB.AktAustauschFormat=="My-KKSP-2005" )
			{
				for (int i=0; i<DB.db.T_UntersuchungenKKSP_2005.Rows.Count; i++)
				{
					DB.db.T_UntersuchungenKKSP_2005[i].SetS_DatenträgerbezeichnungNull();
					DB.db.T_UntersuchungenKKSP_2005[i].SetS_DatenträgernummerNull();
				}
			}

			DB.Save(true);
		}

		/// <summary>
		/// Re-splits with the new label width, then pads the start number to the same width;
		/// Aufteilen reads the start number with Convert.ToInt32, which ignores leading zeros, so
		/// the order of the two calls does not change the numbers.
		/// </summary>
		private void cbFormat_TextChanged(object sender, System.EventArgs e)
		{
			Aufteilen();
			ChangeStartNrFormat();
		}

		/// <summary>
		/// Rewrites the start number text with as many digits as the format has characters, e.g.
		/// "5" with format "##" becomes "05"; widths outside 1 to 4 drop the padding, so "05"
		/// becomes "5". Text that does not parse as an integer is left as it is by the empty catch.
		/// </summary>
		private void ChangeStartNrFormat()
		{
			try
			{
				int iDVNNr = int.Parse(tbDVDNrStart.Text);
				int i = cbFormat.Text.Length;
				if (i== 1)
				{
					// Assigns only when the text differs, so no TextChanged is raised for an
					// unchanged value.
					if (tbDVDNrStart.Text != string.Format("{0:0}", iDVNNr))
					{
						tbDVDNrStart.Text = string.Format("{0:0}", iDVNNr);
					}
				}
				else if (i==2)
				{
					if (tbDVDNrStart.Text != string.Format("{0:00}", iDVNNr))
					{
						tbDVDNrStart.Text = string.Format("{0:00}", iDVNNr);
					}
				}
				else if (i==3)
				{
					if (tbDVDNrStart.Text !=  string.Format("{0:000}", iDVNNr))
					{
						tbDVDNrStart.Text = string.Format("{0:000}", iDVNNr);
					}
				}
				else if (i==4)
				{
					if (tbDVDNrStart.Text !=  string.Format("{0:0000}", iDVNNr))
					{
						tbDVDNrStart.Text = string.Format("{0:0000}", iDVNNr);
					}
				}
				else
				{
					if (tbDVDNrStart.Text !=  iDVNNr.ToString())
					{
						tbDVDNrStart.Text = iDVNNr.ToString();
					}
					

				}
			}
			catch
			{
			}
		}

		private void tbDVDNrStart_TextChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Pads first, then re-splits with the normalised number.
		/// </summary>
		private void tbDVDNrStart_Leave(object sender, System.EventArgs e)
		{
			ChangeStartNrFormat();
			Aufteilen();
		}

		/// <summary>
		/// Each disc type sets the name prefix and the capacity in MB. CheckedChanged fires on the
		/// button being unchecked as well, so the Checked test stops the split from running twice
		/// per switch.
		/// </summary>
		private void rbDVD_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rbDVD.Checked)
			{				
				tbDVDName.Text = "DVD";
				tbDVDGröße.Text = "4400";
				Aufteilen();
			}

		}

		private void rbCD_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rbCD.Checked)
			{				
				tbDVDName.Text = "CD";
				tbDVDGröße.Text = "650";
				Aufteilen();
			}
		}

		/// <summary>
		/// Handles the dual layer button.
		/// </summary>
		private void rbManuell_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rbDualLayerDVD.Checked)
			{
				tbDVDName.Text = "DLDVD";
				tbDVDGröße.Text = "8400";
				Aufteilen();
			}
		}

		/// <summary>
		/// Builds a copy of the selected volume on disk: asks for a parent folder, creates
		/// &lt;parent&gt;\Disk&lt;n&gt; and lets Brennen copy into it. Exceptions from parsing,
		/// creating directories or copying inside Brennen are caught here and shown, with the inner
		/// exception's text preferred.
		/// </summary>
		private void bBrennOrdnerErstellen_Click(object sender, System.EventArgs e)
		{
			// Nothing to copy when no volume is selected.
			if (cbDVDAuswahl.SelectedItem==null)
			{
				return;
			}
			int dvdNr = 0;
			try
			{
				dvdNr = int.Parse(cbDVDAuswahl.SelectedItem.ToString());
				string folder = "";
				// The folder dialog opens at the project folder.
				folderBrowserDialog1.SelectedPath = DB.AktProjektPfad;
				if (folderBrowserDialog1.ShowDialog()==DialogResult.OK)
				{
					folder=System.IO.Path.Combine(folderBrowserDialog1.SelectedPath,"Disk" + dvdNr.ToString());
					if (!System.IO.Directory.Exists(folder))
					{
						System.IO.Directory.CreateDirectory(folder);
					}
					Brennen(true, folder);
				}
			}
			catch (Exception ex)
			{
				if (ex.InnerException!=null)
				{
					MessageBox.Show(ex.InnerException.ToString());
				}
				else
				{
					MessageBox.Show(ex.ToString());
				}
			}
		}

		/// <summary>
		/// Burns the selected volume; in burn mode files are only queued in aProjektBrennen, and
		/// the exports go to the project folder, so no target folder is needed.
		/// </summary>
		private void bBrennen_Click(object sender, System.EventArgs e)
		{
			Brennen(false, "");
		}


		/// <summary>
		/// HTML-encodes the text and then turns every remaining character above 127 into a decimal
		/// numeric entity, so "Straße" becomes "Stra&amp;#223;e". The builder starts at 110 % of
		/// the input length as a capacity estimate.
		/// </summary>
		string HtmlEncode(string text)
		{
			char[] chars = System.Web.HttpUtility.HtmlEncode(text).ToCharArray();
			StringBuilder result = new StringBuilder(text.Length + (int)(text.Length * 0.1));
    
			foreach (char c in chars)
			{
				// Character code, e.g. 'ł' is 322 and is written as &#322;.
				int value = Convert.ToInt32(c);
				if (value > 127)
					result.AppendFormat("&#{0};", value);
				else
					result.Append(c);
			}
    
			return result.ToString();
		}

		/// <summary>
		/// Assembles one volume. With ordner true, files are copied with File.Copy: launcher files
		/// into the Disk folder and project files into a subfolder named after the project
		/// directory. With ordner false, they are queued on a new ProjektBrennen in the same
		/// layout, and its dialog is shown at the end. The examinations taken are those whose
		/// numbers lie between the first and last number listed for the selected volume.
		/// </summary>
		void Brennen(bool ordner, string folder)
		{
			// Saves first so that Projekt.kdb, copied below, carries the volume labels and numbers
			// Aufteilen wrote into the rows.
			DB.Save(true);
			
			// Detached copy of the dataset. The ISYBAU-2001 branch renames videos in it and writes
			// it as Projekt.kdb without changing the live rows, and it indexes its rows by the
			// same positions as DB.db.
			DS ds = (DS)DB.db.Copy();

			DirectoryInfo di = new System.IO.DirectoryInfo(DB.AktProjektPfad);

			// rootFolder is the Disk folder, and folder becomes its subfolder named after the
			// project directory, e.g. D:\Out\Disk2\Kanal; in burn mode folder is just the
			// directory name.
			string rootFolder=folder;
			folder = System.IO.Path.Combine(folder, di.Name);
			if (ordner)
			{
				if (!System.IO.Directory.Exists(folder))
				{
					System.IO.Directory.CreateDirectory(folder);
				}
			}
			try
			{
				// A size that does not parse, or any exception from an export call, ends the
				// method with the invalid-size message.
				double dvdgröße = Convert.ToDouble(tbDVDGröße.Text);
				// Export files are written for each folder copy, and for a burn only when the disc
				// size differs from the one recorded at the last export; the field starts at 0. A
				// second burn at the same size skips the export and reuses the file paths kept in
				// the fields.
				if ((ordner || dvdgröße!=aktGrösse) && cbExportFile.Checked)
				{
					// The ATVM143-1999 export goes into the project subfolder when copying and
					// into the project folder when burning; atv1999 keeps the full path either
					// way.
					if (DB.AktAustauschFormat=="ATVM143-1999")
					{
						if (ordner)
						{
							atv1999 = System.IO.Path.Combine(folder, "DWA_1999.xml");
							E_EN_DWA.ExportEN_DWA_1999(atv1999, "DVD", tbDVDName.Text, true, cbVonPunktBisPunktDrehen.Checked);
						}
						else
						{
							atv1999 = System.IO.Path.Combine(DB.AktProjektPfad,"DWA_1999.xml");
							E_EN_DWA.ExportEN_DWA_1999(atv1999, "DVD", tbDVDName.Text, true, cbVonPunktBisPunktDrehen.Checked);
						}
					}
					else if (DB.AktAustauschFormat=="ISYBAU-2001")
					{
						// Start number passed to the ISYBAU-2001 exports; 1 when the text does not
						// parse.
						int iISYBAU2001Start = 1;
						try
						{
							iISYBAU2001Start = Convert.ToInt32(tbDVDNrStart.Text);
						}
						catch{}
						if (ordner)
						{
							h = ISYBAU_Export.ExportISYBAUDateienH(folder, iISYBAU2001Start, "DVD", true, cbVonPunktBisPunktDrehen.Checked);
							lh = ISYBAU_Export.ExportISYBAUDateienLH(folder, iISYBAU2001Start, "DVD", true, cbVonPunktBisPunktDrehen.Checked);
						}
						else
						{
							h = ISYBAU_Export.ExportISYBAUDateienH(DB.AktProjektPfad, iISYBAU2001Start, "DVD", true, cbVonPunktBisPunktDrehen.Checked);
							lh = ISYBAU_Export.ExportISYBAUDateienLH(DB.AktProjektPfad, iISYBAU2001Start, "DVD", true, cbVonPunktBisPunktDrehen.Checked);
						}
						// With continuous numbering, the ZF export gets true and no dataset; with
						// designation naming, it gets false and the copied dataset ds.
						if (rbFortlaufendeNr.Checked)
						{
							if (ordner)
							{
								zf = ISYBAU_Export.ExportISYBAUZF(folder, iISYBAU2001Start, "DVD", true, true, null, cbVonPunktBisPunktDrehen.Checked);
							}
							else
							{
								zf = ISYBAU_Export.ExportISYBAUZF(DB.AktProjektPfad, iISYBAU2001Start, "DVD", true, true, null, cbVonPunktBisPunktDrehen.Checked);
							}
						}
						else
						{
							if (ordner)
							{
								zf = ISYBAU_Export.ExportISYBAUZF(folder, iISYBAU2001Start, "DVD", true, false, ds, cbVonPunktBisPunktDrehen.Checked);
							}
							else
							{
								zf = ISYBAU_Export.ExportISYBAUZF(DB.AktProjektPfad, iISYBAU2001Start, "DVD", true, false, ds, cbVonPunktBisPunktDrehen.Checked);
							}
						}
					}
					else if (DB.AktAustauschFormat=="DWA-M 149-2")
					{
						if (ordner)
						{
							dwaM149 = System.IO.Path.Combine(folder, "DWA_M149-2.xml");
							E_EN_DWA.ExportEN_M149(dwaM149, true, E_EN.BezeichnungModus.FortlaufendeNr);
						}
						else
						{

							dwaM149 = System.IO.Path.Combine(DB.AktProjektPfad, "DWA_M149-2.xml");
							E_EN_DWA.ExportEN_M149(dwaM149, true, E_EN.BezeichnungModus.FortlaufendeNr);
						}
					}
					else if (DB.AktAustauschFormat=="Isybau 2006 Leitung")
					{
						// This export takes only a folder, so the path kept is that folder plus
						// Isybau2006.xml; Sufrib2 below works the same way with Export.Suf.
						if (ordner)
						{
							E_Isybau_2006.ExportIsybau_2006(folder, true, E_EN.BezeichnungModus.FortlaufendeNr);
							isy2006 = System.IO.Path.Combine(folder, "Isybau2006.xml");
						}
						else
						{
							E_Isybau_2006.ExportIsybau_2006(DB.AktProjektPfad, true, E_EN.BezeichnungModus.FortlaufendeNr);
							isy2006 = System.IO.Path.Combine(DB.AktProjektPfad, "Isybau2006.xml");
						}
					}
					else if (DB.AktAustauschFormat=="Sufrib2")
					{
						if (ordner)
						{
							E_Sufrib2.ExportSufrib2(folder);
							sufrib2 = System.IO.Path.Combine(folder, "Export.Suf");
						}
						else
						{
							E_Sufrib2.ExportSufrib2(DB.AktProjektPfad);
							sufrib2 = System.IO.Path.Combine(DB.AktProjektPfad, "Export.Suf");
						}
					}
					aktGrösse = dvdgröße;
				}
			}
			catch (Exception)
			{
				MessageBox.Show(res.GetMeldung(resenum.INFO.KeineGültigeGrösse));
				return;
			}
			// In copy mode the caller has already checked the selection; in burn mode an empty
			// selection stops here, after the export.
			if (cbDVDAuswahl.SelectedItem==null)
			{
				return;
			}
			int dvdnr = 0;
			try
			{
				// A non-numeric entry leaves dvdnr at 0.
				dvdnr=int.Parse(cbDVDAuswahl.SelectedItem.ToString());
			}
			catch{}
			if (!ordner)
			{
				// The burn dialog gets the same label Aufteilen wrote into the rows, except that
				// widths outside 1 to 4 append the combo text itself.
				if (cbFormat.Text.Length == 1)
				{
					aProjektBrennen = new ProjektBrennen(tbDVDName.Text + string.Format("{0:0}", dvdnr));
				}
				else if (cbFormat.Text.Length == 2)
				{
					aProjektBrennen = new ProjektBrennen(tbDVDName.Text + string.Format("{0:00}", dvdnr));
				}
				else if (cbFormat.Text.Length == 3)
				{
					aProjektBrennen = new ProjektBrennen(tbDVDName.Text + string.Format("{0:000}", dvdnr));
				}
				else if (cbFormat.Text.Length == 4)
				{
					aProjektBrennen = new ProjektBrennen(tbDVDName.Text + string.Format("{0:0000}", dvdnr));
				}
				else
				{
					aProjektBrennen = new ProjektBrennen(tbDVDName.Text + cbDVDAuswahl.SelectedItem.ToString());
				}
			}
			int von = -1;
			int bis = -1;
			int countUntersuchungen = 0;
			// The wait window is shown only when copying, though its counters are set in both
			// modes and it is hidden at the end.
			if (ordner)
			{
				MainForm.c_wait.AktUntersuchung = -1;
				MainForm.c_wait.AnzUntersuchungen = -1;
				MainForm.c_wait.Titel = "Viewer Dateien Kopieren";
				MainForm.c_wait.Show();
			}
			//AUTORUN.INF
			string sourceFile = System.IO.Path.Combine(Application.StartupPath,"AUTORUN.INF");
			// Launcher files from the application folder: AUTORUN.INF and CamMobile.hta go to the
			// volume root, and the Autorun folder goes to <root>\Autorun.
			if (File.Exists(sourceFile))
			{
				if (ordner)
				{
					File.Copy(sourceFile, System.IO.Path.Combine(rootFolder, "AUTORUN.INF"), true);
				}
				else
				{
					aProjektBrennen.AddFile(new FileInfo(sourceFile));
				}
			}
				
			//AUTORUN Ordner
			sourceFile = System.IO.Path.Combine(Application.StartupPath,"ViewCD\\Autorun");
			if (System.IO.Directory.Exists(sourceFile))
			{
				DirectoryInfo autorunFolder = new DirectoryInfo(sourceFile);
				if (ordner)
				{
					// Copies the files of Autorun and of its direct subfolders, overwriting
					// existing targets; deeper levels are not copied here.
					DirectoryInfo projectAutorunFolder = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(rootFolder,"Autorun"));
					foreach (FileInfo fi in autorunFolder.GetFiles())
					{
						File.Copy(fi.FullName, System.IO.Path.Combine(System.IO.Path.Combine(rootFolder, "Autorun"), fi.Name),true);
					}
					foreach(DirectoryInfo fi in autorunFolder.GetDirectories())
					{
						DirectoryInfo fiDest = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(projectAutorunFolder.FullName,fi.Name));
						foreach (FileInfo fif in fi.GetFiles())
						{
							if (File.Exists(fif.FullName))
							{
								File.Copy(fif.FullName, System.IO.Path.Combine(fiDest.FullName, fif.Name),true);
							}
						}
					}
				}
				else
				{
					aProjektBrennen.AddDirectory(new DirectoryInfo(sourceFile));
					
				}				
			}

			// CamMobile.htm
			sourceFile = System.IO.Path.Combine(Application.StartupPath,"ViewCD\\Autorun\\CamMobile.htm");
			// CamMobile.htm is a template. Its lines are filled with the project directory name,
			// then written to <root>\Autorun when copying, or written to the temp folder and
			// queued as Autorun\CamMobile.htm when burning.
			if (File.Exists(sourceFile))
			{
				try
				{
					System.IO.StreamReader sr = new System.IO.StreamReader(sourceFile);
					string newFileContent = "";
					string line="";
					while ((line=sr.ReadLine())!=null)
					{
						// A line containing var prog = "{0}\ gets the raw name, and other lines
						// containing {0} get the HTML-encoded name, e.g. "Mühle" becomes
						// "M&#252;hle". A match must start after position 0, because the IndexOf
						// result is compared with > 0.
						if (line.IndexOf(@"var prog = ""{0}\",0,line.Length)>0)
						{
							line = string.Format(line, di.Name.ToString());
						}
						else if (line.IndexOf(@"{0}",0,line.Length)>0)
						{
							line = string.Format(line, HtmlEncode(di.Name.ToString()));
						}
						// Lines are appended without line breaks, so the written file holds the
						// template's text on a single line.
						newFileContent+=line;
					}
					sr.Close();

					if (ordner)
					{
						System.IO.StreamWriter sw = new System.IO.StreamWriter(System.IO.Path.Combine(rootFolder,"Autorun\\CamMobile.htm"));
						sw.Write(newFileContent);
						sw.Close();
					}
					else
					{
						string filename = System.IO.Path.GetTempPath();
						string strTempFile = System.IO.Path.Combine(filename,"CamMobile.htm");
						System.IO.StreamWriter sw = new System.IO.StreamWriter(strTempFile);
						sw.Write(newFileContent);
						sw.Close();
						aProjektBrennen.AddFile(new FileInfo(strTempFile), "CamMobile.htm", "Autorun");
					}
				}
				catch (Exception exp)
				{
					// A read or format error only shows its message; the rest of the volume is
					// still assembled.
					MessageBox.Show(exp.Message);
				}
			}

			// CamMobile.hta
			sourceFile = System.IO.Path.Combine(Application.StartupPath,"ViewCD\\CamMobile.hta");
			if (File.Exists(sourceFile))
			{
				if (ordner)
				{
					File.Copy(sourceFile, System.IO.Path.Combine(rootFolder, "CamMobile.hta"), true);
				}
				else
				{
					aProjektBrennen.AddFile(new FileInfo(sourceFile));
				}
			}



			// CamMobileView
			bool isCamMobileLocal = false;
			bool isCamMobilePrj = false;
			// Placeholders only; each is replaced before use when its matching flag is set.
			FileInfo fiLocal = new FileInfo(Application.ExecutablePath);
			FileInfo fiPrj = new FileInfo(Application.ExecutablePath);
			if (File.Exists(System.IO.Path.Combine(Application.StartupPath,"CamMobileView.exe")))
			{
				isCamMobileLocal = true;
				fiLocal= new FileInfo(System.IO.Path.Combine(Application.StartupPath,"CamMobileView.exe"));
			}

			if (File.Exists(System.IO.Path.Combine(DB.AktProjektPfad,"CamMobileView.exe")))
			{
				isCamMobilePrj = true;
				fiPrj = new FileInfo(System.IO.Path.Combine(DB.AktProjektPfad,"CamMobileView.exe"));
			}
			// CamMobileView.exe may exist in both the application and the project folder. When
			// both exist, the one with the later write time is used, a tie goes to the project
			// copy, and it is placed in the project subfolder.
			if (isCamMobileLocal==true && isCamMobilePrj!=false)
			{
				if (fiLocal.LastWriteTime>fiPrj.LastWriteTime)
				{
					// Local ist neuer
					if (ordner)
					{
						File.Copy(fiLocal.FullName, System.IO.Path.Combine(folder, fiLocal.Name),true);
					}
					else
					{
						aProjektBrennen.AddFile(fiLocal, fiLocal.Name, di.Name);
					}
				}
				else
				{
					// Prj ist neuer
					if (ordner)
					{
						File.Copy(fiPrj.FullName, System.IO.Path.Combine(folder, fiPrj.Name),true);
					}
					else
					{
						aProjektBrennen.AddFile(fiPrj, fiPrj.Name, di.Name);
					}
				}
			}
			else if (isCamMobileLocal==true && isCamMobilePrj==false)
			{
				if (ordner)
				{
					File.Copy(fiLocal.FullName, System.IO.Path.Combine(folder, fiLocal.Name),true);
				}
				else
				{
					aProjektBrennen.AddFile(fiLocal, fiLocal.Name, di.Name);
				}
			}
			else if (isCamMobileLocal==false)
			{
				if (isCamMobilePrj==true)
				{
					if (ordner)
					{
						File.Copy(fiPrj.FullName, System.IO.Path.Combine(folder, fiPrj.Name),true);
					}
					else
					{
						aProjektBrennen.AddFile(fiPrj, fiPrj.Name, di.Name);
					}
				}
			}


			// CamMobileViewSetup
			bool isCamMobileSetupLocal = false;
			bool isCamMobileSetupPrj = false;
			FileInfo fiSetupLocal = new FileInfo(Application.ExecutablePath);
			FileInfo fiSetupPrj = new FileInfo(Application.ExecutablePath);
			if (File.Exists(System.IO.Path.Combine(Application.StartupPath,"CamMobileViewSetup.exe")))
			{
				isCamMobileSetupLocal = true;
				fiSetupLocal= new FileInfo(System.IO.Path.Combine(Application.StartupPath,"CamMobileViewSetup.exe"));
			}

			if (File.Exists(System.IO.Path.Combine(DB.AktProjektPfad,"CamMobileViewSetup.exe")))
			{
				isCamMobileSetupPrj = true;
				fiSetupPrj = new FileInfo(System.IO.Path.Combine(DB.AktProjektPfad,"CamMobileViewSetup.exe"));
			}
			// Same newest-copy choice for CamMobileViewSetup.exe, with the same tie rule.
			if (isCamMobileSetupLocal==true && isCamMobileSetupPrj!=false)
			{
				if (fiSetupLocal.LastWriteTime>fiSetupPrj.LastWriteTime)
				{
					// Local ist neuer
					if (ordner)
					{
						File.Copy(fiSetupLocal.FullName, System.IO.Path.Combine(folder, fiSetupLocal.Name),true);
					}
					else
					{
						aProjektBrennen.AddFile(fiSetupLocal, fiSetupLocal.Name, di.Name);
					}
				}
				else
				{
					// Prj ist neuer
					if (ordner)
					{
						File.Copy(fiSetupPrj.FullName, System.IO.Path.Combine(folder, fiSetupPrj.Name),true);
					}
					else
					{
						aProjektBrennen.AddFile(fiSetupPrj, fiSetupPrj.Name, di.Name);
					}
				}
			}
			else if (isCamMobileSetupLocal==true && isCamMobileSetupPrj==false)
			{
				if (ordner)
				{
					File.Copy(fiSetupLocal.FullName, System.IO.Path.Combine(folder, fiSetupLocal.Name),true);
				}
				else
				{
					aProjektBrennen.AddFile(fiSetupLocal, fiSetupLocal.Name, di.Name);
				}
			}
			else if (isCamMobileSetupLocal==false)
			{
				if (isCamMobileSetupPrj==true)
				{
					if (ordner)
					{
						File.Copy(fiSetupPrj.FullName, System.IO.Path.Combine(folder, fiSetupPrj.Name),true);
					}
					else
					{
						aProjektBrennen.AddFile(fiSetupPrj, fiSetupPrj.Name, di.Name);
					}
				}
			}

			// DShowNet
			if (File.Exists(System.IO.Path.Combine(DB.AktProjektPfad,"DShowNet.dll")))
			{
				// These playback libraries are taken only from the project folder.
				if (ordner)
				{
					File.Copy(System.IO.Path.Combine(DB.AktProjektPfad,"DShowNet.dll"), System.IO.Path.Combine(folder, "DShowNet.dll"),true);
				}
				else
				{
					FileInfo fi = new FileInfo(System.IO.Path.Combine(DB.AktProjektPfad,"DShowNet.dll"));
					aProjektBrennen.AddFile(fi, fi.Name, di.Name);
				}
			}

			// Interop.QuartzTypeLib
			if (File.Exists(System.IO.Path.Combine(DB.AktProjektPfad,"Interop.QuartzTypeLib.dll")))
			{
				if (ordner)
				{
					File.Copy(System.IO.Path.Combine(DB.AktProjektPfad,"Interop.QuartzTypeLib.dll"), System.IO.Path.Combine(folder, "Interop.QuartzTypeLib.dll"),true);
				}
				else
				{
					FileInfo fi = new FileInfo(System.IO.Path.Combine(DB.AktProjektPfad,"Interop.QuartzTypeLib.dll"));
					aProjektBrennen.AddFile(fi, fi.Name, di.Name);
				}
			}
			// Finds the selected volume's range from the list view: von is the number of its first
			// row and bis of its last, e.g. rows 4, 5 and 6 on volume 2 give von 4 and bis 6. The
			// copy loops below take every examination whose number lies in that range; if no row
			// matches, both stay -1.
			for (int i=0; i<lvUntersuchungen.Items.Count; i++)
			{
				ListViewItem item = lvUntersuchungen.Items[i];
				if (item.SubItems[5].Text==cbDVDAuswahl.SelectedItem.ToString())
				{
					if (von==-1)
						von = Convert.ToInt32(lvUntersuchungen.Items[i].SubItems[0].Text);
					bis = Convert.ToInt32(lvUntersuchungen.Items[i].SubItems[0].Text);
					countUntersuchungen++;
				}
			}
			// Progress counter for the wait window, raised once per copied examination.
			MainForm.c_wait.AktUntersuchung = 0;
			MainForm.c_wait.Titel = "Untersuchungen Kopieren";
			MainForm.c_wait.AnzUntersuchungen = countUntersuchungen;


			if (DB.AktAustauschFormat=="ATVM143-1999")
			{
				// In copy mode the export file was already written into the project subfolder, so
				// only burning adds it.
				if (cbExportFile.Checked==true && ordner==false && File.Exists(atv1999))
				{
					FileInfo fi = new FileInfo(atv1999);
					aProjektBrennen.AddFile(fi, fi.Name, di.Name.ToString());
				}

				// Saved again right before Projekt.kdb is taken, so the copy matches the current
				// rows.
				DB.Save(true);
				string origFileName = System.IO.Path.Combine(DB.AktProjektPfad, "Projekt.kdb");
				if (File.Exists(origFileName))
				{
					if (ordner)
					{
						File.Copy(origFileName, System.IO.Path.Combine(folder, "Projekt.kdb"), true);
					}
					else
					{
						FileInfo fi = new FileInfo(origFileName);
						aProjektBrennen.AddFile(fi, fi.Name, di.Name.ToString());
					}
				}
				for (int i=0; i<DB.db.T_UntersuchungenATVM143_1999.Rows.Count; i++)
				{
					if (i>DB.db.T_UntersuchungenATVM143_1999.Rows.Count)
						break;
					// Selects the examinations in the volume's number range.
					if (DB.db.T_UntersuchungenATVM143_1999[i]!=null && DB.db.T_UntersuchungenATVM143_1999[i].S_UntersuchungNr>=von && DB.db.T_UntersuchungenATVM143_1999[i].S_UntersuchungNr<=bis)
					{
						origFileName = System.IO.Path.Combine(DB.AktProjektPfad,DB.db.T_UntersuchungenATVM143_1999[i].S_FilmDateiName);
						if (File.Exists(origFileName))
						{
							FileInfo fi = new FileInfo(origFileName);
							if (ordner)
							{
								File.Copy(fi.FullName, System.IO.Path.Combine(folder, fi.Name), true);
							}
							else
							{
								aProjektBrennen.AddFile(fi, fi.Name, di.Name.ToString());
							}
						}

						for (int i2=0; i2<DB.db.T_FeststellungenATVM143_1999.Rows.Count; i2++)
						{
							if (!DB.db.T_FeststellungenATVM143_1999[i2].IsS_FotoNummerNull() && DB.db.T_FeststellungenATVM143_1999[i2].S_UntersuchungNr==DB.db.T_UntersuchungenATVM143_1999[i].S_UntersuchungNr)
							{
								origFileName = System.IO.Path.Combine(DB.AktProjektPfad, "U" + DB.db.T_UntersuchungenATVM143_1999[i].S_UntersuchungNr + "F" +  DB.db.T_FeststellungenATVM143_1999[i2].S_FotoNummer + ".jpg");
								if (File.Exists(origFileName))
								{
									FileInfo fi = new FileInfo(origFileName);	    
									if (ordner)
									{
										File.Copy(fi.FullName, System.IO.Path.Combine(folder, fi.Name), true);
									}
									else
									{
										aProjektBrennen.AddFile(fi, fi.Name,di.Name.ToString());
									}

								}
							}
						}
						MainForm.c_wait.AktUntersuchung+=1;
					}
				}
				if (!ordner)
					aProjektBrennen.ShowDialog();
			}
			else if (DB.AktAustauschFormat=="ISYBAU-2001")
			{
				// Designation naming: each row in ds gets a unique video file name from its
				// designation, or from its to-point for direction U when swapping is checked. A
				// name used by another examination gets -2, -3 and so on. Two rows designated H1
				// become H1.mpg and H1-2.mpg, because the first rename is already visible when the
				// second row is checked.
				if (rbHaltungsbezeichnung.Checked == true)
				{
					for (int i=0; i<ds.T_UntersuchungenISYBAU_2001.Rows.Count; i++)
					{
						string orignaleFile = "";
						if (ds.T_UntersuchungenISYBAU_2001[i].S_Untersuchungsrichtung=="U" && cbVonPunktBisPunktDrehen.Checked==true)
						{
							orignaleFile = ds.T_UntersuchungenISYBAU_2001[i].S_BezeichnungBis;
						}
						else
						{
							orignaleFile = ds.T_UntersuchungenISYBAU_2001[i].S_Bezeichnung;
						}
						bool bGefunden = false;
						int z=2;
						string orignaleFileNameMitEndung = orignaleFile + ".mpg";
						while (bGefunden==false)
						{
							bGefunden = true;
							for (int i2=0; i2<ds.T_UntersuchungenISYBAU_2001.Rows.Count; i2++)
							{
								if (ds.T_UntersuchungenISYBAU_2001[i2].S_UntersuchungNr!=ds.T_UntersuchungenISYBAU_2001[i].S_UntersuchungNr && ds.T_UntersuchungenISYBAU_2001[i2].S_FilmDateiName==orignaleFileNameMitEndung)
								{
									bGefunden=false;
									break;
								}
							}	
							if (bGefunden==false)
							{
								orignaleFileNameMitEndung = orignaleFile + "-" + z.ToString() + ".mpg";
							}
							else
							{
								ds.T_UntersuchungenISYBAU_2001[i].S_FilmDateiName=orignaleFileNameMitEndung;
							}
							z++;
						}
						ds.T_UntersuchungenISYBAU_2001[i].S_FilmDateiName=orignaleFileNameMitEndung;
					}
					// Marks the renamed rows as unchanged before the dataset is written.
					ds.AcceptChanges();
					try
					{
						// The renamed dataset stands in for Projekt.kdb on the volume; when
						// burning, it is written to the temp folder first.
						if (ordner)
						{
							ds.WriteXml(System.IO.Path.Combine(folder, "Projekt.kdb"));
						}
						else
						{
							string filename = System.IO.Path.GetTempPath();
							ds.WriteXml(System.IO.Path.Combine(filename, "Projekt.kdb"));
							FileInfo fi = new FileInfo(System.IO.Path.Combine(filename, "Projekt.kdb"));
							aProjektBrennen.AddFile(fi, fi.Name, di.Name);
						}
					}
					catch
					{
						// A write failure is reported, and the method goes on to copy the media.
						MessageBox.Show(res.GetMeldung(resenum.FEHLER.DateiKonnteNichtGespeichertWerden));
					}
				}
				else
				{
					string origFileName = System.IO.Path.Combine(DB.AktProjektPfad, "Projekt.kdb");
					if (File.Exists(origFileName))
					{
						if (ordner)
						{
							File.Copy(origFileName, System.IO.Path.Combine(folder, "Projekt.kdb"), true);
						}
						else
						{
							FileInfo fi = new FileInfo(origFileName);
							aProjektBrennen.AddFile(fi, fi.Name, di.Name);
						}
					}
				}
				if (cbExportFile.Checked==true)
				{
					try
					{
						int iISYBAU2001Start = Convert.ToInt32(tbDVDNrStart.Text);
					}
					catch{}

					// h, lh and zf are combined with the folder the export used; Path.Combine
					// returns the second part unchanged when it is already rooted.
					if (ordner)
					{
						h = System.IO.Path.Combine(folder, h);
					}
					else
					{
						h = System.IO.Path.Combine(DB.AktProjektPfad,h);
					}
					if (ordner)
					{
						lh = System.IO.Path.Combine(folder, lh);
					}
					else
					{
						lh = System.IO.Path.Combine(DB.AktProjektPfad,lh);
					}
					if (ordner)
					{
						zf = System.IO.Path.Combine(folder, zf);
					}
					else
					{
						zf = System.IO.Path.Combine(DB.AktProjektPfad,zf);
					}
					// In copy mode these files are already in the project subfolder, so only
					// burning queues them.
					if (File.Exists(h))
					{
						FileInfo fi = new FileInfo(h);
						if (!ordner)
						{
							aProjektBrennen.AddFile(fi, fi.Name, di.Name);
						}
						
					}

					if (File.Exists(lh))
					{
						FileInfo fiLH = new FileInfo(lh);
						if (!ordner)
						{
							aProjektBrennen.AddFile(fiLH, fiLH.Name, di.Name);
						}
					}

					if (File.Exists(zf))
					{
						FileInfo fi = new FileInfo(zf);
						if (!ordner)
						{
							aProjektBrennen.AddFile(fi, fi.Name, di.Name);
						}
					}
				}				
				DB.Save(true);
				// Lets the UI process pending messages before the long copy loop.
				Application.DoEvents();
				for (int i=0; i<DB.db.T_UntersuchungenISYBAU_2001.Rows.Count; i++)
				{
					if (i>DB.db.T_UntersuchungenISYBAU_2001.Rows.Count)
						break;
					if (DB.db.T_UntersuchungenISYBAU_2001[i]!=null && DB.db.T_UntersuchungenISYBAU_2001[i].S_UntersuchungNr>=von && DB.db.T_UntersuchungenISYBAU_2001[i].S_UntersuchungNr<=bis)
					{
						string origFileName = System.IO.Path.Combine(DB.AktProjektPfad,DB.db.T_UntersuchungenISYBAU_2001[i].S_FilmDateiName);
						if (File.Exists(origFileName))
						{
							FileInfo fi = new FileInfo(origFileName);
							// With continuous numbering the video keeps its name; otherwise it is
							// copied or queued under the new name from ds at the same row index.
							if (rbFortlaufendeNr.Checked==true)
							{
								if (ordner)
								{
									File.Copy(fi.FullName, System.IO.Path.Combine(folder, fi.Name), true);
								}
								else
								{
									aProjektBrennen.AddFile(fi, fi.Name, di.Name);
								}
							}
							else if (ordner)
							{
								File.Copy(fi.FullName, System.IO.Path.Combine(folder, ds.T_UntersuchungenISYBAU_2001[i].S_FilmDateiName), true);
							}
							else
							{
								aProjektBrennen.AddFile(fi, ds.T_UntersuchungenISYBAU_2001[i].S_FilmDateiName, di.Name);
							}
						}
						else
						{
							// Same V-name fallback as in Aufteilen; the fallback file keeps its
							// own U<number>.mpg name even under designation naming.
							if (DB.db.T_UntersuchungenISYBAU_2001[i].S_FilmDateiName.Length > 0 && DB.db.T_UntersuchungenISYBAU_2001[i].S_FilmDateiName.Substring(0,1)=="V")
							{
								int iAltUntersuchungNr = -1;
								try
								{
									iAltUntersuchungNr = Int32.Parse(DB.db.T_UntersuchungenISYBAU_2001[i].S_FilmDateiName.Substring(1, DB.db.T_UntersuchungenISYBAU_2001[i].S_FilmDateiName.Length - 5));
								}
								catch{}
								origFileName = System.IO.Path.Combine(DB.AktProjektPfad, "U" + iAltUntersuchungNr.ToString() + ".mpg");
								if (File.Exists(origFileName))
								{
									FileInfo fi = new FileInfo(origFileName);	    
									if (ordner)
									{
										File.Copy(fi.FullName, System.IO.Path.Combine(folder, fi.Name),true);
									}
									else
									{
										aProjektBrennen.AddFile(fi, fi.Name, di.Name);
									}
								}
							}
						}
						for (int i2=0; i2<DB.db.T_FeststellungenISYBAU_2001.Rows.Count; i2++)
						{
							if (!DB.db.T_FeststellungenISYBAU_2001[i2].IsS_FotoNummerNull() && DB.db.T_FeststellungenISYBAU_2001[i2].S_UntersuchungNr==DB.db.T_UntersuchungenISYBAU_2001[i].S_UntersuchungNr)
							{
								origFileName = System.IO.Path.Combine(DB.AktProjektPfad, "U" + DB.db.T_UntersuchungenISYBAU_2001[i].S_UntersuchungNr + "F" +  DB.db.T_FeststellungenISYBAU_2001[i2].S_FotoNummer + ".jpg");
								if (File.Exists(origFileName))
								{
									FileInfo fi = new FileInfo(origFileName);	    
									if (ordner)
									{
										File.Copy(fi.FullName, System.IO.Path.Combine(folder, fi.Name), true);
									}
									else
									{
										aProjektBrennen.AddFile(fi, fi.Name, di.Name);
									}
								}
							}
						}
						MainForm.c_wait.AktUntersuchung+=1;
					}
				}
				if (!ordner)
					aProjektBrennen.ShowDialog();
			}
			else if (DB.AktAustauschFormat=="DWA-M 149-2" || DB.AktAustauschFormat=="Isybau 2006 Leitung" || DB.AktAustauschFormat=="Sufrib2" || DB.AktAustauschFormat=="Svenskt VattenP93" || DB.AktAustauschFormat=="NORVAR 145-2005")
			{
				// Only formats that wrote an export file add it here, and only when burning, since
				// in copy mode the file is already in place.
				if (cbExportFile.Checked==true)
				{
					if (DB.AktAustauschFormat=="DWA-M 149-2")
					{
						if (ordner==false && File.Exists(dwaM149))
						{
							FileInfo fi = new FileInfo(dwaM149);
							aProjektBrennen.AddFile(fi, fi.Name, di.Name);
						}
					}
					else if (DB.AktAustauschFormat=="Isybau 2006 Leitung")
					{
						if (ordner==false && File.Exists(isy2006))
						{
							FileInfo fi = new FileInfo(isy2006);
							aProjektBrennen.AddFile(fi, fi.Name, di.Name);
						}
					}
					else if (DB.AktAustauschFormat=="Sufrib2")
					{
						if (ordner==false && File.Exists(sufrib2))
						{
							FileInfo fi = new FileInfo(sufrib2);
							aProjektBrennen.AddFile(fi, fi.Name, di.Name);
						}
					}
				}

				DB.Save(true);
				string origFileName = System.IO.Path.Combine(DB.AktProjektPfad, "Projekt.kdb");
				if (File.Exists(origFileName))
				{
					if (ordner)
					{
						File.Copy(origFileName, System.IO.Path.Combine(folder, "Projekt.kdb"), true);
					}
					else
					{
						FileInfo fi = new FileInfo(origFileName);
						aProjektBrennen.AddFile(fi, fi.Name, di.Name);
					}
				}
				for (int i=0; i<DB.db.tUntersuchung.Rows.Count; i++)
				{
					if (i>DB.db.tUntersuchung.Rows.Count)
						break;
					if (DB.db.tUntersuchung[i]!=null && DB.db.tUntersuchung[i].S_UntersuchungNr>=von && DB.db.tUntersuchung[i].S_UntersuchungNr<=bis)
					{
						origFileName = System.IO.Path.Combine(DB.AktProjektPfad, "U" + DB.db.tUntersuchung[i].S_UntersuchungNr + ".mpg");
						if (File.Exists(origFileName))
						{
							FileInfo fi = new FileInfo(origFileName);
							if (ordner)
							{
								File.Copy(fi.FullName, System.IO.Path.Combine(folder, fi.Name), true);
							}
							else
							{
								aProjektBrennen.AddFile(fi, fi.Name, di.Name);
							}
						}
						for (int i2=0; i2<DB.db.tFeststellung.Rows.Count; i2++)
						{
							// Photos are located by examination number and photo number as
							// U<UNr>F<sFotoNr>.jpg.
							if (!DB.db.tFeststellung[i2].IssFotoNrNull() && DB.db.tFeststellung[i2].sUID==DB.db.tUntersuchung[i].sUID)
							{
								origFileName = System.IO.Path.Combine(DB.AktProjektPfad, "U" + DB.db.tUntersuchung[i].S_UntersuchungNr + "F" + DB.db.tFeststellung[i2].sFotoNr + ".jpg");
								if (File.Exists(origFileName))
								{
									FileInfo fi = new FileInfo(origFileName);	    
									if (ordner)
									{
										File.Copy(fi.FullName, System.IO.Path.Combine(folder, fi.Name), true);
									}
									else
									{
										aProjektBrennen.AddFile(fi, fi.Name, di.Name);
									}
								}
							}
						}
						MainForm.c_wait.AktUntersuchung+=1;
					}
				}
				if (!ordner)
					aProjektBrennen.ShowDialog();
			}
			else if (DB.AktAustauschFormat=="KKSP-2005" || DB.AktAustauschFormat=="My-KKSP-2005" )
			{
				// The KKSP formats have no export file, so only Projekt.kdb, videos and photos are
				// taken.
				DB.Save(true);
				string origFileName = System.IO.Path.Combine(DB.AktProjektPfad, "Projekt.kdb");
				if (File.Exists(origFileName))
				{
					if (ordner)
					{
						File.Copy(origFileName, System.IO.Path.Combine(folder, "Projekt.kdb"), true);
					}
					else
					{
						FileInfo fi = new FileInfo(origFileName);
						aProjektBrennen.AddFile(fi, fi.Name, di.Name);
					}
				}
				for (int i=0; i<DB.db.T_UntersuchungenKKSP_2005.Rows.Count; i++)
				{
					if (i>DB.db.T_UntersuchungenKKSP_2005.Rows.Count)
						break;
					if (DB.db.T_UntersuchungenKKSP_2005[i]!=null && DB.db.T_UntersuchungenKKSP_2005[i].S_UntersuchungNr>=von && DB.db.T_UntersuchungenKKSP_2005[i].S_UntersuchungNr<=bis)
					{
						origFileName = System.IO.Path.Combine(DB.AktProjektPfad, "U" + DB.db.T_UntersuchungenKKSP_2005[i].S_UntersuchungNr + ".mpg");
						if (File.Exists(origFileName))
						{
							FileInfo fi = new FileInfo(origFileName);
							if (ordner)
							{
								File.Copy(fi.FullName, System.IO.Path.Combine(folder, fi.Name), true);
							}
							else
							{
								aProjektBrennen.AddFile(fi, fi.Name, di.Name);
							}
						}
						for (int i2=0; i2<DB.db.T_FeststellungenKKSP_2005.Rows.Count; i2++)
						{
							if (!DB.db.T_FeststellungenKKSP_2005[i2].IsS_FotoNummerNull() && DB.db.T_FeststellungenKKSP_2005[i2].S_UntersuchungNr==DB.db.T_UntersuchungenKKSP_2005[i].S_UntersuchungNr)
							{
								origFileName = System.IO.Path.Combine(DB.AktProjektPfad, "U" + DB.db.T_UntersuchungenKKSP_2005[i].S_UntersuchungNr + "F" + DB.db.T_FeststellungenKKSP_2005[i2].S_FotoNummer + ".jpg");
								if (File.Exists(origFileName))
								{
									FileInfo fi = new FileInfo(origFileName);	    
									if (ordner)
									{
										File.Copy(fi.FullName, System.IO.Path.Combine(folder, fi.Name), true);
									}
									else
									{
										aProjektBrennen.AddFile(fi, fi.Name, di.Name);
									}
								}
							}
						}
						MainForm.c_wait.AktUntersuchung+=1;
					}
				}
				// The burn dialog is shown only after every file for the volume has been queued.
				if (!ordner)
					aProjektBrennen.ShowDialog();
			}

			// Hides the wait window in both modes.
			MainForm.c_wait.Hide();
	
		}



		/// <summary>
		/// Checking the export option shows the swap option and unchecking hides it, whatever the
		/// format, so the next change overrides the visibility chosen in ProjektAufteilen_Load.
		/// </summary>
		private void cbExportFile_CheckStateChanged(object sender, System.EventArgs e)
		{
			if (cbExportFile.Checked==true)
			{
				cbVonPunktBisPunktDrehen.Visible=true;
			}
			else
			{
				cbVonPunktBisPunktDrehen.Visible=false;
			}
		}

	}
}

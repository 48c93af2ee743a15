/*
 * Merges two inspection projects stored as Projekt.kdb XML files into a new target folder, or
 * copies selected inspections of one project into a new folder. The browse handlers load each
 * project into ds1 or ds2 and list its inspections, so list item i stands for row i of the
 * inspection table for that project's exchange format. The merge handler then reads the check
 * states of the two lists and the loaded data sets. It builds a fresh data set, copies viewer
 * files, films and photos, and writes the new Projekt.kdb last. Projects must be loaded and a
 * target chosen before the merge button does anything.
 */
namespace CamMobileOffice.B
{
	/// <summary>
	/// Form that merges two inspection projects, or splits one, into a new folder. It builds a
	/// fresh data set, copies the chosen rows and their films and photos, and writes Projekt.kdb to
	/// the target folder.
	/// </summary>
	public class ProjektVerwaltung : System.Windows.Forms.Form
	{
		/// <summary>
		/// The controls ending in 1 form the left column for project 1, and those ending in 2 form
		/// the right column for project 2. Each column has its own browse handler, which fills its
		/// own list and norm label. Split mode only hides the project 2 column, so all these
		/// controls exist in both modes and the merge handler can read both lists in either mode.
		/// </summary>
		private System.Windows.Forms.Label lProjekt1;
		private System.Windows.Forms.Label lProjekt2;
		private System.Windows.Forms.CheckBox cbProjektEigenschaften1;
		private System.Windows.Forms.CheckBox cbProjektEigenschaften2;
		private System.Windows.Forms.CheckedListBox lbUntersuchungen1;
		private System.Windows.Forms.CheckedListBox lbUntersuchungen2;
		private System.Windows.Forms.CheckBox cbAlle1;
		private System.Windows.Forms.CheckBox cbAlle2;
		private System.Windows.Forms.Button bProjekt1;
		private System.Windows.Forms.Button bProjekt2;
		/// <summary>
		/// One dialog serves the browse buttons for project 1, project 2 and the target. Each
		/// handler reads SelectedPath right after ShowDialog returns. The value left behind is
		/// therefore whichever folder was browsed last, and nothing in it tells later code which
		/// button set it.
		/// </summary>
		private System.Windows.Forms.FolderBrowserDialog fbd;
		private System.Windows.Forms.TextBox tbProjekt1;
		private System.Windows.Forms.TextBox tbProjekt2;
		/// <summary>
		/// After a successful load this label shows the exchange format read from T_Projekt. The
		/// merge handler treats an empty text as "project not loaded" and compares it with lNorm2.
		/// For that reason every path that clears ds1 also clears this label, which keeps the label
		/// and the data set in step.
		/// </summary>
		private System.Windows.Forms.Label lNorm1;
		private System.Windows.Forms.Label lNorm2;
		private System.Windows.Forms.Button bZusammenführen;
		/// <summary>
		/// During a merge this shows the running count of copied inspections, and at the end the
		/// finished text. Both browse handlers empty it before opening the dialog, so a finished
		/// message from an earlier run does not stay next to a newly loaded project.
		/// </summary>
		private System.Windows.Forms.Label lStatus;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// ds1 and ds2 hold the two loaded project files. They are filled by the "..." buttons and
		/// only read during the merge.
		/// </summary>
		private CamMobileOffice.P.DS ds1=new CamMobileOffice.P.DS();
		/// <summary>
		/// In split mode the project 2 browse button is hidden, so this data set is never loaded
		/// and has no rows for the whole life of the form. The merge handler then only reaches it
		/// through the property branches, and box 1 stays checked so those branches read ds1.
		/// </summary>
		private CamMobileOffice.P.DS ds2=new CamMobileOffice.P.DS();
		/// <summary>
		/// This holds the target folder path. The browse button writes it, but the box also accepts
		/// typed text. The merge handler uses the text as it stands, both as the folder for every
		/// copied file and as the folder for the new Projekt.kdb.
		/// </summary>
		private System.Windows.Forms.TextBox tbZielProjekt;
		private System.Windows.Forms.Label lZiel;
		private System.Windows.Forms.Button bZielProjekt;
		/// <summary>
		/// true means split mode, with only project 1. It is set once in the constructor.
		/// </summary>
		bool trennen=false;

		/// <summary>
		/// Without an argument, trennen keeps its field default of false. The form then opens in
		/// merge mode with both columns visible and both property boxes usable.
		/// </summary>
		public ProjektVerwaltung()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}

		/// <summary>
		/// Passing true opens the form in split mode. Only project 1 is shown, and its checked
		/// inspections are copied to the target folder without renumbering. The parameterless
		/// constructor opens merge mode.
		/// </summary>
		public ProjektVerwaltung(bool trennen)
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
			this.trennen=trennen;
			// The project 2 controls are hidden, so lbUntersuchungen2 is never filled. The second
			// copy loop in bZusammenführen_Click then has no items and does nothing.
			if (trennen) 
			{
				lProjekt2.Visible=false;
				tbProjekt2.Visible=false;
				bProjekt2.Visible=false;
				lbUntersuchungen2.Visible=false;
				cbAlle2.Visible=false;
				cbProjektEigenschaften2.Visible=false;
				// Box 1 keeps the designer's checked state and is disabled, so the property source
				// cannot be switched in split mode. The merge handler tests box 1 first, so it
				// always takes the project properties from ds1, the only project that can be
				// loaded here.
				cbProjektEigenschaften1.Enabled=false;
			}
		}

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer's component container is disposed here. The two data sets are
			// fields outside it and are not disposed.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base call runs whether disposing is true or false. With disposing true, the base
			// Form also disposes the child controls that InitializeComponent added to Controls.
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.lProjekt1 = new System.Windows.Forms.Label();
			this.lProjekt2 = new System.Windows.Forms.Label();
			this.tbProjekt1 = new System.Windows.Forms.TextBox();
			this.tbProjekt2 = new System.Windows.Forms.TextBox();
			this.cbProjektEigenschaften1 = new System.Windows.Forms.CheckBox();
			this.cbProjektEigenschaften2 = new System.Windows.Forms.CheckBox();
			this.lbUntersuchungen1 = new System.Windows.Forms.CheckedListBox();
			this.lbUntersuchungen2 = new System.Windows.Forms.CheckedListBox();
			this.cbAlle1 = new System.Windows.Forms.CheckBox();
			this.cbAlle2 = new System.Windows.Forms.CheckBox();
			this.bProjekt1 = new System.Windows.Forms.Button();
			this.bProjekt2 = new System.Windows.Forms.Button();
			this.fbd = new System.Windows.Forms.FolderBrowserDialog();
			this.lNorm1 = new System.Windows.Forms.Label();
			this.lNorm2 = new System.Windows.Forms.Label();
			this.bZusammenführen = new System.Windows.Forms.Button();
			this.lStatus = new System.Windows.Forms.Label();
			this.bZielProjekt = new System.Windows.Forms.Button();
			this.tbZielProjekt = new System.Windows.Forms.TextBox();
			this.lZiel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lProjekt1
			// 
			this.lProjekt1.Location = new System.Drawing.Point(8, 8);
			this.lProjekt1.Name = "lProjekt1";
			this.lProjekt1.Size = new System.Drawing.Size(80, 24);
			this.lProjekt1.TabIndex = 0;
			this.lProjekt1.Text = "Projekt1";
			// 
			// lProjekt2
			// 
			this.lProjekt2.Location = new System.Drawing.Point(400, 8);
			this.lProjekt2.Name = "lProjekt2";
			this.lProjekt2.Size = new System.Drawing.Size(72, 24);
			this.lProjekt2.TabIndex = 1;
			this.lProjekt2.Text = "Projekt2";
			// 
			// tbProjekt1
			// 
			this.tbProjekt1.Location = new System.Drawing.Point(8, 32);
			this.tbProjekt1.Name = "tbProjekt1";
			this.tbProjekt1.Size = new System.Drawing.Size(360, 20);
			this.tbProjekt1.TabIndex = 2;
			this.tbProjekt1.Text = "";
			// 
			// tbProjekt2
			// 
			this.tbProjekt2.Location = new System.Drawing.Point(400, 32);
			this.tbProjekt2.Name = "tbProjekt2";
			this.tbProjekt2.Size = new System.Drawing.Size(360, 20);
			this.tbProjekt2.TabIndex = 3;
			this.tbProjekt2.Text = "";
			// 
			// cbProjektEigenschaften1
			// 
			this.cbProjektEigenschaften1.Checked = true;
			this.cbProjektEigenschaften1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbProjektEigenschaften1.Location = new System.Drawing.Point(8, 56);
			this.cbProjektEigenschaften1.Name = "cbProjektEigenschaften1";
			this.cbProjektEigenschaften1.Size = new System.Drawing.Size(384, 24);
			this.cbProjektEigenschaften1.TabIndex = 4;
			this.cbProjektEigenschaften1.Text = "Projekteigenschaften von Projekt1 übernehmen";
			this.cbProjektEigenschaften1.CheckedChanged += new System.EventHandler(this.cbProjektEigenschaften1_CheckedChanged);
			// 
			// cbProjektEigenschaften2
			// 
			this.cbProjektEigenschaften2.Location = new System.Drawing.Point(400, 56);
			this.cbProjektEigenschaften2.Name = "cbProjektEigenschaften2";
			this.cbProjektEigenschaften2.Size = new System.Drawing.Size(384, 24);
			this.cbProjektEigenschaften2.TabIndex = 5;
			this.cbProjektEigenschaften2.Text = "Projekteigenschaften von Projekt2 übernehmen";
			this.cbProjektEigenschaften2.CheckedChanged += new System.EventHandler(this.cbProjektEigenschaften2_CheckedChanged);
			// 
			// lbUntersuchungen1
			// 
			this.lbUntersuchungen1.Location = new System.Drawing.Point(8, 112);
			this.lbUntersuchungen1.Name = "lbUntersuchungen1";
			this.lbUntersuchungen1.Size = new System.Drawing.Size(384, 364);
			this.lbUntersuchungen1.TabIndex = 6;
			// 
			// lbUntersuchungen2
			// 
			this.lbUntersuchungen2.Location = new System.Drawing.Point(400, 112);
			this.lbUntersuchungen2.Name = "lbUntersuchungen2";
			this.lbUntersuchungen2.Size = new System.Drawing.Size(384, 364);
			this.lbUntersuchungen2.TabIndex = 7;
			// 
			// cbAlle1
			// 
			this.cbAlle1.Location = new System.Drawing.Point(12, 89);
			this.cbAlle1.Name = "cbAlle1";
			this.cbAlle1.Size = new System.Drawing.Size(180, 16);
			this.cbAlle1.TabIndex = 8;
			this.cbAlle1.Text = "Alle";
			this.cbAlle1.CheckedChanged += new System.EventHandler(this.cbAlle1_CheckedChanged);
			// 
			// cbAlle2
			// 
			this.cbAlle2.Location = new System.Drawing.Point(403, 88);
			this.cbAlle2.Name = "cbAlle2";
			this.cbAlle2.Size = new System.Drawing.Size(181, 16);
			this.cbAlle2.TabIndex = 9;
			this.cbAlle2.Text = "Alle";
			this.cbAlle2.CheckedChanged += new System.EventHandler(this.cbAlle2_CheckedChanged);
			// 
			// bProjekt1
			// 
			this.bProjekt1.Location = new System.Drawing.Point(368, 32);
			this.bProjekt1.Name = "bProjekt1";
			this.bProjekt1.Size = new System.Drawing.Size(24, 23);
			this.bProjekt1.TabIndex = 10;
			this.bProjekt1.Text = "...";
			this.bProjekt1.Click += new System.EventHandler(this.bProjekt1_Click);
			// 
			// bProjekt2
			// 
			this.bProjekt2.Location = new System.Drawing.Point(760, 32);
			this.bProjekt2.Name = "bProjekt2";
			this.bProjekt2.Size = new System.Drawing.Size(24, 23);
			this.bProjekt2.TabIndex = 11;
			this.bProjekt2.Text = "...";
			this.bProjekt2.Click += new System.EventHandler(this.bProjekt2_Click);
			// 
			// lNorm1
			// 
			this.lNorm1.Location = new System.Drawing.Point(96, 8);
			this.lNorm1.Name = "lNorm1";
			this.lNorm1.Size = new System.Drawing.Size(304, 16);
			this.lNorm1.TabIndex = 12;
			// 
			// lNorm2
			// 
			this.lNorm2.Location = new System.Drawing.Point(480, 8);
			this.lNorm2.Name = "lNorm2";
			this.lNorm2.Size = new System.Drawing.Size(304, 16);
			this.lNorm2.TabIndex = 13;
			// 
			// bZusammenführen
			// 
			this.bZusammenführen.Location = new System.Drawing.Point(400, 480);
			this.bZusammenführen.Name = "bZusammenführen";
			this.bZusammenführen.Size = new System.Drawing.Size(384, 40);
			this.bZusammenführen.TabIndex = 14;
			this.bZusammenführen.Text = "Zusammenführen";
			this.bZusammenführen.Click += new System.EventHandler(this.bZusammenführen_Click);
			// 
			// lStatus
			// 
			this.lStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lStatus.Location = new System.Drawing.Point(8, 528);
			this.lStatus.Name = "lStatus";
			this.lStatus.Size = new System.Drawing.Size(768, 24);
			this.lStatus.TabIndex = 15;
			this.lStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// bZielProjekt
			// 
			this.bZielProjekt.Location = new System.Drawing.Point(368, 504);
			this.bZielProjekt.Name = "bZielProjekt";
			this.bZielProjekt.Size = new System.Drawing.Size(24, 23);
			this.bZielProjekt.TabIndex = 18;
			this.bZielProjekt.Text = "...";
			this.bZielProjekt.Click += new System.EventHandler(this.bZielProjekt_Click);
			// 
			// tbZielProjekt
			// 
			this.tbZielProjekt.Location = new System.Drawing.Point(8, 504);
			this.tbZielProjekt.Name = "tbZielProjekt";
			this.tbZielProjekt.Size = new System.Drawing.Size(360, 20);
			this.tbZielProjekt.TabIndex = 17;
			this.tbZielProjekt.Text = "";
			// 
			// lZiel
			// 
			this.lZiel.Location = new System.Drawing.Point(8, 480);
			this.lZiel.Name = "lZiel";
			this.lZiel.Size = new System.Drawing.Size(48, 24);
			this.lZiel.TabIndex = 16;
			this.lZiel.Text = "Ziel";
			// 
			// ProjektVerwaltung
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.Controls.Add(this.bZielProjekt);
			this.Controls.Add(this.tbZielProjekt);
			this.Controls.Add(this.cbProjektEigenschaften1);
			this.Controls.Add(this.tbProjekt2);
			this.Controls.Add(this.tbProjekt1);
			this.Controls.Add(this.lZiel);
			this.Controls.Add(this.lStatus);
			this.Controls.Add(this.bZusammenführen);
			this.Controls.Add(this.lNorm2);
			this.Controls.Add(this.lNorm1);
			this.Controls.Add(this.bProjekt2);
			this.Controls.Add(this.bProjekt1);
			this.Controls.Add(this.cbAlle2);
			this.Controls.Add(this.cbAlle1);
			this.Controls.Add(this.lbUntersuchungen2);
			this.Controls.Add(this.lbUntersuchungen1);
			this.Controls.Add(this.cbProjektEigenschaften2);
			this.Controls.Add(this.lProjekt2);
			this.Controls.Add(this.lProjekt1);
			this.Name = "ProjektVerwaltung";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ProjektVerwaltung";
			this.Load += new System.EventHandler(this.ProjektVerwaltung_Load);
			this.LocationChanged += new System.EventHandler(this.ProjektVerwaltung_LocationChanged);
			this.ResumeLayout(false);

		}
		#endregion

		private void ProjektVerwaltung_Load(object sender, System.EventArgs e)
		{
			// The texts are set at Load, not in the constructor. By then trennen has been
			// assigned, so the button and window title match the mode.
			InitResource();
		}

		/// <summary>
		/// Replaces the designer texts with texts from Res.res.GetMeldung. The project labels get
		/// "1" and "2" appended to the common word.
		/// </summary>
		private void InitResource()
		{
			lProjekt1.Text=Res.res.GetMeldung(Res.resenum.BUTTONTEXT.Projekt)+"1";
			lProjekt2.Text=Res.res.GetMeldung(Res.resenum.BUTTONTEXT.Projekt)+"2";
			// Both property boxes get the same text, so only their column tells the user which
			// project each one refers to. This replaces the designer texts, which named the
			// project number.
			cbProjektEigenschaften1.Text=Res.res.GetMeldung(Res.resenum.LABELTEXT.ProjektEigenschaften) ;
			cbProjektEigenschaften2.Text=Res.res.GetMeldung(Res.resenum.LABELTEXT.ProjektEigenschaften);
			cbAlle1.Text=Res.res.GetMeldung(Res.resenum.LABELTEXT.Alle);
			cbAlle2.Text=Res.res.GetMeldung(Res.resenum.LABELTEXT.Alle);
			if (trennen) 
			{
				// In split mode the same button starts the split, so only its text changes. Its
				// Click handler stays bZusammenführen_Click.
				bZusammenführen.Text=Res.res.GetMeldung(Res.resenum.BUTTONTEXT.Trennen);
				this.Text=Res.res.GetMeldung(Res.resenum.BUTTONTEXT.ProjektTrennen);
			}
			else
			{
				// Merge mode also sets both the button and the window title here. The texts from
				// InitializeComponent are therefore never seen once the form has loaded.
				bZusammenführen.Text=Res.res.GetMeldung(Res.resenum.BUTTONTEXT.Zusammenführen);
				this.Text=Res.res.GetMeldung(Res.resenum.BUTTONTEXT.ProjekteZusammenführen);
			}
			// The target label is the same in both modes, because both merging and splitting write
			// into a target folder.
			lZiel.Text=Res.res.GetMeldung(Res.resenum.LABELTEXT.Ziel);
		}

		/// <summary>
		/// Loads Projekt.kdb from the chosen folder into ds1 and lists its inspections according to
		/// the exchange format. Only formats listed here can be merged or split.
		/// </summary>
		private void bProjekt1_Click(object sender, System.EventArgs e)
		{
			// The status is cleared before the dialog opens. A cancelled browse therefore also
			// leaves an empty status line, although Cancel returns right afterwards without
			// loading anything.
			lStatus.Text="";
			// Only Cancel aborts. Any other dialog result carries on with whatever SelectedPath
			// holds at that moment.
			System.Windows.Forms.DialogResult r=fbd.ShowDialog();
			// Cancel leaves the previously loaded project and its list unchanged.
			if (r==System.Windows.Forms.DialogResult.Cancel ) return;
			// The path box is filled before the file check. Both failure branches below empty it
			// again, so it does not keep a folder that lacks Projekt.kdb or holds an unsupported
			// format.
			tbProjekt1.Text=fbd.SelectedPath;
			// The project file is looked for only directly in the chosen folder, under the fixed
			// name Projekt.kdb. Subfolders are not searched, and no other file name is accepted.
			string db=System.IO.Path.Combine(tbProjekt1.Text,"Projekt.kdb");
			if (System.IO.File.Exists(db))
			{
				// Clear removes the previously loaded project's rows. Without it, picking a second
				// folder would add its rows to the first one's.
				ds1.Clear();
				// ReadXml fills the typed tables from the file. Which tables hold rows depends on
				// the exchange format, so below only the table matching the format stored in
				// T_Projekt is read to build the list.
				ds1.ReadXml(db);
				// Index 0 assumes Projekt.kdb holds at least one T_Projekt row. An empty table
				// throws here.
				lNorm1.Text=ds1.T_Projekt[0].S_Austauschformat;
				// The list is rebuilt from empty, so item positions line up with the rows just
				// loaded. bZusammenführen_Click depends on this, because it uses each checked
				// item's index directly as the row index in the matching inspection table.
				lbUntersuchungen1.Items.Clear();
				// The format text must match one of these literals exactly, including case and
				// spaces. The merge handler branches on the same literals using ds1. A format
				// accepted here is therefore only copied if that handler has a branch for it too.
				if (ds1.T_Projekt[0].S_Austauschformat=="ATVM143-1999")
				{
					for (int i=0;i<ds1.T_UntersuchungenATVM143_1999.Rows.Count;i++)
					{
						// The item text is the number, padded to at least three digits, then a
						// space and S_HaltungBezeichnung. For example, number 42 with the name
						// "A-B" gives "042 A-B". The merge handler later reads the first three
						// characters back as the inspection number.
						lbUntersuchungen1.Items.Add(ds1.T_UntersuchungenATVM143_1999[i].S_UntersuchungNr.ToString("#000") +" "+ ds1.T_UntersuchungenATVM143_1999[i].S_HaltungBezeichnung);
					}
				}
				else if (ds1.T_Projekt[0].S_Austauschformat=="ISYBAU-2001")
				{
					for (int i=0;i<ds1.T_UntersuchungenISYBAU_2001.Rows.Count;i++)
					{
						// This uses the same label layout, but ISYBAU-2001 rows take the text part
						// from S_Bezeichnung.
						lbUntersuchungen1.Items.Add(ds1.T_UntersuchungenISYBAU_2001[i].S_UntersuchungNr.ToString("#000") +" "+ ds1.T_UntersuchungenISYBAU_2001[i].S_Bezeichnung);
					}
				}
				else if ((ds1.T_Projekt[0].S_Austauschformat=="DWA-M 149-2")||(ds1.T_Projekt[0].S_Austauschformat=="Isybau 2006 Leitung")||(ds1.T_Projekt[0].S_Austauschformat=="Sufrib2")||(ds1.T_Projekt[0].S_Austauschformat=="Svenskt VattenP93")||(ds1.T_Projekt[0].S_Austauschformat=="NORVAR 145-2005"))
				{
					// For each inspection the whole property table is scanned until a match is
					// found. With 50 inspections and 2000 property rows that is up to 100000
					// comparisons, all done on the UI thread before the list appears.
					for (int i=0;i<ds1.tUntersuchung.Rows.Count;i++)
					{
						// Formats with generic inspection tables keep the display name as an
						// inspection property with sSonderEigenschaftNr 1. The first matching
						// property wins. If none matches, the item shows only the number.
						string bez="";
						for (int n=0;n<ds1.tUntersuchungEigenschaften.Rows.Count;n++)
						{
							if ((ds1.tUntersuchungEigenschaften[n].sUID==ds1.tUntersuchung[i].sUID) && (ds1.tUntersuchungEigenschaften[n].sSonderEigenschaftNr==1)) 
							{
								bez=ds1.tUntersuchungEigenschaften[n].sWertText;
								break;
							}
						}
						// Only the text part comes from the property row. The number comes from
						// the tUntersuchung row, so the merge handler can read it back from the
						// list the same way as for every other format.
						lbUntersuchungen1.Items.Add(ds1.tUntersuchung[i].S_UntersuchungNr.ToString("#000") +" "+ bez);
					}
				}
				else if ((ds1.T_Projekt[0].S_Austauschformat=="KKSP-2005")||(ds1.T_Projekt[0].S_Austauschformat=="My-KKSP-2005"))
				{
					// Both KKSP variants share one inspection table, so the same code lists them
					// here and later copies them in the merge handler.
					for (int i=0;i<ds1.T_UntersuchungenKKSP_2005.Rows.Count;i++)
					{
						lbUntersuchungen1.Items.Add(ds1.T_UntersuchungenKKSP_2005[i].S_UntersuchungNr.ToString("#000") +" "+ ds1.T_UntersuchungenKKSP_2005[i].S_Bezeichung);
					}
				}
				else
				{
					// An unsupported format undoes everything this handler set, including the rows
					// just read into ds1. With lNorm1 empty again, the merge handler refuses to
					// start until a supported project is loaded for project 1.
					System.Windows.Forms.MessageBox.Show(Res.res.GetMeldung(Res.resenum.FEHLER.UnerlaubtesAustauschformat));
					lNorm1.Text="";
					tbProjekt1.Text="";
					lbUntersuchungen1.Items.Clear();
					ds1.Clear();
					return;
				}
			}
			else
			{
				tbProjekt1.Text="";
				// When the folder holds no Projekt.kdb, the path box, norm label, list and data
				// set are all cleared.
				lNorm1.Text="";
				lbUntersuchungen1.Items.Clear();
				ds1.Clear();
				// The message is shown after the reset, so the path box, label and list are
				// already empty while it is open.
				System.Windows.Forms.MessageBox.Show(Res.res.GetMeldung(Res.resenum.FEHLER.KeinProjektImOrdner));
			}
		}

		/// <summary>
		/// This is the same loader as bProjekt1_Click, but for ds2 and the right-hand controls.
		/// </summary>
		private void bProjekt2_Click(object sender, System.EventArgs e)
		{
			lStatus.Text="";
			System.Windows.Forms.DialogResult r=fbd.ShowDialog();
			// Cancel keeps ds2, list 2 and lNorm2 as they were, so a project loaded earlier stays
			// selected along with its check marks.
			if (r==System.Windows.Forms.DialogResult.Cancel ) return;
			tbProjekt2.Text=fbd.SelectedPath;
			string db=System.IO.Path.Combine(tbProjekt2.Text,"Projekt.kdb");
			if (System.IO.File.Exists(db))
			{
				// Only ds2 is cleared. ds1 and list 1 are independent and stay exactly as loaded,
				// including any items already checked there.
				ds2.Clear();
				ds2.ReadXml(db);
				// Loading does not compare this format with project 1's. A mismatch is reported
				// only when the merge button is pressed, where lNorm1 and lNorm2 are compared as
				// plain texts.
				lNorm2.Text=ds2.T_Projekt[0].S_Austauschformat;
				lbUntersuchungen2.Items.Clear();
				if (ds2.T_Projekt[0].S_Austauschformat=="ATVM143-1999")
				{
					for (int i=0;i<ds2.T_UntersuchungenATVM143_1999.Rows.Count;i++)
					{
						lbUntersuchungen2.Items.Add(ds2.T_UntersuchungenATVM143_1999[i].S_UntersuchungNr.ToString("#000") +" "+ ds2.T_UntersuchungenATVM143_1999[i].S_HaltungBezeichnung);
					}
				}
				else if (ds2.T_Projekt[0].S_Austauschformat=="ISYBAU-2001")
				{
					for (int i=0;i<ds2.T_UntersuchungenISYBAU_2001.Rows.Count;i++)
					{
						lbUntersuchungen2.Items.Add(ds2.T_UntersuchungenISYBAU_2001[i].S_UntersuchungNr.ToString("#000") +" "+ ds2.T_UntersuchungenISYBAU_2001[i].S_Bezeichnung);
					}
				}
				else if ((ds2.T_Projekt[0].S_Austauschformat=="DWA-M 149-2")||(ds2.T_Projekt[0].S_Austauschformat=="Isybau 2006 Leitung")||(ds2.T_Projekt[0].S_Austauschformat=="Sufrib2")||(ds2.T_Projekt[0].S_Austauschformat=="Svenskt VattenP93")||(ds2.T_Projekt[0].S_Austauschformat=="NORVAR 145-2005"))
				{
					// This is the same name lookup as for project 1, run against ds2's property
					// table.
					for (int i=0;i<ds2.tUntersuchung.Rows.Count;i++)
					{
						string bez="";
						for (int n=0;n<ds2.tUntersuchungEigenschaften.Rows.Count;n++)
						{
							if ((ds2.tUntersuchungEigenschaften[n].sUID==ds2.tUntersuchung[i].sUID) && (ds2.tUntersuchungEigenschaften[n].sSonderEigenschaftNr==1)) 
							{
								bez=ds2.tUntersuchungEigenschaften[n].sWertText;
								break;
							}
						}
						lbUntersuchungen2.Items.Add(ds2.tUntersuchung[i].S_UntersuchungNr.ToString("#000") +" "+ bez);
					}
				}
				else if ((ds2.T_Projekt[0].S_Austauschformat=="KKSP-2005")||(ds2.T_Projekt[0].S_Austauschformat=="My-KKSP-2005"))
				{
					for (int i=0;i<ds2.T_UntersuchungenKKSP_2005.Rows.Count;i++)
					{
						lbUntersuchungen2.Items.Add(ds2.T_UntersuchungenKKSP_2005[i].S_UntersuchungNr.ToString("#000") +" "+ ds2.T_UntersuchungenKKSP_2005[i].S_Bezeichung);
					}
				}
				else
				{
					// An unsupported format resets project 2 the same way. With lNorm2 empty, the
					// merge handler stops at its first check.
					System.Windows.Forms.MessageBox.Show(Res.res.GetMeldung(Res.resenum.FEHLER.UnerlaubtesAustauschformat));
					lNorm2.Text="";
					tbProjekt2.Text="";
					lbUntersuchungen2.Items.Clear();
					ds2.Clear();
					return;
				}
			}
			else
			{
				tbProjekt2.Text="";
				lNorm2.Text="";
				lbUntersuchungen2.Items.Clear();
				ds2.Clear();
				System.Windows.Forms.MessageBox.Show(Res.res.GetMeldung(Res.resenum.FEHLER.KeinProjektImOrdner));
			}
		}

		/// <summary>
		/// The two property checkboxes are kept as opposites, so exactly one source for project
		/// properties is always chosen. Setting the other box fires its handler, which tries to set
		/// this one back to the value it already has. Because that is no change, no further event
		/// follows and the toggling stops.
		/// </summary>
		private void cbProjektEigenschaften1_CheckedChanged(object sender, System.EventArgs e)
		{
			// In split mode neither box can be clicked, because one is hidden and the other
			// disabled, and only these two handlers set them. This pair therefore only does
			// anything in merge mode.
			if (cbProjektEigenschaften1.Checked)
			{
				cbProjektEigenschaften2.Checked=false;
			}
			else
			{
				cbProjektEigenschaften2.Checked=true;
			}
		}

		/// <summary>
		/// This is the mirror of the handler above. The designer starts with box 1 checked, so
		/// project 1's properties are the default.
		/// </summary>
		private void cbProjektEigenschaften2_CheckedChanged(object sender, System.EventArgs e)
		{
			// The merge handler tests box 1 first and, for most formats, falls back to project 2
			// otherwise. This box is tested by name only in the branch for the formats with
			// generic tables.
			if (cbProjektEigenschaften2.Checked)
			{
				cbProjektEigenschaften1.Checked=false;
			}
			else
			{
				cbProjektEigenschaften1.Checked=true;
			}
		}

		/// <summary>
		/// Checks or unchecks every inspection in list 1. Later single changes in the list do not
		/// update this box.
		/// </summary>
		private void cbAlle1_CheckedChanged(object sender, System.EventArgs e)
		{
			// Items loaded after this box is ticked start unchecked, because the browse handler
			// clears and refills the list without looking at this box. To check a newly loaded
			// list in full, the box has to be unticked and ticked again.
			if (cbAlle1.Checked)
			{
				// On an empty list both loops do nothing, and the box simply changes state.
				for (int i=0;i<lbUntersuchungen1.Items.Count;i++)
				{
					lbUntersuchungen1.SetItemChecked(i,true);
				}
			}
			else
			{
				for (int i=0;i<lbUntersuchungen1.Items.Count;i++)
				{
					lbUntersuchungen1.SetItemChecked(i,false);
				}
			}
		}

		/// <summary>
		/// This mirrors cbAlle1_CheckedChanged for list 2. In split mode the box is hidden, so it
		/// does not fire.
		/// </summary>
		private void cbAlle2_CheckedChanged(object sender, System.EventArgs e)
		{
			if (cbAlle2.Checked)
			{
				for (int i=0;i<lbUntersuchungen2.Items.Count;i++)
				{
					lbUntersuchungen2.SetItemChecked(i,true);
				}
			}
			else
			{
				for (int i=0;i<lbUntersuchungen2.Items.Count;i++)
				{
					lbUntersuchungen2.SetItemChecked(i,false);
				}
			}
		}

		/// <summary>
		/// Builds the target project from the checked inspections of both lists. Rows from project
		/// 1 keep their numbers. Rows from project 2 are numbered after project 1's highest
		/// selected number, and their films and photos are renamed to match.
		/// </summary>
		private void bZusammenführen_Click(object sender, System.EventArgs e)
		{
			// All the checks up to the dialog reset run before any file is touched. A refusal at
			// any of them leaves the target folder unchanged.
			if (!trennen)
			{
				// An empty norm label means that project was never loaded, or was reset after a
				// failed load.
				if (lNorm1.Text=="" || lNorm2.Text=="") 
				{
					System.Windows.Forms.MessageBox.Show(Res.res.GetMeldung(Res.resenum.INFO.BitteErstZweiProjekteWählen));
					return;
				}
				// Both projects must use the same exchange format. The target has a single
				// T_Projekt row, and every branch below picks its tables from ds1's format.
				if (lNorm1.Text!=lNorm2.Text)
				{
					System.Windows.Forms.MessageBox.Show(Res.res.GetMeldung(Res.resenum.INFO.UnterschiedlicheNormenNichtZusammengeführt));
					return;
				}
				// This compares the raw texts only. A different spelling of the same folder, such
				// as a trailing backslash or other letter case, passes this check. When splitting,
				// only project 1 is compared, further down.
				if ((tbProjekt1.Text==tbZielProjekt.Text)||(tbProjekt2.Text==tbZielProjekt.Text))
				{
					System.Windows.Forms.MessageBox.Show(Res.res.GetMeldung(Res.resenum.INFO.QuellUndZielOrdnerDürfenNichtGleichSein));
					return;
				}
			}
			// A target folder is required in both modes. The split mode reaches this point without
			// the three checks above.
			if (tbZielProjekt.Text=="" || lNorm1.Text=="") 
			{
				System.Windows.Forms.MessageBox.Show(Res.res.GetMeldung(Res.resenum.INFO.BitteWählenSieEinenPfad));
				return;
			}
			// Only an exact text match is refused here. A target that is a subfolder of the source
			// folder passes this test, just as it does in merge mode.
			if (trennen && tbProjekt1.Text==tbZielProjekt.Text)
			{
				System.Windows.Forms.MessageBox.Show(Res.res.GetMeldung(Res.resenum.INFO.QuellUndZielOrdnerDürfenNichtGleichSein));
				return;
			}
			// The folder dialog is shared by all three "..." buttons, so SelectedPath holds
			// whichever folder was browsed last. Resetting it to the target text box here makes
			// every later fbd.SelectedPath in this method mean the target folder. Without it,
			// files could be copied into the last browsed source folder.
			fbd.SelectedPath=tbZielProjekt.Text;
			// The target data set starts empty and only receives new rows, filled field by field
			// from ds1 and ds2. The two source data sets are read but not changed by the merge.
			CamMobileOffice.P.DS dsZielProjekt=new CamMobileOffice.P.DS();
			//copy Viewer
			string scheinadr=System.IO.Path.Combine(tbProjekt1.Text, "CamMobileView.exe");
			// Viewer files are always taken from project 1's folder and overwrite files of the
			// same name in the target. Files missing in project 1 are skipped, even if project 2
			// has them.
			if (System.IO.File.Exists(scheinadr))
			{
				// Overwrite is on, so a viewer file already in the target is replaced without
				// asking.
				System.IO.File.Copy(scheinadr,System.IO.Path.Combine(fbd.SelectedPath, "CamMobileView.exe"),true);
			}
			// Each viewer file goes through the same two steps: look for it in project 1's folder,
			// and copy it under the same name if it is there.
			scheinadr=System.IO.Path.Combine(tbProjekt1.Text, "CamMobileViewSetup.exe");
			if (System.IO.File.Exists(scheinadr))
			{
				System.IO.File.Copy(scheinadr,System.IO.Path.Combine(fbd.SelectedPath, "CamMobileViewSetup.exe"), true);
			}
			scheinadr=System.IO.Path.Combine(tbProjekt1.Text, "DShowNet.dll");
			if (System.IO.File.Exists(scheinadr))
			{
				System.IO.File.Copy(scheinadr,System.IO.Path.Combine(fbd.SelectedPath, "DShowNet.dll") ,true);
			}
			scheinadr=System.IO.Path.Combine(tbProjekt1.Text, "Interop.QuartzTypeLib.dll");
			if (System.IO.File.Exists(scheinadr))
			{
				System.IO.File.Copy(scheinadr,System.IO.Path.Combine(fbd.SelectedPath, "Interop.QuartzTypeLib.dll"),true);
			}
			scheinadr=System.IO.Path.Combine(tbProjekt1.Text, "AUTORUN.INF");
			if (System.IO.File.Exists(scheinadr))
			{
				System.IO.File.Copy(scheinadr,System.IO.Path.Combine(fbd.SelectedPath, "AUTORUN.INF"),true);
			}
			//Ende copy Viewer
			
			//Projekt
			CamMobileOffice.P.DS.T_ProjektRow rowProjekt=dsZielProjekt.T_Projekt.NewT_ProjektRow();
			// Format and language always come from project 1, whichever project's properties are
			// chosen. In merge mode the format matches project 2's anyway, because the two norm
			// labels were compared above.
			rowProjekt.S_Austauschformat=ds1.T_Projekt[0].S_Austauschformat;
			rowProjekt.S_Sprache=ds1.T_Projekt[0].S_Sprache;
			// T_Projekt in the target gets exactly this one row. A later load reads it at index 0,
			// as bProjekt1_Click does.
			dsZielProjekt.T_Projekt.AddT_ProjektRow(rowProjekt);
			//Ende Projekt

			System.Guid PID=new System.Guid("00000000-0000-0000-0000-000000000000");
			//ProjektEigenschaften
			if (ds1.T_Projekt[0].S_Austauschformat=="ATVM143-1999")
			{
				// The project property tables are copied from row 0 of the chosen source only, and
				// any further rows there are not copied. Each nullable field is set only when the
				// source has a value, so empty fields stay unset in the target.
				if (cbProjektEigenschaften1.Checked)
				{
					CamMobileOffice.P.DS.T_ProjektATVM143_1999Row dsrow=dsZielProjekt.T_ProjektATVM143_1999.NewT_ProjektATVM143_1999Row();
					if (!ds1.T_ProjektATVM143_1999[0].IsS_AuftraggeberNull()) dsrow.S_Auftraggeber=ds1.T_ProjektATVM143_1999[0].S_Auftraggeber;
					if (!ds1.T_ProjektATVM143_1999[0].IsS_AuftragnehmerNull()) dsrow.S_Auftragnehmer=ds1.T_ProjektATVM143_1999[0].S_Auftragnehmer;
					if (!ds1.T_ProjektATVM143_1999[0].IsS_FirmaTvBesatzungNull()) dsrow.S_FirmaTvBesatzung=ds1.T_ProjektATVM143_1999[0].S_FirmaTvBesatzung;
					if (!ds1.T_ProjektATVM143_1999[0].IsS_OrtDerUntersuchungNull()) dsrow.S_OrtDerUntersuchung=ds1.T_ProjektATVM143_1999[0].S_OrtDerUntersuchung;
					if (!ds1.T_ProjektATVM143_1999[0].IsS_UntersuchungsAnlassNull()) dsrow.S_UntersuchungsAnlass=ds1.T_ProjektATVM143_1999[0].S_UntersuchungsAnlass;
					dsZielProjekt.T_ProjektATVM143_1999.AddT_ProjektATVM143_1999Row(dsrow);
				}
				else
				{
					// This branch runs when box 1 is unchecked. The handlers keep box 2 checked in
					// that case, so the properties come from project 2 and ds2 must hold a row in
					// this table.
					CamMobileOffice.P.DS.T_ProjektATVM143_1999Row dsrow=dsZielProjekt.T_ProjektATVM143_1999.NewT_ProjektATVM143_1999Row();
					if (!ds2.T_ProjektATVM143_1999[0].IsS_AuftraggeberNull()) dsrow.S_Auftraggeber=ds2.T_ProjektATVM143_1999[0].S_Auftraggeber;
					if (!ds2.T_ProjektATVM143_1999[0].IsS_AuftragnehmerNull()) dsrow.S_Auftragnehmer=ds2.T_ProjektATVM143_1999[0].S_Auftragnehmer;
					if (!ds2.T_ProjektATVM143_1999[0].IsS_FirmaTvBesatzungNull()) dsrow.S_FirmaTvBesatzung=ds2.T_ProjektATVM143_1999[0].S_FirmaTvBesatzung;
					if (!ds2.T_ProjektATVM143_1999[0].IsS_OrtDerUntersuchungNull()) dsrow.S_OrtDerUntersuchung=ds2.T_ProjektATVM143_1999[0].S_OrtDerUntersuchung;
					if (!ds2.T_ProjektATVM143_1999[0].IsS_UntersuchungsAnlassNull()) dsrow.S_UntersuchungsAnlass=ds2.T_ProjektATVM143_1999[0].S_UntersuchungsAnlass;
					dsZielProjekt.T_ProjektATVM143_1999.AddT_ProjektATVM143_1999Row(dsrow);
				}
			}
			else if (ds1.T_Projekt[0].S_Austauschformat=="ISYBAU-2001")
			{
				// This makes the same choice for ISYBAU-2001. The source chosen by the boxes must
				// hold a row 0 in this table, or the index throws before anything is added.
				if (cbProjektEigenschaften1.Checked)
				{
					CamMobileOffice.P.DS.T_ProjektISYBAU_2001Row dsrow=dsZielProjekt.T_ProjektISYBAU_2001.NewT_ProjektISYBAU_2001Row();
					if (!ds1.T_ProjektISYBAU_2001[0].IsS_OrtDerUntersuchungNull()) dsrow.S_OrtDerUntersuchung=ds1.T_ProjektISYBAU_2001[0].S_OrtDerUntersuchung;
					if (!ds1.T_ProjektISYBAU_2001[0].IsS_FirmaTvBesatzungNull()) dsrow.S_FirmaTvBesatzung=ds1.T_ProjektISYBAU_2001[0].S_FirmaTvBesatzung;
					if (!ds1.T_ProjektISYBAU_2001[0].IsS_VersionsnummerNull()) dsrow.S_Versionsnummer=ds1.T_ProjektISYBAU_2001[0].S_Versionsnummer;
					if (!ds1.T_ProjektISYBAU_2001[0].IsS_LiegenschaftsbezeichnungNull()) dsrow.S_Liegenschaftsbezeichnung=ds1.T_ProjektISYBAU_2001[0].S_Liegenschaftsbezeichnung;
					if (!ds1.T_ProjektISYBAU_2001[0].IsS_LiegenschaftsnummerNull()) dsrow.S_Liegenschaftsnummer=ds1.T_ProjektISYBAU_2001[0].S_Liegenschaftsnummer;
					if (!ds1.T_ProjektISYBAU_2001[0].IsS_AktenzeichenNull()) dsrow.S_Aktenzeichen=ds1.T_ProjektISYBAU_2001[0].S_Aktenzeichen;
					if (!ds1.T_ProjektISYBAU_2001[0].IsS_ZuständigkeitsbereichNull()) dsrow.S_Zuständigkeitsbereich=ds1.T_ProjektISYBAU_2001[0].S_Zuständigkeitsbereich;
					if (!ds1.T_ProjektISYBAU_2001[0].IsS_BezeichnungDesNutzersNull()) dsrow.S_BezeichnungDesNutzers=ds1.T_ProjektISYBAU_2001[0].S_BezeichnungDesNutzers;
					if (!ds1.T_ProjektISYBAU_2001[0].IsS_LiegenschaftskennummerNull()) dsrow.S_Liegenschaftskennummer=ds1.T_ProjektISYBAU_2001[0].S_Liegenschaftskennummer;
					if (!ds1.T_ProjektISYBAU_2001[0].IsS_BearbeitungNull()) dsrow.S_Bearbeitung=ds1.T_ProjektISYBAU_2001[0].S_Bearbeitung;
					if (!ds1.T_ProjektISYBAU_2001[0].IsS_TechnischeAufsichtsbehördeMittelinstanzNull()) dsrow.S_TechnischeAufsichtsbehördeMittelinstanz=ds1.T_ProjektISYBAU_2001[0].S_TechnischeAufsichtsbehördeMittelinstanz;
					if (!ds1.T_ProjektISYBAU_2001[0].IsS_BearbeitendeDienststelleNull()) dsrow.S_BearbeitendeDienststelle=ds1.T_ProjektISYBAU_2001[0].S_BearbeitendeDienststelle;
					if (!ds1.T_ProjektISYBAU_2001[0].IsS_BauamtsnummerMitLandeskennungNull()) dsrow.S_BauamtsnummerMitLandeskennung=ds1.T_ProjektISYBAU_2001[0].S_BauamtsnummerMitLandeskennung;
					if (!ds1.T_ProjektISYBAU_2001[0].IsS_BeliebigerTextNull()) dsrow.S_BeliebigerText=ds1.T_ProjektISYBAU_2001[0].S_BeliebigerText;
					dsZielProjekt.T_ProjektISYBAU_2001.AddT_ProjektISYBAU_2001Row(dsrow);
				}
				else
				{
					CamMobileOffice.P.DS.T_ProjektISYBAU_2001Row dsrow=dsZielProjekt.T_ProjektISYBAU_2001.NewT_ProjektISYBAU_2001Row();
					if (!ds2.T_ProjektISYBAU_2001[0].IsS_OrtDerUntersuchungNull()) dsrow.S_OrtDerUntersuchung=ds2.T_ProjektISYBAU_2001[0].S_OrtDerUntersuchung;
					if (!ds2.T_ProjektISYBAU_2001[0].IsS_FirmaTvBesatzungNull()) dsrow.S_FirmaTvBesatzung=ds2.T_ProjektISYBAU_2001[0].S_FirmaTvBesatzung;
					if (!ds2.T_ProjektISYBAU_2001[0].IsS_VersionsnummerNull()) dsrow.S_Versionsnummer=ds2.T_ProjektISYBAU_2001[0].S_Versionsnummer;
					if (!ds2.T_ProjektISYBAU_2001[0].IsS_LiegenschaftsbezeichnungNull()) dsrow.S_Liegenschaftsbezeichnung=ds2.T_ProjektISYBAU_2001[0].S_Liegenschaftsbezeichnung;
					if (!ds2.T_ProjektISYBAU_2001[0].IsS_LiegenschaftsnummerNull()) dsrow.S_Liegenschaftsnummer=ds2.T_ProjektISYBAU_2001[0].S_Liegenschaftsnummer;
					if (!ds2.T_ProjektISYBAU_2001[0].IsS_AktenzeichenNull()) dsrow.S_Aktenzeichen=ds2.T_ProjektISYBAU_2001[0].S_Aktenzeichen;
					if (!ds2.T_ProjektISYBAU_2001[0].IsS_ZuständigkeitsbereichNull()) dsrow.S_Zuständigkeitsbereich=ds2.T_ProjektISYBAU_2001[0].S_Zuständigkeitsbereich;
					if (!ds2.T_ProjektISYBAU_2001[0].IsS_BezeichnungDesNutzersNull()) dsrow.S_BezeichnungDesNutzers=ds2.T_ProjektISYBAU_2001[0].S_BezeichnungDesNutzers;
					if (!ds2.T_ProjektISYBAU_2001[0].IsS_LiegenschaftskennummerNull()) dsrow.S_Liegenschaftskennummer=ds2.T_ProjektISYBAU_2001[0].S_Liegenschaftskennummer;
					if (!ds2.T_ProjektISYBAU_2001[0].IsS_BearbeitungNull()) dsrow.S_Bearbeitung=ds2.T_ProjektISYBAU_2001[0].S_Bearbeitung;
					if (!ds2.T_ProjektISYBAU_2001[0].IsS_TechnischeAufsichtsbehördeMittelinstanzNull()) dsrow.S_TechnischeAufsichtsbehördeMittelinstanz=ds2.T_ProjektISYBAU_2001[0].S_TechnischeAufsichtsbehördeMittelinstanz;
					if (!ds2.T_ProjektISYBAU_2001[0].IsS_BearbeitendeDienststelleNull()) dsrow.S_BearbeitendeDienststelle=ds2.T_ProjektISYBAU_2001[0].S_BearbeitendeDienststelle;
					if (!ds2.T_ProjektISYBAU_2001[0].IsS_BauamtsnummerMitLandeskennungNull()) dsrow.S_BauamtsnummerMitLandeskennung=ds2.T_ProjektISYBAU_2001[0].S_BauamtsnummerMitLandeskennung;
					if (!ds2.T_ProjektISYBAU_2001[0].IsS_BeliebigerTextNull()) dsrow.S_BeliebigerText=ds2.T_ProjektISYBAU_2001[0].S_BeliebigerText;
					dsZielProjekt.T_ProjektISYBAU_2001.AddT_ProjektISYBAU_2001Row(dsrow);
				}

			}
			else if ((ds1.T_Projekt[0].S_Austauschformat=="DWA-M 149-2")||(ds1.T_Projekt[0].S_Austauschformat=="Isybau 2006 Leitung")||(ds1.T_Projekt[0].S_Austauschformat=="Sufrib2")||(ds1.T_Projekt[0].S_Austauschformat=="Svenskt VattenP93")||(ds1.T_Projekt[0].S_Austauschformat=="NORVAR 145-2005"))
			{
				// Here box 2 is tested by name instead of being the plain else case. Since the two
				// handlers keep exactly one box checked, one of the two blocks runs in merge mode,
				// and in split mode box 1 stays checked.
				if (cbProjektEigenschaften1.Checked)
				{

					// The tProjekt row is copied only when the source has exactly one. The
					// property rows below are copied either way.
					if (ds1.tProjekt.Rows.Count==1)
					{
						// PID is only taken from a project whose tProjekt table holds exactly one
						// row. Otherwise it keeps its initial value, and no tProjekt row is
						// written to the target.
						PID=ds1.tProjekt[0].sPID;
						// The project row takes the same sPID that was just stored in PID. The
						// project row and every inspection copied below therefore share one
						// project key.
						CamMobileOffice.P.DS.tProjektRow rowp=dsZielProjekt.tProjekt.NewtProjektRow();
						rowp.sPID=ds1.tProjekt[0].sPID;
						rowp.sArt=ds1.tProjekt[0].sArt;
						if (!ds1.tProjekt[0].IssProjektGruppeNull()) rowp.sProjektGruppe=ds1.tProjekt[0].sProjektGruppe;
						if (!ds1.tProjekt[0].IssStatusNrNull()) rowp.sStatusNr=ds1.tProjekt[0].sStatusNr;
						if (!ds1.tProjekt[0].IssProjektNameNull()) rowp.sProjektName=ds1.tProjekt[0].sProjektName;
						// sAddDateTime, sPID and sArt are assigned without a null test. The other
						// columns are set only when the source has a value.
						rowp.sAddDateTime=ds1.tProjekt[0].sAddDateTime;
						if (!ds1.tProjekt[0].IssPlanPfadNull()) rowp.sPlanPfad=ds1.tProjekt[0].sPlanPfad;
						if (!ds1.tProjekt[0].IssPlanNullpunktXNull()) rowp.sPlanNullpunktX=ds1.tProjekt[0].sPlanNullpunktX;
						if (!ds1.tProjekt[0].IssPlanNullpunktYNull()) rowp.sPlanNullpunktY=ds1.tProjekt[0].sPlanNullpunktY;
						if (!ds1.tProjekt[0].IssPlanZweiterPunktXNull()) rowp.sPlanZweiterPunktX=ds1.tProjekt[0].sPlanZweiterPunktX;
						if (!ds1.tProjekt[0].IssPlanZweiterPunktYNull()) rowp.sPlanZweiterPunktY=ds1.tProjekt[0].sPlanZweiterPunktY;
						if (!ds1.tProjekt[0].IssPlanLaengeMaßstabNull()) rowp.sPlanLaengeMaßstab=ds1.tProjekt[0].sPlanLaengeMaßstab;
						if (!ds1.tProjekt[0].IssPlanTiefeNull()) rowp.sPlanTiefe=ds1.tProjekt[0].sPlanTiefe;
						if (!ds1.tProjekt[0].IssPlanMeterObenNull()) rowp.sPlanMeterOben=ds1.tProjekt[0].sPlanMeterOben;
						if (!ds1.tProjekt[0].IssPlanMeterUntenNull()) rowp.sPlanMeterUnten=ds1.tProjekt[0].sPlanMeterUnten;
						if (!ds1.tProjekt[0].IssPlanMeterLinksNull()) rowp.sPlanMeterLinks=ds1.tProjekt[0].sPlanMeterLinks;
						if (!ds1.tProjekt[0].IssPlanMeterRechtsNull()) rowp.sPlanMeterRechts=ds1.tProjekt[0].sPlanMeterRechts;
						if (!ds1.tProjekt[0].IssPlanDrehWinkelNull()) rowp.sPlanDrehWinkel=ds1.tProjekt[0].sPlanDrehWinkel;
						if (!ds1.tProjekt[0].IssPlanNull()) rowp.sPlan=ds1.tProjekt[0].sPlan;
						dsZielProjekt.tProjekt.AddtProjektRow(rowp);
					}
					// The project properties keep their source sPID unchanged, unlike the
					// inspection rows, which get PID.
					for (int i=0;i<ds1.tProjektEigenschaften.Rows.Count;i++)
					{
						// Every row of the property table is copied, with no filter on sPID or on
						// any other column.
						CamMobileOffice.P.DS.tProjektEigenschaftenRow rowE=dsZielProjekt.tProjektEigenschaften.NewtProjektEigenschaftenRow();
						rowE.sBezeichnungCode=ds1.tProjektEigenschaften[i].sBezeichnungCode;
						rowE.sBezeichnungText=ds1.tProjektEigenschaften[i].sBezeichnungText;
						rowE.sGruppeNr=ds1.tProjektEigenschaften[i].sGruppeNr;
						rowE.sPflicht=ds1.tProjektEigenschaften[i].sPflicht;
						rowE.sPID=ds1.tProjektEigenschaften[i].sPID;
						rowE.sPosNr=ds1.tProjektEigenschaften[i].sPosNr;
						rowE.sSonderEigenschaftNr=ds1.tProjektEigenschaften[i].sSonderEigenschaftNr;
						rowE.sTypNr=ds1.tProjektEigenschaften[i].sTypNr;
						rowE.sWertCode=ds1.tProjektEigenschaften[i].sWertCode;
						rowE.sWertText=ds1.tProjektEigenschaften[i].sWertText;
						dsZielProjekt.tProjektEigenschaften.Rows.Add(rowE);
					}
				}
				else if (cbProjektEigenschaften2.Checked)
				{
					// This is the same block for project 2, used when box 2 is checked. PID then
					// comes from ds2, and project 1's inspections are also written under that key.
					if (ds2.tProjekt.Rows.Count==1)
					{
						PID=ds2.tProjekt[0].sPID;
						CamMobileOffice.P.DS.tProjektRow rowp=dsZielProjekt.tProjekt.NewtProjektRow();
						rowp.sPID=ds2.tProjekt[0].sPID;
						rowp.sArt=ds2.tProjekt[0].sArt;
						if (!ds2.tProjekt[0].IssProjektGruppeNull()) rowp.sProjektGruppe=ds2.tProjekt[0].sProjektGruppe;
						if (!ds2.tProjekt[0].IssStatusNrNull()) rowp.sStatusNr=ds2.tProjekt[0].sStatusNr;
						if (!ds2.tProjekt[0].IssProjektNameNull()) rowp.sProjektName=ds2.tProjekt[0].sProjektName;
						rowp.sAddDateTime=ds2.tProjekt[0].sAddDateTime;
						if (!ds2.tProjekt[0].IssPlanPfadNull()) rowp.sPlanPfad=ds2.tProjekt[0].sPlanPfad;
						if (!ds2.tProjekt[0].IssPlanNullpunktXNull()) rowp.sPlanNullpunktX=ds2.tProjekt[0].sPlanNullpunktX;
						if (!ds2.tProjekt[0].IssPlanNullpunktYNull()) rowp.sPlanNullpunktY=ds2.tProjekt[0].sPlanNullpunktY;
						if (!ds2.tProjekt[0].IssPlanZweiterPunktXNull()) rowp.sPlanZweiterPunktX=ds2.tProjekt[0].sPlanZweiterPunktX;
						if (!ds2.tProjekt[0].IssPlanZweiterPunktYNull()) rowp.sPlanZweiterPunktY=ds2.tProjekt[0].sPlanZweiterPunktY;
						if (!ds2.tProjekt[0].IssPlanLaengeMaßstabNull()) rowp.sPlanLaengeMaßstab=ds2.tProjekt[0].sPlanLaengeMaßstab;
						if (!ds2.tProjekt[0].IssPlanTiefeNull()) rowp.sPlanTiefe=ds2.tProjekt[0].sPlanTiefe;
						if (!ds2.tProjekt[0].IssPlanMeterObenNull()) rowp.sPlanMeterOben=ds2.tProjekt[0].sPlanMeterOben;
						if (!ds2.tProjekt[0].IssPlanMeterUntenNull()) rowp.sPlanMeterUnten=ds2.tProjekt[0].sPlanMeterUnten;
						if (!ds2.tProjekt[0].IssPlanMeterLinksNull()) rowp.sPlanMeterLinks=ds2.tProjekt[0].sPlanMeterLinks;
						if (!ds2.tProjekt[0].IssPlanMeterRechtsNull()) rowp.sPlanMeterRechts=ds2.tProjekt[0].sPlanMeterRechts;
						if (!ds2.tProjekt[0].IssPlanDrehWinkelNull()) rowp.sPlanDrehWinkel=ds2.tProjekt[0].sPlanDrehWinkel;
						if (!ds2.tProjekt[0].IssPlanNull()) rowp.sPlan=ds2.tProjekt[0].sPlan;
						dsZielProjekt.tProjekt.AddtProjektRow(rowp);
					}
					for (int i=0;i<ds2.tProjektEigenschaften.Rows.Count;i++)
					{
						CamMobileOffice.P.DS.tProjektEigenschaftenRow rowE=dsZielProjekt.tProjektEigenschaften.NewtProjektEigenschaftenRow();
						rowE.sBezeichnungCode=ds2.tProjektEigenschaften[i].sBezeichnungCode;
						rowE.sBezeichnungText=ds2.tProjektEigenschaften[i].sBezeichnungText;
						rowE.sGruppeNr=ds2.tProjektEigenschaften[i].sGruppeNr;
						rowE.sPflicht=ds2.tProjektEigenschaften[i].sPflicht;
						rowE.sPID=ds2.tProjektEigenschaften[i].sPID;
						rowE.sPosNr=ds2.tProjektEigenschaften[i].sPosNr;
						rowE.sSonderEigenschaftNr=ds2.tProjektEigenschaften[i].sSonderEigenschaftNr;
						rowE.sTypNr=ds2.tProjektEigenschaften[i].sTypNr;
						rowE.sWertCode=ds2.tProjektEigenschaften[i].sWertCode;
						rowE.sWertText=ds2.tProjektEigenschaften[i].sWertText;
						dsZielProjekt.tProjektEigenschaften.Rows.Add(rowE);
					}
				}

			}
			else if ((ds1.T_Projekt[0].S_Austauschformat=="KKSP-2005")||(ds1.T_Projekt[0].S_Austauschformat=="My-KKSP-2005"))
			{
				// The KKSP project table holds ten label and text pairs. Each pair is copied from
				// row 0 of the chosen source only when it is not null.
				if (cbProjektEigenschaften1.Checked)
				{
					CamMobileOffice.P.DS.T_ProjektKKSP_2005Row dsrow=dsZielProjekt.T_ProjektKKSP_2005.NewT_ProjektKKSP_2005Row();
					if (!ds1.T_ProjektKKSP_2005[0].IsS_Feld1LabelNull()) dsrow.S_Feld1Label=ds1.T_ProjektKKSP_2005[0].S_Feld1Label;
					if (!ds1.T_ProjektKKSP_2005[0].IsS_Feld1TextNull()) dsrow.S_Feld1Text=ds1.T_ProjektKKSP_2005[0].S_Feld1Text;
					if (!ds1.T_ProjektKKSP_2005[0].IsS_Feld2LabelNull()) dsrow.S_Feld2Label=ds1.T_ProjektKKSP_2005[0].S_Feld2Label;
					if (!ds1.T_ProjektKKSP_2005[0].IsS_Feld2TextNull()) dsrow.S_Feld2Text=ds1.T_ProjektKKSP_2005[0].S_Feld2Text;
					if (!ds1.T_ProjektKKSP_2005[0].IsS_Feld3LabelNull()) dsrow.S_Feld3Label=ds1.T_ProjektKKSP_2005[0].S_Feld3Label;
					if (!ds1.T_ProjektKKSP_2005[0].IsS_Feld3TextNull()) dsrow.S_Feld3Text=ds1.T_ProjektKKSP_2005[0].S_Feld3Text;
					if (!ds1.T_ProjektKKSP_2005[0].IsS_Feld4LabelNull()) dsrow.S_Feld4Label=ds1.T_ProjektKKSP_2005[0].S_Feld4Label;
					if (!ds1.T_ProjektKKSP_2005[0].IsS_Feld4TextNull()) dsrow.S_Feld4Text=ds1.T_ProjektKKSP_2005[0].S_Feld4Text;
					if (!ds1.T_ProjektKKSP_2005[0].IsS_Feld5LabelNull()) dsrow.S_Feld5Label=ds1.T_ProjektKKSP_2005[0].S_Feld5Label;
					if (!ds1.T_ProjektKKSP_2005[0].IsS_Feld5TextNull()) dsrow.S_Feld5Text=ds1.T_ProjektKKSP_2005[0].S_Feld5Text;
					if (!ds1.T_ProjektKKSP_2005[0].IsS_Feld6LabelNull()) dsrow.S_Feld6Label=ds1.T_ProjektKKSP_2005[0].S_Feld6Label;
					if (!ds1.T_ProjektKKSP_2005[0].IsS_Feld6TextNull()) dsrow.S_Feld6Text=ds1.T_ProjektKKSP_2005[0].S_Feld6Text;
					if (!ds1.T_ProjektKKSP_2005[0].IsS_Feld7LabelNull()) dsrow.S_Feld7Label=ds1.T_ProjektKKSP_2005[0].S_Feld7Label;
					if (!ds1.T_ProjektKKSP_2005[0].IsS_Feld7TextNull()) dsrow.S_Feld7Text=ds1.T_ProjektKKSP_2005[0].S_Feld7Text;
					if (!ds1.T_ProjektKKSP_2005[0].IsS_Feld8LabelNull()) dsrow.S_Feld8Label=ds1.T_ProjektKKSP_2005[0].S_Feld8Label;
					if (!ds1.T_ProjektKKSP_2005[0].IsS_Feld8TextNull()) dsrow.S_Feld8Text=ds1.T_ProjektKKSP_2005[0].S_Feld8Text;
					if (!ds1.T_ProjektKKSP_2005[0].IsS_Feld9LabelNull()) dsrow.S_Feld9Label=ds1.T_ProjektKKSP_2005[0].S_Feld9Label;
					if (!ds1.T_ProjektKKSP_2005[0].IsS_Feld9TextNull()) dsrow.S_Feld9Text=ds1.T_ProjektKKSP_2005[0].S_Feld9Text;
					if (!ds1.T_ProjektKKSP_2005[0].IsS_Feld10LabelNull()) dsrow.S_Feld10Label=ds1.T_ProjektKKSP_2005[0].S_Feld10Label;
					if (!ds1.T_ProjektKKSP_2005[0].IsS_Feld10TextNull()) dsrow.S_Feld10Text=ds1.T_ProjektKKSP_2005[0].S_Feld10Text;
					dsZielProjekt.T_ProjektKKSP_2005.AddT_ProjektKKSP_2005Row(dsrow);
				}
				else
				{
					CamMobileOffice.P.DS.T_ProjektKKSP_2005Row dsrow=dsZielProjekt.T_ProjektKKSP_2005.NewT_ProjektKKSP_2005Row();
					if (!ds2.T_ProjektKKSP_2005[0].IsS_Feld1LabelNull()) dsrow.S_Feld1Label=ds2.T_ProjektKKSP_2005[0].S_Feld1Label;
					if (!ds2.T_ProjektKKSP_2005[0].IsS_Feld1TextNull()) dsrow.S_Feld1Text=ds2.T_ProjektKKSP_2005[0].S_Feld1Text;
					if (!ds2.T_ProjektKKSP_2005[0].IsS_Feld2LabelNull()) dsrow.S_Feld2Label=ds2.T_ProjektKKSP_2005[0].S_Feld2Label;
					if (!ds2.T_ProjektKKSP_2005[0].IsS_Feld2TextNull()) dsrow.S_Feld2Text=ds2.T_ProjektKKSP_2005[0].S_Feld2Text;
					if (!ds2.T_ProjektKKSP_2005[0].IsS_Feld3LabelNull()) dsrow.S_Feld3Label=ds2.T_ProjektKKSP_2005[0].S_Feld3Label;
					if (!ds2.T_ProjektKKSP_2005[0].IsS_Feld3TextNull()) dsrow.S_Feld3Text=ds2.T_ProjektKKSP_2005[0].S_Feld3Text;
					if (!ds2.T_ProjektKKSP_2005[0].IsS_Feld4LabelNull()) dsrow.S_Feld4Label=ds2.T_ProjektKKSP_2005[0].S_Feld4Label;
					if (!ds2.T_ProjektKKSP_2005[0].IsS_Feld4TextNull()) dsrow.S_Feld4Text=ds2.T_ProjektKKSP_2005[0].S_Feld4Text;
					if (!ds2.T_ProjektKKSP_2005[0].IsS_Feld5LabelNull()) dsrow.S_Feld5Label=ds2.T_ProjektKKSP_2005[0].S_Feld5Label;
					if (!ds2.T_ProjektKKSP_2005[0].IsS_Feld5TextNull()) dsrow.S_Feld5Text=ds2.T_ProjektKKSP_2005[0].S_Feld5Text;
					if (!ds2.T_ProjektKKSP_2005[0].IsS_Feld6LabelNull()) dsrow.S_Feld6Label=ds2.T_ProjektKKSP_2005[0].S_Feld6Label;
					if (!ds2.T_ProjektKKSP_2005[0].IsS_Feld6TextNull()) dsrow.S_Feld6Text=ds2.T_ProjektKKSP_2005[0].S_Feld6Text;
					if (!ds2.T_ProjektKKSP_2005[0].IsS_Feld7LabelNull()) dsrow.S_Feld7Label=ds2.T_ProjektKKSP_2005[0].S_Feld7Label;
					if (!ds2.T_ProjektKKSP_2005[0].IsS_Feld7TextNull()) dsrow.S_Feld7Text=ds2.T_ProjektKKSP_2005[0].S_Feld7Text;
					if (!ds2.T_ProjektKKSP_2005[0].IsS_Feld8LabelNull()) dsrow.S_Feld8Label=ds2.T_ProjektKKSP_2005[0].S_Feld8Label;
					if (!ds2.T_ProjektKKSP_2005[0].IsS_Feld8TextNull()) dsrow.S_Feld8Text=ds2.T_ProjektKKSP_2005[0].S_Feld8Text;
					if (!ds2.T_ProjektKKSP_2005[0].IsS_Feld9LabelNull()) dsrow.S_Feld9Label=ds2.T_ProjektKKSP_2005[0].S_Feld9Label;
					if (!ds2.T_ProjektKKSP_2005[0].IsS_Feld9TextNull()) dsrow.S_Feld9Text=ds2.T_ProjektKKSP_2005[0].S_Feld9Text;
					if (!ds2.T_ProjektKKSP_2005[0].IsS_Feld10LabelNull()) dsrow.S_Feld10Label=ds2.T_ProjektKKSP_2005[0].S_Feld10Label;
					if (!ds2.T_ProjektKKSP_2005[0].IsS_Feld10TextNull()) dsrow.S_Feld10Text=ds2.T_ProjektKKSP_2005[0].S_Feld10Text;
					dsZielProjekt.T_ProjektKKSP_2005.AddT_ProjektKKSP_2005Row(dsrow);
				}
			}
			//Ende ProjektEigenschaften

			int k=0,untNr=0,oldUntNr=1;

			//Untersuchung-Feststellung-VideoPos ATVM
			for (int i=0;i<lbUntersuchungen1.Items.Count;i++)
			{
				// Checked items are mapped to source rows by position. The list was filled in
				// table row order, so item i is row i of the inspection table for this format.
				if (lbUntersuchungen1.GetItemChecked(i)) 
				{
					// k counts copied inspections over both lists and only drives the status text.
					// untNr holds the numbering state, and oldUntNr holds the source number of the
					// current item. With three items checked in list 1 and two in list 2, k ends
					// at 5.
					k++;
					lStatus.Text=k.ToString()+" "+Res.res.GetMeldung(Res.resenum.LABELTEXT.Untersuchung);
					// The whole merge runs on the UI thread. DoEvents lets the status label
					// repaint between inspections. It also handles any clicks queued for this form
					// while the run goes on.
					System.Windows.Forms.Application.DoEvents();
					// This adds 100 ms per copied inspection. For example, 40 selected inspections
					// add at least 4 seconds in total.
					System.Threading.Thread.Sleep(100);
					// The inspection number is read back from the list text, not from the row. The
					// list shows it through "#000", so the first three characters hold it only for
					// numbers 0 to 999. For example, "007 H12" gives 7, while "1234 H12" would
					// give 123. The value is the key for this inspection's findings and video
					// positions further down.
					oldUntNr=System.Convert.ToInt32(lbUntersuchungen1.Items[i].ToString().Substring(0,3));
					// This keeps untNr at the highest number selected from project 1, whatever
					// order the rows are in. If the selected numbers are 3, 12 and 5, untNr ends
					// at 12, and project 2's inspections are numbered after that.
					if (oldUntNr>untNr) untNr=oldUntNr;
					// The branch tested here is the one bProjekt1_Click used to fill list 1, so
					// row i exists in the table read below.
					if (ds1.T_Projekt[0].S_Austauschformat=="ATVM143-1999")
					{
						scheinadr=System.IO.Path.Combine(tbProjekt1.Text,ds1.T_UntersuchungenATVM143_1999[i].S_FilmDateiName);
						// The target film name equals the source name, because project 1
						// inspections keep both their numbers and their files.
						string zieladr=System.IO.Path.Combine(fbd.SelectedPath,ds1.T_UntersuchungenATVM143_1999[i].S_FilmDateiName);
						// The film name comes from the project file, so both the source and the
						// target path are checked to stay inside their folders. Path.Combine
						// returns the second part unchanged when it is rooted, so a stored name
						// like "D:\x.mpg" would otherwise point outside the project. A missing
						// film is skipped without a message, and the inspection row is still
						// written.
						if (IstImOrdner(tbProjekt1.Text,scheinadr) && IstImOrdner(fbd.SelectedPath,zieladr) && System.IO.File.Exists(scheinadr))
						{
							// Overwrite is on, so a film of the same name already in the target is
							// replaced.
							System.IO.File.Copy(scheinadr,zieladr,true);
						}

						// The new row is filled column by column. Nullable columns are set only
						// when the source has a value, and the rest keep whatever the new row
						// starts with.
						CamMobileOffice.P.DS.T_UntersuchungenATVM143_1999Row rowv=dsZielProjekt.T_UntersuchungenATVM143_1999.NewT_UntersuchungenATVM143_1999Row();
						if (!ds1.T_UntersuchungenATVM143_1999[i].IsS_ArtDesKanalsNull()) 
						rowv.S_ArtDesKanals=ds1.T_UntersuchungenATVM143_1999[i].S_ArtDesKanals;
						if (!ds1.T_UntersuchungenATVM143_1999[i].IsS_BaujahrNull()) 
							rowv.S_Baujahr=ds1.T_UntersuchungenATVM143_1999[i].S_Baujahr;
						if (!ds1.T_UntersuchungenATVM143_1999[i].IsS_BemerkungNull()) 
							rowv.S_Bemerkung=ds1.T_UntersuchungenATVM143_1999[i].S_Bemerkung;
						if (!ds1.T_UntersuchungenATVM143_1999[i].IsS_DatumDerUntersuchungNull())
							rowv.S_DatumDerUntersuchung=ds1.T_UntersuchungenATVM143_1999[i].S_DatumDerUntersuchung;
						if (!ds1.T_UntersuchungenATVM143_1999[i].IsS_FilmDateiNameNull())
							rowv.S_FilmDateiName=ds1.T_UntersuchungenATVM143_1999[i].S_FilmDateiName;
						if (!ds1.T_UntersuchungenATVM143_1999[i].IsS_GesamteLängeNull())
							rowv.S_GesamteLänge=ds1.T_UntersuchungenATVM143_1999[i].S_GesamteLänge;
						if (!ds1.T_UntersuchungenATVM143_1999[i].IsS_HaltungBezeichnungNull())
							rowv.S_HaltungBezeichnung=ds1.T_UntersuchungenATVM143_1999[i].S_HaltungBezeichnung;
						if (!ds1.T_UntersuchungenATVM143_1999[i].IsS_HaltungBisNull())
							rowv.S_HaltungBis=ds1.T_UntersuchungenATVM143_1999[i].S_HaltungBis;
						if (!ds1.T_UntersuchungenATVM143_1999[i].IsS_HaltungVonNull())
							rowv.S_HaltungVon=ds1.T_UntersuchungenATVM143_1999[i].S_HaltungVon;
						if (!ds1.T_UntersuchungenATVM143_1999[i].IsS_HGMassstabNull())
						rowv.S_HGMassstab=ds1.T_UntersuchungenATVM143_1999[i].S_HGMassstab;
						if (!ds1.T_UntersuchungenATVM143_1999[i].IsS_InnenschutzMerkmal1Null())
							rowv.S_InnenschutzMerkmal1=ds1.T_UntersuchungenATVM143_1999[i].S_InnenschutzMerkmal1;
						if (!ds1.T_UntersuchungenATVM143_1999[i].IsS_InnenschutzMerkmal2Null())
							rowv.S_InnenschutzMerkmal2=ds1.T_UntersuchungenATVM143_1999[i].S_InnenschutzMerkmal2;
						if (!ds1.T_UntersuchungenATVM143_1999[i].IsS_InnenschutzMerkmal3Null())
							rowv.S_InnenschutzMerkmal3=ds1.T_UntersuchungenATVM143_1999[i].S_InnenschutzMerkmal3;
						if (!ds1.T_UntersuchungenATVM143_1999[i].IsS_KamerasystemNull())
							rowv.S_Kamerasystem=ds1.T_UntersuchungenATVM143_1999[i].S_Kamerasystem;
						if (!ds1.T_UntersuchungenATVM143_1999[i].IsS_MaterialKurzbezeichnungNull())
							rowv.S_MaterialKurzbezeichnung=ds1.T_UntersuchungenATVM143_1999[i].S_MaterialKurzbezeichnung;
						if (!ds1.T_UntersuchungenATVM143_1999[i].IsS_NummerDerVideokassetteNull())
							rowv.S_NummerDerVideokassette=ds1.T_UntersuchungenATVM143_1999[i].S_NummerDerVideokassette;
						if (!ds1.T_UntersuchungenATVM143_1999[i].IsS_PlanUnterlagenNull())
							rowv.S_PlanUnterlagen=ds1.T_UntersuchungenATVM143_1999[i].S_PlanUnterlagen;
						if (!ds1.T_UntersuchungenATVM143_1999[i].IsS_ProfilartNull())
							rowv.S_Profilart=ds1.T_UntersuchungenATVM143_1999[i].S_Profilart;
						if (!ds1.T_UntersuchungenATVM143_1999[i].IsS_ProfilbreiteNull())
							rowv.S_Profilbreite=ds1.T_UntersuchungenATVM143_1999[i].S_Profilbreite;
						if (!ds1.T_UntersuchungenATVM143_1999[i].IsS_ProfilhöheNull())
							rowv.S_Profilhöhe=ds1.T_UntersuchungenATVM143_1999[i].S_Profilhöhe;
						if (!ds1.T_UntersuchungenATVM143_1999[i].IsS_StraßennameStandortbezeichnungNull())
							rowv.S_StraßennameStandortbezeichnung=ds1.T_UntersuchungenATVM143_1999[i].S_StraßennameStandortbezeichnung;
						if (!ds1.T_UntersuchungenATVM143_1999[i].IsS_UntersuchteLängeNull())
							rowv.S_UntersuchteLänge=ds1.T_UntersuchungenATVM143_1999[i].S_UntersuchteLänge;
						// The number is copied unchanged. The findings, video positions and photo
						// names copied for this inspection all use this same number, so they stay
						// linked in the target.
						rowv.S_UntersuchungNr=ds1.T_UntersuchungenATVM143_1999[i].S_UntersuchungNr;
						if (!ds1.T_UntersuchungenATVM143_1999[i].IsS_UntersuchungsrichtungNull())
							rowv.S_Untersuchungsrichtung=ds1.T_UntersuchungenATVM143_1999[i].S_Untersuchungsrichtung;
						if (!ds1.T_UntersuchungenATVM143_1999[i].IsS_WetterNull())
							rowv.S_Wetter=ds1.T_UntersuchungenATVM143_1999[i].S_Wetter;
						dsZielProjekt.T_UntersuchungenATVM143_1999.AddT_UntersuchungenATVM143_1999Row(rowv);
						// For example, take inspection 5 selected and a findings table with rows
						// for 5, 5 and 7. The two rows for 5 are copied and the row for 7 is left
						// out. The whole table is scanned once for each selected inspection.
						for (int j=0;j<ds1.T_FeststellungenATVM143_1999.Rows.Count;j++)
						{
							// Findings are matched by the number read from the list, so they must
							// carry the same S_UntersuchungNr as their inspection row.
							if (ds1.T_FeststellungenATVM143_1999[j].S_UntersuchungNr==oldUntNr)
							{
								CamMobileOffice.P.DS.T_FeststellungenATVM143_1999Row rowf=dsZielProjekt.T_FeststellungenATVM143_1999.NewT_FeststellungenATVM143_1999Row();
								rowf.S_FeststellungNr=ds1.T_FeststellungenATVM143_1999[j].S_FeststellungNr;
								if (!ds1.T_FeststellungenATVM143_1999[j].IsS_FotoNummerNull()) 
									rowf.S_FotoNummer=ds1.T_FeststellungenATVM143_1999[j].S_FotoNummer;
								if (!ds1.T_FeststellungenATVM143_1999[j].IsS_FotoZeigenNull()) 
									rowf.S_FotoZeigen=ds1.T_FeststellungenATVM143_1999[j].S_FotoZeigen;
								if (!ds1.T_FeststellungenATVM143_1999[j].IsS_FrameNummerNull()) 
									rowf.S_FrameNummer=ds1.T_FeststellungenATVM143_1999[j].S_FrameNummer;
								if (!ds1.T_FeststellungenATVM143_1999[j].IsS_LangtextNull()) 
									rowf.S_Langtext=ds1.T_FeststellungenATVM143_1999[j].S_Langtext;
								if (!ds1.T_FeststellungenATVM143_1999[j].IsS_NumZusatzNull()) 
									rowf.S_NumZusatz=ds1.T_FeststellungenATVM143_1999[j].S_NumZusatz;
								if (!ds1.T_FeststellungenATVM143_1999[j].IsS_PositionsangabeNachNull()) 
									rowf.S_PositionsangabeNach=ds1.T_FeststellungenATVM143_1999[j].S_PositionsangabeNach;
								if (!ds1.T_FeststellungenATVM143_1999[j].IsS_PositionsangabeVonNull()) 
									rowf.S_PositionsangabeVon=ds1.T_FeststellungenATVM143_1999[j].S_PositionsangabeVon;
								// S_Stationierung is copied without a null test, unlike most
								// fields of the finding.
								rowf.S_Stationierung=ds1.T_FeststellungenATVM143_1999[j].S_Stationierung;
								if (!ds1.T_FeststellungenATVM143_1999[j].IsS_SteuerZustandsKürzelNull()) 
									rowf.S_SteuerZustandsKürzel=ds1.T_FeststellungenATVM143_1999[j].S_SteuerZustandsKürzel;
								// Project 1 findings keep their source number. Their inspection
								// keeps its number too, so the link holds.
								rowf.S_UntersuchungNr=ds1.T_FeststellungenATVM143_1999[j].S_UntersuchungNr;
								dsZielProjekt.T_FeststellungenATVM143_1999.AddT_FeststellungenATVM143_1999Row(rowf);
								// A photo is looked for only when the finding has a photo number.
								// The file name uses the inspection row's own S_UntersuchungNr,
								// not oldUntNr.
								if (!ds1.T_FeststellungenATVM143_1999[j].IsS_FotoNummerNull()) 
								{
									// Photos follow the name pattern "U<inspection number>F<photo
									// number>.jpg". For example, inspection 3 with photo 2 gives
									// "U3F2.jpg". A missing photo file is skipped without a
									// message.
									scheinadr=System.IO.Path.Combine(tbProjekt1.Text,"U"+ ds1.T_UntersuchungenATVM143_1999[i].S_UntersuchungNr.ToString()+"F"+ ds1.T_FeststellungenATVM143_1999[j].S_FotoNummer.ToString()+".jpg");
									if (System.IO.File.Exists(scheinadr))
									{
										// For project 1 the source and target photo names are the
										// same, since nothing is renumbered.
										System.IO.File.Copy(scheinadr,System.IO.Path.Combine(fbd.SelectedPath,"U"+ ds1.T_UntersuchungenATVM143_1999[i].S_UntersuchungNr.ToString()+"F"+ ds1.T_FeststellungenATVM143_1999[j].S_FotoNummer.ToString()+".jpg"),true);
									}
								}
							}
						}
						// Video positions are copied only for the chosen inspection. Stationierung
						// and frame number are left unset when the source value is null.
						for (int j=0;j<ds1.T_PosVideo.Rows.Count;j++)
						{
							if (ds1.T_PosVideo[j].S_UntersuchungNr==oldUntNr)
							{
								CamMobileOffice.P.DS.T_PosVideoRow rowPV=dsZielProjekt.T_PosVideo.NewT_PosVideoRow();
								if (!ds1.T_PosVideo[j].IsS_StationierungNull()) rowPV.S_Stationierung=ds1.T_PosVideo[j].S_Stationierung;
								// A row reaches this point only when its number equals oldUntNr,
								// so the value copied here is oldUntNr.
								if (!ds1.T_PosVideo[j].IsS_UntersuchungNrNull()) rowPV.S_UntersuchungNr=ds1.T_PosVideo[j].S_UntersuchungNr;
								if (!ds1.T_PosVideo[j].IsS_VideoFrameNrNull()) rowPV.S_VideoFrameNr=ds1.T_PosVideo[j].S_VideoFrameNr;
								dsZielProjekt.T_PosVideo.AddT_PosVideoRow(rowPV);
							}
						}
					}
					else if (ds1.T_Projekt[0].S_Austauschformat=="ISYBAU-2001")
					{
						// This handles the film the same way as for ATVM143-1999, but reads the
						// name from the ISYBAU-2001 inspection table. Both paths are checked
						// against their folders before copying.
						scheinadr=System.IO.Path.Combine(tbProjekt1.Text,ds1.T_UntersuchungenISYBAU_2001[i].S_FilmDateiName);
						string zieladr=System.IO.Path.Combine(fbd.SelectedPath,ds1.T_UntersuchungenISYBAU_2001[i].S_FilmDateiName);
						if (IstImOrdner(tbProjekt1.Text,scheinadr) && IstImOrdner(fbd.SelectedPath,zieladr) && System.IO.File.Exists(scheinadr))
						{
							System.IO.File.Copy(scheinadr,zieladr,true);
						}
						
						CamMobileOffice.P.DS.T_UntersuchungenISYBAU_2001Row rowv=dsZielProjekt.T_UntersuchungenISYBAU_2001.NewT_UntersuchungenISYBAU_2001Row();
						rowv.S_UntersuchungNr=ds1.T_UntersuchungenISYBAU_2001[i].S_UntersuchungNr;
						if (!ds1.T_UntersuchungenISYBAU_2001[i].IsS_AustauschformatTypNull()) 
							rowv.S_AustauschformatTyp=ds1.T_UntersuchungenISYBAU_2001[i].S_AustauschformatTyp;
						if (!ds1.T_UntersuchungenISYBAU_2001[i].IsS_DatumDerUntersuchungNull()) 
							rowv.S_DatumDerUntersuchung=ds1.T_UntersuchungenISYBAU_2001[i].S_DatumDerUntersuchung;
						if (!ds1.T_UntersuchungenISYBAU_2001[i].IsS_BezeichnungNull()) 
							rowv.S_Bezeichnung=ds1.T_UntersuchungenISYBAU_2001[i].S_Bezeichnung;
						if (!ds1.T_UntersuchungenISYBAU_2001[i].IsS_StraßennameStandortbezeichnungNull()) 
							rowv.S_StraßennameStandortbezeichnung=ds1.T_UntersuchungenISYBAU_2001[i].S_StraßennameStandortbezeichnung;
						if (!ds1.T_UntersuchungenISYBAU_2001[i].IsS_BezeichnungVonNull()) 
							rowv.S_BezeichnungVon=ds1.T_UntersuchungenISYBAU_2001[i].S_BezeichnungVon;
						if (!ds1.T_UntersuchungenISYBAU_2001[i].IsS_BezeichnungBisNull()) 
							rowv.S_BezeichnungBis=ds1.T_UntersuchungenISYBAU_2001[i].S_BezeichnungBis;
						if (!ds1.T_UntersuchungenISYBAU_2001[i].IsS_ProfilartNull()) 
							rowv.S_Profilart=ds1.T_UntersuchungenISYBAU_2001[i].S_Profilart;
						if (!ds1.T_UntersuchungenISYBAU_2001[i].IsS_ProfilhöheNull()) 
							rowv.S_Profilhöhe=ds1.T_UntersuchungenISYBAU_2001[i].S_Profilhöhe;
						if (!ds1.T_UntersuchungenISYBAU_2001[i].IsS_ProfilbreiteNull()) 
							rowv.S_Profilbreite=ds1.T_UntersuchungenISYBAU_2001[i].S_Profilbreite;
						if (!ds1.T_UntersuchungenISYBAU_2001[i].IsS_MaterialKurzbezeichnungNull()) 
							rowv.S_MaterialKurzbezeichnung=ds1.T_UntersuchungenISYBAU_2001[i].S_MaterialKurzbezeichnung;
						if (!ds1.T_UntersuchungenISYBAU_2001[i].IsS_InnenschutzMerkmal1Null()) 
							rowv.S_InnenschutzMerkmal1=ds1.T_UntersuchungenISYBAU_2001[i].S_InnenschutzMerkmal1;
						if (!ds1.T_UntersuchungenISYBAU_2001[i].IsS_InnenschutzMerkmal2Null()) 
							rowv.S_InnenschutzMerkmal2=ds1.T_UntersuchungenISYBAU_2001[i].S_InnenschutzMerkmal2;
						if (!ds1.T_UntersuchungenISYBAU_2001[i].IsS_InnenschutzMerkmal3Null()) 
							rowv.S_InnenschutzMerkmal3=ds1.T_UntersuchungenISYBAU_2001[i].S_InnenschutzMerkmal3;
						if (!ds1.T_UntersuchungenISYBAU_2001[i].IsS_UntersuchungsartNull()) 
							rowv.S_Untersuchungsart=ds1.T_UntersuchungenISYBAU_2001[i].S_Untersuchungsart;
						if (!ds1.T_UntersuchungenISYBAU_2001[i].IsS_UntersuchungsrichtungNull()) 
							rowv.S_Untersuchungsrichtung=ds1.T_UntersuchungenISYBAU_2001[i].S_Untersuchungsrichtung;
						if (!ds1.T_UntersuchungenISYBAU_2001[i].IsS_UntersuchteLängeNull()) 
							rowv.S_UntersuchteLänge=ds1.T_UntersuchungenISYBAU_2001[i].S_UntersuchteLänge;
						if (!ds1.T_UntersuchungenISYBAU_2001[i].IsS_NummerDerVideokassetteNull()) 
							rowv.S_NummerDerVideokassette=ds1.T_UntersuchungenISYBAU_2001[i].S_NummerDerVideokassette;
						if (!ds1.T_UntersuchungenISYBAU_2001[i].IsS_HaltungsklasseAutomatischNull()) 
							rowv.S_HaltungsklasseAutomatisch=ds1.T_UntersuchungenISYBAU_2001[i].S_HaltungsklasseAutomatisch;
						if (!ds1.T_UntersuchungenISYBAU_2001[i].IsS_HaltungsklasseManuellNull()) 
							rowv.S_HaltungsklasseManuell=ds1.T_UntersuchungenISYBAU_2001[i].S_HaltungsklasseManuell;
						if (!ds1.T_UntersuchungenISYBAU_2001[i].IsS_BemerkungNull()) 
							rowv.S_Bemerkung=ds1.T_UntersuchungenISYBAU_2001[i].S_Bemerkung;
						if (!ds1.T_UntersuchungenISYBAU_2001[i].IsS_FilmDateiNameNull()) 
							rowv.S_FilmDateiName=ds1.T_UntersuchungenISYBAU_2001[i].S_FilmDateiName;
						if (!ds1.T_UntersuchungenISYBAU_2001[i].IsS_GesamteLängeNull()) 
							rowv.S_GesamteLänge=ds1.T_UntersuchungenISYBAU_2001[i].S_GesamteLänge;
						if (!ds1.T_UntersuchungenISYBAU_2001[i].IsS_HGMassstabNull()) 
							rowv.S_HGMassstab=ds1.T_UntersuchungenISYBAU_2001[i].S_HGMassstab;
						if (!ds1.T_UntersuchungenISYBAU_2001[i].IsS_EntwässerungssystemNull()) 
							rowv.S_Entwässerungssystem=ds1.T_UntersuchungenISYBAU_2001[i].S_Entwässerungssystem;
						dsZielProjekt.T_UntersuchungenISYBAU_2001.AddT_UntersuchungenISYBAU_2001Row(rowv);

						// ISYBAU-2001 findings are matched by oldUntNr in the same way, and they
						// keep their source number.
						for (int j=0;j<ds1.T_FeststellungenISYBAU_2001.Rows.Count;j++)
						{
							if (ds1.T_FeststellungenISYBAU_2001[j].S_UntersuchungNr==oldUntNr)
							{
								CamMobileOffice.P.DS.T_FeststellungenISYBAU_2001Row rowf=dsZielProjekt.T_FeststellungenISYBAU_2001.NewT_FeststellungenISYBAU_2001Row();
								rowf.S_FeststellungNr=ds1.T_FeststellungenISYBAU_2001[j].S_FeststellungNr;
								if (!ds1.T_FeststellungenISYBAU_2001[j].IsS_FotoNummerNull()) 
									rowf.S_FotoNummer=ds1.T_FeststellungenISYBAU_2001[j].S_FotoNummer;
								if (!ds1.T_FeststellungenISYBAU_2001[j].IsS_FotoZeigenNull()) 
									rowf.S_FotoZeigen=ds1.T_FeststellungenISYBAU_2001[j].S_FotoZeigen;
								if (!ds1.T_FeststellungenISYBAU_2001[j].IsS_FrameNummerNull()) 
									rowf.S_FrameNummer=ds1.T_FeststellungenISYBAU_2001[j].S_FrameNummer;
								if (!ds1.T_FeststellungenISYBAU_2001[j].IsS_LangtextNull()) 
									rowf.S_Langtext=ds1.T_FeststellungenISYBAU_2001[j].S_Langtext;
								if (!ds1.T_FeststellungenISYBAU_2001[j].IsS_NumZusatz1Null()) 
									rowf.S_NumZusatz1=ds1.T_FeststellungenISYBAU_2001[j].S_NumZusatz1;
								if (!ds1.T_FeststellungenISYBAU_2001[j].IsS_NumZusatz2Null()) 
									rowf.S_NumZusatz2=ds1.T_FeststellungenISYBAU_2001[j].S_NumZusatz2;
								if (!ds1.T_FeststellungenISYBAU_2001[j].IsS_TextZusatzMaxRissbreiteNull()) 
									rowf.S_TextZusatzMaxRissbreite=ds1.T_FeststellungenISYBAU_2001[j].S_TextZusatzMaxRissbreite;
								if (!ds1.T_FeststellungenISYBAU_2001[j].IsS_PositionsangabeNachNull()) 
									rowf.S_PositionsangabeNach=ds1.T_FeststellungenISYBAU_2001[j].S_PositionsangabeNach;
								if (!ds1.T_FeststellungenISYBAU_2001[j].IsS_PositionsangabeVonNull()) 
									rowf.S_PositionsangabeVon=ds1.T_FeststellungenISYBAU_2001[j].S_PositionsangabeVon;
								rowf.S_Stationierung=ds1.T_FeststellungenISYBAU_2001[j].S_Stationierung;
								if (!ds1.T_FeststellungenISYBAU_2001[j].IsS_SteuerZustandsKürzelNull()) 
									rowf.S_SteuerZustandsKürzel=ds1.T_FeststellungenISYBAU_2001[j].S_SteuerZustandsKürzel;
								rowf.S_UntersuchungNr=ds1.T_FeststellungenISYBAU_2001[j].S_UntersuchungNr;
								dsZielProjekt.T_FeststellungenISYBAU_2001.AddT_FeststellungenISYBAU_2001Row(rowf);
								if (!ds1.T_FeststellungenISYBAU_2001[j].IsS_FotoNummerNull()) 
								{
									// This uses the same photo pattern as above, built from the
									// ISYBAU-2001 rows. A missing file is skipped.
									scheinadr=System.IO.Path.Combine(tbProjekt1.Text,"U"+ ds1.T_UntersuchungenISYBAU_2001[i].S_UntersuchungNr.ToString()+"F"+ ds1.T_FeststellungenISYBAU_2001[j].S_FotoNummer.ToString()+".jpg");
									if (System.IO.File.Exists(scheinadr))
									{
										System.IO.File.Copy(scheinadr,System.IO.Path.Combine(fbd.SelectedPath,"U"+ ds1.T_UntersuchungenISYBAU_2001[i].S_UntersuchungNr.ToString()+"F"+ ds1.T_FeststellungenISYBAU_2001[j].S_FotoNummer.ToString()+".jpg"),true);
									}
								}
							}
						}
						for (int j=0;j<ds1.T_PosVideo.Rows.Count;j++)
						{
							if (ds1.T_PosVideo[j].S_UntersuchungNr==oldUntNr)
							{
								CamMobileOffice.P.DS.T_PosVideoRow rowPV=dsZielProjekt.T_PosVideo.NewT_PosVideoRow();
								if (!ds1.T_PosVideo[j].IsS_StationierungNull()) rowPV.S_Stationierung=ds1.T_PosVideo[j].S_Stationierung;
								if (!ds1.T_PosVideo[j].IsS_UntersuchungNrNull()) rowPV.S_UntersuchungNr=ds1.T_PosVideo[j].S_UntersuchungNr;
								if (!ds1.T_PosVideo[j].IsS_VideoFrameNrNull()) rowPV.S_VideoFrameNr=ds1.T_PosVideo[j].S_VideoFrameNr;
								dsZielProjekt.T_PosVideo.AddT_PosVideoRow(rowPV);
							}
						}
					}
					else if ((ds1.T_Projekt[0].S_Austauschformat=="DWA-M 149-2")||(ds1.T_Projekt[0].S_Austauschformat=="Isybau 2006 Leitung")||(ds1.T_Projekt[0].S_Austauschformat=="Sufrib2")||(ds1.T_Projekt[0].S_Austauschformat=="Svenskt VattenP93")||(ds1.T_Projekt[0].S_Austauschformat=="NORVAR 145-2005"))
					{
						// Every copied inspection gets a new UID instead of the source one.
						// Inspections from two projects therefore never share a key in the target.
						// The loops below rewrite sUID on properties and findings to this value.
						System.Guid UID=System.Guid.NewGuid();
						// Films for these formats are found by the pattern "U<number>.mpg" instead
						// of a stored file name, so no folder check is applied here.
						scheinadr=System.IO.Path.Combine(tbProjekt1.Text,"U"+ ds1.tUntersuchung[i].S_UntersuchungNr.ToString()+".mpg");

						// A missing film is skipped, and the inspection row is still written.
						if (System.IO.File.Exists(scheinadr))
						{
							System.IO.File.Copy(scheinadr,System.IO.Path.Combine(fbd.SelectedPath,"U"+ ds1.tUntersuchung[i].S_UntersuchungNr.ToString()+".mpg"),true);
						}

						// Apart from the kept number, the target row differs from the source only
						// in sUID and sPID. Every other column is copied as it stands.
						CamMobileOffice.P.DS.tUntersuchungRow rowu=dsZielProjekt.tUntersuchung.NewtUntersuchungRow();
						if (!ds1.tUntersuchung[i].IsS_UntersuchungNrNull()) 
							rowu.S_UntersuchungNr=ds1.tUntersuchung[i].S_UntersuchungNr;
						// The creation time is copied unchanged, so the target keeps the original
						// recording time, not the time of the merge.
						rowu.sAddDateTime=ds1.tUntersuchung[i].sAddDateTime;
						if (!ds1.tUntersuchung[i].IssHGDruckenNull()) 
							rowu.sHGDrucken=ds1.tUntersuchung[i].sHGDrucken;
						if (!ds1.tUntersuchung[i].IssHGMaßstabNull()) 
							rowu.sHGMaßstab=ds1.tUntersuchung[i].sHGMaßstab;
						if (!ds1.tUntersuchung[i].IssNameNull()) 
							rowu.sName=ds1.tUntersuchung[i].sName;
						// sNorm and its two group columns are assigned without a null test.
						rowu.sNorm=ds1.tUntersuchung[i].sNorm;
						rowu.sNormGruppe=ds1.tUntersuchung[i].sNormGruppe;
						rowu.sNormUntergruppe=ds1.tUntersuchung[i].sNormUntergruppe;
						// All copied inspections, their properties and their findings get the PID
						// of the project whose properties were chosen, not the PID of their source
						// project. This gives rows from both projects one common project key.
						rowu.sPID=PID;
						if (!ds1.tUntersuchung[i].IssStatusNull()) 
							rowu.sStatus=ds1.tUntersuchung[i].sStatus;
						if (!ds1.tUntersuchung[i].IsStartpunktXNull()) 
							rowu.StartpunktX=ds1.tUntersuchung[i].StartpunktX;
						if (!ds1.tUntersuchung[i].IsStartpunktYNull()) 
							rowu.StartpunktY=ds1.tUntersuchung[i].StartpunktY;
						if (!ds1.tUntersuchung[i].IsStartpunktZNull()) 
							rowu.StartpunktZ=ds1.tUntersuchung[i].StartpunktZ;
						// The new key is used here instead of the source sUID. The source sUID is
						// still used below to find this inspection's children.
						rowu.sUID=UID;
						if (!ds1.tUntersuchung[i].IsWinkelEndeNull()) 
							rowu.WinkelEnde=ds1.tUntersuchung[i].WinkelEnde;
						if (!ds1.tUntersuchung[i].IsWinkelStartNull()) 
							rowu.WinkelStart=ds1.tUntersuchung[i].WinkelStart;
						// The inspection is added before its properties and findings, and all of
						// them carry its new UID.
						dsZielProjekt.tUntersuchung.Rows.Add(rowu);

						// For example, a source inspection with key A has three properties under
						// A. The target gets three properties under the new UID and PID, with
						// their other values unchanged.
						for (int j=0;j<ds1.tUntersuchungEigenschaften.Rows.Count;j++)
						{
							if (ds1.tUntersuchungEigenschaften[j].sUID==ds1.tUntersuchung[i].sUID)
							{
								CamMobileOffice.P.DS.tUntersuchungEigenschaftenRow rowe=dsZielProjekt.tUntersuchungEigenschaften.NewtUntersuchungEigenschaftenRow();
								rowe.sBezeichnungCode=ds1.tUntersuchungEigenschaften[j].sBezeichnungCode;
								rowe.sBezeichnungText=ds1.tUntersuchungEigenschaften[j].sBezeichnungText;
								rowe.sGruppeNr=ds1.tUntersuchungEigenschaften[j].sGruppeNr;
								rowe.sPflicht=ds1.tUntersuchungEigenschaften[j].sPflicht;
								rowe.sPID=PID;
								rowe.sSonderEigenschaftNr=ds1.tUntersuchungEigenschaften[j].sSonderEigenschaftNr;
								rowe.sTypNr=ds1.tUntersuchungEigenschaften[j].sTypNr;
								// sUEigenschaftNr is kept, so the numbering of properties within
								// the inspection does not change.
								rowe.sUEigenschaftNr=ds1.tUntersuchungEigenschaften[j].sUEigenschaftNr;
								rowe.sUID=UID;
								rowe.sWertCode=ds1.tUntersuchungEigenschaften[j].sWertCode;
								rowe.sWertText=ds1.tUntersuchungEigenschaften[j].sWertText;
								dsZielProjekt.tUntersuchungEigenschaften.Rows.Add(rowe);
							}
						}
						// Only findings under this inspection's source key are taken. The scan
						// covers the whole findings table for each copied inspection.
						for (int j=0;j<ds1.tFeststellung.Rows.Count;j++)
						{
							if (ds1.tFeststellung[j].sUID==ds1.tUntersuchung[i].sUID)
							{
								// Each finding gets a new FID, made before the row is built. sVUID
								// is copied unchanged, so a value that referred to a source key
								// still holds the source value.
								System.Guid FID=System.Guid.NewGuid();
								if (!ds1.tFeststellung[j].IssFotoNrNull()) 
								{
									// The photo name follows the same pattern of U, number, F,
									// photo number and .jpg, here built from sFotoNr. Source and
									// target use the same name.
									scheinadr=System.IO.Path.Combine(tbProjekt1.Text,"U"+ ds1.tUntersuchung[i].S_UntersuchungNr.ToString()+"F"+ ds1.tFeststellung[j].sFotoNr.ToString()+".jpg");
									if (System.IO.File.Exists(scheinadr))
									{
										System.IO.File.Copy(scheinadr,System.IO.Path.Combine(fbd.SelectedPath,"U"+ ds1.tUntersuchung[i].S_UntersuchungNr.ToString()+"F"+ ds1.tFeststellung[j].sFotoNr.ToString()+".jpg"),true);
									}
								}
								// The finding is built after its photo has been copied, but it
								// does not depend on that copy having worked.
								CamMobileOffice.P.DS.tFeststellungRow rowf=dsZielProjekt.tFeststellung.NewtFeststellungRow();
								if (!ds1.tFeststellung[j].IssAnmerkungNull()) rowf.sAnmerkung=ds1.tFeststellung[j].sAnmerkung;
								if (!ds1.tFeststellung[j].IssBezeichnungSanierungNull()) rowf.sBezeichnungSanierung=ds1.tFeststellung[j].sBezeichnungSanierung;
								if (!ds1.tFeststellung[j].IssBisPunktNull()) rowf.sBisPunkt=ds1.tFeststellung[j].sBisPunkt;
								if (!ds1.tFeststellung[j].IssCharakterisierung1Null()) rowf.sCharakterisierung1=ds1.tFeststellung[j].sCharakterisierung1;
								if (!ds1.tFeststellung[j].IssCharakterisierung2Null()) rowf.sCharakterisierung2=ds1.tFeststellung[j].sCharakterisierung2;
								if (!ds1.tFeststellung[j].IssFotoDateiNameNull()) rowf.sFotoDateiName=ds1.tFeststellung[j].sFotoDateiName;
								if (!ds1.tFeststellung[j].IssFotoNrNull()) rowf.sFotoNr=ds1.tFeststellung[j].sFotoNr;
								if (!ds1.tFeststellung[j].IssFotoZeigenNull()) rowf.sFotoZeigen=ds1.tFeststellung[j].sFotoZeigen;
								if (!ds1.tFeststellung[j].IssFrameNrNull()) rowf.sFrameNr=ds1.tFeststellung[j].sFrameNr;
								if (!ds1.tFeststellung[j].IssGrundAbbruchNull()) rowf.sGrundAbbruch=ds1.tFeststellung[j].sGrundAbbruch;
								if (!ds1.tFeststellung[j].IssQuantifizierung1Null()) rowf.sQuantifizierung1=ds1.tFeststellung[j].sQuantifizierung1;
								if (!ds1.tFeststellung[j].IssQuantifizierung2Null()) rowf.sQuantifizierung2=ds1.tFeststellung[j].sQuantifizierung2;
								if (!ds1.tFeststellung[j].IssSchachtbereichNull()) rowf.sSchachtbereich=ds1.tFeststellung[j].sSchachtbereich;
								if (!ds1.tFeststellung[j].IssSchadensklasseNull()) rowf.sSchadensklasse=ds1.tFeststellung[j].sSchadensklasse;
								if (!ds1.tFeststellung[j].IssStreckenschadenNull()) rowf.sStreckenschaden=ds1.tFeststellung[j].sStreckenschaden;
								if (!ds1.tFeststellung[j].IssStreckenschadenNrNull()) rowf.sStreckenschadenNr=ds1.tFeststellung[j].sStreckenschadenNr;
								if (!ds1.tFeststellung[j].IssTrackNrNull()) rowf.sTrackNr=ds1.tFeststellung[j].sTrackNr;
								if (!ds1.tFeststellung[j].IssVerbindungNull()) rowf.sVerbindung=ds1.tFeststellung[j].sVerbindung;
								if (!ds1.tFeststellung[j].IssVonPunktNull()) rowf.sVonPunkt=ds1.tFeststellung[j].sVonPunkt;
								if (!ds1.tFeststellung[j].IssVUIDNull()) rowf.sVUID=ds1.tFeststellung[j].sVUID;
								rowf.sPID=PID;
								rowf.sUID=UID;
								// The fresh FID gives each copied finding its own key, so findings
								// from the two projects get distinct keys in the target.
								rowf.sFID=FID;
								// These last five columns are assigned without null tests.
								rowf.sStationierung=ds1.tFeststellung[j].sStationierung;
								rowf.sText=ds1.tFeststellung[j].sText;
								rowf.sInspektionsCode=ds1.tFeststellung[j].sInspektionsCode;
								rowf.sIstSteuerkürzel=ds1.tFeststellung[j].sIstSteuerkürzel;
								rowf.sAddDateTime=ds1.tFeststellung[j].sAddDateTime;
								dsZielProjekt.tFeststellung.Rows.Add(rowf);
							}
						}
						// Video positions are matched by inspection number, as in the other
						// formats, and not by the new UID.
						for (int j=0;j<ds1.T_PosVideo.Rows.Count;j++)
						{
							if (ds1.T_PosVideo[j].S_UntersuchungNr==oldUntNr)
							{
								CamMobileOffice.P.DS.T_PosVideoRow rowPV=dsZielProjekt.T_PosVideo.NewT_PosVideoRow();
								if (!ds1.T_PosVideo[j].IsS_StationierungNull()) rowPV.S_Stationierung=ds1.T_PosVideo[j].S_Stationierung;
								if (!ds1.T_PosVideo[j].IsS_UntersuchungNrNull()) rowPV.S_UntersuchungNr=ds1.T_PosVideo[j].S_UntersuchungNr;
								if (!ds1.T_PosVideo[j].IsS_VideoFrameNrNull()) rowPV.S_VideoFrameNr=ds1.T_PosVideo[j].S_VideoFrameNr;
								dsZielProjekt.T_PosVideo.AddT_PosVideoRow(rowPV);
							}
						}
					}
					else if ((ds1.T_Projekt[0].S_Austauschformat=="KKSP-2005")||(ds1.T_Projekt[0].S_Austauschformat=="My-KKSP-2005"))
					{
						// KKSP films always follow the pattern "U<number>.mpg". The target name
						// keeps the source number because project 1 is not renumbered.
						scheinadr=System.IO.Path.Combine(tbProjekt1.Text,"U"+ ds1.T_UntersuchungenKKSP_2005[i].S_UntersuchungNr.ToString()+".mpg");

						// A missing KKSP film is skipped, and the inspection row is still written.
						if (System.IO.File.Exists(scheinadr))
						{
							System.IO.File.Copy(scheinadr,System.IO.Path.Combine(fbd.SelectedPath,"U"+ ds1.T_UntersuchungenKKSP_2005[i].S_UntersuchungNr.ToString()+".mpg"),true);
						}
						CamMobileOffice.P.DS.T_UntersuchungenKKSP_2005Row rowv=dsZielProjekt.T_UntersuchungenKKSP_2005.NewT_UntersuchungenKKSP_2005Row();
						rowv.S_UntersuchungNr=ds1.T_UntersuchungenKKSP_2005[i].S_UntersuchungNr;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_DatumDerUntersuchungNull()) 
							rowv.S_DatumDerUntersuchung=ds1.T_UntersuchungenKKSP_2005[i].S_DatumDerUntersuchung;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_BezeichungNull()) 
							rowv.S_Bezeichung=ds1.T_UntersuchungenKKSP_2005[i].S_Bezeichung;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_VonPunktNull()) 
							rowv.S_VonPunkt=ds1.T_UntersuchungenKKSP_2005[i].S_VonPunkt;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_BisPunktNull()) 
							rowv.S_BisPunkt=ds1.T_UntersuchungenKKSP_2005[i].S_BisPunkt;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_UntersuchungRichtungNull()) 
							rowv.S_UntersuchungRichtung=ds1.T_UntersuchungenKKSP_2005[i].S_UntersuchungRichtung;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_UntersuchteLängeNull()) 
							rowv.S_UntersuchteLänge=ds1.T_UntersuchungenKKSP_2005[i].S_UntersuchteLänge;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_GesamteLängeNull()) 
							rowv.S_GesamteLänge=ds1.T_UntersuchungenKKSP_2005[i].S_GesamteLänge;
						// All twenty label and text pairs of the inspection are copied, and each
						// one only when it is not null.
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_Feld1LabelNull()) 
							rowv.S_Feld1Label=ds1.T_UntersuchungenKKSP_2005[i].S_Feld1Label;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_Feld1TextNull()) 
							rowv.S_Feld1Text=ds1.T_UntersuchungenKKSP_2005[i].S_Feld1Text;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_Feld2LabelNull()) 
							rowv.S_Feld2Label=ds1.T_UntersuchungenKKSP_2005[i].S_Feld2Label;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_Feld2TextNull()) 
							rowv.S_Feld2Text=ds1.T_UntersuchungenKKSP_2005[i].S_Feld2Text;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_Feld3LabelNull()) 
							rowv.S_Feld3Label=ds1.T_UntersuchungenKKSP_2005[i].S_Feld3Label;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_Feld3TextNull()) 
							rowv.S_Feld3Text=ds1.T_UntersuchungenKKSP_2005[i].S_Feld3Text;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_Feld4LabelNull()) 
							rowv.S_Feld4Label=ds1.T_UntersuchungenKKSP_2005[i].S_Feld4Label;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_Feld4TextNull()) 
							rowv.S_Feld4Text=ds1.T_UntersuchungenKKSP_2005[i].S_Feld4Text;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_Feld5LabelNull()) 
							rowv.S_Feld5Label=ds1.T_UntersuchungenKKSP_2005[i].S_Feld5Label;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_Feld5TextNull()) 
							rowv.S_Feld5Text=ds1.T_UntersuchungenKKSP_2005[i].S_Feld5Text;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_Feld6LabelNull()) 
							rowv.S_Feld6Label=ds1.T_UntersuchungenKKSP_2005[i].S_Feld6Label;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_Feld6TextNull()) 
							rowv.S_Feld6Text=ds1.T_UntersuchungenKKSP_2005[i].S_Feld6Text;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_Feld7LabelNull()) 
							rowv.S_Feld7Label=ds1.T_UntersuchungenKKSP_2005[i].S_Feld7Label;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_Feld7TextNull()) 
							rowv.S_Feld7Text=ds1.T_UntersuchungenKKSP_2005[i].S_Feld7Text;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_Feld8LabelNull()) 
							rowv.S_Feld8Label=ds1.T_UntersuchungenKKSP_2005[i].S_Feld8Label;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_Feld8TextNull()) 
							rowv.S_Feld8Text=ds1.T_UntersuchungenKKSP_2005[i].S_Feld8Text;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_Feld9LabelNull()) 
							rowv.S_Feld9Label=ds1.T_UntersuchungenKKSP_2005[i].S_Feld9Label;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_Feld9TextNull()) 
							rowv.S_Feld9Text=ds1.T_UntersuchungenKKSP_2005[i].S_Feld9Text;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_Feld10LabelNull()) 
							rowv.S_Feld10Label=ds1.T_UntersuchungenKKSP_2005[i].S_Feld10Label;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_Feld10TextNull()) 
							rowv.S_Feld10Text=ds1.T_UntersuchungenKKSP_2005[i].S_Feld10Text;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_Feld11LabelNull()) 
							rowv.S_Feld11Label=ds1.T_UntersuchungenKKSP_2005[i].S_Feld11Label;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_Feld11TextNull()) 
							rowv.S_Feld11Text=ds1.T_UntersuchungenKKSP_2005[i].S_Feld11Text;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_Feld12LabelNull()) 
							rowv.S_Feld12Label=ds1.T_UntersuchungenKKSP_2005[i].S_Feld12Label;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_Feld12TextNull()) 
							rowv.S_Feld12Text=ds1.T_UntersuchungenKKSP_2005[i].S_Feld12Text;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_Feld13LabelNull()) 
							rowv.S_Feld13Label=ds1.T_UntersuchungenKKSP_2005[i].S_Feld13Label;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_Feld13TextNull()) 
							rowv.S_Feld13Text=ds1.T_UntersuchungenKKSP_2005[i].S_Feld13Text;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_Feld14LabelNull()) 
							rowv.S_Feld14Label=ds1.T_UntersuchungenKKSP_2005[i].S_Feld14Label;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_Feld14TextNull()) 
							rowv.S_Feld14Text=ds1.T_UntersuchungenKKSP_2005[i].S_Feld14Text;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_Feld15LabelNull()) 
							rowv.S_Feld15Label=ds1.T_UntersuchungenKKSP_2005[i].S_Feld15Label;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_Feld15TextNull()) 
							rowv.S_Feld15Text=ds1.T_UntersuchungenKKSP_2005[i].S_Feld15Text;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_Feld16LabelNull()) 
							rowv.S_Feld16Label=ds1.T_UntersuchungenKKSP_2005[i].S_Feld16Label;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_Feld16TextNull()) 
							rowv.S_Feld16Text=ds1.T_UntersuchungenKKSP_2005[i].S_Feld16Text;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_Feld17LabelNull()) 
							rowv.S_Feld17Label=ds1.T_UntersuchungenKKSP_2005[i].S_Feld17Label;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_Feld17TextNull()) 
							rowv.S_Feld17Text=ds1.T_UntersuchungenKKSP_2005[i].S_Feld17Text;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_Feld18LabelNull()) 
							rowv.S_Feld18Label=ds1.T_UntersuchungenKKSP_2005[i].S_Feld18Label;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_Feld18TextNull()) 
							rowv.S_Feld18Text=ds1.T_UntersuchungenKKSP_2005[i].S_Feld18Text;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_Feld19LabelNull()) 
							rowv.S_Feld19Label=ds1.T_UntersuchungenKKSP_2005[i].S_Feld19Label;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_Feld19TextNull()) 
							rowv.S_Feld19Text=ds1.T_UntersuchungenKKSP_2005[i].S_Feld19Text;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_Feld20LabelNull()) 
							rowv.S_Feld20Label=ds1.T_UntersuchungenKKSP_2005[i].S_Feld20Label;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_Feld20TextNull()) 
							rowv.S_Feld20Text=ds1.T_UntersuchungenKKSP_2005[i].S_Feld20Text;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_DatenträgerbezeichnungNull()) 
							rowv.S_Datenträgerbezeichnung=ds1.T_UntersuchungenKKSP_2005[i].S_Datenträgerbezeichnung;
						if (!ds1.T_UntersuchungenKKSP_2005[i].IsS_DatenträgernummerNull()) 
							rowv.S_Datenträgernummer=ds1.T_UntersuchungenKKSP_2005[i].S_Datenträgernummer;
						
						dsZielProjekt.T_UntersuchungenKKSP_2005.AddT_UntersuchungenKKSP_2005Row(rowv);

						for (int j=0;j<ds1.T_FeststellungenKKSP_2005.Rows.Count;j++)
						{
							// This compares with the source number, which the target row still
							// carries unchanged. It therefore matches the same findings as a
							// comparison with oldUntNr.
							if (ds1.T_FeststellungenKKSP_2005[j].S_UntersuchungNr==rowv.S_UntersuchungNr)
							{
								CamMobileOffice.P.DS.T_FeststellungenKKSP_2005Row rowf=dsZielProjekt.T_FeststellungenKKSP_2005.NewT_FeststellungenKKSP_2005Row();
								rowf.S_FeststellungNr=ds1.T_FeststellungenKKSP_2005[j].S_FeststellungNr;
								// The finding keeps its source number, which here equals the
								// number on rowv.
								rowf.S_UntersuchungNr=ds1.T_FeststellungenKKSP_2005[j].S_UntersuchungNr;
								if (!ds1.T_FeststellungenKKSP_2005[j].IsS_StationierungNull()) 
									rowf.S_Stationierung=ds1.T_FeststellungenKKSP_2005[j].S_Stationierung;
								if (!ds1.T_FeststellungenKKSP_2005[j].IsS_SteuerZustandsKürzelNull()) 
									rowf.S_SteuerZustandsKürzel=ds1.T_FeststellungenKKSP_2005[j].S_SteuerZustandsKürzel;
								if (!ds1.T_FeststellungenKKSP_2005[j].IsS_FrameNummerNull()) 
									rowf.S_FrameNummer=ds1.T_FeststellungenKKSP_2005[j].S_FrameNummer;
								if (!ds1.T_FeststellungenKKSP_2005[j].IsS_NumZusatzNull()) 
									rowf.S_NumZusatz=ds1.T_FeststellungenKKSP_2005[j].S_NumZusatz;
								if (!ds1.T_FeststellungenKKSP_2005[j].IsS_PositionsangabeVonNull()) 
									rowf.S_PositionsangabeVon=ds1.T_FeststellungenKKSP_2005[j].S_PositionsangabeVon;
								if (!ds1.T_FeststellungenKKSP_2005[j].IsS_PositionsangabeNachNull()) 
									rowf.S_PositionsangabeNach=ds1.T_FeststellungenKKSP_2005[j].S_PositionsangabeNach;
								if (!ds1.T_FeststellungenKKSP_2005[j].IsS_LangtextNull()) 
									rowf.S_Langtext=ds1.T_FeststellungenKKSP_2005[j].S_Langtext;
								if (!ds1.T_FeststellungenKKSP_2005[j].IsS_FotoNummerNull()) 
									rowf.S_FotoNummer=ds1.T_FeststellungenKKSP_2005[j].S_FotoNummer;
								if (!ds1.T_FeststellungenKKSP_2005[j].IsS_FotoZeigenNull()) 
									rowf.S_FotoZeigen=ds1.T_FeststellungenKKSP_2005[j].S_FotoZeigen;
								dsZielProjekt.T_FeststellungenKKSP_2005.AddT_FeststellungenKKSP_2005Row(rowf);
								if (!ds1.T_FeststellungenKKSP_2005[j].IsS_FotoNummerNull()) 
								{
									// The photo name uses the unchanged number on both sides, so
									// source and target names are the same.
									scheinadr=System.IO.Path.Combine(tbProjekt1.Text,"U" +ds1.T_UntersuchungenKKSP_2005[i].S_UntersuchungNr.ToString() +"F"+ ds1.T_FeststellungenKKSP_2005[j].S_FotoNummer.ToString()+".jpg");
									if (System.IO.File.Exists(scheinadr))
									{
										System.IO.File.Copy(scheinadr,System.IO.Path.Combine(fbd.SelectedPath,"U"+ ds1.T_UntersuchungenKKSP_2005[i].S_UntersuchungNr.ToString()+"F"+ ds1.T_FeststellungenKKSP_2005[j].S_FotoNummer.ToString()+".jpg"),true);
									}
								}
							}
						}

						// Video positions are filtered by the number read from the list item, as
						// in the other formats.
						for (int j=0;j<ds1.T_PosVideo.Rows.Count;j++)
						{
							if (ds1.T_PosVideo[j].S_UntersuchungNr==oldUntNr)
							{
								CamMobileOffice.P.DS.T_PosVideoRow rowPV=dsZielProjekt.T_PosVideo.NewT_PosVideoRow();
								if (!ds1.T_PosVideo[j].IsS_StationierungNull()) rowPV.S_Stationierung=ds1.T_PosVideo[j].S_Stationierung;
								if (!ds1.T_PosVideo[j].IsS_UntersuchungNrNull()) rowPV.S_UntersuchungNr=ds1.T_PosVideo[j].S_UntersuchungNr;
								if (!ds1.T_PosVideo[j].IsS_VideoFrameNrNull()) rowPV.S_VideoFrameNr=ds1.T_PosVideo[j].S_VideoFrameNr;
								dsZielProjekt.T_PosVideo.AddT_PosVideoRow(rowPV);
							}
						}

					}
					//Ende Untersuchung-Feststellung-VideoPos ATVM
				}
			}

			//Untersuchung-Feststellung-VideoPos ATVM

			for (int i=0;i<lbUntersuchungen2.Items.Count;i++)
			{
				// As for project 1, item i stands for row i of ds2's inspection table for its
				// format.
				if (lbUntersuchungen2.GetItemChecked(i)) 
				{
					k++;
					lStatus.Text=k.ToString()+" "+Res.res.GetMeldung(Res.resenum.LABELTEXT.Untersuchung);
					// Same status refresh as for project 1. k keeps counting, so the number shown
					// is the running total over both lists.
					System.Windows.Forms.Application.DoEvents();
					System.Threading.Thread.Sleep(100);
					// oldUntNr is read from list 2 the same way as for project 1. Here it only
					// serves to find project 2's findings and video positions, and untNr is the
					// number that gets written.
					oldUntNr=System.Convert.ToInt32(lbUntersuchungen2.Items[i].ToString().Substring(0,3));
					// Each selected inspection of project 2 gets the next free number after
					// project 1's highest one. With project 1 selections 1, 4 and 7 and two
					// checked items in project 2, those become 8 and 9 whatever numbers they had
					// before. This keeps films named "U<n>.mpg" and photos named "U<n>F<m>.jpg"
					// from both projects from landing on the same target file name. If nothing is
					// selected in project 1, numbering starts at 1.
					untNr++;
					// Project 2's branch follows ds2's own format. That format equals ds1's,
					// because the two norm labels come from T_Projekt of each set and were
					// compared before any copying.
					if (ds2.T_Projekt[0].S_Austauschformat=="ATVM143-1999")
					{
						// Only the source path comes from the stored name. The target name is
						// built from untNr, so a source "Film3.mpg" with untNr 13 becomes
						// "U13.mpg".
						scheinadr=System.IO.Path.Combine(tbProjekt2.Text,ds2.T_UntersuchungenATVM143_1999[i].S_FilmDateiName);
						// Only the source path needs the folder check here. The target name is
						// built from untNr, not from the stored name.
						if (IstImOrdner(tbProjekt2.Text,scheinadr) && System.IO.File.Exists(scheinadr))
						{
							System.IO.File.Copy(scheinadr,System.IO.Path.Combine(fbd.SelectedPath,"U"+ untNr.ToString() +".mpg"),true);
						}

						CamMobileOffice.P.DS.T_UntersuchungenATVM143_1999Row rowv=dsZielProjekt.T_UntersuchungenATVM143_1999.NewT_UntersuchungenATVM143_1999Row();
						if (!ds2.T_UntersuchungenATVM143_1999[i].IsS_ArtDesKanalsNull()) 
							rowv.S_ArtDesKanals=ds2.T_UntersuchungenATVM143_1999[i].S_ArtDesKanals;
						if (!ds2.T_UntersuchungenATVM143_1999[i].IsS_BaujahrNull()) 
							rowv.S_Baujahr=ds2.T_UntersuchungenATVM143_1999[i].S_Baujahr;
						if (!ds2.T_UntersuchungenATVM143_1999[i].IsS_BemerkungNull()) 
							rowv.S_Bemerkung=ds2.T_UntersuchungenATVM143_1999[i].S_Bemerkung;
						if (!ds2.T_UntersuchungenATVM143_1999[i].IsS_DatumDerUntersuchungNull())
							rowv.S_DatumDerUntersuchung=ds2.T_UntersuchungenATVM143_1999[i].S_DatumDerUntersuchung;
						// The stored film name is replaced to match the renamed file. A null
						// source name stays unset, so no film name is stored.
						if (!ds2.T_UntersuchungenATVM143_1999[i].IsS_FilmDateiNameNull())
							rowv.S_FilmDateiName="U"+ untNr.ToString() +".mpg";
						if (!ds2.T_UntersuchungenATVM143_1999[i].IsS_GesamteLängeNull())
							rowv.S_GesamteLänge=ds2.T_UntersuchungenATVM143_1999[i].S_GesamteLänge;
						if (!ds2.T_UntersuchungenATVM143_1999[i].IsS_HaltungBezeichnungNull())
							rowv.S_HaltungBezeichnung=ds2.T_UntersuchungenATVM143_1999[i].S_HaltungBezeichnung;
						if (!ds2.T_UntersuchungenATVM143_1999[i].IsS_HaltungBisNull())
							rowv.S_HaltungBis=ds2.T_UntersuchungenATVM143_1999[i].S_HaltungBis;
						if (!ds2.T_UntersuchungenATVM143_1999[i].IsS_HaltungVonNull())
							rowv.S_HaltungVon=ds2.T_UntersuchungenATVM143_1999[i].S_HaltungVon;
						if (!ds2.T_UntersuchungenATVM143_1999[i].IsS_HGMassstabNull())
							rowv.S_HGMassstab=ds2.T_UntersuchungenATVM143_1999[i].S_HGMassstab;
						if (!ds2.T_UntersuchungenATVM143_1999[i].IsS_InnenschutzMerkmal1Null())
							rowv.S_InnenschutzMerkmal1=ds2.T_UntersuchungenATVM143_1999[i].S_InnenschutzMerkmal1;
						if (!ds2.T_UntersuchungenATVM143_1999[i].IsS_InnenschutzMerkmal2Null())
							rowv.S_InnenschutzMerkmal2=ds2.T_UntersuchungenATVM143_1999[i].S_InnenschutzMerkmal2;
						if (!ds2.T_UntersuchungenATVM143_1999[i].IsS_InnenschutzMerkmal3Null())
							rowv.S_InnenschutzMerkmal3=ds2.T_UntersuchungenATVM143_1999[i].S_InnenschutzMerkmal3;
						if (!ds2.T_UntersuchungenATVM143_1999[i].IsS_KamerasystemNull())
							rowv.S_Kamerasystem=ds2.T_UntersuchungenATVM143_1999[i].S_Kamerasystem;
						if (!ds2.T_UntersuchungenATVM143_1999[i].IsS_MaterialKurzbezeichnungNull())
							rowv.S_MaterialKurzbezeichnung=ds2.T_UntersuchungenATVM143_1999[i].S_MaterialKurzbezeichnung;
						if (!ds2.T_UntersuchungenATVM143_1999[i].IsS_NummerDerVideokassetteNull())
							rowv.S_NummerDerVideokassette=ds2.T_UntersuchungenATVM143_1999[i].S_NummerDerVideokassette;
						if (!ds2.T_UntersuchungenATVM143_1999[i].IsS_PlanUnterlagenNull())
							rowv.S_PlanUnterlagen=ds2.T_UntersuchungenATVM143_1999[i].S_PlanUnterlagen;
						if (!ds2.T_UntersuchungenATVM143_1999[i].IsS_ProfilartNull())
							rowv.S_Profilart=ds2.T_UntersuchungenATVM143_1999[i].S_Profilart;
						if (!ds2.T_UntersuchungenATVM143_1999[i].IsS_ProfilbreiteNull())
							rowv.S_Profilbreite=ds2.T_UntersuchungenATVM143_1999[i].S_Profilbreite;
						if (!ds2.T_UntersuchungenATVM143_1999[i].IsS_ProfilhöheNull())
							rowv.S_Profilhöhe=ds2.T_UntersuchungenATVM143_1999[i].S_Profilhöhe;
						if (!ds2.T_UntersuchungenATVM143_1999[i].IsS_StraßennameStandortbezeichnungNull())
							rowv.S_StraßennameStandortbezeichnung=ds2.T_UntersuchungenATVM143_1999[i].S_StraßennameStandortbezeichnung;
						if (!ds2.T_UntersuchungenATVM143_1999[i].IsS_UntersuchteLängeNull())
							rowv.S_UntersuchteLänge=ds2.T_UntersuchungenATVM143_1999[i].S_UntersuchteLänge;
						// The inspection takes the new number. Its findings and video positions
						// below are rewritten to the same number.
						rowv.S_UntersuchungNr=untNr;
						if (!ds2.T_UntersuchungenATVM143_1999[i].IsS_UntersuchungsrichtungNull())
							rowv.S_Untersuchungsrichtung=ds2.T_UntersuchungenATVM143_1999[i].S_Untersuchungsrichtung;
						if (!ds2.T_UntersuchungenATVM143_1999[i].IsS_WetterNull())
							rowv.S_Wetter=ds2.T_UntersuchungenATVM143_1999[i].S_Wetter;
						dsZielProjekt.T_UntersuchungenATVM143_1999.AddT_UntersuchungenATVM143_1999Row(rowv);
						// Findings are still matched by the old number from the list, then stored
						// under untNr. For example, old number 4 and untNr 13 turn a finding under
						// 4 into one under 13.
						for (int j=0;j<ds2.T_FeststellungenATVM143_1999.Rows.Count;j++)
						{
							if (ds2.T_FeststellungenATVM143_1999[j].S_UntersuchungNr==oldUntNr)
							{
								CamMobileOffice.P.DS.T_FeststellungenATVM143_1999Row rowf=dsZielProjekt.T_FeststellungenATVM143_1999.NewT_FeststellungenATVM143_1999Row();
								rowf.S_FeststellungNr=ds2.T_FeststellungenATVM143_1999[j].S_FeststellungNr;
								if (!ds2.T_FeststellungenATVM143_1999[j].IsS_FotoNummerNull()) 
									rowf.S_FotoNummer=ds2.T_FeststellungenATVM143_1999[j].S_FotoNummer;
								if (!ds2.T_FeststellungenATVM143_1999[j].IsS_FotoZeigenNull()) 
									rowf.S_FotoZeigen=ds2.T_FeststellungenATVM143_1999[j].S_FotoZeigen;
								if (!ds2.T_FeststellungenATVM143_1999[j].IsS_FrameNummerNull()) 
									rowf.S_FrameNummer=ds2.T_FeststellungenATVM143_1999[j].S_FrameNummer;
								if (!ds2.T_FeststellungenATVM143_1999[j].IsS_LangtextNull()) 
									rowf.S_Langtext=ds2.T_FeststellungenATVM143_1999[j].S_Langtext;
								if (!ds2.T_FeststellungenATVM143_1999[j].IsS_NumZusatzNull()) 
									rowf.S_NumZusatz=ds2.T_FeststellungenATVM143_1999[j].S_NumZusatz;
								if (!ds2.T_FeststellungenATVM143_1999[j].IsS_PositionsangabeNachNull()) 
									rowf.S_PositionsangabeNach=ds2.T_FeststellungenATVM143_1999[j].S_PositionsangabeNach;
								if (!ds2.T_FeststellungenATVM143_1999[j].IsS_PositionsangabeVonNull()) 
									rowf.S_PositionsangabeVon=ds2.T_FeststellungenATVM143_1999[j].S_PositionsangabeVon;
								rowf.S_Stationierung=ds2.T_FeststellungenATVM143_1999[j].S_Stationierung;
								if (!ds2.T_FeststellungenATVM143_1999[j].IsS_SteuerZustandsKürzelNull()) 
									rowf.S_SteuerZustandsKürzel=ds2.T_FeststellungenATVM143_1999[j].S_SteuerZustandsKürzel;
								// The finding is moved to the new number, so it stays linked to
								// the renumbered inspection.
								rowf.S_UntersuchungNr=untNr;
								dsZielProjekt.T_FeststellungenATVM143_1999.AddT_FeststellungenATVM143_1999Row(rowf);
								if (!ds2.T_FeststellungenATVM143_1999[j].IsS_FotoNummerNull()) 
								{
									// The source photo is found by the row's old number, and the
									// target is named with untNr. In the example above, "U4F2.jpg"
									// becomes "U13F2.jpg".
									scheinadr=System.IO.Path.Combine(tbProjekt2.Text,"U"+ ds2.T_UntersuchungenATVM143_1999[i].S_UntersuchungNr.ToString()+"F"+ ds2.T_FeststellungenATVM143_1999[j].S_FotoNummer.ToString()+".jpg");
									if (System.IO.File.Exists(scheinadr))
									{
										System.IO.File.Copy(scheinadr,System.IO.Path.Combine(fbd.SelectedPath,"U"+ untNr.ToString()+"F"+ ds2.T_FeststellungenATVM143_1999[j].S_FotoNummer.ToString()+".jpg"),true);
									}
								}
							}
						}
						// Video positions go through the same mapping from old to new number as
						// the findings.
						for (int j=0;j<ds2.T_PosVideo.Rows.Count;j++)
						{
							if (ds2.T_PosVideo[j].S_UntersuchungNr==oldUntNr)
							{
								CamMobileOffice.P.DS.T_PosVideoRow rowPV=dsZielProjekt.T_PosVideo.NewT_PosVideoRow();
								if (!ds2.T_PosVideo[j].IsS_StationierungNull()) rowPV.S_Stationierung=ds2.T_PosVideo[j].S_Stationierung;
									// The video position is always set to the new number, even
									// when the source value was null.
									rowPV.S_UntersuchungNr=untNr;
								if (!ds2.T_PosVideo[j].IsS_VideoFrameNrNull()) rowPV.S_VideoFrameNr=ds2.T_PosVideo[j].S_VideoFrameNr;
								dsZielProjekt.T_PosVideo.AddT_PosVideoRow(rowPV);
							}
						}
					}
					else if ((ds2.T_Projekt[0].S_Austauschformat=="KKSP-2005")||(ds2.T_Projekt[0].S_Austauschformat=="My-KKSP-2005"))
					{
						// KKSP films are found by the row's old number and saved under the new
						// one. For example, "U4.mpg" becomes "U13.mpg" when untNr is 13.
						scheinadr=System.IO.Path.Combine(tbProjekt2.Text,"U"+ ds2.T_UntersuchungenKKSP_2005[i].S_UntersuchungNr.ToString()+".mpg");

						if (System.IO.File.Exists(scheinadr))
						{
							System.IO.File.Copy(scheinadr,System.IO.Path.Combine(fbd.SelectedPath,"U"+ untNr.ToString()+".mpg"),true);
						}
						CamMobileOffice.P.DS.T_UntersuchungenKKSP_2005Row rowv=dsZielProjekt.T_UntersuchungenKKSP_2005.NewT_UntersuchungenKKSP_2005Row();
						// The new number replaces the source number. The findings and video
						// positions below follow it.
						rowv.S_UntersuchungNr=untNr;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_DatumDerUntersuchungNull()) 
							rowv.S_DatumDerUntersuchung=ds2.T_UntersuchungenKKSP_2005[i].S_DatumDerUntersuchung;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_BezeichungNull()) 
							rowv.S_Bezeichung=ds2.T_UntersuchungenKKSP_2005[i].S_Bezeichung;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_VonPunktNull()) 
							rowv.S_VonPunkt=ds2.T_UntersuchungenKKSP_2005[i].S_VonPunkt;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_BisPunktNull()) 
							rowv.S_BisPunkt=ds2.T_UntersuchungenKKSP_2005[i].S_BisPunkt;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_UntersuchungRichtungNull()) 
							rowv.S_UntersuchungRichtung=ds2.T_UntersuchungenKKSP_2005[i].S_UntersuchungRichtung;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_UntersuchteLängeNull()) 
							rowv.S_UntersuchteLänge=ds2.T_UntersuchungenKKSP_2005[i].S_UntersuchteLänge;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_GesamteLängeNull()) 
							rowv.S_GesamteLänge=ds2.T_UntersuchungenKKSP_2005[i].S_GesamteLänge;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_Feld1LabelNull()) 
							rowv.S_Feld1Label=ds2.T_UntersuchungenKKSP_2005[i].S_Feld1Label;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_Feld1TextNull()) 
							rowv.S_Feld1Text=ds2.T_UntersuchungenKKSP_2005[i].S_Feld1Text;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_Feld2LabelNull()) 
							rowv.S_Feld2Label=ds2.T_UntersuchungenKKSP_2005[i].S_Feld2Label;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_Feld2TextNull()) 
							rowv.S_Feld2Text=ds2.T_UntersuchungenKKSP_2005[i].S_Feld2Text;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_Feld3LabelNull()) 
							rowv.S_Feld3Label=ds2.T_UntersuchungenKKSP_2005[i].S_Feld3Label;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_Feld3TextNull()) 
							rowv.S_Feld3Text=ds2.T_UntersuchungenKKSP_2005[i].S_Feld3Text;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_Feld4LabelNull()) 
							rowv.S_Feld4Label=ds2.T_UntersuchungenKKSP_2005[i].S_Feld4Label;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_Feld4TextNull()) 
							rowv.S_Feld4Text=ds2.T_UntersuchungenKKSP_2005[i].S_Feld4Text;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_Feld5LabelNull()) 
							rowv.S_Feld5Label=ds2.T_UntersuchungenKKSP_2005[i].S_Feld5Label;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_Feld5TextNull()) 
							rowv.S_Feld5Text=ds2.T_UntersuchungenKKSP_2005[i].S_Feld5Text;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_Feld6LabelNull()) 
							rowv.S_Feld6Label=ds2.T_UntersuchungenKKSP_2005[i].S_Feld6Label;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_Feld6TextNull()) 
							rowv.S_Feld6Text=ds2.T_UntersuchungenKKSP_2005[i].S_Feld6Text;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_Feld7LabelNull()) 
							rowv.S_Feld7Label=ds2.T_UntersuchungenKKSP_2005[i].S_Feld7Label;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_Feld7TextNull()) 
							rowv.S_Feld7Text=ds2.T_UntersuchungenKKSP_2005[i].S_Feld7Text;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_Feld8LabelNull()) 
							rowv.S_Feld8Label=ds2.T_UntersuchungenKKSP_2005[i].S_Feld8Label;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_Feld8TextNull()) 
							rowv.S_Feld8Text=ds2.T_UntersuchungenKKSP_2005[i].S_Feld8Text;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_Feld9LabelNull()) 
							rowv.S_Feld9Label=ds2.T_UntersuchungenKKSP_2005[i].S_Feld9Label;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_Feld9TextNull()) 
							rowv.S_Feld9Text=ds2.T_UntersuchungenKKSP_2005[i].S_Feld9Text;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_Feld10LabelNull()) 
							rowv.S_Feld10Label=ds2.T_UntersuchungenKKSP_2005[i].S_Feld10Label;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_Feld10TextNull()) 
							rowv.S_Feld10Text=ds2.T_UntersuchungenKKSP_2005[i].S_Feld10Text;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_Feld11LabelNull()) 
							rowv.S_Feld11Label=ds2.T_UntersuchungenKKSP_2005[i].S_Feld11Label;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_Feld11TextNull()) 
							rowv.S_Feld11Text=ds2.T_UntersuchungenKKSP_2005[i].S_Feld11Text;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_Feld12LabelNull()) 
							rowv.S_Feld12Label=ds2.T_UntersuchungenKKSP_2005[i].S_Feld12Label;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_Feld12TextNull()) 
							rowv.S_Feld12Text=ds2.T_UntersuchungenKKSP_2005[i].S_Feld12Text;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_Feld13LabelNull()) 
							rowv.S_Feld13Label=ds2.T_UntersuchungenKKSP_2005[i].S_Feld13Label;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_Feld13TextNull()) 
							rowv.S_Feld13Text=ds2.T_UntersuchungenKKSP_2005[i].S_Feld13Text;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_Feld14LabelNull()) 
							rowv.S_Feld14Label=ds2.T_UntersuchungenKKSP_2005[i].S_Feld14Label;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_Feld14TextNull()) 
							rowv.S_Feld14Text=ds2.T_UntersuchungenKKSP_2005[i].S_Feld14Text;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_Feld15LabelNull()) 
							rowv.S_Feld15Label=ds2.T_UntersuchungenKKSP_2005[i].S_Feld15Label;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_Feld15TextNull()) 
							rowv.S_Feld15Text=ds2.T_UntersuchungenKKSP_2005[i].S_Feld15Text;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_Feld16LabelNull()) 
							rowv.S_Feld16Label=ds2.T_UntersuchungenKKSP_2005[i].S_Feld16Label;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_Feld16TextNull()) 
							rowv.S_Feld16Text=ds2.T_UntersuchungenKKSP_2005[i].S_Feld16Text;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_Feld17LabelNull()) 
							rowv.S_Feld17Label=ds2.T_UntersuchungenKKSP_2005[i].S_Feld17Label;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_Feld17TextNull()) 
							rowv.S_Feld17Text=ds2.T_UntersuchungenKKSP_2005[i].S_Feld17Text;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_Feld18LabelNull()) 
							rowv.S_Feld18Label=ds2.T_UntersuchungenKKSP_2005[i].S_Feld18Label;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_Feld18TextNull()) 
							rowv.S_Feld18Text=ds2.T_UntersuchungenKKSP_2005[i].S_Feld18Text;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_Feld19LabelNull()) 
							rowv.S_Feld19Label=ds2.T_UntersuchungenKKSP_2005[i].S_Feld19Label;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_Feld19TextNull()) 
							rowv.S_Feld19Text=ds2.T_UntersuchungenKKSP_2005[i].S_Feld19Text;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_Feld20LabelNull()) 
							rowv.S_Feld20Label=ds2.T_UntersuchungenKKSP_2005[i].S_Feld20Label;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_Feld20TextNull()) 
							rowv.S_Feld20Text=ds2.T_UntersuchungenKKSP_2005[i].S_Feld20Text;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_DatenträgerbezeichnungNull()) 
							rowv.S_Datenträgerbezeichnung=ds2.T_UntersuchungenKKSP_2005[i].S_Datenträgerbezeichnung;
						if (!ds2.T_UntersuchungenKKSP_2005[i].IsS_DatenträgernummerNull()) 
							rowv.S_Datenträgernummer=ds2.T_UntersuchungenKKSP_2005[i].S_Datenträgernummer;
						
						dsZielProjekt.T_UntersuchungenKKSP_2005.AddT_UntersuchungenKKSP_2005Row(rowv);

						// These findings are matched by oldUntNr because the target row already
						// carries untNr, and a comparison with it would not match the source rows.
						for (int j=0;j<ds2.T_FeststellungenKKSP_2005.Rows.Count;j++)
						{
							if (ds2.T_FeststellungenKKSP_2005[j].S_UntersuchungNr==oldUntNr)
							{
								CamMobileOffice.P.DS.T_FeststellungenKKSP_2005Row rowf=dsZielProjekt.T_FeststellungenKKSP_2005.NewT_FeststellungenKKSP_2005Row();
								rowf.S_FeststellungNr=ds2.T_FeststellungenKKSP_2005[j].S_FeststellungNr;
								if (!ds2.T_FeststellungenKKSP_2005[j].IsS_StationierungNull()) 
									rowf.S_Stationierung=ds2.T_FeststellungenKKSP_2005[j].S_Stationierung;
								if (!ds2.T_FeststellungenKKSP_2005[j].IsS_SteuerZustandsKürzelNull()) 
									rowf.S_SteuerZustandsKürzel=ds2.T_FeststellungenKKSP_2005[j].S_SteuerZustandsKürzel;
								if (!ds2.T_FeststellungenKKSP_2005[j].IsS_FrameNummerNull()) 
									rowf.S_FrameNummer=ds2.T_FeststellungenKKSP_2005[j].S_FrameNummer;
								if (!ds2.T_FeststellungenKKSP_2005[j].IsS_NumZusatzNull()) 
									rowf.S_NumZusatz=ds2.T_FeststellungenKKSP_2005[j].S_NumZusatz;
								if (!ds2.T_FeststellungenKKSP_2005[j].IsS_PositionsangabeVonNull()) 
									rowf.S_PositionsangabeVon=ds2.T_FeststellungenKKSP_2005[j].S_PositionsangabeVon;
								if (!ds2.T_FeststellungenKKSP_2005[j].IsS_PositionsangabeNachNull()) 
									rowf.S_PositionsangabeNach=ds2.T_FeststellungenKKSP_2005[j].S_PositionsangabeNach;
								if (!ds2.T_FeststellungenKKSP_2005[j].IsS_LangtextNull()) 
									rowf.S_Langtext=ds2.T_FeststellungenKKSP_2005[j].S_Langtext;
								if (!ds2.T_FeststellungenKKSP_2005[j].IsS_FotoNummerNull()) 
									rowf.S_FotoNummer=ds2.T_FeststellungenKKSP_2005[j].S_FotoNummer;
								if (!ds2.T_FeststellungenKKSP_2005[j].IsS_FotoZeigenNull()) 
									rowf.S_FotoZeigen=ds2.T_FeststellungenKKSP_2005[j].S_FotoZeigen;
								// This is set after the other fields so the finding carries the
								// new inspection number.
								rowf.S_UntersuchungNr=untNr;
								dsZielProjekt.T_FeststellungenKKSP_2005.AddT_FeststellungenKKSP_2005Row(rowf);
								if (!ds2.T_FeststellungenKKSP_2005[j].IsS_FotoNummerNull()) 
								{
									// The photo is renamed from the old number to the new one, the
									// same way as for ATVM143-1999.
									scheinadr=System.IO.Path.Combine(tbProjekt2.Text,"U"+ ds2.T_UntersuchungenKKSP_2005[i].S_UntersuchungNr.ToString()+"F"+ ds2.T_FeststellungenKKSP_2005[j].S_FotoNummer.ToString()+".jpg");
									if (System.IO.File.Exists(scheinadr))
									{
										System.IO.File.Copy(scheinadr,System.IO.Path.Combine(fbd.SelectedPath,"U"+ untNr.ToString()+"F"+ ds2.T_FeststellungenKKSP_2005[j].S_FotoNummer.ToString()+".jpg"),true);
									}
								}
							}
						}

						for (int j=0;j<ds2.T_PosVideo.Rows.Count;j++)
						{
							if (ds2.T_PosVideo[j].S_UntersuchungNr==oldUntNr)
							{
								CamMobileOffice.P.DS.T_PosVideoRow rowPV=dsZielProjekt.T_PosVideo.NewT_PosVideoRow();
								if (!ds2.T_PosVideo[j].IsS_StationierungNull()) rowPV.S_Stationierung=ds2.T_PosVideo[j].S_Stationierung;
								rowPV.S_UntersuchungNr=untNr;
								if (!ds2.T_PosVideo[j].IsS_VideoFrameNrNull()) rowPV.S_VideoFrameNr=ds2.T_PosVideo[j].S_VideoFrameNr;
								dsZielProjekt.T_PosVideo.AddT_PosVideoRow(rowPV);
							}
						}

					}
					else if (ds2.T_Projekt[0].S_Austauschformat=="ISYBAU-2001")
					{
						// As for ATVM143-1999, the stored name only locates the source. The target
						// is named with untNr, and only the source path is checked against its
						// folder.
						scheinadr=System.IO.Path.Combine(tbProjekt2.Text,ds2.T_UntersuchungenISYBAU_2001[i].S_FilmDateiName);
						if (IstImOrdner(tbProjekt2.Text,scheinadr) && System.IO.File.Exists(scheinadr))
						{
							System.IO.File.Copy(scheinadr,System.IO.Path.Combine(fbd.SelectedPath,"U"+ untNr.ToString()+".mpg"),true);
						}
						CamMobileOffice.P.DS.T_UntersuchungenISYBAU_2001Row rowv=dsZielProjekt.T_UntersuchungenISYBAU_2001.NewT_UntersuchungenISYBAU_2001Row();
						// The new number is set first, and the film name further down is rewritten
						// to match it.
						rowv.S_UntersuchungNr=untNr;
						if (!ds2.T_UntersuchungenISYBAU_2001[i].IsS_AustauschformatTypNull()) 
							rowv.S_AustauschformatTyp=ds2.T_UntersuchungenISYBAU_2001[i].S_AustauschformatTyp;
						if (!ds2.T_UntersuchungenISYBAU_2001[i].IsS_DatumDerUntersuchungNull()) 
							rowv.S_DatumDerUntersuchung=ds2.T_UntersuchungenISYBAU_2001[i].S_DatumDerUntersuchung;
						if (!ds2.T_UntersuchungenISYBAU_2001[i].IsS_BezeichnungNull()) 
							rowv.S_Bezeichnung=ds2.T_UntersuchungenISYBAU_2001[i].S_Bezeichnung;
						if (!ds2.T_UntersuchungenISYBAU_2001[i].IsS_StraßennameStandortbezeichnungNull()) 
							rowv.S_StraßennameStandortbezeichnung=ds2.T_UntersuchungenISYBAU_2001[i].S_StraßennameStandortbezeichnung;
						if (!ds2.T_UntersuchungenISYBAU_2001[i].IsS_BezeichnungVonNull()) 
							rowv.S_BezeichnungVon=ds2.T_UntersuchungenISYBAU_2001[i].S_BezeichnungVon;
						if (!ds2.T_UntersuchungenISYBAU_2001[i].IsS_BezeichnungBisNull()) 
							rowv.S_BezeichnungBis=ds2.T_UntersuchungenISYBAU_2001[i].S_BezeichnungBis;
						if (!ds2.T_UntersuchungenISYBAU_2001[i].IsS_ProfilartNull()) 
							rowv.S_Profilart=ds2.T_UntersuchungenISYBAU_2001[i].S_Profilart;
						if (!ds2.T_UntersuchungenISYBAU_2001[i].IsS_ProfilhöheNull()) 
							rowv.S_Profilhöhe=ds2.T_UntersuchungenISYBAU_2001[i].S_Profilhöhe;
						if (!ds2.T_UntersuchungenISYBAU_2001[i].IsS_ProfilbreiteNull()) 
							rowv.S_Profilbreite=ds2.T_UntersuchungenISYBAU_2001[i].S_Profilbreite;
						if (!ds2.T_UntersuchungenISYBAU_2001[i].IsS_MaterialKurzbezeichnungNull()) 
							rowv.S_MaterialKurzbezeichnung=ds2.T_UntersuchungenISYBAU_2001[i].S_MaterialKurzbezeichnung;
						if (!ds2.T_UntersuchungenISYBAU_2001[i].IsS_InnenschutzMerkmal1Null()) 
							rowv.S_InnenschutzMerkmal1=ds2.T_UntersuchungenISYBAU_2001[i].S_InnenschutzMerkmal1;
						if (!ds2.T_UntersuchungenISYBAU_2001[i].IsS_InnenschutzMerkmal2Null()) 
							rowv.S_InnenschutzMerkmal2=ds2.T_UntersuchungenISYBAU_2001[i].S_InnenschutzMerkmal2;
						if (!ds2.T_UntersuchungenISYBAU_2001[i].IsS_InnenschutzMerkmal3Null()) 
							rowv.S_InnenschutzMerkmal3=ds2.T_UntersuchungenISYBAU_2001[i].S_InnenschutzMerkmal3;
						if (!ds2.T_UntersuchungenISYBAU_2001[i].IsS_UntersuchungsartNull()) 
							rowv.S_Untersuchungsart=ds2.T_UntersuchungenISYBAU_2001[i].S_Untersuchungsart;
						if (!ds2.T_UntersuchungenISYBAU_2001[i].IsS_UntersuchungsrichtungNull()) 
							rowv.S_Untersuchungsrichtung=ds2.T_UntersuchungenISYBAU_2001[i].S_Untersuchungsrichtung;
						if (!ds2.T_UntersuchungenISYBAU_2001[i].IsS_UntersuchteLängeNull()) 
							rowv.S_UntersuchteLänge=ds2.T_UntersuchungenISYBAU_2001[i].S_UntersuchteLänge;
						if (!ds2.T_UntersuchungenISYBAU_2001[i].IsS_NummerDerVideokassetteNull()) 
							rowv.S_NummerDerVideokassette=ds2.T_UntersuchungenISYBAU_2001[i].S_NummerDerVideokassette;
						if (!ds2.T_UntersuchungenISYBAU_2001[i].IsS_HaltungsklasseAutomatischNull()) 
							rowv.S_HaltungsklasseAutomatisch=ds2.T_UntersuchungenISYBAU_2001[i].S_HaltungsklasseAutomatisch;
						if (!ds2.T_UntersuchungenISYBAU_2001[i].IsS_HaltungsklasseManuellNull()) 
							rowv.S_HaltungsklasseManuell=ds2.T_UntersuchungenISYBAU_2001[i].S_HaltungsklasseManuell;
						if (!ds2.T_UntersuchungenISYBAU_2001[i].IsS_BemerkungNull()) 
							rowv.S_Bemerkung=ds2.T_UntersuchungenISYBAU_2001[i].S_Bemerkung;
						if (!ds2.T_UntersuchungenISYBAU_2001[i].IsS_FilmDateiNameNull()) 
							rowv.S_FilmDateiName="U"+ untNr.ToString()+".mpg";
						if (!ds2.T_UntersuchungenISYBAU_2001[i].IsS_GesamteLängeNull()) 
							rowv.S_GesamteLänge=ds2.T_UntersuchungenISYBAU_2001[i].S_GesamteLänge;
						if (!ds2.T_UntersuchungenISYBAU_2001[i].IsS_HGMassstabNull()) 
							rowv.S_HGMassstab=ds2.T_UntersuchungenISYBAU_2001[i].S_HGMassstab;
						if (!ds2.T_UntersuchungenISYBAU_2001[i].IsS_EntwässerungssystemNull()) 
							rowv.S_Entwässerungssystem=ds2.T_UntersuchungenISYBAU_2001[i].S_Entwässerungssystem;
						dsZielProjekt.T_UntersuchungenISYBAU_2001.AddT_UntersuchungenISYBAU_2001Row(rowv);

						// Findings are matched by oldUntNr and moved to untNr, as in the
						// ATVM143-1999 branch.
						for (int j=0;j<ds2.T_FeststellungenISYBAU_2001.Rows.Count;j++)
						{
							if (ds2.T_FeststellungenISYBAU_2001[j].S_UntersuchungNr==oldUntNr)
							{
								CamMobileOffice.P.DS.T_FeststellungenISYBAU_2001Row rowf=dsZielProjekt.T_FeststellungenISYBAU_2001.NewT_FeststellungenISYBAU_2001Row();
								rowf.S_FeststellungNr=ds2.T_FeststellungenISYBAU_2001[j].S_FeststellungNr;
								if (!ds2.T_FeststellungenISYBAU_2001[j].IsS_FotoNummerNull()) 
									rowf.S_FotoNummer=ds2.T_FeststellungenISYBAU_2001[j].S_FotoNummer;
								if (!ds2.T_FeststellungenISYBAU_2001[j].IsS_FotoZeigenNull()) 
									rowf.S_FotoZeigen=ds2.T_FeststellungenISYBAU_2001[j].S_FotoZeigen;
								if (!ds2.T_FeststellungenISYBAU_2001[j].IsS_FrameNummerNull()) 
									rowf.S_FrameNummer=ds2.T_FeststellungenISYBAU_2001[j].S_FrameNummer;
								if (!ds2.T_FeststellungenISYBAU_2001[j].IsS_LangtextNull()) 
									rowf.S_Langtext=ds2.T_FeststellungenISYBAU_2001[j].S_Langtext;
								if (!ds2.T_FeststellungenISYBAU_2001[j].IsS_NumZusatz1Null()) 
									rowf.S_NumZusatz1=ds2.T_FeststellungenISYBAU_2001[j].S_NumZusatz1;
								if (!ds2.T_FeststellungenISYBAU_2001[j].IsS_NumZusatz2Null()) 
									rowf.S_NumZusatz2=ds2.T_FeststellungenISYBAU_2001[j].S_NumZusatz2;
								if (!ds2.T_FeststellungenISYBAU_2001[j].IsS_TextZusatzMaxRissbreiteNull()) 
									rowf.S_TextZusatzMaxRissbreite=ds2.T_FeststellungenISYBAU_2001[j].S_TextZusatzMaxRissbreite;
								if (!ds2.T_FeststellungenISYBAU_2001[j].IsS_PositionsangabeNachNull()) 
									rowf.S_PositionsangabeNach=ds2.T_FeststellungenISYBAU_2001[j].S_PositionsangabeNach;
								if (!ds2.T_FeststellungenISYBAU_2001[j].IsS_PositionsangabeVonNull()) 
									rowf.S_PositionsangabeVon=ds2.T_FeststellungenISYBAU_2001[j].S_PositionsangabeVon;
								rowf.S_Stationierung=ds2.T_FeststellungenISYBAU_2001[j].S_Stationierung;
								if (!ds2.T_FeststellungenISYBAU_2001[j].IsS_SteuerZustandsKürzelNull()) 
									rowf.S_SteuerZustandsKürzel=ds2.T_FeststellungenISYBAU_2001[j].S_SteuerZustandsKürzel;
								// The finding moves to the new number, so it stays with its
								// inspection.
								rowf.S_UntersuchungNr=untNr;
								dsZielProjekt.T_FeststellungenISYBAU_2001.AddT_FeststellungenISYBAU_2001Row(rowf);
								if (!ds2.T_FeststellungenISYBAU_2001[j].IsS_FotoNummerNull()) 
								{
									scheinadr=System.IO.Path.Combine(tbProjekt2.Text,"U"+ ds2.T_UntersuchungenISYBAU_2001[i].S_UntersuchungNr.ToString()+"F"+ ds2.T_FeststellungenISYBAU_2001[j].S_FotoNummer.ToString()+".jpg");
									if (System.IO.File.Exists(scheinadr))
									{
										System.IO.File.Copy(scheinadr,System.IO.Path.Combine(fbd.SelectedPath,"U"+ untNr.ToString()+"F"+ ds2.T_FeststellungenISYBAU_2001[j].S_FotoNummer.ToString()+".jpg"),true);
									}
								}
							}
						}
						for (int j=0;j<ds2.T_PosVideo.Rows.Count;j++)
						{
							if (ds2.T_PosVideo[j].S_UntersuchungNr==oldUntNr)
							{
								CamMobileOffice.P.DS.T_PosVideoRow rowPV=dsZielProjekt.T_PosVideo.NewT_PosVideoRow();
								if (!ds2.T_PosVideo[j].IsS_StationierungNull()) rowPV.S_Stationierung=ds2.T_PosVideo[j].S_Stationierung;
								rowPV.S_UntersuchungNr=untNr;
								if (!ds2.T_PosVideo[j].IsS_VideoFrameNrNull()) rowPV.S_VideoFrameNr=ds2.T_PosVideo[j].S_VideoFrameNr;
								dsZielProjekt.T_PosVideo.AddT_PosVideoRow(rowPV);
							}
						}
					}
					else if ((ds2.T_Projekt[0].S_Austauschformat=="DWA-M 149-2")||(ds1.T_Projekt[0].S_Austauschformat=="Isybau 2006 Leitung")||(ds1.T_Projekt[0].S_Austauschformat=="Sufrib2")||(ds1.T_Projekt[0].S_Austauschformat=="Svenskt VattenP93")||(ds1.T_Projekt[0].S_Austauschformat=="NORVAR 145-2005"))
					{
						
						// A new key is made here too, so project 2's inspections never reuse a
						// project 1 key.
						System.Guid UID=System.Guid.NewGuid();
						// The source film is found by the row's old number and copied under untNr.
						scheinadr=System.IO.Path.Combine(tbProjekt2.Text,"U"+ ds2.tUntersuchung[i].S_UntersuchungNr.ToString()+".mpg");
						if (System.IO.File.Exists(scheinadr))
						{
							System.IO.File.Copy(scheinadr,System.IO.Path.Combine(fbd.SelectedPath,"U"+ untNr.ToString()+".mpg"),true);
						}
						CamMobileOffice.P.DS.tUntersuchungRow rowu=dsZielProjekt.tUntersuchung.NewtUntersuchungRow();
						// The new number is written only when the source row had a number.
						// Otherwise the target row keeps none.
						if (!ds2.tUntersuchung[i].IsS_UntersuchungNrNull()) 
							rowu.S_UntersuchungNr=untNr;
						rowu.sAddDateTime=ds2.tUntersuchung[i].sAddDateTime;
						if (!ds2.tUntersuchung[i].IssHGDruckenNull()) 
							rowu.sHGDrucken=ds2.tUntersuchung[i].sHGDrucken;
						if (!ds2.tUntersuchung[i].IssHGMaßstabNull()) 
							rowu.sHGMaßstab=ds2.tUntersuchung[i].sHGMaßstab;
						if (!ds2.tUntersuchung[i].IssNameNull()) 
							rowu.sName=ds2.tUntersuchung[i].sName;
						rowu.sNorm=ds2.tUntersuchung[i].sNorm;
						rowu.sNormGruppe=ds2.tUntersuchung[i].sNormGruppe;
						rowu.sNormUntergruppe=ds2.tUntersuchung[i].sNormUntergruppe;
						// PID is the key of the project whose properties were chosen, the same
						// value given to project 1's copies.
						rowu.sPID=PID;
						if (!ds2.tUntersuchung[i].IssStatusNull()) 
							rowu.sStatus=ds2.tUntersuchung[i].sStatus;
						if (!ds2.tUntersuchung[i].IsStartpunktXNull()) 
							rowu.StartpunktX=ds2.tUntersuchung[i].StartpunktX;
						if (!ds2.tUntersuchung[i].IsStartpunktYNull()) 
							rowu.StartpunktY=ds2.tUntersuchung[i].StartpunktY;
						if (!ds2.tUntersuchung[i].IsStartpunktZNull()) 
							rowu.StartpunktZ=ds2.tUntersuchung[i].StartpunktZ;
						// The new key replaces the source one, and the children below are relinked
						// to it.
						rowu.sUID=UID;
						if (!ds2.tUntersuchung[i].IsWinkelEndeNull()) 
							rowu.WinkelEnde=ds2.tUntersuchung[i].WinkelEnde;
						if (!ds2.tUntersuchung[i].IsWinkelStartNull()) 
							rowu.WinkelStart=ds2.tUntersuchung[i].WinkelStart;
						dsZielProjekt.tUntersuchung.Rows.Add(rowu);

						// Properties are found by the source key and stored under the new UID and
						// PID, as for project 1.
						for (int j=0;j<ds2.tUntersuchungEigenschaften.Rows.Count;j++)
						{
							if (ds2.tUntersuchungEigenschaften[j].sUID==ds2.tUntersuchung[i].sUID)
							{
								CamMobileOffice.P.DS.tUntersuchungEigenschaftenRow rowe=dsZielProjekt.tUntersuchungEigenschaften.NewtUntersuchungEigenschaftenRow();
								rowe.sBezeichnungCode=ds2.tUntersuchungEigenschaften[j].sBezeichnungCode;
								rowe.sBezeichnungText=ds2.tUntersuchungEigenschaften[j].sBezeichnungText;
								rowe.sGruppeNr=ds2.tUntersuchungEigenschaften[j].sGruppeNr;
								rowe.sPflicht=ds2.tUntersuchungEigenschaften[j].sPflicht;
								rowe.sPID=PID;
								rowe.sSonderEigenschaftNr=ds2.tUntersuchungEigenschaften[j].sSonderEigenschaftNr;
								rowe.sTypNr=ds2.tUntersuchungEigenschaften[j].sTypNr;
								rowe.sUEigenschaftNr=ds2.tUntersuchungEigenschaften[j].sUEigenschaftNr;
								rowe.sUID=UID;
								rowe.sWertCode=ds2.tUntersuchungEigenschaften[j].sWertCode;
								rowe.sWertText=ds2.tUntersuchungEigenschaften[j].sWertText;
								dsZielProjekt.tUntersuchungEigenschaften.Rows.Add(rowe);
							}
						}

						for (int j=0;j<ds2.tFeststellung.Rows.Count;j++)
						{
							// Findings are found by the source key. Each one gets a fresh FID and
							// the new UID and PID.
							if (ds2.tFeststellung[j].sUID==ds2.tUntersuchung[i].sUID)
							{
								// Each finding gets its own fresh FID, created before its photo is
								// copied.
								System.Guid FID=System.Guid.NewGuid();
								if (!ds2.tFeststellung[j].IssFotoNrNull()) 
								{
									// The source photo uses the row's old number and the target
									// photo uses untNr. The photo number sFotoNr stays the same.
									scheinadr=System.IO.Path.Combine(tbProjekt2.Text,"U"+ ds2.tUntersuchung[i].S_UntersuchungNr.ToString()+"F"+ ds2.tFeststellung[j].sFotoNr.ToString()+".jpg");
									if (System.IO.File.Exists(scheinadr))
									{
										System.IO.File.Copy(scheinadr,System.IO.Path.Combine(fbd.SelectedPath,"U"+ untNr.ToString()+"F"+ ds2.tFeststellung[j].sFotoNr.ToString()+".jpg"),true);
									}
								}

								CamMobileOffice.P.DS.tFeststellungRow rowf=dsZielProjekt.tFeststellung.NewtFeststellungRow();
								if (!ds2.tFeststellung[j].IssAnmerkungNull()) rowf.sAnmerkung=ds2.tFeststellung[j].sAnmerkung;
								if (!ds2.tFeststellung[j].IssBezeichnungSanierungNull()) rowf.sBezeichnungSanierung=ds2.tFeststellung[j].sBezeichnungSanierung;
								if (!ds2.tFeststellung[j].IssBisPunktNull()) rowf.sBisPunkt=ds2.tFeststellung[j].sBisPunkt;
								if (!ds2.tFeststellung[j].IssCharakterisierung1Null()) rowf.sCharakterisierung1=ds2.tFeststellung[j].sCharakterisierung1;
								if (!ds2.tFeststellung[j].IssCharakterisierung2Null()) rowf.sCharakterisierung2=ds2.tFeststellung[j].sCharakterisierung2;
								if (!ds2.tFeststellung[j].IssFotoDateiNameNull()) rowf.sFotoDateiName=ds2.tFeststellung[j].sFotoDateiName;
								if (!ds2.tFeststellung[j].IssFotoNrNull()) rowf.sFotoNr=ds2.tFeststellung[j].sFotoNr;
								if (!ds2.tFeststellung[j].IssFotoZeigenNull()) rowf.sFotoZeigen=ds2.tFeststellung[j].sFotoZeigen;
								if (!ds2.tFeststellung[j].IssFrameNrNull()) rowf.sFrameNr=ds2.tFeststellung[j].sFrameNr;
								if (!ds2.tFeststellung[j].IssGrundAbbruchNull()) rowf.sGrundAbbruch=ds2.tFeststellung[j].sGrundAbbruch;
								if (!ds2.tFeststellung[j].IssQuantifizierung1Null()) rowf.sQuantifizierung1=ds2.tFeststellung[j].sQuantifizierung1;
								if (!ds2.tFeststellung[j].IssQuantifizierung2Null()) rowf.sQuantifizierung2=ds2.tFeststellung[j].sQuantifizierung2;
								if (!ds2.tFeststellung[j].IssSchachtbereichNull()) rowf.sSchachtbereich=ds2.tFeststellung[j].sSchachtbereich;
								if (!ds2.tFeststellung[j].IssSchadensklasseNull()) rowf.sSchadensklasse=ds2.tFeststellung[j].sSchadensklasse;
								if (!ds2.tFeststellung[j].IssStreckenschadenNull()) rowf.sStreckenschaden=ds2.tFeststellung[j].sStreckenschaden;
								if (!ds2.tFeststellung[j].IssStreckenschadenNrNull()) rowf.sStreckenschadenNr=ds2.tFeststellung[j].sStreckenschadenNr;
								if (!ds2.tFeststellung[j].IssTrackNrNull()) rowf.sTrackNr=ds2.tFeststellung[j].sTrackNr;
								if (!ds2.tFeststellung[j].IssVerbindungNull()) rowf.sVerbindung=ds2.tFeststellung[j].sVerbindung;
								if (!ds2.tFeststellung[j].IssVonPunktNull()) rowf.sVonPunkt=ds2.tFeststellung[j].sVonPunkt;
								if (!ds2.tFeststellung[j].IssVUIDNull()) rowf.sVUID=ds2.tFeststellung[j].sVUID;
								rowf.sPID=PID;
								rowf.sUID=UID;
								rowf.sFID=FID;
								rowf.sStationierung=ds2.tFeststellung[j].sStationierung;
								rowf.sText=ds2.tFeststellung[j].sText;
								rowf.sInspektionsCode=ds2.tFeststellung[j].sInspektionsCode;
								rowf.sIstSteuerkürzel=ds2.tFeststellung[j].sIstSteuerkürzel;
								rowf.sAddDateTime=ds2.tFeststellung[j].sAddDateTime;
								dsZielProjekt.tFeststellung.Rows.Add(rowf);
							}
						}
						for (int j=0;j<ds2.T_PosVideo.Rows.Count;j++)
						{
							if (ds2.T_PosVideo[j].S_UntersuchungNr==oldUntNr)
							{
								CamMobileOffice.P.DS.T_PosVideoRow rowPV=dsZielProjekt.T_PosVideo.NewT_PosVideoRow();
								if (!ds2.T_PosVideo[j].IsS_StationierungNull()) rowPV.S_Stationierung=ds2.T_PosVideo[j].S_Stationierung;
									// The video position is always moved to the new number,
									// whatever the source held.
									rowPV.S_UntersuchungNr=untNr;
								if (!ds2.T_PosVideo[j].IsS_VideoFrameNrNull()) rowPV.S_VideoFrameNr=ds2.T_PosVideo[j].S_VideoFrameNr;
								dsZielProjekt.T_PosVideo.AddT_PosVideoRow(rowPV);
							}
						}
					}
					//Ende Untersuchung-Feststellung-VideoPos ATVM
				}
			}
			// The project file is written only after every film, photo and viewer file has been
			// copied. If a copy throws, the target folder may hold copied files but no new
			// Projekt.kdb. WriteXml replaces any Projekt.kdb already in the target.
			dsZielProjekt.WriteXml(System.IO.Path.Combine( tbZielProjekt.Text,"Projekt.kdb"));
			// The finished text appears only if everything above ran without an exception.
			// Otherwise the status keeps the last count shown.
			lStatus.Text=Res.res.GetMeldung(Res.resenum.LABELTEXT.Fertig);
		}

		private void ProjektVerwaltung_LocationChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Returns true only when pfad, after full resolution, lies inside ordner or one of its
		/// subfolders. A path equal to the folder itself without a file part does not match,
		/// because the base always ends in a separator.
		/// </summary>
		private static bool IstImOrdner(string ordner, string pfad)
		{
			// GetFullPath resolves "..", "." and relative parts before the prefix test. For
			// example, "C:\Daten\P1\..\P2\x.mpg" becomes "C:\Daten\P2\x.mpg" and is rejected for
			// folder "C:\Daten\P1". An empty or malformed folder string throws ArgumentException
			// from here instead of returning false.
			string basis=System.IO.Path.GetFullPath(ordner);
			// The trailing separator makes the prefix test match whole folder names only. Without
			// it, "C:\Daten\P1" would also accept "C:\Daten\P10\a.mpg". With it, the base is
			// "C:\Daten\P1\", and that path is rejected.
			if (!basis.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString())) basis+=System.IO.Path.DirectorySeparatorChar;
			// The comparison ignores case to match how Windows treats file names.
			// "C:\DATEN\p1\U3.mpg" counts as inside "C:\Daten\P1".
			return System.IO.Path.GetFullPath(pfad).StartsWith(basis,System.StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Only the path text is set here. The folder is not checked for an existing Projekt.kdb,
		/// so any file already there is replaced when the merge writes.
		/// </summary>
		private void bZielProjekt_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.DialogResult r=fbd.ShowDialog();
			// Cancel keeps the previous target path.
			if (r==System.Windows.Forms.DialogResult.Cancel ) return;
			// The dialog keeps this folder as SelectedPath, but the merge handler sets
			// SelectedPath from the text box anyway. A later typed change to the box therefore
			// also takes effect.
			tbZielProjekt.Text=fbd.SelectedPath;		
		}
	}
}

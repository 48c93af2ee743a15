/*
 * Sets up the project edit form when it loads, choosing by the exact text of DB.AktAustauschFormat
 * which project table the form shows and edits. The ATV and ISYBAU formats bind fixed text boxes
 * to columns of their own project table. Five other formats hand the work to ShowEigenschaften.
 * The two KKSP formats build label, text box and button triples at runtime from the first row of
 * the KKSP project table. Any other format only shows an error. The code shares the DB.db dataset,
 * the count Anzahl and the ListeLabel, ListeTextBox and ListeButton arrays.
 */
namespace CamMobileOffice.P
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using NineRays.Windows.Forms.Magnetic;

    using CamMobileOffice;
    using CamMobileOffice.C;
    using CamMobileOffice.Res;

    public partial class Ändern : Form
    {
        /// <summary>
        /// The format strings are compared with ==, so a value that differs in case or spacing
        /// falls through to the error branch and no field is bound.
        /// </summary>
        private void P_Ändern_Load(object sender, EventArgs e)
        {
            InitResource();

            if (DB.AktAustauschFormat == "ATVM143-1999")
            {
                // Each binding ties a text box's Text to a column of the whole table, not a single
                // row, so the box follows the row the form's binding context treats as current and
                // edits are written back into that row.
                ATVtbAuftraggeber.DataBindings.Add("Text", DB.db.T_ProjektATVM143_1999, DB.db.T_ProjektATVM143_1999.S_AuftraggeberColumn.ColumnName);
                ATVtbAuftragnehmer.DataBindings.Add("Text", DB.db.T_ProjektATVM143_1999, DB.db.T_ProjektATVM143_1999.S_AuftragnehmerColumn.ColumnName);
                ATVtbUntersuchungsAnlass.DataBindings.Add("Text", DB.db.T_ProjektATVM143_1999, DB.db.T_ProjektATVM143_1999.S_UntersuchungsAnlassColumn.ColumnName);
                ATVtbOrtDerUntersuchung.DataBindings.Add("Text", DB.db.T_ProjektATVM143_1999, DB.db.T_ProjektATVM143_1999.S_OrtDerUntersuchungColumn.ColumnName);
                ATVtbFirmaTvBesatzung.DataBindings.Add("Text", DB.db.T_ProjektATVM143_1999, DB.db.T_ProjektATVM143_1999.S_FirmaTvBesatzungColumn.ColumnName);
                // Tab 0 is the page that holds the ATV boxes bound above, so the visible page
                // matches the bound group.
                tabControlProjekt.SelectedIndex = 0;
            }
            else if (DB.AktAustauschFormat == "ISYBAU-2001")
            {
                // The ISYBAU boxes bind to a separate project table with many more columns than
                // the ATV table.
                ISYBAUtbOrtDerUntersuchung.DataBindings.Add("Text", DB.db.T_ProjektISYBAU_2001, DB.db.T_ProjektISYBAU_2001.S_OrtDerUntersuchungColumn.ColumnName);
                ISYBAUtbFirmaTvBesatzung.DataBindings.Add("Text", DB.db.T_ProjektISYBAU_2001, DB.db.T_ProjektISYBAU_2001.S_FirmaTvBesatzungColumn.ColumnName);
                ISYBAUtbLiegenschaftsbezeichnung.DataBindings.Add("Text", DB.db.T_ProjektISYBAU_2001, DB.db.T_ProjektISYBAU_2001.S_LiegenschaftsbezeichnungColumn.ColumnName);
                ISYBAUtbAktenzeichen.DataBindings.Add("Text", DB.db.T_ProjektISYBAU_2001, DB.db.T_ProjektISYBAU_2001.S_AktenzeichenColumn.ColumnName);
                ISYBAUtbBezeichnungDesNutzers.DataBindings.Add("Text", DB.db.T_ProjektISYBAU_2001, DB.db.T_ProjektISYBAU_2001.S_BezeichnungDesNutzersColumn.ColumnName);
                ISYBAUtbBearbeitung.DataBindings.Add("Text", DB.db.T_ProjektISYBAU_2001, DB.db.T_ProjektISYBAU_2001.S_BearbeitungColumn.ColumnName);
                ISYBAUtbBearbeitendeDienststelle.DataBindings.Add("Text", DB.db.T_ProjektISYBAU_2001, DB.db.T_ProjektISYBAU_2001.S_BearbeitendeDienststelleColumn.ColumnName);
                ISYBAUtbBauamtsnummerMitLandeskennung.DataBindings.Add("Text", DB.db.T_ProjektISYBAU_2001, DB.db.T_ProjektISYBAU_2001.S_BauamtsnummerMitLandeskennungColumn.ColumnName);
                ISYBAUtbLiegenschaftsnummer.DataBindings.Add("Text", DB.db.T_ProjektISYBAU_2001, DB.db.T_ProjektISYBAU_2001.S_LiegenschaftsnummerColumn.ColumnName);
                ISYBAUtbZuständigkeitsbereich.DataBindings.Add("Text", DB.db.T_ProjektISYBAU_2001, DB.db.T_ProjektISYBAU_2001.S_ZuständigkeitsbereichColumn.ColumnName);
                ISYBAUtbLiegenschaftskennummern.DataBindings.Add("Text", DB.db.T_ProjektISYBAU_2001, DB.db.T_ProjektISYBAU_2001.S_LiegenschaftskennummerColumn.ColumnName);
                ISYBAUtbTechnischeAufsichtsbehördeMittelinstanz.DataBindings.Add("Text", DB.db.T_ProjektISYBAU_2001, DB.db.T_ProjektISYBAU_2001.S_TechnischeAufsichtsbehördeMittelinstanzColumn.ColumnName);
                // The remarks box is bound to the S_BeliebigerText column, whose name differs from
                // the box name.
                ISYBAUtbBemerkung.DataBindings.Add("Text", DB.db.T_ProjektISYBAU_2001, DB.db.T_ProjektISYBAU_2001.S_BeliebigerTextColumn.ColumnName);
                tabControlProjekt.SelectedIndex = 1;
            }
            else if (DB.AktAustauschFormat == "DWA-M 149-2" ||
                     DB.AktAustauschFormat == "Isybau 2006 Leitung" ||
                     DB.AktAustauschFormat == "Sufrib2" ||
                     DB.AktAustauschFormat == "Svenskt VattenP93" ||
                     DB.AktAustauschFormat == "NORVAR 145-2005")
            {
                // These five formats bind no fixed boxes here; ShowEigenschaften is called and the
                // form opens on tab 4.
                ShowEigenschaften();
                tabControlProjekt.SelectedIndex = 4;
            }
            else if (DB.AktAustauschFormat == "KKSP-2005")
            {
                // Grid rows are 60 pixels apart and start at y = 120. The x origin is taken from
                // Anzahl, the same value used below as the slot count.
                int abstand = 60;
                int START_X = Anzahl;
                int START_Y = 120;

                // Tab 3 is the page tpPKKSP2005, which the generated controls are added to.
                tabControlProjekt.SelectedIndex = 3;

                string labeltext = "";
                string texttext = "";
                int MAX = Anzahl;

                // Controls from an earlier build are disposed before new ones are made. Dispose
                // also removes a control from its parent's Controls, so repeated loads do not
                // stack copies. All three arrays must hold at least Anzahl entries.
                for (int i = 0; i < MAX; i++)
                {
                    if (ListeLabel[i] != null)
                    {
                        ListeLabel[i].Dispose();
                    }
                    if (ListeTextBox[i] != null)
                    {
                        ListeTextBox[i].Dispose();
                    }
                    if (ListeButton[i] != null)
                    {
                        ListeButton[i].Dispose();
                    }
                }

                for (int i = 0; i < MAX; i++)
                {
                    // Without a row the [0] indexer below would throw, so an empty table builds no
                    // controls at all.
                    if (DB.db.T_ProjektKKSP_2005.Rows.Count == 0) break;

                    // Column names are 1-based. For example, i = 0 reads S_Feld1Label and
                    // S_Feld1Text.
                    labeltext = "S_Feld" + Convert.ToString(i + 1) + "Label";
                    texttext = "S_Feld" + Convert.ToString(i + 1) + "Text";
                    // A slot gets controls only when its label column in row 0 is not null.
                    // Positions come from i, so a skipped slot leaves an empty cell in the grid.
                    if (!DB.db.T_ProjektKKSP_2005[0].IsNull(labeltext))
                    {
                        this.ListeLabel[i] = new System.Windows.Forms.Label();
                        // The grid has two columns. For i = 3: 3 % 2 = 1 puts the label at START_X
                        // + 280, and 3 / 2 = 1 puts it at y = 120 + 60 = 180. Its text box then
                        // sits at y = 200 and its button at START_X + 480.
                        this.ListeLabel[i].Location = new System.Drawing.Point(START_X + (i % 2) * 280, START_Y + (i / 2) * abstand);
                        this.ListeLabel[i].Name = "label" + i.ToString();
                        this.ListeLabel[i].TabIndex = 0;
                        this.ListeLabel[i].Text = "Label " + i.ToString();
                        this.ListeLabel[i].Size = new System.Drawing.Size(260, 20);
                        this.ListeLabel[i].BackColor = Color.Thistle;
                        this.ListeLabel[i].BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                        this.ListeLabel[i].Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
                        this.ListeLabel[i].TextAlign = ContentAlignment.MiddleCenter;
                        // The placeholder text set above is replaced by the stored label value
                        // from row 0.
                        this.ListeLabel[i].Text = DB.db.T_ProjektKKSP_2005[0][labeltext].ToString();
                        this.tpPKKSP2005.Controls.Add(this.ListeLabel[i]);

                        this.ListeTextBox[i] = new TextBox();
                        this.ListeTextBox[i].Location = new System.Drawing.Point(START_X + (i % 2) * 280, START_Y + (i / 2) * abstand + 20);
                        this.ListeTextBox[i].Name = "TextBox" + i.ToString();
                        this.ListeTextBox[i].TabIndex = 0;
                        this.ListeTextBox[i].Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
                        this.ListeTextBox[i].Text = "";
                        this.ListeTextBox[i].Size = new System.Drawing.Size(200, 29);
                        // The binding uses the matching S_FeldNText column by name, so edits flow
                        // back into the table. The TextChanged handler also runs on every change,
                        // including the one the binding makes.
                        this.ListeTextBox[i].DataBindings.Add("Text", DB.db.T_ProjektKKSP_2005, texttext);
                        this.ListeTextBox[i].TextChanged += new EventHandler(textbox_TextChanged);
                        this.tpPKKSP2005.Controls.Add(this.ListeTextBox[i]);

                        this.ListeButton[i] = new Shape3DButton();
                        // The button sits at the same y as its text box, 200 pixels to the right,
                        // which is the text box's width.
                        this.ListeButton[i].Location = new System.Drawing.Point(START_X + 200 + (i % 2) * 280, START_Y + (i / 2) * abstand + 20);
                        this.ListeButton[i].Name = "Button" + i.ToString();
                        this.ListeButton[i].TabIndex = 0;
                        this.ListeButton[i].Text = "";
                        // The pen image is fetched from the resource manager under the key
                        // "Stift.Image". The cast throws if that object is not an Image.
                        this.ListeButton[i].Image = (System.Drawing.Image)C.DB.Emgr.GetObject("Stift.Image");
                        this.ListeButton[i].Size = new System.Drawing.Size(60, 29);
                        this.ListeButton[i].Shape = ShapeKinds.RoundedSquare;
                        // Every generated button shares one click handler, so the handler gets the
                        // clicked button as sender.
                        this.ListeButton[i].Click += new EventHandler(button_Click);
                        this.tpPKKSP2005.Controls.Add(this.ListeButton[i]);
                    }
                }
            }
            else if (DB.AktAustauschFormat == "My-KKSP-2005")
            {
                // The steps match the KKSP-2005 branch. They read the same T_ProjektKKSP_2005
                // table and fill the same tab page.
                int abstand = 60;
                int START_X = Anzahl;
                int START_Y = 120;

                tabControlProjekt.SelectedIndex = 3;

                string labeltext = "";
                string texttext = "";
                int MAX = Anzahl;

                // As above, this disposes any controls left from an earlier build before
                // rebuilding.
                for (int i = 0; i < MAX; i++)
                {
                    if (ListeLabel[i] != null)
                    {
                        ListeLabel[i].Dispose();
                    }
                    if (ListeTextBox[i] != null)
                    {
                        ListeTextBox[i].Dispose();
                    }
                    if (ListeButton[i] != null)
                    {
                        ListeButton[i].Dispose();
                    }
                }

                for (int i = 0; i < MAX; i++)
                {
                    // Same guard: with no row in the KKSP table, no controls are built.
                    if (DB.db.T_ProjektKKSP_2005.Rows.Count == 0) break;

                    labeltext = "S_Feld" + Convert.ToString(i + 1) + "Label";
                    texttext = "S_Feld" + Convert.ToString(i + 1) + "Text";
                    // Only slots whose label column in row 0 is not null get a label, a text box
                    // and a button.
                    if (!DB.db.T_ProjektKKSP_2005[0].IsNull(labeltext))
                    {
                        this.ListeLabel[i] = new System.Windows.Forms.Label();
                        this.ListeLabel[i].Location = new System.Drawing.Point(START_X + (i % 2) * 280, START_Y + (i / 2) * abstand);
                        this.ListeLabel[i].Name = "label" + i.ToString();
                        this.ListeLabel[i].TabIndex = 0;
                        this.ListeLabel[i].Text = "Label " + i.ToString();
                        this.ListeLabel[i].Size = new System.Drawing.Size(260, 20);
                        this.ListeLabel[i].BackColor = Color.Thistle;
                        this.ListeLabel[i].BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                        this.ListeLabel[i].Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
                        this.ListeLabel[i].TextAlign = ContentAlignment.MiddleCenter;
                        this.ListeLabel[i].Text = DB.db.T_ProjektKKSP_2005[0][labeltext].ToString();
                        this.tpPKKSP2005.Controls.Add(this.ListeLabel[i]);

                        this.ListeTextBox[i] = new TextBox();
                        this.ListeTextBox[i].Location = new System.Drawing.Point(START_X + (i % 2) * 280, START_Y + (i / 2) * abstand + 20);
                        this.ListeTextBox[i].Name = "TextBox" + i.ToString();
                        this.ListeTextBox[i].TabIndex = 0;
                        this.ListeTextBox[i].Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
                        this.ListeTextBox[i].Text = "";
                        this.ListeTextBox[i].Size = new System.Drawing.Size(200, 29);
                        this.ListeTextBox[i].DataBindings.Add("Text", DB.db.T_ProjektKKSP_2005, texttext);
                        this.ListeTextBox[i].TextChanged += new EventHandler(textbox_TextChanged);
                        this.tpPKKSP2005.Controls.Add(this.ListeTextBox[i]);

                        this.ListeButton[i] = new Shape3DButton();
                        this.ListeButton[i].Location = new System.Drawing.Point(START_X + 200 + (i % 2) * 280, START_Y + (i / 2) * abstand + 20);
                        this.ListeButton[i].Name = "Button" + i.ToString();
                        this.ListeButton[i].TabIndex = 0;
                        this.ListeButton[i].Text = "";
                        this.ListeButton[i].Image = (System.Drawing.Image)C.DB.Emgr.GetObject("Stift.Image");
                        this.ListeButton[i].Size = new System.Drawing.Size(60, 29);
                        this.ListeButton[i].Shape = ShapeKinds.RoundedSquare;
                        this.ListeButton[i].Click += new EventHandler(button_Click);
                        this.tpPKKSP2005.Controls.Add(this.ListeButton[i]);
                    }
                }
            }
            else
            {
                // The text comes from the resource lookup for the unsupported-format error. The
                // form stays open with nothing bound.
                MessageBox.Show(Res.res.GetMeldung(resenum.FEHLER.UnerlaubtesAustauschformat));
            }
        }
    }
}

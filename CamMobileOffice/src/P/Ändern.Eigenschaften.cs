/*
 * Builds the project-property editing view for the exchange format named in DB.AktAustauschFormat.
 * That format's table of property groups supplies one collapsible MagneticPanel per group, and
 * each panel gets one input control for every row of DB.db.tProjektEigenschaften whose group
 * number matches. The row's sTypNr (1 to 7) picks the control class, and each control receives the
 * row itself. Controls flow left to right from the margin Anzahl and wrap to a new row when they
 * would pass the width of panelMitte. Finished panels go into the expander array, are wired to the
 * shared Expanded and Collapsed handlers and are placed on tpPEN_DWA; afterwards the Collapsed
 * handler runs once for the first panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Principal;
using System.Security.AccessControl;
using System.Web.Security;

namespace CamMobileOffice.P
{
    public partial class Ändern : System.Windows.Forms.Form
    {
        #region Eigenschaften

        /// <summary>
        /// Rebuilds the group panels from the current database state. The five format branches
        /// differ only in which tProjektEigenschaftenGruppen table supplies the groups, their count
        /// and their captions; the property rows always come from DB.db.tProjektEigenschaften. If
        /// the format string matches none of the branches, nothing is built, and the final step
        /// then uses whatever array the expander field held before the call.
        /// </summary>
        private void ShowEigenschaften()
        {
            // Vertical cursor for the panel being filled. Every branch resets it to 50 before each
            // group, so this starting value matters only when no branch runs.
            int intTop = 0;
            // Anzahl serves as the left margin: the first control of every row is placed at this x
            // offset.
            int intLeft = Anzahl;
            // Empties panelMitte. The group panels built below are added to tpPEN_DWA, while
            // panelMitte's width serves only as the wrap limit for the controls.
            panelMitte.Controls.Clear();

            // Exact, case-sensitive string comparison. In this branch the group list comes from
            // db_EN_DWA, while the property rows still come from DB.db.
            if(DB.AktAustauschFormat == "DWA-M 149-2")
            {
                // One slot per group, so expander[j] becomes the panel for group j of this format;
                // the new array replaces whatever the field referenced before.
                expander = new NineRays.Windows.Forms.Magnetic.MagneticPanel[CamMobileOffice.C.DB.db_EN_DWA.tProjektEigenschaftenGruppen.Count];
                // Groups are processed in table order, which fixes each panel's index in expander,
                // its vertical position and whether it starts expanded.
                for (int j = 0; j < CamMobileOffice.C.DB.db_EN_DWA.tProjektEigenschaftenGruppen.Count; j++)
                {
                    // Each group lays out its controls from a fresh origin: y 50, which keeps the
                    // first row below the caption, and x at the margin.
                    intTop = 50;
                    intLeft = Anzahl;

                    // A new panel per group: its caption carries the group name and its Controls
                    // collection receives the matching property controls.
                    NineRays.Windows.Forms.Magnetic.MagneticPanel aMagneticPanel = new NineRays.Windows.Forms.Magnetic.MagneticPanel();
                    // Caption styling is set the same way in all five branches: 18 point bold
                    // Microsoft Sans Serif.
                    aMagneticPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 18, (FontStyle.Bold));
                    // The caption is drawn as a gradient from Thistle to White with black text.
                    aMagneticPanel.CaptionStartColor = Color.Thistle;
                    aMagneticPanel.CaptionEndColor = Color.White;
                    aMagneticPanel.CaptionForeColor = Color.Black;
                    // sBezeichnungGruppe becomes the visible title of the panel.
                    aMagneticPanel.Text = CamMobileOffice.C.DB.db_EN_DWA.tProjektEigenschaftenGruppen[j].sBezeichnungGruppe;

                    // Every property row is checked against every group, so the work grows with
                    // groups times properties. Row order in tProjektEigenschaften gives the order
                    // of the controls inside a panel.
                    for (int i = 0; i < DB.db.tProjektEigenschaften.Count; i++)
                    {
                        // A row gets a control here only if its sGruppeNr equals this group's
                        // sGruppeNr. A row whose group number matches no group of the current
                        // format is never shown. If two groups share one number, the row gets a
                        // separate control in each of their panels.
                        if (DB.db.tProjektEigenschaften[i].sGruppeNr == CamMobileOffice.C.DB.db_EN_DWA.tProjektEigenschaftenGruppen[j].sGruppeNr)
                        {
                            // sTypNr selects the input control. Types 1 to 7 are handled; any
                            // other value falls through the chain and the row gets no control.
                            // Each constructor receives the whole row.
                            if (DB.db.tProjektEigenschaften[i].sTypNr == 1)
                            {
                                // Type 1 uses UCAuswahlliste. The control is created before it is
                                // placed because its Width and Height drive the wrap test.
                                F.UCAuswahlliste xControl = new F.UCAuswahlliste(DB.db.tProjektEigenschaften[i]);
                                // The wrap test uses panelMitte's width, not the group panel's.
                                // Example with Anzahl 10, panelMitte 600 wide and controls 250
                                // wide and 40 high: the first control goes to (10, 50) and intLeft
                                // becomes 260. The second fits (260 + 250 = 510) and goes to (260,
                                // 50). The third would reach 760, so it starts a new row at (10,
                                // 90).
                                if (intLeft + xControl.Width > panelMitte.Width)
                                {
                                    // The new row sits lower by the height of the control that
                                    // starts it, not by the tallest control of the row above.
                                    intTop = intTop + xControl.Height;
                                    // Back to the left margin for the new row.
                                    intLeft = (Anzahl);
                                    xControl.Left = intLeft;
                                    xControl.Top = (intTop);
                                    // Moves the cursor to this control's right edge; controls in a
                                    // row touch with no gap between them.
                                    intLeft += xControl.Width;
                                }
                                else
                                {
                                    // The control fits in the current row, so it goes at the
                                    // cursor on the current y.
                                    xControl.Left = intLeft;
                                    xControl.Top = intTop;
                                    // The next control in this group continues from here.
                                    intLeft += xControl.Width;
                                }
                                // The control belongs to the group panel, so its Left and Top are
                                // relative to that panel, not to tpPEN_DWA.
                                aMagneticPanel.Controls.Add(xControl);
                            }
                            else if (DB.db.tProjektEigenschaften[i].sTypNr == 2)
                            {
                                // Type 2 uses UCText, placed by the same wrap rule as type 1.
                                F.UCText xControl = new F.UCText(DB.db.tProjektEigenschaften[i]);
                                // Same wrap test; a text control wider than the space left in the
                                // row starts the next row at the margin.
                                if (intLeft + xControl.Width > panelMitte.Width)
                                {
                                    intTop = intTop + xControl.Height;
                                    intLeft = (Anzahl);
                                    xControl.Left = intLeft;
                                    xControl.Top = (intTop);
                                    intLeft += xControl.Width;
                                }
                                else
                                {
                                    xControl.Left = intLeft;
                                    xControl.Top = intTop;
                                    intLeft += xControl.Width;
                                }
                                // Added to the same group panel as the other types, so controls of
                                // different types mix within one flow.
                                aMagneticPanel.Controls.Add(xControl);
                            }
                            else if (DB.db.tProjektEigenschaften[i].sTypNr == 3)
                            {
                                // Type 3 uses UCZahlOhneKomma.
                                F.UCZahlOhneKomma xControl = new F.UCZahlOhneKomma(DB.db.tProjektEigenschaften[i]);
                                if (intLeft + xControl.Width > panelMitte.Width)
                                {
                                    // Moving down by this control's own height means rows can
                                    // overlap or leave gaps when controls of different heights
                                    // share a row.
                                    intTop = intTop + xControl.Height;
                                    intLeft = (Anzahl);
                                    xControl.Left = intLeft;
                                    xControl.Top = (intTop);
                                    intLeft += xControl.Width;
                                }
                                else
                                {
                                    xControl.Left = intLeft;
                                    xControl.Top = intTop;
                                    intLeft += xControl.Width;
                                }
                                aMagneticPanel.Controls.Add(xControl);
                            }
                            else if (DB.db.tProjektEigenschaften[i].sTypNr == 4)
                            {
                                // Type 4 uses UCZahlMitKomma.
                                F.UCZahlMitKomma xControl = new F.UCZahlMitKomma(DB.db.tProjektEigenschaften[i]);
                                if (intLeft + xControl.Width > panelMitte.Width)
                                {
                                    intTop = intTop + xControl.Height;
                                    intLeft = (Anzahl);
                                    xControl.Left = intLeft;
                                    xControl.Top = (intTop);
                                    intLeft += xControl.Width;
                                }
                                else
                                {
                                    xControl.Left = intLeft;
                                    xControl.Top = intTop;
                                    intLeft += xControl.Width;
                                }
                                aMagneticPanel.Controls.Add(xControl);
                            }
                            else if (DB.db.tProjektEigenschaften[i].sTypNr == 5)
                            {
                                // Type 5 uses UCDatum.
                                F.UCDatum xControl = new F.UCDatum(DB.db.tProjektEigenschaften[i]);
                                if (intLeft + xControl.Width > panelMitte.Width)
                                {
                                    intTop = intTop + xControl.Height;
                                    intLeft = (Anzahl);
                                    xControl.Left = intLeft;
                                    xControl.Top = (intTop);
                                    intLeft += xControl.Width;
                                }
                                else
                                {
                                    xControl.Left = intLeft;
                                    xControl.Top = intTop;
                                    intLeft += xControl.Width;
                                }
                                aMagneticPanel.Controls.Add(xControl);
                            }
                            else if (DB.db.tProjektEigenschaften[i].sTypNr == 6)
                            {
                                // Type 6 uses UCUhrzeit.
                                F.UCUhrzeit xControl = new F.UCUhrzeit(DB.db.tProjektEigenschaften[i]);
                                if (intLeft + xControl.Width > panelMitte.Width)
                                {
                                    intTop = intTop + xControl.Height;
                                    intLeft = (Anzahl);
                                    xControl.Left = intLeft;
                                    xControl.Top = (intTop);
                                    intLeft += xControl.Width;
                                }
                                else
                                {
                                    xControl.Left = intLeft;
                                    xControl.Top = intTop;
                                    intLeft += xControl.Width;
                                }
                                aMagneticPanel.Controls.Add(xControl);
                            }
                            else if (DB.db.tProjektEigenschaften[i].sTypNr == 7)
                            {
                                // Type 7 uses UCJaNein, the last type number this chain handles.
                                F.UCJaNein xControl = new F.UCJaNein(DB.db.tProjektEigenschaften[i]);
                                if (intLeft + xControl.Width > panelMitte.Width)
                                {
                                    intTop = intTop + xControl.Height;
                                    intLeft = (Anzahl);
                                    xControl.Left = intLeft;
                                    xControl.Top = (intTop);
                                    intLeft += xControl.Width;
                                }
                                else
                                {
                                    xControl.Left = intLeft;
                                    xControl.Top = intTop;
                                    intLeft += xControl.Width;
                                }
                                aMagneticPanel.Controls.Add(xControl);
                            }

                        }
                    }
                    // Panel width follows tpPEN_DWA, the container the panel is added to.
                    aMagneticPanel.Width = tpPEN_DWA.Width;
                    // Height is the last row's y plus 75, leaving room for that row. Example: a
                    // group with no wrap ends with intTop 50 and gets height 125, and so does a
                    // group with no matching properties at all. After one wrap with 40 high
                    // controls, intTop is 90 and the height is 165.
                    aMagneticPanel.Height = intTop + 75;
                    // Only the first group in table order opens expanded; every other group starts
                    // collapsed.
                    if (j == 0)
                    {
                        aMagneticPanel.IsCollapsed = false;
                    }
                    else
                    {
                        aMagneticPanel.IsCollapsed = true;
                    }
                    // All panels share the left edge of tpPEN_DWA.
                    aMagneticPanel.Left = 0;

                    // Top is the group index plus one, times that group's own final intTop, so
                    // positions depend on how many rows each group needed. Example: for j = 2 with
                    // no wrap, intTop is 50 and Top is 150; the same group after one 40 px wrap
                    // would sit at 270.
                    aMagneticPanel.Top = (j + 1) * intTop;

                    // Stored by group index so the handlers and the step after the branches can
                    // reach the panels.
                    expander[j] = aMagneticPanel;
                    // Both events go to handlers shared by all panels. They are attached to the
                    // newly created panel, so every rebuild wires up fresh panel objects.
                    aMagneticPanel.Expanded += new EventHandler(aMagneticPanel_Expanded);
                    aMagneticPanel.Collapsed += new EventHandler(aMagneticPanel_Collapsed);
                    // Panels are added to tpPEN_DWA's Controls in group order.
                    tpPEN_DWA.Controls.Add(aMagneticPanel);
                }
            }
            
            else if (DB.AktAustauschFormat == "Isybau 2006 Leitung")
            {
                // Branch for "Isybau 2006 Leitung": same construction as the DWA branch, but the
                // group list and its count come from db_Isybau06.
                expander = new NineRays.Windows.Forms.Magnetic.MagneticPanel[CamMobileOffice.C.DB.db_Isybau06.tProjektEigenschaftenGruppen.Count];
                for (int j = 0; j < CamMobileOffice.C.DB.db_Isybau06.tProjektEigenschaftenGruppen.Count; j++)
                {
                    // Fresh origin for each group. Edge case: with Anzahl 10 and panelMitte 280
                    // wide, a first control 300 wide still wraps (10 + 300 > 280), so it lands at
                    // y 50 plus its own height and the row at y 50 stays empty.
                    intTop = 50;
                    intLeft = Anzahl;

                    NineRays.Windows.Forms.Magnetic.MagneticPanel aMagneticPanel = new NineRays.Windows.Forms.Magnetic.MagneticPanel();
                    aMagneticPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 18, (FontStyle.Bold));
                    aMagneticPanel.CaptionStartColor = Color.Thistle;
                    aMagneticPanel.CaptionEndColor = Color.White;
                    aMagneticPanel.CaptionForeColor = Color.Black;
                    // The captions in this branch come from db_Isybau06's group names.
                    aMagneticPanel.Text = CamMobileOffice.C.DB.db_Isybau06.tProjektEigenschaftenGruppen[j].sBezeichnungGruppe;

                    for (int i = 0; i < DB.db.tProjektEigenschaften.Count; i++)
                    {
                        // Group numbers are matched against db_Isybau06's groups, while the rows
                        // themselves are read from DB.db.
                        if (DB.db.tProjektEigenschaften[i].sGruppeNr == CamMobileOffice.C.DB.db_Isybau06.tProjektEigenschaftenGruppen[j].sGruppeNr)
                        {
                            // A row with sTypNr 0 or 8 matches none of the seven cases and is left
                            // out of the panel without notice.
                            if (DB.db.tProjektEigenschaften[i].sTypNr == 1)
                            {
                                F.UCAuswahlliste xControl = new F.UCAuswahlliste(DB.db.tProjektEigenschaften[i]);
                                // A control wider than panelMitte minus Anzahl fails this test
                                // every time and ends up alone on its own row.
                                if (intLeft + xControl.Width > panelMitte.Width)
                                {
                                    intTop = intTop + xControl.Height;
                                    intLeft = (Anzahl);
                                    xControl.Left = intLeft;
                                    xControl.Top = (intTop);
                                    intLeft += xControl.Width;
                                }
                                else
                                {
                                    xControl.Left = intLeft;
                                    xControl.Top = intTop;
                                    intLeft += xControl.Width;
                                }
                                aMagneticPanel.Controls.Add(xControl);
                            }
                            else if (DB.db.tProjektEigenschaften[i].sTypNr == 2)
                            {
                                // Type 2, UCText, bound to the same row object it was created
                                // from.
                                F.UCText xControl = new F.UCText(DB.db.tProjektEigenschaften[i]);
                                if (intLeft + xControl.Width > panelMitte.Width)
                                {
                                    intTop = intTop + xControl.Height;
                                    intLeft = (Anzahl);
                                    xControl.Left = intLeft;
                                    xControl.Top = (intTop);
                                    intLeft += xControl.Width;
                                }
                                else
                                {
                                    xControl.Left = intLeft;
                                    xControl.Top = intTop;
                                    intLeft += xControl.Width;
                                }
                                aMagneticPanel.Controls.Add(xControl);
                            }
                            else if (DB.db.tProjektEigenschaften[i].sTypNr == 3)
                            {
                                // Type 3, UCZahlOhneKomma.
                                F.UCZahlOhneKomma xControl = new F.UCZahlOhneKomma(DB.db.tProjektEigenschaften[i]);
                                if (intLeft + xControl.Width > panelMitte.Width)
                                {
                                    intTop = intTop + xControl.Height;
                                    intLeft = (Anzahl);
                                    xControl.Left = intLeft;
                                    xControl.Top = (intTop);
                                    intLeft += xControl.Width;
                                }
                                else
                                {
                                    xControl.Left = intLeft;
                                    xControl.Top = intTop;
                                    intLeft += xControl.Width;
                                }
                                aMagneticPanel.Controls.Add(xControl);
                            }
                            else if (DB.db.tProjektEigenschaften[i].sTypNr == 4)
                            {
                                // Type 4, UCZahlMitKomma.
                                F.UCZahlMitKomma xControl = new F.UCZahlMitKomma(DB.db.tProjektEigenschaften[i]);
                                if (intLeft + xControl.Width > panelMitte.Width)
                                {
                                    intTop = intTop + xControl.Height;
                                    intLeft = (Anzahl);
                                    xControl.Left = intLeft;
                                    xControl.Top = (intTop);
                                    intLeft += xControl.Width;
                                }
                                else
                                {
                                    xControl.Left = intLeft;
                                    xControl.Top = intTop;
                                    intLeft += xControl.Width;
                                }
                                aMagneticPanel.Controls.Add(xControl);
                            }
                            else if (DB.db.tProjektEigenschaften[i].sTypNr == 5)
                            {
                                // Type 5, UCDatum.
                                F.UCDatum xControl = new F.UCDatum(DB.db.tProjektEigenschaften[i]);
                                if (intLeft + xControl.Width > panelMitte.Width)
                                {
                                    intTop = intTop + xControl.Height;
                                    intLeft = (Anzahl);
                                    xControl.Left = intLeft;
                                    xControl.Top = (intTop);
                                    intLeft += xControl.Width;
                                }
                                else
                                {
                                    xControl.Left = intLeft;
                                    xControl.Top = intTop;
                                    intLeft += xControl.Width;
                                }
                                aMagneticPanel.Controls.Add(xControl);
                            }
                            else if (DB.db.tProjektEigenschaften[i].sTypNr == 6)
                            {
                                // Type 6, UCUhrzeit.
                                F.UCUhrzeit xControl = new F.UCUhrzeit(DB.db.tProjektEigenschaften[i]);
                                if (intLeft + xControl.Width > panelMitte.Width)
                                {
                                    intTop = intTop + xControl.Height;
                                    intLeft = (Anzahl);
                                    xControl.Left = intLeft;
                                    xControl.Top = (intTop);
                                    intLeft += xControl.Width;
                                }
                                else
                                {
                                    xControl.Left = intLeft;
                                    xControl.Top = intTop;
                                    intLeft += xControl.Width;
                                }
                                aMagneticPanel.Controls.Add(xControl);
                            }
                            else if (DB.db.tProjektEigenschaften[i].sTypNr == 7)
                            {
                                // Type 7, UCJaNein.
                                F.UCJaNein xControl = new F.UCJaNein(DB.db.tProjektEigenschaften[i]);
                                if (intLeft + xControl.Width > panelMitte.Width)
                                {
                                    intTop = intTop + xControl.Height;
                                    intLeft = (Anzahl);
                                    xControl.Left = intLeft;
                                    xControl.Top = (intTop);
                                    intLeft += xControl.Width;
                                }
                                else
                                {
                                    xControl.Left = intLeft;
                                    xControl.Top = intTop;
                                    intLeft += xControl.Width;
                                }
                                aMagneticPanel.Controls.Add(xControl);
                            }

                        }
                    }
                    // Sized to tpPEN_DWA, the same container used by every branch.
                    aMagneticPanel.Width = tpPEN_DWA.Width;
                    // Example: two wraps with controls 40 high give intTop 130 and height 205.
                    aMagneticPanel.Height = intTop + 75;
                    // As in every branch, index 0 is the only panel created expanded.
                    if (j == 0)
                    {
                        aMagneticPanel.IsCollapsed = false;
                    }
                    else
                    {
                        aMagneticPanel.IsCollapsed = true;
                    }
                    aMagneticPanel.Left = 0;

                    // For j = 0 Top equals the group's final intTop, at least 50, so even the
                    // first panel does not start at y 0.
                    aMagneticPanel.Top = (j + 1) * intTop;

                    // Replaces the slot in the array created for db_Isybau06's group count.
                    expander[j] = aMagneticPanel;
                    aMagneticPanel.Expanded += new EventHandler(aMagneticPanel_Expanded);
                    aMagneticPanel.Collapsed += new EventHandler(aMagneticPanel_Collapsed);
                    // Added to the same container as the panels of the other formats.
                    tpPEN_DWA.Controls.Add(aMagneticPanel);
                }
            }
            else if (DB.AktAustauschFormat == "Sufrib2")
            {
                // Branch for "Sufrib2": the groups come from db_Sufrib2; the layout and control
                // choice match the branches above.
                expander = new NineRays.Windows.Forms.Magnetic.MagneticPanel[CamMobileOffice.C.DB.db_Sufrib2.tProjektEigenschaftenGruppen.Count];
                for (int j = 0; j < CamMobileOffice.C.DB.db_Sufrib2.tProjektEigenschaftenGruppen.Count; j++)
                {
                    // Cursor reset: each group's rows are counted independently of the previous
                    // group.
                    intTop = 50;
                    intLeft = Anzahl;

                    NineRays.Windows.Forms.Magnetic.MagneticPanel aMagneticPanel = new NineRays.Windows.Forms.Magnetic.MagneticPanel();
                    aMagneticPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 18, (FontStyle.Bold));
                    aMagneticPanel.CaptionStartColor = Color.Thistle;
                    aMagneticPanel.CaptionEndColor = Color.White;
                    aMagneticPanel.CaptionForeColor = Color.Black;
                    // Captions come from db_Sufrib2's group names.
                    aMagneticPanel.Text = CamMobileOffice.C.DB.db_Sufrib2.tProjektEigenschaftenGruppen[j].sBezeichnungGruppe;

                    for (int i = 0; i < DB.db.tProjektEigenschaften.Count; i++)
                    {
                        // Only rows whose group number appears among db_Sufrib2's groups get a
                        // control in this format.
                        if (DB.db.tProjektEigenschaften[i].sGruppeNr == CamMobileOffice.C.DB.db_Sufrib2.tProjektEigenschaftenGruppen[j].sGruppeNr)
                        {
                            // The first matching type wins; because the cases test distinct
                            // numbers, at most one control is made per row and group.
                            if (DB.db.tProjektEigenschaften[i].sTypNr == 1)
                            {
                                F.UCAuswahlliste xControl = new F.UCAuswahlliste(DB.db.tProjektEigenschaften[i]);
                                // Example with Anzahl 0, panelMitte 500 wide and controls 200
                                // wide: two controls fit (0 to 400), and the third (400 + 200 =
                                // 600) wraps to x 0.
                                if (intLeft + xControl.Width > panelMitte.Width)
                                {
                                    intTop = intTop + xControl.Height;
                                    intLeft = (Anzahl);
                                    xControl.Left = intLeft;
                                    xControl.Top = (intTop);
                                    intLeft += xControl.Width;
                                }
                                else
                                {
                                    xControl.Left = intLeft;
                                    xControl.Top = intTop;
                                    intLeft += xControl.Width;
                                }
                                aMagneticPanel.Controls.Add(xControl);
                            }
                            else if (DB.db.tProjektEigenschaften[i].sTypNr == 2)
                            {
                                // Type 2, UCText.
                                F.UCText xControl = new F.UCText(DB.db.tProjektEigenschaften[i]);
                                if (intLeft + xControl.Width > panelMitte.Width)
                                {
                                    intTop = intTop + xControl.Height;
                                    intLeft = (Anzahl);
                                    xControl.Left = intLeft;
                                    xControl.Top = (intTop);
                                    intLeft += xControl.Width;
                                }
                                else
                                {
                                    xControl.Left = intLeft;
                                    xControl.Top = intTop;
                                    intLeft += xControl.Width;
                                }
                                aMagneticPanel.Controls.Add(xControl);
                            }
                            else if (DB.db.tProjektEigenschaften[i].sTypNr == 3)
                            {
                                // Type 3, UCZahlOhneKomma.
                                F.UCZahlOhneKomma xControl = new F.UCZahlOhneKomma(DB.db.tProjektEigenschaften[i]);
                                if (intLeft + xControl.Width > panelMitte.Width)
                                {
                                    intTop = intTop + xControl.Height;
                                    intLeft = (Anzahl);
                                    xControl.Left = intLeft;
                                    xControl.Top = (intTop);
                                    intLeft += xControl.Width;
                                }
                                else
                                {
                                    xControl.Left = intLeft;
                                    xControl.Top = intTop;
                                    intLeft += xControl.Width;
                                }
                                aMagneticPanel.Controls.Add(xControl);
                            }
                            else if (DB.db.tProjektEigenschaften[i].sTypNr == 4)
                            {
                                // Type 4, UCZahlMitKomma.
                                F.UCZahlMitKomma xControl = new F.UCZahlMitKomma(DB.db.tProjektEigenschaften[i]);
                                if (intLeft + xControl.Width > panelMitte.Width)
                                {
                                    intTop = intTop + xControl.Height;
                                    intLeft = (Anzahl);
                                    xControl.Left = intLeft;
                                    xControl.Top = (intTop);
                                    intLeft += xControl.Width;
                                }
                                else
                                {
                                    xControl.Left = intLeft;
                                    xControl.Top = intTop;
                                    intLeft += xControl.Width;
                                }
                                aMagneticPanel.Controls.Add(xControl);
                            }
                            else if (DB.db.tProjektEigenschaften[i].sTypNr == 5)
                            {
                                // Type 5, UCDatum.
                                F.UCDatum xControl = new F.UCDatum(DB.db.tProjektEigenschaften[i]);
                                if (intLeft + xControl.Width > panelMitte.Width)
                                {
                                    intTop = intTop + xControl.Height;
                                    intLeft = (Anzahl);
                                    xControl.Left = intLeft;
                                    xControl.Top = (intTop);
                                    intLeft += xControl.Width;
                                }
                                else
                                {
                                    xControl.Left = intLeft;
                                    xControl.Top = intTop;
                                    intLeft += xControl.Width;
                                }
                                aMagneticPanel.Controls.Add(xControl);
                            }
                            else if (DB.db.tProjektEigenschaften[i].sTypNr == 6)
                            {
                                // Type 6, UCUhrzeit.
                                F.UCUhrzeit xControl = new F.UCUhrzeit(DB.db.tProjektEigenschaften[i]);
                                if (intLeft + xControl.Width > panelMitte.Width)
                                {
                                    intTop = intTop + xControl.Height;
                                    intLeft = (Anzahl);
                                    xControl.Left = intLeft;
                                    xControl.Top = (intTop);
                                    intLeft += xControl.Width;
                                }
                                else
                                {
                                    xControl.Left = intLeft;
                                    xControl.Top = intTop;
                                    intLeft += xControl.Width;
                                }
                                aMagneticPanel.Controls.Add(xControl);
                            }
                            else if (DB.db.tProjektEigenschaften[i].sTypNr == 7)
                            {
                                // Type 7, UCJaNein.
                                F.UCJaNein xControl = new F.UCJaNein(DB.db.tProjektEigenschaften[i]);
                                if (intLeft + xControl.Width > panelMitte.Width)
                                {
                                    intTop = intTop + xControl.Height;
                                    intLeft = (Anzahl);
                                    xControl.Left = intLeft;
                                    xControl.Top = (intTop);
                                    intLeft += xControl.Width;
                                }
                                else
                                {
                                    xControl.Left = intLeft;
                                    xControl.Top = intTop;
                                    intLeft += xControl.Width;
                                }
                                aMagneticPanel.Controls.Add(xControl);
                            }

                        }
                    }
                    // Panel width again taken from tpPEN_DWA rather than panelMitte.
                    aMagneticPanel.Width = tpPEN_DWA.Width;
                    // The 75 added to intTop covers the last row; a group with three wraps of 30
                    // high controls ends at intTop 140 and height 215.
                    aMagneticPanel.Height = intTop + 75;
                    // First Sufrib2 group open, the rest collapsed.
                    if (j == 0)
                    {
                        aMagneticPanel.IsCollapsed = false;
                    }
                    else
                    {
                        aMagneticPanel.IsCollapsed = true;
                    }
                    aMagneticPanel.Left = 0;

                    // Because each group's Top uses its own intTop, a group with many rows is
                    // pushed further down than its index alone would suggest: j = 1 with intTop
                    // 130 gives Top 260.
                    aMagneticPanel.Top = (j + 1) * intTop;

                    // Kept for the final step and for the shared handlers.
                    expander[j] = aMagneticPanel;
                    // The same two handlers serve every panel of every format.
                    aMagneticPanel.Expanded += new EventHandler(aMagneticPanel_Expanded);
                    aMagneticPanel.Collapsed += new EventHandler(aMagneticPanel_Collapsed);
                    // Placed on tpPEN_DWA like the panels of the other formats.
                    tpPEN_DWA.Controls.Add(aMagneticPanel);
                }
            }
            else if (DB.AktAustauschFormat == "Svenskt VattenP93")
            {
                // Branch for "Svensk VattenP93": the groups come from db_SvensktVattenP93.
                expander = new NineRays.Windows.Forms.Magnetic.MagneticPanel[CamMobileOffice.C.DB.db_SvensktVattenP93.tProjektEigenschaftenGruppen.Count];
                for (int j = 0; j < CamMobileOffice.C.DB.db_SvensktVattenP93.tProjektEigenschaftenGruppen.Count; j++)
                {
                    // Per-group reset of both cursors.
                    intTop = 50;
                    intLeft = Anzahl;

                    NineRays.Windows.Forms.Magnetic.MagneticPanel aMagneticPanel = new NineRays.Windows.Forms.Magnetic.MagneticPanel();
                    aMagneticPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 18, (FontStyle.Bold));
                    aMagneticPanel.CaptionStartColor = Color.Thistle;
                    aMagneticPanel.CaptionEndColor = Color.White;
                    aMagneticPanel.CaptionForeColor = Color.Black;
                    // Captions come from db_SvensktVattenP93's group names.
                    aMagneticPanel.Text = CamMobileOffice.C.DB.db_SvensktVattenP93.tProjektEigenschaftenGruppen[j].sBezeichnungGruppe;

                    for (int i = 0; i < DB.db.tProjektEigenschaften.Count; i++)
                    {
                        // Matching by group number against db_SvensktVattenP93's groups; rows from
                        // DB.db outside these groups are not shown for this format.
                        if (DB.db.tProjektEigenschaften[i].sGruppeNr == CamMobileOffice.C.DB.db_SvensktVattenP93.tProjektEigenschaftenGruppen[j].sGruppeNr)
                        {
                            // Same seven-way type dispatch as the other formats.
                            if (DB.db.tProjektEigenschaften[i].sTypNr == 1)
                            {
                                F.UCAuswahlliste xControl = new F.UCAuswahlliste(DB.db.tProjektEigenschaften[i]);
                                // Same flow rule: the cursor advances by each control's width and
                                // wraps when the next would pass panelMitte's width.
                                if (intLeft + xControl.Width > panelMitte.Width)
                                {
                                    intTop = intTop + xControl.Height;
                                    intLeft = (Anzahl);
                                    xControl.Left = intLeft;
                                    xControl.Top = (intTop);
                                    intLeft += xControl.Width;
                                }
                                else
                                {
                                    xControl.Left = intLeft;
                                    xControl.Top = intTop;
                                    intLeft += xControl.Width;
                                }
                                aMagneticPanel.Controls.Add(xControl);
                            }
                            else if (DB.db.tProjektEigenschaften[i].sTypNr == 2)
                            {
                                // Type 2, UCText.
                                F.UCText xControl = new F.UCText(DB.db.tProjektEigenschaften[i]);
                                if (intLeft + xControl.Width > panelMitte.Width)
                                {
                                    intTop = intTop + xControl.Height;
                                    intLeft = (Anzahl);
                                    xControl.Left = intLeft;
                                    xControl.Top = (intTop);
                                    intLeft += xControl.Width;
                                }
                                else
                                {
                                    xControl.Left = intLeft;
                                    xControl.Top = intTop;
                                    intLeft += xControl.Width;
                                }
                                aMagneticPanel.Controls.Add(xControl);
                            }
                            else if (DB.db.tProjektEigenschaften[i].sTypNr == 3)
                            {
                                // Type 3, UCZahlOhneKomma.
                                F.UCZahlOhneKomma xControl = new F.UCZahlOhneKomma(DB.db.tProjektEigenschaften[i]);
                                if (intLeft + xControl.Width > panelMitte.Width)
                                {
                                    intTop = intTop + xControl.Height;
                                    intLeft = (Anzahl);
                                    xControl.Left = intLeft;
                                    xControl.Top = (intTop);
                                    intLeft += xControl.Width;
                                }
                                else
                                {
                                    xControl.Left = intLeft;
                                    xControl.Top = intTop;
                                    intLeft += xControl.Width;
                                }
                                aMagneticPanel.Controls.Add(xControl);
                            }
                            else if (DB.db.tProjektEigenschaften[i].sTypNr == 4)
                            {
                                // Type 4, UCZahlMitKomma.
                                F.UCZahlMitKomma xControl = new F.UCZahlMitKomma(DB.db.tProjektEigenschaften[i]);
                                if (intLeft + xControl.Width > panelMitte.Width)
                                {
                                    intTop = intTop + xControl.Height;
                                    intLeft = (Anzahl);
                                    xControl.Left = intLeft;
                                    xControl.Top = (intTop);
                                    intLeft += xControl.Width;
                                }
                                else
                                {
                                    xControl.Left = intLeft;
                                    xControl.Top = intTop;
                                    intLeft += xControl.Width;
                                }
                                aMagneticPanel.Controls.Add(xControl);
                            }
                            else if (DB.db.tProjektEigenschaften[i].sTypNr == 5)
                            {
                                // Type 5, UCDatum.
                                F.UCDatum xControl = new F.UCDatum(DB.db.tProjektEigenschaften[i]);
                                if (intLeft + xControl.Width > panelMitte.Width)
                                {
                                    intTop = intTop + xControl.Height;
                                    intLeft = (Anzahl);
                                    xControl.Left = intLeft;
                                    xControl.Top = (intTop);
                                    intLeft += xControl.Width;
                                }
                                else
                                {
                                    xControl.Left = intLeft;
                                    xControl.Top = intTop;
                                    intLeft += xControl.Width;
                                }
                                aMagneticPanel.Controls.Add(xControl);
                            }
                            else if (DB.db.tProjektEigenschaften[i].sTypNr == 6)
                            {
                                // Type 6, UCUhrzeit.
                                F.UCUhrzeit xControl = new F.UCUhrzeit(DB.db.tProjektEigenschaften[i]);
                                if (intLeft + xControl.Width > panelMitte.Width)
                                {
                                    intTop = intTop + xControl.Height;
                                    intLeft = (Anzahl);
                                    xControl.Left = intLeft;
                                    xControl.Top = (intTop);
                                    intLeft += xControl.Width;
                                }
                                else
                                {
                                    xControl.Left = intLeft;
                                    xControl.Top = intTop;
                                    intLeft += xControl.Width;
                                }
                                aMagneticPanel.Controls.Add(xControl);
                            }
                            else if (DB.db.tProjektEigenschaften[i].sTypNr == 7)
                            {
                                // Type 7, UCJaNein.
                                F.UCJaNein xControl = new F.UCJaNein(DB.db.tProjektEigenschaften[i]);
                                if (intLeft + xControl.Width > panelMitte.Width)
                                {
                                    intTop = intTop + xControl.Height;
                                    intLeft = (Anzahl);
                                    xControl.Left = intLeft;
                                    xControl.Top = (intTop);
                                    intLeft += xControl.Width;
                                }
                                else
                                {
                                    xControl.Left = intLeft;
                                    xControl.Top = intTop;
                                    intLeft += xControl.Width;
                                }
                                aMagneticPanel.Controls.Add(xControl);
                            }

                        }
                    }
                    // Width from tpPEN_DWA.
                    aMagneticPanel.Width = tpPEN_DWA.Width;
                    // Height from the final row position plus 75.
                    aMagneticPanel.Height = intTop + 75;
                    // Only index 0 starts open.
                    if (j == 0)
                    {
                        aMagneticPanel.IsCollapsed = false;
                    }
                    else
                    {
                        aMagneticPanel.IsCollapsed = true;
                    }
                    aMagneticPanel.Left = 0;

                    // Same index-times-intTop placement as the other branches.
                    aMagneticPanel.Top = (j + 1) * intTop;

                    // Fills the slot for this group in the array sized to db_SvensktVattenP93's
                    // group count.
                    expander[j] = aMagneticPanel;
                    aMagneticPanel.Expanded += new EventHandler(aMagneticPanel_Expanded);
                    aMagneticPanel.Collapsed += new EventHandler(aMagneticPanel_Collapsed);
                    // Added to tpPEN_DWA in group order.
                    tpPEN_DWA.Controls.Add(aMagneticPanel);
                }
            }
            else if (DB.AktAustauschFormat == "NORVAR 145-2005")
            {
                // Branch for "NORVAR 145-2005": the groups come from db_NORVAR1452005; the rest
                // matches the other branches.
                expander = new NineRays.Windows.Forms.Magnetic.MagneticPanel[CamMobileOffice.C.DB.db_NORVAR1452005.tProjektEigenschaftenGruppen.Count];
                for (int j = 0; j < CamMobileOffice.C.DB.db_NORVAR1452005.tProjektEigenschaftenGruppen.Count; j++)
                {
                    // Fresh cursor for each group.
                    intTop = 50;
                    intLeft = Anzahl;

                    NineRays.Windows.Forms.Magnetic.MagneticPanel aMagneticPanel = new NineRays.Windows.Forms.Magnetic.MagneticPanel();
                    aMagneticPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 18, (FontStyle.Bold));
                    aMagneticPanel.CaptionStartColor = Color.Thistle;
                    aMagneticPanel.CaptionEndColor = Color.White;
                    aMagneticPanel.CaptionForeColor = Color.Black;
                    // Captions come from db_NORVAR1452005's group names.
                    aMagneticPanel.Text = CamMobileOffice.C.DB.db_NORVAR1452005.tProjektEigenschaftenGruppen[j].sBezeichnungGruppe;

                    for (int i = 0; i < DB.db.tProjektEigenschaften.Count; i++)
                    {
                        // Group numbers are compared with db_NORVAR1452005's groups.
                        if (DB.db.tProjektEigenschaften[i].sGruppeNr == CamMobileOffice.C.DB.db_NORVAR1452005.tProjektEigenschaftenGruppen[j].sGruppeNr)
                        {
                            // Type 1, UCAuswahlliste, opens the same seven-way dispatch.
                            if (DB.db.tProjektEigenschaften[i].sTypNr == 1)
                            {
                                F.UCAuswahlliste xControl = new F.UCAuswahlliste(DB.db.tProjektEigenschaften[i]);
                                // The wrap limit is panelMitte's width, the same as in the other
                                // branches.
                                if (intLeft + xControl.Width > panelMitte.Width)
                                {
                                    intTop = intTop + xControl.Height;
                                    intLeft = (Anzahl);
                                    xControl.Left = intLeft;
                                    xControl.Top = (intTop);
                                    intLeft += xControl.Width;
                                }
                                else
                                {
                                    xControl.Left = intLeft;
                                    xControl.Top = intTop;
                                    intLeft += xControl.Width;
                                }
                                aMagneticPanel.Controls.Add(xControl);
                            }
                            else if (DB.db.tProjektEigenschaften[i].sTypNr == 2)
                            {
                                // Type 2, UCText.
                                F.UCText xControl = new F.UCText(DB.db.tProjektEigenschaften[i]);
                                if (intLeft + xControl.Width > panelMitte.Width)
                                {
                                    intTop = intTop + xControl.Height;
                                    intLeft = (Anzahl);
                                    xControl.Left = intLeft;
                                    xControl.Top = (intTop);
                                    intLeft += xControl.Width;
                                }
                                else
                                {
                                    xControl.Left = intLeft;
                                    xControl.Top = intTop;
                                    intLeft += xControl.Width;
                                }
                                aMagneticPanel.Controls.Add(xControl);
                            }
                            else if (DB.db.tProjektEigenschaften[i].sTypNr == 3)
                            {
                                // Type 3, UCZahlOhneKomma.
                                F.UCZahlOhneKomma xControl = new F.UCZahlOhneKomma(DB.db.tProjektEigenschaften[i]);
                                if (intLeft + xControl.Width > panelMitte.Width)
                                {
                                    intTop = intTop + xControl.Height;
                                    intLeft = (Anzahl);
                                    xControl.Left = intLeft;
                                    xControl.Top = (intTop);
                                    intLeft += xControl.Width;
                                }
                                else
                                {
                                    xControl.Left = intLeft;
                                    xControl.Top = intTop;
                                    intLeft += xControl.Width;
                                }
                                aMagneticPanel.Controls.Add(xControl);
                            }
                            else if (DB.db.tProjektEigenschaften[i].sTypNr == 4)
                            {
                                // Type 4, UCZahlMitKomma.
                                F.UCZahlMitKomma xControl = new F.UCZahlMitKomma(DB.db.tProjektEigenschaften[i]);
                                if (intLeft + xControl.Width > panelMitte.Width)
                                {
                                    intTop = intTop + xControl.Height;
                                    intLeft = (Anzahl);
                                    xControl.Left = intLeft;
                                    xControl.Top = (intTop);
                                    intLeft += xControl.Width;
                                }
                                else
                                {
                                    xControl.Left = intLeft;
                                    xControl.Top = intTop;
                                    intLeft += xControl.Width;
                                }
                                aMagneticPanel.Controls.Add(xControl);
                            }
                            else if (DB.db.tProjektEigenschaften[i].sTypNr == 5)
                            {
                                // Type 5, UCDatum.
                                F.UCDatum xControl = new F.UCDatum(DB.db.tProjektEigenschaften[i]);
                                if (intLeft + xControl.Width > panelMitte.Width)
                                {
                                    intTop = intTop + xControl.Height;
                                    intLeft = (Anzahl);
                                    xControl.Left = intLeft;
                                    xControl.Top = (intTop);
                                    intLeft += xControl.Width;
                                }
                                else
                                {
                                    xControl.Left = intLeft;
                                    xControl.Top = intTop;
                                    intLeft += xControl.Width;
                                }
                                aMagneticPanel.Controls.Add(xControl);
                            }
                            else if (DB.db.tProjektEigenschaften[i].sTypNr == 6)
                            {
                                // Type 6, UCUhrzeit.
                                F.UCUhrzeit xControl = new F.UCUhrzeit(DB.db.tProjektEigenschaften[i]);
                                if (intLeft + xControl.Width > panelMitte.Width)
                                {
                                    intTop = intTop + xControl.Height;
                                    intLeft = (Anzahl);
                                    xControl.Left = intLeft;
                                    xControl.Top = (intTop);
                                    intLeft += xControl.Width;
                                }
                                else
                                {
                                    xControl.Left = intLeft;
                                    xControl.Top = intTop;
                                    intLeft += xControl.Width;
                                }
                                aMagneticPanel.Controls.Add(xControl);
                            }
                            else if (DB.db.tProjektEigenschaften[i].sTypNr == 7)
                            {
                                // Type 7, UCJaNein.
                                F.UCJaNein xControl = new F.UCJaNein(DB.db.tProjektEigenschaften[i]);
                                if (intLeft + xControl.Width > panelMitte.Width)
                                {
                                    intTop = intTop + xControl.Height;
                                    intLeft = (Anzahl);
                                    xControl.Left = intLeft;
                                    xControl.Top = (intTop);
                                    intLeft += xControl.Width;
                                }
                                else
                                {
                                    xControl.Left = intLeft;
                                    xControl.Top = intTop;
                                    intLeft += xControl.Width;
                                }
                                aMagneticPanel.Controls.Add(xControl);
                            }

                        }
                    }
                    // Width from tpPEN_DWA.
                    aMagneticPanel.Width = tpPEN_DWA.Width;
                    // Height is intTop plus 75; an empty group still gets 125.
                    aMagneticPanel.Height = intTop + 75;
                    // First group expanded, the others collapsed.
                    if (j == 0)
                    {
                        aMagneticPanel.IsCollapsed = false;
                    }
                    else
                    {
                        aMagneticPanel.IsCollapsed = true;
                    }
                    aMagneticPanel.Left = 0;

                    // Top depends on both the index and this group's own row count.
                    aMagneticPanel.Top = (j + 1) * intTop;

                    // Stored under its group index.
                    expander[j] = aMagneticPanel;
                    aMagneticPanel.Expanded += new EventHandler(aMagneticPanel_Expanded);
                    aMagneticPanel.Collapsed += new EventHandler(aMagneticPanel_Collapsed);
                    // The last branch likewise places its panels on tpPEN_DWA.
                    tpPEN_DWA.Controls.Add(aMagneticPanel);
                }
            }
                // Runs after whichever branch built the panels. With zero groups the array is
                // empty and the call is skipped.
                if (expander.Length > 0)
                {
                    // Calls the shared Collapsed handler directly for the first panel with null
                    // event arguments. The handling that a collapse would trigger therefore runs
                    // once after building, without any user action.
                    aMagneticPanel_Collapsed(this.expander[0], null);
                }
        }

        #endregion
    }
}

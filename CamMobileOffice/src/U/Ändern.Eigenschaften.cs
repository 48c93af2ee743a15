/*
 * Builds the property editor inside the tab page tpUENDWA for the record whose property rows carry
 * the given Guid in sUID. The active exchange format string picks which group table supplies the
 * groups. For each group, a collapsible MagneticPanel is created and filled with one input control
 * per matching property row. The control type follows the row's type number, and the controls are
 * laid out left to right in rows that wrap at the tab's width. Every panel is stored in the
 * expander field, wired to the shared expand and collapse handlers, and added to the tab. Once all
 * panels exist, the collapse handler is called once for the first panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NineRays.Windows.Forms.Magnetic;
using CamMobileOffice.F;
namespace CamMobileOffice.U
{
	public partial class Ändern : System.Windows.Forms.Form
	{
		/// <summary>
		/// Rebuilds the tab's whole content on every call rather than updating it. Text-type
		/// properties need tProjekt to have a row at index 0, because that row's sPID is used to
		/// look up the record.
		/// </summary>
		private void ShowEigenschaften (Guid uid)
		{
			// top is the y of the current row inside a panel and left is the x where the next
			// control goes. Both are overwritten at the start of every group, so these first
			// values are never used for placement.
			int top=0;
			int left=10;
			// Removes the panels of an earlier call first. Every block below only adds, so without
			// this the new panels would pile on top of the old ones.
			tpUENDWA.Controls.Clear();

			// Exact, case-sensitive string comparison. The five format blocks are identical except
			// for the group table they read. AktAustauschFormat holds one value, so at most one
			// block runs, and an unrecognised format leaves the tab empty.
			if (P.DB.AktAustauschFormat=="DWA-M 149-2")
			{
				// Group definitions come from this format's own group table. The property rows
				// always come from P.DB.db.tUntersuchungEigenschaften, and the two are matched on
				// sGruppeNr.
				var tUntersuchungEigenschaften_Temp = C.DB.db_EN_DWA.tUntersuchungEigenschaftenGruppen;
				// A fresh array with one slot per group replaces the field's previous array, and
				// slot i receives group i's panel. With zero groups the array is empty, no panel
				// is built, and the final check skips the collapse call.
				expander = new MagneticPanel[tUntersuchungEigenschaften_Temp.Count];
				for (int c_GruppeZaehler= 0;c_GruppeZaehler< tUntersuchungEigenschaften_Temp.Count;c_GruppeZaehler++)
				{
					// Each group starts its layout at y 50, below the panel caption area, and at x
					// 10 as the left margin. Rows never carry over from the previous group.
					top=50;
					left=10;
					MagneticPanel eigenschaften = new MagneticPanel();
					// All five blocks use the same caption styling, and a new Font object is
					// created for every panel.
					eigenschaften.Font=new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold);
					eigenschaften.CaptionStartColor= System.Drawing.Color.Thistle;
					eigenschaften.CaptionEndColor = System.Drawing.Color.White;
					eigenschaften.CaptionForeColor	= Color.Black;
					// The panel caption is the group's sBezeichnungGruppe taken from the format's
					// group table.
					eigenschaften.Text = tUntersuchungEigenschaften_Temp[c_GruppeZaehler].sBezeichnungGruppe;
					// Scans the full property table once per group, so the work grows with groups
					// times rows. Controls appear in table order, not in any sorted order.
					for (int c_Zaehler = 0; c_Zaehler < P.DB.db.tUntersuchungEigenschaften.Count; c_Zaehler++)
					{
						// A row is shown only if it belongs to the requested Guid and to this
						// group. Rows whose sGruppeNr matches no group in the current format's
						// table are never shown.
						if ((P.DB.db.tUntersuchungEigenschaften[c_Zaehler].sUID==uid && P.DB.db.tUntersuchungEigenschaften[c_Zaehler].sGruppeNr==tUntersuchungEigenschaften_Temp[c_GruppeZaehler].sGruppeNr ))
						{
							// Type numbers 1 to 7 map to seven control classes. The checks are
							// separate ifs, but a row has a single sTypNr, so at most one matches,
							// and any other number adds no control.
							if (P.DB.db.tUntersuchungEigenschaften[c_Zaehler].sTypNr==1)
							{
								// The control is built from the property row itself, and its Width
								// and Height are read right after construction to place it.
								UCAuswahlliste ucAuswahlliste = new UCAuswahlliste(P.DB.db.tUntersuchungEigenschaften[c_Zaehler]);
								// Wraps when the control would reach past the tab's right edge.
								// Example with a tab 600 wide and controls 250 wide and 40 high:
								// the first goes at x 10 and ends at 260, and the second goes at x
								// 260 and ends at 510. The third would end at 760, which is more
								// than 600, so top becomes 90, left resets to 10, and afterwards
								// left is 260.
								if ((left + ucAuswahlliste.Width) > tpUENDWA.Width)
								{
									// The row advances by the height of the control being placed,
									// not by the tallest control already in the row.
									top += ucAuswahlliste.Height;
									// Even the first control of a group takes this branch if it is
									// wider than the tab width minus 10, so it starts one row
									// below y 50.
									left = 10;
									ucAuswahlliste.Left = left;
									ucAuswahlliste.Top = top;
									// In both branches left moves past the placed control, so the
									// next control's wrap check measures from its right edge.
									left += ucAuswahlliste.Width;
								}
								else
								{
									ucAuswahlliste.Left = left;
									ucAuswahlliste.Top = top;
									left += ucAuswahlliste.Width;
								}
								// Controls go into the panel, not the tab, so their Left and Top
								// are relative to the panel.
								eigenschaften.Controls.Add(ucAuswahlliste);
							}
							if (P.DB.db.tUntersuchungEigenschaften[c_Zaehler].sTypNr==2)
							{
								// Only the text control also receives a second argument, the row
								// found in tUntersuchung by the first project's sPID and this
								// Guid.
								UCText ucText = new UCText(P.DB.db.tUntersuchungEigenschaften[c_Zaehler],P.DB.db.tUntersuchung.FindBysPIDsUID(P.DB.db.tProjekt[0].sPID,uid));
								if ((left + ucText.Width) > tpUENDWA.Width)
								{
									top += ucText.Height;
									left = 10;
									ucText.Left = left;
									ucText.Top = top;
									left += ucText.Width;
								}
								else
								{
									ucText.Left = left;
									ucText.Top = top;
									left += ucText.Width;
								}
								eigenschaften.Controls.Add(ucText);
							}
							// Types 3 to 7 follow the same wrap-and-place steps as type 1, and
							// each passes only the property row to its control.
							if (P.DB.db.tUntersuchungEigenschaften[c_Zaehler].sTypNr==3)
							{
								UCZahlOhneKomma ucNummerOhneKomma = new UCZahlOhneKomma(P.DB.db.tUntersuchungEigenschaften[c_Zaehler]);
								if ((left + ucNummerOhneKomma.Width) > tpUENDWA.Width)
								{
									top += ucNummerOhneKomma.Height;
									left = 10;
									ucNummerOhneKomma.Left = left;
									ucNummerOhneKomma.Top = top;
									left += ucNummerOhneKomma.Width;
								}
								else
								{
									ucNummerOhneKomma.Left = left;
									ucNummerOhneKomma.Top = top;
									left += ucNummerOhneKomma.Width;
								}
								eigenschaften.Controls.Add(ucNummerOhneKomma);
							}
							if (P.DB.db.tUntersuchungEigenschaften[c_Zaehler].sTypNr==4)
							{
								UCZahlMitKomma ucZahlenMitKomma = new UCZahlMitKomma(P.DB.db.tUntersuchungEigenschaften[c_Zaehler]);
								if ((left + ucZahlenMitKomma.Width) > tpUENDWA.Width)
								{
									top += ucZahlenMitKomma.Height;
									left = 10;
									ucZahlenMitKomma.Left = left;
									ucZahlenMitKomma.Top = top;
									left += ucZahlenMitKomma.Width;
								}
								else
								{
									ucZahlenMitKomma.Left = left;
									ucZahlenMitKomma.Top = top;
									left += ucZahlenMitKomma.Width;
								}
								eigenschaften.Controls.Add(ucZahlenMitKomma);
							}
							if (P.DB.db.tUntersuchungEigenschaften[c_Zaehler].sTypNr==5)
							{
								UCDatum ucDatum = new UCDatum(P.DB.db.tUntersuchungEigenschaften[c_Zaehler]);
								if ((left + ucDatum.Width) > tpUENDWA.Width)
								{
									top += ucDatum.Height;
									left = 10;
									ucDatum.Left = left;
									ucDatum.Top = top;
									left += ucDatum.Width;
								}
								else
								{
									ucDatum.Left = left;
									ucDatum.Top = top;
									left += ucDatum.Width;
								}
								eigenschaften.Controls.Add(ucDatum);
							}
							if (P.DB.db.tUntersuchungEigenschaften[c_Zaehler].sTypNr==6)
							{
								UCUhrzeit ucUhrzeit = new UCUhrzeit(P.DB.db.tUntersuchungEigenschaften[c_Zaehler]);
								if ((left + ucUhrzeit.Width) > tpUENDWA.Width)
								{
									top += ucUhrzeit.Height;
									left = 10;
									ucUhrzeit.Left = left;
									ucUhrzeit.Top = top;
									left += ucUhrzeit.Width;
								}
								else
								{
									ucUhrzeit.Left = left;
									ucUhrzeit.Top = top;
									left += ucUhrzeit.Width;
								}
								eigenschaften.Controls.Add(ucUhrzeit);
							}
							if (P.DB.db.tUntersuchungEigenschaften[c_Zaehler].sTypNr==7)
							{
								UCJaNein ucJaNein = new UCJaNein(P.DB.db.tUntersuchungEigenschaften[c_Zaehler]);
								if ((left + ucJaNein.Width) > tpUENDWA.Width)
								{
									top += ucJaNein.Height;
									left = 10;
									ucJaNein.Left = left;
									ucJaNein.Top = top;
									left += ucJaNein.Width;
								}
								else
								{
									ucJaNein.Left = left;
									ucJaNein.Top = top;
									left += ucJaNein.Width;
								}
								eigenschaften.Controls.Add(ucJaNein);
							}
						}
					}
					
					// The panel spans the full tab width, the same width the wrap checks measured
					// against.
					eigenschaften.Width = tpUENDWA.Width;
					// top is the y of the last row's top edge, so 75 is added to cover that row
					// plus a margin. A single row at y 50 gives height 125, and one wrap with
					// controls 40 high gives 165. A group with no matching rows still gets a panel
					// of height 125.
					eigenschaften.Height = (top+75);

					// Only the first group starts expanded, and every other group starts
					// collapsed.
					if (c_GruppeZaehler==0)
					{
						eigenschaften.IsCollapsed=false;
					}
					else
					{
						eigenschaften.IsCollapsed=true;
					}
					eigenschaften.Left = 0;
					// Panels are stacked 25 apart by index, so group 2 sits at y 50. The offset
					// does not depend on any panel's height.
					eigenschaften.Top = c_GruppeZaehler*25;
					// Stored by index so that expander[0] is the first group's panel for the call
					// after the loops.
					expander[c_GruppeZaehler] = eigenschaften;

					// Handlers are attached only after IsCollapsed was set, so that initial
					// setting cannot reach them. Every panel of every format shares these two
					// handlers.
					eigenschaften.Expanded += new EventHandler (aMagneticPanel_Expanded);
					eigenschaften.Collapsed += new EventHandler (aMagneticPanel_Collapsed);
					// Adding to the tab is the last step for each group, after size, position,
					// state and handlers are set.
					tpUENDWA.Controls.Add (eigenschaften);
				}
			}

			// Same construction as the DWA-M 149-2 block, with groups taken from db_Isybau06.
			// Property rows are still read from the shared table and filtered by this format's
			// group numbers.
			if (P.DB.AktAustauschFormat=="Isybau 2006 Leitung")
			{
				var tUntersuchungEigenschaften_Temp = C.DB.db_Isybau06.tUntersuchungEigenschaftenGruppen;
				// Replaces the expander array only when this format matched, so the array always
				// matches the groups of the block that ran.
				expander = new MagneticPanel[tUntersuchungEigenschaften_Temp.Count];
				for (int c_GruppeZaehler= 0;c_GruppeZaehler< tUntersuchungEigenschaften_Temp.Count;c_GruppeZaehler++)
				{
					top=50;
					left=10;
					MagneticPanel eigenschaften = new MagneticPanel();
					eigenschaften.Font=new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold);
					eigenschaften.CaptionStartColor= System.Drawing.Color.Thistle;
					eigenschaften.CaptionEndColor = System.Drawing.Color.White;
					eigenschaften.CaptionForeColor	= Color.Black;
					eigenschaften.Text = tUntersuchungEigenschaften_Temp[c_GruppeZaehler].sBezeichnungGruppe;
					for (int c_Zaehler = 0; c_Zaehler < P.DB.db.tUntersuchungEigenschaften.Count; c_Zaehler++)
					{
						// Same Guid-and-group filter as in the first block. A property row whose
						// group number exists in several formats is shown under whichever format
						// is active.
						if ((P.DB.db.tUntersuchungEigenschaften[c_Zaehler].sUID==uid && P.DB.db.tUntersuchungEigenschaften[c_Zaehler].sGruppeNr==tUntersuchungEigenschaften_Temp[c_GruppeZaehler].sGruppeNr ))
						{
							if (P.DB.db.tUntersuchungEigenschaften[c_Zaehler].sTypNr==1)
							{
								UCAuswahlliste ucAuswahlliste = new UCAuswahlliste(P.DB.db.tUntersuchungEigenschaften[c_Zaehler]);
								if ((left + ucAuswahlliste.Width) > tpUENDWA.Width)
								{
									top += ucAuswahlliste.Height;
									left = 10;
									ucAuswahlliste.Left = left;
									ucAuswahlliste.Top = top;
									left += ucAuswahlliste.Width;
								}
								else
								{
									ucAuswahlliste.Left = left;
									ucAuswahlliste.Top = top;
									left += ucAuswahlliste.Width;
								}
								eigenschaften.Controls.Add(ucAuswahlliste);
							}
							if (P.DB.db.tUntersuchungEigenschaften[c_Zaehler].sTypNr==2)
							{
								// The text control again receives the record looked up through
								// tProjekt[0].sPID and the Guid.
								UCText ucText = new UCText(P.DB.db.tUntersuchungEigenschaften[c_Zaehler],P.DB.db.tUntersuchung.FindBysPIDsUID(P.DB.db.tProjekt[0].sPID,uid));
								if ((left + ucText.Width) > tpUENDWA.Width)
								{
									top += ucText.Height;
									left = 10;
									ucText.Left = left;
									ucText.Top = top;
									left += ucText.Width;
								}
								else
								{
									ucText.Left = left;
									ucText.Top = top;
									left += ucText.Width;
								}
								eigenschaften.Controls.Add(ucText);
							}
							if (P.DB.db.tUntersuchungEigenschaften[c_Zaehler].sTypNr==3)
							{
								UCZahlOhneKomma ucNummerOhneKomma = new UCZahlOhneKomma(P.DB.db.tUntersuchungEigenschaften[c_Zaehler]);
								if ((left + ucNummerOhneKomma.Width) > tpUENDWA.Width)
								{
									top += ucNummerOhneKomma.Height;
									left = 10;
									ucNummerOhneKomma.Left = left;
									ucNummerOhneKomma.Top = top;
									left += ucNummerOhneKomma.Width;
								}
								else
								{
									ucNummerOhneKomma.Left = left;
									ucNummerOhneKomma.Top = top;
									left += ucNummerOhneKomma.Width;
								}
								eigenschaften.Controls.Add(ucNummerOhneKomma);
							}
							if (P.DB.db.tUntersuchungEigenschaften[c_Zaehler].sTypNr==4)
							{
								UCZahlMitKomma ucZahlenMitKomma = new UCZahlMitKomma(P.DB.db.tUntersuchungEigenschaften[c_Zaehler]);
								if ((left + ucZahlenMitKomma.Width) > tpUENDWA.Width)
								{
									top += ucZahlenMitKomma.Height;
									left = 10;
									ucZahlenMitKomma.Left = left;
									ucZahlenMitKomma.Top = top;
									left += ucZahlenMitKomma.Width;
								}
								else
								{
									ucZahlenMitKomma.Left = left;
									ucZahlenMitKomma.Top = top;
									left += ucZahlenMitKomma.Width;
								}
								eigenschaften.Controls.Add(ucZahlenMitKomma);
							}
							if (P.DB.db.tUntersuchungEigenschaften[c_Zaehler].sTypNr==5)
							{
								UCDatum ucDatum = new UCDatum(P.DB.db.tUntersuchungEigenschaften[c_Zaehler]);
								if ((left + ucDatum.Width) > tpUENDWA.Width)
								{
									top += ucDatum.Height;
									left = 10;
									ucDatum.Left = left;
									ucDatum.Top = top;
									left += ucDatum.Width;
								}
								else
								{
									ucDatum.Left = left;
									ucDatum.Top = top;
									left += ucDatum.Width;
								}
								eigenschaften.Controls.Add(ucDatum);
							}
							if (P.DB.db.tUntersuchungEigenschaften[c_Zaehler].sTypNr==6)
							{
								UCUhrzeit ucUhrzeit = new UCUhrzeit(P.DB.db.tUntersuchungEigenschaften[c_Zaehler]);
								if ((left + ucUhrzeit.Width) > tpUENDWA.Width)
								{
									top += ucUhrzeit.Height;
									left = 10;
									ucUhrzeit.Left = left;
									ucUhrzeit.Top = top;
									left += ucUhrzeit.Width;
								}
								else
								{
									ucUhrzeit.Left = left;
									ucUhrzeit.Top = top;
									left += ucUhrzeit.Width;
								}
								eigenschaften.Controls.Add(ucUhrzeit);
							}
							if (P.DB.db.tUntersuchungEigenschaften[c_Zaehler].sTypNr==7)
							{
								UCJaNein ucJaNein = new UCJaNein(P.DB.db.tUntersuchungEigenschaften[c_Zaehler]);
								if ((left + ucJaNein.Width) > tpUENDWA.Width)
								{
									top += ucJaNein.Height;
									left = 10;
									ucJaNein.Left = left;
									ucJaNein.Top = top;
									left += ucJaNein.Width;
								}
								else
								{
									ucJaNein.Left = left;
									ucJaNein.Top = top;
									left += ucJaNein.Width;
								}
								eigenschaften.Controls.Add(ucJaNein);
							}
						}
					}
					
					eigenschaften.Width = tpUENDWA.Width;
					// Same height rule: three rows of 40-high controls end at top 130, giving a
					// panel 205 high.
					eigenschaften.Height = (top+75);

					if (c_GruppeZaehler==0)
					{
						eigenschaften.IsCollapsed=false;
					}
					else
					{
						eigenschaften.IsCollapsed=true;
					}
					eigenschaften.Left = 0;
					// With four groups the panel tops are 0, 25, 50 and 75.
					eigenschaften.Top = c_GruppeZaehler*25;
					expander[c_GruppeZaehler] = eigenschaften;

					eigenschaften.Expanded += new EventHandler (aMagneticPanel_Expanded);
					eigenschaften.Collapsed += new EventHandler (aMagneticPanel_Collapsed);
					tpUENDWA.Controls.Add (eigenschaften);
				}
			}

			// Sufrib2 block, identical in layout to the others, with only the group source
			// db_Sufrib2 differing. A change to the layout or type mapping has to be made in all
			// five copies alike to keep the formats consistent.
			if (P.DB.AktAustauschFormat=="Sufrib2")
			{
				var tUntersuchungEigenschaften_Temp = C.DB.db_Sufrib2.tUntersuchungEigenschaftenGruppen;
				expander = new MagneticPanel[tUntersuchungEigenschaften_Temp.Count];
				// The group loop and its per-group reset of top and left work as in the first
				// block.
				for (int c_GruppeZaehler= 0;c_GruppeZaehler< tUntersuchungEigenschaften_Temp.Count;c_GruppeZaehler++)
				{
					top=50;
					left=10;
					MagneticPanel eigenschaften = new MagneticPanel();
					eigenschaften.Font=new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold);
					eigenschaften.CaptionStartColor= System.Drawing.Color.Thistle;
					eigenschaften.CaptionEndColor = System.Drawing.Color.White;
					eigenschaften.CaptionForeColor	= Color.Black;
					eigenschaften.Text = tUntersuchungEigenschaften_Temp[c_GruppeZaehler].sBezeichnungGruppe;
					for (int c_Zaehler = 0; c_Zaehler < P.DB.db.tUntersuchungEigenschaften.Count; c_Zaehler++)
					{
						if ((P.DB.db.tUntersuchungEigenschaften[c_Zaehler].sUID==uid && P.DB.db.tUntersuchungEigenschaften[c_Zaehler].sGruppeNr==tUntersuchungEigenschaften_Temp[c_GruppeZaehler].sGruppeNr ))
						{
							if (P.DB.db.tUntersuchungEigenschaften[c_Zaehler].sTypNr==1)
							{
								UCAuswahlliste ucAuswahlliste = new UCAuswahlliste(P.DB.db.tUntersuchungEigenschaften[c_Zaehler]);
								// Another trace, with a tab 500 wide: a 300-wide control at left
								// 10 ends at 310 and fits. A second 300-wide control would end at
								// 610, which is more than 500, so it wraps to x 10.
								if ((left + ucAuswahlliste.Width) > tpUENDWA.Width)
								{
									top += ucAuswahlliste.Height;
									left = 10;
									ucAuswahlliste.Left = left;
									ucAuswahlliste.Top = top;
									left += ucAuswahlliste.Width;
								}
								else
								{
									ucAuswahlliste.Left = left;
									ucAuswahlliste.Top = top;
									left += ucAuswahlliste.Width;
								}
								eigenschaften.Controls.Add(ucAuswahlliste);
							}
							if (P.DB.db.tUntersuchungEigenschaften[c_Zaehler].sTypNr==2)
							{
								// Text fields are the only type here that also needs the
								// tUntersuchung record.
								UCText ucText = new UCText(P.DB.db.tUntersuchungEigenschaften[c_Zaehler],P.DB.db.tUntersuchung.FindBysPIDsUID(P.DB.db.tProjekt[0].sPID,uid));
								if ((left + ucText.Width) > tpUENDWA.Width)
								{
									top += ucText.Height;
									left = 10;
									ucText.Left = left;
									ucText.Top = top;
									left += ucText.Width;
								}
								else
								{
									ucText.Left = left;
									ucText.Top = top;
									left += ucText.Width;
								}
								eigenschaften.Controls.Add(ucText);
							}
							if (P.DB.db.tUntersuchungEigenschaften[c_Zaehler].sTypNr==3)
							{
								UCZahlOhneKomma ucNummerOhneKomma = new UCZahlOhneKomma(P.DB.db.tUntersuchungEigenschaften[c_Zaehler]);
								if ((left + ucNummerOhneKomma.Width) > tpUENDWA.Width)
								{
									top += ucNummerOhneKomma.Height;
									left = 10;
									ucNummerOhneKomma.Left = left;
									ucNummerOhneKomma.Top = top;
									left += ucNummerOhneKomma.Width;
								}
								else
								{
									ucNummerOhneKomma.Left = left;
									ucNummerOhneKomma.Top = top;
									left += ucNummerOhneKomma.Width;
								}
								eigenschaften.Controls.Add(ucNummerOhneKomma);
							}
							if (P.DB.db.tUntersuchungEigenschaften[c_Zaehler].sTypNr==4)
							{
								UCZahlMitKomma ucZahlenMitKomma = new UCZahlMitKomma(P.DB.db.tUntersuchungEigenschaften[c_Zaehler]);
								if ((left + ucZahlenMitKomma.Width) > tpUENDWA.Width)
								{
									top += ucZahlenMitKomma.Height;
									left = 10;
									ucZahlenMitKomma.Left = left;
									ucZahlenMitKomma.Top = top;
									left += ucZahlenMitKomma.Width;
								}
								else
								{
									ucZahlenMitKomma.Left = left;
									ucZahlenMitKomma.Top = top;
									left += ucZahlenMitKomma.Width;
								}
								eigenschaften.Controls.Add(ucZahlenMitKomma);
							}
							if (P.DB.db.tUntersuchungEigenschaften[c_Zaehler].sTypNr==5)
							{
								UCDatum ucDatum = new UCDatum(P.DB.db.tUntersuchungEigenschaften[c_Zaehler]);
								if ((left + ucDatum.Width) > tpUENDWA.Width)
								{
									top += ucDatum.Height;
									left = 10;
									ucDatum.Left = left;
									ucDatum.Top = top;
									left += ucDatum.Width;
								}
								else
								{
									ucDatum.Left = left;
									ucDatum.Top = top;
									left += ucDatum.Width;
								}
								eigenschaften.Controls.Add(ucDatum);
							}
							if (P.DB.db.tUntersuchungEigenschaften[c_Zaehler].sTypNr==6)
							{
								UCUhrzeit ucUhrzeit = new UCUhrzeit(P.DB.db.tUntersuchungEigenschaften[c_Zaehler]);
								if ((left + ucUhrzeit.Width) > tpUENDWA.Width)
								{
									top += ucUhrzeit.Height;
									left = 10;
									ucUhrzeit.Left = left;
									ucUhrzeit.Top = top;
									left += ucUhrzeit.Width;
								}
								else
								{
									ucUhrzeit.Left = left;
									ucUhrzeit.Top = top;
									left += ucUhrzeit.Width;
								}
								eigenschaften.Controls.Add(ucUhrzeit);
							}
							if (P.DB.db.tUntersuchungEigenschaften[c_Zaehler].sTypNr==7)
							{
								UCJaNein ucJaNein = new UCJaNein(P.DB.db.tUntersuchungEigenschaften[c_Zaehler]);
								if ((left + ucJaNein.Width) > tpUENDWA.Width)
								{
									top += ucJaNein.Height;
									left = 10;
									ucJaNein.Left = left;
									ucJaNein.Top = top;
									left += ucJaNein.Width;
								}
								else
								{
									ucJaNein.Left = left;
									ucJaNein.Top = top;
									left += ucJaNein.Width;
								}
								eigenschaften.Controls.Add(ucJaNein);
							}
						}
					}
					
					eigenschaften.Width = tpUENDWA.Width;
					// Panel height again follows the last row's top plus 75.
					eigenschaften.Height = (top+75);

					if (c_GruppeZaehler==0)
					{
						eigenschaften.IsCollapsed=false;
					}
					else
					{
						eigenschaften.IsCollapsed=true;
					}
					eigenschaften.Left = 0;
					eigenschaften.Top = c_GruppeZaehler*25;
					expander[c_GruppeZaehler] = eigenschaften;

					// The same two shared handlers are attached after the collapse state is set.
					eigenschaften.Expanded += new EventHandler (aMagneticPanel_Expanded);
					eigenschaften.Collapsed += new EventHandler (aMagneticPanel_Collapsed);
					tpUENDWA.Controls.Add (eigenschaften);
				}
			}

			// Svenskt VattenP93 block, which takes its groups from db_SvensktVattenP93 and
			// otherwise matches the blocks above.
			if (P.DB.AktAustauschFormat=="Svenskt VattenP93")
			{
				var tUntersuchungEigenschaften_Temp = C.DB.db_SvensktVattenP93.tUntersuchungEigenschaftenGruppen;
				// One panel slot per group of this format.
				expander = new MagneticPanel[tUntersuchungEigenschaften_Temp.Count];
				for (int c_GruppeZaehler= 0;c_GruppeZaehler< tUntersuchungEigenschaften_Temp.Count;c_GruppeZaehler++)
				{
					top=50;
					left=10;
					MagneticPanel eigenschaften = new MagneticPanel();
					eigenschaften.Font=new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold);
					eigenschaften.CaptionStartColor= System.Drawing.Color.Thistle;
					eigenschaften.CaptionEndColor = System.Drawing.Color.White;
					eigenschaften.CaptionForeColor	= Color.Black;
					eigenschaften.Text = tUntersuchungEigenschaften_Temp[c_GruppeZaehler].sBezeichnungGruppe;
					for (int c_Zaehler = 0; c_Zaehler < P.DB.db.tUntersuchungEigenschaften.Count; c_Zaehler++)
					{
						// Filters on Guid and sGruppeNr exactly as in the other format blocks.
						if ((P.DB.db.tUntersuchungEigenschaften[c_Zaehler].sUID==uid && P.DB.db.tUntersuchungEigenschaften[c_Zaehler].sGruppeNr==tUntersuchungEigenschaften_Temp[c_GruppeZaehler].sGruppeNr ))
						{
							if (P.DB.db.tUntersuchungEigenschaften[c_Zaehler].sTypNr==1)
							{
								UCAuswahlliste ucAuswahlliste = new UCAuswahlliste(P.DB.db.tUntersuchungEigenschaften[c_Zaehler]);
								if ((left + ucAuswahlliste.Width) > tpUENDWA.Width)
								{
									top += ucAuswahlliste.Height;
									left = 10;
									ucAuswahlliste.Left = left;
									ucAuswahlliste.Top = top;
									left += ucAuswahlliste.Width;
								}
								else
								{
									ucAuswahlliste.Left = left;
									ucAuswahlliste.Top = top;
									left += ucAuswahlliste.Width;
								}
								eigenschaften.Controls.Add(ucAuswahlliste);
							}
							if (P.DB.db.tUntersuchungEigenschaften[c_Zaehler].sTypNr==2)
							{
								UCText ucText = new UCText(P.DB.db.tUntersuchungEigenschaften[c_Zaehler],P.DB.db.tUntersuchung.FindBysPIDsUID(P.DB.db.tProjekt[0].sPID,uid));
								if ((left + ucText.Width) > tpUENDWA.Width)
								{
									top += ucText.Height;
									left = 10;
									ucText.Left = left;
									ucText.Top = top;
									left += ucText.Width;
								}
								else
								{
									ucText.Left = left;
									ucText.Top = top;
									left += ucText.Width;
								}
								eigenschaften.Controls.Add(ucText);
							}
							if (P.DB.db.tUntersuchungEigenschaften[c_Zaehler].sTypNr==3)
							{
								UCZahlOhneKomma ucNummerOhneKomma = new UCZahlOhneKomma(P.DB.db.tUntersuchungEigenschaften[c_Zaehler]);
								if ((left + ucNummerOhneKomma.Width) > tpUENDWA.Width)
								{
									top += ucNummerOhneKomma.Height;
									left = 10;
									ucNummerOhneKomma.Left = left;
									ucNummerOhneKomma.Top = top;
									left += ucNummerOhneKomma.Width;
								}
								else
								{
									ucNummerOhneKomma.Left = left;
									ucNummerOhneKomma.Top = top;
									left += ucNummerOhneKomma.Width;
								}
								eigenschaften.Controls.Add(ucNummerOhneKomma);
							}
							if (P.DB.db.tUntersuchungEigenschaften[c_Zaehler].sTypNr==4)
							{
								UCZahlMitKomma ucZahlenMitKomma = new UCZahlMitKomma(P.DB.db.tUntersuchungEigenschaften[c_Zaehler]);
								if ((left + ucZahlenMitKomma.Width) > tpUENDWA.Width)
								{
									top += ucZahlenMitKomma.Height;
									left = 10;
									ucZahlenMitKomma.Left = left;
									ucZahlenMitKomma.Top = top;
									left += ucZahlenMitKomma.Width;
								}
								else
								{
									ucZahlenMitKomma.Left = left;
									ucZahlenMitKomma.Top = top;
									left += ucZahlenMitKomma.Width;
								}
								eigenschaften.Controls.Add(ucZahlenMitKomma);
							}
							if (P.DB.db.tUntersuchungEigenschaften[c_Zaehler].sTypNr==5)
							{
								UCDatum ucDatum = new UCDatum(P.DB.db.tUntersuchungEigenschaften[c_Zaehler]);
								if ((left + ucDatum.Width) > tpUENDWA.Width)
								{
									top += ucDatum.Height;
									left = 10;
									ucDatum.Left = left;
									ucDatum.Top = top;
									left += ucDatum.Width;
								}
								else
								{
									ucDatum.Left = left;
									ucDatum.Top = top;
									left += ucDatum.Width;
								}
								eigenschaften.Controls.Add(ucDatum);
							}
							if (P.DB.db.tUntersuchungEigenschaften[c_Zaehler].sTypNr==6)
							{
								UCUhrzeit ucUhrzeit = new UCUhrzeit(P.DB.db.tUntersuchungEigenschaften[c_Zaehler]);
								if ((left + ucUhrzeit.Width) > tpUENDWA.Width)
								{
									top += ucUhrzeit.Height;
									left = 10;
									ucUhrzeit.Left = left;
									ucUhrzeit.Top = top;
									left += ucUhrzeit.Width;
								}
								else
								{
									ucUhrzeit.Left = left;
									ucUhrzeit.Top = top;
									left += ucUhrzeit.Width;
								}
								eigenschaften.Controls.Add(ucUhrzeit);
							}
							if (P.DB.db.tUntersuchungEigenschaften[c_Zaehler].sTypNr==7)
							{
								UCJaNein ucJaNein = new UCJaNein(P.DB.db.tUntersuchungEigenschaften[c_Zaehler]);
								if ((left + ucJaNein.Width) > tpUENDWA.Width)
								{
									top += ucJaNein.Height;
									left = 10;
									ucJaNein.Left = left;
									ucJaNein.Top = top;
									left += ucJaNein.Width;
								}
								else
								{
									ucJaNein.Left = left;
									ucJaNein.Top = top;
									left += ucJaNein.Width;
								}
								eigenschaften.Controls.Add(ucJaNein);
							}
						}
					}
					
					eigenschaften.Width = tpUENDWA.Width;
					eigenschaften.Height = (top+75);

					// Expanded-first rule as in the other blocks.
					if (c_GruppeZaehler==0)
					{
						eigenschaften.IsCollapsed=false;
					}
					else
					{
						eigenschaften.IsCollapsed=true;
					}
					eigenschaften.Left = 0;
					eigenschaften.Top = c_GruppeZaehler*25;
					expander[c_GruppeZaehler] = eigenschaften;

					eigenschaften.Expanded += new EventHandler (aMagneticPanel_Expanded);
					eigenschaften.Collapsed += new EventHandler (aMagneticPanel_Collapsed);
					tpUENDWA.Controls.Add (eigenschaften);
				}
			}

			// NORVAR 145-2005 block, which takes its groups from db_NORVAR1452005 and is built the
			// same way as the four blocks before it.
			if (P.DB.AktAustauschFormat=="NORVAR 145-2005")
			{
				var tUntersuchungEigenschaften_Temp = C.DB.db_NORVAR1452005.tUntersuchungEigenschaftenGruppen;
				// Sized to this format's group count, with one slot filled per loop pass.
				expander = new MagneticPanel[tUntersuchungEigenschaften_Temp.Count];
				for (int c_GruppeZaehler= 0;c_GruppeZaehler< tUntersuchungEigenschaften_Temp.Count;c_GruppeZaehler++)
				{
					top=50;
					left=10;
					MagneticPanel eigenschaften = new MagneticPanel();
					eigenschaften.Font=new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold);
					eigenschaften.CaptionStartColor= System.Drawing.Color.Thistle;
					eigenschaften.CaptionEndColor = System.Drawing.Color.White;
					eigenschaften.CaptionForeColor	= Color.Black;
					eigenschaften.Text = tUntersuchungEigenschaften_Temp[c_GruppeZaehler].sBezeichnungGruppe;
					for (int c_Zaehler = 0; c_Zaehler < P.DB.db.tUntersuchungEigenschaften.Count; c_Zaehler++)
					{
						// Same per-group scan over the shared property table.
						if ((P.DB.db.tUntersuchungEigenschaften[c_Zaehler].sUID==uid && P.DB.db.tUntersuchungEigenschaften[c_Zaehler].sGruppeNr==tUntersuchungEigenschaften_Temp[c_GruppeZaehler].sGruppeNr ))
						{
							if (P.DB.db.tUntersuchungEigenschaften[c_Zaehler].sTypNr==1)
							{
								UCAuswahlliste ucAuswahlliste = new UCAuswahlliste(P.DB.db.tUntersuchungEigenschaften[c_Zaehler]);
								if ((left + ucAuswahlliste.Width) > tpUENDWA.Width)
								{
									top += ucAuswahlliste.Height;
									left = 10;
									ucAuswahlliste.Left = left;
									ucAuswahlliste.Top = top;
									left += ucAuswahlliste.Width;
								}
								else
								{
									ucAuswahlliste.Left = left;
									ucAuswahlliste.Top = top;
									left += ucAuswahlliste.Width;
								}
								eigenschaften.Controls.Add(ucAuswahlliste);
							}
							if (P.DB.db.tUntersuchungEigenschaften[c_Zaehler].sTypNr==2)
							{
								// Text fields again look up the record through the first project
								// row.
								UCText ucText = new UCText(P.DB.db.tUntersuchungEigenschaften[c_Zaehler],P.DB.db.tUntersuchung.FindBysPIDsUID(P.DB.db.tProjekt[0].sPID,uid));
								if ((left + ucText.Width) > tpUENDWA.Width)
								{
									top += ucText.Height;
									left = 10;
									ucText.Left = left;
									ucText.Top = top;
									left += ucText.Width;
								}
								else
								{
									ucText.Left = left;
									ucText.Top = top;
									left += ucText.Width;
								}
								eigenschaften.Controls.Add(ucText);
							}
							if (P.DB.db.tUntersuchungEigenschaften[c_Zaehler].sTypNr==3)
							{
								UCZahlOhneKomma ucNummerOhneKomma = new UCZahlOhneKomma(P.DB.db.tUntersuchungEigenschaften[c_Zaehler]);
								if ((left + ucNummerOhneKomma.Width) > tpUENDWA.Width)
								{
									top += ucNummerOhneKomma.Height;
									left = 10;
									ucNummerOhneKomma.Left = left;
									ucNummerOhneKomma.Top = top;
									left += ucNummerOhneKomma.Width;
								}
								else
								{
									ucNummerOhneKomma.Left = left;
									ucNummerOhneKomma.Top = top;
									left += ucNummerOhneKomma.Width;
								}
								eigenschaften.Controls.Add(ucNummerOhneKomma);
							}
							if (P.DB.db.tUntersuchungEigenschaften[c_Zaehler].sTypNr==4)
							{
								UCZahlMitKomma ucZahlenMitKomma = new UCZahlMitKomma(P.DB.db.tUntersuchungEigenschaften[c_Zaehler]);
								if ((left + ucZahlenMitKomma.Width) > tpUENDWA.Width)
								{
									top += ucZahlenMitKomma.Height;
									left = 10;
									ucZahlenMitKomma.Left = left;
									ucZahlenMitKomma.Top = top;
									left += ucZahlenMitKomma.Width;
								}
								else
								{
									ucZahlenMitKomma.Left = left;
									ucZahlenMitKomma.Top = top;
									left += ucZahlenMitKomma.Width;
								}
								eigenschaften.Controls.Add(ucZahlenMitKomma);
							}
							if (P.DB.db.tUntersuchungEigenschaften[c_Zaehler].sTypNr==5)
							{
								UCDatum ucDatum = new UCDatum(P.DB.db.tUntersuchungEigenschaften[c_Zaehler]);
								if ((left + ucDatum.Width) > tpUENDWA.Width)
								{
									top += ucDatum.Height;
									left = 10;
									ucDatum.Left = left;
									ucDatum.Top = top;
									left += ucDatum.Width;
								}
								else
								{
									ucDatum.Left = left;
									ucDatum.Top = top;
									left += ucDatum.Width;
								}
								eigenschaften.Controls.Add(ucDatum);
							}
							if (P.DB.db.tUntersuchungEigenschaften[c_Zaehler].sTypNr==6)
							{
								UCUhrzeit ucUhrzeit = new UCUhrzeit(P.DB.db.tUntersuchungEigenschaften[c_Zaehler]);
								if ((left + ucUhrzeit.Width) > tpUENDWA.Width)
								{
									top += ucUhrzeit.Height;
									left = 10;
									ucUhrzeit.Left = left;
									ucUhrzeit.Top = top;
									left += ucUhrzeit.Width;
								}
								else
								{
									ucUhrzeit.Left = left;
									ucUhrzeit.Top = top;
									left += ucUhrzeit.Width;
								}
								eigenschaften.Controls.Add(ucUhrzeit);
							}
							if (P.DB.db.tUntersuchungEigenschaften[c_Zaehler].sTypNr==7)
							{
								UCJaNein ucJaNein = new UCJaNein(P.DB.db.tUntersuchungEigenschaften[c_Zaehler]);
								if ((left + ucJaNein.Width) > tpUENDWA.Width)
								{
									top += ucJaNein.Height;
									left = 10;
									ucJaNein.Left = left;
									ucJaNein.Top = top;
									left += ucJaNein.Width;
								}
								else
								{
									ucJaNein.Left = left;
									ucJaNein.Top = top;
									left += ucJaNein.Width;
								}
								eigenschaften.Controls.Add(ucJaNein);
							}
						}
					}
					
					eigenschaften.Width = tpUENDWA.Width;
					// Height rule as before: last row top plus 75.
					eigenschaften.Height = (top+75);

					if (c_GruppeZaehler==0)
					{
						eigenschaften.IsCollapsed=false;
					}
					else
					{
						eigenschaften.IsCollapsed=true;
					}
					eigenschaften.Left = 0;
					// Same 25-pixel stacking by group index.
					eigenschaften.Top = c_GruppeZaehler*25;
					expander[c_GruppeZaehler] = eigenschaften;

					eigenschaften.Expanded += new EventHandler (aMagneticPanel_Expanded);
					eigenschaften.Collapsed += new EventHandler (aMagneticPanel_Collapsed);
					// The last panel added belongs to the format's last group.
					tpUENDWA.Controls.Add (eigenschaften);
				}
			}

			// The tab is made visible after building, whether or not any format block ran.
			tpUENDWA.Visible=true;
			
			// If no format block ran in this call, expander still holds the array it had before
			// the call.
			if (expander.Length>0)
			{
				// Calls the shared collapse handler directly, with the first panel as sender and
				// null event arguments. It must stay after the format blocks, because only then is
				// the expander array filled and every panel added to the tab.
				aMagneticPanel_Collapsed(expander[0],null);
			}
		}
	}
}

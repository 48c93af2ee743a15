/*
 * Builds an in-memory list of inspections, each with its findings, from whichever table set
 * matches P.DB.AktAustauschFormat. It then maps left mouse clicks onto that list, drawn as a
 * vertical stack, to expand or collapse entries and to seek the video to a finding's frame. Init
 * must run before MouseDown, because MouseDown reads UntersuchungListe. The static fields carry
 * the list, the selected inspection index and the clicked finding index between calls. Every entry
 * has a 55-pixel header, plus 20 pixels per finding while it is expanded.
 */
namespace A {
	using System;
	using System.Windows.Forms;

	public class TreeView {
		/// <summary>
		/// One finding of an inspection: its stationing in metres, the video frame to seek to, and
		/// its long text.
		/// </summary>
		struct Feststellung {
			public double PosMeter;
			public int FrameNr;
			public string Text;

			}
		/// <summary>
		/// One list entry. Aufgeklappt and Höhe hold its display state; Höhe is 55 when collapsed
		/// and 55 plus 20 per finding when expanded.
		/// </summary>
		struct Untersuchung {
			public bool Aufgeklappt;
			public int Höhe;
			public string Untersuchungsrichtung;
			public string Material;
			public int Durchmesser;
			public string Standort;
			public string VonPunkt;
			public string BisPunkt;
			public Feststellung[] FeststellungListe;
			}

		/// <summary>
		/// Filled by Init in the same order as the rows of the active inspection table, so
		/// MouseDown can use index j to reach that row again.
		/// </summary>
		static Untersuchung[] UntersuchungListe;
		/// <summary>
		/// Index of the selected entry. The start value -1 matches no index, so the first click on
		/// any entry takes the selection branch.
		/// </summary>
		static int AktUid = -1;
		/// <summary>
		/// Set only when a click lands on a finding row of the selected entry.
		/// </summary>
		static int AktFid = -1;

	 	public TreeView() {
			}

		/// <summary>
		/// Each branch makes two passes per inspection over the findings table: one counts the
		/// matches, the other copies them into an array of exactly that size. If the format matches
		/// none of the listed strings, UntersuchungListe keeps its previous value.
		/// </summary>
		public static void Init() {
			if (P.DB.AktAustauschFormat == "ATVM143-1999") {
				UntersuchungListe = new Untersuchung[P.DB.db.T_UntersuchungenATVM143_1999.Rows.Count];
				for (int i = 0; i < P.DB.db.T_UntersuchungenATVM143_1999.Rows.Count; i++) {
					// The counting pass and the filling pass must use the same match condition, or
					// the write index n runs past the array sized here.
					int n = 0;
					for (int j = 0; j < P.DB.db.T_FeststellungenATVM143_1999.Rows.Count; j++) {
						if (P.DB.db.T_FeststellungenATVM143_1999[j].S_UntersuchungNr == P.DB.db.T_UntersuchungenATVM143_1999[i].S_UntersuchungNr)
							n++;
						}

					UntersuchungListe[i].Aufgeklappt = false;
					// The displayed material is the short name, a space, then the profile height,
					// so "B" with height 300 becomes "B 300".
					UntersuchungListe[i].Material = P.DB.db.T_UntersuchungenATVM143_1999[i].S_MaterialKurzbezeichnung + " " + P.DB.db.T_UntersuchungenATVM143_1999[i].S_Profilhöhe.ToString();
					UntersuchungListe[i].Durchmesser = P.DB.db.T_UntersuchungenATVM143_1999[i].S_Profilhöhe;
					// The data carrier label is added in parentheses only when the column is not
					// null.
					if (!P.DB.db.T_UntersuchungenATVM143_1999[i].IsS_DatenträgerbezeichnungNull())
						UntersuchungListe[i].Standort = P.DB.db.T_UntersuchungenATVM143_1999[i].S_StraßennameStandortbezeichnung + " (" + P.DB.db.T_UntersuchungenATVM143_1999[i].S_Datenträgerbezeichnung + ")";
					else
						UntersuchungListe[i].Standort = P.DB.db.T_UntersuchungenATVM143_1999[i].S_StraßennameStandortbezeichnung;
					UntersuchungListe[i].VonPunkt = P.DB.db.T_UntersuchungenATVM143_1999[i].S_HaltungVon;
					UntersuchungListe[i].BisPunkt = P.DB.db.T_UntersuchungenATVM143_1999[i].S_HaltungBis;
					UntersuchungListe[i].Untersuchungsrichtung = P.DB.db.T_UntersuchungenATVM143_1999[i].S_Untersuchungsrichtung;
					UntersuchungListe[i].FeststellungListe = new Feststellung[n];
					UntersuchungListe[i].Höhe = 55;

					// n is reused as the write index, so findings keep their table order.
					n = 0;
					for (int j = 0; j < P.DB.db.T_FeststellungenATVM143_1999.Rows.Count; j++) {
						if (P.DB.db.T_FeststellungenATVM143_1999[j].S_UntersuchungNr == P.DB.db.T_UntersuchungenATVM143_1999[i].S_UntersuchungNr) {
							UntersuchungListe[i].FeststellungListe[n].PosMeter = P.DB.db.T_FeststellungenATVM143_1999[j].S_Stationierung;
							UntersuchungListe[i].FeststellungListe[n].FrameNr = P.DB.db.T_FeststellungenATVM143_1999[j].S_FrameNummer;
							UntersuchungListe[i].FeststellungListe[n].Text = P.DB.db.T_FeststellungenATVM143_1999[j].S_Langtext;
							n++;
							}
						}
					}
				}

			// Same steps as the branch above, except the from and to points come from the
			// S_BezeichnungVon and S_BezeichnungBis columns.
			if (P.DB.AktAustauschFormat == "ISYBAU-2001") {
				UntersuchungListe = new Untersuchung[P.DB.db.T_UntersuchungenISYBAU_2001.Rows.Count];
				for (int i = 0; i < P.DB.db.T_UntersuchungenISYBAU_2001.Rows.Count; i++) {
					int n = 0;
					for (int j = 0; j < P.DB.db.T_FeststellungenISYBAU_2001.Rows.Count; j++) {
						if (P.DB.db.T_FeststellungenISYBAU_2001[j].S_UntersuchungNr == P.DB.db.T_UntersuchungenISYBAU_2001[i].S_UntersuchungNr)
							n++;
						}

					UntersuchungListe[i].Aufgeklappt = false;
					UntersuchungListe[i].Material = P.DB.db.T_UntersuchungenISYBAU_2001[i].S_MaterialKurzbezeichnung + " " + P.DB.db.T_UntersuchungenISYBAU_2001[i].S_Profilhöhe.ToString();
					UntersuchungListe[i].Durchmesser = P.DB.db.T_UntersuchungenISYBAU_2001[i].S_Profilhöhe;
					if (!P.DB.db.T_UntersuchungenISYBAU_2001[i].IsS_DatenträgerbezeichnungNull())
						UntersuchungListe[i].Standort = P.DB.db.T_UntersuchungenISYBAU_2001[i].S_StraßennameStandortbezeichnung + " (" + P.DB.db.T_UntersuchungenISYBAU_2001[i].S_Datenträgerbezeichnung + ")";
					else
						UntersuchungListe[i].Standort = P.DB.db.T_UntersuchungenISYBAU_2001[i].S_StraßennameStandortbezeichnung;
					UntersuchungListe[i].VonPunkt = P.DB.db.T_UntersuchungenISYBAU_2001[i].S_BezeichnungVon;
					UntersuchungListe[i].BisPunkt = P.DB.db.T_UntersuchungenISYBAU_2001[i].S_BezeichnungBis;
					UntersuchungListe[i].Untersuchungsrichtung = P.DB.db.T_UntersuchungenISYBAU_2001[i].S_Untersuchungsrichtung;
					UntersuchungListe[i].FeststellungListe = new Feststellung[n];
					UntersuchungListe[i].Höhe = 55;

					n = 0;
					for (int j = 0; j < P.DB.db.T_FeststellungenISYBAU_2001.Rows.Count; j++) {
						if (P.DB.db.T_FeststellungenISYBAU_2001[j].S_UntersuchungNr == P.DB.db.T_UntersuchungenISYBAU_2001[i].S_UntersuchungNr) {
							UntersuchungListe[i].FeststellungListe[n].PosMeter = P.DB.db.T_FeststellungenISYBAU_2001[j].S_Stationierung;
							UntersuchungListe[i].FeststellungListe[n].FrameNr = P.DB.db.T_FeststellungenISYBAU_2001[j].S_FrameNummer;
							UntersuchungListe[i].FeststellungListe[n].Text = P.DB.db.T_FeststellungenISYBAU_2001[j].S_Langtext;
							n++;
							}
						}
					}
				}

			// This branch sets neither Material nor Durchmesser, so they keep their defaults of
			// null and 0. Standort is only the data carrier label and stays null without one.
			if (P.DB.AktAustauschFormat == "KKSP-2005" || P.DB.AktAustauschFormat == "My-KKSP-2005") {
				UntersuchungListe = new Untersuchung[P.DB.db.T_UntersuchungenKKSP_2005.Rows.Count];
				for (int i = 0; i < P.DB.db.T_UntersuchungenKKSP_2005.Rows.Count; i++) {
					int n = 0;
					for (int j = 0; j < P.DB.db.T_FeststellungenKKSP_2005.Rows.Count; j++) {
						if (P.DB.db.T_FeststellungenKKSP_2005[j].S_UntersuchungNr == P.DB.db.T_UntersuchungenKKSP_2005[i].S_UntersuchungNr)
							n++;
						}

					if (!P.DB.db.T_UntersuchungenKKSP_2005[i].IsS_DatenträgerbezeichnungNull())
						UntersuchungListe[i].Standort = P.DB.db.T_UntersuchungenKKSP_2005[i].S_Datenträgerbezeichnung;
					UntersuchungListe[i].Aufgeklappt = false;
					UntersuchungListe[i].VonPunkt = P.DB.db.T_UntersuchungenKKSP_2005[i].S_VonPunkt;
					UntersuchungListe[i].BisPunkt = P.DB.db.T_UntersuchungenKKSP_2005[i].S_BisPunkt;
					// Stored direction 0 becomes "O"; any other value becomes "U".
					if (P.DB.db.T_UntersuchungenKKSP_2005[i].S_UntersuchungRichtung == 0)
						UntersuchungListe[i].Untersuchungsrichtung = "O";
					else
						UntersuchungListe[i].Untersuchungsrichtung = "U";
					UntersuchungListe[i].FeststellungListe = new Feststellung[n];
					UntersuchungListe[i].Höhe = 55;

					n = 0;
					for (int j = 0; j < P.DB.db.T_FeststellungenKKSP_2005.Rows.Count; j++) {
						if (P.DB.db.T_FeststellungenKKSP_2005[j].S_UntersuchungNr == P.DB.db.T_UntersuchungenKKSP_2005[i].S_UntersuchungNr) {
							UntersuchungListe[i].FeststellungListe[n].PosMeter = P.DB.db.T_FeststellungenKKSP_2005[j].S_Stationierung;
							UntersuchungListe[i].FeststellungListe[n].FrameNr = P.DB.db.T_FeststellungenKKSP_2005[j].S_FrameNummer;
							UntersuchungListe[i].FeststellungListe[n].Text = P.DB.db.T_FeststellungenKKSP_2005[j].S_Langtext;
							n++;
							}
						}
					}
				}

			// These formats share the generic tables keyed by sUID. Entry fields come from
			// property rows selected by sSonderEigenschaftNr: 2 from-point, 3 to-point, 4
			// direction, 5 material, 6 diameter, 12 location.
			if (
				P.DB.AktAustauschFormat == "DWA-M 149-2" ||
				P.DB.AktAustauschFormat == "Isybau 2006 Leitung" ||
				P.DB.AktAustauschFormat == "Sufrib2" ||
				P.DB.AktAustauschFormat == "NORVAR 145-2005"
				) {
				UntersuchungListe = new Untersuchung[P.DB.db.tUntersuchung.Rows.Count];
				for (int i = 0; i < P.DB.db.tUntersuchung.Rows.Count; i++) {
					int n = 0;
					for (int j = 0; j < P.DB.db.tFeststellung.Rows.Count; j++) {
						if (P.DB.db.tFeststellung[j].sUID == P.DB.db.tUntersuchung[i].sUID)
							n++;
						}

					UntersuchungListe[i].Aufgeklappt = false;

					// Scans every property row for each inspection. When several rows carry the
					// same property number, the last one wins.
					for (int j = 0; j < P.DB.db.tUntersuchungEigenschaften.Rows.Count; j++) {
						if (P.DB.db.tUntersuchungEigenschaften[j].sUID == P.DB.db.tUntersuchung[i].sUID) {
							if (P.DB.db.tUntersuchungEigenschaften[j].sSonderEigenschaftNr == 2) {
								UntersuchungListe[i].VonPunkt = P.DB.db.tUntersuchungEigenschaften[j].sWertText;
								} else if (P.DB.db.tUntersuchungEigenschaften[j].sSonderEigenschaftNr == 3) {
									UntersuchungListe[i].BisPunkt = P.DB.db.tUntersuchungEigenschaften[j].sWertText;
								} else if (P.DB.db.tUntersuchungEigenschaften[j].sSonderEigenschaftNr == 4) {
									if (
										P.DB.db.tUntersuchungEigenschaften[j].sWertCode == "I" ||
										P.DB.db.tUntersuchungEigenschaften[j].sWertCode == "O"
										)
										UntersuchungListe[i].Untersuchungsrichtung = "O";
									else if (
										P.DB.db.tUntersuchungEigenschaften[j].sWertCode == "G" ||
										P.DB.db.tUntersuchungEigenschaften[j].sWertCode == "U"
										)
										UntersuchungListe[i].Untersuchungsrichtung = "U";
								} else if (P.DB.db.tUntersuchungEigenschaften[j].sSonderEigenschaftNr == 5) {
									UntersuchungListe[i].Material = P.DB.db.tUntersuchungEigenschaften[j].sWertText;
								} else if (P.DB.db.tUntersuchungEigenschaften[j].sSonderEigenschaftNr == 6) {
									// Text that is not a whole number throws here. The catch
									// leaves Durchmesser at its previous value, 0 if none was set.
									try {
										UntersuchungListe[i].Durchmesser = Convert.ToInt32(P.DB.db.tUntersuchungEigenschaften[j].sWertText);
					} catch {}
			} else if (P.DB.db.tUntersuchungEigenschaften[j].sSonderEigenschaftNr == 12) {
				UntersuchungListe[i].Standort = P.DB.db.tUntersuchungEigenschaften[j].sWertText;
			}
		}
	}

					// Runs after the property loop, so the carrier label follows the location from
					// property 12. Without that property, Standort starts as null and the result
					// is just " (label)".
					if (!P.DB.db.tUntersuchung[i].IsS_DatenträgerbezeichnungNull())
						UntersuchungListe[i].Standort = UntersuchungListe[i].Standort + " (" + P.DB.db.tUntersuchung[i].S_Datenträgerbezeichnung + ")";
					UntersuchungListe[i].FeststellungListe = new Feststellung[n];
					UntersuchungListe[i].Höhe = 55;

					n = 0;
					for (int j = 0; j < P.DB.db.tFeststellung.Rows.Count; j++) {
						if (P.DB.db.tFeststellung[j].sUID == P.DB.db.tUntersuchung[i].sUID) {
							UntersuchungListe[i].FeststellungListe[n].PosMeter = Convert.ToDouble(P.DB.db.tFeststellung[j].sStationierung);
							UntersuchungListe[i].FeststellungListe[n].FrameNr = P.DB.db.tFeststellung[j].sFrameNr;
							UntersuchungListe[i].FeststellungListe[n].Text = P.DB.db.tFeststellung[j].sText;
							n++;
							}
						}
					}
				}
			}

		/// <summary>
		/// i is the running top edge of entry j. It grows by each entry's height as the loop walks
		/// down the stack.
		/// </summary>
		public static void MouseDown(MouseEventArgs e) {
			int i = 0;
			if (e.Button == MouseButtons.Left) {
				for (int j = 0; j < UntersuchungListe.Length; j++) {
					// Hit test: the click lies inside entry j's vertical band.
					if (e.Y >= i && e.Y < i + UntersuchungListe[j].Höhe) {
						// A second click on the entry that is already selected.
						if (AktUid == j) {
							// A click inside the 55-pixel header toggles between expanded and
							// collapsed.
							if (e.Y < i + 55) {
								if (UntersuchungListe[j].Aufgeklappt) {
									UntersuchungListe[j].Aufgeklappt = false;
									UntersuchungListe[j].Höhe = 55;
								 	}
								else {
									UntersuchungListe[j].Aufgeklappt = true;
									// For example, 3 findings give 3 * 20 + 55 = 115.
									UntersuchungListe[j].Höhe = UntersuchungListe[j].FeststellungListe.Length * 20 + 55;
								 	}
								}
							else {
								// Integer division selects the finding row. With the entry top at
								// i = 110 and a click at Y = 190, (190 - 110 - 55) / 20 = 25 / 20
								// = 1, the second finding.
								AktFid = (e.Y - i - 55) / 20;
								// Moves the video player to the frame stored with that finding.
								V.Player.SetVideoPosFrameNr(UntersuchungListe[j].FeststellungListe[AktFid].FrameNr);
								}
			  				}
						else {
							// Selecting a different entry collapses all entries first, then
							// expands only this one.
							for (int k = 0; k < UntersuchungListe.Length; k++) {
								UntersuchungListe[k].Aufgeklappt = false;
								UntersuchungListe[k].Höhe = 55;
								}
							UntersuchungListe[j].Aufgeklappt = true;
							UntersuchungListe[j].Höhe = UntersuchungListe[j].FeststellungListe.Length * 20 + 55;
							// Index j is used directly as a row index, which holds only because
							// Init built the list in this table's row order.
							if (P.DB.AktAustauschFormat == "ATVM143-1999")
								B.FormMain.AktUntersuchungNr = P.DB.db.T_UntersuchungenATVM143_1999[j].S_UntersuchungNr;
							if (P.DB.AktAustauschFormat == "ISYBAU-2001")
								B.FormMain.AktUntersuchungNr = P.DB.db.T_UntersuchungenISYBAU_2001[j].S_UntersuchungNr;
							if (P.DB.AktAustauschFormat == "KKSP-2005" || P.DB.AktAustauschFormat == "My-KKSP-2005")
								B.FormMain.AktUntersuchungNr = P.DB.db.T_UntersuchungenKKSP_2005[j].S_UntersuchungNr;
							if (
								P.DB.AktAustauschFormat == "DWA-M 149-2" ||
				P.DB.AktAustauschFormat == "Isybau 2006 Leitung" ||
								P.DB.AktAustauschFormat == "Sufrib2" ||
								P.DB.AktAustauschFormat == "NORVAR 145-2005"
								)
								B.FormMain.AktUntersuchungNr = P.DB.db.tUntersuchung[j].S_UntersuchungNr;
							}
						// Runs after both branches, so the entry that was hit becomes the selected
						// one.
						AktUid = j;
						}
					// Uses entry j's height as it is after this click, so the tops of the entries
					// below already reflect any expand or collapse.
					i += UntersuchungListe[j].Höhe;
					}
				}
			}
		}
}

/*
 * Shows a caption label over a combo box that edits the value of one property row, either an
 * examination property row or a project property row. Each row constructor colours the box from
 * sPflicht, shows the row's caption and stored text, then fills the list from the selection table
 * of the exchange format named in P.DB.AktAustauschFormat, keeping entries whose group and
 * property numbers match the row. Picking an entry writes that entry's code and text back into
 * whichever row was given. The text handler switches the colour back to normal once text is
 * present and restores the sPflicht colour when the text is empty. ComboBoxItem holds each entry's
 * code and text.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace CamMobileOffice.F
{
	/// <summary>
	/// Zusammenfassung für UCAuswahlliste.
	/// </summary>
	public class UCAuswahlliste : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Label lBezeichnung;
		private System.Windows.Forms.ComboBox comboBox1;
		/// <summary>
		/// Set only by the examination-row constructor and null otherwise; the handlers test it to
		/// decide which row receives edits.
		/// </summary>
		private CamMobileOffice.P.DS.tUntersuchungEigenschaftenRow aRow;
		/// <summary>
		/// Set only by the project-row constructor and null otherwise, so at most one of the two
		/// row fields is non-null.
		/// </summary>
		private CamMobileOffice.P.DS.tProjektEigenschaftenRow aPRow;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		/// <summary>
		/// With no row attached, the list stays empty, the handlers write nothing, and an empty
		/// text leaves the normal window colour.
		/// </summary>
		public UCAuswahlliste()
		{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();
		}

		public UCAuswahlliste(CamMobileOffice.P.DS.tUntersuchungEigenschaftenRow aRow)
		{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();
			// An sPflicht of 2 gives red, 1 gives orange, and any other value gives the normal
			// window colour; comboBox1_TextChanged repeats this rule for empty text.
			if (aRow.sPflicht == 2)
			{
				this.comboBox1.BackColor = Color.Red;
			}
			else if (aRow.sPflicht == 1)
			{
				this.comboBox1.BackColor = Color.Orange;
			}
			else
			{
				this.comboBox1.BackColor = System.Drawing.SystemColors.Window;
			}
			// The row is stored before Text is set, so the TextChanged raised by the next
			// assignments can already read sPflicht.
			this.aRow = aRow;
			this.lBezeichnung.Text = aRow.sBezeichnungText;
			// Setting Text raises comboBox1_TextChanged when the text differs from the designer
			// default. A non-empty stored value therefore turns the box back to the window colour,
			// so the red or orange only stays when the value is empty. For example, sPflicht 2
			// with an empty sWertText stays red, while sPflicht 2 with a stored value shows the
			// window colour.
			this.comboBox1.Text = aRow.sWertText;
			// Die Combobox wird je nachdem welches Format gewählt wurde mit Daten gefüllt
			if (P.DB.AktAustauschFormat == "DWA-M 149-2")
			{
				// Scans the whole selection table and adds, in table order, every entry whose
				// group number and property number both equal the row's. When the format name
				// matches none of the branches, the list stays empty and only the stored text is
				// shown.
				for (int i=0; i < C.DB.db_EN_DWA.tUntersuchungEigenschaftenAuswahlliste.Count; i++)
				{
					if (aRow.sGruppeNr == C.DB.db_EN_DWA.tUntersuchungEigenschaftenAuswahlliste[i].sGruppeNr &&
						aRow.sUEigenschaftNr == C.DB.db_EN_DWA.tUntersuchungEigenschaftenAuswahlliste[i].sUEigenschaftNr)
					{
						// The entry keeps its code as well as its text, because
						// comboBox1_SelectedIndexChanged writes both back into the row.
						this.comboBox1.Items.Add(new ComboBoxItem(C.DB.db_EN_DWA.tUntersuchungEigenschaftenAuswahlliste[i].sWertCode,C.DB.db_EN_DWA.tUntersuchungEigenschaftenAuswahlliste[i].sWertText));
					}
				}				
			}
			else if (P.DB.AktAustauschFormat == "Isybau 2006 Leitung")
			{
				// This uses the same filter as above, applied to this format's own selection
				// table.
				for (int i=0; i < C.DB.db_Isybau06.tUntersuchungEigenschaftenAuswahlliste.Count; i++)
				{
					if (aRow.sGruppeNr == C.DB.db_Isybau06.tUntersuchungEigenschaftenAuswahlliste[i].sGruppeNr &&
						aRow.sUEigenschaftNr == C.DB.db_Isybau06.tUntersuchungEigenschaftenAuswahlliste[i].sUEigenschaftNr)
					{
						this.comboBox1.Items.Add(new ComboBoxItem(C.DB.db_Isybau06.tUntersuchungEigenschaftenAuswahlliste[i].sWertCode,C.DB.db_Isybau06.tUntersuchungEigenschaftenAuswahlliste[i].sWertText));
					}				
				}
			}
			else if (P.DB.AktAustauschFormat == "Sufrib2")
			{
				for (int i=0; i < C.DB.db_Sufrib2.tUntersuchungEigenschaftenAuswahlliste.Count; i++)
				{
					if (aRow.sGruppeNr == C.DB.db_Sufrib2.tUntersuchungEigenschaftenAuswahlliste[i].sGruppeNr &&
						aRow.sUEigenschaftNr == C.DB.db_Sufrib2.tUntersuchungEigenschaftenAuswahlliste[i].sUEigenschaftNr)
					{
						this.comboBox1.Items.Add(new ComboBoxItem(C.DB.db_Sufrib2.tUntersuchungEigenschaftenAuswahlliste[i].sWertCode,C.DB.db_Sufrib2.tUntersuchungEigenschaftenAuswahlliste[i].sWertText));
					}				
				}
			}
			else if (P.DB.AktAustauschFormat == "Svenskt VattenP93")
			{
				for (int i=0; i < C.DB.db_SvensktVattenP93.tUntersuchungEigenschaftenAuswahlliste.Count; i++)
				{
					if (aRow.sGruppeNr == C.DB.db_SvensktVattenP93.tUntersuchungEigenschaftenAuswahlliste[i].sGruppeNr &&
						aRow.sUEigenschaftNr == C.DB.db_SvensktVattenP93.tUntersuchungEigenschaftenAuswahlliste[i].sUEigenschaftNr)
					{
						this.comboBox1.Items.Add(new ComboBoxItem(C.DB.db_SvensktVattenP93.tUntersuchungEigenschaftenAuswahlliste[i].sWertCode,C.DB.db_SvensktVattenP93.tUntersuchungEigenschaftenAuswahlliste[i].sWertText));
					}				
				}
			}
			else if (P.DB.AktAustauschFormat == "NORVAR 145-2005")
			{
				for (int i=0; i < C.DB.db_NORVAR1452005.tUntersuchungEigenschaftenAuswahlliste.Count; i++)
				{
					if (aRow.sGruppeNr == C.DB.db_NORVAR1452005.tUntersuchungEigenschaftenAuswahlliste[i].sGruppeNr &&
						aRow.sUEigenschaftNr == C.DB.db_NORVAR1452005.tUntersuchungEigenschaftenAuswahlliste[i].sUEigenschaftNr)
					{
						this.comboBox1.Items.Add(new ComboBoxItem(C.DB.db_NORVAR1452005.tUntersuchungEigenschaftenAuswahlliste[i].sWertCode,C.DB.db_NORVAR1452005.tUntersuchungEigenschaftenAuswahlliste[i].sWertText));
					}				
				}
			}
		}

		/// <summary>
		/// This mirrors the examination-row constructor for a project property row. The row is
		/// stored before Text is set for the same reason, and the list filter compares the row's
		/// sPosNr with the entry's sPEigenschaftNr.
		/// </summary>
		public UCAuswahlliste(CamMobileOffice.P.DS.tProjektEigenschaftenRow aPRow)
		{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();
			if (aPRow.sPflicht == 2)
			{
				this.comboBox1.BackColor = Color.Red;
			}
			else if (aPRow.sPflicht == 1)
			{
				this.comboBox1.BackColor = Color.Orange;
			}
			else
			{
				this.comboBox1.BackColor = System.Drawing.SystemColors.Window;
			}
			this.aPRow = aPRow;
			this.lBezeichnung.Text = aPRow.sBezeichnungText;
			this.comboBox1.Text = aPRow.sWertText;
			// Die Combobox wird je nachdem welches Format gewählt wurde mit Daten gefüllt
			if (P.DB.AktAustauschFormat == "DWA-M 149-2")
			{
				for (int i=0; i < C.DB.db_EN_DWA.tProjektEigenschaftenAuswahlliste.Count; i++)
				{
					if (aPRow.sGruppeNr == C.DB.db_EN_DWA.tProjektEigenschaftenAuswahlliste[i].sGruppeNr &&
						aPRow.sPosNr == C.DB.db_EN_DWA.tProjektEigenschaftenAuswahlliste[i].sPEigenschaftNr)
					{
						this.comboBox1.Items.Add(new ComboBoxItem(C.DB.db_EN_DWA.tProjektEigenschaftenAuswahlliste[i].sWertCode,C.DB.db_EN_DWA.tProjektEigenschaftenAuswahlliste[i].sWertText));
					}
				}				
			}
			else if (P.DB.AktAustauschFormat == "Isybau 2006 Leitung")
			{
				// Rows.Count on the typed table counts the same rows that Count gives in the first
				// branch.
				for (int i=0; i < C.DB.db_Isybau06.tProjektEigenschaftenAuswahlliste.Rows.Count; i++)
				{
					if (aPRow.sGruppeNr == C.DB.db_Isybau06.tProjektEigenschaftenAuswahlliste[i].sGruppeNr &&
						aPRow.sPosNr == C.DB.db_Isybau06.tProjektEigenschaftenAuswahlliste[i].sPEigenschaftNr)
					{
						this.comboBox1.Items.Add(new ComboBoxItem(C.DB.db_Isybau06.tProjektEigenschaftenAuswahlliste[i].sWertCode,C.DB.db_Isybau06.tProjektEigenschaftenAuswahlliste[i].sWertText));
					}				
				}
			}
			else if (P.DB.AktAustauschFormat == "Sufrib2")
			{
				for (int i=0; i < C.DB.db_Sufrib2.tProjektEigenschaftenAuswahlliste.Rows.Count; i++)
				{
					if (aPRow.sGruppeNr == C.DB.db_Sufrib2.tProjektEigenschaftenAuswahlliste[i].sGruppeNr &&
						aPRow.sPosNr == C.DB.db_Sufrib2.tProjektEigenschaftenAuswahlliste[i].sPEigenschaftNr)
					{
						this.comboBox1.Items.Add(new ComboBoxItem(C.DB.db_Sufrib2.tProjektEigenschaftenAuswahlliste[i].sWertCode,C.DB.db_Sufrib2.tProjektEigenschaftenAuswahlliste[i].sWertText));
					}				
				}
			}
			else if (P.DB.AktAustauschFormat == "Svenskt VattenP93")
			{
				for (int i=0; i < C.DB.db_SvensktVattenP93.tProjektEigenschaftenAuswahlliste.Rows.Count; i++)
				{
					if (aPRow.sGruppeNr == C.DB.db_SvensktVattenP93.tProjektEigenschaftenAuswahlliste[i].sGruppeNr &&
						aPRow.sPosNr == C.DB.db_SvensktVattenP93.tProjektEigenschaftenAuswahlliste[i].sPEigenschaftNr)
					{
						this.comboBox1.Items.Add(new ComboBoxItem(C.DB.db_SvensktVattenP93.tProjektEigenschaftenAuswahlliste[i].sWertCode,C.DB.db_SvensktVattenP93.tProjektEigenschaftenAuswahlliste[i].sWertText));
					}				
				}
			}
			else if (P.DB.AktAustauschFormat == "NORVAR 145-2005")
			{
				for (int i=0; i < C.DB.db_NORVAR1452005.tProjektEigenschaftenAuswahlliste.Rows.Count; i++)
				{
					if (aPRow.sGruppeNr == C.DB.db_NORVAR1452005.tProjektEigenschaftenAuswahlliste[i].sGruppeNr &&
						aPRow.sPosNr == C.DB.db_NORVAR1452005.tProjektEigenschaftenAuswahlliste[i].sPEigenschaftNr)
					{
						this.comboBox1.Items.Add(new ComboBoxItem(C.DB.db_NORVAR1452005.tProjektEigenschaftenAuswahlliste[i].sWertCode,C.DB.db_NORVAR1452005.tProjektEigenschaftenAuswahlliste[i].sWertText));
					}				
				}
			}

		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes designer components only on an explicit dispose; the base class is called
			// in either case.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.lBezeichnung = new System.Windows.Forms.Label();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// lBezeichnung
			// 
			this.lBezeichnung.BackColor = System.Drawing.Color.Thistle;
			this.lBezeichnung.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lBezeichnung.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
			this.lBezeichnung.ForeColor = System.Drawing.Color.Black;
			this.lBezeichnung.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lBezeichnung.Location = new System.Drawing.Point(4, 8);
			this.lBezeichnung.Name = "lBezeichnung";
			this.lBezeichnung.Size = new System.Drawing.Size(275, 20);
			this.lBezeichnung.TabIndex = 65;
			this.lBezeichnung.Text = "Bezeichnung";
			this.lBezeichnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// comboBox1
			// 
			this.comboBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
			this.comboBox1.Location = new System.Drawing.Point(4, 24);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(275, 32);
			this.comboBox1.TabIndex = 66;
			this.comboBox1.Text = "comboBox1";
			this.comboBox1.TextChanged += new System.EventHandler(this.comboBox1_TextChanged);
			this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
			// 
			// UCAuswahlliste
			// 
			this.Controls.Add(this.comboBox1);
			this.Controls.Add(this.lBezeichnung);
			this.Name = "UCAuswahlliste";
			this.Size = new System.Drawing.Size(285, 60);
			this.ResumeLayout(false);

		}
		#endregion

		private void listBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Copies the selected entry's code and text into the attached row.
		/// </summary>
		private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.aRow != null)
			{
				ComboBoxItem aItem = (ComboBoxItem)comboBox1.SelectedItem;
				// Both fields are written whenever either one differs. For example, a row with
				// code "A" and text "x" and an entry with code "A" and text "y" gets both fields
				// assigned.
				if (aRow.sWertCode != aItem.WertCode || aRow.sWertText != aItem.WertText)
				{
					this.aRow.sWertCode = aItem.WertCode;
					this.aRow.sWertText = aItem.WertText;
				}
			}
			// This is checked separately from aRow; because each constructor sets only one row,
			// only one block does any work.
			if (this.aPRow != null)
			{
				ComboBoxItem aItem = (ComboBoxItem)comboBox1.SelectedItem;
				if (aPRow.sWertCode != aItem.WertCode || aPRow.sWertText != aItem.WertText)
				{
					this.aPRow.sWertCode = aItem.WertCode;
					this.aPRow.sWertText = aItem.WertText;
				}
			}
		}

		/// <summary>
		/// Any non-empty text gives the window colour, whatever sPflicht is. An empty text restores
		/// the colour the constructor chose. For example, with sPflicht 1, clearing the box turns
		/// it orange, and typing any character turns it back to the window colour.
		/// </summary>
		private void comboBox1_TextChanged(object sender, System.EventArgs e)
		{
			if (this.comboBox1.Text != "")
			{
				this.comboBox1.BackColor = System.Drawing.SystemColors.Window;
			}
			else
			{
				if (this.aRow != null)
				{
					if (this.aRow.sPflicht == 2)//Pflicht
					{
						this.comboBox1.BackColor = Color.Red;
					}
					else if (this.aRow.sPflicht == 1)//Kann Muss
					{
						this.comboBox1.BackColor = Color.Orange;
					}
					else
					{
						this.comboBox1.BackColor = System.Drawing.SystemColors.Window;
					}
				}
				else if (this.aPRow != null)
				{
					if (this.aPRow.sPflicht == 2)//Pflicht
					{
						this.comboBox1.BackColor = Color.Red;
					}
					else if (this.aPRow.sPflicht == 1)//Kann Muss
					{
						this.comboBox1.BackColor = Color.Orange;
					}
					else
					{
						this.comboBox1.BackColor = System.Drawing.SystemColors.Window;
					}
				}
				else
				{
					// Reached only when no row is attached, as with the parameterless constructor.
					this.comboBox1.BackColor = System.Drawing.SystemColors.Window;
				}
			}

		}
	}
	/// <summary>
	/// A list entry that pairs a value code with its display text.
	/// </summary>
	internal class ComboBoxItem
	{
		public string WertCode;
		public string WertText;
		public ComboBoxItem(string WertCode, string WertText)
		{
			this.WertCode = WertCode;
			this.WertText = WertText;
		}

		/// <summary>
		/// The combo box shows each item through ToString, so the list displays the text while the
		/// code stays hidden.
		/// </summary>
		public override string ToString()
		{
			return this.WertText;
		}
	}
}

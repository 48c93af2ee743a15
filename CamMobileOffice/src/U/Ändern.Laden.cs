/*
 * Sets up the editing form on load: it picks one tab for the current exchange format and binds
 * that tab's controls to the matching examination table, so edits in the controls go straight into
 * the table's columns. The format string selects one of five paths. ATV and ISYBAU each bind their
 * own table. The two KKSP variants share one table and one set of controls. Five other formats go
 * through ShowEigenschaften instead of binding, and any other value reports an unsupported format.
 * On the bound paths, the number field's Text binding is kept in bo and then used to move the
 * table's shared binding manager to row MainForm.AktUid, and InitResource runs last on every path.
 */
using System;
using CamMobileOffice.B;
using System.Windows.Forms;
using CamMobileOffice.P;
using CamMobileOffice.Res;
namespace CamMobileOffice.U
{
    public partial class Ändern : Form
    {
        #region Events

        /// <summary>
        /// Load handler, so the bindings are built once the form's controls exist. Each control
        /// property can hold only one binding, and adding a second binding for the same property
        /// throws. Running this handler twice on the same instance would therefore fail at the
        /// first Add.
        /// </summary>
        private void U_Ändern_Load(object sender, EventArgs e)
        {
            // The format strings are compared with ==, which is ordinal and case-sensitive, so a
            // value such as "atvm143-1999" falls through to the error branch.
            if (P.DB.AktAustauschFormat == "ATVM143-1999")
            {
                // Tab 0 holds the ATV controls. Every binding in this branch uses the same table
                // as its data source, so they all share one binding manager in the form's
                // BindingContext.
                tabControl1.SelectedIndex = 0;

                tbATVUNummer.DataBindings.Add("Text", P.DB.db.T_UntersuchungenATVM143_1999, P.DB.db.T_UntersuchungenATVM143_1999.S_UntersuchungNrColumn.ColumnName);
                // Bound to Value rather than Text, so the date column is read and written through
                // the control's Value property.
                cbDatumDerUntersuchung.DataBindings.Add("Value", P.DB.db.T_UntersuchungenATVM143_1999, P.DB.db.T_UntersuchungenATVM143_1999.S_DatumDerUntersuchungColumn.ColumnName);
                tbStraßennameStandortbezeichnung.DataBindings.Add("Text", P.DB.db.T_UntersuchungenATVM143_1999, P.DB.db.T_UntersuchungenATVM143_1999.S_StraßennameStandortbezeichnungColumn.ColumnName);
                tbHaltungBezeichnung.DataBindings.Add("Text", P.DB.db.T_UntersuchungenATVM143_1999, P.DB.db.T_UntersuchungenATVM143_1999.S_HaltungBezeichnungColumn.ColumnName);
                tbHaltungVon.DataBindings.Add("Text", P.DB.db.T_UntersuchungenATVM143_1999, P.DB.db.T_UntersuchungenATVM143_1999.S_HaltungVonColumn.ColumnName);
                tbHaltungBis.DataBindings.Add("Text", P.DB.db.T_UntersuchungenATVM143_1999, P.DB.db.T_UntersuchungenATVM143_1999.S_HaltungBisColumn.ColumnName);
                tbBaujahr.DataBindings.Add("Text", P.DB.db.T_UntersuchungenATVM143_1999, P.DB.db.T_UntersuchungenATVM143_1999.S_BaujahrColumn.ColumnName);
                tbPlanUnterlagen.DataBindings.Add("Text", P.DB.db.T_UntersuchungenATVM143_1999, P.DB.db.T_UntersuchungenATVM143_1999.S_PlanUnterlagenColumn.ColumnName);
                tbBemerkung.DataBindings.Add("Text", P.DB.db.T_UntersuchungenATVM143_1999, P.DB.db.T_UntersuchungenATVM143_1999.S_BemerkungColumn.ColumnName);
                tbProfilart.DataBindings.Add("Text", P.DB.db.T_UntersuchungenATVM143_1999, P.DB.db.T_UntersuchungenATVM143_1999.S_ProfilartColumn.ColumnName);
                tbProfilhöhe.DataBindings.Add("Text", P.DB.db.T_UntersuchungenATVM143_1999, P.DB.db.T_UntersuchungenATVM143_1999.S_ProfilhöheColumn.ColumnName);
                tbProfilbreite.DataBindings.Add("Text", P.DB.db.T_UntersuchungenATVM143_1999, P.DB.db.T_UntersuchungenATVM143_1999.S_ProfilbreiteColumn.ColumnName);
                tbMaterialKurzbezeichnung.DataBindings.Add("Text", P.DB.db.T_UntersuchungenATVM143_1999, P.DB.db.T_UntersuchungenATVM143_1999.S_MaterialKurzbezeichnungColumn.ColumnName);
                tbInnenschutzMerkmal1.DataBindings.Add("Text", P.DB.db.T_UntersuchungenATVM143_1999, P.DB.db.T_UntersuchungenATVM143_1999.S_InnenschutzMerkmal1Column.ColumnName);
                tbInnenschutzMerkmal2.DataBindings.Add("Text", P.DB.db.T_UntersuchungenATVM143_1999, P.DB.db.T_UntersuchungenATVM143_1999.S_InnenschutzMerkmal2Column.ColumnName);
                tbInnenschutzMerkmal3.DataBindings.Add("Text", P.DB.db.T_UntersuchungenATVM143_1999, P.DB.db.T_UntersuchungenATVM143_1999.S_InnenschutzMerkmal3Column.ColumnName);
                tbArtDesKanals.DataBindings.Add("Text", P.DB.db.T_UntersuchungenATVM143_1999, P.DB.db.T_UntersuchungenATVM143_1999.S_ArtDesKanalsColumn.ColumnName);
                tbUntersuchungsrichtung.DataBindings.Add("Text", P.DB.db.T_UntersuchungenATVM143_1999, P.DB.db.T_UntersuchungenATVM143_1999.S_UntersuchungsrichtungColumn.ColumnName);
                tbUntersuchteLänge.DataBindings.Add("Text", P.DB.db.T_UntersuchungenATVM143_1999, P.DB.db.T_UntersuchungenATVM143_1999.S_UntersuchteLängeColumn.ColumnName);
                tbWetter.DataBindings.Add("Text", P.DB.db.T_UntersuchungenATVM143_1999, P.DB.db.T_UntersuchungenATVM143_1999.S_WetterColumn.ColumnName);
                tbKamerasystem.DataBindings.Add("Text", P.DB.db.T_UntersuchungenATVM143_1999, P.DB.db.T_UntersuchungenATVM143_1999.S_KamerasystemColumn.ColumnName);
                tbGesamteLänge.DataBindings.Add("Text", P.DB.db.T_UntersuchungenATVM143_1999, P.DB.db.T_UntersuchungenATVM143_1999.S_GesamteLängeColumn.ColumnName);

                // Any one of this branch's bindings would do here, because they share a manager.
                // The Text binding of the number box is kept so the position step at the end can
                // move that manager.
                bo = tbATVUNummer.DataBindings["Text"];
            }
            else if (P.DB.AktAustauschFormat == "ISYBAU-2001")
            {
                // Tab 1 holds the ISYBAU controls. This method never selects tab 2.
                tabControl1.SelectedIndex = 1;

                tbIYSBAUUNummer.DataBindings.Add("Text", P.DB.db.T_UntersuchungenISYBAU_2001, P.DB.db.T_UntersuchungenISYBAU_2001.S_UntersuchungNrColumn.ColumnName);
                dtpTagDerUntersuchung.DataBindings.Add("Value", P.DB.db.T_UntersuchungenISYBAU_2001, P.DB.db.T_UntersuchungenISYBAU_2001.S_DatumDerUntersuchungColumn.ColumnName);
                tbStandort.DataBindings.Add("Text", P.DB.db.T_UntersuchungenISYBAU_2001, P.DB.db.T_UntersuchungenISYBAU_2001.S_StraßennameStandortbezeichnungColumn.ColumnName);
                tbProfilartIsybau.DataBindings.Add("Text", P.DB.db.T_UntersuchungenISYBAU_2001, P.DB.db.T_UntersuchungenISYBAU_2001.S_ProfilartColumn.ColumnName);
                tbProfilhöheIsybau.DataBindings.Add("Text", P.DB.db.T_UntersuchungenISYBAU_2001, P.DB.db.T_UntersuchungenISYBAU_2001.S_ProfilhöheColumn.ColumnName);
                tbProfilbreiteIsybau.DataBindings.Add("Text", P.DB.db.T_UntersuchungenISYBAU_2001, P.DB.db.T_UntersuchungenISYBAU_2001.S_ProfilbreiteColumn.ColumnName);
                tbUntersuchungsart.DataBindings.Add("Text", P.DB.db.T_UntersuchungenISYBAU_2001, P.DB.db.T_UntersuchungenISYBAU_2001.S_UntersuchungsartColumn.ColumnName);
                tbISYBAUUntersuchteLänge.DataBindings.Add("Text", P.DB.db.T_UntersuchungenISYBAU_2001, P.DB.db.T_UntersuchungenISYBAU_2001.S_UntersuchteLängeColumn.ColumnName);
                tbRichtung.DataBindings.Add("Text", P.DB.db.T_UntersuchungenISYBAU_2001, P.DB.db.T_UntersuchungenISYBAU_2001.S_UntersuchungsrichtungColumn.ColumnName);
                tbBemerkungIsybau.DataBindings.Add("Text", P.DB.db.T_UntersuchungenISYBAU_2001, P.DB.db.T_UntersuchungenISYBAU_2001.S_BemerkungColumn.ColumnName);
                tbBezeichnung.DataBindings.Add("Text", P.DB.db.T_UntersuchungenISYBAU_2001, P.DB.db.T_UntersuchungenISYBAU_2001.S_BezeichnungColumn.ColumnName);
                tbBezeichnungVon.DataBindings.Add("Text", P.DB.db.T_UntersuchungenISYBAU_2001, P.DB.db.T_UntersuchungenISYBAU_2001.S_BezeichnungVonColumn.ColumnName);
                tbBezeichnungBis.DataBindings.Add("Text", P.DB.db.T_UntersuchungenISYBAU_2001, P.DB.db.T_UntersuchungenISYBAU_2001.S_BezeichnungBisColumn.ColumnName);
                tbMaterial.DataBindings.Add("Text", P.DB.db.T_UntersuchungenISYBAU_2001, P.DB.db.T_UntersuchungenISYBAU_2001.S_MaterialKurzbezeichnungColumn.ColumnName);
                tbInnenschutz1.DataBindings.Add("Text", P.DB.db.T_UntersuchungenISYBAU_2001, P.DB.db.T_UntersuchungenISYBAU_2001.S_InnenschutzMerkmal1Column.ColumnName);
                tbInnenschutz2.DataBindings.Add("Text", P.DB.db.T_UntersuchungenISYBAU_2001, P.DB.db.T_UntersuchungenISYBAU_2001.S_InnenschutzMerkmal2Column.ColumnName);
                tbInnenschutz3.DataBindings.Add("Text", P.DB.db.T_UntersuchungenISYBAU_2001, P.DB.db.T_UntersuchungenISYBAU_2001.S_InnenschutzMerkmal3Column.ColumnName);
                tbISYBAUGesamteLänge.DataBindings.Add("Text", P.DB.db.T_UntersuchungenISYBAU_2001, P.DB.db.T_UntersuchungenISYBAU_2001.S_GesamteLängeColumn.ColumnName);
                // The combo box is bound through Text, so the column receives whatever text the
                // box shows, not an item index.
                cbEntwässerungssystem.DataBindings.Add("Text", P.DB.db.T_UntersuchungenISYBAU_2001, P.DB.db.T_UntersuchungenISYBAU_2001.S_EntwässerungssystemColumn.ColumnName);

                bo = tbIYSBAUUNummer.DataBindings["Text"];
            }
            else if (P.DB.AktAustauschFormat == "DWA-M 149-2" || P.DB.AktAustauschFormat == "Isybau 2006 Leitung" || P.DB.AktAustauschFormat == "Sufrib2" || P.DB.AktAustauschFormat == "Svenskt VattenP93" || P.DB.AktAustauschFormat == "NORVAR 145-2005")
            {
                // These five formats add no bindings here. The row with index MainForm.AktUid is
                // looked up in tUntersuchung and its sUID is passed on. bo is not assigned in this
                // branch, so it keeps any earlier value, which is why the final check excludes
                // these formats by name.
                ShowEigenschaften(P.DB.db.tUntersuchung[MainForm.AktUid].sUID);
                tabControl1.SelectedIndex = 4;
            }
            else if (P.DB.AktAustauschFormat == "KKSP-2005")
            {
                // Clearing first leaves the list holding only the direction texts added below.
                cbKKSPUntersuchungRichtung.Items.Clear();
                // Each direction row adds two items in a fixed order, InFluss then GegenFluss, so
                // row n fills indices 2n and 2n+1. With two rows the list is row0 InFluss, row0
                // GegenFluss, row1 InFluss, row1 GegenFluss.
                foreach (C.DS_KKSP_2005.T_UntersuchungsRichtungRow r in C.DB.db_KKSP_2005.T_UntersuchungsRichtung.Rows)
                {
                    cbKKSPUntersuchungRichtung.Items.Add(r.S_Text_InFluss);
                    cbKKSPUntersuchungRichtung.Items.Add(r.S_Text_GegenFluss);
                }

                // Tab 3 holds the KKSP controls, and the My-KKSP branch below uses them as well.
                tabControl1.SelectedIndex = 3;

                tbKKSPUNummer.DataBindings.Add("Text", P.DB.db.T_UntersuchungenKKSP_2005, P.DB.db.T_UntersuchungenKKSP_2005.S_UntersuchungNrColumn.ColumnName);
                cbKKSPDatumDerUntersuchung.DataBindings.Add("Value", P.DB.db.T_UntersuchungenKKSP_2005, P.DB.db.T_UntersuchungenKKSP_2005.S_DatumDerUntersuchungColumn.ColumnName);
                tbKKSPBezeichnung.DataBindings.Add("Text", P.DB.db.T_UntersuchungenKKSP_2005, P.DB.db.T_UntersuchungenKKSP_2005.S_BezeichungColumn.ColumnName);
                tbKKSPVonPunkt.DataBindings.Add("Text", P.DB.db.T_UntersuchungenKKSP_2005, P.DB.db.T_UntersuchungenKKSP_2005.S_VonPunktColumn.ColumnName);
                tbKKSPBisPunkt.DataBindings.Add("Text", P.DB.db.T_UntersuchungenKKSP_2005, P.DB.db.T_UntersuchungenKKSP_2005.S_BisPunktColumn.ColumnName);
                // SelectedIndex is bound, so the stored direction value is treated as a position
                // in the list filled above. With two direction rows, a stored 3 selects row1's
                // GegenFluss text, and a pick in the box writes its index back. The items must
                // exist before this binding, because the index refers to them.
                cbKKSPUntersuchungRichtung.DataBindings.Add("SelectedIndex", P.DB.db.T_UntersuchungenKKSP_2005, P.DB.db.T_UntersuchungenKKSP_2005.S_UntersuchungRichtungColumn.ColumnName);
                tbKKSUntersuchteLänge.DataBindings.Add("Text", P.DB.db.T_UntersuchungenKKSP_2005, P.DB.db.T_UntersuchungenKKSP_2005.S_UntersuchteLängeColumn.ColumnName);
                tbKKSGesamteLänge.DataBindings.Add("Text", P.DB.db.T_UntersuchungenKKSP_2005, P.DB.db.T_UntersuchungenKKSP_2005.S_GesamteLängeColumn.ColumnName);
                // Called only after all KKSP bindings are in place. The My-KKSP branch makes the
                // same call at the same point.
                CheckPanel();
                bo = tbKKSPUNummer.DataBindings["Text"];
            }
            else if (P.DB.AktAustauschFormat == "My-KKSP-2005")
            {
                cbKKSPUntersuchungRichtung.Items.Clear();

                // Same fill as the KKSP branch, but the direction rows come from db_My_KKSP_2005.
                // The target table, the controls and the tab stay the same as for KKSP.
                foreach (C.DS_KKSP_2005.T_UntersuchungsRichtungRow r in C.DB.db_My_KKSP_2005.T_UntersuchungsRichtung.Rows)
                {
                    cbKKSPUntersuchungRichtung.Items.Add(r.S_Text_InFluss);
                    cbKKSPUntersuchungRichtung.Items.Add(r.S_Text_GegenFluss);
                }

                // For this user code, one empty item is appended after all the pairs, at index 2 ×
                // row count. With two direction rows that is index 4, so a stored 4 shows an empty
                // selection.
                if (C.DB.UserCode == 14751)
                {
                    cbKKSPUntersuchungRichtung.Items.Add("");
                }

                tabControl1.SelectedIndex = 3;

                tbKKSPUNummer.DataBindings.Add("Text", P.DB.db.T_UntersuchungenKKSP_2005, P.DB.db.T_UntersuchungenKKSP_2005.S_UntersuchungNrColumn.ColumnName);
                cbKKSPDatumDerUntersuchung.DataBindings.Add("Value", P.DB.db.T_UntersuchungenKKSP_2005, P.DB.db.T_UntersuchungenKKSP_2005.S_DatumDerUntersuchungColumn.ColumnName);
                tbKKSPBezeichnung.DataBindings.Add("Text", P.DB.db.T_UntersuchungenKKSP_2005, P.DB.db.T_UntersuchungenKKSP_2005.S_BezeichungColumn.ColumnName);
                tbKKSPVonPunkt.DataBindings.Add("Text", P.DB.db.T_UntersuchungenKKSP_2005, P.DB.db.T_UntersuchungenKKSP_2005.S_VonPunktColumn.ColumnName);
                tbKKSPBisPunkt.DataBindings.Add("Text", P.DB.db.T_UntersuchungenKKSP_2005, P.DB.db.T_UntersuchungenKKSP_2005.S_BisPunktColumn.ColumnName);
                cbKKSPUntersuchungRichtung.DataBindings.Add("SelectedIndex", P.DB.db.T_UntersuchungenKKSP_2005, P.DB.db.T_UntersuchungenKKSP_2005.S_UntersuchungRichtungColumn.ColumnName);
                tbKKSUntersuchteLänge.DataBindings.Add("Text", P.DB.db.T_UntersuchungenKKSP_2005, P.DB.db.T_UntersuchungenKKSP_2005.S_UntersuchteLängeColumn.ColumnName);
                tbKKSGesamteLänge.DataBindings.Add("Text", P.DB.db.T_UntersuchungenKKSP_2005, P.DB.db.T_UntersuchungenKKSP_2005.S_GesamteLängeColumn.ColumnName);
                CheckPanel();
                bo = tbKKSPUNummer.DataBindings["Text"];
            }
            else
            {
                // No format tab is selected. Setting bo to null makes the position step below
                // skip, so no manager is moved.
                tabControl1.SelectedIndex = -1;
                bo = null;
                // The message text comes from the resource lookup for the unsupported-format
                // error. The handler still goes on to InitResource.
                MessageBox.Show(res.GetMeldung(resenum.FEHLER.UnerlaubtesAustauschformat));
            }
            // The five format names here must match the ShowEigenschaften branch exactly. If a
            // format were added there but not here, a stale bo left from an earlier value could
            // move a binding manager for a format that bound nothing.
            if (bo != null && P.DB.AktAustauschFormat != "DWA-M 149-2" && P.DB.AktAustauschFormat != "Isybau 2006 Leitung" && P.DB.AktAustauschFormat != "Sufrib2" && P.DB.AktAustauschFormat != "Svenskt VattenP93" && P.DB.AktAustauschFormat != "NORVAR 145-2005")
            {
                // Setting Position on the manager moves every control bound to the same table to
                // the row with index MainForm.AktUid, the same index the ShowEigenschaften branch
                // uses for tUntersuchung. For example, an AktUid of 2 shows the third row in all
                // the fields of the chosen tab.
                bo.BindingManagerBase.Position = MainForm.AktUid;
            }
            // Runs on every path, including the error path, and only after the bindings and
            // position are set.
            InitResource();
        }

        #endregion
    }

}

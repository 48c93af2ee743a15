/*
 * Handles left clicks and two context-menu actions on a hand-drawn list of UntersuchungListe
 * entries, each with its FeststellungListe rows, shown in pbTreeView. AktUntersuchungHöhe gives
 * each entry's pixel height, and MouseDownLeft adds these heights from Y=0 to find which entry,
 * header or row a click hit. State is shared through static fields of TreeView (AktUid, AktFid,
 * VerschiebenStartPos/ZielPos) and B.MainForm (AktUntersuchungNr, AktFeststellungNr, FID, AktFid,
 * AktUid). The menu handlers change data for the current P.DB.AktAustauschFormat, then rebuild the
 * list with Init and redraw it with ListeNeuZeichnen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace CamMobileOffice.C
  {
  public partial class TreeView
    {
    //*********************************************************************************
    // Höhe der Untersuchung in Pixel
    //*********************************************************************************
    static int AktUntersuchungHöhe(int u)
      {
      // A collapsed entry is only its 55-pixel header; an expanded one adds 20 pixels per
      // FeststellungListe item, e.g. 3 items give 55+3*20=115. MouseDownLeft uses these same
      // numbers for hit-testing, so changing them here changes what a click selects.
      if (TreeView.UntersuchungListe[u].Aufgeklappt)
        return 55+TreeView.UntersuchungListe[u].FeststellungListe.Length*20;
      else
        return 55;
      }

    //*********************************************************************************
    // Mouse Down Left (Untersuchung auf- und zuklappen, Aktiver Eintrag wählen)
    //*********************************************************************************
    public static void MouseDownLeft(System.Windows.Forms.MouseEventArgs e)
      {
      // val is the top Y of entry u. Entries are stacked from 0 with no gap or scroll offset, e.g.
      // a collapsed first entry (55) puts the second at 55, and a click at Y=100 then falls in the
      // second entry if it is at least 46 pixels high.
      int val=0;

      // The cursor becomes a hand on every left click, whether or not an entry is hit.
      B.MainForm.f.pbTreeView.Cursor=Cursors.Hand;

      // Durchsuchen
      for (int u=0;u<TreeView.UntersuchungListe.Length;u++)
        {
        // Treffer oben
        if (e.Y>=val && e.Y<val+AktUntersuchungHöhe(u))
          {
          // Aktuelle Untersuchung?
          if (TreeView.AktUid==u)
            {
            // Oben?
            if (e.Y<val+55)
              {
              // Aufgeklappt?
              if (UntersuchungListe[u].Aufgeklappt)
                {
                // zuklappen
                UntersuchungListe[u].Aufgeklappt=false;
                }
              else
                {
                // aufklappen
                UntersuchungListe[u].Aufgeklappt=true;
                }
              }
            // Unten (Eintrag gewählt);
            else
              {
              // Row index is the click's distance below the 55-pixel header divided by 20 with
              // integer division, e.g. val=55, Y=135 gives (135-55-55)/20=1, the second item. This
              // branch is only reachable when the entry is expanded, because a collapsed entry is
              // 55 high and every hit in it counts as the header.
              TreeView.AktFid=(e.Y-val-55)/20;
              // The selected item's FeststellungNr becomes the form's current finding number.
              B.MainForm.AktFeststellungNr=TreeView.UntersuchungListe[u].FeststellungListe[TreeView.AktFid].FeststellungNr;
              // FID is set only for the five formats stored in tFeststellung; for other formats it
              // keeps its previous value.
              if (P.DB.AktAustauschFormat=="DWA-M 149-2" || P.DB.AktAustauschFormat=="Isybau 2006 Leitung" ||
                  P.DB.AktAustauschFormat=="Sufrib2" || P.DB.AktAustauschFormat == "Svenskt VattenP93" ||
                  P.DB.AktAustauschFormat=="NORVAR 145-2005")
                {
                B.MainForm.FID=TreeView.UntersuchungListe[u].FeststellungListe[TreeView.AktFid].FID;
                }
              // The video jumps to the finding's frame only while the video view is active.
              if (B.MainForm.AktBereich==B.MainForm.Bereich.Video)
                V.Player.SetVideoPosFrameNr(TreeView.UntersuchungListe[u].FeststellungListe[TreeView.AktFid].FrameNr);

              // Both positions start on the selected row. When a different entry is chosen they
              // are set to -1 instead.
              TreeView.VerschiebenStartPos=TreeView.AktFid;
              TreeView.VerschiebenZielPos=TreeView.AktFid;

              // Foto auf- und zuklappen
              if (e.X<20 && TreeView.UntersuchungListe[u].FeststellungListe[TreeView.AktFid].FotoExist)
                {
                // The photo flag is toggled only for clicks in the leftmost 20 pixels and only
                // when the item has FotoExist set; clicks elsewhere on the row just select it.
                TreeView.UntersuchungListe[u].FeststellungListe[TreeView.AktFid].FotoZeigen=!TreeView.UntersuchungListe[u].FeststellungListe[TreeView.AktFid].FotoZeigen;

                // The new flag is copied into the dataset row of the table for the active format,
                // indexed by B.MainForm.AktFid rather than TreeView.AktFid.
                if (P.DB.AktAustauschFormat=="ATVM143-1999")
                  P.DB.db.T_FeststellungenATVM143_1999[B.MainForm.AktFid].S_FotoZeigen=TreeView.UntersuchungListe[u].FeststellungListe[TreeView.AktFid].FotoZeigen;

                if (P.DB.AktAustauschFormat=="ISYBAU-2001")
                  P.DB.db.T_FeststellungenISYBAU_2001[B.MainForm.AktFid].S_FotoZeigen=TreeView.UntersuchungListe[u].FeststellungListe[TreeView.AktFid].FotoZeigen;

                if (P.DB.AktAustauschFormat=="DWA-M 149-2" || P.DB.AktAustauschFormat=="Isybau 2006 Leitung" ||
                    P.DB.AktAustauschFormat=="Sufrib2" || P.DB.AktAustauschFormat == "Svenskt VattenP93" ||
                    P.DB.AktAustauschFormat=="NORVAR 145-2005")
                  P.DB.db.tFeststellung[B.MainForm.AktFid].sFotoZeigen=TreeView.UntersuchungListe[u].FeststellungListe[TreeView.AktFid].FotoZeigen;

                if (P.DB.AktAustauschFormat=="KKSP-2005")
                  P.DB.db.T_FeststellungenKKSP_2005[B.MainForm.AktFid].S_FotoZeigen=TreeView.UntersuchungListe[u].FeststellungListe[TreeView.AktFid].FotoZeigen;
                // My-KKSP-2005 writes to the same T_FeststellungenKKSP_2005 table as KKSP-2005.
                if (P.DB.AktAustauschFormat=="My-KKSP-2005")
                  P.DB.db.T_FeststellungenKKSP_2005[B.MainForm.AktFid].S_FotoZeigen=TreeView.UntersuchungListe[u].FeststellungListe[TreeView.AktFid].FotoZeigen;
                }
              }
            }
          // Neue Untersuchung ausgesucht
          else
            {
            // Every entry is collapsed and then only the clicked one is expanded, so after a
            // change of entry exactly one entry is open.
            for (int i=0;i<TreeView.UntersuchungListe.Length;i++)
              TreeView.UntersuchungListe[i].Aufgeklappt=false;
            TreeView.UntersuchungListe[u].Aufgeklappt=true;

            // The scale box is then filled from the inspection row of the active format, indexed
            // by B.MainForm.AktUid. An empty stored scale falls back to the first row of
            // T_DruckenEinstellungen. Either way the box shows "1:" plus the number, and formats
            // not tested below leave it unchanged.
            B.MainForm.AktUntersuchungNr=TreeView.UntersuchungListe[u].UntersuchungNr;
            if (P.DB.AktAustauschFormat=="ATVM143-1999")
              {
              if (!P.DB.db.T_UntersuchungenATVM143_1999[B.MainForm.AktUid].IsS_HGMassstabNull())
                {B.MainForm.f.cbMaßstab.Text="1:"+P.DB.db.T_UntersuchungenATVM143_1999[B.MainForm.AktUid].S_HGMassstab.ToString();
                B.MainForm.f.cbMaßstab.Refresh();}
              else
               {B.MainForm.f.cbMaßstab.Text="1:"+DB.db.T_DruckenEinstellungen[0].S_Massstab.ToString();
                B.MainForm.f.cbMaßstab.Refresh();}
              }
            // Same scale lookup for the five formats that share tUntersuchung, whose column is
            // sHGMaßstab.
            if (P.DB.AktAustauschFormat == "DWA-M 149-2" || P.DB.AktAustauschFormat == "Isybau 2006 Leitung" ||
                P.DB.AktAustauschFormat == "Sufrib2" || P.DB.AktAustauschFormat == "Svenskt VattenP93" ||
                P.DB.AktAustauschFormat=="NORVAR 145-2005")
              {
              if (!P.DB.db.tUntersuchung[B.MainForm.AktUid].IssHGMaßstabNull())
                {B.MainForm.f.cbMaßstab.Text="1:"+P.DB.db.tUntersuchung[B.MainForm.AktUid].sHGMaßstab.ToString();
                B.MainForm.f.cbMaßstab.Refresh();}
              else
                {B.MainForm.f.cbMaßstab.Text="1:"+DB.db.T_DruckenEinstellungen[0].S_Massstab.ToString();
                B.MainForm.f.cbMaßstab.Refresh();}
              }
            // Same scale lookup for ISYBAU-2001.
            if (P.DB.AktAustauschFormat=="ISYBAU-2001")
              {
              if (!P.DB.db.T_UntersuchungenISYBAU_2001[B.MainForm.AktUid].IsS_HGMassstabNull())
                {B.MainForm.f.cbMaßstab.Text="1:"+P.DB.db.T_UntersuchungenISYBAU_2001[B.MainForm.AktUid].S_HGMassstab.ToString();
                B.MainForm.f.cbMaßstab.Refresh();}
              else
                {B.MainForm.f.cbMaßstab.Text="1:"+DB.db.T_DruckenEinstellungen[0].S_Massstab.ToString();
                B.MainForm.f.cbMaßstab.Refresh();}
              }

            // A newly chosen entry has no selected finding, shown as -1 and Guid.Empty.
            B.MainForm.AktFeststellungNr=-1;
            B.MainForm.FID=Guid.Empty;


            TreeView.VerschiebenStartPos=-1;
            TreeView.VerschiebenZielPos=-1;

          }
            // AktUid is set for every hit after the branch runs, so the next click on this entry
            // takes the toggle or row-select path instead.
            TreeView.AktUid=u;
          }
        // The loop does not break after a hit. Expanding or collapsing entry u changes only its
        // own height, and the next entry still starts below the click, so at most one entry
        // matches.
        val+=AktUntersuchungHöhe(u);
        }
      // The list is redrawn after every click, including clicks below the last entry that hit
      // nothing.
      TreeView.ListeNeuZeichnen();
      }

    //*********************************************************************************
    // Foto aus der Zwischenablage einfügen (fügt Foto zur aktiven Feststellung ein)
    //*********************************************************************************
    public static void MenüFotoEinfügen_Click(Object sender, EventArgs e)
      {
      // Pastes a bitmap from the clipboard as the photo of the finding at B.MainForm.AktFid.
      Bitmap FotoBitmap=null;

      // Laden and Einfügen eines Fotos
      System.Windows.Forms.IDataObject da = System.Windows.Forms.Clipboard.GetDataObject();
      // If the clipboard is empty or holds no Bitmap, FotoBitmap stays null and the method returns
      // without touching data or the display.
      if (da != null)
        {
        if (da.GetDataPresent(typeof(Bitmap)))
          {
          FotoBitmap = (Bitmap)da.GetData(typeof(Bitmap));
          }
        }
      if (FotoBitmap==null) return;

      // The formats follow one pattern. A row without a photo number gets a new one and its file
      // is written. A row with a number asks before overwriting that same file. The file is
      // AktProjektPfad\U<AktUntersuchungNr>F<n>.jpg, e.g. U3F7.jpg for inspection 3, photo 7.
      if (P.DB.AktAustauschFormat=="ATVM143-1999")
        {
        
        // ggf. neue Fotonummer ermitteln
        if (P.DB.db.T_FeststellungenATVM143_1999[B.MainForm.AktFid].IsS_FotoNummerNull())
          {
          // A new photo number is one above F.DB.MaxFotoNr, e.g. 12 gives 13.
          int n=F.DB.MaxFotoNr+1;

          P.DB.db.T_FeststellungenATVM143_1999[B.MainForm.AktFid].S_FotoNummer=n;
          P.DB.db.T_FeststellungenATVM143_1999[B.MainForm.AktFid].S_FotoZeigen=true;
          V.Foto.SaveAsJpeg(FotoBitmap,B.MainForm.AktProjektPfad+"\\"+"U"+B.MainForm.AktUntersuchungNr.ToString()+"F"+n.ToString()+".jpg", 90);
          }
        else
          {
          // Cancelling returns at once, so no flag changes, no file is written and Init and Save
          // are skipped. This branch and ISYBAU-2001 use fixed German text, while the later
          // branches take theirs from Res.res.
          if (System.Windows.Forms.MessageBox.Show("Möchten Sie das aktuelle Foto ersetzen?", "Achtung", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question)!=System.Windows.Forms.DialogResult.OK)
            return;
          // Reusing the stored number makes SaveAsJpeg write to the existing file name and replace
          // the old image.
          int n=P.DB.db.T_FeststellungenATVM143_1999[B.MainForm.AktFid].S_FotoNummer;


          P.DB.db.T_FeststellungenATVM143_1999[B.MainForm.AktFid].S_FotoZeigen=true;
          V.Foto.SaveAsJpeg(FotoBitmap,B.MainForm.AktProjektPfad+"\\"+"U"+B.MainForm.AktUntersuchungNr.ToString()+"F"+n.ToString()+".jpg", 90);
          }
        }
      

      else

      if (P.DB.AktAustauschFormat=="ISYBAU-2001")
        {
        // ggf. neue Fotonummer ermitteln
        if (P.DB.db.T_FeststellungenISYBAU_2001[B.MainForm.AktFid].IsS_FotoNummerNull())
          {
          int n=F.DB.MaxFotoNr+1;

          P.DB.db.T_FeststellungenISYBAU_2001[B.MainForm.AktFid].S_FotoNummer=n;
          P.DB.db.T_FeststellungenISYBAU_2001[B.MainForm.AktFid].S_FotoZeigen=true;
          V.Foto.SaveAsJpeg(FotoBitmap,B.MainForm.AktProjektPfad+"\\"+"U"+B.MainForm.AktUntersuchungNr.ToString()+"F"+n.ToString()+".jpg", 90);
          }
        else
          {
          if (System.Windows.Forms.MessageBox.Show("Möchten Sie das aktuelle Foto ersetzen?", "Achtung", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question)!=System.Windows.Forms.DialogResult.OK)
            return;
          int n=P.DB.db.T_FeststellungenISYBAU_2001[B.MainForm.AktFid].S_FotoNummer;


          P.DB.db.T_FeststellungenISYBAU_2001[B.MainForm.AktFid].S_FotoZeigen=true;
          V.Foto.SaveAsJpeg(FotoBitmap,B.MainForm.AktProjektPfad+"\\"+"U"+B.MainForm.AktUntersuchungNr.ToString()+"F"+n.ToString()+".jpg", 90);
          }
        }

      else
       
      if (P.DB.AktAustauschFormat=="DWA-M 149-2" || P.DB.AktAustauschFormat=="Isybau 2006 Leitung" ||
          P.DB.AktAustauschFormat=="Sufrib2" || P.DB.AktAustauschFormat=="Svenskt VattenP93" ||
          P.DB.AktAustauschFormat=="NORVAR 145-2005")
        {
        // ggf. neue Fotonummer ermitteln
        if (P.DB.db.tFeststellung[B.MainForm.AktFid].IssFotoNrNull())
          {
          // The five tFeststellung formats store the number in sFotoNr rather than S_FotoNummer.
          int n=F.DB.MaxFotoNr+1;

          P.DB.db.tFeststellung[B.MainForm.AktFid].sFotoNr=n;
          P.DB.db.tFeststellung[B.MainForm.AktFid].sFotoZeigen=true;
          V.Foto.SaveAsJpeg(FotoBitmap,B.MainForm.AktProjektPfad+"\\"+"U"+B.MainForm.AktUntersuchungNr.ToString()+"F"+n.ToString()+".jpg", 90);
          }
        else
          {
          if (System.Windows.Forms.MessageBox.Show(Res.res.GetMeldung(Res.resenum.FRAGE.MöchtenSieDasAktuelleFotoErsetzen), Res.res.GetMeldung(Res.resenum.BUTTONTEXT.Info), System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question)!=System.Windows.Forms.DialogResult.OK)
            return;
          int n=P.DB.db.tFeststellung[B.MainForm.AktFid].sFotoNr;


          P.DB.db.tFeststellung[B.MainForm.AktFid].sFotoZeigen=true;
          V.Foto.SaveAsJpeg(FotoBitmap,B.MainForm.AktProjektPfad+"\\"+"U"+B.MainForm.AktUntersuchungNr.ToString()+"F"+n.ToString()+".jpg", 90);
          }
        }

      else
   
      if (P.DB.AktAustauschFormat=="KKSP-2005")
        {
        // ggf. neue Fotonummer ermitteln
        if (P.DB.db.T_FeststellungenKKSP_2005[B.MainForm.AktFid].IsS_FotoNummerNull())
          {
          int n=F.DB.MaxFotoNr+1;

          P.DB.db.T_FeststellungenKKSP_2005[B.MainForm.AktFid].S_FotoNummer=n;
          P.DB.db.T_FeststellungenKKSP_2005[B.MainForm.AktFid].S_FotoZeigen=true;
          V.Foto.SaveAsJpeg(FotoBitmap,B.MainForm.AktProjektPfad+"\\"+"U"+B.MainForm.AktUntersuchungNr.ToString()+"F"+n.ToString()+".jpg", 90);
          }
        else
          {
          if (System.Windows.Forms.MessageBox.Show(Res.res.GetMeldung(Res.resenum.FRAGE.MöchtenSieDasAktuelleFotoErsetzen), Res.res.GetMeldung(Res.resenum.BUTTONTEXT.Info), System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question)!=System.Windows.Forms.DialogResult.OK)
            return;
          int n=P.DB.db.T_FeststellungenKKSP_2005[B.MainForm.AktFid].S_FotoNummer;


          P.DB.db.T_FeststellungenKKSP_2005[B.MainForm.AktFid].S_FotoZeigen=true;
          V.Foto.SaveAsJpeg(FotoBitmap,B.MainForm.AktProjektPfad+"\\"+"U"+B.MainForm.AktUntersuchungNr.ToString()+"F"+n.ToString()+".jpg", 90);
          }
        }

      else
     
      if (P.DB.AktAustauschFormat=="My-KKSP-2005")
        {
        // ggf. neue Fotonummer ermitteln
        if (P.DB.db.T_FeststellungenKKSP_2005[B.MainForm.AktFid].IsS_FotoNummerNull())
          {
          // My-KKSP-2005 again uses the T_FeststellungenKKSP_2005 table.
          int n=F.DB.MaxFotoNr+1;

          P.DB.db.T_FeststellungenKKSP_2005[B.MainForm.AktFid].S_FotoNummer=n;
          P.DB.db.T_FeststellungenKKSP_2005[B.MainForm.AktFid].S_FotoZeigen=true;
          V.Foto.SaveAsJpeg(FotoBitmap,B.MainForm.AktProjektPfad+"\\"+"U"+B.MainForm.AktUntersuchungNr.ToString()+"F"+n.ToString()+".jpg", 90);
          }
        else
          {
          if (System.Windows.Forms.MessageBox.Show(Res.res.GetMeldung(Res.resenum.FRAGE.MöchtenSieDasAktuelleFotoErsetzen), Res.res.GetMeldung(Res.resenum.BUTTONTEXT.Info), System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question)!=System.Windows.Forms.DialogResult.OK)
            return;
          int n=P.DB.db.T_FeststellungenKKSP_2005[B.MainForm.AktFid].S_FotoNummer;


          P.DB.db.T_FeststellungenKKSP_2005[B.MainForm.AktFid].S_FotoZeigen=true;
          V.Foto.SaveAsJpeg(FotoBitmap,B.MainForm.AktProjektPfad+"\\"+"U"+B.MainForm.AktUntersuchungNr.ToString()+"F"+n.ToString()+".jpg", 90);
          }
        }
      

      // This is also reached when the format matches none of the branches; then nothing was saved
      // to disk, but the list is still rebuilt and the data saved.
      TreeView.Init();

      // After the rebuild, the entry at B.MainForm.AktUid is marked expanded so its findings,
      // including the pasted photo, are visible.
      TreeView.UntersuchungListe[B.MainForm.AktUid].Aufgeklappt=true;

      TreeView.ListeNeuZeichnen();

      // The report is flagged for redrawing only while the report view is active.
      if (B.MainForm.AktBereich == B.MainForm.Bereich.Bericht)
        {
        B.MainForm.BerichtNeuZeichnen = true;
        }

      // The dataset is saved last, after the JPEG file has already been written.
      P.DB.Save(true);
      }

    //*********************************************************************************
    //  Untersuchung ändern
    //*********************************************************************************
    public static void MenüUntersuchungÄndern_Click(Object sender, EventArgs e)
      {
      // Without the UntersuchungÄndern permission, the dialog is never opened.
      if (!B.MainForm.CheckBerechtigung(B.MainForm.Berechtigung.UntersuchungÄndern))
        return;
      U.Ändern f=new U.Ändern();
      DialogResult d=f.ShowDialog();
      // If the dialog is closed with anything but OK, the list is not rebuilt.
      if (d!=System.Windows.Forms.DialogResult.OK)
        return;
      // After a confirmed edit, the list is rebuilt and redrawn so changed inspection data shows
      // at once.
      TreeView.Init();
      TreeView.ListeNeuZeichnen();

      if (B.MainForm.AktBereich == B.MainForm.Bereich.Bericht)
        {
        B.MainForm.BerichtNeuZeichnen = true;
        }
      }
    }
  }

/*
 * Writes the data held in DB.db into a text file named Export.Suf under the given folder, one
 * record per line. Each line is a tag such as *ALGE, *RIOO or *WAAR followed by fields separated
 * by "|". ExportSufrib2 first writes one *ALGE line from the project property rows. Then, for each
 * tUntersuchung row, it writes a *RIOO line built from the tUntersuchungEigenschaften rows with
 * the same sUID, directly followed by one *WAAR line for each tFeststellung row that shares that
 * sUID. Every field has a fixed width, mostly enforced by TextSufrib2, so a value that is not
 * supplied still fills its place with blanks. The method returns the written file's path, or an
 * empty string when the file cannot be opened.
 */
using System;
using System.IO;
using System.Text;
using CamMobileOffice.P;
using CamMobileOffice.Res;
namespace CamMobileOffice.E
{
	/// <summary>
	/// Holds only static members, and the constructor does nothing, so callers use ExportSufrib2
	/// and TextSufrib2 without an instance.
	/// </summary>
	public class E_Sufrib2
	{
		public E_Sufrib2()
		{
		}

		/// <summary>
		/// Reads every record from DB.db's tables and writes them in table order. Returns the full
		/// file path on success. If opening the file fails, it shows a message box and returns an
		/// empty string with nothing written.
		/// </summary>
		public static string ExportSufrib2(string ZielPfad)
		{
			string p_Datei;
			string str = "";
			StreamWriter os;
			int index;
			int index_2,
				index_3;

			// The file name is fixed, and the writer below opens it with append set to false, so
			// each export to the same folder replaces the previous file.
			p_Datei = ZielPfad + "\\Export.Suf";
			try
			{
				FileInfo sFile = new FileInfo(p_Datei);
				// ISO-8859-1 stores one byte per character, so the character widths set by
				// TextSufrib2 are also byte widths in the file. Characters outside that set cannot
				// be stored as they are.
				os = new StreamWriter(p_Datei, false, Encoding.GetEncoding("ISO-8859-1"));
			}
			catch
			{
				// Opening fails here, for example on a missing folder or a locked file. The user
				// sees the message and the caller gets an empty string instead of a path.
				System.Windows.Forms.MessageBox.Show(res.GetMeldung(resenum.FEHLER.DateiKonnteNichtGespeichertWerden));
				return "";
			}

			#region Auftragsdaten
			// Each *ALGE field passes through TextSufrib2, so the line always has 257 characters:
			// 6 for the tag and its bar, 242 for the field widths and 9 for the separators between
			// fields.
			str = "*ALGE|";
			// Each field starts as blanks of its width, so a code with no matching property still
			// takes its full place in the line.
			string sAKZ = TextSufrib2("", 15);
			string sAAM = TextSufrib2("", 30);
			string sAAN = TextSufrib2("", 30);
			string sABB = TextSufrib2("", 15);
			string sABE = TextSufrib2("", 1);
			string sABH = TextSufrib2("", 60);
			string sABI = TextSufrib2("", 15);
			string sABJ = TextSufrib2("", 15);
			string sABP = TextSufrib2("", 1);
			string sADF = TextSufrib2("", 60);

			// Every property row is checked against every code, and a row whose sBezeichnungCode
			// matches none is skipped. When a code occurs in several rows, the last one in table
			// order wins, because each match overwrites the field. ABE, ABH and ABP take
			// sWertCode; the other seven take sWertText.
			for (index = 0; index < DB.db.tProjektEigenschaften.Rows.Count; index++)
			{
				// The first field of the line is filled from the code "ABA", not from a code
				// spelled like the variable name.
				if (DB.db.tProjektEigenschaften[index].sBezeichnungCode == "ABA") sAKZ = TextSufrib2(DB.db.tProjektEigenschaften[index].sWertText, 15);
				if (DB.db.tProjektEigenschaften[index].sBezeichnungCode == "AAM") sAAM = TextSufrib2(DB.db.tProjektEigenschaften[index].sWertText, 30);
				if (DB.db.tProjektEigenschaften[index].sBezeichnungCode == "AAN") sAAN = TextSufrib2(DB.db.tProjektEigenschaften[index].sWertText, 30);
				if (DB.db.tProjektEigenschaften[index].sBezeichnungCode == "ABB") sABB = TextSufrib2(DB.db.tProjektEigenschaften[index].sWertText, 15);
				if (DB.db.tProjektEigenschaften[index].sBezeichnungCode == "ABE") sABE = TextSufrib2(DB.db.tProjektEigenschaften[index].sWertCode, 1);
				if (DB.db.tProjektEigenschaften[index].sBezeichnungCode == "ABH") sABH = TextSufrib2(DB.db.tProjektEigenschaften[index].sWertCode, 60);
				if (DB.db.tProjektEigenschaften[index].sBezeichnungCode == "ABI") sABI = TextSufrib2(DB.db.tProjektEigenschaften[index].sWertText, 15);
				if (DB.db.tProjektEigenschaften[index].sBezeichnungCode == "ABJ") sABJ = TextSufrib2(DB.db.tProjektEigenschaften[index].sWertText, 15);
				if (DB.db.tProjektEigenschaften[index].sBezeichnungCode == "ABP") sABP = TextSufrib2(DB.db.tProjektEigenschaften[index].sWertCode, 1);
				if (DB.db.tProjektEigenschaften[index].sBezeichnungCode == "ADF") sADF = TextSufrib2(DB.db.tProjektEigenschaften[index].sWertText, 60);
			}

			// Projekt
			str = str + sAKZ + "|";
			str = str + sAAM + "|";
			str = str + sAAN + "|";
			str = str + sABB + "|";
			str = str + sABE + "|";
			str = str + sABH + "|";
			str = str + sABI + "|";
			str = str + sABJ + "|";
			str = str + sABP + "|";
			str = str + sADF;

			// WriteLine ends each record with the writer's newline, which is CR LF on Windows.
			os.WriteLine(str);
			#endregion

			#region Untersuchung
			// Writes one *RIOO line for each tUntersuchung row. The *WAAR lines for that row
			// follow it directly, so findings always appear right after the *RIOO line whose sUID
			// they share.
			for (index = 0; index < DB.db.tUntersuchung.Rows.Count; index++)
			{
				// All 46 fields are reset to blanks for every tUntersuchung row, so no value
				// carries over from the previous row.
				string sKanalart = TextSufrib2("", 30);
				string sAAB = TextSufrib2("", 10);
				string sAAC = TextSufrib2("", 19);
				string sAAD = TextSufrib2("", 10);
				string sAAE = TextSufrib2("", 19);
				string sAAF = TextSufrib2("", 10);
				string sAAG = TextSufrib2("", 19);
				string sAAH = TextSufrib2("", 6);
				string sAAI = TextSufrib2("", 2);
				string sAAJ = TextSufrib2("", 30);
				string sAAK = TextSufrib2("", 1);
				string sAAL = TextSufrib2("", 2);
				string sAAO = TextSufrib2("", 30);
				string sAAP = TextSufrib2("", 30);
				string sAAQ = TextSufrib2("", 1);
				string sAAS = TextSufrib2("", 30);
				string sABC = TextSufrib2("", 1);
				string sABF = TextSufrib2("", 10);
				string sABG = TextSufrib2("", 5);
				string sABK = TextSufrib2("", 1);
				string sABL = TextSufrib2("", 1);
				string sABM = TextSufrib2("", 1);
				string sABN = TextSufrib2("", 15);
				string sABO = TextSufrib2("", 15);
				string sABQ = TextSufrib2("", 7);
				string sACA = TextSufrib2("", 2);
				string sACB = TextSufrib2("", 4);
				string sACC = TextSufrib2("", 4);
				string sACD = TextSufrib2("", 2);
				string sACE = TextSufrib2("", 1);
				string sACF = TextSufrib2("", 2);
				string sACG = TextSufrib2("", 5);
				string sACH = TextSufrib2("", 6);
				string sACI = TextSufrib2("", 6);
				string sACJ = TextSufrib2("", 1);
				string sACK = TextSufrib2("", 1);
				string sACL = TextSufrib2("", 30);
				string sACM = TextSufrib2("", 1);
				string sACN = TextSufrib2("", 9);
				string sACO = TextSufrib2("", 1);
				string sACP = TextSufrib2("", 2);
				string sACQ = TextSufrib2("", 2);
				string sADA = TextSufrib2("", 1);
				string sADB = TextSufrib2("", 4);
				string sADC = TextSufrib2("", 1);
				string sADE = TextSufrib2("", 120);

				// The whole tUntersuchungEigenschaften table is scanned for each tUntersuchung
				// row, so the work grows with the product of the two row counts. As with the
				// project properties, a repeated code keeps the value of its last row.
				for (index_2 = 0; index_2 < DB.db.tUntersuchungEigenschaften.Rows.Count; index_2++)
				{
					if (DB.db.tUntersuchung[index].sUID == DB.db.tUntersuchungEigenschaften[index_2].sUID)
					{
						// Code AAA fills sKanalart. It is written as the first *RIOO field and is
						// reused for WAN in each *WAAR line of this row.
						if (DB.db.tUntersuchungEigenschaften[index_2].sBezeichnungCode == "AAA") sKanalart = TextSufrib2(DB.db.tUntersuchungEigenschaften[index_2].sWertText, 30);
						if (DB.db.tUntersuchungEigenschaften[index_2].sBezeichnungCode == "AAB") sAAB = TextSufrib2(DB.db.tUntersuchungEigenschaften[index_2].sWertText, 10);
						if (DB.db.tUntersuchungEigenschaften[index_2].sBezeichnungCode == "AAC") sAAC = TextSufrib2(DB.db.tUntersuchungEigenschaften[index_2].sWertText, 19);
						if (DB.db.tUntersuchungEigenschaften[index_2].sBezeichnungCode == "AAD") sAAD = TextSufrib2(DB.db.tUntersuchungEigenschaften[index_2].sWertText, 10);
						if (DB.db.tUntersuchungEigenschaften[index_2].sBezeichnungCode == "AAE") sAAE = TextSufrib2(DB.db.tUntersuchungEigenschaften[index_2].sWertText, 19);
						if (DB.db.tUntersuchungEigenschaften[index_2].sBezeichnungCode == "AAF") sAAF = TextSufrib2(DB.db.tUntersuchungEigenschaften[index_2].sWertText, 10);
						if (DB.db.tUntersuchungEigenschaften[index_2].sBezeichnungCode == "AAG") sAAG = TextSufrib2(DB.db.tUntersuchungEigenschaften[index_2].sWertText, 19);
						if (DB.db.tUntersuchungEigenschaften[index_2].sBezeichnungCode == "AAH") sAAH = TextSufrib2(DB.db.tUntersuchungEigenschaften[index_2].sWertText, 6);
						if (DB.db.tUntersuchungEigenschaften[index_2].sBezeichnungCode == "AAI") sAAI = TextSufrib2(DB.db.tUntersuchungEigenschaften[index_2].sWertText, 2);
						if (DB.db.tUntersuchungEigenschaften[index_2].sBezeichnungCode == "AAJ") sAAJ = TextSufrib2(DB.db.tUntersuchungEigenschaften[index_2].sWertText, 30);
						if (DB.db.tUntersuchungEigenschaften[index_2].sBezeichnungCode == "AAK") sAAK = TextSufrib2(DB.db.tUntersuchungEigenschaften[index_2].sWertCode, 1);
						if (DB.db.tUntersuchungEigenschaften[index_2].sBezeichnungCode == "AAL") sAAL = TextSufrib2(DB.db.tUntersuchungEigenschaften[index_2].sWertCode, 2);
						if (DB.db.tUntersuchungEigenschaften[index_2].sBezeichnungCode == "AAO") sAAO = TextSufrib2(DB.db.tUntersuchungEigenschaften[index_2].sWertText, 30);
						if (DB.db.tUntersuchungEigenschaften[index_2].sBezeichnungCode == "AAP") sAAP = TextSufrib2(DB.db.tUntersuchungEigenschaften[index_2].sWertText, 30);
						if (DB.db.tUntersuchungEigenschaften[index_2].sBezeichnungCode == "AAQ") sAAQ = TextSufrib2(DB.db.tUntersuchungEigenschaften[index_2].sWertCode, 1);
						if (DB.db.tUntersuchungEigenschaften[index_2].sBezeichnungCode == "AAS") sAAS = TextSufrib2(DB.db.tUntersuchungEigenschaften[index_2].sWertText, 30);
						if (DB.db.tUntersuchungEigenschaften[index_2].sBezeichnungCode == "ABC") sABC = TextSufrib2(DB.db.tUntersuchungEigenschaften[index_2].sWertCode, 1);
						if (DB.db.tUntersuchungEigenschaften[index_2].sBezeichnungCode == "ABF")
						{
							try
							{
								// The value is parsed with the current culture and written as
								// yyyy-MM-dd without TextSufrib2. The year always has four digits,
								// so the text is always ten characters, matching the field width.
								// An empty or unparseable text throws, and the catch leaves the
								// ten blanks.
								DateTime dtValue = new DateTime();
								dtValue = DateTime.Parse(DB.db.tUntersuchungEigenschaften[index_2].sWertText);
								sABF = String.Format("{0:yyyy}-{0:MM}-{0:dd}", dtValue);
							}
							catch {}
						}
						if (DB.db.tUntersuchungEigenschaften[index_2].sBezeichnungCode == "ABG")
						{
							try
							{
								DateTime dtValue = new DateTime();
								dtValue = DateTime.Parse(DB.db.tUntersuchungEigenschaften[index_2].sWertText);
								// The text is written as 24-hour HH:mm, and it is not passed
								// through TextSufrib2. This five-character result such as "14:05"
								// fills the field width exactly. A parse failure leaves the five
								// blanks set above.
								sABG = String.Format("{0:HH}:{0:mm}", dtValue);
							}
							catch {}
						}
						if (DB.db.tUntersuchungEigenschaften[index_2].sBezeichnungCode == "ABK") sABK = TextSufrib2(DB.db.tUntersuchungEigenschaften[index_2].sWertCode, 1);
						if (DB.db.tUntersuchungEigenschaften[index_2].sBezeichnungCode == "ABL") sABL = TextSufrib2(DB.db.tUntersuchungEigenschaften[index_2].sWertCode, 1);
						if (DB.db.tUntersuchungEigenschaften[index_2].sBezeichnungCode == "ABM") sABM = TextSufrib2(DB.db.tUntersuchungEigenschaften[index_2].sWertCode, 1);
						if (DB.db.tUntersuchungEigenschaften[index_2].sBezeichnungCode == "ABN") sABN = TextSufrib2(DB.db.tUntersuchungEigenschaften[index_2].sWertText, 15);
						if (DB.db.tUntersuchungEigenschaften[index_2].sBezeichnungCode == "ABO") sABO = TextSufrib2(DB.db.tUntersuchungEigenschaften[index_2].sWertText, 15);
						if (DB.db.tUntersuchungEigenschaften[index_2].sBezeichnungCode == "ABQ") sABQ = TextSufrib2(DB.db.tUntersuchungEigenschaften[index_2].sWertText, 7);
						if (DB.db.tUntersuchungEigenschaften[index_2].sBezeichnungCode == "ACA") sACA = TextSufrib2(DB.db.tUntersuchungEigenschaften[index_2].sWertCode, 2);
						if (DB.db.tUntersuchungEigenschaften[index_2].sBezeichnungCode == "ACB") sACB = TextSufrib2(DB.db.tUntersuchungEigenschaften[index_2].sWertText, 4);
						if (DB.db.tUntersuchungEigenschaften[index_2].sBezeichnungCode == "ACC") sACC = TextSufrib2(DB.db.tUntersuchungEigenschaften[index_2].sWertText, 4);
						if (DB.db.tUntersuchungEigenschaften[index_2].sBezeichnungCode == "ACD") sACD = TextSufrib2(DB.db.tUntersuchungEigenschaften[index_2].sWertCode, 2);
						if (DB.db.tUntersuchungEigenschaften[index_2].sBezeichnungCode == "ACE") sACE = TextSufrib2(DB.db.tUntersuchungEigenschaften[index_2].sWertCode, 1);
						if (DB.db.tUntersuchungEigenschaften[index_2].sBezeichnungCode == "ACF") sACF = TextSufrib2(DB.db.tUntersuchungEigenschaften[index_2].sWertCode, 2);
						if (DB.db.tUntersuchungEigenschaften[index_2].sBezeichnungCode == "ACG") sACG = TextSufrib2(DB.db.tUntersuchungEigenschaften[index_2].sWertText, 5);
						if (DB.db.tUntersuchungEigenschaften[index_2].sBezeichnungCode == "ACH") sACH = TextSufrib2(DB.db.tUntersuchungEigenschaften[index_2].sWertText, 6);
						if (DB.db.tUntersuchungEigenschaften[index_2].sBezeichnungCode == "ACI") sACI = TextSufrib2(DB.db.tUntersuchungEigenschaften[index_2].sWertText, 6);
						if (DB.db.tUntersuchungEigenschaften[index_2].sBezeichnungCode == "ACJ") sACJ = TextSufrib2(DB.db.tUntersuchungEigenschaften[index_2].sWertCode, 1);
						if (DB.db.tUntersuchungEigenschaften[index_2].sBezeichnungCode == "ACK") sACK = TextSufrib2(DB.db.tUntersuchungEigenschaften[index_2].sWertCode, 1);
						if (DB.db.tUntersuchungEigenschaften[index_2].sBezeichnungCode == "ACL") sACL = TextSufrib2(DB.db.tUntersuchungEigenschaften[index_2].sWertText, 30);
						if (DB.db.tUntersuchungEigenschaften[index_2].sBezeichnungCode == "ACM") sACM = TextSufrib2(DB.db.tUntersuchungEigenschaften[index_2].sWertCode, 1);
						if (DB.db.tUntersuchungEigenschaften[index_2].sBezeichnungCode == "ACN") sACN = TextSufrib2(DB.db.tUntersuchungEigenschaften[index_2].sWertText, 9);
						if (DB.db.tUntersuchungEigenschaften[index_2].sBezeichnungCode == "ACO") sACO = TextSufrib2(DB.db.tUntersuchungEigenschaften[index_2].sWertCode, 1);
						if (DB.db.tUntersuchungEigenschaften[index_2].sBezeichnungCode == "ACP") sACP = TextSufrib2(DB.db.tUntersuchungEigenschaften[index_2].sWertText, 2);
						if (DB.db.tUntersuchungEigenschaften[index_2].sBezeichnungCode == "ACQ") sACQ = TextSufrib2(DB.db.tUntersuchungEigenschaften[index_2].sWertCode, 2);
						if (DB.db.tUntersuchungEigenschaften[index_2].sBezeichnungCode == "ADA") sADA = TextSufrib2(DB.db.tUntersuchungEigenschaften[index_2].sWertCode, 1);
						if (DB.db.tUntersuchungEigenschaften[index_2].sBezeichnungCode == "ADB") sADB = TextSufrib2(DB.db.tUntersuchungEigenschaften[index_2].sWertText, 4);
						if (DB.db.tUntersuchungEigenschaften[index_2].sBezeichnungCode == "ADC") sADC = TextSufrib2(DB.db.tUntersuchungEigenschaften[index_2].sWertCode, 1);
						if (DB.db.tUntersuchungEigenschaften[index_2].sBezeichnungCode == "ADE") sADE = TextSufrib2(DB.db.tUntersuchungEigenschaften[index_2].sWertText, 120);
					}
				}

				// The *RIOO line is the tag followed by 46 fields, with no bar after the last
				// field. Changing the order or number of fields changes the column layout of every
				// *RIOO line.
				str = "*RIOO|";
				str = str + sKanalart + "|";
				str = str + sAAB + "|";
				str = str + sAAC + "|";
				str = str + sAAD + "|";
				str = str + sAAE + "|";
				str = str + sAAF + "|";
				str = str + sAAG + "|";
				str = str + sAAH + "|";
				str = str + sAAI + "|";
				str = str + sAAJ + "|";
				str = str + sAAK + "|";
				str = str + sAAL + "|";
				str = str + sAAO + "|";
				str = str + sAAP + "|";
				str = str + sAAQ + "|";
				str = str + sAAS + "|";
				str = str + sABC + "|";
				str = str + sABF + "|";
				str = str + sABG + "|";
				str = str + sABK + "|";
				str = str + sABL + "|";
				str = str + sABM + "|";
				str = str + sABN + "|";
				str = str + sABO + "|";
				str = str + sABQ + "|";
				str = str + sACA + "|";
				str = str + sACB + "|";
				str = str + sACC + "|";
				str = str + sACD + "|";
				str = str + sACE + "|";
				str = str + sACF + "|";
				str = str + sACG + "|";
				str = str + sACH + "|";
				str = str + sACI + "|";
				str = str + sACJ + "|";
				str = str + sACK + "|";
				str = str + sACL + "|";
				str = str + sACM + "|";
				str = str + sACN + "|";
				str = str + sACO + "|";
				str = str + sACP + "|";
				str = str + sACQ + "|";
				str = str + sADA + "|";
				str = str + sADB + "|";
				str = str + sADC + "|";
				str = str + sADE;

				os.WriteLine(str);
				#endregion

				#region Feststellung
				// Each tFeststellung row with the same sUID as this tUntersuchung row is written
				// in table order. A row whose sUID matches no tUntersuchung row is never written.
				for (index_3 = 0; index_3 < DB.db.tFeststellung.Rows.Count; index_3++)
				{
					if (DB.db.tFeststellung[index_3].sUID == DB.db.tUntersuchung[index].sUID)
					{
						// WAW, WAX, WBA, WBB, WBC, WBD and WBE are never assigned below and always
						// stay blank.
						string sWAA = TextSufrib2("", 6);
						string sWAD = TextSufrib2("", 1);
						string sWAE = TextSufrib2("", 1);
						string sWAF = TextSufrib2("", 2);
						string sWAN = TextSufrib2("", 30);
						string sWAO = TextSufrib2("", 3);
						string sWAP = TextSufrib2("", 5);
						string sWAQ = TextSufrib2("", 2);
						string sWAR = TextSufrib2("", 15);
						string sWAS = TextSufrib2("", 15);
						string sWAT = TextSufrib2("", 2);
						string sWAU = TextSufrib2("", 2);
						string sWAV = TextSufrib2("", 1);
						string sWAW = TextSufrib2("", 11);
						string sWAX = TextSufrib2("", 20);
						string sWAY = TextSufrib2("", 120);
						string sWAZ = TextSufrib2("", 15);
						string sWBA = TextSufrib2("", 1);
						string sWBB = TextSufrib2("", 30);
						string sWBC = TextSufrib2("", 30);
						string sWBD = TextSufrib2("", 30);
						string sWBE = TextSufrib2("", 30);

						// For a numeric sStationierung, the format gives at least one integer
						// digit and two decimals, and Replace turns a decimal comma into a point.
						// For example, 12.5 under a comma culture gives "12,50", then "12.50",
						// padded to "12.50 ". A value of 1000 or more gives seven characters and
						// loses its last decimal, so "1000.00" becomes "1000.0".
						sWAA = TextSufrib2(String.Format("{0:#0.00}", DB.db.tFeststellung[index_3].sStationierung).Replace(",", "."), 6);
						sWAD = TextSufrib2("1", 1);
						if (!DB.db.tFeststellung[index_3].IssStreckenschadenNull()) sWAE = TextSufrib2(DB.db.tFeststellung[index_3].sStreckenschaden, 1);
						if (!DB.db.tFeststellung[index_3].IssStreckenschadenNrNull()) sWAF = TextSufrib2(DB.db.tFeststellung[index_3].sStreckenschadenNr.ToString(), 2);
						// This repeats the AAA value of the enclosing *RIOO line. That value is
						// already 30 characters wide, so TextSufrib2 leaves it unchanged.
						sWAN = TextSufrib2(sKanalart, 30);
						sWAO = TextSufrib2(DB.db.tFeststellung[index_3].sInspektionsCode, 3);
						CamMobileOffice.C.DS_EN_DWA.tSYSEN_SchadenklassenRow row = null;
						// The lookup receives sWAO after padding, so a code shorter than three
						// characters is passed with trailing spaces. No lookup is made when the
						// finding has no Schadensklasse, and row stays null.
						if (!DB.db.tFeststellung[index_3].IssSchadensklasseNull()) row = CamMobileOffice.C.DB.ExportSchadensklasse(DB.AktAustauschFormat, sWAO, DB.db.tFeststellung[index_3].sSchadensklasse);
						// bExportieren becomes true only when a class row was found and its Export
						// flag is non-null and set.
						bool bExportieren = false;
						if (row != null && !row.IssExportNull()) bExportieren = row.sExport;

						if (!DB.db.tFeststellung[index_3].IssCharakterisierung1Null()) sWAP = TextSufrib2(DB.db.tFeststellung[index_3].sCharakterisierung1, 5);
						if (!DB.db.tFeststellung[index_3].IssCharakterisierung2Null()) sWAQ = TextSufrib2(DB.db.tFeststellung[index_3].sCharakterisierung2, 2);
						// When bExportieren holds and the class row has at least one
						// quantification, both WAR and WAS come from that row, rounded to whole
						// numbers (12.6 gives "13"). In that case a null quantification on the
						// class row leaves its field blank, even if the finding has a value.
						// Otherwise the finding's own texts are used.
						if (bExportieren && (row.IssQuantifizierung1Null() == false || row.IssQuantifizierung2Null() == false))
						{
							if (row.IssQuantifizierung1Null() == false) sWAR = TextSufrib2(row.sQuantifizierung1.ToString("0"), 15);
							if (row.IssQuantifizierung2Null() == false) sWAS = TextSufrib2(row.sQuantifizierung2.ToString("0"), 15);
						}
						else
						{
							if (!DB.db.tFeststellung[index_3].IssQuantifizierung1Null()) sWAR = TextSufrib2(DB.db.tFeststellung[index_3].sQuantifizierung1, 15);
							if (!DB.db.tFeststellung[index_3].IssQuantifizierung2Null()) sWAS = TextSufrib2(DB.db.tFeststellung[index_3].sQuantifizierung2, 15);
						}
						// The Von and Bis points are written as their text in two characters, and
						// longer text is cut to its first two characters.
						if (!DB.db.tFeststellung[index_3].IssVonPunktNull()) sWAT = TextSufrib2(DB.db.tFeststellung[index_3].sVonPunkt.ToString(), 2);
						if (!DB.db.tFeststellung[index_3].IssBisPunktNull()) sWAU = TextSufrib2(DB.db.tFeststellung[index_3].sBisPunkt.ToString(), 2);
						// WAV is "A" only when Verbindung is non-null and true; a null or false
						// value leaves it blank.
						if (!DB.db.tFeststellung[index_3].IssVerbindungNull() && DB.db.tFeststellung[index_3].sVerbindung) sWAV = TextSufrib2("A", 1);
						if (!DB.db.tFeststellung[index_3].IssAnmerkungNull()) sWAY = TextSufrib2(DB.db.tFeststellung[index_3].sAnmerkung, 120);
						
						// This is built from the tUntersuchung row's S_UntersuchungNr, so 42 gives
						// "u42.mpg" followed by eight spaces. The prefix and suffix take five of
						// the 15 characters, so a number with more than ten digits is cut.
						sWAZ = TextSufrib2("u" + DB.db.tUntersuchung[index].S_UntersuchungNr.ToString() + ".mpg", 15);

						// The *WAAR line is the tag followed by 22 fields, with no bar after the
						// last field.
						str = "*WAAR|";
						str = str + sWAA + "|";
						str = str + sWAD + "|";
						str = str + sWAE + "|";
						str = str + sWAF + "|";
						str = str + sWAN + "|";
						str = str + sWAO + "|";
						str = str + sWAP + "|";
						str = str + sWAQ + "|";
						str = str + sWAR + "|";
						str = str + sWAS + "|";
						str = str + sWAT + "|";
						str = str + sWAU + "|";
						str = str + sWAV + "|";
						str = str + sWAW + "|";
						str = str + sWAX + "|";
						str = str + sWAY + "|";
						str = str + sWAZ + "|";
						str = str + sWBA + "|";
						str = str + sWBB + "|";
						str = str + sWBC + "|";
						str = str + sWBD + "|";
						str = str + sWBE;

						os.WriteLine(str);
					}
				}
				#endregion
			}

			// Closing flushes the buffered text to disk; until this call, the file on disk may be
			// incomplete.
			os.Close();
			return p_Datei;
		}
		
		/// <summary>
		/// Fits text to exactly length characters: longer text is cut to its first length
		/// characters and shorter text gets trailing spaces. For example, "AB" with 4 gives "AB  "
		/// and "ABCDEF" with 4 gives "ABCD". A null text throws on the Length check, and a length
		/// of 0 gives an empty string.
		/// </summary>
		public static string TextSufrib2(string text, int length)
		{
			// This loop runs at most once, because a single Substring already gives exactly length
			// characters.
			while (text.Length > length)
			{
				text = text.Substring(0, length);
			}
			while (text.Length < length)
			{
				// Adds one space per pass, building a new string each time.
				text = text + " ";
			}
			return text;
		}
	}
}

/*
 * Defines a typed ADO.NET DataSet for the KKSP 2005 code catalogue: fourteen nested DataTable
 * classes, each paired with a DataRow class whose read-only properties cast stored values to
 * string, int or bool. The constructor builds every table with its columns and adds it to the set,
 * so ReadXml can match XML elements to tables and columns by name. Each table overrides
 * NewRowFromBuilder, so every row it holds, whether loaded or created, is its typed row class,
 * which is what lets each table's int indexer cast Rows[index]. No keys, constraints or relations
 * are declared, so group numbers link rows only by equal values.
 */
namespace CamMobileOffice.C {
    using System;
    using System.Data;

    /// <summary>
    /// Typed code catalogue KKSP 2005 (Data\KKSP2005.&lt;Sprache&gt;.XML, Kundenkatalog &lt;UserCode&gt;.KKSP2005.&lt;Sprache&gt;.XML), filled by DB.InitKürzel through ReadXml.
    /// </summary>
    public partial class DS_KKSP_2005 : DataSet {
        /// <summary>
        /// Each table field is assigned once, in InitClass run from the constructor, and no shown
        /// code replaces it. The properties below therefore never return null after construction,
        /// and DataSet.Clear, as DB calls before each load, empties the rows while keeping these
        /// same table objects.
        /// </summary>
        private T_ZustandskürzelDataTable tableT_Zustandskürzel;
        private T_ZK1DataTable tableT_ZK1;
        private T_ZK2DataTable tableT_ZK2;
        private T_ZK3DataTable tableT_ZK3;
        private T_ZK4DataTable tableT_ZK4;
        private T_ZK5DataTable tableT_ZK5;
        private T_ZK6DataTable tableT_ZK6;
        private T_SteuerkürzelGruppeDataTable tableT_SteuerkürzelGruppe;
        private T_SteuerkürzelDataTable tableT_Steuerkürzel;
        private T_ProjektEigenschaftGruppeDataTable tableT_ProjektEigenschaftGruppe;
        private T_ProjektEigenschaftenDataTable tableT_ProjektEigenschaften;
        private T_UntersuchungEigenschaftGruppeDataTable tableT_UntersuchungEigenschaftGruppe;
        private T_UntersuchungEigenschaftenDataTable tableT_UntersuchungEigenschaften;
        private T_UntersuchungsRichtungDataTable tableT_UntersuchungsRichtung;

        /// <summary>
        /// The constructor only runs InitClass, so a new instance holds all fourteen tables with
        /// their columns and no rows. DB keeps two instances of this class, and each builds its own
        /// separate table objects.
        /// </summary>
        public DS_KKSP_2005() { this.InitClass(); }
        /// <summary>
        /// Every table property returns the same field each time, so a table reference taken once
        /// stays valid across Clear and later ReadXml calls on this set.
        /// </summary>
        public T_ZustandskürzelDataTable T_Zustandskürzel { get { return this.tableT_Zustandskürzel; } }
        /// <summary>
        /// T_ZK1 to T_ZK6 are six separate tables with an identical column layout; only their table
        /// names differ.
        /// </summary>
        public T_ZK1DataTable T_ZK1 { get { return this.tableT_ZK1; } }
        public T_ZK2DataTable T_ZK2 { get { return this.tableT_ZK2; } }
        public T_ZK3DataTable T_ZK3 { get { return this.tableT_ZK3; } }
        public T_ZK4DataTable T_ZK4 { get { return this.tableT_ZK4; } }
        public T_ZK5DataTable T_ZK5 { get { return this.tableT_ZK5; } }
        public T_ZK6DataTable T_ZK6 { get { return this.tableT_ZK6; } }
        /// <summary>
        /// The group table and the code table are separate; a code row names its group only through
        /// the number in S_GruppeNr.
        /// </summary>
        public T_SteuerkürzelGruppeDataTable T_SteuerkürzelGruppe { get { return this.tableT_SteuerkürzelGruppe; } }
        public T_SteuerkürzelDataTable T_Steuerkürzel { get { return this.tableT_Steuerkürzel; } }
        /// <summary>
        /// Project properties follow the same pattern: a group table and a property table joined by
        /// S_GruppeNr values.
        /// </summary>
        public T_ProjektEigenschaftGruppeDataTable T_ProjektEigenschaftGruppe { get { return this.tableT_ProjektEigenschaftGruppe; } }
        public T_ProjektEigenschaftenDataTable T_ProjektEigenschaften { get { return this.tableT_ProjektEigenschaften; } }
        /// <summary>
        /// Examination properties also use a group table plus a property table; only the group
        /// table carries an extra bool column.
        /// </summary>
        public T_UntersuchungEigenschaftGruppeDataTable T_UntersuchungEigenschaftGruppe { get { return this.tableT_UntersuchungEigenschaftGruppe; } }
        public T_UntersuchungEigenschaftenDataTable T_UntersuchungEigenschaften { get { return this.tableT_UntersuchungEigenschaften; } }
        public T_UntersuchungsRichtungDataTable T_UntersuchungsRichtung { get { return this.tableT_UntersuchungsRichtung; } }

        /// <summary>
        /// Builds the whole schema before any data arrives. ReadXml needs the tables and columns to
        /// exist with the right names and types, or it cannot place the values into these typed
        /// tables.
        /// </summary>
        private void InitClass() {
            // DataSetName is the name WriteXml uses for the root element when this set is written
            // out.
            this.DataSetName = "DS_KKSP_2005";
            // Tables are added in this order, which fixes each table's index in Tables and the
            // order WriteXml writes them. Tables.Add throws on a duplicate table name, so each
            // name may appear only once here.
            this.tableT_Zustandskürzel = new T_ZustandskürzelDataTable(); base.Tables.Add(this.tableT_Zustandskürzel);
            this.tableT_ZK1 = new T_ZK1DataTable(); base.Tables.Add(this.tableT_ZK1);
            this.tableT_ZK2 = new T_ZK2DataTable(); base.Tables.Add(this.tableT_ZK2);
            this.tableT_ZK3 = new T_ZK3DataTable(); base.Tables.Add(this.tableT_ZK3);
            this.tableT_ZK4 = new T_ZK4DataTable(); base.Tables.Add(this.tableT_ZK4);
            this.tableT_ZK5 = new T_ZK5DataTable(); base.Tables.Add(this.tableT_ZK5);
            this.tableT_ZK6 = new T_ZK6DataTable(); base.Tables.Add(this.tableT_ZK6);
            this.tableT_SteuerkürzelGruppe = new T_SteuerkürzelGruppeDataTable(); base.Tables.Add(this.tableT_SteuerkürzelGruppe);
            this.tableT_Steuerkürzel = new T_SteuerkürzelDataTable(); base.Tables.Add(this.tableT_Steuerkürzel);
            this.tableT_ProjektEigenschaftGruppe = new T_ProjektEigenschaftGruppeDataTable(); base.Tables.Add(this.tableT_ProjektEigenschaftGruppe);
            this.tableT_ProjektEigenschaften = new T_ProjektEigenschaftenDataTable(); base.Tables.Add(this.tableT_ProjektEigenschaften);
            this.tableT_UntersuchungEigenschaftGruppe = new T_UntersuchungEigenschaftGruppeDataTable(); base.Tables.Add(this.tableT_UntersuchungEigenschaftGruppe);
            this.tableT_UntersuchungEigenschaften = new T_UntersuchungEigenschaftenDataTable(); base.Tables.Add(this.tableT_UntersuchungEigenschaften);
            this.tableT_UntersuchungsRichtung = new T_UntersuchungsRichtungDataTable(); base.Tables.Add(this.tableT_UntersuchungsRichtung);
        }

        public partial class T_ZustandskürzelDataTable : DataTable {
            /// <summary>
            /// All six columns are strings. Their names must match the XML element names exactly,
            /// because ReadXml maps child elements of a row to columns by name.
            /// </summary>
            private DataColumn columnS_K12, columnS_K3, columnS_K4, columnS_K6, columnS_Lantext, columnS_NumZusatzKommentar;
            /// <summary>
            /// The base constructor sets TableName, which is the element name ReadXml looks for to
            /// put a row into this table.
            /// </summary>
            public T_ZustandskürzelDataTable() : base("T_Zustandskürzel") { this.InitClass(); }
            /// <summary>
            /// The column properties hand out the DataColumn objects so the row class and callers
            /// can use them with the row indexer or IsNull without spelling column names.
            /// </summary>
            public DataColumn S_K12Column { get { return this.columnS_K12; } }
            public DataColumn S_K3Column { get { return this.columnS_K3; } }
            public DataColumn S_K4Column { get { return this.columnS_K4; } }
            public DataColumn S_K6Column { get { return this.columnS_K6; } }
            public DataColumn S_LantextColumn { get { return this.columnS_Lantext; } }
            public DataColumn S_NumZusatzKommentarColumn { get { return this.columnS_NumZusatzKommentar; } }
            /// <summary>
            /// Count gives the same value as Rows.Count, as a shorthand for loops over the indexer
            /// below.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// The cast holds because NewRowFromBuilder makes every row of this table a
            /// T_ZustandskürzelRow. An index outside 0 to Count - 1 throws from Rows, so an empty
            /// catalogue gives no valid index at all.
            /// </summary>
            public T_ZustandskürzelRow this[int index] { get { return ((T_ZustandskürzelRow)(this.Rows[index])); } }
            /// <summary>
            /// Each column gets no expression (null) and MappingType.Element, so in XML every value
            /// is a child element of the row element, not an attribute.
            /// </summary>
            private void InitClass() {
                this.columnS_K12 = new DataColumn("S_K12", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_K12);
                this.columnS_K3 = new DataColumn("S_K3", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_K3);
                this.columnS_K4 = new DataColumn("S_K4", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_K4);
                this.columnS_K6 = new DataColumn("S_K6", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_K6);
                this.columnS_Lantext = new DataColumn("S_Lantext", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_Lantext);
                this.columnS_NumZusatzKommentar = new DataColumn("S_NumZusatzKommentar", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_NumZusatzKommentar);
            }
            /// <summary>
            /// CreateInstance lets Clone and Copy of this table produce a T_ZustandskürzelDataTable
            /// rather than a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new T_ZustandskürzelDataTable(); }
            /// <summary>
            /// Every row creation, by NewRow or by ReadXml, goes through this method. Without it
            /// rows would be plain DataRow objects and the typed indexer's cast would fail.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_ZustandskürzelRow(builder); }
            /// <summary>
            /// GetRowType tells the base class which row class this table holds, for example when
            /// it creates arrays of its rows.
            /// </summary>
            protected override Type GetRowType() { return typeof(T_ZustandskürzelRow); }
        }

        public class T_ZustandskürzelRow : DataRow {
            private T_ZustandskürzelDataTable tableT_Zustandskürzel;
            /// <summary>
            /// Stores the owning table already cast to the typed table class, so each property
            /// reaches its DataColumn object directly instead of looking it up by name. The
            /// constructor is internal, so code outside this assembly cannot build rows directly.
            /// </summary>
            internal T_ZustandskürzelRow(DataRowBuilder rb) : base(rb) { this.tableT_Zustandskürzel = ((T_ZustandskürzelDataTable)(this.Table)); }
            /// <summary>
            /// Each getter casts the stored object straight to string. A DBNull value, for example
            /// from an element missing in the XML row, makes the cast throw InvalidCastException,
            /// and this table offers no IsNull helper, so callers must check IsNull(S_K12Column)
            /// themselves where a value can be absent.
            /// </summary>
            public string S_K12 { get { return ((string)(this[this.tableT_Zustandskürzel.S_K12Column])); } }
            public string S_K3 { get { return ((string)(this[this.tableT_Zustandskürzel.S_K3Column])); } }
            public string S_K4 { get { return ((string)(this[this.tableT_Zustandskürzel.S_K4Column])); } }
            public string S_K6 { get { return ((string)(this[this.tableT_Zustandskürzel.S_K6Column])); } }
            /// <summary>
            /// There are no setters here; writing a value needs the base DataRow indexer with the
            /// column object.
            /// </summary>
            public string S_Lantext { get { return ((string)(this[this.tableT_Zustandskürzel.S_LantextColumn])); } }
            public string S_NumZusatzKommentar { get { return ((string)(this[this.tableT_Zustandskürzel.S_NumZusatzKommentarColumn])); } }
        }

        public partial class T_ZK1DataTable : DataTable {
            /// <summary>
            /// S_Kürzel is the code and S_Text its text, both strings. No primary key is declared,
            /// so duplicate codes stay as separate rows and any search decides which match wins.
            /// </summary>
            private DataColumn columnS_Kürzel, columnS_Text;
            /// <summary>
            /// The name T_ZK1 decides which XML row elements ReadXml places into this table.
            /// </summary>
            public T_ZK1DataTable() : base("T_ZK1") { this.InitClass(); }
            public DataColumn S_KürzelColumn { get { return this.columnS_Kürzel; } }
            public DataColumn S_TextColumn { get { return this.columnS_Text; } }
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// The cast succeeds for every row because this table creates only T_ZK1Row objects.
            /// </summary>
            public T_ZK1Row this[int index] { get { return ((T_ZK1Row)(this.Rows[index])); } }
            /// <summary>
            /// Same column creation as the other tables: string type, no expression, element
            /// mapping.
            /// </summary>
            private void InitClass() {
                this.columnS_Kürzel = new DataColumn("S_Kürzel", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_Kürzel);
                this.columnS_Text = new DataColumn("S_Text", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_Text);
            }
            /// <summary>
            /// These three overrides keep copies, new rows and row arrays typed, as in every table
            /// of this set.
            /// </summary>
            protected override DataTable CreateInstance() { return new T_ZK1DataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_ZK1Row(builder); }
            protected override Type GetRowType() { return typeof(T_ZK1Row); }
        }

        public class T_ZK1Row : DataRow {
            private T_ZK1DataTable tableT_ZK1;
            /// <summary>
            /// Keeps the typed table so the two getters below can reach their columns without a
            /// name lookup.
            /// </summary>
            internal T_ZK1Row(DataRowBuilder rb) : base(rb) { this.tableT_ZK1 = ((T_ZK1DataTable)(this.Table)); }
            /// <summary>
            /// A DBNull code or text throws InvalidCastException from the cast; there is no null
            /// check helper for this table.
            /// </summary>
            public string S_Kürzel { get { return ((string)(this[this.tableT_ZK1.S_KürzelColumn])); } }
            public string S_Text { get { return ((string)(this[this.tableT_ZK1.S_TextColumn])); } }
        }

        public partial class T_ZK2DataTable : DataTable {
            /// <summary>
            /// Same two string columns as T_ZK1; only the table name T_ZK2 differs.
            /// </summary>
            private DataColumn columnS_Kürzel, columnS_Text;
            public T_ZK2DataTable() : base("T_ZK2") { this.InitClass(); }
            public DataColumn S_KürzelColumn { get { return this.columnS_Kürzel; } }
            public DataColumn S_TextColumn { get { return this.columnS_Text; } }
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// Throws from Rows for an index outside 0 to Count - 1, as in the other tables.
            /// </summary>
            public T_ZK2Row this[int index] { get { return ((T_ZK2Row)(this.Rows[index])); } }
            private void InitClass() {
                this.columnS_Kürzel = new DataColumn("S_Kürzel", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_Kürzel);
                this.columnS_Text = new DataColumn("S_Text", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_Text);
            }
            protected override DataTable CreateInstance() { return new T_ZK2DataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_ZK2Row(builder); }
            protected override Type GetRowType() { return typeof(T_ZK2Row); }
        }

        public class T_ZK2Row : DataRow {
            private T_ZK2DataTable tableT_ZK2;
            /// <summary>
            /// Rows reach this class only through T_ZK2DataTable.NewRowFromBuilder.
            /// </summary>
            internal T_ZK2Row(DataRowBuilder rb) : base(rb) { this.tableT_ZK2 = ((T_ZK2DataTable)(this.Table)); }
            /// <summary>
            /// A missing value here throws InvalidCastException, as in T_ZK1Row.
            /// </summary>
            public string S_Kürzel { get { return ((string)(this[this.tableT_ZK2.S_KürzelColumn])); } }
            public string S_Text { get { return ((string)(this[this.tableT_ZK2.S_TextColumn])); } }
        }

        public partial class T_ZK3DataTable : DataTable {
            /// <summary>
            /// Same layout as T_ZK1 under the table name T_ZK3.
            /// </summary>
            private DataColumn columnS_Kürzel, columnS_Text;
            public T_ZK3DataTable() : base("T_ZK3") { this.InitClass(); }
            public DataColumn S_KürzelColumn { get { return this.columnS_Kürzel; } }
            public DataColumn S_TextColumn { get { return this.columnS_Text; } }
            public int Count { get { return this.Rows.Count; } }
            public T_ZK3Row this[int index] { get { return ((T_ZK3Row)(this.Rows[index])); } }
            private void InitClass() {
                this.columnS_Kürzel = new DataColumn("S_Kürzel", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_Kürzel);
                this.columnS_Text = new DataColumn("S_Text", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_Text);
            }
            protected override DataTable CreateInstance() { return new T_ZK3DataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_ZK3Row(builder); }
            protected override Type GetRowType() { return typeof(T_ZK3Row); }
        }

        public class T_ZK3Row : DataRow {
            private T_ZK3DataTable tableT_ZK3;
            /// <summary>
            /// Rows of T_ZK3 are always this type, because the table's NewRowFromBuilder creates
            /// only T_ZK3Row objects.
            /// </summary>
            internal T_ZK3Row(DataRowBuilder rb) : base(rb) { this.tableT_ZK3 = ((T_ZK3DataTable)(this.Table)); }
            /// <summary>
            /// Read-only, throws on DBNull like the other string getters.
            /// </summary>
            public string S_Kürzel { get { return ((string)(this[this.tableT_ZK3.S_KürzelColumn])); } }
            public string S_Text { get { return ((string)(this[this.tableT_ZK3.S_TextColumn])); } }
        }

        public partial class T_ZK4DataTable : DataTable {
            /// <summary>
            /// Same layout as T_ZK1 under the table name T_ZK4.
            /// </summary>
            private DataColumn columnS_Kürzel, columnS_Text;
            public T_ZK4DataTable() : base("T_ZK4") { this.InitClass(); }
            public DataColumn S_KürzelColumn { get { return this.columnS_Kürzel; } }
            public DataColumn S_TextColumn { get { return this.columnS_Text; } }
            public int Count { get { return this.Rows.Count; } }
            public T_ZK4Row this[int index] { get { return ((T_ZK4Row)(this.Rows[index])); } }
            private void InitClass() {
                this.columnS_Kürzel = new DataColumn("S_Kürzel", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_Kürzel);
                this.columnS_Text = new DataColumn("S_Text", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_Text);
            }
            protected override DataTable CreateInstance() { return new T_ZK4DataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_ZK4Row(builder); }
            protected override Type GetRowType() { return typeof(T_ZK4Row); }
        }

        public class T_ZK4Row : DataRow {
            private T_ZK4DataTable tableT_ZK4;
            /// <summary>
            /// Holds the typed table for direct column access.
            /// </summary>
            internal T_ZK4Row(DataRowBuilder rb) : base(rb) { this.tableT_ZK4 = ((T_ZK4DataTable)(this.Table)); }
            public string S_Kürzel { get { return ((string)(this[this.tableT_ZK4.S_KürzelColumn])); } }
            public string S_Text { get { return ((string)(this[this.tableT_ZK4.S_TextColumn])); } }
        }

        public partial class T_ZK5DataTable : DataTable {
            /// <summary>
            /// Same layout as T_ZK1 under the table name T_ZK5.
            /// </summary>
            private DataColumn columnS_Kürzel, columnS_Text;
            public T_ZK5DataTable() : base("T_ZK5") { this.InitClass(); }
            public DataColumn S_KürzelColumn { get { return this.columnS_Kürzel; } }
            public DataColumn S_TextColumn { get { return this.columnS_Text; } }
            public int Count { get { return this.Rows.Count; } }
            public T_ZK5Row this[int index] { get { return ((T_ZK5Row)(this.Rows[index])); } }
            private void InitClass() {
                this.columnS_Kürzel = new DataColumn("S_Kürzel", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_Kürzel);
                this.columnS_Text = new DataColumn("S_Text", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_Text);
            }
            protected override DataTable CreateInstance() { return new T_ZK5DataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_ZK5Row(builder); }
            protected override Type GetRowType() { return typeof(T_ZK5Row); }
        }

        public class T_ZK5Row : DataRow {
            private T_ZK5DataTable tableT_ZK5;
            /// <summary>
            /// Holds the typed table for direct column access.
            /// </summary>
            internal T_ZK5Row(DataRowBuilder rb) : base(rb) { this.tableT_ZK5 = ((T_ZK5DataTable)(this.Table)); }
            public string S_Kürzel { get { return ((string)(this[this.tableT_ZK5.S_KürzelColumn])); } }
            public string S_Text { get { return ((string)(this[this.tableT_ZK5.S_TextColumn])); } }
        }

        public partial class T_ZK6DataTable : DataTable {
            /// <summary>
            /// Same layout as T_ZK1 under the table name T_ZK6, the last of the six tables.
            /// </summary>
            private DataColumn columnS_Kürzel, columnS_Text;
            public T_ZK6DataTable() : base("T_ZK6") { this.InitClass(); }
            public DataColumn S_KürzelColumn { get { return this.columnS_Kürzel; } }
            public DataColumn S_TextColumn { get { return this.columnS_Text; } }
            public int Count { get { return this.Rows.Count; } }
            public T_ZK6Row this[int index] { get { return ((T_ZK6Row)(this.Rows[index])); } }
            private void InitClass() {
                this.columnS_Kürzel = new DataColumn("S_Kürzel", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_Kürzel);
                this.columnS_Text = new DataColumn("S_Text", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_Text);
            }
            protected override DataTable CreateInstance() { return new T_ZK6DataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_ZK6Row(builder); }
            protected override Type GetRowType() { return typeof(T_ZK6Row); }
        }

        public class T_ZK6Row : DataRow {
            private T_ZK6DataTable tableT_ZK6;
            /// <summary>
            /// Holds the typed table for direct column access.
            /// </summary>
            internal T_ZK6Row(DataRowBuilder rb) : base(rb) { this.tableT_ZK6 = ((T_ZK6DataTable)(this.Table)); }
            public string S_Kürzel { get { return ((string)(this[this.tableT_ZK6.S_KürzelColumn])); } }
            public string S_Text { get { return ((string)(this[this.tableT_ZK6.S_TextColumn])); } }
        }

        public partial class T_SteuerkürzelGruppeDataTable : DataTable {
            /// <summary>
            /// S_GruppeNr is the number that code rows in T_Steuerkürzel refer to; S_Gruppe is the
            /// group's text.
            /// </summary>
            private DataColumn columnS_GruppeNr, columnS_Gruppe;
            public T_SteuerkürzelGruppeDataTable() : base("T_SteuerkürzelGruppe") { this.InitClass(); }
            public DataColumn S_GruppeNrColumn { get { return this.columnS_GruppeNr; } }
            public DataColumn S_GruppeColumn { get { return this.columnS_Gruppe; } }
            public int Count { get { return this.Rows.Count; } }
            public T_SteuerkürzelGruppeRow this[int index] { get { return ((T_SteuerkürzelGruppeRow)(this.Rows[index])); } }
            private void InitClass() {
                // S_GruppeNr is typed int, so ReadXml converts the element text to an integer
                // while loading; S_Gruppe stays a string.
                this.columnS_GruppeNr = new DataColumn("S_GruppeNr", typeof(int), null, MappingType.Element); base.Columns.Add(this.columnS_GruppeNr);
                this.columnS_Gruppe = new DataColumn("S_Gruppe", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_Gruppe);
            }
            protected override DataTable CreateInstance() { return new T_SteuerkürzelGruppeDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_SteuerkürzelGruppeRow(builder); }
            protected override Type GetRowType() { return typeof(T_SteuerkürzelGruppeRow); }
        }

        public class T_SteuerkürzelGruppeRow : DataRow {
            private T_SteuerkürzelGruppeDataTable tableT_SteuerkürzelGruppe;
            internal T_SteuerkürzelGruppeRow(DataRowBuilder rb) : base(rb) { this.tableT_SteuerkürzelGruppe = ((T_SteuerkürzelGruppeDataTable)(this.Table)); }
            /// <summary>
            /// Unboxing a DBNull group number to int throws InvalidCastException, just as the
            /// string getters do.
            /// </summary>
            public int S_GruppeNr { get { return ((int)(this[this.tableT_SteuerkürzelGruppe.S_GruppeNrColumn])); } }
            public string S_Gruppe { get { return ((string)(this[this.tableT_SteuerkürzelGruppe.S_GruppeColumn])); } }
        }

        public partial class T_SteuerkürzelDataTable : DataTable {
            /// <summary>
            /// S_GruppeNr points to a T_SteuerkürzelGruppe row with the same number. No
            /// DataRelation or constraint checks it, so a number without a matching group loads
            /// without error and a lookup for it simply finds nothing.
            /// </summary>
            private DataColumn columnS_Steuerkürzel, columnS_Langtext, columnS_GruppeNr, columnS_NumZusatzKommentar, columnS_NumZusatzEinheit;
            public T_SteuerkürzelDataTable() : base("T_Steuerkürzel") { this.InitClass(); }
            public DataColumn S_SteuerkürzelColumn { get { return this.columnS_Steuerkürzel; } }
            public DataColumn S_LangtextColumn { get { return this.columnS_Langtext; } }
            public DataColumn S_GruppeNrColumn { get { return this.columnS_GruppeNr; } }
            public DataColumn S_NumZusatzKommentarColumn { get { return this.columnS_NumZusatzKommentar; } }
            public DataColumn S_NumZusatzEinheitColumn { get { return this.columnS_NumZusatzEinheit; } }
            public int Count { get { return this.Rows.Count; } }
            public T_SteuerkürzelRow this[int index] { get { return ((T_SteuerkürzelRow)(this.Rows[index])); } }
            /// <summary>
            /// The two last columns are the only ones in this set whose rows offer IsNull helpers,
            /// so they are the ones treated as optional.
            /// </summary>
            private void InitClass() {
                this.columnS_Steuerkürzel = new DataColumn("S_Steuerkürzel", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_Steuerkürzel);
                this.columnS_Langtext = new DataColumn("S_Langtext", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_Langtext);
                // Typed int like the group table's number, so a value such as 3 compares equal to
                // group 3 as numbers, not as text.
                this.columnS_GruppeNr = new DataColumn("S_GruppeNr", typeof(int), null, MappingType.Element); base.Columns.Add(this.columnS_GruppeNr);
                this.columnS_NumZusatzKommentar = new DataColumn("S_NumZusatzKommentar", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_NumZusatzKommentar);
                this.columnS_NumZusatzEinheit = new DataColumn("S_NumZusatzEinheit", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_NumZusatzEinheit);
            }
            protected override DataTable CreateInstance() { return new T_SteuerkürzelDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_SteuerkürzelRow(builder); }
            protected override Type GetRowType() { return typeof(T_SteuerkürzelRow); }
        }

        public class T_SteuerkürzelRow : DataRow {
            private T_SteuerkürzelDataTable tableT_Steuerkürzel;
            internal T_SteuerkürzelRow(DataRowBuilder rb) : base(rb) { this.tableT_Steuerkürzel = ((T_SteuerkürzelDataTable)(this.Table)); }
            /// <summary>
            /// Code, long text and group number have no null handling; DBNull in any of them throws
            /// InvalidCastException.
            /// </summary>
            public string S_Steuerkürzel { get { return ((string)(this[this.tableT_Steuerkürzel.S_SteuerkürzelColumn])); } }
            public string S_Langtext { get { return ((string)(this[this.tableT_Steuerkürzel.S_LangtextColumn])); } }
            public int S_GruppeNr { get { return ((int)(this[this.tableT_Steuerkürzel.S_GruppeNrColumn])); } }
            /// <summary>
            /// Unlike the other getters, this one catches the InvalidCastException a DBNull value
            /// causes and rethrows it as StrongTypingException with the original as inner
            /// exception. Callers should test IsS_NumZusatzKommentarNull first when the value may
            /// be absent.
            /// </summary>
            public string S_NumZusatzKommentar { get { try { return ((string)(this[this.tableT_Steuerkürzel.S_NumZusatzKommentarColumn])); } catch (InvalidCastException e) { throw new StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e); } } }
            /// <summary>
            /// IsNull returns true for DBNull, so this check does not throw for a missing value.
            /// </summary>
            public bool IsS_NumZusatzKommentarNull() { return this.IsNull(this.tableT_Steuerkürzel.S_NumZusatzKommentarColumn); }
            /// <summary>
            /// Same DBNull handling as S_NumZusatzKommentar: StrongTypingException wrapping the
            /// InvalidCastException.
            /// </summary>
            public string S_NumZusatzEinheit { get { try { return ((string)(this[this.tableT_Steuerkürzel.S_NumZusatzEinheitColumn])); } catch (InvalidCastException e) { throw new StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e); } } }
            /// <summary>
            /// Check this before reading S_NumZusatzEinheit when the value may be absent.
            /// </summary>
            public bool IsS_NumZusatzEinheitNull() { return this.IsNull(this.tableT_Steuerkürzel.S_NumZusatzEinheitColumn); }
        }

        public partial class T_ProjektEigenschaftGruppeDataTable : DataTable {
            /// <summary>
            /// Group table for project properties: an int number and its text.
            /// </summary>
            private DataColumn columnS_GruppeNr, columnS_Gruppe;
            public T_ProjektEigenschaftGruppeDataTable() : base("T_ProjektEigenschaftGruppe") { this.InitClass(); }
            public DataColumn S_GruppeNrColumn { get { return this.columnS_GruppeNr; } }
            public DataColumn S_GruppeColumn { get { return this.columnS_Gruppe; } }
            public int Count { get { return this.Rows.Count; } }
            public T_ProjektEigenschaftGruppeRow this[int index] { get { return ((T_ProjektEigenschaftGruppeRow)(this.Rows[index])); } }
            private void InitClass() {
                // The number is typed int, so ReadXml converts the element text during loading.
                this.columnS_GruppeNr = new DataColumn("S_GruppeNr", typeof(int), null, MappingType.Element); base.Columns.Add(this.columnS_GruppeNr);
                this.columnS_Gruppe = new DataColumn("S_Gruppe", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_Gruppe);
            }
            protected override DataTable CreateInstance() { return new T_ProjektEigenschaftGruppeDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_ProjektEigenschaftGruppeRow(builder); }
            protected override Type GetRowType() { return typeof(T_ProjektEigenschaftGruppeRow); }
        }

        public class T_ProjektEigenschaftGruppeRow : DataRow {
            private T_ProjektEigenschaftGruppeDataTable tableT_ProjektEigenschaftGruppe;
            internal T_ProjektEigenschaftGruppeRow(DataRowBuilder rb) : base(rb) { this.tableT_ProjektEigenschaftGruppe = ((T_ProjektEigenschaftGruppeDataTable)(this.Table)); }
            /// <summary>
            /// Both getters throw InvalidCastException on DBNull.
            /// </summary>
            public int S_GruppeNr { get { return ((int)(this[this.tableT_ProjektEigenschaftGruppe.S_GruppeNrColumn])); } }
            public string S_Gruppe { get { return ((string)(this[this.tableT_ProjektEigenschaftGruppe.S_GruppeColumn])); } }
        }

        public partial class T_ProjektEigenschaftenDataTable : DataTable {
            /// <summary>
            /// Each property text belongs to the group with the same S_GruppeNr value; several
            /// properties may share one number, and nothing prevents a number with no group row.
            /// </summary>
            private DataColumn columnS_GruppeNr, columnS_EigenschaftText;
            public T_ProjektEigenschaftenDataTable() : base("T_ProjektEigenschaften") { this.InitClass(); }
            public DataColumn S_GruppeNrColumn { get { return this.columnS_GruppeNr; } }
            public DataColumn S_EigenschaftTextColumn { get { return this.columnS_EigenschaftText; } }
            public int Count { get { return this.Rows.Count; } }
            public T_ProjektEigenschaftenRow this[int index] { get { return ((T_ProjektEigenschaftenRow)(this.Rows[index])); } }
            private void InitClass() {
                this.columnS_GruppeNr = new DataColumn("S_GruppeNr", typeof(int), null, MappingType.Element); base.Columns.Add(this.columnS_GruppeNr);
                this.columnS_EigenschaftText = new DataColumn("S_EigenschaftText", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_EigenschaftText);
            }
            protected override DataTable CreateInstance() { return new T_ProjektEigenschaftenDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_ProjektEigenschaftenRow(builder); }
            protected override Type GetRowType() { return typeof(T_ProjektEigenschaftenRow); }
        }

        public class T_ProjektEigenschaftenRow : DataRow {
            private T_ProjektEigenschaftenDataTable tableT_ProjektEigenschaften;
            internal T_ProjektEigenschaftenRow(DataRowBuilder rb) : base(rb) { this.tableT_ProjektEigenschaften = ((T_ProjektEigenschaftenDataTable)(this.Table)); }
            /// <summary>
            /// Filtering properties by group means comparing this int with the group row's
            /// S_GruppeNr.
            /// </summary>
            public int S_GruppeNr { get { return ((int)(this[this.tableT_ProjektEigenschaften.S_GruppeNrColumn])); } }
            public string S_EigenschaftText { get { return ((string)(this[this.tableT_ProjektEigenschaften.S_EigenschaftTextColumn])); } }
        }

        public partial class T_UntersuchungEigenschaftGruppeDataTable : DataTable {
            /// <summary>
            /// Adds S_Pflicht to the usual group number and text.
            /// </summary>
            private DataColumn columnS_GruppeNr, columnS_Gruppe, columnS_Pflicht;
            public T_UntersuchungEigenschaftGruppeDataTable() : base("T_UntersuchungEigenschaftGruppe") { this.InitClass(); }
            public DataColumn S_GruppeNrColumn { get { return this.columnS_GruppeNr; } }
            public DataColumn S_GruppeColumn { get { return this.columnS_Gruppe; } }
            public DataColumn S_PflichtColumn { get { return this.columnS_Pflicht; } }
            public int Count { get { return this.Rows.Count; } }
            public T_UntersuchungEigenschaftGruppeRow this[int index] { get { return ((T_UntersuchungEigenschaftGruppeRow)(this.Rows[index])); } }
            private void InitClass() {
                this.columnS_GruppeNr = new DataColumn("S_GruppeNr", typeof(int), null, MappingType.Element); base.Columns.Add(this.columnS_GruppeNr);
                this.columnS_Gruppe = new DataColumn("S_Gruppe", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_Gruppe);
                // S_Pflicht is typed bool, so ReadXml converts the element text to a boolean while
                // loading.
                this.columnS_Pflicht = new DataColumn("S_Pflicht", typeof(bool), null, MappingType.Element); base.Columns.Add(this.columnS_Pflicht);
            }
            protected override DataTable CreateInstance() { return new T_UntersuchungEigenschaftGruppeDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_UntersuchungEigenschaftGruppeRow(builder); }
            protected override Type GetRowType() { return typeof(T_UntersuchungEigenschaftGruppeRow); }
        }

        public class T_UntersuchungEigenschaftGruppeRow : DataRow {
            private T_UntersuchungEigenschaftGruppeDataTable tableT_UntersuchungEigenschaftGruppe;
            internal T_UntersuchungEigenschaftGruppeRow(DataRowBuilder rb) : base(rb) { this.tableT_UntersuchungEigenschaftGruppe = ((T_UntersuchungEigenschaftGruppeDataTable)(this.Table)); }
            public int S_GruppeNr { get { return ((int)(this[this.tableT_UntersuchungEigenschaftGruppe.S_GruppeNrColumn])); } }
            public string S_Gruppe { get { return ((string)(this[this.tableT_UntersuchungEigenschaftGruppe.S_GruppeColumn])); } }
            /// <summary>
            /// Unboxing a DBNull flag to bool throws InvalidCastException; no IsNull helper exists
            /// for it.
            /// </summary>
            public bool S_Pflicht { get { return ((bool)(this[this.tableT_UntersuchungEigenschaftGruppe.S_PflichtColumn])); } }
        }

        public partial class T_UntersuchungEigenschaftenDataTable : DataTable {
            /// <summary>
            /// Examination properties, linked to their group by equal S_GruppeNr values as with the
            /// project properties.
            /// </summary>
            private DataColumn columnS_GruppeNr, columnS_EigenschaftText;
            public T_UntersuchungEigenschaftenDataTable() : base("T_UntersuchungEigenschaften") { this.InitClass(); }
            public DataColumn S_GruppeNrColumn { get { return this.columnS_GruppeNr; } }
            public DataColumn S_EigenschaftTextColumn { get { return this.columnS_EigenschaftText; } }
            public int Count { get { return this.Rows.Count; } }
            public T_UntersuchungEigenschaftenRow this[int index] { get { return ((T_UntersuchungEigenschaftenRow)(this.Rows[index])); } }
            private void InitClass() {
                this.columnS_GruppeNr = new DataColumn("S_GruppeNr", typeof(int), null, MappingType.Element); base.Columns.Add(this.columnS_GruppeNr);
                this.columnS_EigenschaftText = new DataColumn("S_EigenschaftText", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_EigenschaftText);
            }
            protected override DataTable CreateInstance() { return new T_UntersuchungEigenschaftenDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_UntersuchungEigenschaftenRow(builder); }
            protected override Type GetRowType() { return typeof(T_UntersuchungEigenschaftenRow); }
        }

        public class T_UntersuchungEigenschaftenRow : DataRow {
            private T_UntersuchungEigenschaftenDataTable tableT_UntersuchungEigenschaften;
            internal T_UntersuchungEigenschaftenRow(DataRowBuilder rb) : base(rb) { this.tableT_UntersuchungEigenschaften = ((T_UntersuchungEigenschaftenDataTable)(this.Table)); }
            /// <summary>
            /// Read-only group number used to match a T_UntersuchungEigenschaftGruppe row; throws
            /// on DBNull.
            /// </summary>
            public int S_GruppeNr { get { return ((int)(this[this.tableT_UntersuchungEigenschaften.S_GruppeNrColumn])); } }
            public string S_EigenschaftText { get { return ((string)(this[this.tableT_UntersuchungEigenschaften.S_EigenschaftTextColumn])); } }
        }

        public partial class T_UntersuchungsRichtungDataTable : DataTable {
            /// <summary>
            /// Two string columns, S_Text_InFluss and S_Text_GegenFluss. Nothing limits the table
            /// to one row, so callers pick the row whose texts they use.
            /// </summary>
            private DataColumn columnS_Text_InFluss, columnS_Text_GegenFluss;
            public T_UntersuchungsRichtungDataTable() : base("T_UntersuchungsRichtung") { this.InitClass(); }
            public DataColumn S_Text_InFlussColumn { get { return this.columnS_Text_InFluss; } }
            public DataColumn S_Text_GegenFlussColumn { get { return this.columnS_Text_GegenFluss; } }
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// With no rows loaded, any index throws, so callers must check Count before reading
            /// row 0.
            /// </summary>
            public T_UntersuchungsRichtungRow this[int index] { get { return ((T_UntersuchungsRichtungRow)(this.Rows[index])); } }
            private void InitClass() {
                this.columnS_Text_InFluss = new DataColumn("S_Text_InFluss", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_Text_InFluss);
                this.columnS_Text_GegenFluss = new DataColumn("S_Text_GegenFluss", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_Text_GegenFluss);
            }
            protected override DataTable CreateInstance() { return new T_UntersuchungsRichtungDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_UntersuchungsRichtungRow(builder); }
            protected override Type GetRowType() { return typeof(T_UntersuchungsRichtungRow); }
        }

        public class T_UntersuchungsRichtungRow : DataRow {
            private T_UntersuchungsRichtungDataTable tableT_UntersuchungsRichtung;
            /// <summary>
            /// Holds the typed table so both getters reach their columns directly.
            /// </summary>
            internal T_UntersuchungsRichtungRow(DataRowBuilder rb) : base(rb) { this.tableT_UntersuchungsRichtung = ((T_UntersuchungsRichtungDataTable)(this.Table)); }
            /// <summary>
            /// Both texts throw InvalidCastException when DBNull, like the other string getters
            /// without IsNull helpers.
            /// </summary>
            public string S_Text_InFluss { get { return ((string)(this[this.tableT_UntersuchungsRichtung.S_Text_InFlussColumn])); } }
            public string S_Text_GegenFluss { get { return ((string)(this[this.tableT_UntersuchungsRichtung.S_Text_GegenFlussColumn])); } }
        }
    }
}

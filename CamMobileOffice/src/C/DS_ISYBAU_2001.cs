/*
 * Holds the ISYBAU 2001 code catalogue as a typed DataSet of six tables: T_Kürzelsystem, the code
 * lists T_K1 to T_K4, and T_Zustandsklassifizierung. InitClass builds every table and column in
 * the constructor, so the schema is complete before ReadXml fills it. Each table exposes typed
 * column handles, Count and an indexer that returns its own row class. Its overrides make
 * DataTable create that class for both new and loaded rows. Row properties read cells with a
 * string cast; the S_PosUhrMöglich and S_Klasse1 to S_Klasse5 getters instead wrap a DBNull
 * failure in StrongTypingException and come with matching Is…Null checks.
 */
namespace CamMobileOffice.C {
    using System;
    using System.Data;

    /// <summary>
    /// Typed code catalogue ISYBAU 2001 (Data\ISYBAU-2001-&lt;Sprache&gt;.XML), filled by DB.InitKürzel through ReadXml.
    /// </summary>
    public partial class DS_ISYBAU_2001 : DataSet {
        /// <summary>
        /// There is one field per table, set only in InitClass.
        /// </summary>
        private T_KürzelsystemDataTable tableT_Kürzelsystem;
        private T_K1DataTable tableT_K1;
        private T_K2DataTable tableT_K2;
        private T_K3DataTable tableT_K3;
        private T_K4DataTable tableT_K4;
        private T_ZustandsklassifizierungDataTable tableT_Zustandsklassifizierung;

        /// <summary>
        /// The schema is built here, not on load. A DS_ISYBAU_2001 used before ReadXml already has
        /// all six tables, each with zero rows.
        /// </summary>
        public DS_ISYBAU_2001() { this.InitClass(); }
        /// <summary>
        /// The getters hand out the same table instances for the whole life of the DataSet, so a
        /// cached table stays valid after rows are added.
        /// </summary>
        public T_KürzelsystemDataTable T_Kürzelsystem { get { return this.tableT_Kürzelsystem; } }
        public T_K1DataTable T_K1 { get { return this.tableT_K1; } }
        public T_K2DataTable T_K2 { get { return this.tableT_K2; } }
        public T_K3DataTable T_K3 { get { return this.tableT_K3; } }
        public T_K4DataTable T_K4 { get { return this.tableT_K4; } }
        public T_ZustandsklassifizierungDataTable T_Zustandsklassifizierung { get { return this.tableT_Zustandsklassifizierung; } }

        /// <summary>
        /// Six tables are added. T_Zustandsklassifizierung is the one missing from the ATV-M 143
        /// set, which otherwise uses the same table names.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "DS_ISYBAU_2001";
            this.tableT_Kürzelsystem = new T_KürzelsystemDataTable(); base.Tables.Add(this.tableT_Kürzelsystem);
            this.tableT_K1 = new T_K1DataTable(); base.Tables.Add(this.tableT_K1);
            this.tableT_K2 = new T_K2DataTable(); base.Tables.Add(this.tableT_K2);
            this.tableT_K3 = new T_K3DataTable(); base.Tables.Add(this.tableT_K3);
            this.tableT_K4 = new T_K4DataTable(); base.Tables.Add(this.tableT_K4);
            // T_Zustandsklassifizierung is added last, so it is Tables[5].
            this.tableT_Zustandsklassifizierung = new T_ZustandsklassifizierungDataTable(); base.Tables.Add(this.tableT_Zustandsklassifizierung);
        }

        public partial class T_KürzelsystemDataTable : DataTable {
            /// <summary>
            /// There are fourteen string columns. Beside the eleven of the ATV-M 143 table, this
            /// one carries S_LangtextZ1, S_LangtextZ12 and S_Z1.
            /// </summary>
            private DataColumn columnS_K12, columnS_K3, columnS_K4, columnS_K6, columnS_Lantext, columnS_LangtextZ1, columnS_LangtextZ2, columnS_LangtextZ12, columnS_Z1, columnS_Z2, columnS_KommentarNumZusatz, columnS_TextZusatzNötig, columnS_KommentarTextZusatz, columnS_PosUhrMöglich;
            public T_KürzelsystemDataTable() : base("T_Kürzelsystem") { this.InitClass(); }
            /// <summary>
            /// The handles let callers index rows without name strings. For example,
            /// row[t.S_K3Column] returns the raw object, DBNull included.
            /// </summary>
            public DataColumn S_K12Column { get { return this.columnS_K12; } }
            public DataColumn S_K3Column { get { return this.columnS_K3; } }
            public DataColumn S_K4Column { get { return this.columnS_K4; } }
            public DataColumn S_K6Column { get { return this.columnS_K6; } }
            public DataColumn S_LantextColumn { get { return this.columnS_Lantext; } }
            public DataColumn S_LangtextZ1Column { get { return this.columnS_LangtextZ1; } }
            public DataColumn S_LangtextZ2Column { get { return this.columnS_LangtextZ2; } }
            public DataColumn S_LangtextZ12Column { get { return this.columnS_LangtextZ12; } }
            public DataColumn S_Z1Column { get { return this.columnS_Z1; } }
            public DataColumn S_Z2Column { get { return this.columnS_Z2; } }
            public DataColumn S_KommentarNumZusatzColumn { get { return this.columnS_KommentarNumZusatz; } }
            public DataColumn S_TextZusatzNötigColumn { get { return this.columnS_TextZusatzNötig; } }
            public DataColumn S_KommentarTextZusatzColumn { get { return this.columnS_KommentarTextZusatz; } }
            public DataColumn S_PosUhrMöglichColumn { get { return this.columnS_PosUhrMöglich; } }
            /// <summary>
            /// Count is Rows.Count. An unloaded catalogue gives 0, and a loop over the indexer then
            /// does nothing.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// Rows[index] throws for any index outside 0 to Count - 1. The cast holds because
            /// NewRowFromBuilder creates only T_KürzelsystemRow.
            /// </summary>
            public T_KürzelsystemRow this[int index] { get { return ((T_KürzelsystemRow)(this.Rows[index])); } }
            /// <summary>
            /// The columns are added in this order, which fixes their index in Columns. XML
            /// elements are matched by the names given here.
            /// </summary>
            private void InitClass() {
                this.columnS_K12 = new DataColumn("S_K12", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_K12);
                this.columnS_K3 = new DataColumn("S_K3", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_K3);
                this.columnS_K4 = new DataColumn("S_K4", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_K4);
                this.columnS_K6 = new DataColumn("S_K6", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_K6);
                this.columnS_Lantext = new DataColumn("S_Lantext", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_Lantext);
                // S_LangtextZ1 sits right after S_Lantext, at index 5. From there on, the column
                // indexes differ from those of the ATV-M 143 table.
                this.columnS_LangtextZ1 = new DataColumn("S_LangtextZ1", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_LangtextZ1);
                this.columnS_LangtextZ2 = new DataColumn("S_LangtextZ2", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_LangtextZ2);
                this.columnS_LangtextZ12 = new DataColumn("S_LangtextZ12", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_LangtextZ12);
                this.columnS_Z1 = new DataColumn("S_Z1", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_Z1);
                this.columnS_Z2 = new DataColumn("S_Z2", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_Z2);
                this.columnS_KommentarNumZusatz = new DataColumn("S_KommentarNumZusatz", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_KommentarNumZusatz);
                this.columnS_TextZusatzNötig = new DataColumn("S_TextZusatzNötig", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_TextZusatzNötig);
                this.columnS_KommentarTextZusatz = new DataColumn("S_KommentarTextZusatz", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_KommentarTextZusatz);
                this.columnS_PosUhrMöglich = new DataColumn("S_PosUhrMöglich", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_PosUhrMöglich);
            }
            /// <summary>
            /// Clone and Copy call CreateInstance, so copies keep this table class and its column
            /// properties.
            /// </summary>
            protected override DataTable CreateInstance() { return new T_KürzelsystemDataTable(); }
            /// <summary>
            /// Every row this table makes, whether through NewRow or through ReadXml, is a
            /// T_KürzelsystemRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_KürzelsystemRow(builder); }
            /// <summary>
            /// Gives DataTable the row class for the typed row arrays it allocates.
            /// </summary>
            protected override Type GetRowType() { return typeof(T_KürzelsystemRow); }
        }

        public class T_KürzelsystemRow : DataRow {
            private T_KürzelsystemDataTable tableT_Kürzelsystem;
            /// <summary>
            /// Caches the owning table once, so each getter reaches its column handle without a
            /// cast.
            /// </summary>
            internal T_KürzelsystemRow(DataRowBuilder rb) : base(rb) { this.tableT_Kürzelsystem = ((T_KürzelsystemDataTable)(this.Table)); }
            /// <summary>
            /// This is a plain string cast, so a DBNull cell throws InvalidCastException instead of
            /// returning null.
            /// </summary>
            public string S_K12 { get { return ((string)(this[this.tableT_Kürzelsystem.S_K12Column])); } }
            public string S_K3 { get { return ((string)(this[this.tableT_Kürzelsystem.S_K3Column])); } }
            public string S_K4 { get { return ((string)(this[this.tableT_Kürzelsystem.S_K4Column])); } }
            public string S_K6 { get { return ((string)(this[this.tableT_Kürzelsystem.S_K6Column])); } }
            public string S_Lantext { get { return ((string)(this[this.tableT_Kürzelsystem.S_LantextColumn])); } }
            /// <summary>
            /// A row loaded without this element leaves the cell DBNull, and this cast then throws
            /// InvalidCastException.
            /// </summary>
            public string S_LangtextZ1 { get { return ((string)(this[this.tableT_Kürzelsystem.S_LangtextZ1Column])); } }
            public string S_LangtextZ2 { get { return ((string)(this[this.tableT_Kürzelsystem.S_LangtextZ2Column])); } }
            public string S_LangtextZ12 { get { return ((string)(this[this.tableT_Kürzelsystem.S_LangtextZ12Column])); } }
            public string S_Z1 { get { return ((string)(this[this.tableT_Kürzelsystem.S_Z1Column])); } }
            public string S_Z2 { get { return ((string)(this[this.tableT_Kürzelsystem.S_Z2Column])); } }
            public string S_KommentarNumZusatz { get { return ((string)(this[this.tableT_Kürzelsystem.S_KommentarNumZusatzColumn])); } }
            public string S_TextZusatzNötig { get { return ((string)(this[this.tableT_Kürzelsystem.S_TextZusatzNötigColumn])); } }
            public string S_KommentarTextZusatz { get { return ((string)(this[this.tableT_Kürzelsystem.S_KommentarTextZusatzColumn])); } }
            /// <summary>
            /// Turns the failed cast on a DBNull cell into a StrongTypingException. Check
            /// IsS_PosUhrMöglichNull first when the element may be missing.
            /// </summary>
            public string S_PosUhrMöglich { get { try { return ((string)(this[this.tableT_Kürzelsystem.S_PosUhrMöglichColumn])); } catch (InvalidCastException e) { throw new StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e); } } }
            /// <summary>
            /// Calls IsNull on the column handle. It is true for DBNull, which is what a row
            /// without this element holds after ReadXml.
            /// </summary>
            public bool IsS_PosUhrMöglichNull() { return this.IsNull(this.tableT_Kürzelsystem.S_PosUhrMöglichColumn); }
        }

        public partial class T_K1DataTable : DataTable {
            /// <summary>
            /// T_K1 to T_K3 share this two-column layout, S_Kürzel with its S_Text, under separate
            /// table names.
            /// </summary>
            private DataColumn columnS_Kürzel, columnS_Text;
            /// <summary>
            /// The base constructor sets TableName to T_K1, the name that ReadXml matches.
            /// </summary>
            public T_K1DataTable() : base("T_K1") { this.InitClass(); }
            public DataColumn S_KürzelColumn { get { return this.columnS_Kürzel; } }
            public DataColumn S_TextColumn { get { return this.columnS_Text; } }
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// The cast to T_K1Row holds because NewRowFromBuilder below returns only that type.
            /// </summary>
            public T_K1Row this[int index] { get { return ((T_K1Row)(this.Rows[index])); } }
            private void InitClass() {
                this.columnS_Kürzel = new DataColumn("S_Kürzel", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_Kürzel);
                this.columnS_Text = new DataColumn("S_Text", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_Text);
            }
            protected override DataTable CreateInstance() { return new T_K1DataTable(); }
            /// <summary>
            /// Makes new and loaded rows T_K1Row, which the indexer casts to.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_K1Row(builder); }
            protected override Type GetRowType() { return typeof(T_K1Row); }
        }

        public class T_K1Row : DataRow {
            private T_K1DataTable tableT_K1;
            /// <summary>
            /// The constructor is internal, so only code in this assembly can build these rows. The
            /// table builds them through NewRowFromBuilder.
            /// </summary>
            internal T_K1Row(DataRowBuilder rb) : base(rb) { this.tableT_K1 = ((T_K1DataTable)(this.Table)); }
            public string S_Kürzel { get { return ((string)(this[this.tableT_K1.S_KürzelColumn])); } }
            public string S_Text { get { return ((string)(this[this.tableT_K1.S_TextColumn])); } }
        }

        public partial class T_K2DataTable : DataTable {
            /// <summary>
            /// A DataColumn can belong to only one table. So T_K2 creates its own pair, even though
            /// the names match those of T_K1.
            /// </summary>
            private DataColumn columnS_Kürzel, columnS_Text;
            public T_K2DataTable() : base("T_K2") { this.InitClass(); }
            public DataColumn S_KürzelColumn { get { return this.columnS_Kürzel; } }
            public DataColumn S_TextColumn { get { return this.columnS_Text; } }
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// Typed access into T_K2. An index past Count - 1 throws.
            /// </summary>
            public T_K2Row this[int index] { get { return ((T_K2Row)(this.Rows[index])); } }
            private void InitClass() {
                this.columnS_Kürzel = new DataColumn("S_Kürzel", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_Kürzel);
                this.columnS_Text = new DataColumn("S_Text", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_Text);
            }
            protected override DataTable CreateInstance() { return new T_K2DataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_K2Row(builder); }
            protected override Type GetRowType() { return typeof(T_K2Row); }
        }

        public class T_K2Row : DataRow {
            private T_K2DataTable tableT_K2;
            /// <summary>
            /// Caches T_K2, so the getters read the T_K2 columns and not the same-named ones of
            /// T_K1.
            /// </summary>
            internal T_K2Row(DataRowBuilder rb) : base(rb) { this.tableT_K2 = ((T_K2DataTable)(this.Table)); }
            public string S_Kürzel { get { return ((string)(this[this.tableT_K2.S_KürzelColumn])); } }
            public string S_Text { get { return ((string)(this[this.tableT_K2.S_TextColumn])); } }
        }

        public partial class T_K3DataTable : DataTable {
            /// <summary>
            /// A third S_Kürzel and S_Text list, named T_K3 in the XML.
            /// </summary>
            private DataColumn columnS_Kürzel, columnS_Text;
            public T_K3DataTable() : base("T_K3") { this.InitClass(); }
            public DataColumn S_KürzelColumn { get { return this.columnS_Kürzel; } }
            public DataColumn S_TextColumn { get { return this.columnS_Text; } }
            public int Count { get { return this.Rows.Count; } }
            public T_K3Row this[int index] { get { return ((T_K3Row)(this.Rows[index])); } }
            /// <summary>
            /// S_Kürzel comes first and S_Text second, at indexes 0 and 1, as in T_K1 and T_K2.
            /// </summary>
            private void InitClass() {
                this.columnS_Kürzel = new DataColumn("S_Kürzel", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_Kürzel);
                this.columnS_Text = new DataColumn("S_Text", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_Text);
            }
            /// <summary>
            /// CreateInstance keeps T_K3DataTable when the table is cloned or copied.
            /// </summary>
            protected override DataTable CreateInstance() { return new T_K3DataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_K3Row(builder); }
            protected override Type GetRowType() { return typeof(T_K3Row); }
        }

        public class T_K3Row : DataRow {
            private T_K3DataTable tableT_K3;
            /// <summary>
            /// Row class for T_K3. Both getters throw InvalidCastException on a DBNull cell.
            /// </summary>
            internal T_K3Row(DataRowBuilder rb) : base(rb) { this.tableT_K3 = ((T_K3DataTable)(this.Table)); }
            public string S_Kürzel { get { return ((string)(this[this.tableT_K3.S_KürzelColumn])); } }
            public string S_Text { get { return ((string)(this[this.tableT_K3.S_TextColumn])); } }
        }

        public partial class T_K4DataTable : DataTable {
            /// <summary>
            /// T_K4 holds two texts per code, S_TextAuswahl and S_TextOSD, instead of the single
            /// S_Text of T_K1 to T_K3.
            /// </summary>
            private DataColumn columnS_Kürzel, columnS_TextAuswahl, columnS_TextOSD;
            public T_K4DataTable() : base("T_K4") { this.InitClass(); }
            public DataColumn S_KürzelColumn { get { return this.columnS_Kürzel; } }
            public DataColumn S_TextAuswahlColumn { get { return this.columnS_TextAuswahl; } }
            public DataColumn S_TextOSDColumn { get { return this.columnS_TextOSD; } }
            public int Count { get { return this.Rows.Count; } }
            public T_K4Row this[int index] { get { return ((T_K4Row)(this.Rows[index])); } }
            /// <summary>
            /// The column order S_Kürzel, S_TextAuswahl, S_TextOSD gives indexes 0, 1 and 2.
            /// </summary>
            private void InitClass() {
                this.columnS_Kürzel = new DataColumn("S_Kürzel", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_Kürzel);
                this.columnS_TextAuswahl = new DataColumn("S_TextAuswahl", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_TextAuswahl);
                this.columnS_TextOSD = new DataColumn("S_TextOSD", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_TextOSD);
            }
            protected override DataTable CreateInstance() { return new T_K4DataTable(); }
            /// <summary>
            /// New and loaded T_K4 rows are T_K4Row.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_K4Row(builder); }
            protected override Type GetRowType() { return typeof(T_K4Row); }
        }

        public class T_K4Row : DataRow {
            private T_K4DataTable tableT_K4;
            /// <summary>
            /// Caches T_K4 for its three column handles.
            /// </summary>
            internal T_K4Row(DataRowBuilder rb) : base(rb) { this.tableT_K4 = ((T_K4DataTable)(this.Table)); }
            public string S_Kürzel { get { return ((string)(this[this.tableT_K4.S_KürzelColumn])); } }
            /// <summary>
            /// S_TextAuswahl and S_TextOSD are read with plain casts, so a DBNull cell throws
            /// InvalidCastException.
            /// </summary>
            public string S_TextAuswahl { get { return ((string)(this[this.tableT_K4.S_TextAuswahlColumn])); } }
            public string S_TextOSD { get { return ((string)(this[this.tableT_K4.S_TextOSDColumn])); } }
        }

        public partial class T_ZustandsklassifizierungDataTable : DataTable {
            /// <summary>
            /// One key column, S_K123, plus S_Klasse1 to S_Klasse5; all six are strings.
            /// </summary>
            private DataColumn columnS_K123, columnS_Klasse1, columnS_Klasse2, columnS_Klasse3, columnS_Klasse4, columnS_Klasse5;
            public T_ZustandsklassifizierungDataTable() : base("T_Zustandsklassifizierung") { this.InitClass(); }
            /// <summary>
            /// These handles index rows directly. For example, row[table.S_Klasse1Column] returns
            /// DBNull instead of throwing.
            /// </summary>
            public DataColumn S_K123Column { get { return this.columnS_K123; } }
            public DataColumn S_Klasse1Column { get { return this.columnS_Klasse1; } }
            public DataColumn S_Klasse2Column { get { return this.columnS_Klasse2; } }
            public DataColumn S_Klasse3Column { get { return this.columnS_Klasse3; } }
            public DataColumn S_Klasse4Column { get { return this.columnS_Klasse4; } }
            public DataColumn S_Klasse5Column { get { return this.columnS_Klasse5; } }
            /// <summary>
            /// Count is Rows.Count, which stays 0 until ReadXml loads rows.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// The indexer casts to T_ZustandsklassifizierungRow, which holds because
            /// NewRowFromBuilder below creates only that type.
            /// </summary>
            public T_ZustandsklassifizierungRow this[int index] { get { return ((T_ZustandsklassifizierungRow)(this.Rows[index])); } }
            /// <summary>
            /// S_K123 comes first, then the class columns in order 1 to 5. Each class column's
            /// index therefore equals its number: S_Klasse3 is Columns[3].
            /// </summary>
            private void InitClass() {
                this.columnS_K123 = new DataColumn("S_K123", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_K123);
                this.columnS_Klasse1 = new DataColumn("S_Klasse1", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_Klasse1);
                this.columnS_Klasse2 = new DataColumn("S_Klasse2", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_Klasse2);
                this.columnS_Klasse3 = new DataColumn("S_Klasse3", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_Klasse3);
                this.columnS_Klasse4 = new DataColumn("S_Klasse4", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_Klasse4);
                this.columnS_Klasse5 = new DataColumn("S_Klasse5", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_Klasse5);
            }
            protected override DataTable CreateInstance() { return new T_ZustandsklassifizierungDataTable(); }
            /// <summary>
            /// Rows created here or by ReadXml are T_ZustandsklassifizierungRow, as the indexer
            /// expects.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_ZustandsklassifizierungRow(builder); }
            protected override Type GetRowType() { return typeof(T_ZustandsklassifizierungRow); }
        }

        /// <summary>
        /// Typed row over the six string columns of T_Zustandsklassifizierung.
        /// </summary>
        public class T_ZustandsklassifizierungRow : DataRow {
            private T_ZustandsklassifizierungDataTable tableT_Zustandsklassifizierung;
            internal T_ZustandsklassifizierungRow(DataRowBuilder rb) : base(rb) { this.tableT_Zustandsklassifizierung = ((T_ZustandsklassifizierungDataTable)(this.Table)); }
            /// <summary>
            /// S_K123 uses the plain cast, so a DBNull key throws InvalidCastException.
            /// </summary>
            public string S_K123 { get { return ((string)(this[this.tableT_Zustandsklassifizierung.S_K123Column])); } }
            /// <summary>
            /// Each class getter turns the InvalidCastException of a DBNull cell into a
            /// StrongTypingException. Test with the matching IsS_KlasseNNull method first when a
            /// class may be empty.
            /// </summary>
            public string S_Klasse1 { get { try { return ((string)(this[this.tableT_Zustandsklassifizierung.S_Klasse1Column])); } catch (InvalidCastException e) { throw new StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e); } } }
            public string S_Klasse2 { get { try { return ((string)(this[this.tableT_Zustandsklassifizierung.S_Klasse2Column])); } catch (InvalidCastException e) { throw new StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e); } } }
            public string S_Klasse3 { get { try { return ((string)(this[this.tableT_Zustandsklassifizierung.S_Klasse3Column])); } catch (InvalidCastException e) { throw new StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e); } } }
            public string S_Klasse4 { get { try { return ((string)(this[this.tableT_Zustandsklassifizierung.S_Klasse4Column])); } catch (InvalidCastException e) { throw new StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e); } } }
            public string S_Klasse5 { get { try { return ((string)(this[this.tableT_Zustandsklassifizierung.S_Klasse5Column])); } catch (InvalidCastException e) { throw new StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e); } } }
            /// <summary>
            /// There is one IsNull check per class column. For example, a row with only S_Klasse2
            /// filled gives false for class 2 and true for classes 1, 3, 4 and 5.
            /// </summary>
            public bool IsS_Klasse1Null() { return this.IsNull(this.tableT_Zustandsklassifizierung.S_Klasse1Column); }
            public bool IsS_Klasse2Null() { return this.IsNull(this.tableT_Zustandsklassifizierung.S_Klasse2Column); }
            public bool IsS_Klasse3Null() { return this.IsNull(this.tableT_Zustandsklassifizierung.S_Klasse3Column); }
            public bool IsS_Klasse4Null() { return this.IsNull(this.tableT_Zustandsklassifizierung.S_Klasse4Column); }
            public bool IsS_Klasse5Null() { return this.IsNull(this.tableT_Zustandsklassifizierung.S_Klasse5Column); }
        }
    }
}

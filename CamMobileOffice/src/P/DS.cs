/*
 * Keeps the program's project, inspection and defect data in memory as one DataSet of 24 typed
 * tables, each with a table class and a row class. The DS constructor runs InitClass, which
 * creates every table, whose own constructor adds its columns through AddColumns, and then links
 * T_UntersuchungenATVM143_1999 rows to T_FeststellungenATVM143_1999 rows by S_UntersuchungNr.
 * Clone lets the base class copy the schema and then calls InitVars, so the typed fields point at
 * the copied tables. Typed getters read through Value, which throws on DBNull, and a new row holds
 * DBNull in every column, so code tests the Is...Null helpers first.
 */
#pragma warning disable 1591

namespace CamMobileOffice.P {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DS : global::System.Data.DataSet {
        /// <summary>
        /// Each table field is assigned twice over the life of a set. InitClass stores the table it
        /// creates, and InitVars later reads it back from Tables by name. The second step is what
        /// keeps a cloned DS pointing at its own tables and not at tables held by the set it was
        /// cloned from.
        /// </summary>
        private T_ProjektDataTable tableT_Projekt;
        /// <summary>
        /// The suffixes ISYBAU_2001, ATVM143_1999, KKSP_2005 and EN13508_2003 repeat across the
        /// project, inspection and defect groups. Each group keeps one table per suffix, with its
        /// own column set and its own column types, so code must use the table whose suffix matches
        /// the rows it handles. A row of one suffix cannot be added to the table of another.
        /// </summary>
        private T_ProjektISYBAU_2001DataTable tableT_ProjektISYBAU_2001;
        private T_ProjektATVM143_1999DataTable tableT_ProjektATVM143_1999;
        private T_ProjektKKSP_2005DataTable tableT_ProjektKKSP_2005;
        private T_ProjektEN13508_2003DataTable tableT_ProjektEN13508_2003;
        /// <summary>
        /// The inspection tables with these suffixes share some column names, such as
        /// S_UntersuchungNr, S_GesamteLänge and S_UntersuchteLänge, but not all types. S_Profilart,
        /// for example, is an int in the ISYBAU table and a string in the ATVM143 table, so values
        /// cannot be copied blindly between them.
        /// </summary>
        private T_UntersuchungenISYBAU_2001DataTable tableT_UntersuchungenISYBAU_2001;
        private T_UntersuchungenATVM143_1999DataTable tableT_UntersuchungenATVM143_1999;
        private T_UntersuchungenKKSP_2005DataTable tableT_UntersuchungenKKSP_2005;
        private T_UntersuchungenEN13508_2003DataTable tableT_UntersuchungenEN13508_2003;
        /// <summary>
        /// The defect tables reach their inspection by the int column S_UntersuchungNr. Only the
        /// ATVM143_1999 pair is tied together by a DataRelation in InitClass; for the ISYBAU and
        /// KKSP tables the match by number has to be made by whoever reads them.
        /// </summary>
        private T_FeststellungenISYBAU_2001DataTable tableT_FeststellungenISYBAU_2001;
        private T_FeststellungenATVM143_1999DataTable tableT_FeststellungenATVM143_1999;
        private T_FeststellungenKKSP_2005DataTable tableT_FeststellungenKKSP_2005;
        private T_FeststellungenEN13508_2003DataTable tableT_FeststellungenEN13508_2003;
        /// <summary>
        /// The five tables whose names start with a lower-case t tie their rows together with Guid
        /// columns such as sPID and sUID. Only tUntersuchung declares a primary key, on sPID and
        /// sUID; the other four accept repeated ids and DBNull in their id columns.
        /// </summary>
        private tProjektDataTable tabletProjekt;
        private tProjektEigenschaftenDataTable tabletProjektEigenschaften;
        private tUntersuchungDataTable tabletUntersuchung;
        private tUntersuchungEigenschaftenDataTable tabletUntersuchungEigenschaften;
        private tFeststellungDataTable tabletFeststellung;
        /// <summary>
        /// T_PosVideo relates an inspection number and a video frame number to a station value, and
        /// all three of its columns may hold DBNull.
        /// </summary>
        private T_PosVideoDataTable tableT_PosVideo;
        /// <summary>
        /// The settings and text tables from here on have no key, so nothing limits them to one
        /// row. Code that reads a setting through this[0] on an empty table gets an
        /// IndexOutOfRangeException from the row collection.
        /// </summary>
        private T_ProgrammEinstellungenDataTable tableT_ProgrammEinstellungen;
        private T_DruckenEinstellungenDataTable tableT_DruckenEinstellungen;
        private T_SchadenskürzelDataTable tableT_Schadenskürzel;
        private T_TastaturSpeicherDataTable tableT_TastaturSpeicher;
        private T_FestwortspeicherDataTable tableT_Festwortspeicher;
        /// <summary>
        /// After the constructor the set holds all 24 tables and the one relation, with no rows in
        /// any of them, so every Count property starts at 0.
        /// </summary>
        public DS() {
            this.InitClass();
        }
        /// <summary>
        /// These getters return the cached fields and never look a table up by name. If a table is
        /// removed from Tables by hand, its property still returns the removed table, and rows
        /// added there are no longer part of this set.
        /// </summary>
        public T_ProjektDataTable T_Projekt { get { return this.tableT_Projekt; } }
        public T_ProjektISYBAU_2001DataTable T_ProjektISYBAU_2001 { get { return this.tableT_ProjektISYBAU_2001; } }
        public T_ProjektATVM143_1999DataTable T_ProjektATVM143_1999 { get { return this.tableT_ProjektATVM143_1999; } }
        public T_ProjektKKSP_2005DataTable T_ProjektKKSP_2005 { get { return this.tableT_ProjektKKSP_2005; } }
        public T_ProjektEN13508_2003DataTable T_ProjektEN13508_2003 { get { return this.tableT_ProjektEN13508_2003; } }
        /// <summary>
        /// S_UntersuchungNr is an int column in the ISYBAU, ATVM143 and KKSP inspection tables. The
        /// EN13508_2003 inspection table has no columns at all, so its rows carry no number to
        /// match defects against.
        /// </summary>
        public T_UntersuchungenISYBAU_2001DataTable T_UntersuchungenISYBAU_2001 { get { return this.tableT_UntersuchungenISYBAU_2001; } }
        public T_UntersuchungenATVM143_1999DataTable T_UntersuchungenATVM143_1999 { get { return this.tableT_UntersuchungenATVM143_1999; } }
        public T_UntersuchungenKKSP_2005DataTable T_UntersuchungenKKSP_2005 { get { return this.tableT_UntersuchungenKKSP_2005; } }
        public T_UntersuchungenEN13508_2003DataTable T_UntersuchungenEN13508_2003 { get { return this.tableT_UntersuchungenEN13508_2003; } }
        public T_FeststellungenISYBAU_2001DataTable T_FeststellungenISYBAU_2001 { get { return this.tableT_FeststellungenISYBAU_2001; } }
        public T_FeststellungenATVM143_1999DataTable T_FeststellungenATVM143_1999 { get { return this.tableT_FeststellungenATVM143_1999; } }
        public T_FeststellungenKKSP_2005DataTable T_FeststellungenKKSP_2005 { get { return this.tableT_FeststellungenKKSP_2005; } }
        public T_FeststellungenEN13508_2003DataTable T_FeststellungenEN13508_2003 { get { return this.tableT_FeststellungenEN13508_2003; } }
        /// <summary>
        /// The property name equals the table name passed to each table's constructor. That same
        /// string is what InitVars looks up, so the three must stay in step.
        /// </summary>
        public tProjektDataTable tProjekt { get { return this.tabletProjekt; } }
        public tProjektEigenschaftenDataTable tProjektEigenschaften { get { return this.tabletProjektEigenschaften; } }
        public tUntersuchungDataTable tUntersuchung { get { return this.tabletUntersuchung; } }
        public tUntersuchungEigenschaftenDataTable tUntersuchungEigenschaften { get { return this.tabletUntersuchungEigenschaften; } }
        public tFeststellungDataTable tFeststellung { get { return this.tabletFeststellung; } }
        /// <summary>
        /// T_PosVideo and the tables after it are not split by suffix; there is exactly one table
        /// each.
        /// </summary>
        public T_PosVideoDataTable T_PosVideo { get { return this.tableT_PosVideo; } }
        public T_ProgrammEinstellungenDataTable T_ProgrammEinstellungen { get { return this.tableT_ProgrammEinstellungen; } }
        public T_DruckenEinstellungenDataTable T_DruckenEinstellungen { get { return this.tableT_DruckenEinstellungen; } }
        public T_SchadenskürzelDataTable T_Schadenskürzel { get { return this.tableT_Schadenskürzel; } }
        public T_TastaturSpeicherDataTable T_TastaturSpeicher { get { return this.tableT_TastaturSpeicher; } }
        public T_FestwortspeicherDataTable T_Festwortspeicher { get { return this.tableT_Festwortspeicher; } }
        /// <summary>
        /// Returns a copy of the schema without rows. The base method builds a new DS, empties it
        /// and adds copies of this set's tables, which it creates through each table's
        /// CreateInstance override. The new object's fields do not yet refer to the tables in its
        /// own collection.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            // The cast holds because the base method creates an instance of the runtime type of
            // this object, which is DS.
            DS cln = ((DS)(base.Clone()));
            // Without this call every typed property of the clone would return tables that are not
            // in the clone's Tables collection, and rows added through them would never show up in
            // the clone.
            cln.InitVars();
            return cln;
        }
        /// <summary>
        /// Rebinds every typed field by table name. The collection returns null for an unknown name
        /// and the cast lets null through, so a misspelt name here leaves its field null without
        /// any error until the first use of that property. It is internal so that other code in the
        /// assembly can call it after it changes Tables.
        /// </summary>
        internal void InitVars() {
            // Each cast only succeeds because the tables were created as the typed classes; an
            // untyped DataTable of the same name, added by other means, would make this line throw
            // InvalidCastException.
            this.tableT_Projekt = ((T_ProjektDataTable)(base.Tables["T_Projekt"]));
            this.tableT_ProjektISYBAU_2001 = ((T_ProjektISYBAU_2001DataTable)(base.Tables["T_ProjektISYBAU_2001"]));
            this.tableT_ProjektATVM143_1999 = ((T_ProjektATVM143_1999DataTable)(base.Tables["T_ProjektATVM143_1999"]));
            this.tableT_ProjektKKSP_2005 = ((T_ProjektKKSP_2005DataTable)(base.Tables["T_ProjektKKSP_2005"]));
            this.tableT_ProjektEN13508_2003 = ((T_ProjektEN13508_2003DataTable)(base.Tables["T_ProjektEN13508_2003"]));
            this.tableT_UntersuchungenISYBAU_2001 = ((T_UntersuchungenISYBAU_2001DataTable)(base.Tables["T_UntersuchungenISYBAU_2001"]));
            this.tableT_UntersuchungenATVM143_1999 = ((T_UntersuchungenATVM143_1999DataTable)(base.Tables["T_UntersuchungenATVM143_1999"]));
            this.tableT_UntersuchungenKKSP_2005 = ((T_UntersuchungenKKSP_2005DataTable)(base.Tables["T_UntersuchungenKKSP_2005"]));
            this.tableT_UntersuchungenEN13508_2003 = ((T_UntersuchungenEN13508_2003DataTable)(base.Tables["T_UntersuchungenEN13508_2003"]));
            this.tableT_FeststellungenISYBAU_2001 = ((T_FeststellungenISYBAU_2001DataTable)(base.Tables["T_FeststellungenISYBAU_2001"]));
            this.tableT_FeststellungenATVM143_1999 = ((T_FeststellungenATVM143_1999DataTable)(base.Tables["T_FeststellungenATVM143_1999"]));
            this.tableT_FeststellungenKKSP_2005 = ((T_FeststellungenKKSP_2005DataTable)(base.Tables["T_FeststellungenKKSP_2005"]));
            this.tableT_FeststellungenEN13508_2003 = ((T_FeststellungenEN13508_2003DataTable)(base.Tables["T_FeststellungenEN13508_2003"]));
            // The lower-case t tables are rebound in the same way. Their names carry no T_ prefix,
            // so the strings here differ from the property names only in that the field names add
            // the word table.
            this.tabletProjekt = ((tProjektDataTable)(base.Tables["tProjekt"]));
            this.tabletProjektEigenschaften = ((tProjektEigenschaftenDataTable)(base.Tables["tProjektEigenschaften"]));
            this.tabletUntersuchung = ((tUntersuchungDataTable)(base.Tables["tUntersuchung"]));
            this.tabletUntersuchungEigenschaften = ((tUntersuchungEigenschaftenDataTable)(base.Tables["tUntersuchungEigenschaften"]));
            this.tabletFeststellung = ((tFeststellungDataTable)(base.Tables["tFeststellung"]));
            this.tableT_PosVideo = ((T_PosVideoDataTable)(base.Tables["T_PosVideo"]));
            this.tableT_ProgrammEinstellungen = ((T_ProgrammEinstellungenDataTable)(base.Tables["T_ProgrammEinstellungen"]));
            this.tableT_DruckenEinstellungen = ((T_DruckenEinstellungenDataTable)(base.Tables["T_DruckenEinstellungen"]));
            this.tableT_Schadenskürzel = ((T_SchadenskürzelDataTable)(base.Tables["T_Schadenskürzel"]));
            this.tableT_TastaturSpeicher = ((T_TastaturSpeicherDataTable)(base.Tables["T_TastaturSpeicher"]));
            // T_Festwortspeicher is the last table both here and in InitClass; the order here does
            // not matter, since every lookup goes by name.
            this.tableT_Festwortspeicher = ((T_FestwortspeicherDataTable)(base.Tables["T_Festwortspeicher"]));
        }
        /// <summary>
        /// Sets the set's XML identity and constraint checking, creates the 24 tables in a fixed
        /// order and adds the relation last. The order of Tables.Add decides the index of each
        /// table in Tables, which code that goes by index would depend on.
        /// </summary>
        private void InitClass() {
            // DataSetName becomes the root element name when the set is written with WriteXml and
            // is matched when it is read back.
            this.DataSetName = "DS";
            // An empty prefix writes the namespace as the default namespace, so element names in
            // written XML carry no prefix.
            this.Prefix = "";
            // The namespace is written on the XML root. Data to be read into this set should carry
            // the same namespace, or its elements will not map onto these tables.
            this.Namespace = "http://tempuri.org/DS.xsd";
            // With EnforceConstraints on, the primary key of tUntersuchung is checked on every add
            // and change. A second row with the same sPID and sUID pair, or a row with DBNull in
            // either of them, is rejected with an exception at that moment.
            this.EnforceConstraints = true;
            // Each assignment inside Tables.Add both caches the table in its field and adds it to
            // the set. Adding a table whose name is already taken in this set throws
            // DuplicateNameException, so the table names must stay unique.
            base.Tables.Add(this.tableT_Projekt = new T_ProjektDataTable());
            base.Tables.Add(this.tableT_ProjektISYBAU_2001 = new T_ProjektISYBAU_2001DataTable());
            base.Tables.Add(this.tableT_ProjektATVM143_1999 = new T_ProjektATVM143_1999DataTable());
            base.Tables.Add(this.tableT_ProjektKKSP_2005 = new T_ProjektKKSP_2005DataTable());
            base.Tables.Add(this.tableT_ProjektEN13508_2003 = new T_ProjektEN13508_2003DataTable());
            base.Tables.Add(this.tableT_UntersuchungenISYBAU_2001 = new T_UntersuchungenISYBAU_2001DataTable());
            base.Tables.Add(this.tableT_UntersuchungenATVM143_1999 = new T_UntersuchungenATVM143_1999DataTable());
            base.Tables.Add(this.tableT_UntersuchungenKKSP_2005 = new T_UntersuchungenKKSP_2005DataTable());
            base.Tables.Add(this.tableT_UntersuchungenEN13508_2003 = new T_UntersuchungenEN13508_2003DataTable());
            base.Tables.Add(this.tableT_FeststellungenISYBAU_2001 = new T_FeststellungenISYBAU_2001DataTable());
            base.Tables.Add(this.tableT_FeststellungenATVM143_1999 = new T_FeststellungenATVM143_1999DataTable());
            base.Tables.Add(this.tableT_FeststellungenKKSP_2005 = new T_FeststellungenKKSP_2005DataTable());
            base.Tables.Add(this.tableT_FeststellungenEN13508_2003 = new T_FeststellungenEN13508_2003DataTable());
            // The t tables are added after the 13 suffixed tables. The lower-case and upper-case
            // names never collide, so no two tables here compete for one name.
            base.Tables.Add(this.tabletProjekt = new tProjektDataTable());
            base.Tables.Add(this.tabletProjektEigenschaften = new tProjektEigenschaftenDataTable());
            base.Tables.Add(this.tabletUntersuchung = new tUntersuchungDataTable());
            base.Tables.Add(this.tabletUntersuchungEigenschaften = new tUntersuchungEigenschaftenDataTable());
            base.Tables.Add(this.tabletFeststellung = new tFeststellungDataTable());
            base.Tables.Add(this.tableT_PosVideo = new T_PosVideoDataTable());
            base.Tables.Add(this.tableT_ProgrammEinstellungen = new T_ProgrammEinstellungenDataTable());
            base.Tables.Add(this.tableT_DruckenEinstellungen = new T_DruckenEinstellungenDataTable());
            base.Tables.Add(this.tableT_Schadenskürzel = new T_SchadenskürzelDataTable());
            base.Tables.Add(this.tableT_TastaturSpeicher = new T_TastaturSpeicherDataTable());
            // The relation added next can only be created once both of its tables are in Tables,
            // since the set checks that its columns belong to tables it holds. It also needs both
            // S_UntersuchungNr columns to have the same type, here int.
            base.Tables.Add(this.tableT_Festwortspeicher = new T_FestwortspeicherDataTable());
            // Navigation only: no constraints, so keys are kept and changed as the code does it.
            this.Relations.Add(new global::System.Data.DataRelation("T_UntersuchungenATVM143_1999_T_FeststellungenATVM143_1999", this.tableT_UntersuchungenATVM143_1999.S_UntersuchungNrColumn, this.tableT_FeststellungenATVM143_1999.S_UntersuchungNrColumn, false));
        }
        /// <summary>
        /// Adds the columns of a typed table, given as pairs of name and type.
        /// </summary>
        private static void AddColumns(global::System.Data.DataTable table, params object[] nameTypePairs) {
            // Walks the array two items at a time. With four items, i is 0 and then 2, giving two
            // columns, and stops at 4. Called with no items, as for the EN13508_2003 tables, the
            // loop body never runs and the table stays without columns. An odd count makes the
            // last step read past the end and throw IndexOutOfRangeException.
            for (int i = 0; i < nameTypePairs.Length; i += 2) {
                // A name that is not a string or a type that is not a Type throws
                // InvalidCastException. The null argument means the column has no expression.
                // MappingType.Element makes WriteXml write each value as a child element, not as
                // an attribute. Columns are added in array order, which fixes each column's
                // ordinal and so the order ItemArray uses.
                table.Columns.Add(new global::System.Data.DataColumn(((string)(nameTypePairs[i])), ((global::System.Type)(nameTypePairs[i + 1])), null, global::System.Data.MappingType.Element));
            }
        }
        /// <summary>
        /// The value of a typed column; DBNull throws as in the generated getters.
        /// </summary>
        private static object Value(global::System.Data.DataRow row, global::System.Data.DataColumn column) {
            // Reads the current version of the cell. On a row marked Deleted this read throws
            // DeletedRowInaccessibleException before the DBNull check is reached.
            object value = row[column];
            // Only DBNull is tested here. A value of the wrong type is not caught and fails in the
            // caller's cast, for example a getter that unboxes an int.
            if ((value == global::System.DBNull.Value)) {
                // The German message tells the caller that the value cannot be read because it is
                // DBNull. Callers avoid this exception by checking IsNull or the matching
                // Is...Null helper first.
                throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", null);
            }
            // The value is returned boxed; each typed getter unboxes it to the column's type,
            // which holds because the column's DataType forces stored values to that type.
            return value;
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_ProjektDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// The table name passed to the base constructor is the key that DS.InitVars looks up
            /// and the element name used in XML, so it must match the string there exactly.
            /// </summary>
            public T_ProjektDataTable() : base("T_Projekt") {
                this.InitClass();
            }
            /// <summary>
            /// Count includes rows marked Deleted until AcceptChanges removes them. Rows made by
            /// NewT_ProjektRow but never added are not counted.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// The cast holds because this table only makes T_ProjektRow rows. An index below 0 or
            /// not below Count throws IndexOutOfRangeException from the row collection.
            /// </summary>
            public T_ProjektRow this[int index] { get { return ((T_ProjektRow)(this.Rows[index])); } }
            /// <summary>
            /// Each column getter looks the column up by name on every call and returns null if the
            /// table has no column of that name. Every typed row getter and setter goes through
            /// these, so renaming a column in InitClass alone breaks them.
            /// </summary>
            public global::System.Data.DataColumn S_AustauschformatColumn { get { return this.Columns["S_Austauschformat"]; } }
            public global::System.Data.DataColumn S_SpracheColumn { get { return this.Columns["S_Sprache"]; } }
            /// <summary>
            /// The new row is detached. It is filled through its properties and joins the table
            /// only when it is passed to AddT_ProjektRow; until then it shows up neither in Count
            /// nor in enumeration.
            /// </summary>
            public T_ProjektRow NewT_ProjektRow() { return ((T_ProjektRow)(this.NewRow())); }
            /// <summary>
            /// Adding a row that already belongs to this table, or a row made by another table,
            /// throws ArgumentException. The added row goes in with the Added state.
            /// </summary>
            public void AddT_ProjektRow(T_ProjektRow row) { this.Rows.Add(row); }
            /// <summary>
            /// Values go in by position. ItemArray gives the first element to the first column
            /// added in InitClass, so AddT_ProjektRow("a", "b") stores a in S_Austauschformat and b
            /// in S_Sprache. Swapping the order of the columns in InitClass would silently swap the
            /// stored values.
            /// </summary>
            public T_ProjektRow AddT_ProjektRow(string S_Austauschformat, string S_Sprache) {
                T_ProjektRow rowT_ProjektRow = ((T_ProjektRow)(this.NewRow()));
                // ItemArray is set before the row is added, so the values are checked against the
                // column types while the row is still detached; a failure leaves the table
                // unchanged.
                rowT_ProjektRow.ItemArray = new object[] { S_Austauschformat, S_Sprache };
                // Rows.Add raises the table's row-changing and row-changed events and runs its
                // constraint checks at this point.
                this.Rows.Add(rowT_ProjektRow);
                return rowT_ProjektRow;
            }
            /// <summary>
            /// Enumeration yields untyped rows, so each item needs a cast to T_ProjektRow. Rows
            /// marked Deleted are included, and reading their values throws, so loops should check
            /// RowState.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            /// <summary>
            /// DataTable calls this whenever it copies or clones the table, so the copy is again a
            /// T_ProjektDataTable and its rows are typed as well.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new T_ProjektDataTable(); }
            /// <summary>
            /// DataTable calls this for every row it creates. The builder already ties the row to
            /// this table, which is why the row constructor can read Table and cast it.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_ProjektRow(builder); }
            /// <summary>
            /// Tells DataTable which row class this table holds; it must agree with the class built
            /// in NewRowFromBuilder.
            /// </summary>
            protected override global::System.Type GetRowType() { return typeof(T_ProjektRow); }
            /// <summary>
            /// The column order set here is the order ItemArray and AddT_ProjektRow use.
            /// </summary>
            private void InitClass() {
                // Two string columns, both nullable and without default value, so every new row
                // starts with DBNull in both.
                DS.AddColumns(this,
                    "S_Austauschformat", typeof(string),
                    "S_Sprache", typeof(string));
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_ProjektRow : global::System.Data.DataRow {
            /// <summary>
            /// The owning table is cached at construction so every property reaches its column
            /// without casting Table again.
            /// </summary>
            private T_ProjektDataTable tableT_Projekt;
            /// <summary>
            /// The constructor is internal because rows are made only through the table's
            /// NewRowFromBuilder; the cast succeeds because that table is a T_ProjektDataTable.
            /// </summary>
            internal T_ProjektRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableT_Projekt = ((T_ProjektDataTable)(this.Table)); }
            /// <summary>
            /// The getter throws StrongTypingException when the cell holds DBNull. This row class
            /// has no Is...Null helper, so callers test with IsNull(S_AustauschformatColumn) of the
            /// table first. The setter writes the current version and marks an unchanged row as
            /// Modified.
            /// </summary>
            public string S_Austauschformat { get { return ((string)(DS.Value(this, this.tableT_Projekt.S_AustauschformatColumn))); } set { this[this.tableT_Projekt.S_AustauschformatColumn] = value; } }
            /// <summary>
            /// Same rules as S_Austauschformat: a new row holds DBNull here, so reading it before
            /// it is set throws.
            /// </summary>
            public string S_Sprache { get { return ((string)(DS.Value(this, this.tableT_Projekt.S_SpracheColumn))); } set { this[this.tableT_Projekt.S_SpracheColumn] = value; } }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class T_ProjektRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// The row the change is about. It is fixed at construction and cannot be replaced.
            /// </summary>
            private T_ProjektRow eventRow;
            /// <summary>
            /// The kind of change, as a DataRowAction value such as Add, Change or Delete.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            /// <summary>
            /// Both arguments are stored as given; a null row is not checked and comes back from
            /// Row as null.
            /// </summary>
            public T_ProjektRowChangeEvent(T_ProjektRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            /// <summary>
            /// Gives handlers the typed row, so they need no cast from DataRow.
            /// </summary>
            public T_ProjektRow Row { get { return this.eventRow; } }
            /// <summary>
            /// Lets a handler tell an add from a change or a delete.
            /// </summary>
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_ProjektISYBAU_2001DataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// The name must equal the string DS.InitVars uses for this table.
            /// </summary>
            public T_ProjektISYBAU_2001DataTable() : base("T_ProjektISYBAU_2001") {
                this.InitClass();
            }
            /// <summary>
            /// Counts added rows, including those marked Deleted until AcceptChanges.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// The cast holds because rows of this table are always T_ProjektISYBAU_2001Row; an
            /// index out of range throws IndexOutOfRangeException.
            /// </summary>
            public T_ProjektISYBAU_2001Row this[int index] { get { return ((T_ProjektISYBAU_2001Row)(this.Rows[index])); } }
            /// <summary>
            /// These 14 column getters each return null once their column is renamed or removed,
            /// and the row properties that use them then fail.
            /// </summary>
            public global::System.Data.DataColumn S_OrtDerUntersuchungColumn { get { return this.Columns["S_OrtDerUntersuchung"]; } }
            public global::System.Data.DataColumn S_FirmaTvBesatzungColumn { get { return this.Columns["S_FirmaTvBesatzung"]; } }
            public global::System.Data.DataColumn S_LiegenschaftsbezeichnungColumn { get { return this.Columns["S_Liegenschaftsbezeichnung"]; } }
            public global::System.Data.DataColumn S_AktenzeichenColumn { get { return this.Columns["S_Aktenzeichen"]; } }
            public global::System.Data.DataColumn S_BezeichnungDesNutzersColumn { get { return this.Columns["S_BezeichnungDesNutzers"]; } }
            public global::System.Data.DataColumn S_BearbeitungColumn { get { return this.Columns["S_Bearbeitung"]; } }
            public global::System.Data.DataColumn S_BearbeitendeDienststelleColumn { get { return this.Columns["S_BearbeitendeDienststelle"]; } }
            public global::System.Data.DataColumn S_BauamtsnummerMitLandeskennungColumn { get { return this.Columns["S_BauamtsnummerMitLandeskennung"]; } }
            public global::System.Data.DataColumn S_LiegenschaftsnummerColumn { get { return this.Columns["S_Liegenschaftsnummer"]; } }
            public global::System.Data.DataColumn S_ZuständigkeitsbereichColumn { get { return this.Columns["S_Zuständigkeitsbereich"]; } }
            public global::System.Data.DataColumn S_LiegenschaftskennummerColumn { get { return this.Columns["S_Liegenschaftskennummer"]; } }
            public global::System.Data.DataColumn S_TechnischeAufsichtsbehördeMittelinstanzColumn { get { return this.Columns["S_TechnischeAufsichtsbehördeMittelinstanz"]; } }
            public global::System.Data.DataColumn S_BeliebigerTextColumn { get { return this.Columns["S_BeliebigerText"]; } }
            public global::System.Data.DataColumn S_VersionsnummerColumn { get { return this.Columns["S_Versionsnummer"]; } }
            /// <summary>
            /// This table has no Add overload that takes values, so rows are built with this
            /// method, filled through their properties and then passed to
            /// AddT_ProjektISYBAU_2001Row.
            /// </summary>
            public T_ProjektISYBAU_2001Row NewT_ProjektISYBAU_2001Row() { return ((T_ProjektISYBAU_2001Row)(this.NewRow())); }
            /// <summary>
            /// Adding the same row twice, or a row of another table, throws ArgumentException.
            /// </summary>
            public void AddT_ProjektISYBAU_2001Row(T_ProjektISYBAU_2001Row row) { this.Rows.Add(row); }
            /// <summary>
            /// Yields untyped rows, deleted ones included; cast each to T_ProjektISYBAU_2001Row and
            /// check RowState before reading.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            /// <summary>
            /// Lets DataTable copy or clone the table as this typed class.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new T_ProjektISYBAU_2001DataTable(); }
            /// <summary>
            /// Every row created by this table becomes a T_ProjektISYBAU_2001Row here.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_ProjektISYBAU_2001Row(builder); }
            /// <summary>
            /// Must name the same class that NewRowFromBuilder creates.
            /// </summary>
            protected override global::System.Type GetRowType() { return typeof(T_ProjektISYBAU_2001Row); }
            private void InitClass() {
                // Fourteen string columns, all nullable and without defaults. Their order here is
                // the order of ItemArray for this table.
                DS.AddColumns(this,
                    "S_OrtDerUntersuchung", typeof(string),
                    "S_FirmaTvBesatzung", typeof(string),
                    "S_Liegenschaftsbezeichnung", typeof(string),
                    "S_Aktenzeichen", typeof(string),
                    "S_BezeichnungDesNutzers", typeof(string),
                    "S_Bearbeitung", typeof(string),
                    "S_BearbeitendeDienststelle", typeof(string),
                    "S_BauamtsnummerMitLandeskennung", typeof(string),
                    "S_Liegenschaftsnummer", typeof(string),
                    "S_Zuständigkeitsbereich", typeof(string),
                    "S_Liegenschaftskennummer", typeof(string),
                    "S_TechnischeAufsichtsbehördeMittelinstanz", typeof(string),
                    "S_BeliebigerText", typeof(string),
                    "S_Versionsnummer", typeof(string));
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_ProjektISYBAU_2001Row : global::System.Data.DataRow {
            /// <summary>
            /// Cached owning table, set once in the constructor.
            /// </summary>
            private T_ProjektISYBAU_2001DataTable tableT_ProjektISYBAU_2001;
            /// <summary>
            /// Only the table creates these rows; the cast of Table cannot fail for rows built
            /// through NewRowFromBuilder.
            /// </summary>
            internal T_ProjektISYBAU_2001Row(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableT_ProjektISYBAU_2001 = ((T_ProjektISYBAU_2001DataTable)(this.Table)); }
            /// <summary>
            /// Throws StrongTypingException on DBNull; use IsS_OrtDerUntersuchungNull first.
            /// Setting a value on an unchanged row marks it Modified.
            /// </summary>
            public string S_OrtDerUntersuchung { get { return ((string)(DS.Value(this, this.tableT_ProjektISYBAU_2001.S_OrtDerUntersuchungColumn))); } set { this[this.tableT_ProjektISYBAU_2001.S_OrtDerUntersuchungColumn] = value; } }
            /// <summary>
            /// Like every property of this row, it reads the current version, so on a row marked
            /// Deleted the read throws before the DBNull check.
            /// </summary>
            public string S_FirmaTvBesatzung { get { return ((string)(DS.Value(this, this.tableT_ProjektISYBAU_2001.S_FirmaTvBesatzungColumn))); } set { this[this.tableT_ProjektISYBAU_2001.S_FirmaTvBesatzungColumn] = value; } }
            public string S_Liegenschaftsbezeichnung { get { return ((string)(DS.Value(this, this.tableT_ProjektISYBAU_2001.S_LiegenschaftsbezeichnungColumn))); } set { this[this.tableT_ProjektISYBAU_2001.S_LiegenschaftsbezeichnungColumn] = value; } }
            public string S_Aktenzeichen { get { return ((string)(DS.Value(this, this.tableT_ProjektISYBAU_2001.S_AktenzeichenColumn))); } set { this[this.tableT_ProjektISYBAU_2001.S_AktenzeichenColumn] = value; } }
            public string S_BezeichnungDesNutzers { get { return ((string)(DS.Value(this, this.tableT_ProjektISYBAU_2001.S_BezeichnungDesNutzersColumn))); } set { this[this.tableT_ProjektISYBAU_2001.S_BezeichnungDesNutzersColumn] = value; } }
            public string S_Bearbeitung { get { return ((string)(DS.Value(this, this.tableT_ProjektISYBAU_2001.S_BearbeitungColumn))); } set { this[this.tableT_ProjektISYBAU_2001.S_BearbeitungColumn] = value; } }
            public string S_BearbeitendeDienststelle { get { return ((string)(DS.Value(this, this.tableT_ProjektISYBAU_2001.S_BearbeitendeDienststelleColumn))); } set { this[this.tableT_ProjektISYBAU_2001.S_BearbeitendeDienststelleColumn] = value; } }
            /// <summary>
            /// String column, so any text is stored as it is; nothing here checks its format.
            /// </summary>
            public string S_BauamtsnummerMitLandeskennung { get { return ((string)(DS.Value(this, this.tableT_ProjektISYBAU_2001.S_BauamtsnummerMitLandeskennungColumn))); } set { this[this.tableT_ProjektISYBAU_2001.S_BauamtsnummerMitLandeskennungColumn] = value; } }
            public string S_Liegenschaftsnummer { get { return ((string)(DS.Value(this, this.tableT_ProjektISYBAU_2001.S_LiegenschaftsnummerColumn))); } set { this[this.tableT_ProjektISYBAU_2001.S_LiegenschaftsnummerColumn] = value; } }
            public string S_Zuständigkeitsbereich { get { return ((string)(DS.Value(this, this.tableT_ProjektISYBAU_2001.S_ZuständigkeitsbereichColumn))); } set { this[this.tableT_ProjektISYBAU_2001.S_ZuständigkeitsbereichColumn] = value; } }
            public string S_Liegenschaftskennummer { get { return ((string)(DS.Value(this, this.tableT_ProjektISYBAU_2001.S_LiegenschaftskennummerColumn))); } set { this[this.tableT_ProjektISYBAU_2001.S_LiegenschaftskennummerColumn] = value; } }
            public string S_TechnischeAufsichtsbehördeMittelinstanz { get { return ((string)(DS.Value(this, this.tableT_ProjektISYBAU_2001.S_TechnischeAufsichtsbehördeMittelinstanzColumn))); } set { this[this.tableT_ProjektISYBAU_2001.S_TechnischeAufsichtsbehördeMittelinstanzColumn] = value; } }
            public string S_BeliebigerText { get { return ((string)(DS.Value(this, this.tableT_ProjektISYBAU_2001.S_BeliebigerTextColumn))); } set { this[this.tableT_ProjektISYBAU_2001.S_BeliebigerTextColumn] = value; } }
            /// <summary>
            /// The last of the 14 properties; each has a matching pair of null helpers below.
            /// </summary>
            public string S_Versionsnummer { get { return ((string)(DS.Value(this, this.tableT_ProjektISYBAU_2001.S_VersionsnummerColumn))); } set { this[this.tableT_ProjektISYBAU_2001.S_VersionsnummerColumn] = value; } }
            /// <summary>
            /// IsNull is true only for DBNull. An empty string counts as a value, so this returns
            /// false for it.
            /// </summary>
            public bool IsS_OrtDerUntersuchungNull() { return this.IsNull(this.tableT_ProjektISYBAU_2001.S_OrtDerUntersuchungColumn); }
            /// <summary>
            /// Convert.DBNull is the same object as DBNull.Value, so after this call
            /// IsS_OrtDerUntersuchungNull returns true and the getter throws.
            /// </summary>
            public void SetS_OrtDerUntersuchungNull() { this[this.tableT_ProjektISYBAU_2001.S_OrtDerUntersuchungColumn] = global::System.Convert.DBNull; }
            public bool IsS_FirmaTvBesatzungNull() { return this.IsNull(this.tableT_ProjektISYBAU_2001.S_FirmaTvBesatzungColumn); }
            public void SetS_FirmaTvBesatzungNull() { this[this.tableT_ProjektISYBAU_2001.S_FirmaTvBesatzungColumn] = global::System.Convert.DBNull; }
            public bool IsS_LiegenschaftsbezeichnungNull() { return this.IsNull(this.tableT_ProjektISYBAU_2001.S_LiegenschaftsbezeichnungColumn); }
            public void SetS_LiegenschaftsbezeichnungNull() { this[this.tableT_ProjektISYBAU_2001.S_LiegenschaftsbezeichnungColumn] = global::System.Convert.DBNull; }
            public bool IsS_AktenzeichenNull() { return this.IsNull(this.tableT_ProjektISYBAU_2001.S_AktenzeichenColumn); }
            public void SetS_AktenzeichenNull() { this[this.tableT_ProjektISYBAU_2001.S_AktenzeichenColumn] = global::System.Convert.DBNull; }
            public bool IsS_BezeichnungDesNutzersNull() { return this.IsNull(this.tableT_ProjektISYBAU_2001.S_BezeichnungDesNutzersColumn); }
            public void SetS_BezeichnungDesNutzersNull() { this[this.tableT_ProjektISYBAU_2001.S_BezeichnungDesNutzersColumn] = global::System.Convert.DBNull; }
            public bool IsS_BearbeitungNull() { return this.IsNull(this.tableT_ProjektISYBAU_2001.S_BearbeitungColumn); }
            public void SetS_BearbeitungNull() { this[this.tableT_ProjektISYBAU_2001.S_BearbeitungColumn] = global::System.Convert.DBNull; }
            public bool IsS_BearbeitendeDienststelleNull() { return this.IsNull(this.tableT_ProjektISYBAU_2001.S_BearbeitendeDienststelleColumn); }
            public void SetS_BearbeitendeDienststelleNull() { this[this.tableT_ProjektISYBAU_2001.S_BearbeitendeDienststelleColumn] = global::System.Convert.DBNull; }
            public bool IsS_BauamtsnummerMitLandeskennungNull() { return this.IsNull(this.tableT_ProjektISYBAU_2001.S_BauamtsnummerMitLandeskennungColumn); }
            public void SetS_BauamtsnummerMitLandeskennungNull() { this[this.tableT_ProjektISYBAU_2001.S_BauamtsnummerMitLandeskennungColumn] = global::System.Convert.DBNull; }
            public bool IsS_LiegenschaftsnummerNull() { return this.IsNull(this.tableT_ProjektISYBAU_2001.S_LiegenschaftsnummerColumn); }
            public void SetS_LiegenschaftsnummerNull() { this[this.tableT_ProjektISYBAU_2001.S_LiegenschaftsnummerColumn] = global::System.Convert.DBNull; }
            public bool IsS_ZuständigkeitsbereichNull() { return this.IsNull(this.tableT_ProjektISYBAU_2001.S_ZuständigkeitsbereichColumn); }
            public void SetS_ZuständigkeitsbereichNull() { this[this.tableT_ProjektISYBAU_2001.S_ZuständigkeitsbereichColumn] = global::System.Convert.DBNull; }
            public bool IsS_LiegenschaftskennummerNull() { return this.IsNull(this.tableT_ProjektISYBAU_2001.S_LiegenschaftskennummerColumn); }
            public void SetS_LiegenschaftskennummerNull() { this[this.tableT_ProjektISYBAU_2001.S_LiegenschaftskennummerColumn] = global::System.Convert.DBNull; }
            public bool IsS_TechnischeAufsichtsbehördeMittelinstanzNull() { return this.IsNull(this.tableT_ProjektISYBAU_2001.S_TechnischeAufsichtsbehördeMittelinstanzColumn); }
            public void SetS_TechnischeAufsichtsbehördeMittelinstanzNull() { this[this.tableT_ProjektISYBAU_2001.S_TechnischeAufsichtsbehördeMittelinstanzColumn] = global::System.Convert.DBNull; }
            public bool IsS_BeliebigerTextNull() { return this.IsNull(this.tableT_ProjektISYBAU_2001.S_BeliebigerTextColumn); }
            public void SetS_BeliebigerTextNull() { this[this.tableT_ProjektISYBAU_2001.S_BeliebigerTextColumn] = global::System.Convert.DBNull; }
            /// <summary>
            /// Every column of this table has an Is...Null and a Set...Null helper, so any of them
            /// can be tested before reading.
            /// </summary>
            public bool IsS_VersionsnummerNull() { return this.IsNull(this.tableT_ProjektISYBAU_2001.S_VersionsnummerColumn); }
            public void SetS_VersionsnummerNull() { this[this.tableT_ProjektISYBAU_2001.S_VersionsnummerColumn] = global::System.Convert.DBNull; }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class T_ProjektISYBAU_2001RowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// The changed row, fixed at construction.
            /// </summary>
            private T_ProjektISYBAU_2001Row eventRow;
            /// <summary>
            /// The DataRowAction that describes the change.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            /// <summary>
            /// Stores both values without checks.
            /// </summary>
            public T_ProjektISYBAU_2001RowChangeEvent(T_ProjektISYBAU_2001Row row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            /// <summary>
            /// Returns the stored row, which may be null if it was built that way.
            /// </summary>
            public T_ProjektISYBAU_2001Row Row { get { return this.eventRow; } }
            /// <summary>
            /// Returns the stored action.
            /// </summary>
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_ProjektATVM143_1999DataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// The name must equal the string DS.InitVars uses for this table.
            /// </summary>
            public T_ProjektATVM143_1999DataTable() : base("T_ProjektATVM143_1999") {
                this.InitClass();
            }
            /// <summary>
            /// Counts rows in Rows, including rows marked Deleted until AcceptChanges.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// An index out of range throws IndexOutOfRangeException.
            /// </summary>
            public T_ProjektATVM143_1999Row this[int index] { get { return ((T_ProjektATVM143_1999Row)(this.Rows[index])); } }
            /// <summary>
            /// Returns null if no column of this name exists; the typed row properties then fail.
            /// </summary>
            public global::System.Data.DataColumn S_AuftraggeberColumn { get { return this.Columns["S_Auftraggeber"]; } }
            public global::System.Data.DataColumn S_AuftragnehmerColumn { get { return this.Columns["S_Auftragnehmer"]; } }
            public global::System.Data.DataColumn S_UntersuchungsAnlassColumn { get { return this.Columns["S_UntersuchungsAnlass"]; } }
            public global::System.Data.DataColumn S_OrtDerUntersuchungColumn { get { return this.Columns["S_OrtDerUntersuchung"]; } }
            public global::System.Data.DataColumn S_FirmaTvBesatzungColumn { get { return this.Columns["S_FirmaTvBesatzung"]; } }
            /// <summary>
            /// Returns a detached row; add it with AddT_ProjektATVM143_1999Row or it stays outside
            /// the table.
            /// </summary>
            public T_ProjektATVM143_1999Row NewT_ProjektATVM143_1999Row() { return ((T_ProjektATVM143_1999Row)(this.NewRow())); }
            /// <summary>
            /// Rejects rows that belong to another table or already belong to this one with
            /// ArgumentException.
            /// </summary>
            public void AddT_ProjektATVM143_1999Row(T_ProjektATVM143_1999Row row) { this.Rows.Add(row); }
            /// <summary>
            /// Takes the five strings in the order of the columns in InitClass: S_Auftraggeber,
            /// S_Auftragnehmer, S_UntersuchungsAnlass, S_OrtDerUntersuchung, S_FirmaTvBesatzung.
            /// Passing them in another order stores them in the wrong columns without any error,
            /// since all five are strings.
            /// </summary>
            public T_ProjektATVM143_1999Row AddT_ProjektATVM143_1999Row(string S_Auftraggeber, string S_Auftragnehmer, string S_UntersuchungsAnlass, string S_OrtDerUntersuchung, string S_FirmaTvBesatzung) {
                T_ProjektATVM143_1999Row rowT_ProjektATVM143_1999Row = ((T_ProjektATVM143_1999Row)(this.NewRow()));
                // The ItemArray length matches the five columns; with more elements than columns
                // the assignment would throw.
                rowT_ProjektATVM143_1999Row.ItemArray = new object[] { S_Auftraggeber, S_Auftragnehmer, S_UntersuchungsAnlass, S_OrtDerUntersuchung, S_FirmaTvBesatzung };
                // The row is added only after all five values are set, so handlers of row events
                // see a filled row.
                this.Rows.Add(rowT_ProjektATVM143_1999Row);
                return rowT_ProjektATVM143_1999Row;
            }
            /// <summary>
            /// Yields untyped rows, including those marked Deleted.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            /// <summary>
            /// Lets copies and clones of this table keep the typed class.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new T_ProjektATVM143_1999DataTable(); }
            /// <summary>
            /// Makes every row of this table a T_ProjektATVM143_1999Row.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_ProjektATVM143_1999Row(builder); }
            /// <summary>
            /// Names the same row class that NewRowFromBuilder creates.
            /// </summary>
            protected override global::System.Type GetRowType() { return typeof(T_ProjektATVM143_1999Row); }
            private void InitClass() {
                // Five string columns, nullable and without defaults; this order is the one the
                // value-taking Add overload relies on.
                DS.AddColumns(this,
                    "S_Auftraggeber", typeof(string),
                    "S_Auftragnehmer", typeof(string),
                    "S_UntersuchungsAnlass", typeof(string),
                    "S_OrtDerUntersuchung", typeof(string),
                    "S_FirmaTvBesatzung", typeof(string));
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_ProjektATVM143_1999Row : global::System.Data.DataRow {
            /// <summary>
            /// Cached owning table.
            /// </summary>
            private T_ProjektATVM143_1999DataTable tableT_ProjektATVM143_1999;
            /// <summary>
            /// The cast of Table holds because only this table creates these rows.
            /// </summary>
            internal T_ProjektATVM143_1999Row(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableT_ProjektATVM143_1999 = ((T_ProjektATVM143_1999DataTable)(this.Table)); }
            /// <summary>
            /// Throws StrongTypingException on DBNull. A row added through the value-taking
            /// overload can still hold DBNull here if a null string was passed in, so test
            /// IsS_AuftraggeberNull first.
            /// </summary>
            public string S_Auftraggeber { get { return ((string)(DS.Value(this, this.tableT_ProjektATVM143_1999.S_AuftraggeberColumn))); } set { this[this.tableT_ProjektATVM143_1999.S_AuftraggeberColumn] = value; } }
            public string S_Auftragnehmer { get { return ((string)(DS.Value(this, this.tableT_ProjektATVM143_1999.S_AuftragnehmerColumn))); } set { this[this.tableT_ProjektATVM143_1999.S_AuftragnehmerColumn] = value; } }
            public string S_UntersuchungsAnlass { get { return ((string)(DS.Value(this, this.tableT_ProjektATVM143_1999.S_UntersuchungsAnlassColumn))); } set { this[this.tableT_ProjektATVM143_1999.S_UntersuchungsAnlassColumn] = value; } }
            public string S_OrtDerUntersuchung { get { return ((string)(DS.Value(this, this.tableT_ProjektATVM143_1999.S_OrtDerUntersuchungColumn))); } set { this[this.tableT_ProjektATVM143_1999.S_OrtDerUntersuchungColumn] = value; } }
            /// <summary>
            /// The last of five properties; all five have null helpers below.
            /// </summary>
            public string S_FirmaTvBesatzung { get { return ((string)(DS.Value(this, this.tableT_ProjektATVM143_1999.S_FirmaTvBesatzungColumn))); } set { this[this.tableT_ProjektATVM143_1999.S_FirmaTvBesatzungColumn] = value; } }
            /// <summary>
            /// True only for DBNull; an empty string is a value.
            /// </summary>
            public bool IsS_AuftraggeberNull() { return this.IsNull(this.tableT_ProjektATVM143_1999.S_AuftraggeberColumn); }
            /// <summary>
            /// Stores DBNull, after which the matching getter throws until a value is set again.
            /// </summary>
            public void SetS_AuftraggeberNull() { this[this.tableT_ProjektATVM143_1999.S_AuftraggeberColumn] = global::System.Convert.DBNull; }
            public bool IsS_AuftragnehmerNull() { return this.IsNull(this.tableT_ProjektATVM143_1999.S_AuftragnehmerColumn); }
            public void SetS_AuftragnehmerNull() { this[this.tableT_ProjektATVM143_1999.S_AuftragnehmerColumn] = global::System.Convert.DBNull; }
            public bool IsS_UntersuchungsAnlassNull() { return this.IsNull(this.tableT_ProjektATVM143_1999.S_UntersuchungsAnlassColumn); }
            public void SetS_UntersuchungsAnlassNull() { this[this.tableT_ProjektATVM143_1999.S_UntersuchungsAnlassColumn] = global::System.Convert.DBNull; }
            public bool IsS_OrtDerUntersuchungNull() { return this.IsNull(this.tableT_ProjektATVM143_1999.S_OrtDerUntersuchungColumn); }
            public void SetS_OrtDerUntersuchungNull() { this[this.tableT_ProjektATVM143_1999.S_OrtDerUntersuchungColumn] = global::System.Convert.DBNull; }
            /// <summary>
            /// Every column of this table has both null helpers.
            /// </summary>
            public bool IsS_FirmaTvBesatzungNull() { return this.IsNull(this.tableT_ProjektATVM143_1999.S_FirmaTvBesatzungColumn); }
            public void SetS_FirmaTvBesatzungNull() { this[this.tableT_ProjektATVM143_1999.S_FirmaTvBesatzungColumn] = global::System.Convert.DBNull; }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class T_ProjektATVM143_1999RowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// The changed row, fixed at construction.
            /// </summary>
            private T_ProjektATVM143_1999Row eventRow;
            /// <summary>
            /// The kind of change.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            /// <summary>
            /// Stores both arguments as given.
            /// </summary>
            public T_ProjektATVM143_1999RowChangeEvent(T_ProjektATVM143_1999Row row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            /// <summary>
            /// Returns the stored row.
            /// </summary>
            public T_ProjektATVM143_1999Row Row { get { return this.eventRow; } }
            /// <summary>
            /// Returns the stored action.
            /// </summary>
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_ProjektKKSP_2005DataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// The name must equal the string DS.InitVars uses.
            /// </summary>
            public T_ProjektKKSP_2005DataTable() : base("T_ProjektKKSP_2005") {
                this.InitClass();
            }
            /// <summary>
            /// Counts rows including those marked Deleted until AcceptChanges.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// An index out of range throws IndexOutOfRangeException.
            /// </summary>
            public T_ProjektKKSP_2005Row this[int index] { get { return ((T_ProjektKKSP_2005Row)(this.Rows[index])); } }
            /// <summary>
            /// The columns come in ten pairs, each a label column followed by a text column with
            /// the same number, from 1 to 10.
            /// </summary>
            public global::System.Data.DataColumn S_Feld1LabelColumn { get { return this.Columns["S_Feld1Label"]; } }
            public global::System.Data.DataColumn S_Feld1TextColumn { get { return this.Columns["S_Feld1Text"]; } }
            public global::System.Data.DataColumn S_Feld2LabelColumn { get { return this.Columns["S_Feld2Label"]; } }
            public global::System.Data.DataColumn S_Feld2TextColumn { get { return this.Columns["S_Feld2Text"]; } }
            public global::System.Data.DataColumn S_Feld3LabelColumn { get { return this.Columns["S_Feld3Label"]; } }
            public global::System.Data.DataColumn S_Feld3TextColumn { get { return this.Columns["S_Feld3Text"]; } }
            public global::System.Data.DataColumn S_Feld4LabelColumn { get { return this.Columns["S_Feld4Label"]; } }
            public global::System.Data.DataColumn S_Feld4TextColumn { get { return this.Columns["S_Feld4Text"]; } }
            public global::System.Data.DataColumn S_Feld5LabelColumn { get { return this.Columns["S_Feld5Label"]; } }
            /// <summary>
            /// Pair 5 of 10; a label and a text that belong together share the number in their
            /// names.
            /// </summary>
            public global::System.Data.DataColumn S_Feld5TextColumn { get { return this.Columns["S_Feld5Text"]; } }
            public global::System.Data.DataColumn S_Feld6LabelColumn { get { return this.Columns["S_Feld6Label"]; } }
            public global::System.Data.DataColumn S_Feld6TextColumn { get { return this.Columns["S_Feld6Text"]; } }
            public global::System.Data.DataColumn S_Feld7LabelColumn { get { return this.Columns["S_Feld7Label"]; } }
            public global::System.Data.DataColumn S_Feld7TextColumn { get { return this.Columns["S_Feld7Text"]; } }
            public global::System.Data.DataColumn S_Feld8LabelColumn { get { return this.Columns["S_Feld8Label"]; } }
            public global::System.Data.DataColumn S_Feld8TextColumn { get { return this.Columns["S_Feld8Text"]; } }
            public global::System.Data.DataColumn S_Feld9LabelColumn { get { return this.Columns["S_Feld9Label"]; } }
            public global::System.Data.DataColumn S_Feld9TextColumn { get { return this.Columns["S_Feld9Text"]; } }
            public global::System.Data.DataColumn S_Feld10LabelColumn { get { return this.Columns["S_Feld10Label"]; } }
            /// <summary>
            /// Pair 10 is the last; a field 11 exists only in the KKSP inspection table, which runs
            /// to 20.
            /// </summary>
            public global::System.Data.DataColumn S_Feld10TextColumn { get { return this.Columns["S_Feld10Text"]; } }
            /// <summary>
            /// No value-taking Add overload exists here; fill the detached row through its
            /// properties before adding it.
            /// </summary>
            public T_ProjektKKSP_2005Row NewT_ProjektKKSP_2005Row() { return ((T_ProjektKKSP_2005Row)(this.NewRow())); }
            /// <summary>
            /// Throws ArgumentException for a row of another table or one already added.
            /// </summary>
            public void AddT_ProjektKKSP_2005Row(T_ProjektKKSP_2005Row row) { this.Rows.Add(row); }
            /// <summary>
            /// Yields untyped rows, deleted ones included.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            /// <summary>
            /// Lets copies and clones of the table keep the typed class.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new T_ProjektKKSP_2005DataTable(); }
            /// <summary>
            /// Makes every row of this table a T_ProjektKKSP_2005Row.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_ProjektKKSP_2005Row(builder); }
            /// <summary>
            /// Names the same class NewRowFromBuilder creates.
            /// </summary>
            protected override global::System.Type GetRowType() { return typeof(T_ProjektKKSP_2005Row); }
            private void InitClass() {
                // Twenty string columns, in pairs of label and text for fields 1 to 10, all
                // nullable and without defaults.
                DS.AddColumns(this,
                    "S_Feld1Label", typeof(string),
                    "S_Feld1Text", typeof(string),
                    "S_Feld2Label", typeof(string),
                    "S_Feld2Text", typeof(string),
                    "S_Feld3Label", typeof(string),
                    "S_Feld3Text", typeof(string),
                    "S_Feld4Label", typeof(string),
                    "S_Feld4Text", typeof(string),
                    "S_Feld5Label", typeof(string),
                    "S_Feld5Text", typeof(string),
                    "S_Feld6Label", typeof(string),
                    "S_Feld6Text", typeof(string),
                    "S_Feld7Label", typeof(string),
                    "S_Feld7Text", typeof(string),
                    "S_Feld8Label", typeof(string),
                    "S_Feld8Text", typeof(string),
                    "S_Feld9Label", typeof(string),
                    "S_Feld9Text", typeof(string),
                    "S_Feld10Label", typeof(string),
                    "S_Feld10Text", typeof(string));
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_ProjektKKSP_2005Row : global::System.Data.DataRow {
            /// <summary>
            /// Cached owning table.
            /// </summary>
            private T_ProjektKKSP_2005DataTable tableT_ProjektKKSP_2005;
            /// <summary>
            /// The cast of Table holds for rows made by this table.
            /// </summary>
            internal T_ProjektKKSP_2005Row(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableT_ProjektKKSP_2005 = ((T_ProjektKKSP_2005DataTable)(this.Table)); }
            /// <summary>
            /// Throws StrongTypingException on DBNull; IsS_Feld1LabelNull tests it first.
            /// </summary>
            public string S_Feld1Label { get { return ((string)(DS.Value(this, this.tableT_ProjektKKSP_2005.S_Feld1LabelColumn))); } set { this[this.tableT_ProjektKKSP_2005.S_Feld1LabelColumn] = value; } }
            /// <summary>
            /// The text of field 1; its label is a separate column and may be DBNull while the text
            /// is set, or the other way round.
            /// </summary>
            public string S_Feld1Text { get { return ((string)(DS.Value(this, this.tableT_ProjektKKSP_2005.S_Feld1TextColumn))); } set { this[this.tableT_ProjektKKSP_2005.S_Feld1TextColumn] = value; } }
            public string S_Feld2Label { get { return ((string)(DS.Value(this, this.tableT_ProjektKKSP_2005.S_Feld2LabelColumn))); } set { this[this.tableT_ProjektKKSP_2005.S_Feld2LabelColumn] = value; } }
            public string S_Feld2Text { get { return ((string)(DS.Value(this, this.tableT_ProjektKKSP_2005.S_Feld2TextColumn))); } set { this[this.tableT_ProjektKKSP_2005.S_Feld2TextColumn] = value; } }
            public string S_Feld3Label { get { return ((string)(DS.Value(this, this.tableT_ProjektKKSP_2005.S_Feld3LabelColumn))); } set { this[this.tableT_ProjektKKSP_2005.S_Feld3LabelColumn] = value; } }
            public string S_Feld3Text { get { return ((string)(DS.Value(this, this.tableT_ProjektKKSP_2005.S_Feld3TextColumn))); } set { this[this.tableT_ProjektKKSP_2005.S_Feld3TextColumn] = value; } }
            public string S_Feld4Label { get { return ((string)(DS.Value(this, this.tableT_ProjektKKSP_2005.S_Feld4LabelColumn))); } set { this[this.tableT_ProjektKKSP_2005.S_Feld4LabelColumn] = value; } }
            public string S_Feld4Text { get { return ((string)(DS.Value(this, this.tableT_ProjektKKSP_2005.S_Feld4TextColumn))); } set { this[this.tableT_ProjektKKSP_2005.S_Feld4TextColumn] = value; } }
            public string S_Feld5Label { get { return ((string)(DS.Value(this, this.tableT_ProjektKKSP_2005.S_Feld5LabelColumn))); } set { this[this.tableT_ProjektKKSP_2005.S_Feld5LabelColumn] = value; } }
            public string S_Feld5Text { get { return ((string)(DS.Value(this, this.tableT_ProjektKKSP_2005.S_Feld5TextColumn))); } set { this[this.tableT_ProjektKKSP_2005.S_Feld5TextColumn] = value; } }
            public string S_Feld6Label { get { return ((string)(DS.Value(this, this.tableT_ProjektKKSP_2005.S_Feld6LabelColumn))); } set { this[this.tableT_ProjektKKSP_2005.S_Feld6LabelColumn] = value; } }
            public string S_Feld6Text { get { return ((string)(DS.Value(this, this.tableT_ProjektKKSP_2005.S_Feld6TextColumn))); } set { this[this.tableT_ProjektKKSP_2005.S_Feld6TextColumn] = value; } }
            public string S_Feld7Label { get { return ((string)(DS.Value(this, this.tableT_ProjektKKSP_2005.S_Feld7LabelColumn))); } set { this[this.tableT_ProjektKKSP_2005.S_Feld7LabelColumn] = value; } }
            public string S_Feld7Text { get { return ((string)(DS.Value(this, this.tableT_ProjektKKSP_2005.S_Feld7TextColumn))); } set { this[this.tableT_ProjektKKSP_2005.S_Feld7TextColumn] = value; } }
            public string S_Feld8Label { get { return ((string)(DS.Value(this, this.tableT_ProjektKKSP_2005.S_Feld8LabelColumn))); } set { this[this.tableT_ProjektKKSP_2005.S_Feld8LabelColumn] = value; } }
            public string S_Feld8Text { get { return ((string)(DS.Value(this, this.tableT_ProjektKKSP_2005.S_Feld8TextColumn))); } set { this[this.tableT_ProjektKKSP_2005.S_Feld8TextColumn] = value; } }
            public string S_Feld9Label { get { return ((string)(DS.Value(this, this.tableT_ProjektKKSP_2005.S_Feld9LabelColumn))); } set { this[this.tableT_ProjektKKSP_2005.S_Feld9LabelColumn] = value; } }
            public string S_Feld9Text { get { return ((string)(DS.Value(this, this.tableT_ProjektKKSP_2005.S_Feld9TextColumn))); } set { this[this.tableT_ProjektKKSP_2005.S_Feld9TextColumn] = value; } }
            public string S_Feld10Label { get { return ((string)(DS.Value(this, this.tableT_ProjektKKSP_2005.S_Feld10LabelColumn))); } set { this[this.tableT_ProjektKKSP_2005.S_Feld10LabelColumn] = value; } }
            /// <summary>
            /// The last text column; fields above 10 do not exist in this table.
            /// </summary>
            public string S_Feld10Text { get { return ((string)(DS.Value(this, this.tableT_ProjektKKSP_2005.S_Feld10TextColumn))); } set { this[this.tableT_ProjektKKSP_2005.S_Feld10TextColumn] = value; } }
            /// <summary>
            /// True only for DBNull; an empty label is a value.
            /// </summary>
            public bool IsS_Feld1LabelNull() { return this.IsNull(this.tableT_ProjektKKSP_2005.S_Feld1LabelColumn); }
            /// <summary>
            /// Clears only the label; the text of the same field keeps its value.
            /// </summary>
            public void SetS_Feld1LabelNull() { this[this.tableT_ProjektKKSP_2005.S_Feld1LabelColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld1TextNull() { return this.IsNull(this.tableT_ProjektKKSP_2005.S_Feld1TextColumn); }
            public void SetS_Feld1TextNull() { this[this.tableT_ProjektKKSP_2005.S_Feld1TextColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld2LabelNull() { return this.IsNull(this.tableT_ProjektKKSP_2005.S_Feld2LabelColumn); }
            public void SetS_Feld2LabelNull() { this[this.tableT_ProjektKKSP_2005.S_Feld2LabelColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld2TextNull() { return this.IsNull(this.tableT_ProjektKKSP_2005.S_Feld2TextColumn); }
            public void SetS_Feld2TextNull() { this[this.tableT_ProjektKKSP_2005.S_Feld2TextColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld3LabelNull() { return this.IsNull(this.tableT_ProjektKKSP_2005.S_Feld3LabelColumn); }
            public void SetS_Feld3LabelNull() { this[this.tableT_ProjektKKSP_2005.S_Feld3LabelColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld3TextNull() { return this.IsNull(this.tableT_ProjektKKSP_2005.S_Feld3TextColumn); }
            public void SetS_Feld3TextNull() { this[this.tableT_ProjektKKSP_2005.S_Feld3TextColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld4LabelNull() { return this.IsNull(this.tableT_ProjektKKSP_2005.S_Feld4LabelColumn); }
            public void SetS_Feld4LabelNull() { this[this.tableT_ProjektKKSP_2005.S_Feld4LabelColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld4TextNull() { return this.IsNull(this.tableT_ProjektKKSP_2005.S_Feld4TextColumn); }
            public void SetS_Feld4TextNull() { this[this.tableT_ProjektKKSP_2005.S_Feld4TextColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld5LabelNull() { return this.IsNull(this.tableT_ProjektKKSP_2005.S_Feld5LabelColumn); }
            public void SetS_Feld5LabelNull() { this[this.tableT_ProjektKKSP_2005.S_Feld5LabelColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld5TextNull() { return this.IsNull(this.tableT_ProjektKKSP_2005.S_Feld5TextColumn); }
            public void SetS_Feld5TextNull() { this[this.tableT_ProjektKKSP_2005.S_Feld5TextColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld6LabelNull() { return this.IsNull(this.tableT_ProjektKKSP_2005.S_Feld6LabelColumn); }
            public void SetS_Feld6LabelNull() { this[this.tableT_ProjektKKSP_2005.S_Feld6LabelColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld6TextNull() { return this.IsNull(this.tableT_ProjektKKSP_2005.S_Feld6TextColumn); }
            public void SetS_Feld6TextNull() { this[this.tableT_ProjektKKSP_2005.S_Feld6TextColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld7LabelNull() { return this.IsNull(this.tableT_ProjektKKSP_2005.S_Feld7LabelColumn); }
            public void SetS_Feld7LabelNull() { this[this.tableT_ProjektKKSP_2005.S_Feld7LabelColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld7TextNull() { return this.IsNull(this.tableT_ProjektKKSP_2005.S_Feld7TextColumn); }
            public void SetS_Feld7TextNull() { this[this.tableT_ProjektKKSP_2005.S_Feld7TextColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld8LabelNull() { return this.IsNull(this.tableT_ProjektKKSP_2005.S_Feld8LabelColumn); }
            public void SetS_Feld8LabelNull() { this[this.tableT_ProjektKKSP_2005.S_Feld8LabelColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld8TextNull() { return this.IsNull(this.tableT_ProjektKKSP_2005.S_Feld8TextColumn); }
            public void SetS_Feld8TextNull() { this[this.tableT_ProjektKKSP_2005.S_Feld8TextColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld9LabelNull() { return this.IsNull(this.tableT_ProjektKKSP_2005.S_Feld9LabelColumn); }
            public void SetS_Feld9LabelNull() { this[this.tableT_ProjektKKSP_2005.S_Feld9LabelColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld9TextNull() { return this.IsNull(this.tableT_ProjektKKSP_2005.S_Feld9TextColumn); }
            public void SetS_Feld9TextNull() { this[this.tableT_ProjektKKSP_2005.S_Feld9TextColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld10LabelNull() { return this.IsNull(this.tableT_ProjektKKSP_2005.S_Feld10LabelColumn); }
            public void SetS_Feld10LabelNull() { this[this.tableT_ProjektKKSP_2005.S_Feld10LabelColumn] = global::System.Convert.DBNull; }
            /// <summary>
            /// Each of the 20 columns has both null helpers, so every label and text can be tested
            /// before it is read.
            /// </summary>
            public bool IsS_Feld10TextNull() { return this.IsNull(this.tableT_ProjektKKSP_2005.S_Feld10TextColumn); }
            public void SetS_Feld10TextNull() { this[this.tableT_ProjektKKSP_2005.S_Feld10TextColumn] = global::System.Convert.DBNull; }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class T_ProjektKKSP_2005RowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// The changed row.
            /// </summary>
            private T_ProjektKKSP_2005Row eventRow;
            /// <summary>
            /// The kind of change.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            /// <summary>
            /// Stores both arguments as given.
            /// </summary>
            public T_ProjektKKSP_2005RowChangeEvent(T_ProjektKKSP_2005Row row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            /// <summary>
            /// Returns the stored row.
            /// </summary>
            public T_ProjektKKSP_2005Row Row { get { return this.eventRow; } }
            /// <summary>
            /// Returns the stored action.
            /// </summary>
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_ProjektEN13508_2003DataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// The name must equal the string DS.InitVars uses.
            /// </summary>
            public T_ProjektEN13508_2003DataTable() : base("T_ProjektEN13508_2003") {
                this.InitClass();
            }
            /// <summary>
            /// Rows can be added and counted even though the table has no columns.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// An index out of range throws IndexOutOfRangeException.
            /// </summary>
            public T_ProjektEN13508_2003Row this[int index] { get { return ((T_ProjektEN13508_2003Row)(this.Rows[index])); } }
            /// <summary>
            /// The new row has no columns, so there is nothing to fill before adding it.
            /// </summary>
            public T_ProjektEN13508_2003Row NewT_ProjektEN13508_2003Row() { return ((T_ProjektEN13508_2003Row)(this.NewRow())); }
            /// <summary>
            /// Adds a row that carries no values; only its state and position exist.
            /// </summary>
            public void AddT_ProjektEN13508_2003Row(T_ProjektEN13508_2003Row row) { this.Rows.Add(row); }
            /// <summary>
            /// Yields untyped rows, deleted ones included.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            /// <summary>
            /// Lets copies keep the typed class.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new T_ProjektEN13508_2003DataTable(); }
            /// <summary>
            /// Makes every row a T_ProjektEN13508_2003Row.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_ProjektEN13508_2003Row(builder); }
            /// <summary>
            /// Names the same class NewRowFromBuilder creates.
            /// </summary>
            protected override global::System.Type GetRowType() { return typeof(T_ProjektEN13508_2003Row); }
            private void InitClass() {
                // AddColumns is called with no pairs, so its loop does not run and the table keeps
                // zero columns.
                DS.AddColumns(this);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_ProjektEN13508_2003Row : global::System.Data.DataRow {
            /// <summary>
            /// Cached owning table; with no columns, no property of this row uses it.
            /// </summary>
            private T_ProjektEN13508_2003DataTable tableT_ProjektEN13508_2003;
            /// <summary>
            /// The cast of Table holds for rows made by this table.
            /// </summary>
            internal T_ProjektEN13508_2003Row(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableT_ProjektEN13508_2003 = ((T_ProjektEN13508_2003DataTable)(this.Table)); }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class T_ProjektEN13508_2003RowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// The changed row.
            /// </summary>
            private T_ProjektEN13508_2003Row eventRow;
            /// <summary>
            /// The kind of change.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            /// <summary>
            /// Stores both arguments as given.
            /// </summary>
            public T_ProjektEN13508_2003RowChangeEvent(T_ProjektEN13508_2003Row row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            /// <summary>
            /// Returns the stored row.
            /// </summary>
            public T_ProjektEN13508_2003Row Row { get { return this.eventRow; } }
            /// <summary>
            /// Returns the stored action.
            /// </summary>
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_UntersuchungenISYBAU_2001DataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// The name must equal the string DS.InitVars uses.
            /// </summary>
            public T_UntersuchungenISYBAU_2001DataTable() : base("T_UntersuchungenISYBAU_2001") {
                this.InitClass();
            }
            /// <summary>
            /// Counts rows, including those marked Deleted until AcceptChanges.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// An index out of range throws IndexOutOfRangeException.
            /// </summary>
            public T_UntersuchungenISYBAU_2001Row this[int index] { get { return ((T_UntersuchungenISYBAU_2001Row)(this.Rows[index])); } }
            /// <summary>
            /// S_UntersuchungNr is an int column. Nothing here makes it unique, so two inspection
            /// rows may share a number; ISYBAU defect rows match on it only by value.
            /// </summary>
            public global::System.Data.DataColumn S_UntersuchungNrColumn { get { return this.Columns["S_UntersuchungNr"]; } }
            public global::System.Data.DataColumn S_BezeichnungColumn { get { return this.Columns["S_Bezeichnung"]; } }
            public global::System.Data.DataColumn S_BezeichnungVonColumn { get { return this.Columns["S_BezeichnungVon"]; } }
            public global::System.Data.DataColumn S_BezeichnungBisColumn { get { return this.Columns["S_BezeichnungBis"]; } }
            /// <summary>
            /// S_Profilbreite and S_Profilhöhe are int columns, so fractional values cannot be
            /// stored.
            /// </summary>
            public global::System.Data.DataColumn S_ProfilbreiteColumn { get { return this.Columns["S_Profilbreite"]; } }
            public global::System.Data.DataColumn S_ProfilhöheColumn { get { return this.Columns["S_Profilhöhe"]; } }
            public global::System.Data.DataColumn S_MaterialKurzbezeichnungColumn { get { return this.Columns["S_MaterialKurzbezeichnung"]; } }
            /// <summary>
            /// S_GesamteLänge and S_UntersuchteLänge are double columns; nothing here checks that
            /// the examined length stays within the total length.
            /// </summary>
            public global::System.Data.DataColumn S_GesamteLängeColumn { get { return this.Columns["S_GesamteLänge"]; } }
            public global::System.Data.DataColumn S_UntersuchteLängeColumn { get { return this.Columns["S_UntersuchteLänge"]; } }
            public global::System.Data.DataColumn S_StraßennameStandortbezeichnungColumn { get { return this.Columns["S_StraßennameStandortbezeichnung"]; } }
            public global::System.Data.DataColumn S_FilmDateiNameColumn { get { return this.Columns["S_FilmDateiName"]; } }
            /// <summary>
            /// A DateTime column; the value is stored as given, with no checks on its range.
            /// </summary>
            public global::System.Data.DataColumn S_DatumDerUntersuchungColumn { get { return this.Columns["S_DatumDerUntersuchung"]; } }
            /// <summary>
            /// S_Profilart and S_Untersuchungsart are int columns in this table.
            /// </summary>
            public global::System.Data.DataColumn S_ProfilartColumn { get { return this.Columns["S_Profilart"]; } }
            public global::System.Data.DataColumn S_InnenschutzMerkmal1Column { get { return this.Columns["S_InnenschutzMerkmal1"]; } }
            public global::System.Data.DataColumn S_InnenschutzMerkmal2Column { get { return this.Columns["S_InnenschutzMerkmal2"]; } }
            public global::System.Data.DataColumn S_InnenschutzMerkmal3Column { get { return this.Columns["S_InnenschutzMerkmal3"]; } }
            public global::System.Data.DataColumn S_UntersuchungsartColumn { get { return this.Columns["S_Untersuchungsart"]; } }
            public global::System.Data.DataColumn S_UntersuchungsrichtungColumn { get { return this.Columns["S_Untersuchungsrichtung"]; } }
            public global::System.Data.DataColumn S_NummerDerVideokassetteColumn { get { return this.Columns["S_NummerDerVideokassette"]; } }
            public global::System.Data.DataColumn S_BemerkungColumn { get { return this.Columns["S_Bemerkung"]; } }
            public global::System.Data.DataColumn S_EntwässerungssystemColumn { get { return this.Columns["S_Entwässerungssystem"]; } }
            public global::System.Data.DataColumn S_AustauschformatTypColumn { get { return this.Columns["S_AustauschformatTyp"]; } }
            public global::System.Data.DataColumn S_DatenträgerbezeichnungColumn { get { return this.Columns["S_Datenträgerbezeichnung"]; } }
            /// <summary>
            /// S_HGMassstab and S_Datenträgernummer are int columns.
            /// </summary>
            public global::System.Data.DataColumn S_HGMassstabColumn { get { return this.Columns["S_HGMassstab"]; } }
            public global::System.Data.DataColumn S_DatenträgernummerColumn { get { return this.Columns["S_Datenträgernummer"]; } }
            public global::System.Data.DataColumn S_HaltungsklasseAutomatischColumn { get { return this.Columns["S_HaltungsklasseAutomatisch"]; } }
            public global::System.Data.DataColumn S_HaltungsklasseManuellColumn { get { return this.Columns["S_HaltungsklasseManuell"]; } }
            /// <summary>
            /// No value-taking Add overload exists here; fill the detached row through its
            /// properties.
            /// </summary>
            public T_UntersuchungenISYBAU_2001Row NewT_UntersuchungenISYBAU_2001Row() { return ((T_UntersuchungenISYBAU_2001Row)(this.NewRow())); }
            /// <summary>
            /// Throws ArgumentException for a row of another table or one already added.
            /// </summary>
            public void AddT_UntersuchungenISYBAU_2001Row(T_UntersuchungenISYBAU_2001Row row) { this.Rows.Add(row); }
            /// <summary>
            /// Yields untyped rows, deleted ones included.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            /// <summary>
            /// Lets copies keep the typed class.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new T_UntersuchungenISYBAU_2001DataTable(); }
            /// <summary>
            /// Makes every row a T_UntersuchungenISYBAU_2001Row.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_UntersuchungenISYBAU_2001Row(builder); }
            /// <summary>
            /// Names the same class NewRowFromBuilder creates.
            /// </summary>
            protected override global::System.Type GetRowType() { return typeof(T_UntersuchungenISYBAU_2001Row); }
            private void InitClass() {
                // 27 columns of types int, string, double and DateTime, all nullable and without
                // defaults. The order here is the ItemArray order for this table.
                DS.AddColumns(this,
                    "S_UntersuchungNr", typeof(int),
                    "S_Bezeichnung", typeof(string),
                    "S_BezeichnungVon", typeof(string),
                    "S_BezeichnungBis", typeof(string),
                    "S_Profilbreite", typeof(int),
                    "S_Profilhöhe", typeof(int),
                    "S_MaterialKurzbezeichnung", typeof(string),
                    "S_GesamteLänge", typeof(double),
                    "S_UntersuchteLänge", typeof(double),
                    "S_StraßennameStandortbezeichnung", typeof(string),
                    "S_FilmDateiName", typeof(string),
                    "S_DatumDerUntersuchung", typeof(global::System.DateTime),
                    "S_Profilart", typeof(int),
                    "S_InnenschutzMerkmal1", typeof(string),
                    "S_InnenschutzMerkmal2", typeof(string),
                    "S_InnenschutzMerkmal3", typeof(string),
                    "S_Untersuchungsart", typeof(int),
                    "S_Untersuchungsrichtung", typeof(string),
                    "S_NummerDerVideokassette", typeof(string),
                    "S_Bemerkung", typeof(string),
                    "S_Entwässerungssystem", typeof(string),
                    "S_AustauschformatTyp", typeof(string),
                    "S_Datenträgerbezeichnung", typeof(string),
                    "S_HGMassstab", typeof(int),
                    "S_Datenträgernummer", typeof(int),
                    "S_HaltungsklasseAutomatisch", typeof(string),
                    "S_HaltungsklasseManuell", typeof(string));
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_UntersuchungenISYBAU_2001Row : global::System.Data.DataRow {
            /// <summary>
            /// Cached owning table.
            /// </summary>
            private T_UntersuchungenISYBAU_2001DataTable tableT_UntersuchungenISYBAU_2001;
            /// <summary>
            /// The cast of Table holds for rows made by this table.
            /// </summary>
            internal T_UntersuchungenISYBAU_2001Row(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableT_UntersuchungenISYBAU_2001 = ((T_UntersuchungenISYBAU_2001DataTable)(this.Table)); }
            /// <summary>
            /// Throws StrongTypingException on DBNull. This column has no Is...Null helper, so on a
            /// new row test it with IsNull(S_UntersuchungNrColumn) of the table before reading. The
            /// unboxing cast to int is exact because the column type is int.
            /// </summary>
            public int S_UntersuchungNr { get { return ((int)(DS.Value(this, this.tableT_UntersuchungenISYBAU_2001.S_UntersuchungNrColumn))); } set { this[this.tableT_UntersuchungenISYBAU_2001.S_UntersuchungNrColumn] = value; } }
            public string S_Bezeichnung { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenISYBAU_2001.S_BezeichnungColumn))); } set { this[this.tableT_UntersuchungenISYBAU_2001.S_BezeichnungColumn] = value; } }
            public string S_BezeichnungVon { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenISYBAU_2001.S_BezeichnungVonColumn))); } set { this[this.tableT_UntersuchungenISYBAU_2001.S_BezeichnungVonColumn] = value; } }
            public string S_BezeichnungBis { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenISYBAU_2001.S_BezeichnungBisColumn))); } set { this[this.tableT_UntersuchungenISYBAU_2001.S_BezeichnungBisColumn] = value; } }
            /// <summary>
            /// Unboxes to int; a DBNull cell throws before the cast is reached.
            /// </summary>
            public int S_Profilbreite { get { return ((int)(DS.Value(this, this.tableT_UntersuchungenISYBAU_2001.S_ProfilbreiteColumn))); } set { this[this.tableT_UntersuchungenISYBAU_2001.S_ProfilbreiteColumn] = value; } }
            public int S_Profilhöhe { get { return ((int)(DS.Value(this, this.tableT_UntersuchungenISYBAU_2001.S_ProfilhöheColumn))); } set { this[this.tableT_UntersuchungenISYBAU_2001.S_ProfilhöheColumn] = value; } }
            public string S_MaterialKurzbezeichnung { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenISYBAU_2001.S_MaterialKurzbezeichnungColumn))); } set { this[this.tableT_UntersuchungenISYBAU_2001.S_MaterialKurzbezeichnungColumn] = value; } }
            /// <summary>
            /// Unboxes to double.
            /// </summary>
            public double S_GesamteLänge { get { return ((double)(DS.Value(this, this.tableT_UntersuchungenISYBAU_2001.S_GesamteLängeColumn))); } set { this[this.tableT_UntersuchungenISYBAU_2001.S_GesamteLängeColumn] = value; } }
            public double S_UntersuchteLänge { get { return ((double)(DS.Value(this, this.tableT_UntersuchungenISYBAU_2001.S_UntersuchteLängeColumn))); } set { this[this.tableT_UntersuchungenISYBAU_2001.S_UntersuchteLängeColumn] = value; } }
            public string S_StraßennameStandortbezeichnung { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenISYBAU_2001.S_StraßennameStandortbezeichnungColumn))); } set { this[this.tableT_UntersuchungenISYBAU_2001.S_StraßennameStandortbezeichnungColumn] = value; } }
            public string S_FilmDateiName { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenISYBAU_2001.S_FilmDateiNameColumn))); } set { this[this.tableT_UntersuchungenISYBAU_2001.S_FilmDateiNameColumn] = value; } }
            /// <summary>
            /// Unboxes to DateTime; use IsS_DatumDerUntersuchungNull first, since a new row holds
            /// DBNull.
            /// </summary>
            public global::System.DateTime S_DatumDerUntersuchung { get { return ((global::System.DateTime)(DS.Value(this, this.tableT_UntersuchungenISYBAU_2001.S_DatumDerUntersuchungColumn))); } set { this[this.tableT_UntersuchungenISYBAU_2001.S_DatumDerUntersuchungColumn] = value; } }
            /// <summary>
            /// An int here, unlike the string S_Profilart of the ATVM143 inspection table.
            /// </summary>
            public int S_Profilart { get { return ((int)(DS.Value(this, this.tableT_UntersuchungenISYBAU_2001.S_ProfilartColumn))); } set { this[this.tableT_UntersuchungenISYBAU_2001.S_ProfilartColumn] = value; } }
            public string S_InnenschutzMerkmal1 { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenISYBAU_2001.S_InnenschutzMerkmal1Column))); } set { this[this.tableT_UntersuchungenISYBAU_2001.S_InnenschutzMerkmal1Column] = value; } }
            public string S_InnenschutzMerkmal2 { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenISYBAU_2001.S_InnenschutzMerkmal2Column))); } set { this[this.tableT_UntersuchungenISYBAU_2001.S_InnenschutzMerkmal2Column] = value; } }
            public string S_InnenschutzMerkmal3 { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenISYBAU_2001.S_InnenschutzMerkmal3Column))); } set { this[this.tableT_UntersuchungenISYBAU_2001.S_InnenschutzMerkmal3Column] = value; } }
            /// <summary>
            /// An int column.
            /// </summary>
            public int S_Untersuchungsart { get { return ((int)(DS.Value(this, this.tableT_UntersuchungenISYBAU_2001.S_UntersuchungsartColumn))); } set { this[this.tableT_UntersuchungenISYBAU_2001.S_UntersuchungsartColumn] = value; } }
            public string S_Untersuchungsrichtung { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenISYBAU_2001.S_UntersuchungsrichtungColumn))); } set { this[this.tableT_UntersuchungenISYBAU_2001.S_UntersuchungsrichtungColumn] = value; } }
            public string S_NummerDerVideokassette { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenISYBAU_2001.S_NummerDerVideokassetteColumn))); } set { this[this.tableT_UntersuchungenISYBAU_2001.S_NummerDerVideokassetteColumn] = value; } }
            public string S_Bemerkung { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenISYBAU_2001.S_BemerkungColumn))); } set { this[this.tableT_UntersuchungenISYBAU_2001.S_BemerkungColumn] = value; } }
            public string S_Entwässerungssystem { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenISYBAU_2001.S_EntwässerungssystemColumn))); } set { this[this.tableT_UntersuchungenISYBAU_2001.S_EntwässerungssystemColumn] = value; } }
            public string S_AustauschformatTyp { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenISYBAU_2001.S_AustauschformatTypColumn))); } set { this[this.tableT_UntersuchungenISYBAU_2001.S_AustauschformatTypColumn] = value; } }
            public string S_Datenträgerbezeichnung { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenISYBAU_2001.S_DatenträgerbezeichnungColumn))); } set { this[this.tableT_UntersuchungenISYBAU_2001.S_DatenträgerbezeichnungColumn] = value; } }
            /// <summary>
            /// An int column, like S_Datenträgernummer below.
            /// </summary>
            public int S_HGMassstab { get { return ((int)(DS.Value(this, this.tableT_UntersuchungenISYBAU_2001.S_HGMassstabColumn))); } set { this[this.tableT_UntersuchungenISYBAU_2001.S_HGMassstabColumn] = value; } }
            public int S_Datenträgernummer { get { return ((int)(DS.Value(this, this.tableT_UntersuchungenISYBAU_2001.S_DatenträgernummerColumn))); } set { this[this.tableT_UntersuchungenISYBAU_2001.S_DatenträgernummerColumn] = value; } }
            public string S_HaltungsklasseAutomatisch { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenISYBAU_2001.S_HaltungsklasseAutomatischColumn))); } set { this[this.tableT_UntersuchungenISYBAU_2001.S_HaltungsklasseAutomatischColumn] = value; } }
            /// <summary>
            /// The last of 27 properties.
            /// </summary>
            public string S_HaltungsklasseManuell { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenISYBAU_2001.S_HaltungsklasseManuellColumn))); } set { this[this.tableT_UntersuchungenISYBAU_2001.S_HaltungsklasseManuellColumn] = value; } }
            /// <summary>
            /// The null helpers start with S_Bezeichnung; S_UntersuchungNr is the one column of
            /// this table without a pair.
            /// </summary>
            public bool IsS_BezeichnungNull() { return this.IsNull(this.tableT_UntersuchungenISYBAU_2001.S_BezeichnungColumn); }
            /// <summary>
            /// Stores DBNull; the getter throws until a value is set again.
            /// </summary>
            public void SetS_BezeichnungNull() { this[this.tableT_UntersuchungenISYBAU_2001.S_BezeichnungColumn] = global::System.Convert.DBNull; }
            public bool IsS_BezeichnungVonNull() { return this.IsNull(this.tableT_UntersuchungenISYBAU_2001.S_BezeichnungVonColumn); }
            public void SetS_BezeichnungVonNull() { this[this.tableT_UntersuchungenISYBAU_2001.S_BezeichnungVonColumn] = global::System.Convert.DBNull; }
            public bool IsS_BezeichnungBisNull() { return this.IsNull(this.tableT_UntersuchungenISYBAU_2001.S_BezeichnungBisColumn); }
            public void SetS_BezeichnungBisNull() { this[this.tableT_UntersuchungenISYBAU_2001.S_BezeichnungBisColumn] = global::System.Convert.DBNull; }
            public bool IsS_ProfilbreiteNull() { return this.IsNull(this.tableT_UntersuchungenISYBAU_2001.S_ProfilbreiteColumn); }
            public void SetS_ProfilbreiteNull() { this[this.tableT_UntersuchungenISYBAU_2001.S_ProfilbreiteColumn] = global::System.Convert.DBNull; }
            public bool IsS_ProfilhöheNull() { return this.IsNull(this.tableT_UntersuchungenISYBAU_2001.S_ProfilhöheColumn); }
            public void SetS_ProfilhöheNull() { this[this.tableT_UntersuchungenISYBAU_2001.S_ProfilhöheColumn] = global::System.Convert.DBNull; }
            public bool IsS_MaterialKurzbezeichnungNull() { return this.IsNull(this.tableT_UntersuchungenISYBAU_2001.S_MaterialKurzbezeichnungColumn); }
            public void SetS_MaterialKurzbezeichnungNull() { this[this.tableT_UntersuchungenISYBAU_2001.S_MaterialKurzbezeichnungColumn] = global::System.Convert.DBNull; }
            /// <summary>
            /// Lets callers tell a missing length from a length of 0.0, which the double getter
            /// could not.
            /// </summary>
            public bool IsS_GesamteLängeNull() { return this.IsNull(this.tableT_UntersuchungenISYBAU_2001.S_GesamteLängeColumn); }
            public void SetS_GesamteLängeNull() { this[this.tableT_UntersuchungenISYBAU_2001.S_GesamteLängeColumn] = global::System.Convert.DBNull; }
            public bool IsS_UntersuchteLängeNull() { return this.IsNull(this.tableT_UntersuchungenISYBAU_2001.S_UntersuchteLängeColumn); }
            public void SetS_UntersuchteLängeNull() { this[this.tableT_UntersuchungenISYBAU_2001.S_UntersuchteLängeColumn] = global::System.Convert.DBNull; }
            public bool IsS_StraßennameStandortbezeichnungNull() { return this.IsNull(this.tableT_UntersuchungenISYBAU_2001.S_StraßennameStandortbezeichnungColumn); }
            public void SetS_StraßennameStandortbezeichnungNull() { this[this.tableT_UntersuchungenISYBAU_2001.S_StraßennameStandortbezeichnungColumn] = global::System.Convert.DBNull; }
            public bool IsS_FilmDateiNameNull() { return this.IsNull(this.tableT_UntersuchungenISYBAU_2001.S_FilmDateiNameColumn); }
            public void SetS_FilmDateiNameNull() { this[this.tableT_UntersuchungenISYBAU_2001.S_FilmDateiNameColumn] = global::System.Convert.DBNull; }
            public bool IsS_DatumDerUntersuchungNull() { return this.IsNull(this.tableT_UntersuchungenISYBAU_2001.S_DatumDerUntersuchungColumn); }
            public void SetS_DatumDerUntersuchungNull() { this[this.tableT_UntersuchungenISYBAU_2001.S_DatumDerUntersuchungColumn] = global::System.Convert.DBNull; }
            public bool IsS_ProfilartNull() { return this.IsNull(this.tableT_UntersuchungenISYBAU_2001.S_ProfilartColumn); }
            public void SetS_ProfilartNull() { this[this.tableT_UntersuchungenISYBAU_2001.S_ProfilartColumn] = global::System.Convert.DBNull; }
            public bool IsS_InnenschutzMerkmal1Null() { return this.IsNull(this.tableT_UntersuchungenISYBAU_2001.S_InnenschutzMerkmal1Column); }
            public void SetS_InnenschutzMerkmal1Null() { this[this.tableT_UntersuchungenISYBAU_2001.S_InnenschutzMerkmal1Column] = global::System.Convert.DBNull; }
            public bool IsS_InnenschutzMerkmal2Null() { return this.IsNull(this.tableT_UntersuchungenISYBAU_2001.S_InnenschutzMerkmal2Column); }
            public void SetS_InnenschutzMerkmal2Null() { this[this.tableT_UntersuchungenISYBAU_2001.S_InnenschutzMerkmal2Column] = global::System.Convert.DBNull; }
            public bool IsS_InnenschutzMerkmal3Null() { return this.IsNull(this.tableT_UntersuchungenISYBAU_2001.S_InnenschutzMerkmal3Column); }
            public void SetS_InnenschutzMerkmal3Null() { this[this.tableT_UntersuchungenISYBAU_2001.S_InnenschutzMerkmal3Column] = global::System.Convert.DBNull; }
            public bool IsS_UntersuchungsartNull() { return this.IsNull(this.tableT_UntersuchungenISYBAU_2001.S_UntersuchungsartColumn); }
            public void SetS_UntersuchungsartNull() { this[this.tableT_UntersuchungenISYBAU_2001.S_UntersuchungsartColumn] = global::System.Convert.DBNull; }
            public bool IsS_UntersuchungsrichtungNull() { return this.IsNull(this.tableT_UntersuchungenISYBAU_2001.S_UntersuchungsrichtungColumn); }
            public void SetS_UntersuchungsrichtungNull() { this[this.tableT_UntersuchungenISYBAU_2001.S_UntersuchungsrichtungColumn] = global::System.Convert.DBNull; }
            public bool IsS_NummerDerVideokassetteNull() { return this.IsNull(this.tableT_UntersuchungenISYBAU_2001.S_NummerDerVideokassetteColumn); }
            public void SetS_NummerDerVideokassetteNull() { this[this.tableT_UntersuchungenISYBAU_2001.S_NummerDerVideokassetteColumn] = global::System.Convert.DBNull; }
            public bool IsS_BemerkungNull() { return this.IsNull(this.tableT_UntersuchungenISYBAU_2001.S_BemerkungColumn); }
            public void SetS_BemerkungNull() { this[this.tableT_UntersuchungenISYBAU_2001.S_BemerkungColumn] = global::System.Convert.DBNull; }
            public bool IsS_EntwässerungssystemNull() { return this.IsNull(this.tableT_UntersuchungenISYBAU_2001.S_EntwässerungssystemColumn); }
            public void SetS_EntwässerungssystemNull() { this[this.tableT_UntersuchungenISYBAU_2001.S_EntwässerungssystemColumn] = global::System.Convert.DBNull; }
            public bool IsS_AustauschformatTypNull() { return this.IsNull(this.tableT_UntersuchungenISYBAU_2001.S_AustauschformatTypColumn); }
            public void SetS_AustauschformatTypNull() { this[this.tableT_UntersuchungenISYBAU_2001.S_AustauschformatTypColumn] = global::System.Convert.DBNull; }
            public bool IsS_DatenträgerbezeichnungNull() { return this.IsNull(this.tableT_UntersuchungenISYBAU_2001.S_DatenträgerbezeichnungColumn); }
            public void SetS_DatenträgerbezeichnungNull() { this[this.tableT_UntersuchungenISYBAU_2001.S_DatenträgerbezeichnungColumn] = global::System.Convert.DBNull; }
            public bool IsS_HGMassstabNull() { return this.IsNull(this.tableT_UntersuchungenISYBAU_2001.S_HGMassstabColumn); }
            public void SetS_HGMassstabNull() { this[this.tableT_UntersuchungenISYBAU_2001.S_HGMassstabColumn] = global::System.Convert.DBNull; }
            public bool IsS_DatenträgernummerNull() { return this.IsNull(this.tableT_UntersuchungenISYBAU_2001.S_DatenträgernummerColumn); }
            public void SetS_DatenträgernummerNull() { this[this.tableT_UntersuchungenISYBAU_2001.S_DatenträgernummerColumn] = global::System.Convert.DBNull; }
            public bool IsS_HaltungsklasseAutomatischNull() { return this.IsNull(this.tableT_UntersuchungenISYBAU_2001.S_HaltungsklasseAutomatischColumn); }
            public void SetS_HaltungsklasseAutomatischNull() { this[this.tableT_UntersuchungenISYBAU_2001.S_HaltungsklasseAutomatischColumn] = global::System.Convert.DBNull; }
            /// <summary>
            /// The last helper pair; 26 of the 27 columns have one.
            /// </summary>
            public bool IsS_HaltungsklasseManuellNull() { return this.IsNull(this.tableT_UntersuchungenISYBAU_2001.S_HaltungsklasseManuellColumn); }
            public void SetS_HaltungsklasseManuellNull() { this[this.tableT_UntersuchungenISYBAU_2001.S_HaltungsklasseManuellColumn] = global::System.Convert.DBNull; }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class T_UntersuchungenISYBAU_2001RowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// The changed row.
            /// </summary>
            private T_UntersuchungenISYBAU_2001Row eventRow;
            /// <summary>
            /// The kind of change.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            /// <summary>
            /// Stores both arguments as given.
            /// </summary>
            public T_UntersuchungenISYBAU_2001RowChangeEvent(T_UntersuchungenISYBAU_2001Row row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            /// <summary>
            /// Returns the stored row.
            /// </summary>
            public T_UntersuchungenISYBAU_2001Row Row { get { return this.eventRow; } }
            /// <summary>
            /// Returns the stored action.
            /// </summary>
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_UntersuchungenATVM143_1999DataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// The name must equal the string DS.InitVars uses.
            /// </summary>
            public T_UntersuchungenATVM143_1999DataTable() : base("T_UntersuchungenATVM143_1999") {
                this.InitClass();
            }
            /// <summary>
            /// Counts rows, including those marked Deleted until AcceptChanges.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// An index out of range throws IndexOutOfRangeException.
            /// </summary>
            public T_UntersuchungenATVM143_1999Row this[int index] { get { return ((T_UntersuchungenATVM143_1999Row)(this.Rows[index])); } }
            /// <summary>
            /// The parent column of the relation added in DS.InitClass. No unique constraint was
            /// created for it, so two inspection rows may share a number.
            /// </summary>
            public global::System.Data.DataColumn S_UntersuchungNrColumn { get { return this.Columns["S_UntersuchungNr"]; } }
            public global::System.Data.DataColumn S_HaltungBezeichnungColumn { get { return this.Columns["S_HaltungBezeichnung"]; } }
            public global::System.Data.DataColumn S_DatumDerUntersuchungColumn { get { return this.Columns["S_DatumDerUntersuchung"]; } }
            public global::System.Data.DataColumn S_HaltungVonColumn { get { return this.Columns["S_HaltungVon"]; } }
            public global::System.Data.DataColumn S_HaltungBisColumn { get { return this.Columns["S_HaltungBis"]; } }
            public global::System.Data.DataColumn S_UntersuchungsrichtungColumn { get { return this.Columns["S_Untersuchungsrichtung"]; } }
            public global::System.Data.DataColumn S_MaterialKurzbezeichnungColumn { get { return this.Columns["S_MaterialKurzbezeichnung"]; } }
            public global::System.Data.DataColumn S_StraßennameStandortbezeichnungColumn { get { return this.Columns["S_StraßennameStandortbezeichnung"]; } }
            public global::System.Data.DataColumn S_PlanUnterlagenColumn { get { return this.Columns["S_PlanUnterlagen"]; } }
            public global::System.Data.DataColumn S_ArtDesKanalsColumn { get { return this.Columns["S_ArtDesKanals"]; } }
            public global::System.Data.DataColumn S_NummerDerVideokassetteColumn { get { return this.Columns["S_NummerDerVideokassette"]; } }
            /// <summary>
            /// S_Profilart is a string column in this table, while S_Profilbreite and S_Profilhöhe
            /// are ints.
            /// </summary>
            public global::System.Data.DataColumn S_ProfilartColumn { get { return this.Columns["S_Profilart"]; } }
            public global::System.Data.DataColumn S_ProfilbreiteColumn { get { return this.Columns["S_Profilbreite"]; } }
            public global::System.Data.DataColumn S_ProfilhöheColumn { get { return this.Columns["S_Profilhöhe"]; } }
            /// <summary>
            /// S_Baujahr is a string column, so no numeric check applies to it.
            /// </summary>
            public global::System.Data.DataColumn S_BaujahrColumn { get { return this.Columns["S_Baujahr"]; } }
            public global::System.Data.DataColumn S_KamerasystemColumn { get { return this.Columns["S_Kamerasystem"]; } }
            public global::System.Data.DataColumn S_WetterColumn { get { return this.Columns["S_Wetter"]; } }
            public global::System.Data.DataColumn S_InnenschutzMerkmal1Column { get { return this.Columns["S_InnenschutzMerkmal1"]; } }
            public global::System.Data.DataColumn S_InnenschutzMerkmal2Column { get { return this.Columns["S_InnenschutzMerkmal2"]; } }
            public global::System.Data.DataColumn S_InnenschutzMerkmal3Column { get { return this.Columns["S_InnenschutzMerkmal3"]; } }
            public global::System.Data.DataColumn S_BemerkungColumn { get { return this.Columns["S_Bemerkung"]; } }
            public global::System.Data.DataColumn S_GesamteLängeColumn { get { return this.Columns["S_GesamteLänge"]; } }
            public global::System.Data.DataColumn S_FilmDateiNameColumn { get { return this.Columns["S_FilmDateiName"]; } }
            public global::System.Data.DataColumn S_UntersuchteLängeColumn { get { return this.Columns["S_UntersuchteLänge"]; } }
            public global::System.Data.DataColumn S_HGMassstabColumn { get { return this.Columns["S_HGMassstab"]; } }
            public global::System.Data.DataColumn S_DatenträgerbezeichnungColumn { get { return this.Columns["S_Datenträgerbezeichnung"]; } }
            public global::System.Data.DataColumn S_DatenträgernummerColumn { get { return this.Columns["S_Datenträgernummer"]; } }
            /// <summary>
            /// Returns a detached row; it joins the table only through
            /// AddT_UntersuchungenATVM143_1999Row.
            /// </summary>
            public T_UntersuchungenATVM143_1999Row NewT_UntersuchungenATVM143_1999Row() { return ((T_UntersuchungenATVM143_1999Row)(this.NewRow())); }
            /// <summary>
            /// Throws ArgumentException for a row of another table or one already added.
            /// </summary>
            public void AddT_UntersuchungenATVM143_1999Row(T_UntersuchungenATVM143_1999Row row) { this.Rows.Add(row); }
            /// <summary>
            /// Takes all 27 values in InitClass column order. Its int, double and DateTime
            /// parameters cannot be null, so a row added this way has a value in each of those
            /// columns; only the string columns can end up as DBNull. Values of the same type
            /// placed in the wrong position are stored in the wrong column without error.
            /// </summary>
            public T_UntersuchungenATVM143_1999Row AddT_UntersuchungenATVM143_1999Row(int S_UntersuchungNr, string S_HaltungBezeichnung, global::System.DateTime S_DatumDerUntersuchung, string S_HaltungVon, string S_HaltungBis, string S_Untersuchungsrichtung, string S_MaterialKurzbezeichnung, string S_StraßennameStandortbezeichnung, string S_PlanUnterlagen, string S_ArtDesKanals, string S_NummerDerVideokassette, string S_Profilart, int S_Profilbreite, int S_Profilhöhe, string S_Baujahr, string S_Kamerasystem, string S_Wetter, string S_InnenschutzMerkmal1, string S_InnenschutzMerkmal2, string S_InnenschutzMerkmal3, string S_Bemerkung, double S_GesamteLänge, string S_FilmDateiName, double S_UntersuchteLänge, int S_HGMassstab, string S_Datenträgerbezeichnung, int S_Datenträgernummer) {
                // The row is created first so the values can be set while it is still detached.
                T_UntersuchungenATVM143_1999Row rowT_UntersuchungenATVM143_1999Row = ((T_UntersuchungenATVM143_1999Row)(this.NewRow()));
                // The 27 elements must follow the order of the columns; one too many makes the
                // assignment throw.
                rowT_UntersuchungenATVM143_1999Row.ItemArray = new object[] { S_UntersuchungNr, S_HaltungBezeichnung, S_DatumDerUntersuchung, S_HaltungVon, S_HaltungBis, S_Untersuchungsrichtung, S_MaterialKurzbezeichnung, S_StraßennameStandortbezeichnung, S_PlanUnterlagen, S_ArtDesKanals, S_NummerDerVideokassette, S_Profilart, S_Profilbreite, S_Profilhöhe, S_Baujahr, S_Kamerasystem, S_Wetter, S_InnenschutzMerkmal1, S_InnenschutzMerkmal2, S_InnenschutzMerkmal3, S_Bemerkung, S_GesamteLänge, S_FilmDateiName, S_UntersuchteLänge, S_HGMassstab, S_Datenträgerbezeichnung, S_Datenträgernummer };
                // Adding raises the row events and is when the row becomes reachable as a parent
                // through the relation.
                this.Rows.Add(rowT_UntersuchungenATVM143_1999Row);
                // Returns the added row so the caller can reach its defects or change it further.
                return rowT_UntersuchungenATVM143_1999Row;
            }
            /// <summary>
            /// Yields untyped rows, deleted ones included.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            /// <summary>
            /// Lets copies keep the typed class.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new T_UntersuchungenATVM143_1999DataTable(); }
            /// <summary>
            /// Makes every row a T_UntersuchungenATVM143_1999Row.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_UntersuchungenATVM143_1999Row(builder); }
            /// <summary>
            /// Names the same class NewRowFromBuilder creates.
            /// </summary>
            protected override global::System.Type GetRowType() { return typeof(T_UntersuchungenATVM143_1999Row); }
            private void InitClass() {
                // 27 columns, the same count as the ISYBAU inspection table but with different
                // names and types in places. The order here drives the value-taking Add overload.
                DS.AddColumns(this,
                    "S_UntersuchungNr", typeof(int),
                    "S_HaltungBezeichnung", typeof(string),
                    "S_DatumDerUntersuchung", typeof(global::System.DateTime),
                    "S_HaltungVon", typeof(string),
                    "S_HaltungBis", typeof(string),
                    "S_Untersuchungsrichtung", typeof(string),
                    "S_MaterialKurzbezeichnung", typeof(string),
                    "S_StraßennameStandortbezeichnung", typeof(string),
                    "S_PlanUnterlagen", typeof(string),
                    "S_ArtDesKanals", typeof(string),
                    "S_NummerDerVideokassette", typeof(string),
                    "S_Profilart", typeof(string),
                    "S_Profilbreite", typeof(int),
                    "S_Profilhöhe", typeof(int),
                    "S_Baujahr", typeof(string),
                    "S_Kamerasystem", typeof(string),
                    "S_Wetter", typeof(string),
                    "S_InnenschutzMerkmal1", typeof(string),
                    "S_InnenschutzMerkmal2", typeof(string),
                    "S_InnenschutzMerkmal3", typeof(string),
                    "S_Bemerkung", typeof(string),
                    "S_GesamteLänge", typeof(double),
                    "S_FilmDateiName", typeof(string),
                    "S_UntersuchteLänge", typeof(double),
                    "S_HGMassstab", typeof(int),
                    "S_Datenträgerbezeichnung", typeof(string),
                    "S_Datenträgernummer", typeof(int));
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_UntersuchungenATVM143_1999Row : global::System.Data.DataRow {
            /// <summary>
            /// Cached owning table.
            /// </summary>
            private T_UntersuchungenATVM143_1999DataTable tableT_UntersuchungenATVM143_1999;
            /// <summary>
            /// The cast of Table holds for rows made by this table.
            /// </summary>
            internal T_UntersuchungenATVM143_1999Row(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableT_UntersuchungenATVM143_1999 = ((T_UntersuchungenATVM143_1999DataTable)(this.Table)); }
            /// <summary>
            /// The parent key of the relation; changing it on a row with defects breaks their link,
            /// since no constraint carries the change over to the child rows. This column has no
            /// Is...Null helper.
            /// </summary>
            public int S_UntersuchungNr { get { return ((int)(DS.Value(this, this.tableT_UntersuchungenATVM143_1999.S_UntersuchungNrColumn))); } set { this[this.tableT_UntersuchungenATVM143_1999.S_UntersuchungNrColumn] = value; } }
            public string S_HaltungBezeichnung { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenATVM143_1999.S_HaltungBezeichnungColumn))); } set { this[this.tableT_UntersuchungenATVM143_1999.S_HaltungBezeichnungColumn] = value; } }
            /// <summary>
            /// Unboxes to DateTime; check IsS_DatumDerUntersuchungNull first.
            /// </summary>
            public global::System.DateTime S_DatumDerUntersuchung { get { return ((global::System.DateTime)(DS.Value(this, this.tableT_UntersuchungenATVM143_1999.S_DatumDerUntersuchungColumn))); } set { this[this.tableT_UntersuchungenATVM143_1999.S_DatumDerUntersuchungColumn] = value; } }
            public string S_HaltungVon { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenATVM143_1999.S_HaltungVonColumn))); } set { this[this.tableT_UntersuchungenATVM143_1999.S_HaltungVonColumn] = value; } }
            public string S_HaltungBis { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenATVM143_1999.S_HaltungBisColumn))); } set { this[this.tableT_UntersuchungenATVM143_1999.S_HaltungBisColumn] = value; } }
            public string S_Untersuchungsrichtung { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenATVM143_1999.S_UntersuchungsrichtungColumn))); } set { this[this.tableT_UntersuchungenATVM143_1999.S_UntersuchungsrichtungColumn] = value; } }
            public string S_MaterialKurzbezeichnung { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenATVM143_1999.S_MaterialKurzbezeichnungColumn))); } set { this[this.tableT_UntersuchungenATVM143_1999.S_MaterialKurzbezeichnungColumn] = value; } }
            public string S_StraßennameStandortbezeichnung { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenATVM143_1999.S_StraßennameStandortbezeichnungColumn))); } set { this[this.tableT_UntersuchungenATVM143_1999.S_StraßennameStandortbezeichnungColumn] = value; } }
            public string S_PlanUnterlagen { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenATVM143_1999.S_PlanUnterlagenColumn))); } set { this[this.tableT_UntersuchungenATVM143_1999.S_PlanUnterlagenColumn] = value; } }
            public string S_ArtDesKanals { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenATVM143_1999.S_ArtDesKanalsColumn))); } set { this[this.tableT_UntersuchungenATVM143_1999.S_ArtDesKanalsColumn] = value; } }
            public string S_NummerDerVideokassette { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenATVM143_1999.S_NummerDerVideokassetteColumn))); } set { this[this.tableT_UntersuchungenATVM143_1999.S_NummerDerVideokassetteColumn] = value; } }
            /// <summary>
            /// A string here, unlike the int S_Profilart of the ISYBAU inspection table.
            /// </summary>
            public string S_Profilart { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenATVM143_1999.S_ProfilartColumn))); } set { this[this.tableT_UntersuchungenATVM143_1999.S_ProfilartColumn] = value; } }
            public int S_Profilbreite { get { return ((int)(DS.Value(this, this.tableT_UntersuchungenATVM143_1999.S_ProfilbreiteColumn))); } set { this[this.tableT_UntersuchungenATVM143_1999.S_ProfilbreiteColumn] = value; } }
            public int S_Profilhöhe { get { return ((int)(DS.Value(this, this.tableT_UntersuchungenATVM143_1999.S_ProfilhöheColumn))); } set { this[this.tableT_UntersuchungenATVM143_1999.S_ProfilhöheColumn] = value; } }
            public string S_Baujahr { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenATVM143_1999.S_BaujahrColumn))); } set { this[this.tableT_UntersuchungenATVM143_1999.S_BaujahrColumn] = value; } }
            public string S_Kamerasystem { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenATVM143_1999.S_KamerasystemColumn))); } set { this[this.tableT_UntersuchungenATVM143_1999.S_KamerasystemColumn] = value; } }
            public string S_Wetter { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenATVM143_1999.S_WetterColumn))); } set { this[this.tableT_UntersuchungenATVM143_1999.S_WetterColumn] = value; } }
            public string S_InnenschutzMerkmal1 { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenATVM143_1999.S_InnenschutzMerkmal1Column))); } set { this[this.tableT_UntersuchungenATVM143_1999.S_InnenschutzMerkmal1Column] = value; } }
            public string S_InnenschutzMerkmal2 { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenATVM143_1999.S_InnenschutzMerkmal2Column))); } set { this[this.tableT_UntersuchungenATVM143_1999.S_InnenschutzMerkmal2Column] = value; } }
            public string S_InnenschutzMerkmal3 { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenATVM143_1999.S_InnenschutzMerkmal3Column))); } set { this[this.tableT_UntersuchungenATVM143_1999.S_InnenschutzMerkmal3Column] = value; } }
            public string S_Bemerkung { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenATVM143_1999.S_BemerkungColumn))); } set { this[this.tableT_UntersuchungenATVM143_1999.S_BemerkungColumn] = value; } }
            /// <summary>
            /// Unboxes to double.
            /// </summary>
            public double S_GesamteLänge { get { return ((double)(DS.Value(this, this.tableT_UntersuchungenATVM143_1999.S_GesamteLängeColumn))); } set { this[this.tableT_UntersuchungenATVM143_1999.S_GesamteLängeColumn] = value; } }
            public string S_FilmDateiName { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenATVM143_1999.S_FilmDateiNameColumn))); } set { this[this.tableT_UntersuchungenATVM143_1999.S_FilmDateiNameColumn] = value; } }
            public double S_UntersuchteLänge { get { return ((double)(DS.Value(this, this.tableT_UntersuchungenATVM143_1999.S_UntersuchteLängeColumn))); } set { this[this.tableT_UntersuchungenATVM143_1999.S_UntersuchteLängeColumn] = value; } }
            public int S_HGMassstab { get { return ((int)(DS.Value(this, this.tableT_UntersuchungenATVM143_1999.S_HGMassstabColumn))); } set { this[this.tableT_UntersuchungenATVM143_1999.S_HGMassstabColumn] = value; } }
            public string S_Datenträgerbezeichnung { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenATVM143_1999.S_DatenträgerbezeichnungColumn))); } set { this[this.tableT_UntersuchungenATVM143_1999.S_DatenträgerbezeichnungColumn] = value; } }
            /// <summary>
            /// The last of 27 properties.
            /// </summary>
            public int S_Datenträgernummer { get { return ((int)(DS.Value(this, this.tableT_UntersuchungenATVM143_1999.S_DatenträgernummerColumn))); } set { this[this.tableT_UntersuchungenATVM143_1999.S_DatenträgernummerColumn] = value; } }
            /// <summary>
            /// The null helpers cover every column except S_UntersuchungNr.
            /// </summary>
            public bool IsS_HaltungBezeichnungNull() { return this.IsNull(this.tableT_UntersuchungenATVM143_1999.S_HaltungBezeichnungColumn); }
            /// <summary>
            /// Stores DBNull; the getter throws until a value is set again.
            /// </summary>
            public void SetS_HaltungBezeichnungNull() { this[this.tableT_UntersuchungenATVM143_1999.S_HaltungBezeichnungColumn] = global::System.Convert.DBNull; }
            public bool IsS_DatumDerUntersuchungNull() { return this.IsNull(this.tableT_UntersuchungenATVM143_1999.S_DatumDerUntersuchungColumn); }
            public void SetS_DatumDerUntersuchungNull() { this[this.tableT_UntersuchungenATVM143_1999.S_DatumDerUntersuchungColumn] = global::System.Convert.DBNull; }
            public bool IsS_HaltungVonNull() { return this.IsNull(this.tableT_UntersuchungenATVM143_1999.S_HaltungVonColumn); }
            public void SetS_HaltungVonNull() { this[this.tableT_UntersuchungenATVM143_1999.S_HaltungVonColumn] = global::System.Convert.DBNull; }
            public bool IsS_HaltungBisNull() { return this.IsNull(this.tableT_UntersuchungenATVM143_1999.S_HaltungBisColumn); }
            public void SetS_HaltungBisNull() { this[this.tableT_UntersuchungenATVM143_1999.S_HaltungBisColumn] = global::System.Convert.DBNull; }
            public bool IsS_UntersuchungsrichtungNull() { return this.IsNull(this.tableT_UntersuchungenATVM143_1999.S_UntersuchungsrichtungColumn); }
            public void SetS_UntersuchungsrichtungNull() { this[this.tableT_UntersuchungenATVM143_1999.S_UntersuchungsrichtungColumn] = global::System.Convert.DBNull; }
            public bool IsS_MaterialKurzbezeichnungNull() { return this.IsNull(this.tableT_UntersuchungenATVM143_1999.S_MaterialKurzbezeichnungColumn); }
            public void SetS_MaterialKurzbezeichnungNull() { this[this.tableT_UntersuchungenATVM143_1999.S_MaterialKurzbezeichnungColumn] = global::System.Convert.DBNull; }
            public bool IsS_StraßennameStandortbezeichnungNull() { return this.IsNull(this.tableT_UntersuchungenATVM143_1999.S_StraßennameStandortbezeichnungColumn); }
            public void SetS_StraßennameStandortbezeichnungNull() { this[this.tableT_UntersuchungenATVM143_1999.S_StraßennameStandortbezeichnungColumn] = global::System.Convert.DBNull; }
            public bool IsS_PlanUnterlagenNull() { return this.IsNull(this.tableT_UntersuchungenATVM143_1999.S_PlanUnterlagenColumn); }
            public void SetS_PlanUnterlagenNull() { this[this.tableT_UntersuchungenATVM143_1999.S_PlanUnterlagenColumn] = global::System.Convert.DBNull; }
            public bool IsS_ArtDesKanalsNull() { return this.IsNull(this.tableT_UntersuchungenATVM143_1999.S_ArtDesKanalsColumn); }
            public void SetS_ArtDesKanalsNull() { this[this.tableT_UntersuchungenATVM143_1999.S_ArtDesKanalsColumn] = global::System.Convert.DBNull; }
            public bool IsS_NummerDerVideokassetteNull() { return this.IsNull(this.tableT_UntersuchungenATVM143_1999.S_NummerDerVideokassetteColumn); }
            public void SetS_NummerDerVideokassetteNull() { this[this.tableT_UntersuchungenATVM143_1999.S_NummerDerVideokassetteColumn] = global::System.Convert.DBNull; }
            /// <summary>
            /// True only for DBNull; an empty string is a value.
            /// </summary>
            public bool IsS_ProfilartNull() { return this.IsNull(this.tableT_UntersuchungenATVM143_1999.S_ProfilartColumn); }
            public void SetS_ProfilartNull() { this[this.tableT_UntersuchungenATVM143_1999.S_ProfilartColumn] = global::System.Convert.DBNull; }
            public bool IsS_ProfilbreiteNull() { return this.IsNull(this.tableT_UntersuchungenATVM143_1999.S_ProfilbreiteColumn); }
            public void SetS_ProfilbreiteNull() { this[this.tableT_UntersuchungenATVM143_1999.S_ProfilbreiteColumn] = global::System.Convert.DBNull; }
            public bool IsS_ProfilhöheNull() { return this.IsNull(this.tableT_UntersuchungenATVM143_1999.S_ProfilhöheColumn); }
            public void SetS_ProfilhöheNull() { this[this.tableT_UntersuchungenATVM143_1999.S_ProfilhöheColumn] = global::System.Convert.DBNull; }
            public bool IsS_BaujahrNull() { return this.IsNull(this.tableT_UntersuchungenATVM143_1999.S_BaujahrColumn); }
            public void SetS_BaujahrNull() { this[this.tableT_UntersuchungenATVM143_1999.S_BaujahrColumn] = global::System.Convert.DBNull; }
            public bool IsS_KamerasystemNull() { return this.IsNull(this.tableT_UntersuchungenATVM143_1999.S_KamerasystemColumn); }
            public void SetS_KamerasystemNull() { this[this.tableT_UntersuchungenATVM143_1999.S_KamerasystemColumn] = global::System.Convert.DBNull; }
            public bool IsS_WetterNull() { return this.IsNull(this.tableT_UntersuchungenATVM143_1999.S_WetterColumn); }
            public void SetS_WetterNull() { this[this.tableT_UntersuchungenATVM143_1999.S_WetterColumn] = global::System.Convert.DBNull; }
            public bool IsS_InnenschutzMerkmal1Null() { return this.IsNull(this.tableT_UntersuchungenATVM143_1999.S_InnenschutzMerkmal1Column); }
            public void SetS_InnenschutzMerkmal1Null() { this[this.tableT_UntersuchungenATVM143_1999.S_InnenschutzMerkmal1Column] = global::System.Convert.DBNull; }
            public bool IsS_InnenschutzMerkmal2Null() { return this.IsNull(this.tableT_UntersuchungenATVM143_1999.S_InnenschutzMerkmal2Column); }
            public void SetS_InnenschutzMerkmal2Null() { this[this.tableT_UntersuchungenATVM143_1999.S_InnenschutzMerkmal2Column] = global::System.Convert.DBNull; }
            public bool IsS_InnenschutzMerkmal3Null() { return this.IsNull(this.tableT_UntersuchungenATVM143_1999.S_InnenschutzMerkmal3Column); }
            public void SetS_InnenschutzMerkmal3Null() { this[this.tableT_UntersuchungenATVM143_1999.S_InnenschutzMerkmal3Column] = global::System.Convert.DBNull; }
            public bool IsS_BemerkungNull() { return this.IsNull(this.tableT_UntersuchungenATVM143_1999.S_BemerkungColumn); }
            public void SetS_BemerkungNull() { this[this.tableT_UntersuchungenATVM143_1999.S_BemerkungColumn] = global::System.Convert.DBNull; }
            public bool IsS_GesamteLängeNull() { return this.IsNull(this.tableT_UntersuchungenATVM143_1999.S_GesamteLängeColumn); }
            public void SetS_GesamteLängeNull() { this[this.tableT_UntersuchungenATVM143_1999.S_GesamteLängeColumn] = global::System.Convert.DBNull; }
            public bool IsS_FilmDateiNameNull() { return this.IsNull(this.tableT_UntersuchungenATVM143_1999.S_FilmDateiNameColumn); }
            public void SetS_FilmDateiNameNull() { this[this.tableT_UntersuchungenATVM143_1999.S_FilmDateiNameColumn] = global::System.Convert.DBNull; }
            public bool IsS_UntersuchteLängeNull() { return this.IsNull(this.tableT_UntersuchungenATVM143_1999.S_UntersuchteLängeColumn); }
            public void SetS_UntersuchteLängeNull() { this[this.tableT_UntersuchungenATVM143_1999.S_UntersuchteLängeColumn] = global::System.Convert.DBNull; }
            public bool IsS_HGMassstabNull() { return this.IsNull(this.tableT_UntersuchungenATVM143_1999.S_HGMassstabColumn); }
            public void SetS_HGMassstabNull() { this[this.tableT_UntersuchungenATVM143_1999.S_HGMassstabColumn] = global::System.Convert.DBNull; }
            public bool IsS_DatenträgerbezeichnungNull() { return this.IsNull(this.tableT_UntersuchungenATVM143_1999.S_DatenträgerbezeichnungColumn); }
            public void SetS_DatenträgerbezeichnungNull() { this[this.tableT_UntersuchungenATVM143_1999.S_DatenträgerbezeichnungColumn] = global::System.Convert.DBNull; }
            public bool IsS_DatenträgernummerNull() { return this.IsNull(this.tableT_UntersuchungenATVM143_1999.S_DatenträgernummerColumn); }
            /// <summary>
            /// The last helper pair; 26 of the 27 columns have one.
            /// </summary>
            public void SetS_DatenträgernummerNull() { this[this.tableT_UntersuchungenATVM143_1999.S_DatenträgernummerColumn] = global::System.Convert.DBNull; }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class T_UntersuchungenATVM143_1999RowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// The changed row.
            /// </summary>
            private T_UntersuchungenATVM143_1999Row eventRow;
            /// <summary>
            /// The kind of change.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            /// <summary>
            /// Stores both arguments as given.
            /// </summary>
            public T_UntersuchungenATVM143_1999RowChangeEvent(T_UntersuchungenATVM143_1999Row row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            /// <summary>
            /// Returns the stored row.
            /// </summary>
            public T_UntersuchungenATVM143_1999Row Row { get { return this.eventRow; } }
            /// <summary>
            /// Returns the stored action.
            /// </summary>
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_UntersuchungenKKSP_2005DataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// The name must equal the string DS.InitVars uses.
            /// </summary>
            public T_UntersuchungenKKSP_2005DataTable() : base("T_UntersuchungenKKSP_2005") {
                this.InitClass();
            }
            /// <summary>
            /// Counts rows, including those marked Deleted until AcceptChanges.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// An index out of range throws IndexOutOfRangeException.
            /// </summary>
            public T_UntersuchungenKKSP_2005Row this[int index] { get { return ((T_UntersuchungenKKSP_2005Row)(this.Rows[index])); } }
            /// <summary>
            /// The first seven columns are fixed fields; then come twenty label and text pairs, and
            /// the last three columns are the data-carrier fields and S_UntersuchungNr.
            /// </summary>
            public global::System.Data.DataColumn S_DatumDerUntersuchungColumn { get { return this.Columns["S_DatumDerUntersuchung"]; } }
            /// <summary>
            /// The column name S_Bezeichung is used exactly as written, also in InitClass and in
            /// the row property; changing one spelling alone breaks the lookup.
            /// </summary>
            public global::System.Data.DataColumn S_BezeichungColumn { get { return this.Columns["S_Bezeichung"]; } }
            public global::System.Data.DataColumn S_VonPunktColumn { get { return this.Columns["S_VonPunkt"]; } }
            public global::System.Data.DataColumn S_BisPunktColumn { get { return this.Columns["S_BisPunkt"]; } }
            /// <summary>
            /// S_UntersuchungRichtung is an int in this table, while the ISYBAU and ATVM143
            /// inspection tables hold a string S_Untersuchungsrichtung.
            /// </summary>
            public global::System.Data.DataColumn S_UntersuchungRichtungColumn { get { return this.Columns["S_UntersuchungRichtung"]; } }
            public global::System.Data.DataColumn S_UntersuchteLängeColumn { get { return this.Columns["S_UntersuchteLänge"]; } }
            public global::System.Data.DataColumn S_GesamteLängeColumn { get { return this.Columns["S_GesamteLänge"]; } }
            /// <summary>
            /// Twenty pairs of label and text columns, numbered 1 to 20.
            /// </summary>
            public global::System.Data.DataColumn S_Feld1LabelColumn { get { return this.Columns["S_Feld1Label"]; } }
            public global::System.Data.DataColumn S_Feld1TextColumn { get { return this.Columns["S_Feld1Text"]; } }
            public global::System.Data.DataColumn S_Feld2LabelColumn { get { return this.Columns["S_Feld2Label"]; } }
            public global::System.Data.DataColumn S_Feld2TextColumn { get { return this.Columns["S_Feld2Text"]; } }
            public global::System.Data.DataColumn S_Feld3LabelColumn { get { return this.Columns["S_Feld3Label"]; } }
            public global::System.Data.DataColumn S_Feld3TextColumn { get { return this.Columns["S_Feld3Text"]; } }
            public global::System.Data.DataColumn S_Feld4LabelColumn { get { return this.Columns["S_Feld4Label"]; } }
            public global::System.Data.DataColumn S_Feld4TextColumn { get { return this.Columns["S_Feld4Text"]; } }
            public global::System.Data.DataColumn S_Feld5LabelColumn { get { return this.Columns["S_Feld5Label"]; } }
            public global::System.Data.DataColumn S_Feld5TextColumn { get { return this.Columns["S_Feld5Text"]; } }
            public global::System.Data.DataColumn S_Feld6LabelColumn { get { return this.Columns["S_Feld6Label"]; } }
            public global::System.Data.DataColumn S_Feld6TextColumn { get { return this.Columns["S_Feld6Text"]; } }
            public global::System.Data.DataColumn S_Feld7LabelColumn { get { return this.Columns["S_Feld7Label"]; } }
            public global::System.Data.DataColumn S_Feld7TextColumn { get { return this.Columns["S_Feld7Text"]; } }
            public global::System.Data.DataColumn S_Feld8LabelColumn { get { return this.Columns["S_Feld8Label"]; } }
            public global::System.Data.DataColumn S_Feld8TextColumn { get { return this.Columns["S_Feld8Text"]; } }
            public global::System.Data.DataColumn S_Feld9LabelColumn { get { return this.Columns["S_Feld9Label"]; } }
            public global::System.Data.DataColumn S_Feld9TextColumn { get { return this.Columns["S_Feld9Text"]; } }
            public global::System.Data.DataColumn S_Feld10LabelColumn { get { return this.Columns["S_Feld10Label"]; } }
            public global::System.Data.DataColumn S_Feld10TextColumn { get { return this.Columns["S_Feld10Text"]; } }
            public global::System.Data.DataColumn S_Feld11LabelColumn { get { return this.Columns["S_Feld11Label"]; } }
            public global::System.Data.DataColumn S_Feld11TextColumn { get { return this.Columns["S_Feld11Text"]; } }
            public global::System.Data.DataColumn S_Feld12LabelColumn { get { return this.Columns["S_Feld12Label"]; } }
            public global::System.Data.DataColumn S_Feld12TextColumn { get { return this.Columns["S_Feld12Text"]; } }
            public global::System.Data.DataColumn S_Feld13LabelColumn { get { return this.Columns["S_Feld13Label"]; } }
            public global::System.Data.DataColumn S_Feld13TextColumn { get { return this.Columns["S_Feld13Text"]; } }
            public global::System.Data.DataColumn S_Feld14LabelColumn { get { return this.Columns["S_Feld14Label"]; } }
            public global::System.Data.DataColumn S_Feld14TextColumn { get { return this.Columns["S_Feld14Text"]; } }
            public global::System.Data.DataColumn S_Feld15LabelColumn { get { return this.Columns["S_Feld15Label"]; } }
            public global::System.Data.DataColumn S_Feld15TextColumn { get { return this.Columns["S_Feld15Text"]; } }
            public global::System.Data.DataColumn S_Feld16LabelColumn { get { return this.Columns["S_Feld16Label"]; } }
            public global::System.Data.DataColumn S_Feld16TextColumn { get { return this.Columns["S_Feld16Text"]; } }
            public global::System.Data.DataColumn S_Feld17LabelColumn { get { return this.Columns["S_Feld17Label"]; } }
            public global::System.Data.DataColumn S_Feld17TextColumn { get { return this.Columns["S_Feld17Text"]; } }
            public global::System.Data.DataColumn S_Feld18LabelColumn { get { return this.Columns["S_Feld18Label"]; } }
            public global::System.Data.DataColumn S_Feld18TextColumn { get { return this.Columns["S_Feld18Text"]; } }
            public global::System.Data.DataColumn S_Feld19LabelColumn { get { return this.Columns["S_Feld19Label"]; } }
            public global::System.Data.DataColumn S_Feld19TextColumn { get { return this.Columns["S_Feld19Text"]; } }
            public global::System.Data.DataColumn S_Feld20LabelColumn { get { return this.Columns["S_Feld20Label"]; } }
            /// <summary>
            /// Pair 20 is the last.
            /// </summary>
            public global::System.Data.DataColumn S_Feld20TextColumn { get { return this.Columns["S_Feld20Text"]; } }
            public global::System.Data.DataColumn S_DatenträgerbezeichnungColumn { get { return this.Columns["S_Datenträgerbezeichnung"]; } }
            public global::System.Data.DataColumn S_DatenträgernummerColumn { get { return this.Columns["S_Datenträgernummer"]; } }
            /// <summary>
            /// S_UntersuchungNr is the last column here, so it is also the last element of
            /// ItemArray for this table.
            /// </summary>
            public global::System.Data.DataColumn S_UntersuchungNrColumn { get { return this.Columns["S_UntersuchungNr"]; } }
            /// <summary>
            /// No value-taking Add overload exists; fill the detached row through its properties
            /// before adding it.
            /// </summary>
            public T_UntersuchungenKKSP_2005Row NewT_UntersuchungenKKSP_2005Row() { return ((T_UntersuchungenKKSP_2005Row)(this.NewRow())); }
            /// <summary>
            /// Throws ArgumentException for a row of another table or one already added.
            /// </summary>
            public void AddT_UntersuchungenKKSP_2005Row(T_UntersuchungenKKSP_2005Row row) { this.Rows.Add(row); }
            /// <summary>
            /// Yields untyped rows, deleted ones included.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            /// <summary>
            /// Lets copies keep the typed class.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new T_UntersuchungenKKSP_2005DataTable(); }
            /// <summary>
            /// Makes every row a T_UntersuchungenKKSP_2005Row.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_UntersuchungenKKSP_2005Row(builder); }
            /// <summary>
            /// Names the same class NewRowFromBuilder creates.
            /// </summary>
            protected override global::System.Type GetRowType() { return typeof(T_UntersuchungenKKSP_2005Row); }
            private void InitClass() {
                // 50 columns, all nullable and without defaults. The order here decides each
                // column's ordinal and the ItemArray order.
                DS.AddColumns(this,
                    "S_DatumDerUntersuchung", typeof(global::System.DateTime),
                    "S_Bezeichung", typeof(string),
                    "S_VonPunkt", typeof(string),
                    "S_BisPunkt", typeof(string),
                    "S_UntersuchungRichtung", typeof(int),
                    "S_UntersuchteLänge", typeof(double),
                    "S_GesamteLänge", typeof(double),
                    "S_Feld1Label", typeof(string),
                    "S_Feld1Text", typeof(string),
                    "S_Feld2Label", typeof(string),
                    "S_Feld2Text", typeof(string),
                    "S_Feld3Label", typeof(string),
                    "S_Feld3Text", typeof(string),
                    "S_Feld4Label", typeof(string),
                    "S_Feld4Text", typeof(string),
                    "S_Feld5Label", typeof(string),
                    "S_Feld5Text", typeof(string),
                    "S_Feld6Label", typeof(string),
                    "S_Feld6Text", typeof(string),
                    "S_Feld7Label", typeof(string),
                    "S_Feld7Text", typeof(string),
                    "S_Feld8Label", typeof(string),
                    "S_Feld8Text", typeof(string),
                    "S_Feld9Label", typeof(string),
                    "S_Feld9Text", typeof(string),
                    "S_Feld10Label", typeof(string),
                    "S_Feld10Text", typeof(string),
                    "S_Feld11Label", typeof(string),
                    "S_Feld11Text", typeof(string),
                    "S_Feld12Label", typeof(string),
                    "S_Feld12Text", typeof(string),
                    "S_Feld13Label", typeof(string),
                    "S_Feld13Text", typeof(string),
                    "S_Feld14Label", typeof(string),
                    "S_Feld14Text", typeof(string),
                    "S_Feld15Label", typeof(string),
                    "S_Feld15Text", typeof(string),
                    "S_Feld16Label", typeof(string),
                    "S_Feld16Text", typeof(string),
                    "S_Feld17Label", typeof(string),
                    "S_Feld17Text", typeof(string),
                    "S_Feld18Label", typeof(string),
                    "S_Feld18Text", typeof(string),
                    "S_Feld19Label", typeof(string),
                    "S_Feld19Text", typeof(string),
                    "S_Feld20Label", typeof(string),
                    "S_Feld20Text", typeof(string),
                    "S_Datenträgerbezeichnung", typeof(string),
                    "S_Datenträgernummer", typeof(int),
                    "S_UntersuchungNr", typeof(int));
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_UntersuchungenKKSP_2005Row : global::System.Data.DataRow {
            /// <summary>
            /// Cached owning table.
            /// </summary>
            private T_UntersuchungenKKSP_2005DataTable tableT_UntersuchungenKKSP_2005;
            /// <summary>
            /// The cast of Table holds for rows made by this table.
            /// </summary>
            internal T_UntersuchungenKKSP_2005Row(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableT_UntersuchungenKKSP_2005 = ((T_UntersuchungenKKSP_2005DataTable)(this.Table)); }
            /// <summary>
            /// Unboxes to DateTime; check IsS_DatumDerUntersuchungNull first.
            /// </summary>
            public global::System.DateTime S_DatumDerUntersuchung { get { return ((global::System.DateTime)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_DatumDerUntersuchungColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_DatumDerUntersuchungColumn] = value; } }
            public string S_Bezeichung { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_BezeichungColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_BezeichungColumn] = value; } }
            public string S_VonPunkt { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_VonPunktColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_VonPunktColumn] = value; } }
            public string S_BisPunkt { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_BisPunktColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_BisPunktColumn] = value; } }
            /// <summary>
            /// Unboxes to int, unlike the string direction columns of the other inspection tables.
            /// </summary>
            public int S_UntersuchungRichtung { get { return ((int)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_UntersuchungRichtungColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_UntersuchungRichtungColumn] = value; } }
            /// <summary>
            /// Unboxes to double.
            /// </summary>
            public double S_UntersuchteLänge { get { return ((double)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_UntersuchteLängeColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_UntersuchteLängeColumn] = value; } }
            public double S_GesamteLänge { get { return ((double)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_GesamteLängeColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_GesamteLängeColumn] = value; } }
            /// <summary>
            /// Label of field 1; its text is a separate column and can be set or DBNull on its own.
            /// </summary>
            public string S_Feld1Label { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_Feld1LabelColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_Feld1LabelColumn] = value; } }
            public string S_Feld1Text { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_Feld1TextColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_Feld1TextColumn] = value; } }
            public string S_Feld2Label { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_Feld2LabelColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_Feld2LabelColumn] = value; } }
            public string S_Feld2Text { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_Feld2TextColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_Feld2TextColumn] = value; } }
            public string S_Feld3Label { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_Feld3LabelColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_Feld3LabelColumn] = value; } }
            public string S_Feld3Text { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_Feld3TextColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_Feld3TextColumn] = value; } }
            public string S_Feld4Label { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_Feld4LabelColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_Feld4LabelColumn] = value; } }
            public string S_Feld4Text { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_Feld4TextColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_Feld4TextColumn] = value; } }
            public string S_Feld5Label { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_Feld5LabelColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_Feld5LabelColumn] = value; } }
            public string S_Feld5Text { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_Feld5TextColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_Feld5TextColumn] = value; } }
            public string S_Feld6Label { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_Feld6LabelColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_Feld6LabelColumn] = value; } }
            public string S_Feld6Text { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_Feld6TextColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_Feld6TextColumn] = value; } }
            public string S_Feld7Label { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_Feld7LabelColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_Feld7LabelColumn] = value; } }
            public string S_Feld7Text { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_Feld7TextColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_Feld7TextColumn] = value; } }
            public string S_Feld8Label { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_Feld8LabelColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_Feld8LabelColumn] = value; } }
            public string S_Feld8Text { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_Feld8TextColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_Feld8TextColumn] = value; } }
            public string S_Feld9Label { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_Feld9LabelColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_Feld9LabelColumn] = value; } }
            public string S_Feld9Text { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_Feld9TextColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_Feld9TextColumn] = value; } }
            public string S_Feld10Label { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_Feld10LabelColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_Feld10LabelColumn] = value; } }
            public string S_Feld10Text { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_Feld10TextColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_Feld10TextColumn] = value; } }
            /// <summary>
            /// From field 11 on, the pairs exist only in this inspection table; the KKSP project
            /// table stops at 10.
            /// </summary>
            public string S_Feld11Label { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_Feld11LabelColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_Feld11LabelColumn] = value; } }
            public string S_Feld11Text { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_Feld11TextColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_Feld11TextColumn] = value; } }
            public string S_Feld12Label { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_Feld12LabelColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_Feld12LabelColumn] = value; } }
            public string S_Feld12Text { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_Feld12TextColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_Feld12TextColumn] = value; } }
            public string S_Feld13Label { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_Feld13LabelColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_Feld13LabelColumn] = value; } }
            public string S_Feld13Text { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_Feld13TextColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_Feld13TextColumn] = value; } }
            public string S_Feld14Label { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_Feld14LabelColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_Feld14LabelColumn] = value; } }
            public string S_Feld14Text { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_Feld14TextColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_Feld14TextColumn] = value; } }
            public string S_Feld15Label { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_Feld15LabelColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_Feld15LabelColumn] = value; } }
            public string S_Feld15Text { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_Feld15TextColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_Feld15TextColumn] = value; } }
            public string S_Feld16Label { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_Feld16LabelColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_Feld16LabelColumn] = value; } }
            public string S_Feld16Text { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_Feld16TextColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_Feld16TextColumn] = value; } }
            public string S_Feld17Label { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_Feld17LabelColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_Feld17LabelColumn] = value; } }
            public string S_Feld17Text { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_Feld17TextColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_Feld17TextColumn] = value; } }
            public string S_Feld18Label { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_Feld18LabelColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_Feld18LabelColumn] = value; } }
            public string S_Feld18Text { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_Feld18TextColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_Feld18TextColumn] = value; } }
            public string S_Feld19Label { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_Feld19LabelColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_Feld19LabelColumn] = value; } }
            public string S_Feld19Text { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_Feld19TextColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_Feld19TextColumn] = value; } }
            public string S_Feld20Label { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_Feld20LabelColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_Feld20LabelColumn] = value; } }
            /// <summary>
            /// The last text column.
            /// </summary>
            public string S_Feld20Text { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_Feld20TextColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_Feld20TextColumn] = value; } }
            public string S_Datenträgerbezeichnung { get { return ((string)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_DatenträgerbezeichnungColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_DatenträgerbezeichnungColumn] = value; } }
            /// <summary>
            /// Unboxes to int.
            /// </summary>
            public int S_Datenträgernummer { get { return ((int)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_DatenträgernummerColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_DatenträgernummerColumn] = value; } }
            /// <summary>
            /// The inspection number, read from the last column. It has no Is...Null helper, so a
            /// new row should be tested with IsNull(S_UntersuchungNrColumn) of the table first.
            /// </summary>
            public int S_UntersuchungNr { get { return ((int)(DS.Value(this, this.tableT_UntersuchungenKKSP_2005.S_UntersuchungNrColumn))); } set { this[this.tableT_UntersuchungenKKSP_2005.S_UntersuchungNrColumn] = value; } }
            /// <summary>
            /// The helpers cover 49 of the 50 columns; S_UntersuchungNr is the one without.
            /// </summary>
            public bool IsS_DatumDerUntersuchungNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_DatumDerUntersuchungColumn); }
            /// <summary>
            /// Stores DBNull; the getter throws until a value is set again.
            /// </summary>
            public void SetS_DatumDerUntersuchungNull() { this[this.tableT_UntersuchungenKKSP_2005.S_DatumDerUntersuchungColumn] = global::System.Convert.DBNull; }
            public bool IsS_BezeichungNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_BezeichungColumn); }
            public void SetS_BezeichungNull() { this[this.tableT_UntersuchungenKKSP_2005.S_BezeichungColumn] = global::System.Convert.DBNull; }
            public bool IsS_VonPunktNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_VonPunktColumn); }
            public void SetS_VonPunktNull() { this[this.tableT_UntersuchungenKKSP_2005.S_VonPunktColumn] = global::System.Convert.DBNull; }
            public bool IsS_BisPunktNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_BisPunktColumn); }
            public void SetS_BisPunktNull() { this[this.tableT_UntersuchungenKKSP_2005.S_BisPunktColumn] = global::System.Convert.DBNull; }
            public bool IsS_UntersuchungRichtungNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_UntersuchungRichtungColumn); }
            public void SetS_UntersuchungRichtungNull() { this[this.tableT_UntersuchungenKKSP_2005.S_UntersuchungRichtungColumn] = global::System.Convert.DBNull; }
            public bool IsS_UntersuchteLängeNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_UntersuchteLängeColumn); }
            public void SetS_UntersuchteLängeNull() { this[this.tableT_UntersuchungenKKSP_2005.S_UntersuchteLängeColumn] = global::System.Convert.DBNull; }
            public bool IsS_GesamteLängeNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_GesamteLängeColumn); }
            public void SetS_GesamteLängeNull() { this[this.tableT_UntersuchungenKKSP_2005.S_GesamteLängeColumn] = global::System.Convert.DBNull; }
            /// <summary>
            /// True only for DBNull; an empty label is a value.
            /// </summary>
            public bool IsS_Feld1LabelNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld1LabelColumn); }
            /// <summary>
            /// Clears only the label of field 1; its text stays.
            /// </summary>
            public void SetS_Feld1LabelNull() { this[this.tableT_UntersuchungenKKSP_2005.S_Feld1LabelColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld1TextNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld1TextColumn); }
            public void SetS_Feld1TextNull() { this[this.tableT_UntersuchungenKKSP_2005.S_Feld1TextColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld2LabelNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld2LabelColumn); }
            public void SetS_Feld2LabelNull() { this[this.tableT_UntersuchungenKKSP_2005.S_Feld2LabelColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld2TextNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld2TextColumn); }
            public void SetS_Feld2TextNull() { this[this.tableT_UntersuchungenKKSP_2005.S_Feld2TextColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld3LabelNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld3LabelColumn); }
            public void SetS_Feld3LabelNull() { this[this.tableT_UntersuchungenKKSP_2005.S_Feld3LabelColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld3TextNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld3TextColumn); }
            public void SetS_Feld3TextNull() { this[this.tableT_UntersuchungenKKSP_2005.S_Feld3TextColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld4LabelNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld4LabelColumn); }
            public void SetS_Feld4LabelNull() { this[this.tableT_UntersuchungenKKSP_2005.S_Feld4LabelColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld4TextNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld4TextColumn); }
            public void SetS_Feld4TextNull() { this[this.tableT_UntersuchungenKKSP_2005.S_Feld4TextColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld5LabelNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld5LabelColumn); }
            public void SetS_Feld5LabelNull() { this[this.tableT_UntersuchungenKKSP_2005.S_Feld5LabelColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld5TextNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld5TextColumn); }
            public void SetS_Feld5TextNull() { this[this.tableT_UntersuchungenKKSP_2005.S_Feld5TextColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld6LabelNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld6LabelColumn); }
            public void SetS_Feld6LabelNull() { this[this.tableT_UntersuchungenKKSP_2005.S_Feld6LabelColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld6TextNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld6TextColumn); }
            public void SetS_Feld6TextNull() { this[this.tableT_UntersuchungenKKSP_2005.S_Feld6TextColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld7LabelNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld7LabelColumn); }
            public void SetS_Feld7LabelNull() { this[this.tableT_UntersuchungenKKSP_2005.S_Feld7LabelColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld7TextNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld7TextColumn); }
            public void SetS_Feld7TextNull() { this[this.tableT_UntersuchungenKKSP_2005.S_Feld7TextColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld8LabelNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld8LabelColumn); }
            public void SetS_Feld8LabelNull() { this[this.tableT_UntersuchungenKKSP_2005.S_Feld8LabelColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld8TextNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld8TextColumn); }
            public void SetS_Feld8TextNull() { this[this.tableT_UntersuchungenKKSP_2005.S_Feld8TextColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld9LabelNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld9LabelColumn); }
            public void SetS_Feld9LabelNull() { this[this.tableT_UntersuchungenKKSP_2005.S_Feld9LabelColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld9TextNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld9TextColumn); }
            public void SetS_Feld9TextNull() { this[this.tableT_UntersuchungenKKSP_2005.S_Feld9TextColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld10LabelNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld10LabelColumn); }
            public void SetS_Feld10LabelNull() { this[this.tableT_UntersuchungenKKSP_2005.S_Feld10LabelColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld10TextNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld10TextColumn); }
            public void SetS_Feld10TextNull() { this[this.tableT_UntersuchungenKKSP_2005.S_Feld10TextColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld11LabelNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld11LabelColumn); }
            public void SetS_Feld11LabelNull() { this[this.tableT_UntersuchungenKKSP_2005.S_Feld11LabelColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld11TextNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld11TextColumn); }
            public void SetS_Feld11TextNull() { this[this.tableT_UntersuchungenKKSP_2005.S_Feld11TextColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld12LabelNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld12LabelColumn); }
            public void SetS_Feld12LabelNull() { this[this.tableT_UntersuchungenKKSP_2005.S_Feld12LabelColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld12TextNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld12TextColumn); }
            public void SetS_Feld12TextNull() { this[this.tableT_UntersuchungenKKSP_2005.S_Feld12TextColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld13LabelNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld13LabelColumn); }
            public void SetS_Feld13LabelNull() { this[this.tableT_UntersuchungenKKSP_2005.S_Feld13LabelColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld13TextNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld13TextColumn); }
            public void SetS_Feld13TextNull() { this[this.tableT_UntersuchungenKKSP_2005.S_Feld13TextColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld14LabelNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld14LabelColumn); }
            public void SetS_Feld14LabelNull() { this[this.tableT_UntersuchungenKKSP_2005.S_Feld14LabelColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld14TextNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld14TextColumn); }
            public void SetS_Feld14TextNull() { this[this.tableT_UntersuchungenKKSP_2005.S_Feld14TextColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld15LabelNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld15LabelColumn); }
            public void SetS_Feld15LabelNull() { this[this.tableT_UntersuchungenKKSP_2005.S_Feld15LabelColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld15TextNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld15TextColumn); }
            public void SetS_Feld15TextNull() { this[this.tableT_UntersuchungenKKSP_2005.S_Feld15TextColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld16LabelNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld16LabelColumn); }
            public void SetS_Feld16LabelNull() { this[this.tableT_UntersuchungenKKSP_2005.S_Feld16LabelColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld16TextNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld16TextColumn); }
            public void SetS_Feld16TextNull() { this[this.tableT_UntersuchungenKKSP_2005.S_Feld16TextColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld17LabelNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld17LabelColumn); }
            public void SetS_Feld17LabelNull() { this[this.tableT_UntersuchungenKKSP_2005.S_Feld17LabelColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld17TextNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld17TextColumn); }
            public void SetS_Feld17TextNull() { this[this.tableT_UntersuchungenKKSP_2005.S_Feld17TextColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld18LabelNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld18LabelColumn); }
            public void SetS_Feld18LabelNull() { this[this.tableT_UntersuchungenKKSP_2005.S_Feld18LabelColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld18TextNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld18TextColumn); }
            public void SetS_Feld18TextNull() { this[this.tableT_UntersuchungenKKSP_2005.S_Feld18TextColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld19LabelNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld19LabelColumn); }
            public void SetS_Feld19LabelNull() { this[this.tableT_UntersuchungenKKSP_2005.S_Feld19LabelColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld19TextNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld19TextColumn); }
            public void SetS_Feld19TextNull() { this[this.tableT_UntersuchungenKKSP_2005.S_Feld19TextColumn] = global::System.Convert.DBNull; }
            public bool IsS_Feld20LabelNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld20LabelColumn); }
            public void SetS_Feld20LabelNull() { this[this.tableT_UntersuchungenKKSP_2005.S_Feld20LabelColumn] = global::System.Convert.DBNull; }
            /// <summary>
            /// The helpers for field 20 close the label and text pairs.
            /// </summary>
            public bool IsS_Feld20TextNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld20TextColumn); }
            public void SetS_Feld20TextNull() { this[this.tableT_UntersuchungenKKSP_2005.S_Feld20TextColumn] = global::System.Convert.DBNull; }
            public bool IsS_DatenträgerbezeichnungNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_DatenträgerbezeichnungColumn); }
            public void SetS_DatenträgerbezeichnungNull() { this[this.tableT_UntersuchungenKKSP_2005.S_DatenträgerbezeichnungColumn] = global::System.Convert.DBNull; }
            public bool IsS_DatenträgernummerNull() { return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_DatenträgernummerColumn); }
            /// <summary>
            /// The last helper pair.
            /// </summary>
            public void SetS_DatenträgernummerNull() { this[this.tableT_UntersuchungenKKSP_2005.S_DatenträgernummerColumn] = global::System.Convert.DBNull; }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class T_UntersuchungenKKSP_2005RowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// The changed row.
            /// </summary>
            private T_UntersuchungenKKSP_2005Row eventRow;
            /// <summary>
            /// The kind of change.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            /// <summary>
            /// Stores both arguments as given.
            /// </summary>
            public T_UntersuchungenKKSP_2005RowChangeEvent(T_UntersuchungenKKSP_2005Row row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            /// <summary>
            /// Returns the stored row.
            /// </summary>
            public T_UntersuchungenKKSP_2005Row Row { get { return this.eventRow; } }
            /// <summary>
            /// Returns the stored action.
            /// </summary>
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_UntersuchungenEN13508_2003DataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// The name must equal the string DS.InitVars uses.
            /// </summary>
            public T_UntersuchungenEN13508_2003DataTable() : base("T_UntersuchungenEN13508_2003") {
                this.InitClass();
            }
            /// <summary>
            /// Rows can be counted even though the table has no columns.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// An index out of range throws IndexOutOfRangeException.
            /// </summary>
            public T_UntersuchungenEN13508_2003Row this[int index] { get { return ((T_UntersuchungenEN13508_2003Row)(this.Rows[index])); } }
            /// <summary>
            /// The new row has no columns to fill.
            /// </summary>
            public T_UntersuchungenEN13508_2003Row NewT_UntersuchungenEN13508_2003Row() { return ((T_UntersuchungenEN13508_2003Row)(this.NewRow())); }
            /// <summary>
            /// Adds a row that carries no values.
            /// </summary>
            public void AddT_UntersuchungenEN13508_2003Row(T_UntersuchungenEN13508_2003Row row) { this.Rows.Add(row); }
            /// <summary>
            /// Yields untyped rows, deleted ones included.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            /// <summary>
            /// Lets copies keep the typed class.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new T_UntersuchungenEN13508_2003DataTable(); }
            /// <summary>
            /// Makes every row a T_UntersuchungenEN13508_2003Row.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_UntersuchungenEN13508_2003Row(builder); }
            /// <summary>
            /// Names the same class NewRowFromBuilder creates.
            /// </summary>
            protected override global::System.Type GetRowType() { return typeof(T_UntersuchungenEN13508_2003Row); }
            private void InitClass() {
                // No pairs are passed, so the table has no columns and its rows hold no inspection
                // number.
                DS.AddColumns(this);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_UntersuchungenEN13508_2003Row : global::System.Data.DataRow {
            /// <summary>
            /// Cached owning table; no property of this row uses it.
            /// </summary>
            private T_UntersuchungenEN13508_2003DataTable tableT_UntersuchungenEN13508_2003;
            /// <summary>
            /// The cast of Table holds for rows made by this table.
            /// </summary>
            internal T_UntersuchungenEN13508_2003Row(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableT_UntersuchungenEN13508_2003 = ((T_UntersuchungenEN13508_2003DataTable)(this.Table)); }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class T_UntersuchungenEN13508_2003RowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// The changed row.
            /// </summary>
            private T_UntersuchungenEN13508_2003Row eventRow;
            /// <summary>
            /// The kind of change.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            /// <summary>
            /// Stores both arguments as given.
            /// </summary>
            public T_UntersuchungenEN13508_2003RowChangeEvent(T_UntersuchungenEN13508_2003Row row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            /// <summary>
            /// Returns the stored row.
            /// </summary>
            public T_UntersuchungenEN13508_2003Row Row { get { return this.eventRow; } }
            /// <summary>
            /// Returns the stored action.
            /// </summary>
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_FeststellungenISYBAU_2001DataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// The name must equal the string DS.InitVars uses.
            /// </summary>
            public T_FeststellungenISYBAU_2001DataTable() : base("T_FeststellungenISYBAU_2001") {
                this.InitClass();
            }
            /// <summary>
            /// Counts rows, including those marked Deleted until AcceptChanges.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// An index out of range throws IndexOutOfRangeException.
            /// </summary>
            public T_FeststellungenISYBAU_2001Row this[int index] { get { return ((T_FeststellungenISYBAU_2001Row)(this.Rows[index])); } }
            /// <summary>
            /// S_FotoNummer is an int column and the first column of this table.
            /// </summary>
            public global::System.Data.DataColumn S_FotoNummerColumn { get { return this.Columns["S_FotoNummer"]; } }
            /// <summary>
            /// Ties a defect to an ISYBAU inspection by number only; no relation exists for this
            /// pair, so finding the inspection means searching its table for an equal
            /// S_UntersuchungNr.
            /// </summary>
            public global::System.Data.DataColumn S_UntersuchungNrColumn { get { return this.Columns["S_UntersuchungNr"]; } }
            /// <summary>
            /// S_Stationierung is a double here, while the tFeststellung table keeps its stationing
            /// as a decimal.
            /// </summary>
            public global::System.Data.DataColumn S_StationierungColumn { get { return this.Columns["S_Stationierung"]; } }
            public global::System.Data.DataColumn S_FrameNummerColumn { get { return this.Columns["S_FrameNummer"]; } }
            public global::System.Data.DataColumn S_SteuerZustandsKürzelColumn { get { return this.Columns["S_SteuerZustandsKürzel"]; } }
            public global::System.Data.DataColumn S_LangtextColumn { get { return this.Columns["S_Langtext"]; } }
            /// <summary>
            /// S_FeststellungNr is an int column; no key or unique constraint applies to it.
            /// </summary>
            public global::System.Data.DataColumn S_FeststellungNrColumn { get { return this.Columns["S_FeststellungNr"]; } }
            /// <summary>
            /// S_FotoZeigen is a bool column that can also hold DBNull, so it has three states.
            /// </summary>
            public global::System.Data.DataColumn S_FotoZeigenColumn { get { return this.Columns["S_FotoZeigen"]; } }
            public global::System.Data.DataColumn S_NumZusatz1Column { get { return this.Columns["S_NumZusatz1"]; } }
            public global::System.Data.DataColumn S_NumZusatz2Column { get { return this.Columns["S_NumZusatz2"]; } }
            public global::System.Data.DataColumn S_PositionsangabeVonColumn { get { return this.Columns["S_PositionsangabeVon"]; } }
            public global::System.Data.DataColumn S_PositionsangabeNachColumn { get { return this.Columns["S_PositionsangabeNach"]; } }
            /// <summary>
            /// A double column despite the word Text in its name.
            /// </summary>
            public global::System.Data.DataColumn S_TextZusatzMaxRissbreiteColumn { get { return this.Columns["S_TextZusatzMaxRissbreite"]; } }
            /// <summary>
            /// No value-taking Add overload exists; fill the detached row through its properties.
            /// </summary>
            public T_FeststellungenISYBAU_2001Row NewT_FeststellungenISYBAU_2001Row() { return ((T_FeststellungenISYBAU_2001Row)(this.NewRow())); }
            /// <summary>
            /// Throws ArgumentException for a row of another table or one already added.
            /// </summary>
            public void AddT_FeststellungenISYBAU_2001Row(T_FeststellungenISYBAU_2001Row row) { this.Rows.Add(row); }
            /// <summary>
            /// Yields untyped rows, deleted ones included.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            /// <summary>
            /// Lets copies keep the typed class.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new T_FeststellungenISYBAU_2001DataTable(); }
            /// <summary>
            /// Makes every row a T_FeststellungenISYBAU_2001Row.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_FeststellungenISYBAU_2001Row(builder); }
            /// <summary>
            /// Names the same class NewRowFromBuilder creates.
            /// </summary>
            protected override global::System.Type GetRowType() { return typeof(T_FeststellungenISYBAU_2001Row); }
            private void InitClass() {
                // 13 columns, all nullable and without defaults; this order is the ItemArray
                // order.
                DS.AddColumns(this,
                    "S_FotoNummer", typeof(int),
                    "S_UntersuchungNr", typeof(int),
                    "S_Stationierung", typeof(double),
                    "S_FrameNummer", typeof(int),
                    "S_SteuerZustandsKürzel", typeof(string),
                    "S_Langtext", typeof(string),
                    "S_FeststellungNr", typeof(int),
                    "S_FotoZeigen", typeof(bool),
                    "S_NumZusatz1", typeof(double),
                    "S_NumZusatz2", typeof(double),
                    "S_PositionsangabeVon", typeof(int),
                    "S_PositionsangabeNach", typeof(int),
                    "S_TextZusatzMaxRissbreite", typeof(double));
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_FeststellungenISYBAU_2001Row : global::System.Data.DataRow {
            /// <summary>
            /// Cached owning table.
            /// </summary>
            private T_FeststellungenISYBAU_2001DataTable tableT_FeststellungenISYBAU_2001;
            /// <summary>
            /// The cast of Table holds for rows made by this table.
            /// </summary>
            internal T_FeststellungenISYBAU_2001Row(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableT_FeststellungenISYBAU_2001 = ((T_FeststellungenISYBAU_2001DataTable)(this.Table)); }
            /// <summary>
            /// Unboxes to int; a DBNull cell throws first, so test IsS_FotoNummerNull before
            /// reading.
            /// </summary>
            public int S_FotoNummer { get { return ((int)(DS.Value(this, this.tableT_FeststellungenISYBAU_2001.S_FotoNummerColumn))); } set { this[this.tableT_FeststellungenISYBAU_2001.S_FotoNummerColumn] = value; } }
            /// <summary>
            /// This column has no Is...Null helper; on a new row, test it with
            /// IsNull(S_UntersuchungNrColumn) of the table before reading.
            /// </summary>
            public int S_UntersuchungNr { get { return ((int)(DS.Value(this, this.tableT_FeststellungenISYBAU_2001.S_UntersuchungNrColumn))); } set { this[this.tableT_FeststellungenISYBAU_2001.S_UntersuchungNrColumn] = value; } }
            /// <summary>
            /// Unboxes to double.
            /// </summary>
            public double S_Stationierung { get { return ((double)(DS.Value(this, this.tableT_FeststellungenISYBAU_2001.S_StationierungColumn))); } set { this[this.tableT_FeststellungenISYBAU_2001.S_StationierungColumn] = value; } }
            public int S_FrameNummer { get { return ((int)(DS.Value(this, this.tableT_FeststellungenISYBAU_2001.S_FrameNummerColumn))); } set { this[this.tableT_FeststellungenISYBAU_2001.S_FrameNummerColumn] = value; } }
            public string S_SteuerZustandsKürzel { get { return ((string)(DS.Value(this, this.tableT_FeststellungenISYBAU_2001.S_SteuerZustandsKürzelColumn))); } set { this[this.tableT_FeststellungenISYBAU_2001.S_SteuerZustandsKürzelColumn] = value; } }
            public string S_Langtext { get { return ((string)(DS.Value(this, this.tableT_FeststellungenISYBAU_2001.S_LangtextColumn))); } set { this[this.tableT_FeststellungenISYBAU_2001.S_LangtextColumn] = value; } }
            /// <summary>
            /// Like S_UntersuchungNr, this column has no Is...Null helper, so a DBNull cell can
            /// only be found through IsNull on the column.
            /// </summary>
            public int S_FeststellungNr { get { return ((int)(DS.Value(this, this.tableT_FeststellungenISYBAU_2001.S_FeststellungNrColumn))); } set { this[this.tableT_FeststellungenISYBAU_2001.S_FeststellungNrColumn] = value; } }
            /// <summary>
            /// Unboxes to bool; a DBNull cell throws, so the third state must be checked with
            /// IsS_FotoZeigenNull.
            /// </summary>
            public bool S_FotoZeigen { get { return ((bool)(DS.Value(this, this.tableT_FeststellungenISYBAU_2001.S_FotoZeigenColumn))); } set { this[this.tableT_FeststellungenISYBAU_2001.S_FotoZeigenColumn] = value; } }
            public double S_NumZusatz1 { get { return ((double)(DS.Value(this, this.tableT_FeststellungenISYBAU_2001.S_NumZusatz1Column))); } set { this[this.tableT_FeststellungenISYBAU_2001.S_NumZusatz1Column] = value; } }
            public double S_NumZusatz2 { get { return ((double)(DS.Value(this, this.tableT_FeststellungenISYBAU_2001.S_NumZusatz2Column))); } set { this[this.tableT_FeststellungenISYBAU_2001.S_NumZusatz2Column] = value; } }
            public int S_PositionsangabeVon { get { return ((int)(DS.Value(this, this.tableT_FeststellungenISYBAU_2001.S_PositionsangabeVonColumn))); } set { this[this.tableT_FeststellungenISYBAU_2001.S_PositionsangabeVonColumn] = value; } }
            public int S_PositionsangabeNach { get { return ((int)(DS.Value(this, this.tableT_FeststellungenISYBAU_2001.S_PositionsangabeNachColumn))); } set { this[this.tableT_FeststellungenISYBAU_2001.S_PositionsangabeNachColumn] = value; } }
            /// <summary>
            /// Unboxes to double.
            /// </summary>
            public double S_TextZusatzMaxRissbreite { get { return ((double)(DS.Value(this, this.tableT_FeststellungenISYBAU_2001.S_TextZusatzMaxRissbreiteColumn))); } set { this[this.tableT_FeststellungenISYBAU_2001.S_TextZusatzMaxRissbreiteColumn] = value; } }
            /// <summary>
            /// The helpers cover 11 of the 13 columns; S_UntersuchungNr and S_FeststellungNr have
            /// none.
            /// </summary>
            public bool IsS_FotoNummerNull() { return this.IsNull(this.tableT_FeststellungenISYBAU_2001.S_FotoNummerColumn); }
            /// <summary>
            /// Stores DBNull; the getter throws until a value is set again.
            /// </summary>
            public void SetS_FotoNummerNull() { this[this.tableT_FeststellungenISYBAU_2001.S_FotoNummerColumn] = global::System.Convert.DBNull; }
            public bool IsS_StationierungNull() { return this.IsNull(this.tableT_FeststellungenISYBAU_2001.S_StationierungColumn); }
            public void SetS_StationierungNull() { this[this.tableT_FeststellungenISYBAU_2001.S_StationierungColumn] = global::System.Convert.DBNull; }
            public bool IsS_FrameNummerNull() { return this.IsNull(this.tableT_FeststellungenISYBAU_2001.S_FrameNummerColumn); }
            public void SetS_FrameNummerNull() { this[this.tableT_FeststellungenISYBAU_2001.S_FrameNummerColumn] = global::System.Convert.DBNull; }
            public bool IsS_SteuerZustandsKürzelNull() { return this.IsNull(this.tableT_FeststellungenISYBAU_2001.S_SteuerZustandsKürzelColumn); }
            public void SetS_SteuerZustandsKürzelNull() { this[this.tableT_FeststellungenISYBAU_2001.S_SteuerZustandsKürzelColumn] = global::System.Convert.DBNull; }
            public bool IsS_LangtextNull() { return this.IsNull(this.tableT_FeststellungenISYBAU_2001.S_LangtextColumn); }
            public void SetS_LangtextNull() { this[this.tableT_FeststellungenISYBAU_2001.S_LangtextColumn] = global::System.Convert.DBNull; }
            /// <summary>
            /// True when the show flag holds neither true nor false.
            /// </summary>
            public bool IsS_FotoZeigenNull() { return this.IsNull(this.tableT_FeststellungenISYBAU_2001.S_FotoZeigenColumn); }
            public void SetS_FotoZeigenNull() { this[this.tableT_FeststellungenISYBAU_2001.S_FotoZeigenColumn] = global::System.Convert.DBNull; }
            public bool IsS_NumZusatz1Null() { return this.IsNull(this.tableT_FeststellungenISYBAU_2001.S_NumZusatz1Column); }
            public void SetS_NumZusatz1Null() { this[this.tableT_FeststellungenISYBAU_2001.S_NumZusatz1Column] = global::System.Convert.DBNull; }
            public bool IsS_NumZusatz2Null() { return this.IsNull(this.tableT_FeststellungenISYBAU_2001.S_NumZusatz2Column); }
            public void SetS_NumZusatz2Null() { this[this.tableT_FeststellungenISYBAU_2001.S_NumZusatz2Column] = global::System.Convert.DBNull; }
            public bool IsS_PositionsangabeVonNull() { return this.IsNull(this.tableT_FeststellungenISYBAU_2001.S_PositionsangabeVonColumn); }
            public void SetS_PositionsangabeVonNull() { this[this.tableT_FeststellungenISYBAU_2001.S_PositionsangabeVonColumn] = global::System.Convert.DBNull; }
            public bool IsS_PositionsangabeNachNull() { return this.IsNull(this.tableT_FeststellungenISYBAU_2001.S_PositionsangabeNachColumn); }
            public void SetS_PositionsangabeNachNull() { this[this.tableT_FeststellungenISYBAU_2001.S_PositionsangabeNachColumn] = global::System.Convert.DBNull; }
            public bool IsS_TextZusatzMaxRissbreiteNull() { return this.IsNull(this.tableT_FeststellungenISYBAU_2001.S_TextZusatzMaxRissbreiteColumn); }
            /// <summary>
            /// The last helper pair.
            /// </summary>
            public void SetS_TextZusatzMaxRissbreiteNull() { this[this.tableT_FeststellungenISYBAU_2001.S_TextZusatzMaxRissbreiteColumn] = global::System.Convert.DBNull; }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class T_FeststellungenISYBAU_2001RowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// The changed row.
            /// </summary>
            private T_FeststellungenISYBAU_2001Row eventRow;
            /// <summary>
            /// The kind of change.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            /// <summary>
            /// Stores both arguments as given.
            /// </summary>
            public T_FeststellungenISYBAU_2001RowChangeEvent(T_FeststellungenISYBAU_2001Row row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            /// <summary>
            /// Returns the stored row.
            /// </summary>
            public T_FeststellungenISYBAU_2001Row Row { get { return this.eventRow; } }
            /// <summary>
            /// Returns the stored action.
            /// </summary>
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_FeststellungenATVM143_1999DataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// The name must equal the string DS.InitVars uses.
            /// </summary>
            public T_FeststellungenATVM143_1999DataTable() : base("T_FeststellungenATVM143_1999") {
                this.InitClass();
            }
            /// <summary>
            /// Counts rows, including those marked Deleted until AcceptChanges.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// An index out of range throws IndexOutOfRangeException.
            /// </summary>
            public T_FeststellungenATVM143_1999Row this[int index] { get { return ((T_FeststellungenATVM143_1999Row)(this.Rows[index])); } }
            public global::System.Data.DataColumn S_FotoNummerColumn { get { return this.Columns["S_FotoNummer"]; } }
            /// <summary>
            /// The child column of the relation added in DS.InitClass; its value picks the parent
            /// inspection row with the same S_UntersuchungNr.
            /// </summary>
            public global::System.Data.DataColumn S_UntersuchungNrColumn { get { return this.Columns["S_UntersuchungNr"]; } }
            public global::System.Data.DataColumn S_StationierungColumn { get { return this.Columns["S_Stationierung"]; } }
            public global::System.Data.DataColumn S_FrameNummerColumn { get { return this.Columns["S_FrameNummer"]; } }
            public global::System.Data.DataColumn S_SteuerZustandsKürzelColumn { get { return this.Columns["S_SteuerZustandsKürzel"]; } }
            public global::System.Data.DataColumn S_LangtextColumn { get { return this.Columns["S_Langtext"]; } }
            public global::System.Data.DataColumn S_FeststellungNrColumn { get { return this.Columns["S_FeststellungNr"]; } }
            public global::System.Data.DataColumn S_FotoZeigenColumn { get { return this.Columns["S_FotoZeigen"]; } }
            /// <summary>
            /// A single S_NumZusatz column here, where the ISYBAU defect table has S_NumZusatz1 and
            /// S_NumZusatz2.
            /// </summary>
            public global::System.Data.DataColumn S_NumZusatzColumn { get { return this.Columns["S_NumZusatz"]; } }
            public global::System.Data.DataColumn S_PositionsangabeVonColumn { get { return this.Columns["S_PositionsangabeVon"]; } }
            public global::System.Data.DataColumn S_PositionsangabeNachColumn { get { return this.Columns["S_PositionsangabeNach"]; } }
            /// <summary>
            /// Returns a detached row, which has no parent until it is added and its
            /// S_UntersuchungNr is set.
            /// </summary>
            public T_FeststellungenATVM143_1999Row NewT_FeststellungenATVM143_1999Row() { return ((T_FeststellungenATVM143_1999Row)(this.NewRow())); }
            /// <summary>
            /// Throws ArgumentException for a row of another table or one already added. Since the
            /// relation creates no constraint, a defect whose number matches no inspection is still
            /// accepted.
            /// </summary>
            public void AddT_FeststellungenATVM143_1999Row(T_FeststellungenATVM143_1999Row row) { this.Rows.Add(row); }
            /// <summary>
            /// Yields untyped rows, deleted ones included.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            /// <summary>
            /// Lets copies keep the typed class.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new T_FeststellungenATVM143_1999DataTable(); }
            /// <summary>
            /// Makes every row a T_FeststellungenATVM143_1999Row.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_FeststellungenATVM143_1999Row(builder); }
            /// <summary>
            /// Names the same class NewRowFromBuilder creates.
            /// </summary>
            protected override global::System.Type GetRowType() { return typeof(T_FeststellungenATVM143_1999Row); }
            private void InitClass() {
                // 11 columns, all nullable and without defaults; the order here is the ItemArray
                // order.
                DS.AddColumns(this,
                    "S_FotoNummer", typeof(int),
                    "S_UntersuchungNr", typeof(int),
                    "S_Stationierung", typeof(double),
                    "S_FrameNummer", typeof(int),
                    "S_SteuerZustandsKürzel", typeof(string),
                    "S_Langtext", typeof(string),
                    "S_FeststellungNr", typeof(int),
                    "S_FotoZeigen", typeof(bool),
                    "S_NumZusatz", typeof(double),
                    "S_PositionsangabeVon", typeof(int),
                    "S_PositionsangabeNach", typeof(int));
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_FeststellungenATVM143_1999Row : global::System.Data.DataRow {
            /// <summary>
            /// Cached owning table.
            /// </summary>
            private T_FeststellungenATVM143_1999DataTable tableT_FeststellungenATVM143_1999;
            /// <summary>
            /// The cast of Table holds for rows made by this table.
            /// </summary>
            internal T_FeststellungenATVM143_1999Row(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableT_FeststellungenATVM143_1999 = ((T_FeststellungenATVM143_1999DataTable)(this.Table)); }
            /// <summary>
            /// Unboxes to int; check IsS_FotoNummerNull first.
            /// </summary>
            public int S_FotoNummer { get { return ((int)(DS.Value(this, this.tableT_FeststellungenATVM143_1999.S_FotoNummerColumn))); } set { this[this.tableT_FeststellungenATVM143_1999.S_FotoNummerColumn] = value; } }
            /// <summary>
            /// Holds the link to the parent inspection. It has no Is...Null helper, so test
            /// IsNull(S_UntersuchungNrColumn) of the table before reading a new row.
            /// </summary>
            public int S_UntersuchungNr { get { return ((int)(DS.Value(this, this.tableT_FeststellungenATVM143_1999.S_UntersuchungNrColumn))); } set { this[this.tableT_FeststellungenATVM143_1999.S_UntersuchungNrColumn] = value; } }
            public double S_Stationierung { get { return ((double)(DS.Value(this, this.tableT_FeststellungenATVM143_1999.S_StationierungColumn))); } set { this[this.tableT_FeststellungenATVM143_1999.S_StationierungColumn] = value; } }
            public int S_FrameNummer { get { return ((int)(DS.Value(this, this.tableT_FeststellungenATVM143_1999.S_FrameNummerColumn))); } set { this[this.tableT_FeststellungenATVM143_1999.S_FrameNummerColumn] = value; } }
            public string S_SteuerZustandsKürzel { get { return ((string)(DS.Value(this, this.tableT_FeststellungenATVM143_1999.S_SteuerZustandsKürzelColumn))); } set { this[this.tableT_FeststellungenATVM143_1999.S_SteuerZustandsKürzelColumn] = value; } }
            public string S_Langtext { get { return ((string)(DS.Value(this, this.tableT_FeststellungenATVM143_1999.S_LangtextColumn))); } set { this[this.tableT_FeststellungenATVM143_1999.S_LangtextColumn] = value; } }
            /// <summary>
            /// No Is...Null helper exists for this column either.
            /// </summary>
            public int S_FeststellungNr { get { return ((int)(DS.Value(this, this.tableT_FeststellungenATVM143_1999.S_FeststellungNrColumn))); } set { this[this.tableT_FeststellungenATVM143_1999.S_FeststellungNrColumn] = value; } }
            /// <summary>
            /// Unboxes to bool; DBNull must be checked with IsS_FotoZeigenNull.
            /// </summary>
            public bool S_FotoZeigen { get { return ((bool)(DS.Value(this, this.tableT_FeststellungenATVM143_1999.S_FotoZeigenColumn))); } set { this[this.tableT_FeststellungenATVM143_1999.S_FotoZeigenColumn] = value; } }
            /// <summary>
            /// Unboxes to double.
            /// </summary>
            public double S_NumZusatz { get { return ((double)(DS.Value(this, this.tableT_FeststellungenATVM143_1999.S_NumZusatzColumn))); } set { this[this.tableT_FeststellungenATVM143_1999.S_NumZusatzColumn] = value; } }
            public int S_PositionsangabeVon { get { return ((int)(DS.Value(this, this.tableT_FeststellungenATVM143_1999.S_PositionsangabeVonColumn))); } set { this[this.tableT_FeststellungenATVM143_1999.S_PositionsangabeVonColumn] = value; } }
            public int S_PositionsangabeNach { get { return ((int)(DS.Value(this, this.tableT_FeststellungenATVM143_1999.S_PositionsangabeNachColumn))); } set { this[this.tableT_FeststellungenATVM143_1999.S_PositionsangabeNachColumn] = value; } }
            /// <summary>
            /// Follows the relation by its name, so the string here must equal the name given in
            /// DS.InitClass. A rename on one side alone leaves ParentRelations without a match and
            /// the accessor fails.
            /// </summary>
            public T_UntersuchungenATVM143_1999Row T_UntersuchungenATVM143_1999Row {
                // Returns the inspection row whose S_UntersuchungNr equals this row's value, or
                // null when no inspection matches. With the relation built without constraints,
                // nothing guarantees that a match exists.
                get { return ((T_UntersuchungenATVM143_1999Row)(this.GetParentRow(this.Table.ParentRelations["T_UntersuchungenATVM143_1999_T_FeststellungenATVM143_1999"]))); }
                // Copies the parent's S_UntersuchungNr into this row's column, so assigning a
                // parent changes this row's number and marks the row Modified.
                set { this.SetParentRow(value, this.Table.ParentRelations["T_UntersuchungenATVM143_1999_T_FeststellungenATVM143_1999"]); }
            }
            /// <summary>
            /// The helpers cover 9 of the 11 columns; S_UntersuchungNr and S_FeststellungNr have
            /// none.
            /// </summary>
            public bool IsS_FotoNummerNull() { return this.IsNull(this.tableT_FeststellungenATVM143_1999.S_FotoNummerColumn); }
            /// <summary>
            /// Stores DBNull; the getter throws until a value is set again.
            /// </summary>
            public void SetS_FotoNummerNull() { this[this.tableT_FeststellungenATVM143_1999.S_FotoNummerColumn] = global::System.Convert.DBNull; }
            public bool IsS_StationierungNull() { return this.IsNull(this.tableT_FeststellungenATVM143_1999.S_StationierungColumn); }
            public void SetS_StationierungNull() { this[this.tableT_FeststellungenATVM143_1999.S_StationierungColumn] = global::System.Convert.DBNull; }
            public bool IsS_FrameNummerNull() { return this.IsNull(this.tableT_FeststellungenATVM143_1999.S_FrameNummerColumn); }
            public void SetS_FrameNummerNull() { this[this.tableT_FeststellungenATVM143_1999.S_FrameNummerColumn] = global::System.Convert.DBNull; }
            public bool IsS_SteuerZustandsKürzelNull() { return this.IsNull(this.tableT_FeststellungenATVM143_1999.S_SteuerZustandsKürzelColumn); }
            public void SetS_SteuerZustandsKürzelNull() { this[this.tableT_FeststellungenATVM143_1999.S_SteuerZustandsKürzelColumn] = global::System.Convert.DBNull; }
            public bool IsS_LangtextNull() { return this.IsNull(this.tableT_FeststellungenATVM143_1999.S_LangtextColumn); }
            public void SetS_LangtextNull() { this[this.tableT_FeststellungenATVM143_1999.S_LangtextColumn] = global::System.Convert.DBNull; }
            public bool IsS_FotoZeigenNull() { return this.IsNull(this.tableT_FeststellungenATVM143_1999.S_FotoZeigenColumn); }
            public void SetS_FotoZeigenNull() { this[this.tableT_FeststellungenATVM143_1999.S_FotoZeigenColumn] = global::System.Convert.DBNull; }
            /// <summary>
            /// Lets callers tell a missing addition from 0.0.
            /// </summary>
            public bool IsS_NumZusatzNull() { return this.IsNull(this.tableT_FeststellungenATVM143_1999.S_NumZusatzColumn); }
            public void SetS_NumZusatzNull() { this[this.tableT_FeststellungenATVM143_1999.S_NumZusatzColumn] = global::System.Convert.DBNull; }
            public bool IsS_PositionsangabeVonNull() { return this.IsNull(this.tableT_FeststellungenATVM143_1999.S_PositionsangabeVonColumn); }
            public void SetS_PositionsangabeVonNull() { this[this.tableT_FeststellungenATVM143_1999.S_PositionsangabeVonColumn] = global::System.Convert.DBNull; }
            public bool IsS_PositionsangabeNachNull() { return this.IsNull(this.tableT_FeststellungenATVM143_1999.S_PositionsangabeNachColumn); }
            /// <summary>
            /// The last helper pair.
            /// </summary>
            public void SetS_PositionsangabeNachNull() { this[this.tableT_FeststellungenATVM143_1999.S_PositionsangabeNachColumn] = global::System.Convert.DBNull; }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class T_FeststellungenATVM143_1999RowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// The changed row.
            /// </summary>
            private T_FeststellungenATVM143_1999Row eventRow;
            /// <summary>
            /// The kind of change.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            /// <summary>
            /// Stores both arguments as given.
            /// </summary>
            public T_FeststellungenATVM143_1999RowChangeEvent(T_FeststellungenATVM143_1999Row row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            /// <summary>
            /// Returns the stored row.
            /// </summary>
            public T_FeststellungenATVM143_1999Row Row { get { return this.eventRow; } }
            /// <summary>
            /// Returns the stored action.
            /// </summary>
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_FeststellungenKKSP_2005DataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// The name must equal the string DS.InitVars uses.
            /// </summary>
            public T_FeststellungenKKSP_2005DataTable() : base("T_FeststellungenKKSP_2005") {
                this.InitClass();
            }
            /// <summary>
            /// Counts rows, including those marked Deleted until AcceptChanges.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// An index out of range throws IndexOutOfRangeException.
            /// </summary>
            public T_FeststellungenKKSP_2005Row this[int index] { get { return ((T_FeststellungenKKSP_2005Row)(this.Rows[index])); } }
            /// <summary>
            /// The link to a KKSP inspection is by number only; no relation exists for this pair.
            /// </summary>
            public global::System.Data.DataColumn S_UntersuchungNrColumn { get { return this.Columns["S_UntersuchungNr"]; } }
            public global::System.Data.DataColumn S_StationierungColumn { get { return this.Columns["S_Stationierung"]; } }
            public global::System.Data.DataColumn S_FrameNummerColumn { get { return this.Columns["S_FrameNummer"]; } }
            public global::System.Data.DataColumn S_SteuerZustandsKürzelColumn { get { return this.Columns["S_SteuerZustandsKürzel"]; } }
            public global::System.Data.DataColumn S_LangtextColumn { get { return this.Columns["S_Langtext"]; } }
            public global::System.Data.DataColumn S_FeststellungNrColumn { get { return this.Columns["S_FeststellungNr"]; } }
            public global::System.Data.DataColumn S_FotoZeigenColumn { get { return this.Columns["S_FotoZeigen"]; } }
            /// <summary>
            /// S_FotoNummer comes eighth here, where the ISYBAU and ATVM143 defect tables put it
            /// first, so ItemArray positions differ between these tables.
            /// </summary>
            public global::System.Data.DataColumn S_FotoNummerColumn { get { return this.Columns["S_FotoNummer"]; } }
            public global::System.Data.DataColumn S_NumZusatzColumn { get { return this.Columns["S_NumZusatz"]; } }
            /// <summary>
            /// S_PositionsangabeNach comes before S_PositionsangabeVon in this table, the reverse
            /// of the other two defect tables.
            /// </summary>
            public global::System.Data.DataColumn S_PositionsangabeNachColumn { get { return this.Columns["S_PositionsangabeNach"]; } }
            public global::System.Data.DataColumn S_PositionsangabeVonColumn { get { return this.Columns["S_PositionsangabeVon"]; } }
            /// <summary>
            /// No value-taking Add overload exists; fill the detached row through its properties.
            /// </summary>
            public T_FeststellungenKKSP_2005Row NewT_FeststellungenKKSP_2005Row() { return ((T_FeststellungenKKSP_2005Row)(this.NewRow())); }
            /// <summary>
            /// Throws ArgumentException for a row of another table or one already added.
            /// </summary>
            public void AddT_FeststellungenKKSP_2005Row(T_FeststellungenKKSP_2005Row row) { this.Rows.Add(row); }
            /// <summary>
            /// Yields untyped rows, deleted ones included.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            /// <summary>
            /// Lets copies keep the typed class.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new T_FeststellungenKKSP_2005DataTable(); }
            /// <summary>
            /// Makes every row a T_FeststellungenKKSP_2005Row.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_FeststellungenKKSP_2005Row(builder); }
            /// <summary>
            /// Names the same class NewRowFromBuilder creates.
            /// </summary>
            protected override global::System.Type GetRowType() { return typeof(T_FeststellungenKKSP_2005Row); }
            private void InitClass() {
                // 11 columns, all nullable and without defaults; code that fills rows by ItemArray
                // must follow this order, not that of the other defect tables.
                DS.AddColumns(this,
                    "S_UntersuchungNr", typeof(int),
                    "S_Stationierung", typeof(double),
                    "S_FrameNummer", typeof(int),
                    "S_SteuerZustandsKürzel", typeof(string),
                    "S_Langtext", typeof(string),
                    "S_FeststellungNr", typeof(int),
                    "S_FotoZeigen", typeof(bool),
                    "S_FotoNummer", typeof(int),
                    "S_NumZusatz", typeof(double),
                    "S_PositionsangabeNach", typeof(int),
                    "S_PositionsangabeVon", typeof(int));
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_FeststellungenKKSP_2005Row : global::System.Data.DataRow {
            /// <summary>
            /// Cached owning table.
            /// </summary>
            private T_FeststellungenKKSP_2005DataTable tableT_FeststellungenKKSP_2005;
            /// <summary>
            /// The cast of Table holds for rows made by this table.
            /// </summary>
            internal T_FeststellungenKKSP_2005Row(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableT_FeststellungenKKSP_2005 = ((T_FeststellungenKKSP_2005DataTable)(this.Table)); }
            /// <summary>
            /// Has no Is...Null helper; test IsNull(S_UntersuchungNrColumn) of the table first on a
            /// new row.
            /// </summary>
            public int S_UntersuchungNr { get { return ((int)(DS.Value(this, this.tableT_FeststellungenKKSP_2005.S_UntersuchungNrColumn))); } set { this[this.tableT_FeststellungenKKSP_2005.S_UntersuchungNrColumn] = value; } }
            /// <summary>
            /// Unboxes to double.
            /// </summary>
            public double S_Stationierung { get { return ((double)(DS.Value(this, this.tableT_FeststellungenKKSP_2005.S_StationierungColumn))); } set { this[this.tableT_FeststellungenKKSP_2005.S_StationierungColumn] = value; } }
            public int S_FrameNummer { get { return ((int)(DS.Value(this, this.tableT_FeststellungenKKSP_2005.S_FrameNummerColumn))); } set { this[this.tableT_FeststellungenKKSP_2005.S_FrameNummerColumn] = value; } }
            public string S_SteuerZustandsKürzel { get { return ((string)(DS.Value(this, this.tableT_FeststellungenKKSP_2005.S_SteuerZustandsKürzelColumn))); } set { this[this.tableT_FeststellungenKKSP_2005.S_SteuerZustandsKürzelColumn] = value; } }
            public string S_Langtext { get { return ((string)(DS.Value(this, this.tableT_FeststellungenKKSP_2005.S_LangtextColumn))); } set { this[this.tableT_FeststellungenKKSP_2005.S_LangtextColumn] = value; } }
            /// <summary>
            /// No Is...Null helper exists for this column either.
            /// </summary>
            public int S_FeststellungNr { get { return ((int)(DS.Value(this, this.tableT_FeststellungenKKSP_2005.S_FeststellungNrColumn))); } set { this[this.tableT_FeststellungenKKSP_2005.S_FeststellungNrColumn] = value; } }
            /// <summary>
            /// Unboxes to bool; check IsS_FotoZeigenNull for the DBNull state.
            /// </summary>
            public bool S_FotoZeigen { get { return ((bool)(DS.Value(this, this.tableT_FeststellungenKKSP_2005.S_FotoZeigenColumn))); } set { this[this.tableT_FeststellungenKKSP_2005.S_FotoZeigenColumn] = value; } }
            public int S_FotoNummer { get { return ((int)(DS.Value(this, this.tableT_FeststellungenKKSP_2005.S_FotoNummerColumn))); } set { this[this.tableT_FeststellungenKKSP_2005.S_FotoNummerColumn] = value; } }
            public double S_NumZusatz { get { return ((double)(DS.Value(this, this.tableT_FeststellungenKKSP_2005.S_NumZusatzColumn))); } set { this[this.tableT_FeststellungenKKSP_2005.S_NumZusatzColumn] = value; } }
            public int S_PositionsangabeNach { get { return ((int)(DS.Value(this, this.tableT_FeststellungenKKSP_2005.S_PositionsangabeNachColumn))); } set { this[this.tableT_FeststellungenKKSP_2005.S_PositionsangabeNachColumn] = value; } }
            /// <summary>
            /// Unboxes to int.
            /// </summary>
            public int S_PositionsangabeVon { get { return ((int)(DS.Value(this, this.tableT_FeststellungenKKSP_2005.S_PositionsangabeVonColumn))); } set { this[this.tableT_FeststellungenKKSP_2005.S_PositionsangabeVonColumn] = value; } }
            /// <summary>
            /// The helpers cover 9 of the 11 columns; S_UntersuchungNr and S_FeststellungNr have
            /// none.
            /// </summary>
            public bool IsS_StationierungNull() { return this.IsNull(this.tableT_FeststellungenKKSP_2005.S_StationierungColumn); }
            /// <summary>
            /// Stores DBNull; the getter throws until a value is set again.
            /// </summary>
            public void SetS_StationierungNull() { this[this.tableT_FeststellungenKKSP_2005.S_StationierungColumn] = global::System.Convert.DBNull; }
            public bool IsS_FrameNummerNull() { return this.IsNull(this.tableT_FeststellungenKKSP_2005.S_FrameNummerColumn); }
            public void SetS_FrameNummerNull() { this[this.tableT_FeststellungenKKSP_2005.S_FrameNummerColumn] = global::System.Convert.DBNull; }
            public bool IsS_SteuerZustandsKürzelNull() { return this.IsNull(this.tableT_FeststellungenKKSP_2005.S_SteuerZustandsKürzelColumn); }
            public void SetS_SteuerZustandsKürzelNull() { this[this.tableT_FeststellungenKKSP_2005.S_SteuerZustandsKürzelColumn] = global::System.Convert.DBNull; }
            public bool IsS_LangtextNull() { return this.IsNull(this.tableT_FeststellungenKKSP_2005.S_LangtextColumn); }
            public void SetS_LangtextNull() { this[this.tableT_FeststellungenKKSP_2005.S_LangtextColumn] = global::System.Convert.DBNull; }
            public bool IsS_FotoZeigenNull() { return this.IsNull(this.tableT_FeststellungenKKSP_2005.S_FotoZeigenColumn); }
            public void SetS_FotoZeigenNull() { this[this.tableT_FeststellungenKKSP_2005.S_FotoZeigenColumn] = global::System.Convert.DBNull; }
            public bool IsS_FotoNummerNull() { return this.IsNull(this.tableT_FeststellungenKKSP_2005.S_FotoNummerColumn); }
            public void SetS_FotoNummerNull() { this[this.tableT_FeststellungenKKSP_2005.S_FotoNummerColumn] = global::System.Convert.DBNull; }
            public bool IsS_NumZusatzNull() { return this.IsNull(this.tableT_FeststellungenKKSP_2005.S_NumZusatzColumn); }
            public void SetS_NumZusatzNull() { this[this.tableT_FeststellungenKKSP_2005.S_NumZusatzColumn] = global::System.Convert.DBNull; }
            public bool IsS_PositionsangabeNachNull() { return this.IsNull(this.tableT_FeststellungenKKSP_2005.S_PositionsangabeNachColumn); }
            public void SetS_PositionsangabeNachNull() { this[this.tableT_FeststellungenKKSP_2005.S_PositionsangabeNachColumn] = global::System.Convert.DBNull; }
            public bool IsS_PositionsangabeVonNull() { return this.IsNull(this.tableT_FeststellungenKKSP_2005.S_PositionsangabeVonColumn); }
            /// <summary>
            /// The last helper pair.
            /// </summary>
            public void SetS_PositionsangabeVonNull() { this[this.tableT_FeststellungenKKSP_2005.S_PositionsangabeVonColumn] = global::System.Convert.DBNull; }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class T_FeststellungenKKSP_2005RowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// The changed row.
            /// </summary>
            private T_FeststellungenKKSP_2005Row eventRow;
            /// <summary>
            /// The kind of change.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            /// <summary>
            /// Stores both arguments as given.
            /// </summary>
            public T_FeststellungenKKSP_2005RowChangeEvent(T_FeststellungenKKSP_2005Row row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            /// <summary>
            /// Returns the stored row.
            /// </summary>
            public T_FeststellungenKKSP_2005Row Row { get { return this.eventRow; } }
            /// <summary>
            /// Returns the stored action.
            /// </summary>
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_FeststellungenEN13508_2003DataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// The name must equal the string DS.InitVars uses.
            /// </summary>
            public T_FeststellungenEN13508_2003DataTable() : base("T_FeststellungenEN13508_2003") {
                this.InitClass();
            }
            /// <summary>
            /// Counts rows, including those marked Deleted until AcceptChanges.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// An index out of range throws IndexOutOfRangeException.
            /// </summary>
            public T_FeststellungenEN13508_2003Row this[int index] { get { return ((T_FeststellungenEN13508_2003Row)(this.Rows[index])); } }
            /// <summary>
            /// This defect table has only the two photo columns and no inspection number, so its
            /// rows cannot be matched to an inspection by this table alone.
            /// </summary>
            public global::System.Data.DataColumn S_FotoZeigenColumn { get { return this.Columns["S_FotoZeigen"]; } }
            public global::System.Data.DataColumn S_FotoNummerColumn { get { return this.Columns["S_FotoNummer"]; } }
            /// <summary>
            /// Returns a detached row with DBNull in both columns.
            /// </summary>
            public T_FeststellungenEN13508_2003Row NewT_FeststellungenEN13508_2003Row() { return ((T_FeststellungenEN13508_2003Row)(this.NewRow())); }
            /// <summary>
            /// Throws ArgumentException for a row of another table or one already added.
            /// </summary>
            public void AddT_FeststellungenEN13508_2003Row(T_FeststellungenEN13508_2003Row row) { this.Rows.Add(row); }
            /// <summary>
            /// Yields untyped rows, deleted ones included.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            /// <summary>
            /// Lets copies keep the typed class.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new T_FeststellungenEN13508_2003DataTable(); }
            /// <summary>
            /// Makes every row a T_FeststellungenEN13508_2003Row.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_FeststellungenEN13508_2003Row(builder); }
            /// <summary>
            /// Names the same class NewRowFromBuilder creates.
            /// </summary>
            protected override global::System.Type GetRowType() { return typeof(T_FeststellungenEN13508_2003Row); }
            private void InitClass() {
                // A bool and an int column, both nullable and without defaults.
                DS.AddColumns(this,
                    "S_FotoZeigen", typeof(bool),
                    "S_FotoNummer", typeof(int));
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_FeststellungenEN13508_2003Row : global::System.Data.DataRow {
            /// <summary>
            /// Cached owning table.
            /// </summary>
            private T_FeststellungenEN13508_2003DataTable tableT_FeststellungenEN13508_2003;
            /// <summary>
            /// The cast of Table holds for rows made by this table.
            /// </summary>
            internal T_FeststellungenEN13508_2003Row(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableT_FeststellungenEN13508_2003 = ((T_FeststellungenEN13508_2003DataTable)(this.Table)); }
            /// <summary>
            /// Unboxes to bool; test IsS_FotoZeigenNull first.
            /// </summary>
            public bool S_FotoZeigen { get { return ((bool)(DS.Value(this, this.tableT_FeststellungenEN13508_2003.S_FotoZeigenColumn))); } set { this[this.tableT_FeststellungenEN13508_2003.S_FotoZeigenColumn] = value; } }
            /// <summary>
            /// Unboxes to int; test IsS_FotoNummerNull first.
            /// </summary>
            public int S_FotoNummer { get { return ((int)(DS.Value(this, this.tableT_FeststellungenEN13508_2003.S_FotoNummerColumn))); } set { this[this.tableT_FeststellungenEN13508_2003.S_FotoNummerColumn] = value; } }
            /// <summary>
            /// True only for DBNull.
            /// </summary>
            public bool IsS_FotoZeigenNull() { return this.IsNull(this.tableT_FeststellungenEN13508_2003.S_FotoZeigenColumn); }
            /// <summary>
            /// True only for DBNull. To store DBNull in this column, assign DBNull.Value through
            /// the row indexer with S_FotoNummerColumn.
            /// </summary>
            public bool IsS_FotoNummerNull() { return this.IsNull(this.tableT_FeststellungenEN13508_2003.S_FotoNummerColumn); }
            /// <summary>
            /// Stores DBNull in the show flag only; the photo number keeps its value.
            /// </summary>
            public void SetS_FotoZeigenNull() { this[this.tableT_FeststellungenEN13508_2003.S_FotoZeigenColumn] = global::System.Convert.DBNull; }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class T_FeststellungenEN13508_2003RowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// The changed row.
            /// </summary>
            private T_FeststellungenEN13508_2003Row eventRow;
            /// <summary>
            /// The kind of change.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            /// <summary>
            /// Stores both arguments as given.
            /// </summary>
            public T_FeststellungenEN13508_2003RowChangeEvent(T_FeststellungenEN13508_2003Row row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            /// <summary>
            /// Returns the stored row.
            /// </summary>
            public T_FeststellungenEN13508_2003Row Row { get { return this.eventRow; } }
            /// <summary>
            /// Returns the stored action.
            /// </summary>
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tProjektDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// The name must equal the string DS.InitVars uses.
            /// </summary>
            public tProjektDataTable() : base("tProjekt") {
                this.InitClass();
            }
            /// <summary>
            /// Counts rows, including those marked Deleted until AcceptChanges.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// An index out of range throws IndexOutOfRangeException.
            /// </summary>
            public tProjektRow this[int index] { get { return ((tProjektRow)(this.Rows[index])); } }
            /// <summary>
            /// sPID is a Guid column, but this table declares no key, so two project rows may share
            /// an sPID and neither is rejected.
            /// </summary>
            public global::System.Data.DataColumn sPIDColumn { get { return this.Columns["sPID"]; } }
            public global::System.Data.DataColumn sArtColumn { get { return this.Columns["sArt"]; } }
            public global::System.Data.DataColumn sProjektGruppeColumn { get { return this.Columns["sProjektGruppe"]; } }
            public global::System.Data.DataColumn sStatusNrColumn { get { return this.Columns["sStatusNr"]; } }
            public global::System.Data.DataColumn sProjektNameColumn { get { return this.Columns["sProjektName"]; } }
            /// <summary>
            /// sAddDateTime is a DateTime column with no default, so it holds DBNull until code
            /// sets it.
            /// </summary>
            public global::System.Data.DataColumn sAddDateTimeColumn { get { return this.Columns["sAddDateTime"]; } }
            /// <summary>
            /// The columns starting with sPlan describe a plan: a path, two points, a scale, a
            /// depth, four margins in metres and a rotation angle, all doubles apart from the path
            /// and sPlan itself.
            /// </summary>
            public global::System.Data.DataColumn sPlanPfadColumn { get { return this.Columns["sPlanPfad"]; } }
            public global::System.Data.DataColumn sPlanNullpunktXColumn { get { return this.Columns["sPlanNullpunktX"]; } }
            public global::System.Data.DataColumn sPlanNullpunktYColumn { get { return this.Columns["sPlanNullpunktY"]; } }
            public global::System.Data.DataColumn sPlanZweiterPunktXColumn { get { return this.Columns["sPlanZweiterPunktX"]; } }
            public global::System.Data.DataColumn sPlanZweiterPunktYColumn { get { return this.Columns["sPlanZweiterPunktY"]; } }
            /// <summary>
            /// The ß in this column name is part of the name and must be written the same way in
            /// every lookup.
            /// </summary>
            public global::System.Data.DataColumn sPlanLaengeMaßstabColumn { get { return this.Columns["sPlanLaengeMaßstab"]; } }
            public global::System.Data.DataColumn sPlanTiefeColumn { get { return this.Columns["sPlanTiefe"]; } }
            public global::System.Data.DataColumn sPlanMeterObenColumn { get { return this.Columns["sPlanMeterOben"]; } }
            public global::System.Data.DataColumn sPlanMeterUntenColumn { get { return this.Columns["sPlanMeterUnten"]; } }
            public global::System.Data.DataColumn sPlanMeterLinksColumn { get { return this.Columns["sPlanMeterLinks"]; } }
            public global::System.Data.DataColumn sPlanMeterRechtsColumn { get { return this.Columns["sPlanMeterRechts"]; } }
            public global::System.Data.DataColumn sPlanDrehWinkelColumn { get { return this.Columns["sPlanDrehWinkel"]; } }
            /// <summary>
            /// sPlan is a string column distinct from sPlanPfad.
            /// </summary>
            public global::System.Data.DataColumn sPlanColumn { get { return this.Columns["sPlan"]; } }
            /// <summary>
            /// No value-taking Add overload exists; fill the detached row through its properties.
            /// </summary>
            public tProjektRow NewtProjektRow() { return ((tProjektRow)(this.NewRow())); }
            /// <summary>
            /// Throws ArgumentException for a row of another table or one already added.
            /// </summary>
            public void AddtProjektRow(tProjektRow row) { this.Rows.Add(row); }
            /// <summary>
            /// Yields untyped rows, deleted ones included.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            /// <summary>
            /// Lets copies keep the typed class.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new tProjektDataTable(); }
            /// <summary>
            /// Makes every row a tProjektRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new tProjektRow(builder); }
            /// <summary>
            /// Names the same class NewRowFromBuilder creates.
            /// </summary>
            protected override global::System.Type GetRowType() { return typeof(tProjektRow); }
            private void InitClass() {
                // 19 columns, all nullable and without defaults. The order here is the ItemArray
                // order.
                DS.AddColumns(this,
                    "sPID", typeof(global::System.Guid),
                    "sArt", typeof(int),
                    "sProjektGruppe", typeof(string),
                    "sStatusNr", typeof(int),
                    "sProjektName", typeof(string),
                    "sAddDateTime", typeof(global::System.DateTime),
                    "sPlanPfad", typeof(string),
                    "sPlanNullpunktX", typeof(double),
                    "sPlanNullpunktY", typeof(double),
                    "sPlanZweiterPunktX", typeof(double),
                    "sPlanZweiterPunktY", typeof(double),
                    "sPlanLaengeMaßstab", typeof(double),
                    "sPlanTiefe", typeof(double),
                    "sPlanMeterOben", typeof(double),
                    "sPlanMeterUnten", typeof(double),
                    "sPlanMeterLinks", typeof(double),
                    "sPlanMeterRechts", typeof(double),
                    "sPlanDrehWinkel", typeof(double),
                    "sPlan", typeof(string));
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tProjektRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached owning table.
            /// </summary>
            private tProjektDataTable tabletProjekt;
            /// <summary>
            /// The cast of Table holds for rows made by this table.
            /// </summary>
            internal tProjektRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tabletProjekt = ((tProjektDataTable)(this.Table)); }
            /// <summary>
            /// Unboxes to Guid. This column has no Is...Null helper, so a new row must be tested
            /// with IsNull(sPIDColumn) of the table before reading.
            /// </summary>
            public global::System.Guid sPID { get { return ((global::System.Guid)(DS.Value(this, this.tabletProjekt.sPIDColumn))); } set { this[this.tabletProjekt.sPIDColumn] = value; } }
            /// <summary>
            /// Unboxes to int; like sPID and sAddDateTime, it has no null helper.
            /// </summary>
            public int sArt { get { return ((int)(DS.Value(this, this.tabletProjekt.sArtColumn))); } set { this[this.tabletProjekt.sArtColumn] = value; } }
            public string sProjektGruppe { get { return ((string)(DS.Value(this, this.tabletProjekt.sProjektGruppeColumn))); } set { this[this.tabletProjekt.sProjektGruppeColumn] = value; } }
            /// <summary>
            /// Unboxes to int; check IssStatusNrNull first.
            /// </summary>
            public int sStatusNr { get { return ((int)(DS.Value(this, this.tabletProjekt.sStatusNrColumn))); } set { this[this.tabletProjekt.sStatusNrColumn] = value; } }
            public string sProjektName { get { return ((string)(DS.Value(this, this.tabletProjekt.sProjektNameColumn))); } set { this[this.tabletProjekt.sProjektNameColumn] = value; } }
            /// <summary>
            /// Unboxes to DateTime; there is no null helper, so use IsNull on the column first.
            /// </summary>
            public global::System.DateTime sAddDateTime { get { return ((global::System.DateTime)(DS.Value(this, this.tabletProjekt.sAddDateTimeColumn))); } set { this[this.tabletProjekt.sAddDateTimeColumn] = value; } }
            public string sPlanPfad { get { return ((string)(DS.Value(this, this.tabletProjekt.sPlanPfadColumn))); } set { this[this.tabletProjekt.sPlanPfadColumn] = value; } }
            /// <summary>
            /// The plan point and margin columns unbox to double; each has a null helper below, so
            /// a missing value can be told apart from 0.0.
            /// </summary>
            public double sPlanNullpunktX { get { return ((double)(DS.Value(this, this.tabletProjekt.sPlanNullpunktXColumn))); } set { this[this.tabletProjekt.sPlanNullpunktXColumn] = value; } }
            public double sPlanNullpunktY { get { return ((double)(DS.Value(this, this.tabletProjekt.sPlanNullpunktYColumn))); } set { this[this.tabletProjekt.sPlanNullpunktYColumn] = value; } }
            public double sPlanZweiterPunktX { get { return ((double)(DS.Value(this, this.tabletProjekt.sPlanZweiterPunktXColumn))); } set { this[this.tabletProjekt.sPlanZweiterPunktXColumn] = value; } }
            public double sPlanZweiterPunktY { get { return ((double)(DS.Value(this, this.tabletProjekt.sPlanZweiterPunktYColumn))); } set { this[this.tabletProjekt.sPlanZweiterPunktYColumn] = value; } }
            public double sPlanLaengeMaßstab { get { return ((double)(DS.Value(this, this.tabletProjekt.sPlanLaengeMaßstabColumn))); } set { this[this.tabletProjekt.sPlanLaengeMaßstabColumn] = value; } }
            public double sPlanTiefe { get { return ((double)(DS.Value(this, this.tabletProjekt.sPlanTiefeColumn))); } set { this[this.tabletProjekt.sPlanTiefeColumn] = value; } }
            public double sPlanMeterOben { get { return ((double)(DS.Value(this, this.tabletProjekt.sPlanMeterObenColumn))); } set { this[this.tabletProjekt.sPlanMeterObenColumn] = value; } }
            public double sPlanMeterUnten { get { return ((double)(DS.Value(this, this.tabletProjekt.sPlanMeterUntenColumn))); } set { this[this.tabletProjekt.sPlanMeterUntenColumn] = value; } }
            public double sPlanMeterLinks { get { return ((double)(DS.Value(this, this.tabletProjekt.sPlanMeterLinksColumn))); } set { this[this.tabletProjekt.sPlanMeterLinksColumn] = value; } }
            public double sPlanMeterRechts { get { return ((double)(DS.Value(this, this.tabletProjekt.sPlanMeterRechtsColumn))); } set { this[this.tabletProjekt.sPlanMeterRechtsColumn] = value; } }
            public double sPlanDrehWinkel { get { return ((double)(DS.Value(this, this.tabletProjekt.sPlanDrehWinkelColumn))); } set { this[this.tabletProjekt.sPlanDrehWinkelColumn] = value; } }
            /// <summary>
            /// The last of 19 properties.
            /// </summary>
            public string sPlan { get { return ((string)(DS.Value(this, this.tabletProjekt.sPlanColumn))); } set { this[this.tabletProjekt.sPlanColumn] = value; } }
            /// <summary>
            /// The helpers cover 16 of the 19 columns; sPID, sArt and sAddDateTime have none.
            /// </summary>
            public bool IssProjektGruppeNull() { return this.IsNull(this.tabletProjekt.sProjektGruppeColumn); }
            /// <summary>
            /// Stores DBNull; the getter throws until a value is set again.
            /// </summary>
            public void SetsProjektGruppeNull() { this[this.tabletProjekt.sProjektGruppeColumn] = global::System.Convert.DBNull; }
            public bool IssStatusNrNull() { return this.IsNull(this.tabletProjekt.sStatusNrColumn); }
            public void SetsStatusNrNull() { this[this.tabletProjekt.sStatusNrColumn] = global::System.Convert.DBNull; }
            public bool IssProjektNameNull() { return this.IsNull(this.tabletProjekt.sProjektNameColumn); }
            public void SetsProjektNameNull() { this[this.tabletProjekt.sProjektNameColumn] = global::System.Convert.DBNull; }
            public bool IssPlanPfadNull() { return this.IsNull(this.tabletProjekt.sPlanPfadColumn); }
            public void SetsPlanPfadNull() { this[this.tabletProjekt.sPlanPfadColumn] = global::System.Convert.DBNull; }
            /// <summary>
            /// Tells a missing origin coordinate apart from 0.0, which the getter cannot do.
            /// </summary>
            public bool IssPlanNullpunktXNull() { return this.IsNull(this.tabletProjekt.sPlanNullpunktXColumn); }
            public void SetsPlanNullpunktXNull() { this[this.tabletProjekt.sPlanNullpunktXColumn] = global::System.Convert.DBNull; }
            public bool IssPlanNullpunktYNull() { return this.IsNull(this.tabletProjekt.sPlanNullpunktYColumn); }
            public void SetsPlanNullpunktYNull() { this[this.tabletProjekt.sPlanNullpunktYColumn] = global::System.Convert.DBNull; }
            public bool IssPlanZweiterPunktXNull() { return this.IsNull(this.tabletProjekt.sPlanZweiterPunktXColumn); }
            public void SetsPlanZweiterPunktXNull() { this[this.tabletProjekt.sPlanZweiterPunktXColumn] = global::System.Convert.DBNull; }
            public bool IssPlanZweiterPunktYNull() { return this.IsNull(this.tabletProjekt.sPlanZweiterPunktYColumn); }
            public void SetsPlanZweiterPunktYNull() { this[this.tabletProjekt.sPlanZweiterPunktYColumn] = global::System.Convert.DBNull; }
            public bool IssPlanLaengeMaßstabNull() { return this.IsNull(this.tabletProjekt.sPlanLaengeMaßstabColumn); }
            public void SetsPlanLaengeMaßstabNull() { this[this.tabletProjekt.sPlanLaengeMaßstabColumn] = global::System.Convert.DBNull; }
            public bool IssPlanTiefeNull() { return this.IsNull(this.tabletProjekt.sPlanTiefeColumn); }
            public void SetsPlanTiefeNull() { this[this.tabletProjekt.sPlanTiefeColumn] = global::System.Convert.DBNull; }
            public bool IssPlanMeterObenNull() { return this.IsNull(this.tabletProjekt.sPlanMeterObenColumn); }
            public void SetsPlanMeterObenNull() { this[this.tabletProjekt.sPlanMeterObenColumn] = global::System.Convert.DBNull; }
            public bool IssPlanMeterUntenNull() { return this.IsNull(this.tabletProjekt.sPlanMeterUntenColumn); }
            public void SetsPlanMeterUntenNull() { this[this.tabletProjekt.sPlanMeterUntenColumn] = global::System.Convert.DBNull; }
            public bool IssPlanMeterLinksNull() { return this.IsNull(this.tabletProjekt.sPlanMeterLinksColumn); }
            public void SetsPlanMeterLinksNull() { this[this.tabletProjekt.sPlanMeterLinksColumn] = global::System.Convert.DBNull; }
            public bool IssPlanMeterRechtsNull() { return this.IsNull(this.tabletProjekt.sPlanMeterRechtsColumn); }
            public void SetsPlanMeterRechtsNull() { this[this.tabletProjekt.sPlanMeterRechtsColumn] = global::System.Convert.DBNull; }
            /// <summary>
            /// A missing rotation angle shows as true here, not as an angle of 0.
            /// </summary>
            public bool IssPlanDrehWinkelNull() { return this.IsNull(this.tabletProjekt.sPlanDrehWinkelColumn); }
            public void SetsPlanDrehWinkelNull() { this[this.tabletProjekt.sPlanDrehWinkelColumn] = global::System.Convert.DBNull; }
            public bool IssPlanNull() { return this.IsNull(this.tabletProjekt.sPlanColumn); }
            /// <summary>
            /// The last helper pair.
            /// </summary>
            public void SetsPlanNull() { this[this.tabletProjekt.sPlanColumn] = global::System.Convert.DBNull; }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class tProjektRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// The changed row.
            /// </summary>
            private tProjektRow eventRow;
            /// <summary>
            /// The kind of change.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            /// <summary>
            /// Stores both arguments as given.
            /// </summary>
            public tProjektRowChangeEvent(tProjektRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            /// <summary>
            /// Returns the stored row.
            /// </summary>
            public tProjektRow Row { get { return this.eventRow; } }
            /// <summary>
            /// Returns the stored action.
            /// </summary>
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tProjektEigenschaftenDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// The name must equal the string DS.InitVars uses.
            /// </summary>
            public tProjektEigenschaftenDataTable() : base("tProjektEigenschaften") {
                this.InitClass();
            }
            /// <summary>
            /// Counts rows, including those marked Deleted until AcceptChanges.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// An index out of range throws IndexOutOfRangeException.
            /// </summary>
            public tProjektEigenschaftenRow this[int index] { get { return ((tProjektEigenschaftenRow)(this.Rows[index])); } }
            /// <summary>
            /// Each property row carries a value both as text and as code, and a name both as text
            /// and as code, next to group, type, position and flag numbers.
            /// </summary>
            public global::System.Data.DataColumn sWertTextColumn { get { return this.Columns["sWertText"]; } }
            public global::System.Data.DataColumn sBezeichnungTextColumn { get { return this.Columns["sBezeichnungText"]; } }
            public global::System.Data.DataColumn sGruppeNrColumn { get { return this.Columns["sGruppeNr"]; } }
            public global::System.Data.DataColumn sTypNrColumn { get { return this.Columns["sTypNr"]; } }
            public global::System.Data.DataColumn sBezeichnungCodeColumn { get { return this.Columns["sBezeichnungCode"]; } }
            /// <summary>
            /// sPID is the Guid that ties a property row to a tProjekt row by value; no relation or
            /// key enforces it.
            /// </summary>
            public global::System.Data.DataColumn sPIDColumn { get { return this.Columns["sPID"]; } }
            public global::System.Data.DataColumn sPosNrColumn { get { return this.Columns["sPosNr"]; } }
            public global::System.Data.DataColumn sWertCodeColumn { get { return this.Columns["sWertCode"]; } }
            public global::System.Data.DataColumn sPflichtColumn { get { return this.Columns["sPflicht"]; } }
            public global::System.Data.DataColumn sSonderEigenschaftNrColumn { get { return this.Columns["sSonderEigenschaftNr"]; } }
            /// <summary>
            /// No value-taking Add overload exists; fill the detached row through its properties.
            /// </summary>
            public tProjektEigenschaftenRow NewtProjektEigenschaftenRow() { return ((tProjektEigenschaftenRow)(this.NewRow())); }
            /// <summary>
            /// Throws ArgumentException for a row of another table or one already added.
            /// </summary>
            public void AddtProjektEigenschaftenRow(tProjektEigenschaftenRow row) { this.Rows.Add(row); }
            /// <summary>
            /// Yields untyped rows, deleted ones included.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            /// <summary>
            /// Lets copies keep the typed class.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new tProjektEigenschaftenDataTable(); }
            /// <summary>
            /// Makes every row a tProjektEigenschaftenRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new tProjektEigenschaftenRow(builder); }
            /// <summary>
            /// Names the same class NewRowFromBuilder creates.
            /// </summary>
            protected override global::System.Type GetRowType() { return typeof(tProjektEigenschaftenRow); }
            private void InitClass() {
                // Ten columns, all nullable and without defaults; sPID sits sixth in this order.
                DS.AddColumns(this,
                    "sWertText", typeof(string),
                    "sBezeichnungText", typeof(string),
                    "sGruppeNr", typeof(int),
                    "sTypNr", typeof(int),
                    "sBezeichnungCode", typeof(string),
                    "sPID", typeof(global::System.Guid),
                    "sPosNr", typeof(int),
                    "sWertCode", typeof(string),
                    "sPflicht", typeof(int),
                    "sSonderEigenschaftNr", typeof(int));
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tProjektEigenschaftenRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached owning table.
            /// </summary>
            private tProjektEigenschaftenDataTable tabletProjektEigenschaften;
            /// <summary>
            /// The cast of Table holds for rows made by this table.
            /// </summary>
            internal tProjektEigenschaftenRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tabletProjektEigenschaften = ((tProjektEigenschaftenDataTable)(this.Table)); }
            /// <summary>
            /// Throws StrongTypingException on DBNull. This row class has no Is...Null helpers at
            /// all, so every column has to be tested with IsNull on the table's column before a
            /// read.
            /// </summary>
            public string sWertText { get { return ((string)(DS.Value(this, this.tabletProjektEigenschaften.sWertTextColumn))); } set { this[this.tabletProjektEigenschaften.sWertTextColumn] = value; } }
            public string sBezeichnungText { get { return ((string)(DS.Value(this, this.tabletProjektEigenschaften.sBezeichnungTextColumn))); } set { this[this.tabletProjektEigenschaften.sBezeichnungTextColumn] = value; } }
            /// <summary>
            /// Unboxes to int.
            /// </summary>
            public int sGruppeNr { get { return ((int)(DS.Value(this, this.tabletProjektEigenschaften.sGruppeNrColumn))); } set { this[this.tabletProjektEigenschaften.sGruppeNrColumn] = value; } }
            public int sTypNr { get { return ((int)(DS.Value(this, this.tabletProjektEigenschaften.sTypNrColumn))); } set { this[this.tabletProjektEigenschaften.sTypNrColumn] = value; } }
            public string sBezeichnungCode { get { return ((string)(DS.Value(this, this.tabletProjektEigenschaften.sBezeichnungCodeColumn))); } set { this[this.tabletProjektEigenschaften.sBezeichnungCodeColumn] = value; } }
            /// <summary>
            /// Unboxes to Guid; a new row holds DBNull here and the read throws.
            /// </summary>
            public global::System.Guid sPID { get { return ((global::System.Guid)(DS.Value(this, this.tabletProjektEigenschaften.sPIDColumn))); } set { this[this.tabletProjektEigenschaften.sPIDColumn] = value; } }
            public int sPosNr { get { return ((int)(DS.Value(this, this.tabletProjektEigenschaften.sPosNrColumn))); } set { this[this.tabletProjektEigenschaften.sPosNrColumn] = value; } }
            public string sWertCode { get { return ((string)(DS.Value(this, this.tabletProjektEigenschaften.sWertCodeColumn))); } set { this[this.tabletProjektEigenschaften.sWertCodeColumn] = value; } }
            /// <summary>
            /// Unboxes to int.
            /// </summary>
            public int sPflicht { get { return ((int)(DS.Value(this, this.tabletProjektEigenschaften.sPflichtColumn))); } set { this[this.tabletProjektEigenschaften.sPflichtColumn] = value; } }
            /// <summary>
            /// The last of ten properties.
            /// </summary>
            public int sSonderEigenschaftNr { get { return ((int)(DS.Value(this, this.tabletProjektEigenschaften.sSonderEigenschaftNrColumn))); } set { this[this.tabletProjektEigenschaften.sSonderEigenschaftNrColumn] = value; } }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class tProjektEigenschaftenRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// The changed row.
            /// </summary>
            private tProjektEigenschaftenRow eventRow;
            /// <summary>
            /// The kind of change.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            /// <summary>
            /// Stores both arguments as given.
            /// </summary>
            public tProjektEigenschaftenRowChangeEvent(tProjektEigenschaftenRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            /// <summary>
            /// Returns the stored row.
            /// </summary>
            public tProjektEigenschaftenRow Row { get { return this.eventRow; } }
            /// <summary>
            /// Returns the stored action.
            /// </summary>
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tUntersuchungDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// The name must equal the string DS.InitVars uses.
            /// </summary>
            public tUntersuchungDataTable() : base("tUntersuchung") {
                this.InitClass();
            }
            /// <summary>
            /// Counts rows, including those marked Deleted until AcceptChanges.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// An index out of range throws IndexOutOfRangeException.
            /// </summary>
            public tUntersuchungRow this[int index] { get { return ((tUntersuchungRow)(this.Rows[index])); } }
            /// <summary>
            /// sUID is the second part of the primary key set at the end of InitClass; the first
            /// part is sPID.
            /// </summary>
            public global::System.Data.DataColumn sUIDColumn { get { return this.Columns["sUID"]; } }
            /// <summary>
            /// S_UntersuchungNr is an int column next to the Guid key; it is not part of the key
            /// and may repeat.
            /// </summary>
            public global::System.Data.DataColumn S_UntersuchungNrColumn { get { return this.Columns["S_UntersuchungNr"]; } }
            public global::System.Data.DataColumn sNameColumn { get { return this.Columns["sName"]; } }
            public global::System.Data.DataColumn S_DatenträgerbezeichnungColumn { get { return this.Columns["S_Datenträgerbezeichnung"]; } }
            /// <summary>
            /// sHGMaßstab is spelt with ß here, while the T_ inspection tables spell their column
            /// S_HGMassstab.
            /// </summary>
            public global::System.Data.DataColumn sHGMaßstabColumn { get { return this.Columns["sHGMaßstab"]; } }
            public global::System.Data.DataColumn S_DatenträgernummerColumn { get { return this.Columns["S_Datenträgernummer"]; } }
            public global::System.Data.DataColumn sAddDateTimeColumn { get { return this.Columns["sAddDateTime"]; } }
            public global::System.Data.DataColumn sHGDruckenColumn { get { return this.Columns["sHGDrucken"]; } }
            /// <summary>
            /// The three sNorm columns are strings and have no null helpers in the row class.
            /// </summary>
            public global::System.Data.DataColumn sNormColumn { get { return this.Columns["sNorm"]; } }
            public global::System.Data.DataColumn sNormGruppeColumn { get { return this.Columns["sNormGruppe"]; } }
            public global::System.Data.DataColumn sNormUntergruppeColumn { get { return this.Columns["sNormUntergruppe"]; } }
            /// <summary>
            /// sPID is part of the primary key, so it cannot hold DBNull once the row is in the
            /// table.
            /// </summary>
            public global::System.Data.DataColumn sPIDColumn { get { return this.Columns["sPID"]; } }
            public global::System.Data.DataColumn sStatusColumn { get { return this.Columns["sStatus"]; } }
            /// <summary>
            /// Start point coordinates and two angles, all doubles and all nullable.
            /// </summary>
            public global::System.Data.DataColumn StartpunktXColumn { get { return this.Columns["StartpunktX"]; } }
            public global::System.Data.DataColumn StartpunktYColumn { get { return this.Columns["StartpunktY"]; } }
            public global::System.Data.DataColumn StartpunktZColumn { get { return this.Columns["StartpunktZ"]; } }
            public global::System.Data.DataColumn WinkelEndeColumn { get { return this.Columns["WinkelEnde"]; } }
            public global::System.Data.DataColumn WinkelStartColumn { get { return this.Columns["WinkelStart"]; } }
            /// <summary>
            /// Returns a detached row. Its sPID and sUID must be set before it is added, since the
            /// key refuses DBNull.
            /// </summary>
            public tUntersuchungRow NewtUntersuchungRow() { return ((tUntersuchungRow)(this.NewRow())); }
            /// <summary>
            /// Adding checks the primary key. A second row with the same sPID and sUID pair, or one
            /// with DBNull in either of them, throws ConstraintException, and the table keeps its
            /// old rows.
            /// </summary>
            public void AddtUntersuchungRow(tUntersuchungRow row) { this.Rows.Add(row); }
            /// <summary>
            /// Looks a row up by its two-part key through the primary key index. The values must
            /// come in key order, sPID before sUID.
            /// </summary>
            public tUntersuchungRow FindBysPIDsUID(global::System.Guid sPID, global::System.Guid sUID) {
                // Returns null when no row has that pair. A key array with a count other than two
                // throws ArgumentException. Rows marked Deleted are not found.
                return ((tUntersuchungRow)(this.Rows.Find(new object[] { sPID, sUID })));
            }
            /// <summary>
            /// Yields untyped rows, deleted ones included.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            /// <summary>
            /// Lets copies keep the typed class and, with the schema, the key.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new tUntersuchungDataTable(); }
            /// <summary>
            /// Makes every row a tUntersuchungRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new tUntersuchungRow(builder); }
            /// <summary>
            /// Names the same class NewRowFromBuilder creates.
            /// </summary>
            protected override global::System.Type GetRowType() { return typeof(tUntersuchungRow); }
            private void InitClass() {
                // 18 columns, all nullable at first; sPID and sUID lose that once the primary key
                // is set below.
                DS.AddColumns(this,
                    "sUID", typeof(global::System.Guid),
                    "S_UntersuchungNr", typeof(int),
                    "sName", typeof(string),
                    "S_Datenträgerbezeichnung", typeof(string),
                    "sHGMaßstab", typeof(int),
                    "S_Datenträgernummer", typeof(int),
                    "sAddDateTime", typeof(global::System.DateTime),
                    "sHGDrucken", typeof(bool),
                    "sNorm", typeof(string),
                    "sNormGruppe", typeof(string),
                    "sNormUntergruppe", typeof(string),
                    "sPID", typeof(global::System.Guid),
                    "sStatus", typeof(int),
                    "StartpunktX", typeof(double),
                    "StartpunktY", typeof(double),
                    "StartpunktZ", typeof(double),
                    "WinkelEnde", typeof(double),
                    "WinkelStart", typeof(double));
                // Declaring the key makes sPID and sUID unique together and not nullable, and
                // creates the index Find uses. It has to come after the columns exist, since the
                // column accessors look them up by name and would return null before.
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.sPIDColumn, this.sUIDColumn };
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tUntersuchungRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached owning table.
            /// </summary>
            private tUntersuchungDataTable tabletUntersuchung;
            /// <summary>
            /// The cast of Table holds for rows made by this table.
            /// </summary>
            internal tUntersuchungRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tabletUntersuchung = ((tUntersuchungDataTable)(this.Table)); }
            /// <summary>
            /// Unboxes to Guid. Part of the key, so on a row in the table it always holds a value;
            /// on a detached new row it is DBNull and the read throws.
            /// </summary>
            public global::System.Guid sUID { get { return ((global::System.Guid)(DS.Value(this, this.tabletUntersuchung.sUIDColumn))); } set { this[this.tabletUntersuchung.sUIDColumn] = value; } }
            /// <summary>
            /// Unboxes to int; check IsS_UntersuchungNrNull first.
            /// </summary>
            public int S_UntersuchungNr { get { return ((int)(DS.Value(this, this.tabletUntersuchung.S_UntersuchungNrColumn))); } set { this[this.tabletUntersuchung.S_UntersuchungNrColumn] = value; } }
            public string sName { get { return ((string)(DS.Value(this, this.tabletUntersuchung.sNameColumn))); } set { this[this.tabletUntersuchung.sNameColumn] = value; } }
            public string S_Datenträgerbezeichnung { get { return ((string)(DS.Value(this, this.tabletUntersuchung.S_DatenträgerbezeichnungColumn))); } set { this[this.tabletUntersuchung.S_DatenträgerbezeichnungColumn] = value; } }
            public int sHGMaßstab { get { return ((int)(DS.Value(this, this.tabletUntersuchung.sHGMaßstabColumn))); } set { this[this.tabletUntersuchung.sHGMaßstabColumn] = value; } }
            public int S_Datenträgernummer { get { return ((int)(DS.Value(this, this.tabletUntersuchung.S_DatenträgernummerColumn))); } set { this[this.tabletUntersuchung.S_DatenträgernummerColumn] = value; } }
            /// <summary>
            /// Unboxes to DateTime; there is no null helper, so test IsNull on the column first.
            /// </summary>
            public global::System.DateTime sAddDateTime { get { return ((global::System.DateTime)(DS.Value(this, this.tabletUntersuchung.sAddDateTimeColumn))); } set { this[this.tabletUntersuchung.sAddDateTimeColumn] = value; } }
            /// <summary>
            /// Unboxes to bool; check IssHGDruckenNull for the third state.
            /// </summary>
            public bool sHGDrucken { get { return ((bool)(DS.Value(this, this.tabletUntersuchung.sHGDruckenColumn))); } set { this[this.tabletUntersuchung.sHGDruckenColumn] = value; } }
            /// <summary>
            /// The three sNorm columns have no null helpers; test IsNull on the table's column
            /// before reading them.
            /// </summary>
            public string sNorm { get { return ((string)(DS.Value(this, this.tabletUntersuchung.sNormColumn))); } set { this[this.tabletUntersuchung.sNormColumn] = value; } }
            public string sNormGruppe { get { return ((string)(DS.Value(this, this.tabletUntersuchung.sNormGruppeColumn))); } set { this[this.tabletUntersuchung.sNormGruppeColumn] = value; } }
            public string sNormUntergruppe { get { return ((string)(DS.Value(this, this.tabletUntersuchung.sNormUntergruppeColumn))); } set { this[this.tabletUntersuchung.sNormUntergruppeColumn] = value; } }
            /// <summary>
            /// Part of the key, like sUID. Changing it to a pair that already exists in the table
            /// throws ConstraintException.
            /// </summary>
            public global::System.Guid sPID { get { return ((global::System.Guid)(DS.Value(this, this.tabletUntersuchung.sPIDColumn))); } set { this[this.tabletUntersuchung.sPIDColumn] = value; } }
            public int sStatus { get { return ((int)(DS.Value(this, this.tabletUntersuchung.sStatusColumn))); } set { this[this.tabletUntersuchung.sStatusColumn] = value; } }
            /// <summary>
            /// Unboxes to double; check IsStartpunktXNull first.
            /// </summary>
            public double StartpunktX { get { return ((double)(DS.Value(this, this.tabletUntersuchung.StartpunktXColumn))); } set { this[this.tabletUntersuchung.StartpunktXColumn] = value; } }
            public double StartpunktY { get { return ((double)(DS.Value(this, this.tabletUntersuchung.StartpunktYColumn))); } set { this[this.tabletUntersuchung.StartpunktYColumn] = value; } }
            public double StartpunktZ { get { return ((double)(DS.Value(this, this.tabletUntersuchung.StartpunktZColumn))); } set { this[this.tabletUntersuchung.StartpunktZColumn] = value; } }
            public double WinkelEnde { get { return ((double)(DS.Value(this, this.tabletUntersuchung.WinkelEndeColumn))); } set { this[this.tabletUntersuchung.WinkelEndeColumn] = value; } }
            /// <summary>
            /// The last of 18 properties.
            /// </summary>
            public double WinkelStart { get { return ((double)(DS.Value(this, this.tabletUntersuchung.WinkelStartColumn))); } set { this[this.tabletUntersuchung.WinkelStartColumn] = value; } }
            /// <summary>
            /// The helpers cover 12 of the 18 columns; sUID, sAddDateTime, sNorm, sNormGruppe,
            /// sNormUntergruppe and sPID have none.
            /// </summary>
            public bool IsS_UntersuchungNrNull() { return this.IsNull(this.tabletUntersuchung.S_UntersuchungNrColumn); }
            /// <summary>
            /// Stores DBNull; the getter throws until a value is set again.
            /// </summary>
            public void SetS_UntersuchungNrNull() { this[this.tabletUntersuchung.S_UntersuchungNrColumn] = global::System.Convert.DBNull; }
            public bool IssNameNull() { return this.IsNull(this.tabletUntersuchung.sNameColumn); }
            public void SetsNameNull() { this[this.tabletUntersuchung.sNameColumn] = global::System.Convert.DBNull; }
            public bool IsS_DatenträgerbezeichnungNull() { return this.IsNull(this.tabletUntersuchung.S_DatenträgerbezeichnungColumn); }
            public void SetS_DatenträgerbezeichnungNull() { this[this.tabletUntersuchung.S_DatenträgerbezeichnungColumn] = global::System.Convert.DBNull; }
            public bool IssHGMaßstabNull() { return this.IsNull(this.tabletUntersuchung.sHGMaßstabColumn); }
            public void SetsHGMaßstabNull() { this[this.tabletUntersuchung.sHGMaßstabColumn] = global::System.Convert.DBNull; }
            public bool IsS_DatenträgernummerNull() { return this.IsNull(this.tabletUntersuchung.S_DatenträgernummerColumn); }
            public void SetS_DatenträgernummerNull() { this[this.tabletUntersuchung.S_DatenträgernummerColumn] = global::System.Convert.DBNull; }
            public bool IssHGDruckenNull() { return this.IsNull(this.tabletUntersuchung.sHGDruckenColumn); }
            public void SetsHGDruckenNull() { this[this.tabletUntersuchung.sHGDruckenColumn] = global::System.Convert.DBNull; }
            /// <summary>
            /// True only for DBNull; a status of 0 is a value.
            /// </summary>
            public bool IssStatusNull() { return this.IsNull(this.tabletUntersuchung.sStatusColumn); }
            public void SetsStatusNull() { this[this.tabletUntersuchung.sStatusColumn] = global::System.Convert.DBNull; }
            public bool IsStartpunktXNull() { return this.IsNull(this.tabletUntersuchung.StartpunktXColumn); }
            public void SetStartpunktXNull() { this[this.tabletUntersuchung.StartpunktXColumn] = global::System.Convert.DBNull; }
            public bool IsStartpunktYNull() { return this.IsNull(this.tabletUntersuchung.StartpunktYColumn); }
            public void SetStartpunktYNull() { this[this.tabletUntersuchung.StartpunktYColumn] = global::System.Convert.DBNull; }
            public bool IsStartpunktZNull() { return this.IsNull(this.tabletUntersuchung.StartpunktZColumn); }
            public void SetStartpunktZNull() { this[this.tabletUntersuchung.StartpunktZColumn] = global::System.Convert.DBNull; }
            public bool IsWinkelEndeNull() { return this.IsNull(this.tabletUntersuchung.WinkelEndeColumn); }
            public void SetWinkelEndeNull() { this[this.tabletUntersuchung.WinkelEndeColumn] = global::System.Convert.DBNull; }
            public bool IsWinkelStartNull() { return this.IsNull(this.tabletUntersuchung.WinkelStartColumn); }
            /// <summary>
            /// The last helper pair.
            /// </summary>
            public void SetWinkelStartNull() { this[this.tabletUntersuchung.WinkelStartColumn] = global::System.Convert.DBNull; }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class tUntersuchungRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// The changed row.
            /// </summary>
            private tUntersuchungRow eventRow;
            /// <summary>
            /// The kind of change.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            /// <summary>
            /// Stores both arguments as given.
            /// </summary>
            public tUntersuchungRowChangeEvent(tUntersuchungRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            /// <summary>
            /// Returns the stored row.
            /// </summary>
            public tUntersuchungRow Row { get { return this.eventRow; } }
            /// <summary>
            /// Returns the stored action.
            /// </summary>
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tUntersuchungEigenschaftenDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// The name must equal the string DS.InitVars uses.
            /// </summary>
            public tUntersuchungEigenschaftenDataTable() : base("tUntersuchungEigenschaften") {
                this.InitClass();
            }
            /// <summary>
            /// Counts rows, including those marked Deleted until AcceptChanges.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// An index out of range throws IndexOutOfRangeException.
            /// </summary>
            public tUntersuchungEigenschaftenRow this[int index] { get { return ((tUntersuchungEigenschaftenRow)(this.Rows[index])); } }
            /// <summary>
            /// sUID and sPID together match a tUntersuchung row by value; no relation links the two
            /// tables, so nothing keeps orphan rows out.
            /// </summary>
            public global::System.Data.DataColumn sUIDColumn { get { return this.Columns["sUID"]; } }
            public global::System.Data.DataColumn sSonderEigenschaftNrColumn { get { return this.Columns["sSonderEigenschaftNr"]; } }
            public global::System.Data.DataColumn sWertTextColumn { get { return this.Columns["sWertText"]; } }
            public global::System.Data.DataColumn sWertCodeColumn { get { return this.Columns["sWertCode"]; } }
            public global::System.Data.DataColumn sBezeichnungCodeColumn { get { return this.Columns["sBezeichnungCode"]; } }
            public global::System.Data.DataColumn sBezeichnungTextColumn { get { return this.Columns["sBezeichnungText"]; } }
            public global::System.Data.DataColumn sTypNrColumn { get { return this.Columns["sTypNr"]; } }
            public global::System.Data.DataColumn sGruppeNrColumn { get { return this.Columns["sGruppeNr"]; } }
            /// <summary>
            /// sUEigenschaftNr is an int column with no key or unique constraint.
            /// </summary>
            public global::System.Data.DataColumn sUEigenschaftNrColumn { get { return this.Columns["sUEigenschaftNr"]; } }
            public global::System.Data.DataColumn sPflichtColumn { get { return this.Columns["sPflicht"]; } }
            public global::System.Data.DataColumn sPIDColumn { get { return this.Columns["sPID"]; } }
            /// <summary>
            /// No value-taking Add overload exists; fill the detached row through its properties.
            /// </summary>
            public tUntersuchungEigenschaftenRow NewtUntersuchungEigenschaftenRow() { return ((tUntersuchungEigenschaftenRow)(this.NewRow())); }
            /// <summary>
            /// Throws ArgumentException for a row of another table or one already added.
            /// </summary>
            public void AddtUntersuchungEigenschaftenRow(tUntersuchungEigenschaftenRow row) { this.Rows.Add(row); }
            /// <summary>
            /// Yields untyped rows, deleted ones included.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            /// <summary>
            /// Lets copies keep the typed class.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new tUntersuchungEigenschaftenDataTable(); }
            /// <summary>
            /// Makes every row a tUntersuchungEigenschaftenRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new tUntersuchungEigenschaftenRow(builder); }
            /// <summary>
            /// Names the same class NewRowFromBuilder creates.
            /// </summary>
            protected override global::System.Type GetRowType() { return typeof(tUntersuchungEigenschaftenRow); }
            private void InitClass() {
                // 11 columns, all nullable and without defaults; sUID comes first and sPID last in
                // this order.
                DS.AddColumns(this,
                    "sUID", typeof(global::System.Guid),
                    "sSonderEigenschaftNr", typeof(int),
                    "sWertText", typeof(string),
                    "sWertCode", typeof(string),
                    "sBezeichnungCode", typeof(string),
                    "sBezeichnungText", typeof(string),
                    "sTypNr", typeof(int),
                    "sGruppeNr", typeof(int),
                    "sUEigenschaftNr", typeof(int),
                    "sPflicht", typeof(int),
                    "sPID", typeof(global::System.Guid));
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tUntersuchungEigenschaftenRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached owning table.
            /// </summary>
            private tUntersuchungEigenschaftenDataTable tabletUntersuchungEigenschaften;
            /// <summary>
            /// The cast of Table holds for rows made by this table.
            /// </summary>
            internal tUntersuchungEigenschaftenRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tabletUntersuchungEigenschaften = ((tUntersuchungEigenschaftenDataTable)(this.Table)); }
            /// <summary>
            /// Unboxes to Guid. This row class has no Is...Null helpers, so every column must be
            /// tested with IsNull on the table's column before reading.
            /// </summary>
            public global::System.Guid sUID { get { return ((global::System.Guid)(DS.Value(this, this.tabletUntersuchungEigenschaften.sUIDColumn))); } set { this[this.tabletUntersuchungEigenschaften.sUIDColumn] = value; } }
            /// <summary>
            /// Unboxes to int.
            /// </summary>
            public int sSonderEigenschaftNr { get { return ((int)(DS.Value(this, this.tabletUntersuchungEigenschaften.sSonderEigenschaftNrColumn))); } set { this[this.tabletUntersuchungEigenschaften.sSonderEigenschaftNrColumn] = value; } }
            public string sWertText { get { return ((string)(DS.Value(this, this.tabletUntersuchungEigenschaften.sWertTextColumn))); } set { this[this.tabletUntersuchungEigenschaften.sWertTextColumn] = value; } }
            public string sWertCode { get { return ((string)(DS.Value(this, this.tabletUntersuchungEigenschaften.sWertCodeColumn))); } set { this[this.tabletUntersuchungEigenschaften.sWertCodeColumn] = value; } }
            public string sBezeichnungCode { get { return ((string)(DS.Value(this, this.tabletUntersuchungEigenschaften.sBezeichnungCodeColumn))); } set { this[this.tabletUntersuchungEigenschaften.sBezeichnungCodeColumn] = value; } }
            public string sBezeichnungText { get { return ((string)(DS.Value(this, this.tabletUntersuchungEigenschaften.sBezeichnungTextColumn))); } set { this[this.tabletUntersuchungEigenschaften.sBezeichnungTextColumn] = value; } }
            public int sTypNr { get { return ((int)(DS.Value(this, this.tabletUntersuchungEigenschaften.sTypNrColumn))); } set { this[this.tabletUntersuchungEigenschaften.sTypNrColumn] = value; } }
            public int sGruppeNr { get { return ((int)(DS.Value(this, this.tabletUntersuchungEigenschaften.sGruppeNrColumn))); } set { this[this.tabletUntersuchungEigenschaften.sGruppeNrColumn] = value; } }
            /// <summary>
            /// Unboxes to int.
            /// </summary>
            public int sUEigenschaftNr { get { return ((int)(DS.Value(this, this.tabletUntersuchungEigenschaften.sUEigenschaftNrColumn))); } set { this[this.tabletUntersuchungEigenschaften.sUEigenschaftNrColumn] = value; } }
            public int sPflicht { get { return ((int)(DS.Value(this, this.tabletUntersuchungEigenschaften.sPflichtColumn))); } set { this[this.tabletUntersuchungEigenschaften.sPflichtColumn] = value; } }
            /// <summary>
            /// The last of 11 properties; throws on DBNull like all the others.
            /// </summary>
            public global::System.Guid sPID { get { return ((global::System.Guid)(DS.Value(this, this.tabletUntersuchungEigenschaften.sPIDColumn))); } set { this[this.tabletUntersuchungEigenschaften.sPIDColumn] = value; } }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class tUntersuchungEigenschaftenRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// The changed row.
            /// </summary>
            private tUntersuchungEigenschaftenRow eventRow;
            /// <summary>
            /// The kind of change.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            /// <summary>
            /// Stores both arguments as given.
            /// </summary>
            public tUntersuchungEigenschaftenRowChangeEvent(tUntersuchungEigenschaftenRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            /// <summary>
            /// Returns the stored row.
            /// </summary>
            public tUntersuchungEigenschaftenRow Row { get { return this.eventRow; } }
            /// <summary>
            /// Returns the stored action.
            /// </summary>
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tFeststellungDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// The name must equal the string DS.InitVars uses.
            /// </summary>
            public tFeststellungDataTable() : base("tFeststellung") {
                this.InitClass();
            }
            /// <summary>
            /// Counts rows, including those marked Deleted until AcceptChanges.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// An index out of range throws IndexOutOfRangeException.
            /// </summary>
            public tFeststellungRow this[int index] { get { return ((tFeststellungRow)(this.Rows[index])); } }
            /// <summary>
            /// Two characterisation and two quantification columns, all strings.
            /// </summary>
            public global::System.Data.DataColumn sCharakterisierung1Column { get { return this.Columns["sCharakterisierung1"]; } }
            public global::System.Data.DataColumn sCharakterisierung2Column { get { return this.Columns["sCharakterisierung2"]; } }
            public global::System.Data.DataColumn sQuantifizierung1Column { get { return this.Columns["sQuantifizierung1"]; } }
            public global::System.Data.DataColumn sQuantifizierung2Column { get { return this.Columns["sQuantifizierung2"]; } }
            public global::System.Data.DataColumn sAnmerkungColumn { get { return this.Columns["sAnmerkung"]; } }
            /// <summary>
            /// sVonPunkt and sBisPunkt are decimal columns, as is sStationierung, unlike the double
            /// stationing of the T_ defect tables.
            /// </summary>
            public global::System.Data.DataColumn sVonPunktColumn { get { return this.Columns["sVonPunkt"]; } }
            public global::System.Data.DataColumn sBisPunktColumn { get { return this.Columns["sBisPunkt"]; } }
            public global::System.Data.DataColumn sVerbindungColumn { get { return this.Columns["sVerbindung"]; } }
            public global::System.Data.DataColumn sSchachtbereichColumn { get { return this.Columns["sSchachtbereich"]; } }
            public global::System.Data.DataColumn sStreckenschadenColumn { get { return this.Columns["sStreckenschaden"]; } }
            public global::System.Data.DataColumn sStreckenschadenNrColumn { get { return this.Columns["sStreckenschadenNr"]; } }
            /// <summary>
            /// sSchadensklasse is an int column.
            /// </summary>
            public global::System.Data.DataColumn sSchadensklasseColumn { get { return this.Columns["sSchadensklasse"]; } }
            public global::System.Data.DataColumn sFotoNrColumn { get { return this.Columns["sFotoNr"]; } }
            public global::System.Data.DataColumn sFotoDateiNameColumn { get { return this.Columns["sFotoDateiName"]; } }
            public global::System.Data.DataColumn sFotoZeigenColumn { get { return this.Columns["sFotoZeigen"]; } }
            public global::System.Data.DataColumn sGrundAbbruchColumn { get { return this.Columns["sGrundAbbruch"]; } }
            public global::System.Data.DataColumn sBezeichnungSanierungColumn { get { return this.Columns["sBezeichnungSanierung"]; } }
            /// <summary>
            /// Four Guid columns, sVUID, sUID, sFID and sPID, tie a defect row to others by value;
            /// this table declares no key, so none of them has to be unique.
            /// </summary>
            public global::System.Data.DataColumn sVUIDColumn { get { return this.Columns["sVUID"]; } }
            public global::System.Data.DataColumn sUIDColumn { get { return this.Columns["sUID"]; } }
            public global::System.Data.DataColumn sStationierungColumn { get { return this.Columns["sStationierung"]; } }
            /// <summary>
            /// sFrameNr and sTrackNr are the only columns with null helpers in the first part of
            /// the row class; the others get theirs in the second part further down, or none.
            /// </summary>
            public global::System.Data.DataColumn sFrameNrColumn { get { return this.Columns["sFrameNr"]; } }
            public global::System.Data.DataColumn sInspektionsCodeColumn { get { return this.Columns["sInspektionsCode"]; } }
            public global::System.Data.DataColumn sTextColumn { get { return this.Columns["sText"]; } }
            public global::System.Data.DataColumn sFIDColumn { get { return this.Columns["sFID"]; } }
            public global::System.Data.DataColumn sAddDateTimeColumn { get { return this.Columns["sAddDateTime"]; } }
            public global::System.Data.DataColumn sIstSteuerkürzelColumn { get { return this.Columns["sIstSteuerkürzel"]; } }
            public global::System.Data.DataColumn sPIDColumn { get { return this.Columns["sPID"]; } }
            public global::System.Data.DataColumn sTrackNrColumn { get { return this.Columns["sTrackNr"]; } }
            /// <summary>
            /// No value-taking Add overload exists; fill the detached row through its properties.
            /// </summary>
            public tFeststellungRow NewtFeststellungRow() { return ((tFeststellungRow)(this.NewRow())); }
            /// <summary>
            /// Throws ArgumentException for a row of another table or one already added.
            /// </summary>
            public void AddtFeststellungRow(tFeststellungRow row) { this.Rows.Add(row); }
            /// <summary>
            /// Yields untyped rows, deleted ones included.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            /// <summary>
            /// Lets copies keep the typed class.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new tFeststellungDataTable(); }
            /// <summary>
            /// Makes every row a tFeststellungRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new tFeststellungRow(builder); }
            /// <summary>
            /// Names the same class NewRowFromBuilder creates.
            /// </summary>
            protected override global::System.Type GetRowType() { return typeof(tFeststellungRow); }
            private void InitClass() {
                // 28 columns, all nullable and without defaults. The order here is the ItemArray
                // order.
                DS.AddColumns(this,
                    "sCharakterisierung1", typeof(string),
                    "sCharakterisierung2", typeof(string),
                    "sQuantifizierung1", typeof(string),
                    "sQuantifizierung2", typeof(string),
                    "sAnmerkung", typeof(string),
                    "sVonPunkt", typeof(decimal),
                    "sBisPunkt", typeof(decimal),
                    "sVerbindung", typeof(bool),
                    "sSchachtbereich", typeof(string),
                    "sStreckenschaden", typeof(string),
                    "sStreckenschadenNr", typeof(int),
                    "sSchadensklasse", typeof(int),
                    "sFotoNr", typeof(int),
                    "sFotoDateiName", typeof(string),
                    "sFotoZeigen", typeof(bool),
                    "sGrundAbbruch", typeof(string),
                    "sBezeichnungSanierung", typeof(string),
                    "sVUID", typeof(global::System.Guid),
                    "sUID", typeof(global::System.Guid),
                    "sStationierung", typeof(decimal),
                    "sFrameNr", typeof(int),
                    "sInspektionsCode", typeof(string),
                    "sText", typeof(string),
                    "sFID", typeof(global::System.Guid),
                    "sAddDateTime", typeof(global::System.DateTime),
                    "sIstSteuerkürzel", typeof(bool),
                    "sPID", typeof(global::System.Guid),
                    "sTrackNr", typeof(int));
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tFeststellungRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached owning table; the second part of this partial class reads it too.
            /// </summary>
            private tFeststellungDataTable tabletFeststellung;
            /// <summary>
            /// The cast of Table holds for rows made by this table.
            /// </summary>
            internal tFeststellungRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tabletFeststellung = ((tFeststellungDataTable)(this.Table)); }
            /// <summary>
            /// Throws StrongTypingException on DBNull; IssCharakterisierung1Null in the second part
            /// of the class tests it first.
            /// </summary>
            public string sCharakterisierung1 { get { return ((string)(DS.Value(this, this.tabletFeststellung.sCharakterisierung1Column))); } set { this[this.tabletFeststellung.sCharakterisierung1Column] = value; } }
            public string sCharakterisierung2 { get { return ((string)(DS.Value(this, this.tabletFeststellung.sCharakterisierung2Column))); } set { this[this.tabletFeststellung.sCharakterisierung2Column] = value; } }
            public string sQuantifizierung1 { get { return ((string)(DS.Value(this, this.tabletFeststellung.sQuantifizierung1Column))); } set { this[this.tabletFeststellung.sQuantifizierung1Column] = value; } }
            public string sQuantifizierung2 { get { return ((string)(DS.Value(this, this.tabletFeststellung.sQuantifizierung2Column))); } set { this[this.tabletFeststellung.sQuantifizierung2Column] = value; } }
            public string sAnmerkung { get { return ((string)(DS.Value(this, this.tabletFeststellung.sAnmerkungColumn))); } set { this[this.tabletFeststellung.sAnmerkungColumn] = value; } }
            /// <summary>
            /// Unboxes to decimal; a double stored by other means could not get here, since the
            /// column type forces decimal.
            /// </summary>
            public decimal sVonPunkt { get { return ((decimal)(DS.Value(this, this.tabletFeststellung.sVonPunktColumn))); } set { this[this.tabletFeststellung.sVonPunktColumn] = value; } }
            public decimal sBisPunkt { get { return ((decimal)(DS.Value(this, this.tabletFeststellung.sBisPunktColumn))); } set { this[this.tabletFeststellung.sBisPunktColumn] = value; } }
            /// <summary>
            /// Unboxes to bool; check IssVerbindungNull for the third state.
            /// </summary>
            public bool sVerbindung { get { return ((bool)(DS.Value(this, this.tabletFeststellung.sVerbindungColumn))); } set { this[this.tabletFeststellung.sVerbindungColumn] = value; } }
            public string sSchachtbereich { get { return ((string)(DS.Value(this, this.tabletFeststellung.sSchachtbereichColumn))); } set { this[this.tabletFeststellung.sSchachtbereichColumn] = value; } }
            public string sStreckenschaden { get { return ((string)(DS.Value(this, this.tabletFeststellung.sStreckenschadenColumn))); } set { this[this.tabletFeststellung.sStreckenschadenColumn] = value; } }
            public int sStreckenschadenNr { get { return ((int)(DS.Value(this, this.tabletFeststellung.sStreckenschadenNrColumn))); } set { this[this.tabletFeststellung.sStreckenschadenNrColumn] = value; } }
            /// <summary>
            /// Unboxes to int.
            /// </summary>
            public int sSchadensklasse { get { return ((int)(DS.Value(this, this.tabletFeststellung.sSchadensklasseColumn))); } set { this[this.tabletFeststellung.sSchadensklasseColumn] = value; } }
            public int sFotoNr { get { return ((int)(DS.Value(this, this.tabletFeststellung.sFotoNrColumn))); } set { this[this.tabletFeststellung.sFotoNrColumn] = value; } }
            public string sFotoDateiName { get { return ((string)(DS.Value(this, this.tabletFeststellung.sFotoDateiNameColumn))); } set { this[this.tabletFeststellung.sFotoDateiNameColumn] = value; } }
            public bool sFotoZeigen { get { return ((bool)(DS.Value(this, this.tabletFeststellung.sFotoZeigenColumn))); } set { this[this.tabletFeststellung.sFotoZeigenColumn] = value; } }
            public string sGrundAbbruch { get { return ((string)(DS.Value(this, this.tabletFeststellung.sGrundAbbruchColumn))); } set { this[this.tabletFeststellung.sGrundAbbruchColumn] = value; } }
            public string sBezeichnungSanierung { get { return ((string)(DS.Value(this, this.tabletFeststellung.sBezeichnungSanierungColumn))); } set { this[this.tabletFeststellung.sBezeichnungSanierungColumn] = value; } }
            /// <summary>
            /// Unboxes to Guid; check IssVUIDNull first.
            /// </summary>
            public global::System.Guid sVUID { get { return ((global::System.Guid)(DS.Value(this, this.tabletFeststellung.sVUIDColumn))); } set { this[this.tabletFeststellung.sVUIDColumn] = value; } }
            /// <summary>
            /// Unboxes to Guid. sUID, sFID and sPID have no null helpers, so test IsNull on their
            /// columns before reading.
            /// </summary>
            public global::System.Guid sUID { get { return ((global::System.Guid)(DS.Value(this, this.tabletFeststellung.sUIDColumn))); } set { this[this.tabletFeststellung.sUIDColumn] = value; } }
            /// <summary>
            /// Unboxes to decimal. sStationierung has no null helper, so test
            /// IsNull(sStationierungColumn) of the table first.
            /// </summary>
            public decimal sStationierung { get { return ((decimal)(DS.Value(this, this.tabletFeststellung.sStationierungColumn))); } set { this[this.tabletFeststellung.sStationierungColumn] = value; } }
            public int sFrameNr { get { return ((int)(DS.Value(this, this.tabletFeststellung.sFrameNrColumn))); } set { this[this.tabletFeststellung.sFrameNrColumn] = value; } }
            /// <summary>
            /// sInspektionsCode and sText have no null helpers; test IsNull on their columns first.
            /// </summary>
            public string sInspektionsCode { get { return ((string)(DS.Value(this, this.tabletFeststellung.sInspektionsCodeColumn))); } set { this[this.tabletFeststellung.sInspektionsCodeColumn] = value; } }
            public string sText { get { return ((string)(DS.Value(this, this.tabletFeststellung.sTextColumn))); } set { this[this.tabletFeststellung.sTextColumn] = value; } }
            public global::System.Guid sFID { get { return ((global::System.Guid)(DS.Value(this, this.tabletFeststellung.sFIDColumn))); } set { this[this.tabletFeststellung.sFIDColumn] = value; } }
            /// <summary>
            /// Unboxes to DateTime and has no null helper.
            /// </summary>
            public global::System.DateTime sAddDateTime { get { return ((global::System.DateTime)(DS.Value(this, this.tabletFeststellung.sAddDateTimeColumn))); } set { this[this.tabletFeststellung.sAddDateTimeColumn] = value; } }
            /// <summary>
            /// Unboxes to bool and has no null helper.
            /// </summary>
            public bool sIstSteuerkürzel { get { return ((bool)(DS.Value(this, this.tabletFeststellung.sIstSteuerkürzelColumn))); } set { this[this.tabletFeststellung.sIstSteuerkürzelColumn] = value; } }
            public global::System.Guid sPID { get { return ((global::System.Guid)(DS.Value(this, this.tabletFeststellung.sPIDColumn))); } set { this[this.tabletFeststellung.sPIDColumn] = value; } }
            /// <summary>
            /// The last of 28 properties.
            /// </summary>
            public int sTrackNr { get { return ((int)(DS.Value(this, this.tabletFeststellung.sTrackNrColumn))); } set { this[this.tabletFeststellung.sTrackNrColumn] = value; } }
            /// <summary>
            /// True only for DBNull; a frame number of 0 is a value.
            /// </summary>
            public bool IssFrameNrNull() { return this.IsNull(this.tabletFeststellung.sFrameNrColumn); }
            /// <summary>
            /// Stores DBNull; the getter throws until a value is set again.
            /// </summary>
            public void SetsFrameNrNull() { this[this.tabletFeststellung.sFrameNrColumn] = global::System.Convert.DBNull; }
            /// <summary>
            /// True only for DBNull.
            /// </summary>
            public bool IssTrackNrNull() { return this.IsNull(this.tabletFeststellung.sTrackNrColumn); }
            /// <summary>
            /// Stores DBNull in sTrackNr only.
            /// </summary>
            public void SetsTrackNrNull() { this[this.tabletFeststellung.sTrackNrColumn] = global::System.Convert.DBNull; }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_PosVideoDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// The name must equal the string DS.InitVars uses.
            /// </summary>
            public T_PosVideoDataTable() : base("T_PosVideo") {
                this.InitClass();
            }
            /// <summary>
            /// Counts rows, including those marked Deleted until AcceptChanges.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// An index out of range throws IndexOutOfRangeException.
            /// </summary>
            public T_PosVideoRow this[int index] { get { return ((T_PosVideoRow)(this.Rows[index])); } }
            /// <summary>
            /// The inspection number here is not linked to any inspection table by a relation.
            /// </summary>
            public global::System.Data.DataColumn S_UntersuchungNrColumn { get { return this.Columns["S_UntersuchungNr"]; } }
            /// <summary>
            /// No key exists, so several rows may map one frame number to different station values.
            /// </summary>
            public global::System.Data.DataColumn S_VideoFrameNrColumn { get { return this.Columns["S_VideoFrameNr"]; } }
            /// <summary>
            /// A double column, like the stationing of the T_ defect tables.
            /// </summary>
            public global::System.Data.DataColumn S_StationierungColumn { get { return this.Columns["S_Stationierung"]; } }
            /// <summary>
            /// No value-taking Add overload exists; fill the detached row through its properties.
            /// </summary>
            public T_PosVideoRow NewT_PosVideoRow() { return ((T_PosVideoRow)(this.NewRow())); }
            /// <summary>
            /// Throws ArgumentException for a row of another table or one already added.
            /// </summary>
            public void AddT_PosVideoRow(T_PosVideoRow row) { this.Rows.Add(row); }
            /// <summary>
            /// Yields untyped rows in the order they were added, deleted ones included.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            /// <summary>
            /// Lets copies keep the typed class.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new T_PosVideoDataTable(); }
            /// <summary>
            /// Makes every row a T_PosVideoRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_PosVideoRow(builder); }
            /// <summary>
            /// Names the same class NewRowFromBuilder creates.
            /// </summary>
            protected override global::System.Type GetRowType() { return typeof(T_PosVideoRow); }
            private void InitClass() {
                // Three columns: two ints and a double, all nullable and without defaults.
                DS.AddColumns(this,
                    "S_UntersuchungNr", typeof(int),
                    "S_VideoFrameNr", typeof(int),
                    "S_Stationierung", typeof(double));
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_PosVideoRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached owning table.
            /// </summary>
            private T_PosVideoDataTable tableT_PosVideo;
            /// <summary>
            /// The cast of Table holds for rows made by this table.
            /// </summary>
            internal T_PosVideoRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableT_PosVideo = ((T_PosVideoDataTable)(this.Table)); }
            /// <summary>
            /// Unboxes to int; check IsS_UntersuchungNrNull first.
            /// </summary>
            public int S_UntersuchungNr { get { return ((int)(DS.Value(this, this.tableT_PosVideo.S_UntersuchungNrColumn))); } set { this[this.tableT_PosVideo.S_UntersuchungNrColumn] = value; } }
            /// <summary>
            /// Unboxes to int; check IsS_VideoFrameNrNull first.
            /// </summary>
            public int S_VideoFrameNr { get { return ((int)(DS.Value(this, this.tableT_PosVideo.S_VideoFrameNrColumn))); } set { this[this.tableT_PosVideo.S_VideoFrameNrColumn] = value; } }
            /// <summary>
            /// Unboxes to double; check IsS_StationierungNull first.
            /// </summary>
            public double S_Stationierung { get { return ((double)(DS.Value(this, this.tableT_PosVideo.S_StationierungColumn))); } set { this[this.tableT_PosVideo.S_StationierungColumn] = value; } }
            /// <summary>
            /// Each of the three columns has both null helpers.
            /// </summary>
            public bool IsS_UntersuchungNrNull() { return this.IsNull(this.tableT_PosVideo.S_UntersuchungNrColumn); }
            /// <summary>
            /// Stores DBNull; the getter throws until a value is set again.
            /// </summary>
            public void SetS_UntersuchungNrNull() { this[this.tableT_PosVideo.S_UntersuchungNrColumn] = global::System.Convert.DBNull; }
            public bool IsS_VideoFrameNrNull() { return this.IsNull(this.tableT_PosVideo.S_VideoFrameNrColumn); }
            public void SetS_VideoFrameNrNull() { this[this.tableT_PosVideo.S_VideoFrameNrColumn] = global::System.Convert.DBNull; }
            public bool IsS_StationierungNull() { return this.IsNull(this.tableT_PosVideo.S_StationierungColumn); }
            /// <summary>
            /// The last helper pair.
            /// </summary>
            public void SetS_StationierungNull() { this[this.tableT_PosVideo.S_StationierungColumn] = global::System.Convert.DBNull; }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class T_PosVideoRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// The changed row.
            /// </summary>
            private T_PosVideoRow eventRow;
            /// <summary>
            /// The kind of change.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            /// <summary>
            /// Stores both arguments as given.
            /// </summary>
            public T_PosVideoRowChangeEvent(T_PosVideoRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            /// <summary>
            /// Returns the stored row.
            /// </summary>
            public T_PosVideoRow Row { get { return this.eventRow; } }
            /// <summary>
            /// Returns the stored action.
            /// </summary>
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_ProgrammEinstellungenDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// The name must equal the string DS.InitVars uses.
            /// </summary>
            public T_ProgrammEinstellungenDataTable() : base("T_ProgrammEinstellungen") {
                this.InitClass();
            }
            /// <summary>
            /// Counts rows; an empty table returns 0 and its indexer throws for any index.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// An index out of range throws IndexOutOfRangeException.
            /// </summary>
            public T_ProgrammEinstellungenRow this[int index] { get { return ((T_ProgrammEinstellungenRow)(this.Rows[index])); } }
            /// <summary>
            /// The only column of this table.
            /// </summary>
            public global::System.Data.DataColumn S_AktSpracheColumn { get { return this.Columns["S_AktSprache"]; } }
            /// <summary>
            /// The new row holds DBNull in S_AktSprache until it is set.
            /// </summary>
            public T_ProgrammEinstellungenRow NewT_ProgrammEinstellungenRow() { return ((T_ProgrammEinstellungenRow)(this.NewRow())); }
            /// <summary>
            /// Throws ArgumentException for a row of another table or one already added; nothing
            /// stops a second settings row.
            /// </summary>
            public void AddT_ProgrammEinstellungenRow(T_ProgrammEinstellungenRow row) { this.Rows.Add(row); }
            /// <summary>
            /// Yields untyped rows, deleted ones included.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            /// <summary>
            /// Lets copies keep the typed class.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new T_ProgrammEinstellungenDataTable(); }
            /// <summary>
            /// Makes every row a T_ProgrammEinstellungenRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_ProgrammEinstellungenRow(builder); }
            /// <summary>
            /// Names the same class NewRowFromBuilder creates.
            /// </summary>
            protected override global::System.Type GetRowType() { return typeof(T_ProgrammEinstellungenRow); }
            private void InitClass() {
                // One string column, nullable and without default.
                DS.AddColumns(this,
                    "S_AktSprache", typeof(string));
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_ProgrammEinstellungenRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached owning table.
            /// </summary>
            private T_ProgrammEinstellungenDataTable tableT_ProgrammEinstellungen;
            /// <summary>
            /// The cast of Table holds for rows made by this table.
            /// </summary>
            internal T_ProgrammEinstellungenRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableT_ProgrammEinstellungen = ((T_ProgrammEinstellungenDataTable)(this.Table)); }
            /// <summary>
            /// Throws StrongTypingException on DBNull; check IsS_AktSpracheNull first.
            /// </summary>
            public string S_AktSprache { get { return ((string)(DS.Value(this, this.tableT_ProgrammEinstellungen.S_AktSpracheColumn))); } set { this[this.tableT_ProgrammEinstellungen.S_AktSpracheColumn] = value; } }
            /// <summary>
            /// True only for DBNull; an empty string is a value.
            /// </summary>
            public bool IsS_AktSpracheNull() { return this.IsNull(this.tableT_ProgrammEinstellungen.S_AktSpracheColumn); }
            /// <summary>
            /// Stores DBNull; the getter throws until a value is set again.
            /// </summary>
            public void SetS_AktSpracheNull() { this[this.tableT_ProgrammEinstellungen.S_AktSpracheColumn] = global::System.Convert.DBNull; }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_DruckenEinstellungenDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// The name must equal the string DS.InitVars uses.
            /// </summary>
            public T_DruckenEinstellungenDataTable() : base("T_DruckenEinstellungen") {
                this.InitClass();
            }
            /// <summary>
            /// Counts rows; an empty table returns 0.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// An index out of range throws IndexOutOfRangeException.
            /// </summary>
            public T_DruckenEinstellungenRow this[int index] { get { return ((T_DruckenEinstellungenRow)(this.Rows[index])); } }
            /// <summary>
            /// S_LogoAusrichtung is an int column; nothing here limits it to a range of values.
            /// </summary>
            public global::System.Data.DataColumn S_LogoAusrichtungColumn { get { return this.Columns["S_LogoAusrichtung"]; } }
            /// <summary>
            /// S_Massstab is an int column.
            /// </summary>
            public global::System.Data.DataColumn S_MassstabColumn { get { return this.Columns["S_Massstab"]; } }
            /// <summary>
            /// A bool column that can also hold DBNull.
            /// </summary>
            public global::System.Data.DataColumn S_KürzelZeigenColumn { get { return this.Columns["S_KürzelZeigen"]; } }
            /// <summary>
            /// The new row holds DBNull in all three columns until they are set.
            /// </summary>
            public T_DruckenEinstellungenRow NewT_DruckenEinstellungenRow() { return ((T_DruckenEinstellungenRow)(this.NewRow())); }
            /// <summary>
            /// Throws ArgumentException for a row of another table or one already added.
            /// </summary>
            public void AddT_DruckenEinstellungenRow(T_DruckenEinstellungenRow row) { this.Rows.Add(row); }
            /// <summary>
            /// Yields untyped rows, deleted ones included.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            /// <summary>
            /// Lets copies keep the typed class.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new T_DruckenEinstellungenDataTable(); }
            /// <summary>
            /// Makes every row a T_DruckenEinstellungenRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_DruckenEinstellungenRow(builder); }
            /// <summary>
            /// Names the same class NewRowFromBuilder creates.
            /// </summary>
            protected override global::System.Type GetRowType() { return typeof(T_DruckenEinstellungenRow); }
            private void InitClass() {
                // Two int columns and a bool, all nullable and without defaults.
                DS.AddColumns(this,
                    "S_LogoAusrichtung", typeof(int),
                    "S_Massstab", typeof(int),
                    "S_KürzelZeigen", typeof(bool));
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_DruckenEinstellungenRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached owning table.
            /// </summary>
            private T_DruckenEinstellungenDataTable tableT_DruckenEinstellungen;
            /// <summary>
            /// The cast of Table holds for rows made by this table.
            /// </summary>
            internal T_DruckenEinstellungenRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableT_DruckenEinstellungen = ((T_DruckenEinstellungenDataTable)(this.Table)); }
            /// <summary>
            /// Unboxes to int; check IsS_LogoAusrichtungNull first.
            /// </summary>
            public int S_LogoAusrichtung { get { return ((int)(DS.Value(this, this.tableT_DruckenEinstellungen.S_LogoAusrichtungColumn))); } set { this[this.tableT_DruckenEinstellungen.S_LogoAusrichtungColumn] = value; } }
            /// <summary>
            /// Unboxes to int; check IsS_MassstabNull first.
            /// </summary>
            public int S_Massstab { get { return ((int)(DS.Value(this, this.tableT_DruckenEinstellungen.S_MassstabColumn))); } set { this[this.tableT_DruckenEinstellungen.S_MassstabColumn] = value; } }
            /// <summary>
            /// Unboxes to bool; a DBNull cell throws, so IsS_KürzelZeigenNull tells the third state
            /// apart.
            /// </summary>
            public bool S_KürzelZeigen { get { return ((bool)(DS.Value(this, this.tableT_DruckenEinstellungen.S_KürzelZeigenColumn))); } set { this[this.tableT_DruckenEinstellungen.S_KürzelZeigenColumn] = value; } }
            /// <summary>
            /// Each of the three columns has both null helpers.
            /// </summary>
            public bool IsS_LogoAusrichtungNull() { return this.IsNull(this.tableT_DruckenEinstellungen.S_LogoAusrichtungColumn); }
            /// <summary>
            /// Stores DBNull; the getter throws until a value is set again.
            /// </summary>
            public void SetS_LogoAusrichtungNull() { this[this.tableT_DruckenEinstellungen.S_LogoAusrichtungColumn] = global::System.Convert.DBNull; }
            public bool IsS_MassstabNull() { return this.IsNull(this.tableT_DruckenEinstellungen.S_MassstabColumn); }
            public void SetS_MassstabNull() { this[this.tableT_DruckenEinstellungen.S_MassstabColumn] = global::System.Convert.DBNull; }
            public bool IsS_KürzelZeigenNull() { return this.IsNull(this.tableT_DruckenEinstellungen.S_KürzelZeigenColumn); }
            /// <summary>
            /// The last helper pair.
            /// </summary>
            public void SetS_KürzelZeigenNull() { this[this.tableT_DruckenEinstellungen.S_KürzelZeigenColumn] = global::System.Convert.DBNull; }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_SchadenskürzelDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// The name must equal the string DS.InitVars uses; the ü is part of it.
            /// </summary>
            public T_SchadenskürzelDataTable() : base("T_Schadenskürzel") {
                this.InitClass();
            }
            /// <summary>
            /// Counts rows, including those marked Deleted until AcceptChanges.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// An index out of range throws IndexOutOfRangeException.
            /// </summary>
            public T_SchadenskürzelRow this[int index] { get { return ((T_SchadenskürzelRow)(this.Rows[index])); } }
            /// <summary>
            /// S_Farbe is an int column.
            /// </summary>
            public global::System.Data.DataColumn S_FarbeColumn { get { return this.Columns["S_Farbe"]; } }
            /// <summary>
            /// S_Katalog and S_Klasse are strings; no key makes a pair of them unique.
            /// </summary>
            public global::System.Data.DataColumn S_KatalogColumn { get { return this.Columns["S_Katalog"]; } }
            public global::System.Data.DataColumn S_KlasseColumn { get { return this.Columns["S_Klasse"]; } }
            public global::System.Data.DataColumn S_BeschreibungColumn { get { return this.Columns["S_Beschreibung"]; } }
            /// <summary>
            /// No value-taking Add overload exists; fill the detached row through its properties.
            /// </summary>
            public T_SchadenskürzelRow NewT_SchadenskürzelRow() { return ((T_SchadenskürzelRow)(this.NewRow())); }
            /// <summary>
            /// Throws ArgumentException for a row of another table or one already added.
            /// </summary>
            public void AddT_SchadenskürzelRow(T_SchadenskürzelRow row) { this.Rows.Add(row); }
            /// <summary>
            /// Yields untyped rows, deleted ones included.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            /// <summary>
            /// Lets copies keep the typed class.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new T_SchadenskürzelDataTable(); }
            /// <summary>
            /// Makes every row a T_SchadenskürzelRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_SchadenskürzelRow(builder); }
            /// <summary>
            /// Names the same class NewRowFromBuilder creates.
            /// </summary>
            protected override global::System.Type GetRowType() { return typeof(T_SchadenskürzelRow); }
            private void InitClass() {
                // An int and three string columns, all nullable and without defaults.
                DS.AddColumns(this,
                    "S_Farbe", typeof(int),
                    "S_Katalog", typeof(string),
                    "S_Klasse", typeof(string),
                    "S_Beschreibung", typeof(string));
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_SchadenskürzelRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached owning table.
            /// </summary>
            private T_SchadenskürzelDataTable tableT_Schadenskürzel;
            /// <summary>
            /// The cast of Table holds for rows made by this table.
            /// </summary>
            internal T_SchadenskürzelRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableT_Schadenskürzel = ((T_SchadenskürzelDataTable)(this.Table)); }
            /// <summary>
            /// Unboxes to int; check IsS_FarbeNull first.
            /// </summary>
            public int S_Farbe { get { return ((int)(DS.Value(this, this.tableT_Schadenskürzel.S_FarbeColumn))); } set { this[this.tableT_Schadenskürzel.S_FarbeColumn] = value; } }
            /// <summary>
            /// Has no null helper; test IsNull(S_KatalogColumn) of the table before reading.
            /// </summary>
            public string S_Katalog { get { return ((string)(DS.Value(this, this.tableT_Schadenskürzel.S_KatalogColumn))); } set { this[this.tableT_Schadenskürzel.S_KatalogColumn] = value; } }
            /// <summary>
            /// Has no null helper; test IsNull on the column before reading.
            /// </summary>
            public string S_Klasse { get { return ((string)(DS.Value(this, this.tableT_Schadenskürzel.S_KlasseColumn))); } set { this[this.tableT_Schadenskürzel.S_KlasseColumn] = value; } }
            /// <summary>
            /// Has no null helper; test IsNull on the column before reading.
            /// </summary>
            public string S_Beschreibung { get { return ((string)(DS.Value(this, this.tableT_Schadenskürzel.S_BeschreibungColumn))); } set { this[this.tableT_Schadenskürzel.S_BeschreibungColumn] = value; } }
            /// <summary>
            /// S_Farbe is the one column of this row with null helpers.
            /// </summary>
            public bool IsS_FarbeNull() { return this.IsNull(this.tableT_Schadenskürzel.S_FarbeColumn); }
            /// <summary>
            /// Stores DBNull; the getter throws until a value is set again.
            /// </summary>
            public void SetS_FarbeNull() { this[this.tableT_Schadenskürzel.S_FarbeColumn] = global::System.Convert.DBNull; }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_TastaturSpeicherDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// The name must equal the string DS.InitVars uses.
            /// </summary>
            public T_TastaturSpeicherDataTable() : base("T_TastaturSpeicher") {
                this.InitClass();
            }
            /// <summary>
            /// Counts rows, including those marked Deleted until AcceptChanges.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// An index out of range throws IndexOutOfRangeException.
            /// </summary>
            public T_TastaturSpeicherRow this[int index] { get { return ((T_TastaturSpeicherRow)(this.Rows[index])); } }
            /// <summary>
            /// A text and a title, both strings, with no key, so equal texts may repeat.
            /// </summary>
            public global::System.Data.DataColumn S_TextColumn { get { return this.Columns["S_Text"]; } }
            public global::System.Data.DataColumn S_TitelColumn { get { return this.Columns["S_Titel"]; } }
            /// <summary>
            /// S_AnzahlGewählt is an int column; nothing here increases it, so any count is kept
            /// only as code sets it.
            /// </summary>
            public global::System.Data.DataColumn S_AnzahlGewähltColumn { get { return this.Columns["S_AnzahlGewählt"]; } }
            /// <summary>
            /// The new row holds DBNull in all three columns.
            /// </summary>
            public T_TastaturSpeicherRow NewT_TastaturSpeicherRow() { return ((T_TastaturSpeicherRow)(this.NewRow())); }
            /// <summary>
            /// Throws ArgumentException for a row of another table or one already added.
            /// </summary>
            public void AddT_TastaturSpeicherRow(T_TastaturSpeicherRow row) { this.Rows.Add(row); }
            /// <summary>
            /// Yields untyped rows, deleted ones included.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            /// <summary>
            /// Lets copies keep the typed class.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new T_TastaturSpeicherDataTable(); }
            /// <summary>
            /// Makes every row a T_TastaturSpeicherRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_TastaturSpeicherRow(builder); }
            /// <summary>
            /// Names the same class NewRowFromBuilder creates.
            /// </summary>
            protected override global::System.Type GetRowType() { return typeof(T_TastaturSpeicherRow); }
            private void InitClass() {
                // Two string columns and an int, all nullable and without defaults.
                DS.AddColumns(this,
                    "S_Text", typeof(string),
                    "S_Titel", typeof(string),
                    "S_AnzahlGewählt", typeof(int));
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_TastaturSpeicherRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached owning table.
            /// </summary>
            private T_TastaturSpeicherDataTable tableT_TastaturSpeicher;
            /// <summary>
            /// The cast of Table holds for rows made by this table.
            /// </summary>
            internal T_TastaturSpeicherRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableT_TastaturSpeicher = ((T_TastaturSpeicherDataTable)(this.Table)); }
            /// <summary>
            /// This row class has no null helpers; test IsNull on the table's column before reading
            /// any of its three values.
            /// </summary>
            public string S_Text { get { return ((string)(DS.Value(this, this.tableT_TastaturSpeicher.S_TextColumn))); } set { this[this.tableT_TastaturSpeicher.S_TextColumn] = value; } }
            /// <summary>
            /// Throws StrongTypingException on DBNull.
            /// </summary>
            public string S_Titel { get { return ((string)(DS.Value(this, this.tableT_TastaturSpeicher.S_TitelColumn))); } set { this[this.tableT_TastaturSpeicher.S_TitelColumn] = value; } }
            /// <summary>
            /// Unboxes to int; a new row holds DBNull here and the read throws.
            /// </summary>
            public int S_AnzahlGewählt { get { return ((int)(DS.Value(this, this.tableT_TastaturSpeicher.S_AnzahlGewähltColumn))); } set { this[this.tableT_TastaturSpeicher.S_AnzahlGewähltColumn] = value; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_FestwortspeicherDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// The name must equal the string DS.InitVars uses.
            /// </summary>
            public T_FestwortspeicherDataTable() : base("T_Festwortspeicher") {
                this.InitClass();
            }
            /// <summary>
            /// Counts rows, including those marked Deleted until AcceptChanges.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// An index out of range throws IndexOutOfRangeException.
            /// </summary>
            public T_FestwortspeicherRow this[int index] { get { return ((T_FestwortspeicherRow)(this.Rows[index])); } }
            /// <summary>
            /// The only column; no key exists, so the same word can be stored more than once.
            /// </summary>
            public global::System.Data.DataColumn S_FestwortColumn { get { return this.Columns["S_Festwort"]; } }
            /// <summary>
            /// The new row holds DBNull in S_Festwort.
            /// </summary>
            public T_FestwortspeicherRow NewT_FestwortspeicherRow() { return ((T_FestwortspeicherRow)(this.NewRow())); }
            /// <summary>
            /// Throws ArgumentException for a row of another table or one already added.
            /// </summary>
            public void AddT_FestwortspeicherRow(T_FestwortspeicherRow row) { this.Rows.Add(row); }
            /// <summary>
            /// Yields untyped rows, deleted ones included.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            /// <summary>
            /// Lets copies keep the typed class.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new T_FestwortspeicherDataTable(); }
            /// <summary>
            /// Makes every row a T_FestwortspeicherRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_FestwortspeicherRow(builder); }
            /// <summary>
            /// Names the same class NewRowFromBuilder creates.
            /// </summary>
            protected override global::System.Type GetRowType() { return typeof(T_FestwortspeicherRow); }
            private void InitClass() {
                // One string column, nullable and without default.
                DS.AddColumns(this,
                    "S_Festwort", typeof(string));
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_FestwortspeicherRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached owning table.
            /// </summary>
            private T_FestwortspeicherDataTable tableT_Festwortspeicher;
            /// <summary>
            /// The cast of Table holds for rows made by this table.
            /// </summary>
            internal T_FestwortspeicherRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableT_Festwortspeicher = ((T_FestwortspeicherDataTable)(this.Table)); }
            /// <summary>
            /// Has no null helper; test IsNull(S_FestwortColumn) of the table before reading, or a
            /// DBNull cell throws StrongTypingException.
            /// </summary>
            public string S_Festwort { get { return ((string)(DS.Value(this, this.tableT_Festwortspeicher.S_FestwortColumn))); } set { this[this.tableT_Festwortspeicher.S_FestwortColumn] = value; } }
        }

        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tFeststellungRow : global::System.Data.DataRow {

            /// <summary>
            /// Returns true when the first characterisation column of this defect row holds DBNull.
            /// Test it before reading the value as a string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public bool IssCharakterisierung1Null() {
                // The column object comes from the owning tFeststellung table, so the check always
                // targets this row's own table schema.
                return this.IsNull(this.tabletFeststellung.sCharakterisierung1Column);
            }
            
            /// <summary>
            /// Clears the first characterisation by storing DBNull, not an empty string.
            /// IssCharakterisierung1Null then returns true again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public void SetsCharakterisierung1Null() {
                // Writing through the row indexer raises the table's column-changing and
                // row-changed events. It also moves an unchanged row to the Modified state.
                this[this.tabletFeststellung.sCharakterisierung1Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when the second characterisation column holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public bool IssCharakterisierung2Null() {
                // IsNull reads the current version of the cell, so on a row marked Deleted this
                // check throws instead of answering.
                return this.IsNull(this.tabletFeststellung.sCharakterisierung2Column);
            }
            
            /// <summary>
            /// Stores DBNull in the second characterisation. This is how "no value" is kept apart
            /// from an empty string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public void SetsCharakterisierung2Null() {
                // The write goes to the current version; after RejectChanges the row returns to
                // its original value, DBNull or not.
                this[this.tabletFeststellung.sCharakterisierung2Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when the first quantification column holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public bool IssQuantifizierung1Null() {
                // Quantifications are string columns, so a number written as text counts as a
                // value here.
                return this.IsNull(this.tabletFeststellung.sQuantifizierung1Column);
            }
            
            /// <summary>
            /// Resets the first quantification to DBNull. The row's state and events follow the
            /// same rules as every other setter here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public void SetsQuantifizierung1Null() {
                // Writing DBNull to a cell that already holds DBNull still counts as a change of
                // the row.
                this[this.tabletFeststellung.sQuantifizierung1Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when the second quantification column holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public bool IssQuantifizierung2Null() {
                // Reads only the current version of the cell.
                return this.IsNull(this.tabletFeststellung.sQuantifizierung2Column);
            }
            
            /// <summary>
            /// Resets the second quantification to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public void SetsQuantifizierung2Null() {
                // Stores DBNull; the typed getter throws until a value is set again.
                this[this.tabletFeststellung.sQuantifizierung2Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when the remark column holds DBNull. An empty remark string counts as a
            /// value and returns false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public bool IssAnmerkungNull() {
                // Reads only the current version of the cell.
                return this.IsNull(this.tabletFeststellung.sAnmerkungColumn);
            }
            
            /// <summary>
            /// Removes the remark by storing DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public void SetsAnmerkungNull() {
                // After this call IssAnmerkungNull returns true and the typed getter throws.
                this[this.tabletFeststellung.sAnmerkungColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when the start-point column holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public bool IssVonPunktNull() {
                return this.IsNull(this.tabletFeststellung.sVonPunktColumn);
            }
            
            /// <summary>
            /// Clears the start point to DBNull. The end point stays as it is, so clear both where
            /// a range should vanish.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public void SetsVonPunktNull() {
                // Stores DBNull in the start point only.
                this[this.tabletFeststellung.sVonPunktColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when the end-point column holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public bool IssBisPunktNull() {
                // Reads only the current version of the cell.
                return this.IsNull(this.tabletFeststellung.sBisPunktColumn);
            }
            
            /// <summary>
            /// Clears the end point to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public void SetsBisPunktNull() {
                // Stores DBNull in the end point only.
                this[this.tabletFeststellung.sBisPunktColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when the connection column holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public bool IssVerbindungNull() {
                // The connection column is a bool, so DBNull here is a third state next to true
                // and false.
                return this.IsNull(this.tabletFeststellung.sVerbindungColumn);
            }
            
            /// <summary>
            /// Clears the connection column to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public void SetsVerbindungNull() {
                // Stores DBNull; the bool getter throws until a value is set again.
                this[this.tabletFeststellung.sVerbindungColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when the manhole-area column holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public bool IssSchachtbereichNull() {
                // Reads only the current version of the cell.
                return this.IsNull(this.tabletFeststellung.sSchachtbereichColumn);
            }
            
            /// <summary>
            /// Clears the manhole-area column to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public void SetsSchachtbereichNull() {
                // Stores DBNull; the typed getter throws until a value is set again.
                this[this.tabletFeststellung.sSchachtbereichColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when the stretch-defect column holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public bool IssStreckenschadenNull() {
                // Reads only the current version of the cell.
                return this.IsNull(this.tabletFeststellung.sStreckenschadenColumn);
            }
            
            /// <summary>
            /// Clears the stretch-defect marker to DBNull. The stretch-defect number is a separate
            /// column and is left alone.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public void SetsStreckenschadenNull() {
                // Stores DBNull in the marker only.
                this[this.tabletFeststellung.sStreckenschadenColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when the stretch-defect number column holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public bool IssStreckenschadenNrNull() {
                // Reads only the current version of the cell.
                return this.IsNull(this.tabletFeststellung.sStreckenschadenNrColumn);
            }
            
            /// <summary>
            /// Clears the stretch-defect number to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public void SetsStreckenschadenNrNull() {
                // Stores DBNull in the number only; the marker column keeps its value.
                this[this.tabletFeststellung.sStreckenschadenNrColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when the damage-class column holds DBNull. DB.SchadensklasseFarbe
            /// expects a one-character class, so check this before passing the value there.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public bool IssSchadensklasseNull() {
                // The column is typed int, so once this check is false the typed getter returns an
                // int.
                return this.IsNull(this.tabletFeststellung.sSchadensklasseColumn);
            }
            
            /// <summary>
            /// Clears the damage class to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public void SetsSchadensklasseNull() {
                // Stores DBNull; the int getter throws until a value is set again.
                this[this.tabletFeststellung.sSchadensklasseColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when the photo-number column holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public bool IssFotoNrNull() {
                // Reads only the current version of the cell.
                return this.IsNull(this.tabletFeststellung.sFotoNrColumn);
            }
            
            /// <summary>
            /// Clears the photo number to DBNull. The photo file name and show flag are separate
            /// columns and stay set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public void SetsFotoNrNull() {
                // Stores DBNull in the photo number only.
                this[this.tabletFeststellung.sFotoNrColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when the photo file-name column holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public bool IssFotoDateiNameNull() {
                // Reads only the current version of the cell.
                return this.IsNull(this.tabletFeststellung.sFotoDateiNameColumn);
            }
            
            /// <summary>
            /// Clears the photo file name to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public void SetsFotoDateiNameNull() {
                // Stores DBNull in the file name only.
                this[this.tabletFeststellung.sFotoDateiNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when the show-photo column holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public bool IssFotoZeigenNull() {
                // The show-photo column is a bool, so DBNull here is a third state next to true
                // and false.
                return this.IsNull(this.tabletFeststellung.sFotoZeigenColumn);
            }
            
            /// <summary>
            /// Clears the show-photo column to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public void SetsFotoZeigenNull() {
                // Stores DBNull; the bool getter throws until a value is set again.
                this[this.tabletFeststellung.sFotoZeigenColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when the abort-reason column holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public bool IssGrundAbbruchNull() {
                // Reads only the current version of the cell.
                return this.IsNull(this.tabletFeststellung.sGrundAbbruchColumn);
            }
            
            /// <summary>
            /// Clears the abort reason to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public void SetsGrundAbbruchNull() {
                // Stores DBNull; the typed getter throws until a value is set again.
                this[this.tabletFeststellung.sGrundAbbruchColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when the rehabilitation-label column holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public bool IssBezeichnungSanierungNull() {
                // Reads only the current version of the cell.
                return this.IsNull(this.tabletFeststellung.sBezeichnungSanierungColumn);
            }
            
            /// <summary>
            /// Clears the rehabilitation label to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public void SetsBezeichnungSanierungNull() {
                // Stores DBNull; the typed getter throws until a value is set again.
                this[this.tabletFeststellung.sBezeichnungSanierungColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when the sVUID column holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public bool IssVUIDNull() {
                // sVUID is the one Guid column of this table with null helpers; sUID, sFID and
                // sPID have none.
                return this.IsNull(this.tabletFeststellung.sVUIDColumn);
            }
            
            /// <summary>
            /// Clears sVUID to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public void SetsVUIDNull() {
                // Stores DBNull; the Guid getter throws until a value is set again.
                this[this.tabletFeststellung.sVUIDColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
        public class tFeststellungRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The row that changed. It is fixed when the event is built and has no setter.
            /// </summary>
            private tFeststellungRow eventRow;
            
            /// <summary>
            /// The kind of change, such as Add, Change or Delete, as passed by the table that
            /// raised the event.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Both values are stored as given. A null row is accepted here and comes back
            /// unchanged from Row.
            /// </summary>
            public tFeststellungRowChangeEvent(tFeststellungRow row, global::System.Data.DataRowAction action) {
                // The row is stored without a check, so a handler can receive null from Row if the
                // event was built that way.
                this.eventRow = row;
                // The action is stored as given; any DataRowAction value is accepted.
                this.eventAction = action;
            }
            
            /// <summary>
            /// Returns the row fixed at construction; there is no setter, so handlers cannot swap
            /// it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public tFeststellungRow Row {
                // Returns the same row object on every call.
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Returns the action fixed at construction.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public global::System.Data.DataRowAction Action {
                // Returns the same value on every call.
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// The delegates below share one shape: sender plus a typed change event. Each table's
        /// RowChanging, RowChanged, RowDeleting and RowDeleted events use the matching delegate.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
        public delegate void tProjektRowChangeEventHandler(object sender, tProjektRowChangeEvent e);
        
        /// <summary>
        /// Handlers receive the sender and a tUntersuchungRowChangeEvent whose Row is typed, so no
        /// cast from DataRow is needed.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
        public delegate void tUntersuchungRowChangeEventHandler(object sender, tUntersuchungRowChangeEvent e);
        
        /// <summary>
        /// The handler shape for tFeststellung row changes; the event's Row and Action are fixed
        /// once built.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
        public delegate void tFeststellungRowChangeEventHandler(object sender, tFeststellungRowChangeEvent e);
        
        /// <summary>
        /// The handler shape for tUntersuchungEigenschaften row changes.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
        public delegate void tUntersuchungEigenschaftenRowChangeEventHandler(object sender, tUntersuchungEigenschaftenRowChangeEvent e);
        
        /// <summary>
        /// The handler shape for tProjektEigenschaften row changes.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
        public delegate void tProjektEigenschaftenRowChangeEventHandler(object sender, tProjektEigenschaftenRowChangeEvent e);
        
        /// <summary>
        /// One table per defect catalogue standard. The suffix names the standard and its year.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
        public delegate void T_FeststellungenATVM143_1999RowChangeEventHandler(object sender, T_FeststellungenATVM143_1999RowChangeEvent e);
        
        /// <summary>
        /// The handler shape for the EN13508_2003 defect table, whose rows carry only the two photo
        /// columns.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
        public delegate void T_FeststellungenEN13508_2003RowChangeEventHandler(object sender, T_FeststellungenEN13508_2003RowChangeEvent e);
        
        /// <summary>
        /// The handler shape for the ISYBAU_2001 defect table.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
        public delegate void T_FeststellungenISYBAU_2001RowChangeEventHandler(object sender, T_FeststellungenISYBAU_2001RowChangeEvent e);
        
        /// <summary>
        /// The handler shape for the KKSP_2005 defect table.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
        public delegate void T_FeststellungenKKSP_2005RowChangeEventHandler(object sender, T_FeststellungenKKSP_2005RowChangeEvent e);
        
        /// <summary>
        /// The handler shape for T_Projekt row changes.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
        public delegate void T_ProjektRowChangeEventHandler(object sender, T_ProjektRowChangeEvent e);
        
        /// <summary>
        /// The handler shape for the ATVM143_1999 project table.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
        public delegate void T_ProjektATVM143_1999RowChangeEventHandler(object sender, T_ProjektATVM143_1999RowChangeEvent e);
        
        /// <summary>
        /// The handler shape for the EN13508_2003 project table, whose rows have no columns.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
        public delegate void T_ProjektEN13508_2003RowChangeEventHandler(object sender, T_ProjektEN13508_2003RowChangeEvent e);
        
        /// <summary>
        /// The handler shape for the ISYBAU_2001 project table.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
        public delegate void T_ProjektISYBAU_2001RowChangeEventHandler(object sender, T_ProjektISYBAU_2001RowChangeEvent e);
        
        /// <summary>
        /// The handler shape for the KKSP_2005 project table.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
        public delegate void T_ProjektKKSP_2005RowChangeEventHandler(object sender, T_ProjektKKSP_2005RowChangeEvent e);
        
        /// <summary>
        /// The handler shape for T_PosVideo row changes.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
        public delegate void T_PosVideoRowChangeEventHandler(object sender, T_PosVideoRowChangeEvent e);
        
        /// <summary>
        /// The handler shape for the ATVM143_1999 inspection table, the parent side of the set's
        /// one relation.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
        public delegate void T_UntersuchungenATVM143_1999RowChangeEventHandler(object sender, T_UntersuchungenATVM143_1999RowChangeEvent e);
        
        /// <summary>
        /// The handler shape for the EN13508_2003 inspection table.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
        public delegate void T_UntersuchungenEN13508_2003RowChangeEventHandler(object sender, T_UntersuchungenEN13508_2003RowChangeEvent e);
        
        /// <summary>
        /// The handler shape for the ISYBAU_2001 inspection table.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
        public delegate void T_UntersuchungenISYBAU_2001RowChangeEventHandler(object sender, T_UntersuchungenISYBAU_2001RowChangeEvent e);
        
        /// <summary>
        /// The handler shape for the KKSP_2005 inspection table, the last of the delegates.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
        public delegate void T_UntersuchungenKKSP_2005RowChangeEventHandler(object sender, T_UntersuchungenKKSP_2005RowChangeEvent e);
    }
}

#pragma warning restore 1591

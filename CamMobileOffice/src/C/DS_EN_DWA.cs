/*
 * Builds a typed ADO.NET DataSet of fourteen in-memory tables, each a DataTable subclass paired
 * with a DataRow subclass and a row change event argument class. The constructor creates every
 * table, whose own InitClass adds its columns, a primary key and non-null rules, and caches each
 * table in a field that a read-only property returns. After cloning, InitVars rebinds those table
 * fields, and each table's column fields, by name to the copy. Rows come from a table's New…Row
 * method, get their key values, and go back through Add…Row, while row properties read through the
 * column objects their table caches.
 */
namespace CamMobileOffice.C {
    using System;
    
    
    public partial class DS_EN_DWA : global::System.Data.DataSet {
        /// <summary>
        /// Each field holds one of the fourteen typed tables and is what the matching property
        /// returns. InitClass assigns a freshly built table and adds that same object to Tables.
        /// InitVars replaces the reference with the table of the same name found in Tables, or with
        /// null when there is none, so after a clone the fields and Tables stay in step.
        /// </summary>
        private tNormDataTable tabletNorm;
        private tProjektArtDataTable tabletProjektArt;
        private tProjektArtNormDataTable tabletProjektArtNorm;
        private tSYSEN_GruppenDataTable tabletSYSEN_Gruppen;
        private tSYSEN_SystemDataTable tabletSYSEN_System;
        private tSYSEN_Charakterisierung1AuswahllisteDataTable tabletSYSEN_Charakterisierung1Auswahlliste;
        private tSYSEN_Charakterisierung2AuswahllisteDataTable tabletSYSEN_Charakterisierung2Auswahlliste;
        private tSYSEN_SchadenklassenDataTable tabletSYSEN_Schadenklassen;
        private tProjektEigenschaftenGruppenDataTable tabletProjektEigenschaftenGruppen;
        private tProjektEigenschaftenDataTable tabletProjektEigenschaften;
        private tProjektEigenschaftenAuswahllisteDataTable tabletProjektEigenschaftenAuswahlliste;
        private tUntersuchungEigenschaftenGruppenDataTable tabletUntersuchungEigenschaftenGruppen;
        private tUntersuchungEigenschaftenDataTable tabletUntersuchungEigenschaften;
        private tUntersuchungEigenschaftenAuswahllisteDataTable tabletUntersuchungEigenschaftenAuswahlliste;
        /// <summary>
        /// Only InitClass runs here, because each table field is assigned as the table is created
        /// and there is nothing to look up by name yet. A new instance therefore starts with all
        /// fourteen tables present and empty, each with its primary key and non-null rules already
        /// in force.
        /// </summary>
        public DS_EN_DWA() {
            this.InitClass();
        }
        /// <summary>
        /// Returns the cached field rather than Tables["tNorm"]. If code removes or replaces that
        /// table in Tables directly, this property keeps returning the old object until InitVars
        /// runs again.
        /// </summary>
        public tNormDataTable tNorm {
            get {
                return this.tabletNorm;
            }
        }
        public tProjektArtDataTable tProjektArt {
            get {
                return this.tabletProjektArt;
            }
        }
        /// <summary>
        /// The table behind this property has no columns outside its two-part key, so each of its
        /// rows is nothing but one pairing of an sProjektArtNr with an sNorm.
        /// </summary>
        public tProjektArtNormDataTable tProjektArtNorm {
            get {
                return this.tabletProjektArtNorm;
            }
        }
        public tSYSEN_GruppenDataTable tSYSEN_Gruppen {
            get {
                return this.tabletSYSEN_Gruppen;
            }
        }
        /// <summary>
        /// The table behind this property is keyed on sCode alone, although its sGruppeNr column is
        /// required as well.
        /// </summary>
        public tSYSEN_SystemDataTable tSYSEN_System {
            get {
                return this.tabletSYSEN_System;
            }
        }
        /// <summary>
        /// This property and the next return two separate tables built from the same three-column
        /// schema, so a row added to one has no effect on the other.
        /// </summary>
        public tSYSEN_Charakterisierung1AuswahllisteDataTable tSYSEN_Charakterisierung1Auswahlliste {
            get {
                return this.tabletSYSEN_Charakterisierung1Auswahlliste;
            }
        }
        public tSYSEN_Charakterisierung2AuswahllisteDataTable tSYSEN_Charakterisierung2Auswahlliste {
            get {
                return this.tabletSYSEN_Charakterisierung2Auswahlliste;
            }
        }
        /// <summary>
        /// Unlike the other tables of the set, the table returned here raises typed row change
        /// events, and its rows carry per-column DBNull checks and setters.
        /// </summary>
        public tSYSEN_SchadenklassenDataTable tSYSEN_Schadenklassen {
            get {
                return this.tabletSYSEN_Schadenklassen;
            }
        }
        public tProjektEigenschaftenGruppenDataTable tProjektEigenschaftenGruppen {
            get {
                return this.tabletProjektEigenschaftenGruppen;
            }
        }
        /// <summary>
        /// The table behind this property has nine columns. Only sGruppeNr and sPEigenschaftNr are
        /// required, since together they form its key.
        /// </summary>
        public tProjektEigenschaftenDataTable tProjektEigenschaften {
            get {
                return this.tabletProjektEigenschaften;
            }
        }
        public tProjektEigenschaftenAuswahllisteDataTable tProjektEigenschaftenAuswahlliste {
            get {
                return this.tabletProjektEigenschaftenAuswahlliste;
            }
        }
        public tUntersuchungEigenschaftenGruppenDataTable tUntersuchungEigenschaftenGruppen {
            get {
                return this.tabletUntersuchungEigenschaftenGruppen;
            }
        }
        /// <summary>
        /// Same shape as tProjektEigenschaften, with sUEigenschaftNr in place of sPEigenschaftNr as
        /// the second key part.
        /// </summary>
        public tUntersuchungEigenschaftenDataTable tUntersuchungEigenschaften {
            get {
                return this.tabletUntersuchungEigenschaften;
            }
        }
        public tUntersuchungEigenschaftenAuswahllisteDataTable tUntersuchungEigenschaftenAuswahlliste {
            get {
                return this.tabletUntersuchungEigenschaftenAuswahlliste;
            }
        }
        /// <summary>
        /// Produces a copy with the same tables, columns and keys but no rows. The copy is created
        /// as this same type, so the cast below holds, but its cached fields have to be pointed at
        /// the tables it really holds before it is handed out.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            // base.Clone builds the copy through this type's constructor and then fills its Tables
            // with cloned tables. The table objects that the copy's constructor stored in its
            // fields are then no longer the ones in its Tables.
            DS_EN_DWA cln = ((DS_EN_DWA)(base.Clone()));
            // Skipping this call would leave properties such as cln.tNorm returning tables outside
            // the copy. Rows added through them would never appear in cln.Tables or in XML written
            // from cln.
            cln.InitVars();
            return cln;
        }
        /// <summary>
        /// Rebinds every table field by name, then lets each table it finds rebind its own column
        /// fields. The lookup goes through the Tables indexer, so it relies on each table keeping
        /// the name its constructor passed to the base class; a renamed table leaves its field
        /// null.
        /// </summary>
        internal void InitVars() {
            // If a table named tNorm exists but is a plain DataTable rather than a tNormDataTable,
            // this cast throws InvalidCastException. When no such table exists, the indexer yields
            // null and the cast lets it through.
            this.tabletNorm = ((tNormDataTable)(base.Tables["tNorm"]));
            // A missing table is left as a null field instead of failing. On such a set the tNorm
            // property returns null, and callers have to test for it.
            if ((this.tabletNorm != null)) {
                // This call rebinds the table's column fields too. Without it, the typed rows of
                // that table could read through column objects from another table, and the row
                // indexer rejects a column that is not part of the row's own table.
                this.tabletNorm.InitVars();
            }
            this.tabletProjektArt = ((tProjektArtDataTable)(base.Tables["tProjektArt"]));
            if ((this.tabletProjektArt != null)) {
                this.tabletProjektArt.InitVars();
            }
            this.tabletProjektArtNorm = ((tProjektArtNormDataTable)(base.Tables["tProjektArtNorm"]));
            if ((this.tabletProjektArtNorm != null)) {
                this.tabletProjektArtNorm.InitVars();
            }
            // Same rebinding for tSYSEN_Gruppen. The order of these blocks does not matter, since
            // no step reads a field that another block sets.
            this.tabletSYSEN_Gruppen = ((tSYSEN_GruppenDataTable)(base.Tables["tSYSEN_Gruppen"]));
            if ((this.tabletSYSEN_Gruppen != null)) {
                this.tabletSYSEN_Gruppen.InitVars();
            }
            this.tabletSYSEN_System = ((tSYSEN_SystemDataTable)(base.Tables["tSYSEN_System"]));
            if ((this.tabletSYSEN_System != null)) {
                this.tabletSYSEN_System.InitVars();
            }
            this.tabletSYSEN_Charakterisierung1Auswahlliste = ((tSYSEN_Charakterisierung1AuswahllisteDataTable)(base.Tables["tSYSEN_Charakterisierung1Auswahlliste"]));
            if ((this.tabletSYSEN_Charakterisierung1Auswahlliste != null)) {
                this.tabletSYSEN_Charakterisierung1Auswahlliste.InitVars();
            }
            this.tabletSYSEN_Charakterisierung2Auswahlliste = ((tSYSEN_Charakterisierung2AuswahllisteDataTable)(base.Tables["tSYSEN_Charakterisierung2Auswahlliste"]));
            if ((this.tabletSYSEN_Charakterisierung2Auswahlliste != null)) {
                this.tabletSYSEN_Charakterisierung2Auswahlliste.InitVars();
            }
            // tSYSEN_Schadenklassen's own InitVars rebinds all ten of its column fields, including
            // the three key columns that its rows read without a DBNull guard.
            this.tabletSYSEN_Schadenklassen = ((tSYSEN_SchadenklassenDataTable)(base.Tables["tSYSEN_Schadenklassen"]));
            if ((this.tabletSYSEN_Schadenklassen != null)) {
                this.tabletSYSEN_Schadenklassen.InitVars();
            }
            this.tabletProjektEigenschaftenGruppen = ((tProjektEigenschaftenGruppenDataTable)(base.Tables["tProjektEigenschaftenGruppen"]));
            if ((this.tabletProjektEigenschaftenGruppen != null)) {
                this.tabletProjektEigenschaftenGruppen.InitVars();
            }
            this.tabletProjektEigenschaften = ((tProjektEigenschaftenDataTable)(base.Tables["tProjektEigenschaften"]));
            if ((this.tabletProjektEigenschaften != null)) {
                this.tabletProjektEigenschaften.InitVars();
            }
            this.tabletProjektEigenschaftenAuswahlliste = ((tProjektEigenschaftenAuswahllisteDataTable)(base.Tables["tProjektEigenschaftenAuswahlliste"]));
            if ((this.tabletProjektEigenschaftenAuswahlliste != null)) {
                this.tabletProjektEigenschaftenAuswahlliste.InitVars();
            }
            this.tabletUntersuchungEigenschaftenGruppen = ((tUntersuchungEigenschaftenGruppenDataTable)(base.Tables["tUntersuchungEigenschaftenGruppen"]));
            if ((this.tabletUntersuchungEigenschaftenGruppen != null)) {
                this.tabletUntersuchungEigenschaftenGruppen.InitVars();
            }
            this.tabletUntersuchungEigenschaften = ((tUntersuchungEigenschaftenDataTable)(base.Tables["tUntersuchungEigenschaften"]));
            if ((this.tabletUntersuchungEigenschaften != null)) {
                this.tabletUntersuchungEigenschaften.InitVars();
            }
            // Last of the fourteen blocks. A table added to InitClass needs its own block here as
            // well; otherwise clones of the set leave its field pointing at the table the clone's
            // constructor built.
            this.tabletUntersuchungEigenschaftenAuswahlliste = ((tUntersuchungEigenschaftenAuswahllisteDataTable)(base.Tables["tUntersuchungEigenschaftenAuswahlliste"]));
            if ((this.tabletUntersuchungEigenschaftenAuswahlliste != null)) {
                this.tabletUntersuchungEigenschaftenAuswahlliste.InitVars();
            }
        }
        /// <summary>
        /// Sets the set-wide options first and then creates and adds the fourteen tables. None of
        /// the tables sets its own Locale or CaseSensitive, so once they belong to the set they
        /// follow the values chosen here.
        /// </summary>
        private void InitClass() {
            // DataSetName becomes the root element name when the set is written as XML, so
            // changing it changes the shape of that XML.
            this.DataSetName = "DS_EN_DWA";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DS_EN_DWA.xsd";
            // German culture rules govern how string values in the tables are compared and sorted.
            // This includes the uniqueness checks on string key columns such as sNorm, sCode and
            // sWertCode.
            this.Locale = new global::System.Globalization.CultureInfo("de-DE");
            // With CaseSensitive false, string comparisons ignore case. Adding "abc" to
            // tNorm.sNorm when "ABC" is already there counts as a duplicate key and throws
            // ConstraintException, and Rows.Find("abc") returns the "ABC" row.
            this.CaseSensitive = false;
            // With EnforceConstraints on, every primary key and non-null rule set up by the tables
            // is checked as each row is added or changed, rather than being held back.
            this.EnforceConstraints = true;
            // Creating a table runs its InitClass, so its columns and key already exist when it
            // joins the set. The field is assigned before the Add, so the field and the Tables
            // entry are one object.
            this.tabletNorm = new tNormDataTable();
            // The order of the Add calls decides each table's position in Tables: tNorm is at
            // index 0 and tUntersuchungEigenschaftenAuswahlliste at index 13. Code that reaches
            // tables by index depends on this order.
            base.Tables.Add(this.tabletNorm);
            this.tabletProjektArt = new tProjektArtDataTable();
            base.Tables.Add(this.tabletProjektArt);
            this.tabletProjektArtNorm = new tProjektArtNormDataTable();
            base.Tables.Add(this.tabletProjektArtNorm);
            this.tabletSYSEN_Gruppen = new tSYSEN_GruppenDataTable();
            base.Tables.Add(this.tabletSYSEN_Gruppen);
            this.tabletSYSEN_System = new tSYSEN_SystemDataTable();
            base.Tables.Add(this.tabletSYSEN_System);
            this.tabletSYSEN_Charakterisierung1Auswahlliste = new tSYSEN_Charakterisierung1AuswahllisteDataTable();
            base.Tables.Add(this.tabletSYSEN_Charakterisierung1Auswahlliste);
            this.tabletSYSEN_Charakterisierung2Auswahlliste = new tSYSEN_Charakterisierung2AuswahllisteDataTable();
            base.Tables.Add(this.tabletSYSEN_Charakterisierung2Auswahlliste);
            // tSYSEN_Schadenklassen, the table with the three-part key and the typed row events,
            // lands at index 7 of Tables.
            this.tabletSYSEN_Schadenklassen = new tSYSEN_SchadenklassenDataTable();
            base.Tables.Add(this.tabletSYSEN_Schadenklassen);
            this.tabletProjektEigenschaftenGruppen = new tProjektEigenschaftenGruppenDataTable();
            base.Tables.Add(this.tabletProjektEigenschaftenGruppen);
            this.tabletProjektEigenschaften = new tProjektEigenschaftenDataTable();
            base.Tables.Add(this.tabletProjektEigenschaften);
            this.tabletProjektEigenschaftenAuswahlliste = new tProjektEigenschaftenAuswahllisteDataTable();
            base.Tables.Add(this.tabletProjektEigenschaftenAuswahlliste);
            this.tabletUntersuchungEigenschaftenGruppen = new tUntersuchungEigenschaftenGruppenDataTable();
            base.Tables.Add(this.tabletUntersuchungEigenschaftenGruppen);
            this.tabletUntersuchungEigenschaften = new tUntersuchungEigenschaftenDataTable();
            base.Tables.Add(this.tabletUntersuchungEigenschaften);
            this.tabletUntersuchungEigenschaftenAuswahlliste = new tUntersuchungEigenschaftenAuswahllisteDataTable();
            base.Tables.Add(this.tabletUntersuchungEigenschaftenAuswahlliste);
        }
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public partial class tSYSEN_SchadenklassenDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Cached column objects, assigned by InitClass and reassigned by InitVars. The typed
            /// row properties, the internal column accessors and the key constraint all refer to
            /// these same objects.
            /// </summary>
            private global::System.Data.DataColumn columnsNorm;
            private global::System.Data.DataColumn columnsCode;
            private global::System.Data.DataColumn columnsPosNr;
            private global::System.Data.DataColumn columnsCharakterisierung;
            private global::System.Data.DataColumn columnsKlasseCode;
            private global::System.Data.DataColumn columnsKlasseBezeichnung;
            private global::System.Data.DataColumn columnsBeschreibung;
            private global::System.Data.DataColumn columnsQuantifizierung1;
            private global::System.Data.DataColumn columnsQuantifizierung2;
            private global::System.Data.DataColumn columnsExport;
            /// <summary>
            /// The constructor is internal, so code outside the assembly gets this table from a
            /// DS_EN_DWA rather than creating it with new. The name passed to the base class is the
            /// name under which the set's InitVars looks it up.
            /// </summary>
            internal tSYSEN_SchadenklassenDataTable() : 
                    base("tSYSEN_Schadenklassen") {
                this.InitClass();
            }
            /// <summary>
            /// Counts every entry in Rows, which includes rows marked Deleted until changes are
            /// accepted. With five loaded and accepted rows of which one is then deleted, Count
            /// still returns 5.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            /// <summary>
            /// The column accessors are internal, so only code in this assembly can reach them, for
            /// example to pass to DataRow.IsNull or to the row indexer. They return the same
            /// objects the row properties use.
            /// </summary>
            internal global::System.Data.DataColumn sNormColumn {
                get {
                    return this.columnsNorm;
                }
            }
            internal global::System.Data.DataColumn sCodeColumn {
                get {
                    return this.columnsCode;
                }
            }
            internal global::System.Data.DataColumn sPosNrColumn {
                get {
                    return this.columnsPosNr;
                }
            }
            internal global::System.Data.DataColumn sCharakterisierungColumn {
                get {
                    return this.columnsCharakterisierung;
                }
            }
            internal global::System.Data.DataColumn sKlasseCodeColumn {
                get {
                    return this.columnsKlasseCode;
                }
            }
            internal global::System.Data.DataColumn sKlasseBezeichnungColumn {
                get {
                    return this.columnsKlasseBezeichnung;
                }
            }
            internal global::System.Data.DataColumn sBeschreibungColumn {
                get {
                    return this.columnsBeschreibung;
                }
            }
            internal global::System.Data.DataColumn sQuantifizierung1Column {
                get {
                    return this.columnsQuantifizierung1;
                }
            }
            internal global::System.Data.DataColumn sQuantifizierung2Column {
                get {
                    return this.columnsQuantifizierung2;
                }
            }
            internal global::System.Data.DataColumn sExportColumn {
                get {
                    return this.columnsExport;
                }
            }
            /// <summary>
            /// Indexes Rows in collection order, from 0 to Count - 1, and an index outside that
            /// range throws. The row returned may be in the Deleted state, and reading its typed
            /// properties then throws DeletedRowInaccessibleException.
            /// </summary>
            public tSYSEN_SchadenklassenRow this[int index] {
                get {
                    return ((tSYSEN_SchadenklassenRow)(this.Rows[index]));
                }
            }
            /// <summary>
            /// ku is raised from OnRowChanged, kv from OnRowChanging, kw from OnRowDeleted and kx
            /// from OnRowDeleting. Each receives the typed row and the action of the underlying
            /// notification.
            /// </summary>
            public event tSYSEN_SchadenklassenRowChangeEventHandler ku;
            public event tSYSEN_SchadenklassenRowChangeEventHandler kv;
            public event tSYSEN_SchadenklassenRowChangeEventHandler kw;
            public event tSYSEN_SchadenklassenRowChangeEventHandler kx;
            /// <summary>
            /// The row has to come from NewtSYSEN_SchadenklassenRow on this same table and must not
            /// have been added yet. The add checks the key and non-null rules and raises the
            /// changing and changed notifications with action Add, so kv and ku both see it.
            /// </summary>
            public void AddtSYSEN_SchadenklassenRow(tSYSEN_SchadenklassenRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                // base.Clone copies the schema but leaves the cached column fields of the new
                // instance unset, so InitVars has to run before the copy is returned, or every
                // typed column accessor on it would yield null.
                CamMobileOffice.C.DS_EN_DWA.tSYSEN_SchadenklassenDataTable cln = ((CamMobileOffice.C.DS_EN_DWA.tSYSEN_SchadenklassenDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable calls this when it needs a new table of the same kind, as in Clone, so the
            /// copy keeps this typed class instead of becoming a plain DataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new tSYSEN_SchadenklassenDataTable();
            }
            
            /// <summary>
            /// Re-reads the cached column references by name from the existing Columns collection;
            /// a column missing from the schema leaves its field null rather than throwing, so
            /// later typed access fails only on use.
            /// </summary>
            internal void InitVars() {
                this.columnsNorm = base.Columns["sNorm"];
                this.columnsCode = base.Columns["sCode"];
                this.columnsPosNr = base.Columns["sPosNr"];
                this.columnsCharakterisierung = base.Columns["sCharakterisierung"];
                this.columnsKlasseCode = base.Columns["sKlasseCode"];
                this.columnsKlasseBezeichnung = base.Columns["sKlasseBezeichnung"];
                this.columnsBeschreibung = base.Columns["sBeschreibung"];
                this.columnsQuantifizierung1 = base.Columns["sQuantifizierung1"];
                this.columnsQuantifizierung2 = base.Columns["sQuantifizierung2"];
                this.columnsExport = base.Columns["sExport"];
            }
            
            /// <summary>
            /// Builds the schema from scratch: ten columns in a fixed order, then the key and the
            /// null rules; the column names here must match those used in InitVars.
            /// </summary>
            private void InitClass() {
                this.columnsNorm = new global::System.Data.DataColumn("sNorm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsNorm);
                // Every column uses MappingType.Element, so in written XML each value becomes a
                // child element of its row element. A column holding DBNull is left out of that
                // row's element.
                this.columnsCode = new global::System.Data.DataColumn("sCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsCode);
                // The only int column here, and the third key part. Rows (N, C, 1) and (N, C, 2)
                // with the same sNorm and sCode coexist, while adding a second (N, C, 1) throws
                // ConstraintException.
                this.columnsPosNr = new global::System.Data.DataColumn("sPosNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsPosNr);
                this.columnsCharakterisierung = new global::System.Data.DataColumn("sCharakterisierung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsCharakterisierung);
                this.columnsKlasseCode = new global::System.Data.DataColumn("sKlasseCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsKlasseCode);
                this.columnsKlasseBezeichnung = new global::System.Data.DataColumn("sKlasseBezeichnung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsKlasseBezeichnung);
                this.columnsBeschreibung = new global::System.Data.DataColumn("sBeschreibung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsBeschreibung);
                // Both Quantifizierung columns hold decimal, so a value such as 12.25 is stored
                // and compared exactly, without binary rounding.
                this.columnsQuantifizierung1 = new global::System.Data.DataColumn("sQuantifizierung1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsQuantifizierung1);
                this.columnsQuantifizierung2 = new global::System.Data.DataColumn("sQuantifizierung2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsQuantifizierung2);
                this.columnsExport = new global::System.Data.DataColumn("sExport", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsExport);
                // sNorm, sCode and sPosNr together form the primary key, so adding a row that
                // repeats an existing combination throws a ConstraintException; the columns must
                // be added to Columns before this line, since the constraint can only bind columns
                // that already belong to the table.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("DS_EN_DWAKey1", new global::System.Data.DataColumn[] {
                                this.columnsNorm,
                                this.columnsCode,
                                this.columnsPosNr}, true));
                // The key columns reject DBNull, so a row from NewtSYSEN_SchadenklassenRow must
                // get sNorm, sCode and sPosNr assigned before it is added to the table, otherwise
                // the add fails with a NoNullAllowedException.
                this.columnsNorm.AllowDBNull = false;
                this.columnsCode.AllowDBNull = false;
                this.columnsPosNr.AllowDBNull = false;
            }
            
            /// <summary>
            /// Returns a detached row shaped by this table's columns. It is not in Rows until
            /// AddtSYSEN_SchadenklassenRow is called, so Count is unchanged and no key check runs
            /// while its values are being set.
            /// </summary>
            public tSYSEN_SchadenklassenRow NewtSYSEN_SchadenklassenRow() {
                return ((tSYSEN_SchadenklassenRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Makes every row created by this table, including those from NewRow and from loading
            /// data, an instance of the typed row class, so the cast in NewtSYSEN_SchadenklassenRow
            /// always succeeds.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tSYSEN_SchadenklassenRow(builder);
            }
            
            /// <summary>
            /// DataTable builds its row arrays with this type, so the DataRow[] that Select returns
            /// for this table can be cast to tSYSEN_SchadenklassenRow[].
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(tSYSEN_SchadenklassenRow);
            }
            
            /// <summary>
            /// The base handler runs first so the standard RowChanged event fires before the typed
            /// notification; the typed handler is only invoked when at least one subscriber is
            /// attached.
            /// </summary>
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ku != null)) {
                    // One event object is built per notification and shared by every handler
                    // attached to ku, so all of them see the same Row and Action. The cast of
                    // e.Row holds because this table creates only typed rows.
                    this.ku(this, new tSYSEN_SchadenklassenRowChangeEvent(((tSYSEN_SchadenklassenRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a change is committed; an exception thrown by a subscriber here
            /// propagates to the caller that made the change.
            /// </summary>
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.kv != null)) {
                    // kv runs after the base OnRowChanging, so handlers of the base RowChanging
                    // event have already seen the pending change when the typed handlers run.
                    this.kv(this, new tSYSEN_SchadenklassenRowChangeEvent(((tSYSEN_SchadenklassenRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after the row has been marked deleted, so reading its current values in a
            /// handler can throw; the row is still passed so subscribers can identify it.
            /// </summary>
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.kw != null)) {
                    this.kw(this, new tSYSEN_SchadenklassenRowChangeEvent(((tSYSEN_SchadenklassenRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before deletion while the row's values are still readable.
            /// </summary>
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.kx != null)) {
                    // For both deletion notifications e.Action is DataRowAction.Delete, so a
                    // handler attached to both kx and kw cannot tell them apart by Action alone.
                    this.kx(this, new tSYSEN_SchadenklassenRowChangeEvent(((tSYSEN_SchadenklassenRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Detaches the row from the table entirely instead of marking it deleted, so the
            /// removal is not recorded as a pending change.
            /// </summary>
            public void RemovetSYSEN_SchadenklassenRow(tSYSEN_SchadenklassenRow row) {
                // Rows.Remove deletes the row first, so kx and kw fire for it before it leaves the
                // table. Passing a row that is not in this table makes Remove throw.
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        /// Typed row for tSYSEN_Schadenklassen, created by the table through NewRowFromBuilder with
        /// the DataRowBuilder the table supplies. The DebuggerStepThrough attribute makes the
        /// debugger step over its members.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class tSYSEN_SchadenklassenRow : global::System.Data.DataRow {
            
            private tSYSEN_SchadenklassenDataTable tabletSYSEN_Schadenklassen;
            
            internal tSYSEN_SchadenklassenRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The owning table is cached once at construction, so every property accessor
                // resolves its column through this typed reference instead of a name lookup.
                this.tabletSYSEN_Schadenklassen = ((tSYSEN_SchadenklassenDataTable)(this.Table));
            }
            
            /// <summary>
            /// Key column that never allows DBNull, so the cast needs no null guard, unlike the
            /// optional columns below.
            /// </summary>
            public string sNorm {
                get {
                    return ((string)(this[this.tabletSYSEN_Schadenklassen.sNormColumn]));
                }
                set {
                    // On a row already in the table, a new sNorm is checked against the key at
                    // once. If sNorm, sCode and sPosNr together then match another row, the
                    // assignment throws ConstraintException.
                    this[this.tabletSYSEN_Schadenklassen.sNormColumn] = value;
                }
            }
            
            /// <summary>
            /// Second key part, which can never be DBNull once the row is in the table. On a fresh
            /// row from NewtSYSEN_SchadenklassenRow it is still DBNull, and because this getter has
            /// no try block, reading it throws a plain InvalidCastException.
            /// </summary>
            public string sCode {
                get {
                    return ((string)(this[this.tabletSYSEN_Schadenklassen.sCodeColumn]));
                }
                set {
                    this[this.tabletSYSEN_Schadenklassen.sCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// Part of the key and declared as int; assigning a value that cannot be converted to
            /// int throws when the row stores it.
            /// </summary>
            public int sPosNr {
                get {
                    return ((int)(this[this.tabletSYSEN_Schadenklassen.sPosNrColumn]));
                }
                set {
                    this[this.tabletSYSEN_Schadenklassen.sPosNrColumn] = value;
                }
            }
            
            /// <summary>
            /// Optional column: reading it while it holds DBNull fails the cast, which is turned
            /// into a StrongTypingException; call IssCharakterisierungNull first to avoid it.
            /// </summary>
            public string sCharakterisierung {
                get {
                    try {
                        return ((string)(this[this.tabletSYSEN_Schadenklassen.sCharakterisierungColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The original InvalidCastException stays attached as the inner exception.
                        // Because the column's type is string, DBNull is the only stored value
                        // that can make this cast fail.
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletSYSEN_Schadenklassen.sCharakterisierungColumn] = value;
                }
            }
            
            /// <summary>
            /// Optional text outside the key, so two rows may hold the same sKlasseCode. A new row
            /// holds DBNull here until a value is assigned.
            /// </summary>
            public string sKlasseCode {
                get {
                    try {
                        return ((string)(this[this.tabletSYSEN_Schadenklassen.sKlasseCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletSYSEN_Schadenklassen.sKlasseCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// Optional text with no constraint on it. Test IssKlasseBezeichnungNull before
            /// reading, since a row whose value was never set raises StrongTypingException here.
            /// </summary>
            public string sKlasseBezeichnung {
                get {
                    try {
                        return ((string)(this[this.tabletSYSEN_Schadenklassen.sKlasseBezeichnungColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletSYSEN_Schadenklassen.sKlasseBezeichnungColumn] = value;
                }
            }
            
            /// <summary>
            /// Optional text with the same DBNull guard as the other text columns outside the key.
            /// Its setter stores whatever string is given.
            /// </summary>
            public string sBeschreibung {
                get {
                    try {
                        return ((string)(this[this.tabletSYSEN_Schadenklassen.sBeschreibungColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletSYSEN_Schadenklassen.sBeschreibungColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal limit that may be DBNull; the value type cannot represent null, so callers
            /// must test IssQuantifizierung1Null before reading.
            /// </summary>
            public decimal sQuantifizierung1 {
                get {
                    try {
                        return ((decimal)(this[this.tabletSYSEN_Schadenklassen.sQuantifizierung1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    // A decimal assignment stores a real value, so after setting 0
                    // IssQuantifizierung1Null returns false. Zero and no value stay distinct.
                    this[this.tabletSYSEN_Schadenklassen.sQuantifizierung1Column] = value;
                }
            }
            
            /// <summary>
            /// Second decimal limit with the same null rule as sQuantifizierung1.
            /// </summary>
            public decimal sQuantifizierung2 {
                get {
                    try {
                        return ((decimal)(this[this.tabletSYSEN_Schadenklassen.sQuantifizierung2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    // Setting this leaves sQuantifizierung1 untouched. The two columns are
                    // independent, and no rule here relates their values.
                    this[this.tabletSYSEN_Schadenklassen.sQuantifizierung2Column] = value;
                }
            }
            
            /// <summary>
            /// The export flag has no default and may hold DBNull, in which case reading it throws
            /// instead of returning false.
            /// </summary>
            public bool sExport {
                get {
                    try {
                        return ((bool)(this[this.tabletSYSEN_Schadenklassen.sExportColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    // Assigning false stores a real false, so an explicit false and an unset flag
                    // remain distinguishable through IssExportNull.
                    this[this.tabletSYSEN_Schadenklassen.sExportColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns true for DBNull, the state a new row's optional columns start in because
            /// none of them sets a default value.
            /// </summary>
            public bool IssCharakterisierungNull() {
                return this.IsNull(this.tabletSYSEN_Schadenklassen.sCharakterisierungColumn);
            }
            
            /// <summary>
            /// Assigns DBNull rather than a C# null, which is the only way to clear an optional
            /// column through this typed row.
            /// </summary>
            public void SetsCharakterisierungNull() {
                this[this.tabletSYSEN_Schadenklassen.sCharakterisierungColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reads the row's current version, so calling it on a row in the Deleted state throws
            /// DeletedRowInaccessibleException instead of answering.
            /// </summary>
            public bool IssKlasseCodeNull() {
                return this.IsNull(this.tabletSYSEN_Schadenklassen.sKlasseCodeColumn);
            }
            
            /// <summary>
            /// On a row already in the table this is an ordinary change: an Unchanged row becomes
            /// Modified, and the changing and changed notifications fire.
            /// </summary>
            public void SetsKlasseCodeNull() {
                this[this.tabletSYSEN_Schadenklassen.sKlasseCodeColumn] = global::System.Convert.DBNull;
            }
            
            public bool IssKlasseBezeichnungNull() {
                return this.IsNull(this.tabletSYSEN_Schadenklassen.sKlasseBezeichnungColumn);
            }
            
            public void SetsKlasseBezeichnungNull() {
                this[this.tabletSYSEN_Schadenklassen.sKlasseBezeichnungColumn] = global::System.Convert.DBNull;
            }
            
            public bool IssBeschreibungNull() {
                return this.IsNull(this.tabletSYSEN_Schadenklassen.sBeschreibungColumn);
            }
            
            public void SetsBeschreibungNull() {
                this[this.tabletSYSEN_Schadenklassen.sBeschreibungColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true from NewtSYSEN_SchadenklassenRow until the first assignment, and false
            /// afterwards, even if the value assigned was 0.
            /// </summary>
            public bool IssQuantifizierung1Null() {
                return this.IsNull(this.tabletSYSEN_Schadenklassen.sQuantifizierung1Column);
            }
            
            public void SetsQuantifizierung1Null() {
                this[this.tabletSYSEN_Schadenklassen.sQuantifizierung1Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Independent of IssQuantifizierung1Null, so a row may have either value set, both, or
            /// neither.
            /// </summary>
            public bool IssQuantifizierung2Null() {
                return this.IsNull(this.tabletSYSEN_Schadenklassen.sQuantifizierung2Column);
            }
            
            public void SetsQuantifizierung2Null() {
                this[this.tabletSYSEN_Schadenklassen.sQuantifizierung2Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Check this before reading sExport, since an unset flag is neither true nor false.
            /// </summary>
            public bool IssExportNull() {
                return this.IsNull(this.tabletSYSEN_Schadenklassen.sExportColumn);
            }
            
            /// <summary>
            /// After this call IssExportNull returns true, and reading sExport throws
            /// StrongTypingException until a bool is assigned again.
            /// </summary>
            public void SetsExportNull() {
                this[this.tabletSYSEN_Schadenklassen.sExportColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class tSYSEN_SchadenklassenRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Row and action are set once in the constructor and exposed read-only, so no handler
            /// can swap them for the handlers that run after it.
            /// </summary>
            private tSYSEN_SchadenklassenRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Carries the typed row and the action from the underlying DataRowChangeEventArgs so
            /// subscribers need no cast.
            /// </summary>
            public tSYSEN_SchadenklassenRowChangeEvent(tSYSEN_SchadenklassenRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Returns the row itself, not a copy, so a handler that changes values through it
            /// changes the row in the table.
            /// </summary>
            public tSYSEN_SchadenklassenRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Reports which operation raised the notification, such as Add, Change, Delete, Commit
            /// or Rollback.
            /// </summary>
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        /// Table of sNorm keys with an optional sBezeichnung. The set's InitClass adds no
        /// relations, so an sNorm value in tProjektArtNorm or tSYSEN_Schadenklassen is not checked
        /// against this table. DebuggerStepThrough makes the debugger step over the members of this
        /// and the following classes that carry it.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class tNormDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Column objects cached by InitClass and rebound by InitVars, through which the
            /// tNormRow properties read.
            /// </summary>
            private global::System.Data.DataColumn columnsNorm;
            private global::System.Data.DataColumn columnsBezeichnung;
            /// <summary>
            /// Internal, so outside the assembly the table comes from DS_EN_DWA. The name given to
            /// the base class is what the set's InitVars looks up.
            /// </summary>
            internal tNormDataTable() : 
                    base("tNorm") {
                this.InitClass();
            }
            /// <summary>
            /// Includes rows in the Deleted state until changes are accepted, so it may exceed the
            /// number of rows still in use.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            internal global::System.Data.DataColumn sNormColumn {
                get {
                    return this.columnsNorm;
                }
            }
            internal global::System.Data.DataColumn sBezeichnungColumn {
                get {
                    return this.columnsBezeichnung;
                }
            }
            /// <summary>
            /// Indexes Rows directly. The cast holds for every row because NewRowFromBuilder
            /// creates only tNormRow objects, and an index outside 0 to Count - 1 throws.
            /// </summary>
            public tNormRow this[int index] {
                get {
                    return ((tNormRow)(this.Rows[index]));
                }
            }
            /// <summary>
            /// Checks the key on add. A row whose sNorm matches an existing one, ignoring case,
            /// throws ConstraintException, and a row whose sNorm was never set throws
            /// NoNullAllowedException.
            /// </summary>
            public void AddtNormRow(tNormRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// base.Clone copies the two columns and the key constraint but no rows. InitVars then
            /// points the copy's column fields at its own columns, so typed rows created in the
            /// copy read the right ones.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                tNormDataTable cln = ((tNormDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// DataTable calls this when it needs an empty table of the same kind, so clones stay
            /// tNormDataTable and the cast in Clone holds.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new tNormDataTable();
            }
            /// <summary>
            /// Looks both columns up by name. If the schema lacks sBezeichnung, the field becomes
            /// null and every later read of tNormRow.sBezeichnung throws.
            /// </summary>
            internal void InitVars() {
                this.columnsNorm = base.Columns["sNorm"];
                this.columnsBezeichnung = base.Columns["sBezeichnung"];
            }
            /// <summary>
            /// Adds sNorm and then sBezeichnung, so ItemArray index 0 is sNorm and index 1 is
            /// sBezeichnung. The key comes last, since a constraint can bind only columns already
            /// in the table.
            /// </summary>
            private void InitClass() {
                this.columnsNorm = new global::System.Data.DataColumn("sNorm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsNorm);
                this.columnsBezeichnung = new global::System.Data.DataColumn("sBezeichnung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsBezeichnung);
                // The true argument makes this the primary key, so Rows.Find with an sNorm value
                // returns the matching row or null.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("tNormKey1", new global::System.Data.DataColumn[] {
                                this.columnsNorm}, true));
                // sNorm must be set before the row is added, while sBezeichnung keeps the default
                // AllowDBNull and may stay DBNull.
                this.columnsNorm.AllowDBNull = false;
            }
            /// <summary>
            /// Returns a detached typed row with both columns DBNull. It joins the table only
            /// through AddtNormRow.
            /// </summary>
            public tNormRow NewtNormRow() {
                return ((tNormRow)(this.NewRow()));
            }
            /// <summary>
            /// Every row this table creates, whether by NewRow or while loading data, comes from
            /// here. That keeps the casts to tNormRow in the indexer and in NewtNormRow valid.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tNormRow(builder);
            }
            /// <summary>
            /// DataTable builds its row arrays with this type, so the DataRow[] returned by Select
            /// on this table can be cast to tNormRow[].
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(tNormRow);
            }
            /// <summary>
            /// Rows.Remove deletes the row and accepts that deletion at once, so no pending change
            /// is left behind. A row from another table makes it throw.
            /// </summary>
            public void RemovetNormRow(tNormRow row) {
                this.Rows.Remove(row);
            }
        }
        /// <summary>
        /// Typed row over tNorm, built by the table's NewRowFromBuilder from the builder the table
        /// supplies.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class tNormRow : global::System.Data.DataRow {
            private tNormDataTable tabletNorm;
            internal tNormRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Caches the owning table once, so each property resolves its column through a
                // field instead of a name lookup. The cast holds because tNormDataTable is what
                // creates this row.
                this.tabletNorm = ((tNormDataTable)(this.Table));
            }
            /// <summary>
            /// Key column read without a null guard. After the row is added it can never hold
            /// DBNull, but a fresh row still does, and reading it then throws InvalidCastException.
            /// </summary>
            public string sNorm {
                get {
                    return ((string)(this[this.tabletNorm.sNormColumn]));
                }
                set {
                    // On a row already in the table, a value that equals another row's sNorm,
                    // ignoring case, throws ConstraintException at once.
                    this[this.tabletNorm.sNormColumn] = value;
                }
            }
            /// <summary>
            /// Optional column whose reads throw StrongTypingException while it holds DBNull. Test
            /// the inherited IsNull with the column name "sBezeichnung" first.
            /// </summary>
            public string sBezeichnung {
                get {
                    try {
                        return ((string)(this[this.tabletNorm.sBezeichnungColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletNorm.sBezeichnungColumn] = value;
                }
            }
        }
        /// <summary>
        /// Pairs a tNormRow with the DataRowAction of a change, both read-only after construction.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class tNormRowChangeEvent : global::System.EventArgs {
            private tNormRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public tNormRowChangeEvent(tNormRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public tNormRow Row {
                get {
                    return this.eventRow;
                }
            }
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        /// <summary>
        /// Table keyed on the int sProjektArtNr, with an optional sBezeichnung. Rows.Find(3)
        /// returns the row whose sProjektArtNr is 3, or null if there is none.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class tProjektArtDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnsProjektArtNr;
            private global::System.Data.DataColumn columnsBezeichnung;
            /// <summary>
            /// Internal like the other table constructors. The name tProjektArt passed here is the
            /// name the set's InitVars uses to find the table.
            /// </summary>
            internal tProjektArtDataTable() : 
                    base("tProjektArt") {
                this.InitClass();
            }
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            internal global::System.Data.DataColumn sProjektArtNrColumn {
                get {
                    return this.columnsProjektArtNr;
                }
            }
            internal global::System.Data.DataColumn sBezeichnungColumn {
                get {
                    return this.columnsBezeichnung;
                }
            }
            public tProjektArtRow this[int index] {
                get {
                    return ((tProjektArtRow)(this.Rows[index]));
                }
            }
            /// <summary>
            /// Rejects a second row with the same sProjektArtNr with ConstraintException, and a row
            /// whose sProjektArtNr was never set with NoNullAllowedException.
            /// </summary>
            public void AddtProjektArtRow(tProjektArtRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// Copies the schema and the key without rows, and rebinds the copy's column fields
            /// through InitVars before returning it.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                tProjektArtDataTable cln = ((tProjektArtDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new tProjektArtDataTable();
            }
            /// <summary>
            /// If the schema lacks sProjektArtNr, the field becomes null and every typed read of
            /// the key then throws.
            /// </summary>
            internal void InitVars() {
                this.columnsProjektArtNr = base.Columns["sProjektArtNr"];
                this.columnsBezeichnung = base.Columns["sBezeichnung"];
            }
            private void InitClass() {
                // The key column is int, so key comparison is numeric and is not affected by the
                // set's Locale or CaseSensitive settings.
                this.columnsProjektArtNr = new global::System.Data.DataColumn("sProjektArtNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsProjektArtNr);
                this.columnsBezeichnung = new global::System.Data.DataColumn("sBezeichnung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsBezeichnung);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("tProjektArtKey1", new global::System.Data.DataColumn[] {
                                this.columnsProjektArtNr}, true));
                // The key must be set before the row is added, while sBezeichnung stays optional.
                this.columnsProjektArtNr.AllowDBNull = false;
            }
            /// <summary>
            /// The returned row holds DBNull in both columns, so set sProjektArtNr before calling
            /// AddtProjektArtRow.
            /// </summary>
            public tProjektArtRow NewtProjektArtRow() {
                return ((tProjektArtRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tProjektArtRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(tProjektArtRow);
            }
            /// <summary>
            /// Drops the row without leaving a deleted state for later change tracking. A row from
            /// another table makes Remove throw.
            /// </summary>
            public void RemovetProjektArtRow(tProjektArtRow row) {
                this.Rows.Remove(row);
            }
        }
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class tProjektArtRow : global::System.Data.DataRow {
            private tProjektArtDataTable tabletProjektArt;
            internal tProjektArtRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Cached table reference. The cast holds because this row is built by
                // tProjektArtDataTable.NewRowFromBuilder.
                this.tabletProjektArt = ((tProjektArtDataTable)(this.Table));
            }
            /// <summary>
            /// Unboxes the stored value to int with no guard. On a row not yet given a key it
            /// throws InvalidCastException, not StrongTypingException.
            /// </summary>
            public int sProjektArtNr {
                get {
                    return ((int)(this[this.tabletProjektArt.sProjektArtNrColumn]));
                }
                set {
                    this[this.tabletProjektArt.sProjektArtNrColumn] = value;
                }
            }
            /// <summary>
            /// Optional name column whose DBNull reads throw StrongTypingException. Test
            /// IsNull("sBezeichnung") on the row first.
            /// </summary>
            public string sBezeichnung {
                get {
                    try {
                        return ((string)(this[this.tabletProjektArt.sBezeichnungColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletProjektArt.sBezeichnungColumn] = value;
                }
            }
        }
        /// <summary>
        /// Event argument pairing a tProjektArtRow with its DataRowAction.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class tProjektArtRowChangeEvent : global::System.EventArgs {
            private tProjektArtRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public tProjektArtRowChangeEvent(tProjektArtRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public tProjektArtRow Row {
                get {
                    return this.eventRow;
                }
            }
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        /// <summary>
        /// Table whose two columns are both key parts. (1, "A"), (1, "B") and (2, "A") may all
        /// exist, while a second (1, "a") is a duplicate because comparisons ignore case. Neither
        /// column is checked against tProjektArt or tNorm, as the set adds no relations.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class tProjektArtNormDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnsProjektArtNr;
            private global::System.Data.DataColumn columnsNorm;
            internal tProjektArtNormDataTable() : 
                    base("tProjektArtNorm") {
                this.InitClass();
            }
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            internal global::System.Data.DataColumn sProjektArtNrColumn {
                get {
                    return this.columnsProjektArtNr;
                }
            }
            internal global::System.Data.DataColumn sNormColumn {
                get {
                    return this.columnsNorm;
                }
            }
            /// <summary>
            /// Returns the typed row at that position in Rows, which may be one marked Deleted and
            /// not yet accepted.
            /// </summary>
            public tProjektArtNormRow this[int index] {
                get {
                    return ((tProjektArtNormRow)(this.Rows[index]));
                }
            }
            /// <summary>
            /// Both key parts must be set before the add, or NoNullAllowedException is thrown. A
            /// pair that already exists throws ConstraintException.
            /// </summary>
            public void AddtProjektArtNormRow(tProjektArtNormRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                tProjektArtNormDataTable cln = ((tProjektArtNormDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new tProjektArtNormDataTable();
            }
            /// <summary>
            /// Rebinds both key columns by name, and a column missing from the schema leaves its
            /// field null.
            /// </summary>
            internal void InitVars() {
                this.columnsProjektArtNr = base.Columns["sProjektArtNr"];
                this.columnsNorm = base.Columns["sNorm"];
            }
            private void InitClass() {
                this.columnsProjektArtNr = new global::System.Data.DataColumn("sProjektArtNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsProjektArtNr);
                this.columnsNorm = new global::System.Data.DataColumn("sNorm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsNorm);
                // The key order is sProjektArtNr then sNorm, so Rows.Find takes new object[] { 1,
                // "A" } in that order.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("tProjektArtNormKey1", new global::System.Data.DataColumn[] {
                                this.columnsProjektArtNr,
                                this.columnsNorm}, true));
                this.columnsProjektArtNr.AllowDBNull = false;
                this.columnsNorm.AllowDBNull = false;
            }
            /// <summary>
            /// A fresh row holds DBNull in both columns, and both getters throw
            /// InvalidCastException until the values are set.
            /// </summary>
            public tProjektArtNormRow NewtProjektArtNormRow() {
                return ((tProjektArtNormRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tProjektArtNormRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(tProjektArtNormRow);
            }
            public void RemovetProjektArtNormRow(tProjektArtNormRow row) {
                this.Rows.Remove(row);
            }
        }
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class tProjektArtNormRow : global::System.Data.DataRow {
            private tProjektArtNormDataTable tabletProjektArtNorm;
            internal tProjektArtNormRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Caches the typed table so the two key properties reach their columns without a
                // name lookup.
                this.tabletProjektArtNorm = ((tProjektArtNormDataTable)(this.Table));
            }
            /// <summary>
            /// Key part read without a guard, like sNorm below, because neither can be DBNull once
            /// the row is in the table.
            /// </summary>
            public int sProjektArtNr {
                get {
                    return ((int)(this[this.tabletProjektArtNorm.sProjektArtNrColumn]));
                }
                set {
                    this[this.tabletProjektArtNorm.sProjektArtNrColumn] = value;
                }
            }
            public string sNorm {
                get {
                    return ((string)(this[this.tabletProjektArtNorm.sNormColumn]));
                }
                set {
                    // Changing a key part on a row in the table checks the pair at once. A result
                    // equal to another row's pair throws ConstraintException.
                    this[this.tabletProjektArtNorm.sNormColumn] = value;
                }
            }
        }
        /// <summary>
        /// Event argument pairing a tProjektArtNormRow with its DataRowAction.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class tProjektArtNormRowChangeEvent : global::System.EventArgs {
            private tProjektArtNormRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public tProjektArtNormRowChangeEvent(tProjektArtNormRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public tProjektArtNormRow Row {
                get {
                    return this.eventRow;
                }
            }
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        /// <summary>
        /// Table keyed on the int sGruppeNr, with an optional sBezeichnungGruppe. tSYSEN_System
        /// also has an sGruppeNr column, but the set adds no relation between them, so a group
        /// number there need not exist here.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class tSYSEN_GruppenDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnsGruppeNr;
            private global::System.Data.DataColumn columnsBezeichnungGruppe;
            internal tSYSEN_GruppenDataTable() : 
                    base("tSYSEN_Gruppen") {
                this.InitClass();
            }
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            internal global::System.Data.DataColumn sGruppeNrColumn {
                get {
                    return this.columnsGruppeNr;
                }
            }
            internal global::System.Data.DataColumn sBezeichnungGruppeColumn {
                get {
                    return this.columnsBezeichnungGruppe;
                }
            }
            public tSYSEN_GruppenRow this[int index] {
                get {
                    return ((tSYSEN_GruppenRow)(this.Rows[index]));
                }
            }
            /// <summary>
            /// Rejects a duplicate sGruppeNr with ConstraintException and an unset one with
            /// NoNullAllowedException.
            /// </summary>
            public void AddtSYSEN_GruppenRow(tSYSEN_GruppenRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// Copies the schema and key without rows, then rebinds the copy's two column fields.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                tSYSEN_GruppenDataTable cln = ((tSYSEN_GruppenDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new tSYSEN_GruppenDataTable();
            }
            internal void InitVars() {
                this.columnsGruppeNr = base.Columns["sGruppeNr"];
                this.columnsBezeichnungGruppe = base.Columns["sBezeichnungGruppe"];
            }
            private void InitClass() {
                // Int key compared numerically. Rows.Find(2) returns the row with sGruppeNr 2.
                this.columnsGruppeNr = new global::System.Data.DataColumn("sGruppeNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsGruppeNr);
                this.columnsBezeichnungGruppe = new global::System.Data.DataColumn("sBezeichnungGruppe", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsBezeichnungGruppe);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("tSYSEN_GruppenKey1", new global::System.Data.DataColumn[] {
                                this.columnsGruppeNr}, true));
                this.columnsGruppeNr.AllowDBNull = false;
            }
            /// <summary>
            /// The new row starts with DBNull in both columns and is outside Rows until
            /// AddtSYSEN_GruppenRow.
            /// </summary>
            public tSYSEN_GruppenRow NewtSYSEN_GruppenRow() {
                return ((tSYSEN_GruppenRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tSYSEN_GruppenRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(tSYSEN_GruppenRow);
            }
            public void RemovetSYSEN_GruppenRow(tSYSEN_GruppenRow row) {
                this.Rows.Remove(row);
            }
        }
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class tSYSEN_GruppenRow : global::System.Data.DataRow {
            private tSYSEN_GruppenDataTable tabletSYSEN_Gruppen;
            internal tSYSEN_GruppenRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletSYSEN_Gruppen = ((tSYSEN_GruppenDataTable)(this.Table));
            }
            /// <summary>
            /// Key read with no guard. On a row whose sGruppeNr was never set it throws
            /// InvalidCastException.
            /// </summary>
            public int sGruppeNr {
                get {
                    return ((int)(this[this.tabletSYSEN_Gruppen.sGruppeNrColumn]));
                }
                set {
                    this[this.tabletSYSEN_Gruppen.sGruppeNrColumn] = value;
                }
            }
            /// <summary>
            /// Optional text; a DBNull read throws StrongTypingException, so check
            /// IsNull("sBezeichnungGruppe") first.
            /// </summary>
            public string sBezeichnungGruppe {
                get {
                    try {
                        return ((string)(this[this.tabletSYSEN_Gruppen.sBezeichnungGruppeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletSYSEN_Gruppen.sBezeichnungGruppeColumn] = value;
                }
            }
        }
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class tSYSEN_GruppenRowChangeEvent : global::System.EventArgs {
            private tSYSEN_GruppenRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public tSYSEN_GruppenRowChangeEvent(tSYSEN_GruppenRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public tSYSEN_GruppenRow Row {
                get {
                    return this.eventRow;
                }
            }
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        /// <summary>
        /// Table keyed on sCode alone, with a required sGruppeNr outside the key and an optional
        /// sBezeichung. Because the key omits sGruppeNr, the rows (1, "X") and (2, "X") collide, so
        /// a code can appear only once across all group numbers.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class tSYSEN_SystemDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnsGruppeNr;
            private global::System.Data.DataColumn columnsCode;
            private global::System.Data.DataColumn columnsBezeichung;
            internal tSYSEN_SystemDataTable() : 
                    base("tSYSEN_System") {
                this.InitClass();
            }
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            internal global::System.Data.DataColumn sGruppeNrColumn {
                get {
                    return this.columnsGruppeNr;
                }
            }
            internal global::System.Data.DataColumn sCodeColumn {
                get {
                    return this.columnsCode;
                }
            }
            internal global::System.Data.DataColumn sBezeichungColumn {
                get {
                    return this.columnsBezeichung;
                }
            }
            public tSYSEN_SystemRow this[int index] {
                get {
                    return ((tSYSEN_SystemRow)(this.Rows[index]));
                }
            }
            /// <summary>
            /// Throws NoNullAllowedException if either sGruppeNr or sCode was left unset, and
            /// ConstraintException if sCode, ignoring case, is already present.
            /// </summary>
            public void AddtSYSEN_SystemRow(tSYSEN_SystemRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                tSYSEN_SystemDataTable cln = ((tSYSEN_SystemDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new tSYSEN_SystemDataTable();
            }
            /// <summary>
            /// Rebinds all three column fields by name, including the one named sBezeichung.
            /// </summary>
            internal void InitVars() {
                this.columnsGruppeNr = base.Columns["sGruppeNr"];
                this.columnsCode = base.Columns["sCode"];
                this.columnsBezeichung = base.Columns["sBezeichung"];
            }
            private void InitClass() {
                this.columnsGruppeNr = new global::System.Data.DataColumn("sGruppeNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsGruppeNr);
                this.columnsCode = new global::System.Data.DataColumn("sCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsCode);
                this.columnsBezeichung = new global::System.Data.DataColumn("sBezeichung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsBezeichung);
                // Only sCode is in the key, so Rows.Find takes a single string, for example
                // Rows.Find("X").
                this.Constraints.Add(new global::System.Data.UniqueConstraint("tSYSEN_SystemKey1", new global::System.Data.DataColumn[] {
                                this.columnsCode}, true));
                // sGruppeNr must be set too, although it is not part of the key. This non-null
                // rule is checked when the row is added.
                this.columnsGruppeNr.AllowDBNull = false;
                this.columnsCode.AllowDBNull = false;
            }
            public tSYSEN_SystemRow NewtSYSEN_SystemRow() {
                return ((tSYSEN_SystemRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tSYSEN_SystemRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(tSYSEN_SystemRow);
            }
            public void RemovetSYSEN_SystemRow(tSYSEN_SystemRow row) {
                this.Rows.Remove(row);
            }
        }
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class tSYSEN_SystemRow : global::System.Data.DataRow {
            private tSYSEN_SystemDataTable tabletSYSEN_System;
            internal tSYSEN_SystemRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletSYSEN_System = ((tSYSEN_SystemDataTable)(this.Table));
            }
            /// <summary>
            /// Required column outside the key. Its getter has no guard because, once the row is in
            /// the table, the value cannot be DBNull.
            /// </summary>
            public int sGruppeNr {
                get {
                    return ((int)(this[this.tabletSYSEN_System.sGruppeNrColumn]));
                }
                set {
                    this[this.tabletSYSEN_System.sGruppeNrColumn] = value;
                }
            }
            /// <summary>
            /// Key read without a guard. Assigning a code that another row already holds throws
            /// ConstraintException.
            /// </summary>
            public string sCode {
                get {
                    return ((string)(this[this.tabletSYSEN_System.sCodeColumn]));
                }
                set {
                    this[this.tabletSYSEN_System.sCodeColumn] = value;
                }
            }
            /// <summary>
            /// Optional text. A DBNull read throws StrongTypingException, so check
            /// IsNull("sBezeichung") first.
            /// </summary>
            public string sBezeichung {
                get {
                    try {
                        return ((string)(this[this.tabletSYSEN_System.sBezeichungColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletSYSEN_System.sBezeichungColumn] = value;
                }
            }
        }
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class tSYSEN_SystemRowChangeEvent : global::System.EventArgs {
            private tSYSEN_SystemRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public tSYSEN_SystemRowChangeEvent(tSYSEN_SystemRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public tSYSEN_SystemRow Row {
                get {
                    return this.eventRow;
                }
            }
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        /// <summary>
        /// Table keyed on the pair sCode and sWertCode, with an optional sWertText. ("X", "1") and
        /// ("X", "2") coexist, while a second ("X", "1") throws ConstraintException.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class tSYSEN_Charakterisierung1AuswahllisteDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnsCode;
            private global::System.Data.DataColumn columnsWertCode;
            private global::System.Data.DataColumn columnsWertText;
            internal tSYSEN_Charakterisierung1AuswahllisteDataTable() : 
                    base("tSYSEN_Charakterisierung1Auswahlliste") {
                this.InitClass();
            }
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            internal global::System.Data.DataColumn sCodeColumn {
                get {
                    return this.columnsCode;
                }
            }
            internal global::System.Data.DataColumn sWertCodeColumn {
                get {
                    return this.columnsWertCode;
                }
            }
            internal global::System.Data.DataColumn sWertTextColumn {
                get {
                    return this.columnsWertText;
                }
            }
            public tSYSEN_Charakterisierung1AuswahllisteRow this[int index] {
                get {
                    return ((tSYSEN_Charakterisierung1AuswahllisteRow)(this.Rows[index]));
                }
            }
            /// <summary>
            /// Both key parts must be set before this add. An existing pair, compared without
            /// regard to case, throws ConstraintException.
            /// </summary>
            public void AddtSYSEN_Charakterisierung1AuswahllisteRow(tSYSEN_Charakterisierung1AuswahllisteRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                tSYSEN_Charakterisierung1AuswahllisteDataTable cln = ((tSYSEN_Charakterisierung1AuswahllisteDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new tSYSEN_Charakterisierung1AuswahllisteDataTable();
            }
            internal void InitVars() {
                this.columnsCode = base.Columns["sCode"];
                this.columnsWertCode = base.Columns["sWertCode"];
                this.columnsWertText = base.Columns["sWertText"];
            }
            /// <summary>
            /// The column order sCode, sWertCode, sWertText sets the ItemArray order, and the key
            /// is declared only after the columns exist.
            /// </summary>
            private void InitClass() {
                this.columnsCode = new global::System.Data.DataColumn("sCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsCode);
                this.columnsWertCode = new global::System.Data.DataColumn("sWertCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsWertCode);
                this.columnsWertText = new global::System.Data.DataColumn("sWertText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsWertText);
                // Rows.Find takes new object[] { code, wertCode } in this key order.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("tSYSEN_Charakterisierung1AuswahllisteKey1", new global::System.Data.DataColumn[] {
                                this.columnsCode,
                                this.columnsWertCode}, true));
                this.columnsCode.AllowDBNull = false;
                this.columnsWertCode.AllowDBNull = false;
            }
            /// <summary>
            /// Returns a detached row whose three columns are DBNull until assigned.
            /// </summary>
            public tSYSEN_Charakterisierung1AuswahllisteRow NewtSYSEN_Charakterisierung1AuswahllisteRow() {
                return ((tSYSEN_Charakterisierung1AuswahllisteRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tSYSEN_Charakterisierung1AuswahllisteRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(tSYSEN_Charakterisierung1AuswahllisteRow);
            }
            public void RemovetSYSEN_Charakterisierung1AuswahllisteRow(tSYSEN_Charakterisierung1AuswahllisteRow row) {
                this.Rows.Remove(row);
            }
        }
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class tSYSEN_Charakterisierung1AuswahllisteRow : global::System.Data.DataRow {
            private tSYSEN_Charakterisierung1AuswahllisteDataTable tabletSYSEN_Charakterisierung1Auswahlliste;
            internal tSYSEN_Charakterisierung1AuswahllisteRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Caches the typed table once so the three properties resolve their columns
                // through it.
                this.tabletSYSEN_Charakterisierung1Auswahlliste = ((tSYSEN_Charakterisierung1AuswahllisteDataTable)(this.Table));
            }
            public string sCode {
                get {
                    return ((string)(this[this.tabletSYSEN_Charakterisierung1Auswahlliste.sCodeColumn]));
                }
                set {
                    this[this.tabletSYSEN_Charakterisierung1Auswahlliste.sCodeColumn] = value;
                }
            }
            /// <summary>
            /// Second key part, read without a guard, so a fresh row that lacks it throws
            /// InvalidCastException.
            /// </summary>
            public string sWertCode {
                get {
                    return ((string)(this[this.tabletSYSEN_Charakterisierung1Auswahlliste.sWertCodeColumn]));
                }
                set {
                    this[this.tabletSYSEN_Charakterisierung1Auswahlliste.sWertCodeColumn] = value;
                }
            }
            /// <summary>
            /// The only optional column of this row. A DBNull read throws StrongTypingException.
            /// </summary>
            public string sWertText {
                get {
                    try {
                        return ((string)(this[this.tabletSYSEN_Charakterisierung1Auswahlliste.sWertTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletSYSEN_Charakterisierung1Auswahlliste.sWertTextColumn] = value;
                }
            }
        }
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class tSYSEN_Charakterisierung1AuswahllisteRowChangeEvent : global::System.EventArgs {
            private tSYSEN_Charakterisierung1AuswahllisteRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public tSYSEN_Charakterisierung1AuswahllisteRowChangeEvent(tSYSEN_Charakterisierung1AuswahllisteRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public tSYSEN_Charakterisierung1AuswahllisteRow Row {
                get {
                    return this.eventRow;
                }
            }
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        /// <summary>
        /// Same columns, key and null rules as tSYSEN_Charakterisierung1Auswahlliste, but a
        /// separate table. Keys are unique only within it, so the same (sCode, sWertCode) pair may
        /// appear in both tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class tSYSEN_Charakterisierung2AuswahllisteDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnsCode;
            private global::System.Data.DataColumn columnsWertCode;
            private global::System.Data.DataColumn columnsWertText;
            internal tSYSEN_Charakterisierung2AuswahllisteDataTable() : 
                    base("tSYSEN_Charakterisierung2Auswahlliste") {
                this.InitClass();
            }
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            internal global::System.Data.DataColumn sCodeColumn {
                get {
                    return this.columnsCode;
                }
            }
            internal global::System.Data.DataColumn sWertCodeColumn {
                get {
                    return this.columnsWertCode;
                }
            }
            internal global::System.Data.DataColumn sWertTextColumn {
                get {
                    return this.columnsWertText;
                }
            }
            public tSYSEN_Charakterisierung2AuswahllisteRow this[int index] {
                get {
                    return ((tSYSEN_Charakterisierung2AuswahllisteRow)(this.Rows[index]));
                }
            }
            /// <summary>
            /// Rejects a duplicate (sCode, sWertCode) pair with ConstraintException and an unset
            /// key part with NoNullAllowedException.
            /// </summary>
            public void AddtSYSEN_Charakterisierung2AuswahllisteRow(tSYSEN_Charakterisierung2AuswahllisteRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                tSYSEN_Charakterisierung2AuswahllisteDataTable cln = ((tSYSEN_Charakterisierung2AuswahllisteDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new tSYSEN_Charakterisierung2AuswahllisteDataTable();
            }
            /// <summary>
            /// Rebinds the three column fields of this table, not those of the first
            /// Charakterisierung table.
            /// </summary>
            internal void InitVars() {
                this.columnsCode = base.Columns["sCode"];
                this.columnsWertCode = base.Columns["sWertCode"];
                this.columnsWertText = base.Columns["sWertText"];
            }
            private void InitClass() {
                this.columnsCode = new global::System.Data.DataColumn("sCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsCode);
                this.columnsWertCode = new global::System.Data.DataColumn("sWertCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsWertCode);
                this.columnsWertText = new global::System.Data.DataColumn("sWertText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsWertText);
                // Its own key constraint. Uniqueness is checked against rows of this table only.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("tSYSEN_Charakterisierung2AuswahllisteKey1", new global::System.Data.DataColumn[] {
                                this.columnsCode,
                                this.columnsWertCode}, true));
                this.columnsCode.AllowDBNull = false;
                this.columnsWertCode.AllowDBNull = false;
            }
            /// <summary>
            /// New detached row with all three columns DBNull.
            /// </summary>
            public tSYSEN_Charakterisierung2AuswahllisteRow NewtSYSEN_Charakterisierung2AuswahllisteRow() {
                return ((tSYSEN_Charakterisierung2AuswahllisteRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tSYSEN_Charakterisierung2AuswahllisteRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(tSYSEN_Charakterisierung2AuswahllisteRow);
            }
            public void RemovetSYSEN_Charakterisierung2AuswahllisteRow(tSYSEN_Charakterisierung2AuswahllisteRow row) {
                this.Rows.Remove(row);
            }
        }
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class tSYSEN_Charakterisierung2AuswahllisteRow : global::System.Data.DataRow {
            private tSYSEN_Charakterisierung2AuswahllisteDataTable tabletSYSEN_Charakterisierung2Auswahlliste;
            internal tSYSEN_Charakterisierung2AuswahllisteRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletSYSEN_Charakterisierung2Auswahlliste = ((tSYSEN_Charakterisierung2AuswahllisteDataTable)(this.Table));
            }
            /// <summary>
            /// Key part read without a guard, because it is never DBNull once the row is in the
            /// table.
            /// </summary>
            public string sCode {
                get {
                    return ((string)(this[this.tabletSYSEN_Charakterisierung2Auswahlliste.sCodeColumn]));
                }
                set {
                    this[this.tabletSYSEN_Charakterisierung2Auswahlliste.sCodeColumn] = value;
                }
            }
            public string sWertCode {
                get {
                    return ((string)(this[this.tabletSYSEN_Charakterisierung2Auswahlliste.sWertCodeColumn]));
                }
                set {
                    this[this.tabletSYSEN_Charakterisierung2Auswahlliste.sWertCodeColumn] = value;
                }
            }
            /// <summary>
            /// Optional text whose DBNull reads throw StrongTypingException.
            /// </summary>
            public string sWertText {
                get {
                    try {
                        return ((string)(this[this.tabletSYSEN_Charakterisierung2Auswahlliste.sWertTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletSYSEN_Charakterisierung2Auswahlliste.sWertTextColumn] = value;
                }
            }
        }
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class tSYSEN_Charakterisierung2AuswahllisteRowChangeEvent : global::System.EventArgs {
            private tSYSEN_Charakterisierung2AuswahllisteRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public tSYSEN_Charakterisierung2AuswahllisteRowChangeEvent(tSYSEN_Charakterisierung2AuswahllisteRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public tSYSEN_Charakterisierung2AuswahllisteRow Row {
                get {
                    return this.eventRow;
                }
            }
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        /// <summary>
        /// Table keyed on the int sGruppeNr, with an optional sBezeichnungGruppe. It has the same
        /// schema as tSYSEN_Gruppen and tUntersuchungEigenschaftenGruppen, yet each holds its own
        /// rows, so the same sGruppeNr may appear in all three.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class tProjektEigenschaftenGruppenDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnsGruppeNr;
            private global::System.Data.DataColumn columnsBezeichnungGruppe;
            internal tProjektEigenschaftenGruppenDataTable() : 
                    base("tProjektEigenschaftenGruppen") {
                this.InitClass();
            }
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            internal global::System.Data.DataColumn sGruppeNrColumn {
                get {
                    return this.columnsGruppeNr;
                }
            }
            internal global::System.Data.DataColumn sBezeichnungGruppeColumn {
                get {
                    return this.columnsBezeichnungGruppe;
                }
            }
            public tProjektEigenschaftenGruppenRow this[int index] {
                get {
                    return ((tProjektEigenschaftenGruppenRow)(this.Rows[index]));
                }
            }
            /// <summary>
            /// Throws ConstraintException for a repeated sGruppeNr and NoNullAllowedException for
            /// an unset one.
            /// </summary>
            public void AddtProjektEigenschaftenGruppenRow(tProjektEigenschaftenGruppenRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                tProjektEigenschaftenGruppenDataTable cln = ((tProjektEigenschaftenGruppenDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new tProjektEigenschaftenGruppenDataTable();
            }
            internal void InitVars() {
                this.columnsGruppeNr = base.Columns["sGruppeNr"];
                this.columnsBezeichnungGruppe = base.Columns["sBezeichnungGruppe"];
            }
            private void InitClass() {
                // Int key, so Rows.Find(1) returns the row with sGruppeNr 1.
                this.columnsGruppeNr = new global::System.Data.DataColumn("sGruppeNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsGruppeNr);
                this.columnsBezeichnungGruppe = new global::System.Data.DataColumn("sBezeichnungGruppe", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsBezeichnungGruppe);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("tProjektEigenschaftenGruppenKey1", new global::System.Data.DataColumn[] {
                                this.columnsGruppeNr}, true));
                this.columnsGruppeNr.AllowDBNull = false;
            }
            public tProjektEigenschaftenGruppenRow NewtProjektEigenschaftenGruppenRow() {
                return ((tProjektEigenschaftenGruppenRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tProjektEigenschaftenGruppenRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(tProjektEigenschaftenGruppenRow);
            }
            public void RemovetProjektEigenschaftenGruppenRow(tProjektEigenschaftenGruppenRow row) {
                this.Rows.Remove(row);
            }
        }
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class tProjektEigenschaftenGruppenRow : global::System.Data.DataRow {
            private tProjektEigenschaftenGruppenDataTable tabletProjektEigenschaftenGruppen;
            internal tProjektEigenschaftenGruppenRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletProjektEigenschaftenGruppen = ((tProjektEigenschaftenGruppenDataTable)(this.Table));
            }
            /// <summary>
            /// Key read without a guard, which throws InvalidCastException on a fresh row until the
            /// number is set.
            /// </summary>
            public int sGruppeNr {
                get {
                    return ((int)(this[this.tabletProjektEigenschaftenGruppen.sGruppeNrColumn]));
                }
                set {
                    this[this.tabletProjektEigenschaftenGruppen.sGruppeNrColumn] = value;
                }
            }
            /// <summary>
            /// Optional text. A DBNull read throws StrongTypingException, so check
            /// IsNull("sBezeichnungGruppe") first.
            /// </summary>
            public string sBezeichnungGruppe {
                get {
                    try {
                        return ((string)(this[this.tabletProjektEigenschaftenGruppen.sBezeichnungGruppeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletProjektEigenschaftenGruppen.sBezeichnungGruppeColumn] = value;
                }
            }
        }
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class tProjektEigenschaftenGruppenRowChangeEvent : global::System.EventArgs {
            private tProjektEigenschaftenGruppenRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public tProjektEigenschaftenGruppenRowChangeEvent(tProjektEigenschaftenGruppenRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public tProjektEigenschaftenGruppenRow Row {
                get {
                    return this.eventRow;
                }
            }
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        /// <summary>
        /// Nine-column table keyed on the pair sGruppeNr and sPEigenschaftNr, with the other seven
        /// columns optional. Keys (1, 1), (1, 2) and (2, 1) coexist, while a second (1, 2) is
        /// rejected. The set adds no relation from sGruppeNr to tProjektEigenschaftenGruppen.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class tProjektEigenschaftenDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnsGruppeNr;
            private global::System.Data.DataColumn columnsPEigenschaftNr;
            private global::System.Data.DataColumn columnsSonderEigenschaftNr;
            private global::System.Data.DataColumn columnsBezeichnungCode;
            private global::System.Data.DataColumn columnsBezeichnungText;
            private global::System.Data.DataColumn columnsTypNr;
            private global::System.Data.DataColumn columnsPflicht;
            private global::System.Data.DataColumn columnsDatenTyp;
            /// <summary>
            /// The name sDatenLänge contains the letter ä, and InitVars finds the column by that
            /// exact name, so any lookup by name has to use the same character.
            /// </summary>
            private global::System.Data.DataColumn columnsDatenLänge;
            internal tProjektEigenschaftenDataTable() : 
                    base("tProjektEigenschaften") {
                this.InitClass();
            }
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            internal global::System.Data.DataColumn sGruppeNrColumn {
                get {
                    return this.columnsGruppeNr;
                }
            }
            internal global::System.Data.DataColumn sPEigenschaftNrColumn {
                get {
                    return this.columnsPEigenschaftNr;
                }
            }
            internal global::System.Data.DataColumn sSonderEigenschaftNrColumn {
                get {
                    return this.columnsSonderEigenschaftNr;
                }
            }
            internal global::System.Data.DataColumn sBezeichnungCodeColumn {
                get {
                    return this.columnsBezeichnungCode;
                }
            }
            internal global::System.Data.DataColumn sBezeichnungTextColumn {
                get {
                    return this.columnsBezeichnungText;
                }
            }
            internal global::System.Data.DataColumn sTypNrColumn {
                get {
                    return this.columnsTypNr;
                }
            }
            internal global::System.Data.DataColumn sPflichtColumn {
                get {
                    return this.columnsPflicht;
                }
            }
            internal global::System.Data.DataColumn sDatenTypColumn {
                get {
                    return this.columnsDatenTyp;
                }
            }
            internal global::System.Data.DataColumn sDatenLängeColumn {
                get {
                    return this.columnsDatenLänge;
                }
            }
            public tProjektEigenschaftenRow this[int index] {
                get {
                    return ((tProjektEigenschaftenRow)(this.Rows[index]));
                }
            }
            /// <summary>
            /// Both key parts must be set before the add, while the seven optional columns may stay
            /// DBNull.
            /// </summary>
            public void AddtProjektEigenschaftenRow(tProjektEigenschaftenRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                tProjektEigenschaftenDataTable cln = ((tProjektEigenschaftenDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new tProjektEigenschaftenDataTable();
            }
            /// <summary>
            /// Rebinds all nine column fields by name. A column missing from the schema leaves its
            /// field null, and the matching row property then throws on use.
            /// </summary>
            internal void InitVars() {
                this.columnsGruppeNr = base.Columns["sGruppeNr"];
                this.columnsPEigenschaftNr = base.Columns["sPEigenschaftNr"];
                this.columnsSonderEigenschaftNr = base.Columns["sSonderEigenschaftNr"];
                this.columnsBezeichnungCode = base.Columns["sBezeichnungCode"];
                this.columnsBezeichnungText = base.Columns["sBezeichnungText"];
                this.columnsTypNr = base.Columns["sTypNr"];
                this.columnsPflicht = base.Columns["sPflicht"];
                this.columnsDatenTyp = base.Columns["sDatenTyp"];
                this.columnsDatenLänge = base.Columns["sDatenLänge"];
            }
            private void InitClass() {
                this.columnsGruppeNr = new global::System.Data.DataColumn("sGruppeNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsGruppeNr);
                this.columnsPEigenschaftNr = new global::System.Data.DataColumn("sPEigenschaftNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsPEigenschaftNr);
                // sSonderEigenschaftNr, sTypNr and sPflicht are int columns outside the key and
                // may hold DBNull. Their getters turn a DBNull read into StrongTypingException.
                this.columnsSonderEigenschaftNr = new global::System.Data.DataColumn("sSonderEigenschaftNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsSonderEigenschaftNr);
                this.columnsBezeichnungCode = new global::System.Data.DataColumn("sBezeichnungCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsBezeichnungCode);
                this.columnsBezeichnungText = new global::System.Data.DataColumn("sBezeichnungText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsBezeichnungText);
                this.columnsTypNr = new global::System.Data.DataColumn("sTypNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsTypNr);
                this.columnsPflicht = new global::System.Data.DataColumn("sPflicht", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsPflicht);
                this.columnsDatenTyp = new global::System.Data.DataColumn("sDatenTyp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsDatenTyp);
                // sDatenLänge is decimal, unlike the int columns, so a value such as 7.5 is stored
                // exactly.
                this.columnsDatenLänge = new global::System.Data.DataColumn("sDatenLänge", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsDatenLänge);
                // Rows.Find takes new object[] { gruppeNr, eigenschaftNr } in this key order.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("tProjektEigenschaftenKey1", new global::System.Data.DataColumn[] {
                                this.columnsGruppeNr,
                                this.columnsPEigenschaftNr}, true));
                this.columnsGruppeNr.AllowDBNull = false;
                this.columnsPEigenschaftNr.AllowDBNull = false;
            }
            /// <summary>
            /// The new row holds DBNull in all nine columns until they are assigned.
            /// </summary>
            public tProjektEigenschaftenRow NewtProjektEigenschaftenRow() {
                return ((tProjektEigenschaftenRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tProjektEigenschaftenRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(tProjektEigenschaftenRow);
            }
            public void RemovetProjektEigenschaftenRow(tProjektEigenschaftenRow row) {
                this.Rows.Remove(row);
            }
        }
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class tProjektEigenschaftenRow : global::System.Data.DataRow {
            private tProjektEigenschaftenDataTable tabletProjektEigenschaften;
            internal tProjektEigenschaftenRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletProjektEigenschaften = ((tProjektEigenschaftenDataTable)(this.Table));
            }
            public int sGruppeNr {
                get {
                    return ((int)(this[this.tabletProjektEigenschaften.sGruppeNrColumn]));
                }
                set {
                    this[this.tabletProjektEigenschaften.sGruppeNrColumn] = value;
                }
            }
            /// <summary>
            /// Second key part, read without a guard. On a fresh row it throws InvalidCastException
            /// until it is set.
            /// </summary>
            public int sPEigenschaftNr {
                get {
                    return ((int)(this[this.tabletProjektEigenschaften.sPEigenschaftNrColumn]));
                }
                set {
                    this[this.tabletProjektEigenschaften.sPEigenschaftNrColumn] = value;
                }
            }
            /// <summary>
            /// Optional int that the value type cannot hold as null, so a DBNull read throws
            /// StrongTypingException. Test IsNull("sSonderEigenschaftNr") before reading.
            /// </summary>
            public int sSonderEigenschaftNr {
                get {
                    try {
                        return ((int)(this[this.tabletProjektEigenschaften.sSonderEigenschaftNrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletProjektEigenschaften.sSonderEigenschaftNrColumn] = value;
                }
            }
            /// <summary>
            /// Optional text with the same DBNull guard, outside the key, so duplicates across rows
            /// are allowed.
            /// </summary>
            public string sBezeichnungCode {
                get {
                    try {
                        return ((string)(this[this.tabletProjektEigenschaften.sBezeichnungCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletProjektEigenschaften.sBezeichnungCodeColumn] = value;
                }
            }
            public string sBezeichnungText {
                get {
                    try {
                        return ((string)(this[this.tabletProjektEigenschaften.sBezeichnungTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletProjektEigenschaften.sBezeichnungTextColumn] = value;
                }
            }
            public int sTypNr {
                get {
                    try {
                        return ((int)(this[this.tabletProjektEigenschaften.sTypNrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletProjektEigenschaften.sTypNrColumn] = value;
                }
            }
            /// <summary>
            /// Stored as int, not bool, so any int value is accepted, and DBNull is possible as
            /// well.
            /// </summary>
            public int sPflicht {
                get {
                    try {
                        return ((int)(this[this.tabletProjektEigenschaften.sPflichtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletProjektEigenschaften.sPflichtColumn] = value;
                }
            }
            public string sDatenTyp {
                get {
                    try {
                        return ((string)(this[this.tabletProjektEigenschaften.sDatenTypColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletProjektEigenschaften.sDatenTypColumn] = value;
                }
            }
            /// <summary>
            /// Optional decimal that cannot represent null in the return type. Check
            /// IsNull("sDatenLänge") before reading.
            /// </summary>
            public decimal sDatenLänge {
                get {
                    try {
                        return ((decimal)(this[this.tabletProjektEigenschaften.sDatenLängeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletProjektEigenschaften.sDatenLängeColumn] = value;
                }
            }
        }
        /// <summary>
        /// Event argument pairing a tProjektEigenschaftenRow with its DataRowAction.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class tProjektEigenschaftenRowChangeEvent : global::System.EventArgs {
            private tProjektEigenschaftenRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public tProjektEigenschaftenRowChangeEvent(tProjektEigenschaftenRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public tProjektEigenschaftenRow Row {
                get {
                    return this.eventRow;
                }
            }
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        /// <summary>
        /// Table keyed on the triple sGruppeNr, sPEigenschaftNr and sWertCode. Rows (1, 2, "A") and
        /// (1, 2, "B") coexist, while a second (1, 2, "a") is a duplicate because string comparison
        /// ignores case. The set adds no relation from the first two columns to
        /// tProjektEigenschaften.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class tProjektEigenschaftenAuswahllisteDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnsGruppeNr;
            private global::System.Data.DataColumn columnsPEigenschaftNr;
            private global::System.Data.DataColumn columnsWertCode;
            private global::System.Data.DataColumn columnsWertText;
            internal tProjektEigenschaftenAuswahllisteDataTable() : 
                    base("tProjektEigenschaftenAuswahlliste") {
                this.InitClass();
            }
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            internal global::System.Data.DataColumn sGruppeNrColumn {
                get {
                    return this.columnsGruppeNr;
                }
            }
            internal global::System.Data.DataColumn sPEigenschaftNrColumn {
                get {
                    return this.columnsPEigenschaftNr;
                }
            }
            internal global::System.Data.DataColumn sWertCodeColumn {
                get {
                    return this.columnsWertCode;
                }
            }
            internal global::System.Data.DataColumn sWertTextColumn {
                get {
                    return this.columnsWertText;
                }
            }
            public tProjektEigenschaftenAuswahllisteRow this[int index] {
                get {
                    return ((tProjektEigenschaftenAuswahllisteRow)(this.Rows[index]));
                }
            }
            /// <summary>
            /// All three key parts must be set before the add, or NoNullAllowedException is thrown.
            /// </summary>
            public void AddtProjektEigenschaftenAuswahllisteRow(tProjektEigenschaftenAuswahllisteRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                tProjektEigenschaftenAuswahllisteDataTable cln = ((tProjektEigenschaftenAuswahllisteDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new tProjektEigenschaftenAuswahllisteDataTable();
            }
            /// <summary>
            /// Rebinds the four column fields by name.
            /// </summary>
            internal void InitVars() {
                this.columnsGruppeNr = base.Columns["sGruppeNr"];
                this.columnsPEigenschaftNr = base.Columns["sPEigenschaftNr"];
                this.columnsWertCode = base.Columns["sWertCode"];
                this.columnsWertText = base.Columns["sWertText"];
            }
            private void InitClass() {
                this.columnsGruppeNr = new global::System.Data.DataColumn("sGruppeNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsGruppeNr);
                this.columnsPEigenschaftNr = new global::System.Data.DataColumn("sPEigenschaftNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsPEigenschaftNr);
                this.columnsWertCode = new global::System.Data.DataColumn("sWertCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsWertCode);
                this.columnsWertText = new global::System.Data.DataColumn("sWertText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsWertText);
                // Rows.Find takes new object[] { gruppeNr, eigenschaftNr, wertCode } in this key
                // order.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("tProjektEigenschaftenAuswahllisteKey1", new global::System.Data.DataColumn[] {
                                this.columnsGruppeNr,
                                this.columnsPEigenschaftNr,
                                this.columnsWertCode}, true));
                this.columnsGruppeNr.AllowDBNull = false;
                this.columnsPEigenschaftNr.AllowDBNull = false;
                this.columnsWertCode.AllowDBNull = false;
            }
            /// <summary>
            /// The new row holds DBNull in all four columns, so the three key getters throw until
            /// the values are set.
            /// </summary>
            public tProjektEigenschaftenAuswahllisteRow NewtProjektEigenschaftenAuswahllisteRow() {
                return ((tProjektEigenschaftenAuswahllisteRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tProjektEigenschaftenAuswahllisteRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(tProjektEigenschaftenAuswahllisteRow);
            }
            public void RemovetProjektEigenschaftenAuswahllisteRow(tProjektEigenschaftenAuswahllisteRow row) {
                this.Rows.Remove(row);
            }
        }
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class tProjektEigenschaftenAuswahllisteRow : global::System.Data.DataRow {
            private tProjektEigenschaftenAuswahllisteDataTable tabletProjektEigenschaftenAuswahlliste;
            internal tProjektEigenschaftenAuswahllisteRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletProjektEigenschaftenAuswahlliste = ((tProjektEigenschaftenAuswahllisteDataTable)(this.Table));
            }
            public int sGruppeNr {
                get {
                    return ((int)(this[this.tabletProjektEigenschaftenAuswahlliste.sGruppeNrColumn]));
                }
                set {
                    this[this.tabletProjektEigenschaftenAuswahlliste.sGruppeNrColumn] = value;
                }
            }
            public int sPEigenschaftNr {
                get {
                    return ((int)(this[this.tabletProjektEigenschaftenAuswahlliste.sPEigenschaftNrColumn]));
                }
                set {
                    this[this.tabletProjektEigenschaftenAuswahlliste.sPEigenschaftNrColumn] = value;
                }
            }
            /// <summary>
            /// Third key part, read without a guard. Changing it on a row in the table is checked
            /// against the full triple at once.
            /// </summary>
            public string sWertCode {
                get {
                    return ((string)(this[this.tabletProjektEigenschaftenAuswahlliste.sWertCodeColumn]));
                }
                set {
                    this[this.tabletProjektEigenschaftenAuswahlliste.sWertCodeColumn] = value;
                }
            }
            /// <summary>
            /// The only optional column of this row. A DBNull read throws StrongTypingException.
            /// </summary>
            public string sWertText {
                get {
                    try {
                        return ((string)(this[this.tabletProjektEigenschaftenAuswahlliste.sWertTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletProjektEigenschaftenAuswahlliste.sWertTextColumn] = value;
                }
            }
        }
        /// <summary>
        /// Event argument pairing a tProjektEigenschaftenAuswahllisteRow with its DataRowAction.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class tProjektEigenschaftenAuswahllisteRowChangeEvent : global::System.EventArgs {
            private tProjektEigenschaftenAuswahllisteRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public tProjektEigenschaftenAuswahllisteRowChangeEvent(tProjektEigenschaftenAuswahllisteRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public tProjektEigenschaftenAuswahllisteRow Row {
                get {
                    return this.eventRow;
                }
            }
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        /// <summary>
        /// Table keyed on the int sGruppeNr, with an optional sBezeichnungGruppe, holding its own
        /// rows apart from the other two tables of the same shape.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class tUntersuchungEigenschaftenGruppenDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnsGruppeNr;
            private global::System.Data.DataColumn columnsBezeichnungGruppe;
            internal tUntersuchungEigenschaftenGruppenDataTable() : 
                    base("tUntersuchungEigenschaftenGruppen") {
                this.InitClass();
            }
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            internal global::System.Data.DataColumn sGruppeNrColumn {
                get {
                    return this.columnsGruppeNr;
                }
            }
            internal global::System.Data.DataColumn sBezeichnungGruppeColumn {
                get {
                    return this.columnsBezeichnungGruppe;
                }
            }
            public tUntersuchungEigenschaftenGruppenRow this[int index] {
                get {
                    return ((tUntersuchungEigenschaftenGruppenRow)(this.Rows[index]));
                }
            }
            /// <summary>
            /// Throws ConstraintException for a repeated sGruppeNr and NoNullAllowedException for
            /// an unset one.
            /// </summary>
            public void AddtUntersuchungEigenschaftenGruppenRow(tUntersuchungEigenschaftenGruppenRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                tUntersuchungEigenschaftenGruppenDataTable cln = ((tUntersuchungEigenschaftenGruppenDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new tUntersuchungEigenschaftenGruppenDataTable();
            }
            internal void InitVars() {
                this.columnsGruppeNr = base.Columns["sGruppeNr"];
                this.columnsBezeichnungGruppe = base.Columns["sBezeichnungGruppe"];
            }
            private void InitClass() {
                // Int key, so Rows.Find takes one int.
                this.columnsGruppeNr = new global::System.Data.DataColumn("sGruppeNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsGruppeNr);
                this.columnsBezeichnungGruppe = new global::System.Data.DataColumn("sBezeichnungGruppe", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsBezeichnungGruppe);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("tUntersuchungEigenschaftenGruppenKey1", new global::System.Data.DataColumn[] {
                                this.columnsGruppeNr}, true));
                this.columnsGruppeNr.AllowDBNull = false;
            }
            public tUntersuchungEigenschaftenGruppenRow NewtUntersuchungEigenschaftenGruppenRow() {
                return ((tUntersuchungEigenschaftenGruppenRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tUntersuchungEigenschaftenGruppenRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(tUntersuchungEigenschaftenGruppenRow);
            }
            public void RemovetUntersuchungEigenschaftenGruppenRow(tUntersuchungEigenschaftenGruppenRow row) {
                this.Rows.Remove(row);
            }
        }
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class tUntersuchungEigenschaftenGruppenRow : global::System.Data.DataRow {
            private tUntersuchungEigenschaftenGruppenDataTable tabletUntersuchungEigenschaftenGruppen;
            internal tUntersuchungEigenschaftenGruppenRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletUntersuchungEigenschaftenGruppen = ((tUntersuchungEigenschaftenGruppenDataTable)(this.Table));
            }
            /// <summary>
            /// Key read without a guard, which throws InvalidCastException while a fresh row still
            /// holds DBNull.
            /// </summary>
            public int sGruppeNr {
                get {
                    return ((int)(this[this.tabletUntersuchungEigenschaftenGruppen.sGruppeNrColumn]));
                }
                set {
                    this[this.tabletUntersuchungEigenschaftenGruppen.sGruppeNrColumn] = value;
                }
            }
            /// <summary>
            /// Optional text whose DBNull reads throw StrongTypingException.
            /// </summary>
            public string sBezeichnungGruppe {
                get {
                    try {
                        return ((string)(this[this.tabletUntersuchungEigenschaftenGruppen.sBezeichnungGruppeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletUntersuchungEigenschaftenGruppen.sBezeichnungGruppeColumn] = value;
                }
            }
        }
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class tUntersuchungEigenschaftenGruppenRowChangeEvent : global::System.EventArgs {
            private tUntersuchungEigenschaftenGruppenRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public tUntersuchungEigenschaftenGruppenRowChangeEvent(tUntersuchungEigenschaftenGruppenRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public tUntersuchungEigenschaftenGruppenRow Row {
                get {
                    return this.eventRow;
                }
            }
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        /// <summary>
        /// Nine-column table keyed on the pair sGruppeNr and sUEigenschaftNr, with seven optional
        /// columns. It matches tProjektEigenschaften column for column except for the second key
        /// name, and it keeps its own rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class tUntersuchungEigenschaftenDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnsGruppeNr;
            private global::System.Data.DataColumn columnsUEigenschaftNr;
            private global::System.Data.DataColumn columnsSonderEigenschaftNr;
            private global::System.Data.DataColumn columnsBezeichnungCode;
            private global::System.Data.DataColumn columnsBezeichnungText;
            private global::System.Data.DataColumn columnsTypNr;
            private global::System.Data.DataColumn columnsPflicht;
            private global::System.Data.DataColumn columnsDatenTyp;
            private global::System.Data.DataColumn columnsDatenLänge;
            internal tUntersuchungEigenschaftenDataTable() : 
                    base("tUntersuchungEigenschaften") {
                this.InitClass();
            }
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            internal global::System.Data.DataColumn sGruppeNrColumn {
                get {
                    return this.columnsGruppeNr;
                }
            }
            internal global::System.Data.DataColumn sUEigenschaftNrColumn {
                get {
                    return this.columnsUEigenschaftNr;
                }
            }
            internal global::System.Data.DataColumn sSonderEigenschaftNrColumn {
                get {
                    return this.columnsSonderEigenschaftNr;
                }
            }
            internal global::System.Data.DataColumn sBezeichnungCodeColumn {
                get {
                    return this.columnsBezeichnungCode;
                }
            }
            internal global::System.Data.DataColumn sBezeichnungTextColumn {
                get {
                    return this.columnsBezeichnungText;
                }
            }
            internal global::System.Data.DataColumn sTypNrColumn {
                get {
                    return this.columnsTypNr;
                }
            }
            internal global::System.Data.DataColumn sPflichtColumn {
                get {
                    return this.columnsPflicht;
                }
            }
            internal global::System.Data.DataColumn sDatenTypColumn {
                get {
                    return this.columnsDatenTyp;
                }
            }
            internal global::System.Data.DataColumn sDatenLängeColumn {
                get {
                    return this.columnsDatenLänge;
                }
            }
            public tUntersuchungEigenschaftenRow this[int index] {
                get {
                    return ((tUntersuchungEigenschaftenRow)(this.Rows[index]));
                }
            }
            /// <summary>
            /// Both key parts must be set before the add. A pair already present throws
            /// ConstraintException.
            /// </summary>
            public void AddtUntersuchungEigenschaftenRow(tUntersuchungEigenschaftenRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                tUntersuchungEigenschaftenDataTable cln = ((tUntersuchungEigenschaftenDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new tUntersuchungEigenschaftenDataTable();
            }
            /// <summary>
            /// Rebinds all nine column fields by name, including sDatenLänge with its ä.
            /// </summary>
            internal void InitVars() {
                this.columnsGruppeNr = base.Columns["sGruppeNr"];
                this.columnsUEigenschaftNr = base.Columns["sUEigenschaftNr"];
                this.columnsSonderEigenschaftNr = base.Columns["sSonderEigenschaftNr"];
                this.columnsBezeichnungCode = base.Columns["sBezeichnungCode"];
                this.columnsBezeichnungText = base.Columns["sBezeichnungText"];
                this.columnsTypNr = base.Columns["sTypNr"];
                this.columnsPflicht = base.Columns["sPflicht"];
                this.columnsDatenTyp = base.Columns["sDatenTyp"];
                this.columnsDatenLänge = base.Columns["sDatenLänge"];
            }
            private void InitClass() {
                this.columnsGruppeNr = new global::System.Data.DataColumn("sGruppeNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsGruppeNr);
                this.columnsUEigenschaftNr = new global::System.Data.DataColumn("sUEigenschaftNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsUEigenschaftNr);
                this.columnsSonderEigenschaftNr = new global::System.Data.DataColumn("sSonderEigenschaftNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsSonderEigenschaftNr);
                this.columnsBezeichnungCode = new global::System.Data.DataColumn("sBezeichnungCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsBezeichnungCode);
                this.columnsBezeichnungText = new global::System.Data.DataColumn("sBezeichnungText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsBezeichnungText);
                this.columnsTypNr = new global::System.Data.DataColumn("sTypNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsTypNr);
                this.columnsPflicht = new global::System.Data.DataColumn("sPflicht", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsPflicht);
                this.columnsDatenTyp = new global::System.Data.DataColumn("sDatenTyp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsDatenTyp);
                this.columnsDatenLänge = new global::System.Data.DataColumn("sDatenLänge", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsDatenLänge);
                // Rows.Find takes new object[] { gruppeNr, uEigenschaftNr } in this key order.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("tUntersuchungEigenschaftenKey1", new global::System.Data.DataColumn[] {
                                this.columnsGruppeNr,
                                this.columnsUEigenschaftNr}, true));
                this.columnsGruppeNr.AllowDBNull = false;
                this.columnsUEigenschaftNr.AllowDBNull = false;
            }
            /// <summary>
            /// The new row holds DBNull in every column until assigned.
            /// </summary>
            public tUntersuchungEigenschaftenRow NewtUntersuchungEigenschaftenRow() {
                return ((tUntersuchungEigenschaftenRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tUntersuchungEigenschaftenRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(tUntersuchungEigenschaftenRow);
            }
            public void RemovetUntersuchungEigenschaftenRow(tUntersuchungEigenschaftenRow row) {
                this.Rows.Remove(row);
            }
        }
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class tUntersuchungEigenschaftenRow : global::System.Data.DataRow {
            private tUntersuchungEigenschaftenDataTable tabletUntersuchungEigenschaften;
            internal tUntersuchungEigenschaftenRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletUntersuchungEigenschaften = ((tUntersuchungEigenschaftenDataTable)(this.Table));
            }
            public int sGruppeNr {
                get {
                    return ((int)(this[this.tabletUntersuchungEigenschaften.sGruppeNrColumn]));
                }
                set {
                    this[this.tabletUntersuchungEigenschaften.sGruppeNrColumn] = value;
                }
            }
            /// <summary>
            /// Second key part, read without a guard.
            /// </summary>
            public int sUEigenschaftNr {
                get {
                    return ((int)(this[this.tabletUntersuchungEigenschaften.sUEigenschaftNrColumn]));
                }
                set {
                    this[this.tabletUntersuchungEigenschaften.sUEigenschaftNrColumn] = value;
                }
            }
            public int sSonderEigenschaftNr {
                get {
                    try {
                        return ((int)(this[this.tabletUntersuchungEigenschaften.sSonderEigenschaftNrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletUntersuchungEigenschaften.sSonderEigenschaftNrColumn] = value;
                }
            }
            public string sBezeichnungCode {
                get {
                    try {
                        return ((string)(this[this.tabletUntersuchungEigenschaften.sBezeichnungCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletUntersuchungEigenschaften.sBezeichnungCodeColumn] = value;
                }
            }
            public string sBezeichnungText {
                get {
                    try {
                        return ((string)(this[this.tabletUntersuchungEigenschaften.sBezeichnungTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletUntersuchungEigenschaften.sBezeichnungTextColumn] = value;
                }
            }
            /// <summary>
            /// Optional int. A DBNull read throws StrongTypingException, so check IsNull("sTypNr")
            /// first.
            /// </summary>
            public int sTypNr {
                get {
                    try {
                        return ((int)(this[this.tabletUntersuchungEigenschaften.sTypNrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletUntersuchungEigenschaften.sTypNrColumn] = value;
                }
            }
            /// <summary>
            /// Stored as an int that accepts any value, and it may be DBNull.
            /// </summary>
            public int sPflicht {
                get {
                    try {
                        return ((int)(this[this.tabletUntersuchungEigenschaften.sPflichtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletUntersuchungEigenschaften.sPflichtColumn] = value;
                }
            }
            public string sDatenTyp {
                get {
                    try {
                        return ((string)(this[this.tabletUntersuchungEigenschaften.sDatenTypColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletUntersuchungEigenschaften.sDatenTypColumn] = value;
                }
            }
            /// <summary>
            /// Optional decimal with the same DBNull guard as the other columns outside the key.
            /// </summary>
            public decimal sDatenLänge {
                get {
                    try {
                        return ((decimal)(this[this.tabletUntersuchungEigenschaften.sDatenLängeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletUntersuchungEigenschaften.sDatenLängeColumn] = value;
                }
            }
        }
        /// <summary>
        /// Event argument pairing a tUntersuchungEigenschaftenRow with its DataRowAction.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class tUntersuchungEigenschaftenRowChangeEvent : global::System.EventArgs {
            private tUntersuchungEigenschaftenRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public tUntersuchungEigenschaftenRowChangeEvent(tUntersuchungEigenschaftenRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public tUntersuchungEigenschaftenRow Row {
                get {
                    return this.eventRow;
                }
            }
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        /// <summary>
        /// Table keyed on the triple sGruppeNr, sUEigenschaftNr and sWertCode, with an optional
        /// sWertText. (1, 1, "A") and (1, 1, "B") coexist, while a repeat of either is rejected.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class tUntersuchungEigenschaftenAuswahllisteDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnsGruppeNr;
            private global::System.Data.DataColumn columnsUEigenschaftNr;
            private global::System.Data.DataColumn columnsWertCode;
            private global::System.Data.DataColumn columnsWertText;
            internal tUntersuchungEigenschaftenAuswahllisteDataTable() : 
                    base("tUntersuchungEigenschaftenAuswahlliste") {
                this.InitClass();
            }
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            internal global::System.Data.DataColumn sGruppeNrColumn {
                get {
                    return this.columnsGruppeNr;
                }
            }
            internal global::System.Data.DataColumn sUEigenschaftNrColumn {
                get {
                    return this.columnsUEigenschaftNr;
                }
            }
            internal global::System.Data.DataColumn sWertCodeColumn {
                get {
                    return this.columnsWertCode;
                }
            }
            internal global::System.Data.DataColumn sWertTextColumn {
                get {
                    return this.columnsWertText;
                }
            }
            public tUntersuchungEigenschaftenAuswahllisteRow this[int index] {
                get {
                    return ((tUntersuchungEigenschaftenAuswahllisteRow)(this.Rows[index]));
                }
            }
            /// <summary>
            /// All three key parts must be set before the add. A repeated triple, compared without
            /// regard to case in sWertCode, throws ConstraintException.
            /// </summary>
            public void AddtUntersuchungEigenschaftenAuswahllisteRow(tUntersuchungEigenschaftenAuswahllisteRow row) {
                this.Rows.Add(row);
            }
            public override global::System.Data.DataTable Clone() {
                tUntersuchungEigenschaftenAuswahllisteDataTable cln = ((tUntersuchungEigenschaftenAuswahllisteDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new tUntersuchungEigenschaftenAuswahllisteDataTable();
            }
            internal void InitVars() {
                this.columnsGruppeNr = base.Columns["sGruppeNr"];
                this.columnsUEigenschaftNr = base.Columns["sUEigenschaftNr"];
                this.columnsWertCode = base.Columns["sWertCode"];
                this.columnsWertText = base.Columns["sWertText"];
            }
            private void InitClass() {
                this.columnsGruppeNr = new global::System.Data.DataColumn("sGruppeNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsGruppeNr);
                this.columnsUEigenschaftNr = new global::System.Data.DataColumn("sUEigenschaftNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsUEigenschaftNr);
                this.columnsWertCode = new global::System.Data.DataColumn("sWertCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsWertCode);
                this.columnsWertText = new global::System.Data.DataColumn("sWertText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsWertText);
                // Rows.Find takes new object[] { gruppeNr, uEigenschaftNr, wertCode } in this key
                // order.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("tUntersuchungEigenschaftenAuswahllisteKey1", new global::System.Data.DataColumn[] {
                                this.columnsGruppeNr,
                                this.columnsUEigenschaftNr,
                                this.columnsWertCode}, true));
                this.columnsGruppeNr.AllowDBNull = false;
                this.columnsUEigenschaftNr.AllowDBNull = false;
                this.columnsWertCode.AllowDBNull = false;
            }
            /// <summary>
            /// Returns a detached row with all four columns DBNull.
            /// </summary>
            public tUntersuchungEigenschaftenAuswahllisteRow NewtUntersuchungEigenschaftenAuswahllisteRow() {
                return ((tUntersuchungEigenschaftenAuswahllisteRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tUntersuchungEigenschaftenAuswahllisteRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(tUntersuchungEigenschaftenAuswahllisteRow);
            }
            public void RemovetUntersuchungEigenschaftenAuswahllisteRow(tUntersuchungEigenschaftenAuswahllisteRow row) {
                this.Rows.Remove(row);
            }
        }
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class tUntersuchungEigenschaftenAuswahllisteRow : global::System.Data.DataRow {
            private tUntersuchungEigenschaftenAuswahllisteDataTable tabletUntersuchungEigenschaftenAuswahlliste;
            internal tUntersuchungEigenschaftenAuswahllisteRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletUntersuchungEigenschaftenAuswahlliste = ((tUntersuchungEigenschaftenAuswahllisteDataTable)(this.Table));
            }
            public int sGruppeNr {
                get {
                    return ((int)(this[this.tabletUntersuchungEigenschaftenAuswahlliste.sGruppeNrColumn]));
                }
                set {
                    this[this.tabletUntersuchungEigenschaftenAuswahlliste.sGruppeNrColumn] = value;
                }
            }
            public int sUEigenschaftNr {
                get {
                    return ((int)(this[this.tabletUntersuchungEigenschaftenAuswahlliste.sUEigenschaftNrColumn]));
                }
                set {
                    this[this.tabletUntersuchungEigenschaftenAuswahlliste.sUEigenschaftNrColumn] = value;
                }
            }
            /// <summary>
            /// Third key part, read without a guard.
            /// </summary>
            public string sWertCode {
                get {
                    return ((string)(this[this.tabletUntersuchungEigenschaftenAuswahlliste.sWertCodeColumn]));
                }
                set {
                    this[this.tabletUntersuchungEigenschaftenAuswahlliste.sWertCodeColumn] = value;
                }
            }
            /// <summary>
            /// Optional text whose DBNull reads throw StrongTypingException.
            /// </summary>
            public string sWertText {
                get {
                    try {
                        return ((string)(this[this.tabletUntersuchungEigenschaftenAuswahlliste.sWertTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletUntersuchungEigenschaftenAuswahlliste.sWertTextColumn] = value;
                }
            }
        }
        /// <summary>
        /// Event argument pairing a tUntersuchungEigenschaftenAuswahllisteRow with its
        /// DataRowAction.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class tUntersuchungEigenschaftenAuswahllisteRowChangeEvent : global::System.EventArgs {
            private tUntersuchungEigenschaftenAuswahllisteRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public tUntersuchungEigenschaftenAuswahllisteRowChangeEvent(tUntersuchungEigenschaftenAuswahllisteRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public tUntersuchungEigenschaftenAuswahllisteRow Row {
                get {
                    return this.eventRow;
                }
            }
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        /// Handler signature that receives the sender and a tNormRowChangeEvent carrying the typed
        /// row and action.
        /// </summary>
        public delegate void tNormRowChangeEventHandler(object sender, tNormRowChangeEvent e);
        
        /// <summary>
        /// Handler signature taking a tProjektArtNormRowChangeEvent.
        /// </summary>
        public delegate void tProjektArtNormRowChangeEventHandler(object sender, tProjektArtNormRowChangeEvent e);
        
        /// <summary>
        /// Handler signature taking a tProjektArtRowChangeEvent.
        /// </summary>
        public delegate void tProjektArtRowChangeEventHandler(object sender, tProjektArtRowChangeEvent e);
        
        /// <summary>
        /// Handler signature taking a tProjektEigenschaftenAuswahllisteRowChangeEvent.
        /// </summary>
        public delegate void tProjektEigenschaftenAuswahllisteRowChangeEventHandler(object sender, tProjektEigenschaftenAuswahllisteRowChangeEvent e);
        
        /// <summary>
        /// Handler signature taking a tProjektEigenschaftenGruppenRowChangeEvent.
        /// </summary>
        public delegate void tProjektEigenschaftenGruppenRowChangeEventHandler(object sender, tProjektEigenschaftenGruppenRowChangeEvent e);
        
        /// <summary>
        /// Handler signature taking a tProjektEigenschaftenRowChangeEvent.
        /// </summary>
        public delegate void tProjektEigenschaftenRowChangeEventHandler(object sender, tProjektEigenschaftenRowChangeEvent e);
        
        /// <summary>
        /// Handler signature taking a tSYSEN_Charakterisierung1AuswahllisteRowChangeEvent.
        /// </summary>
        public delegate void tSYSEN_Charakterisierung1AuswahllisteRowChangeEventHandler(object sender, tSYSEN_Charakterisierung1AuswahllisteRowChangeEvent e);
        
        /// <summary>
        /// Handler signature taking a tSYSEN_Charakterisierung2AuswahllisteRowChangeEvent.
        /// </summary>
        public delegate void tSYSEN_Charakterisierung2AuswahllisteRowChangeEventHandler(object sender, tSYSEN_Charakterisierung2AuswahllisteRowChangeEvent e);
        
        /// <summary>
        /// Handler signature taking a tSYSEN_GruppenRowChangeEvent.
        /// </summary>
        public delegate void tSYSEN_GruppenRowChangeEventHandler(object sender, tSYSEN_GruppenRowChangeEvent e);
        
        /// <summary>
        /// Signature of the typed row events raised by tSYSEN_SchadenklassenDataTable; sender is
        /// always the table itself.
        /// </summary>
        public delegate void tSYSEN_SchadenklassenRowChangeEventHandler(object sender, tSYSEN_SchadenklassenRowChangeEvent e);
        
        /// <summary>
        /// Handler signature taking a tSYSEN_SystemRowChangeEvent.
        /// </summary>
        public delegate void tSYSEN_SystemRowChangeEventHandler(object sender, tSYSEN_SystemRowChangeEvent e);
        
        /// <summary>
        /// Handler signature taking a tUntersuchungEigenschaftenAuswahllisteRowChangeEvent.
        /// </summary>
        public delegate void tUntersuchungEigenschaftenAuswahllisteRowChangeEventHandler(object sender, tUntersuchungEigenschaftenAuswahllisteRowChangeEvent e);
        
        /// <summary>
        /// Handler signature taking a tUntersuchungEigenschaftenGruppenRowChangeEvent.
        /// </summary>
        public delegate void tUntersuchungEigenschaftenGruppenRowChangeEventHandler(object sender, tUntersuchungEigenschaftenGruppenRowChangeEvent e);
        
        /// <summary>
        /// Handler signature taking a tUntersuchungEigenschaftenRowChangeEvent.
        /// </summary>
        public delegate void tUntersuchungEigenschaftenRowChangeEventHandler(object sender, tUntersuchungEigenschaftenRowChangeEvent e);
    }
}

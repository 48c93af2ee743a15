namespace CamMobileOffice.C {
    using System;
    
    
    public partial class DS_EN_DWA : global::System.Data.DataSet {
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public partial class tSYSEN_SchadenklassenDataTable : global::System.Data.DataTable {
            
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
                this.columnsCode = new global::System.Data.DataColumn("sCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsCode);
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
                    this.kx(this, new tSYSEN_SchadenklassenRowChangeEvent(((tSYSEN_SchadenklassenRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Detaches the row from the table entirely instead of marking it deleted, so the
            /// removal is not recorded as a pending change.
            /// </summary>
            public void RemovetSYSEN_SchadenklassenRow(tSYSEN_SchadenklassenRow row) {
                this.Rows.Remove(row);
            }
        }
        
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
                    this[this.tabletSYSEN_Schadenklassen.sNormColumn] = value;
                }
            }
            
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
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletSYSEN_Schadenklassen.sCharakterisierungColumn] = value;
                }
            }
            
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
            
            public bool IssKlasseCodeNull() {
                return this.IsNull(this.tabletSYSEN_Schadenklassen.sKlasseCodeColumn);
            }
            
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
            
            public bool IssQuantifizierung1Null() {
                return this.IsNull(this.tabletSYSEN_Schadenklassen.sQuantifizierung1Column);
            }
            
            public void SetsQuantifizierung1Null() {
                this[this.tabletSYSEN_Schadenklassen.sQuantifizierung1Column] = global::System.Convert.DBNull;
            }
            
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
            
            public void SetsExportNull() {
                this[this.tabletSYSEN_Schadenklassen.sExportColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class tSYSEN_SchadenklassenRowChangeEvent : global::System.EventArgs {
            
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
            
            public tSYSEN_SchadenklassenRow Row {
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

        public delegate void tNormRowChangeEventHandler(object sender, tNormRowChangeEvent e);
        
        public delegate void tProjektArtNormRowChangeEventHandler(object sender, tProjektArtNormRowChangeEvent e);
        
        public delegate void tProjektArtRowChangeEventHandler(object sender, tProjektArtRowChangeEvent e);
        
        public delegate void tProjektEigenschaftenAuswahllisteRowChangeEventHandler(object sender, tProjektEigenschaftenAuswahllisteRowChangeEvent e);
        
        public delegate void tProjektEigenschaftenGruppenRowChangeEventHandler(object sender, tProjektEigenschaftenGruppenRowChangeEvent e);
        
        public delegate void tProjektEigenschaftenRowChangeEventHandler(object sender, tProjektEigenschaftenRowChangeEvent e);
        
        public delegate void tSYSEN_Charakterisierung1AuswahllisteRowChangeEventHandler(object sender, tSYSEN_Charakterisierung1AuswahllisteRowChangeEvent e);
        
        public delegate void tSYSEN_Charakterisierung2AuswahllisteRowChangeEventHandler(object sender, tSYSEN_Charakterisierung2AuswahllisteRowChangeEvent e);
        
        public delegate void tSYSEN_GruppenRowChangeEventHandler(object sender, tSYSEN_GruppenRowChangeEvent e);
        
        /// <summary>
        /// Signature of the typed row events raised by tSYSEN_SchadenklassenDataTable; sender is
        /// always the table itself.
        /// </summary>
        public delegate void tSYSEN_SchadenklassenRowChangeEventHandler(object sender, tSYSEN_SchadenklassenRowChangeEvent e);
        
        public delegate void tSYSEN_SystemRowChangeEventHandler(object sender, tSYSEN_SystemRowChangeEvent e);
        
        public delegate void tUntersuchungEigenschaftenAuswahllisteRowChangeEventHandler(object sender, tUntersuchungEigenschaftenAuswahllisteRowChangeEvent e);
        
        public delegate void tUntersuchungEigenschaftenGruppenRowChangeEventHandler(object sender, tUntersuchungEigenschaftenGruppenRowChangeEvent e);
        
        public delegate void tUntersuchungEigenschaftenRowChangeEventHandler(object sender, tUntersuchungEigenschaftenRowChangeEvent e);
    }
}

#pragma warning disable 1591

namespace CamMobileOffice.P {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Diagnostics.DebuggerStepThrough()]
    public class DSWinCanV8 : global::System.Data.DataSet {
        private tProjektDataTable tabletProjekt;
        private tProjektEigenschaftenDataTable tabletProjektEigenschaften;
        private tUntersuchungDataTable tabletUntersuchung;
        private tUntersuchungEigenschaftenDataTable tabletUntersuchungEigenschaften;
        private tFeststellungDataTable tabletFeststellung;
        private tVideoPosDataTable tabletVideoPos;
        public DSWinCanV8() {
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
        }
        protected DSWinCanV8(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((strSchema != null)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["tProjekt"] != null)) {
                    this.Tables.Add(new tProjektDataTable(ds.Tables["tProjekt"]));
                }
                if ((ds.Tables["tProjektEigenschaften"] != null)) {
                    this.Tables.Add(new tProjektEigenschaftenDataTable(ds.Tables["tProjektEigenschaften"]));
                }
                if ((ds.Tables["tUntersuchung"] != null)) {
                    this.Tables.Add(new tUntersuchungDataTable(ds.Tables["tUntersuchung"]));
                }
                if ((ds.Tables["tUntersuchungEigenschaften"] != null)) {
                    this.Tables.Add(new tUntersuchungEigenschaftenDataTable(ds.Tables["tUntersuchungEigenschaften"]));
                }
                if ((ds.Tables["tFeststellung"] != null)) {
                    this.Tables.Add(new tFeststellungDataTable(ds.Tables["tFeststellung"]));
                }
                if ((ds.Tables["tVideoPos"] != null)) {
                    this.Tables.Add(new tVideoPosDataTable(ds.Tables["tVideoPos"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.InitClass();
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tProjektDataTable tProjekt {
            get {
                return this.tabletProjekt;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tProjektEigenschaftenDataTable tProjektEigenschaften {
            get {
                return this.tabletProjektEigenschaften;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tUntersuchungDataTable tUntersuchung {
            get {
                return this.tabletUntersuchung;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tUntersuchungEigenschaftenDataTable tUntersuchungEigenschaften {
            get {
                return this.tabletUntersuchungEigenschaften;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tFeststellungDataTable tFeststellung {
            get {
                return this.tabletFeststellung;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tVideoPosDataTable tVideoPos {
            get {
                return this.tabletVideoPos;
            }
        }
        public override global::System.Data.DataSet Clone() {
            DSWinCanV8 cln = ((DSWinCanV8)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        protected override bool ShouldSerializeTables() {
            return false;
        }
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            this.Reset();
            global::System.Data.DataSet ds = new global::System.Data.DataSet();
            ds.ReadXml(reader);
            if ((ds.Tables["tProjekt"] != null)) {
                this.Tables.Add(new tProjektDataTable(ds.Tables["tProjekt"]));
            }
            if ((ds.Tables["tProjektEigenschaften"] != null)) {
                this.Tables.Add(new tProjektEigenschaftenDataTable(ds.Tables["tProjektEigenschaften"]));
            }
            if ((ds.Tables["tUntersuchung"] != null)) {
                this.Tables.Add(new tUntersuchungDataTable(ds.Tables["tUntersuchung"]));
            }
            if ((ds.Tables["tUntersuchungEigenschaften"] != null)) {
                this.Tables.Add(new tUntersuchungEigenschaftenDataTable(ds.Tables["tUntersuchungEigenschaften"]));
            }
            if ((ds.Tables["tFeststellung"] != null)) {
                this.Tables.Add(new tFeststellungDataTable(ds.Tables["tFeststellung"]));
            }
            if ((ds.Tables["tVideoPos"] != null)) {
                this.Tables.Add(new tVideoPosDataTable(ds.Tables["tVideoPos"]));
            }
            this.DataSetName = ds.DataSetName;
            this.Prefix = ds.Prefix;
            this.Namespace = ds.Namespace;
            this.Locale = ds.Locale;
            this.CaseSensitive = ds.CaseSensitive;
            this.EnforceConstraints = ds.EnforceConstraints;
            this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
            this.InitVars();
        }
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        internal void InitVars() {
            this.tabletProjekt = ((tProjektDataTable)(base.Tables["tProjekt"]));
            if ((this.tabletProjekt != null)) {
                this.tabletProjekt.InitVars();
            }
            this.tabletProjektEigenschaften = ((tProjektEigenschaftenDataTable)(base.Tables["tProjektEigenschaften"]));
            if ((this.tabletProjektEigenschaften != null)) {
                this.tabletProjektEigenschaften.InitVars();
            }
            this.tabletUntersuchung = ((tUntersuchungDataTable)(base.Tables["tUntersuchung"]));
            if ((this.tabletUntersuchung != null)) {
                this.tabletUntersuchung.InitVars();
            }
            this.tabletUntersuchungEigenschaften = ((tUntersuchungEigenschaftenDataTable)(base.Tables["tUntersuchungEigenschaften"]));
            if ((this.tabletUntersuchungEigenschaften != null)) {
                this.tabletUntersuchungEigenschaften.InitVars();
            }
            this.tabletFeststellung = ((tFeststellungDataTable)(base.Tables["tFeststellung"]));
            if ((this.tabletFeststellung != null)) {
                this.tabletFeststellung.InitVars();
            }
            this.tabletVideoPos = ((tVideoPosDataTable)(base.Tables["tVideoPos"]));
            if ((this.tabletVideoPos != null)) {
                this.tabletVideoPos.InitVars();
            }
        }
        private void InitClass() {
            this.DataSetName = "DSWinCanV8";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DSWinCanV8.xsd";
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.CaseSensitive = false;
            this.EnforceConstraints = true;
            this.tabletProjekt = new tProjektDataTable();
            base.Tables.Add(this.tabletProjekt);
            this.tabletProjektEigenschaften = new tProjektEigenschaftenDataTable();
            base.Tables.Add(this.tabletProjektEigenschaften);
            this.tabletUntersuchung = new tUntersuchungDataTable();
            base.Tables.Add(this.tabletUntersuchung);
            this.tabletUntersuchungEigenschaften = new tUntersuchungEigenschaftenDataTable();
            base.Tables.Add(this.tabletUntersuchungEigenschaften);
            this.tabletFeststellung = new tFeststellungDataTable();
            base.Tables.Add(this.tabletFeststellung);
            this.tabletVideoPos = new tVideoPosDataTable();
            base.Tables.Add(this.tabletVideoPos);
        }
        private bool ShouldSerializetProjekt() {
            return false;
        }
        private bool ShouldSerializetProjektEigenschaften() {
            return false;
        }
        private bool ShouldSerializetUntersuchung() {
            return false;
        }
        private bool ShouldSerializetUntersuchungEigenschaften() {
            return false;
        }
        private bool ShouldSerializetFeststellung() {
            return false;
        }
        private bool ShouldSerializetVideoPos() {
            return false;
        }
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class tProjektDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnsPID;
            private global::System.Data.DataColumn columnsNorm;
            private global::System.Data.DataColumn columnsProjektName;
            internal tProjektDataTable() : 
                    base("tProjekt") {
                this.InitClass();
            }
            internal tProjektDataTable(global::System.Data.DataTable table) : 
                    base(table.TableName) {
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    base.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    base.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    base.Namespace = table.Namespace;
                }
                base.Prefix = table.Prefix;
                base.MinimumCapacity = table.MinimumCapacity;
                base.DisplayExpression = table.DisplayExpression;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sPIDColumn {
                get {
                    return this.columnsPID;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sNormColumn {
                get {
                    return this.columnsNorm;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sProjektNameColumn {
                get {
                    return this.columnsProjektName;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tProjektRow this[int index] {
                get {
                    return ((tProjektRow)(this.Rows[index]));
                }
            }
            public event tProjektRowChangeEventHandler tProjektRowChanged;
            public event tProjektRowChangeEventHandler tProjektRowChanging;
            public event tProjektRowChangeEventHandler tProjektRowDeleted;
            public event tProjektRowChangeEventHandler tProjektRowDeleting;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtProjektRow(tProjektRow row) {
                this.Rows.Add(row);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tProjektRow AddtProjektRow(System.Guid sPID, string sNorm, string sProjektName) {
                tProjektRow rowtProjektRow = ((tProjektRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        sPID,
                        sNorm,
                        sProjektName};
                rowtProjektRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtProjektRow);
                return rowtProjektRow;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tProjektDataTable cln = ((tProjektDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tProjektDataTable();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnsPID = base.Columns["sPID"];
                this.columnsNorm = base.Columns["sNorm"];
                this.columnsProjektName = base.Columns["sProjektName"];
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnsPID = new global::System.Data.DataColumn("sPID", typeof(System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsPID);
                this.columnsNorm = new global::System.Data.DataColumn("sNorm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsNorm);
                this.columnsProjektName = new global::System.Data.DataColumn("sProjektName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsProjektName);
                this.columnsPID.AllowDBNull = false;
                this.columnsNorm.MaxLength = 20;
                this.columnsProjektName.MaxLength = 50;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tProjektRow NewtProjektRow() {
                return ((tProjektRow)(this.NewRow()));
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tProjektRow(builder);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tProjektRow);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tProjektRowChanged != null)) {
                    this.tProjektRowChanged(this, new tProjektRowChangeEvent(((tProjektRow)(e.Row)), e.Action));
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tProjektRowChanging != null)) {
                    this.tProjektRowChanging(this, new tProjektRowChangeEvent(((tProjektRow)(e.Row)), e.Action));
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tProjektRowDeleted != null)) {
                    this.tProjektRowDeleted(this, new tProjektRowChangeEvent(((tProjektRow)(e.Row)), e.Action));
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tProjektRowDeleting != null)) {
                    this.tProjektRowDeleting(this, new tProjektRowChangeEvent(((tProjektRow)(e.Row)), e.Action));
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetProjektRow(tProjektRow row) {
                this.Rows.Remove(row);
            }
        }
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class tProjektRow : global::System.Data.DataRow {
            private tProjektDataTable tabletProjekt;
            internal tProjektRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletProjekt = ((tProjektDataTable)(this.Table));
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid sPID {
                get {
                    return ((System.Guid)(this[this.tabletProjekt.sPIDColumn]));
                }
                set {
                    this[this.tabletProjekt.sPIDColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sNorm {
                get {
                    try {
                        return ((string)(this[this.tabletProjekt.sNormColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletProjekt.sNormColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sProjektName {
                get {
                    try {
                        return ((string)(this[this.tabletProjekt.sProjektNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletProjekt.sProjektNameColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssNormNull() {
                return this.IsNull(this.tabletProjekt.sNormColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsNormNull() {
                this[this.tabletProjekt.sNormColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssProjektNameNull() {
                return this.IsNull(this.tabletProjekt.sProjektNameColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsProjektNameNull() {
                this[this.tabletProjekt.sProjektNameColumn] = global::System.Convert.DBNull;
            }
        }
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class tProjektRowChangeEvent : global::System.EventArgs {
            private tProjektRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public tProjektRowChangeEvent(tProjektRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tProjektRow Row {
                get {
                    return this.eventRow;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class tProjektEigenschaftenDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnsPID;
            private global::System.Data.DataColumn columnsPosNr;
            private global::System.Data.DataColumn columnsBezeichnungCode;
            private global::System.Data.DataColumn columnsBezeichnungText;
            private global::System.Data.DataColumn columnsTypNr;
            private global::System.Data.DataColumn columnsWertCode;
            private global::System.Data.DataColumn columnsWertText;
            private global::System.Data.DataColumn columnsPflicht;
            internal tProjektEigenschaftenDataTable() : 
                    base("tProjektEigenschaften") {
                this.InitClass();
            }
            internal tProjektEigenschaftenDataTable(global::System.Data.DataTable table) : 
                    base(table.TableName) {
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    base.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    base.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    base.Namespace = table.Namespace;
                }
                base.Prefix = table.Prefix;
                base.MinimumCapacity = table.MinimumCapacity;
                base.DisplayExpression = table.DisplayExpression;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sPIDColumn {
                get {
                    return this.columnsPID;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sPosNrColumn {
                get {
                    return this.columnsPosNr;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sBezeichnungCodeColumn {
                get {
                    return this.columnsBezeichnungCode;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sBezeichnungTextColumn {
                get {
                    return this.columnsBezeichnungText;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sTypNrColumn {
                get {
                    return this.columnsTypNr;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sWertCodeColumn {
                get {
                    return this.columnsWertCode;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sWertTextColumn {
                get {
                    return this.columnsWertText;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sPflichtColumn {
                get {
                    return this.columnsPflicht;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tProjektEigenschaftenRow this[int index] {
                get {
                    return ((tProjektEigenschaftenRow)(this.Rows[index]));
                }
            }
            public event tProjektEigenschaftenRowChangeEventHandler tProjektEigenschaftenRowChanged;
            public event tProjektEigenschaftenRowChangeEventHandler tProjektEigenschaftenRowChanging;
            public event tProjektEigenschaftenRowChangeEventHandler tProjektEigenschaftenRowDeleted;
            public event tProjektEigenschaftenRowChangeEventHandler tProjektEigenschaftenRowDeleting;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtProjektEigenschaftenRow(tProjektEigenschaftenRow row) {
                this.Rows.Add(row);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tProjektEigenschaftenRow AddtProjektEigenschaftenRow(System.Guid sPID, int sPosNr, string sBezeichnungCode, string sBezeichnungText, int sTypNr, string sWertCode, string sWertText, int sPflicht) {
                tProjektEigenschaftenRow rowtProjektEigenschaftenRow = ((tProjektEigenschaftenRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        sPID,
                        sPosNr,
                        sBezeichnungCode,
                        sBezeichnungText,
                        sTypNr,
                        sWertCode,
                        sWertText,
                        sPflicht};
                rowtProjektEigenschaftenRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtProjektEigenschaftenRow);
                return rowtProjektEigenschaftenRow;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tProjektEigenschaftenDataTable cln = ((tProjektEigenschaftenDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tProjektEigenschaftenDataTable();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnsPID = base.Columns["sPID"];
                this.columnsPosNr = base.Columns["sPosNr"];
                this.columnsBezeichnungCode = base.Columns["sBezeichnungCode"];
                this.columnsBezeichnungText = base.Columns["sBezeichnungText"];
                this.columnsTypNr = base.Columns["sTypNr"];
                this.columnsWertCode = base.Columns["sWertCode"];
                this.columnsWertText = base.Columns["sWertText"];
                this.columnsPflicht = base.Columns["sPflicht"];
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnsPID = new global::System.Data.DataColumn("sPID", typeof(System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsPID);
                this.columnsPosNr = new global::System.Data.DataColumn("sPosNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsPosNr);
                this.columnsBezeichnungCode = new global::System.Data.DataColumn("sBezeichnungCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsBezeichnungCode);
                this.columnsBezeichnungText = new global::System.Data.DataColumn("sBezeichnungText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsBezeichnungText);
                this.columnsTypNr = new global::System.Data.DataColumn("sTypNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsTypNr);
                this.columnsWertCode = new global::System.Data.DataColumn("sWertCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsWertCode);
                this.columnsWertText = new global::System.Data.DataColumn("sWertText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsWertText);
                this.columnsPflicht = new global::System.Data.DataColumn("sPflicht", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsPflicht);
                this.columnsPID.AllowDBNull = false;
                this.columnsPosNr.AllowDBNull = false;
                this.columnsBezeichnungCode.AllowDBNull = false;
                this.columnsBezeichnungCode.MaxLength = 50;
                this.columnsBezeichnungText.AllowDBNull = false;
                this.columnsBezeichnungText.MaxLength = 100;
                this.columnsTypNr.AllowDBNull = false;
                this.columnsWertCode.MaxLength = 50;
                this.columnsWertText.MaxLength = 100;
                this.columnsPflicht.AllowDBNull = false;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tProjektEigenschaftenRow NewtProjektEigenschaftenRow() {
                return ((tProjektEigenschaftenRow)(this.NewRow()));
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tProjektEigenschaftenRow(builder);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tProjektEigenschaftenRow);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tProjektEigenschaftenRowChanged != null)) {
                    this.tProjektEigenschaftenRowChanged(this, new tProjektEigenschaftenRowChangeEvent(((tProjektEigenschaftenRow)(e.Row)), e.Action));
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tProjektEigenschaftenRowChanging != null)) {
                    this.tProjektEigenschaftenRowChanging(this, new tProjektEigenschaftenRowChangeEvent(((tProjektEigenschaftenRow)(e.Row)), e.Action));
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tProjektEigenschaftenRowDeleted != null)) {
                    this.tProjektEigenschaftenRowDeleted(this, new tProjektEigenschaftenRowChangeEvent(((tProjektEigenschaftenRow)(e.Row)), e.Action));
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tProjektEigenschaftenRowDeleting != null)) {
                    this.tProjektEigenschaftenRowDeleting(this, new tProjektEigenschaftenRowChangeEvent(((tProjektEigenschaftenRow)(e.Row)), e.Action));
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetProjektEigenschaftenRow(tProjektEigenschaftenRow row) {
                this.Rows.Remove(row);
            }
        }
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class tProjektEigenschaftenRow : global::System.Data.DataRow {
            private tProjektEigenschaftenDataTable tabletProjektEigenschaften;
            internal tProjektEigenschaftenRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletProjektEigenschaften = ((tProjektEigenschaftenDataTable)(this.Table));
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid sPID {
                get {
                    return ((System.Guid)(this[this.tabletProjektEigenschaften.sPIDColumn]));
                }
                set {
                    this[this.tabletProjektEigenschaften.sPIDColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int sPosNr {
                get {
                    return ((int)(this[this.tabletProjektEigenschaften.sPosNrColumn]));
                }
                set {
                    this[this.tabletProjektEigenschaften.sPosNrColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sBezeichnungCode {
                get {
                    return ((string)(this[this.tabletProjektEigenschaften.sBezeichnungCodeColumn]));
                }
                set {
                    this[this.tabletProjektEigenschaften.sBezeichnungCodeColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sBezeichnungText {
                get {
                    return ((string)(this[this.tabletProjektEigenschaften.sBezeichnungTextColumn]));
                }
                set {
                    this[this.tabletProjektEigenschaften.sBezeichnungTextColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int sTypNr {
                get {
                    return ((int)(this[this.tabletProjektEigenschaften.sTypNrColumn]));
                }
                set {
                    this[this.tabletProjektEigenschaften.sTypNrColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sWertCode {
                get {
                    try {
                        return ((string)(this[this.tabletProjektEigenschaften.sWertCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletProjektEigenschaften.sWertCodeColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sWertText {
                get {
                    try {
                        return ((string)(this[this.tabletProjektEigenschaften.sWertTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletProjektEigenschaften.sWertTextColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int sPflicht {
                get {
                    return ((int)(this[this.tabletProjektEigenschaften.sPflichtColumn]));
                }
                set {
                    this[this.tabletProjektEigenschaften.sPflichtColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssWertCodeNull() {
                return this.IsNull(this.tabletProjektEigenschaften.sWertCodeColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsWertCodeNull() {
                this[this.tabletProjektEigenschaften.sWertCodeColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssWertTextNull() {
                return this.IsNull(this.tabletProjektEigenschaften.sWertTextColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsWertTextNull() {
                this[this.tabletProjektEigenschaften.sWertTextColumn] = global::System.Convert.DBNull;
            }
        }
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class tProjektEigenschaftenRowChangeEvent : global::System.EventArgs {
            private tProjektEigenschaftenRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public tProjektEigenschaftenRowChangeEvent(tProjektEigenschaftenRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tProjektEigenschaftenRow Row {
                get {
                    return this.eventRow;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class tUntersuchungDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnsPID;
            private global::System.Data.DataColumn columnsUID;
            private global::System.Data.DataColumn columnsFilmDateiName;
            internal tUntersuchungDataTable() : 
                    base("tUntersuchung") {
                this.InitClass();
            }
            internal tUntersuchungDataTable(global::System.Data.DataTable table) : 
                    base(table.TableName) {
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    base.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    base.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    base.Namespace = table.Namespace;
                }
                base.Prefix = table.Prefix;
                base.MinimumCapacity = table.MinimumCapacity;
                base.DisplayExpression = table.DisplayExpression;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sPIDColumn {
                get {
                    return this.columnsPID;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sUIDColumn {
                get {
                    return this.columnsUID;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sFilmDateiNameColumn {
                get {
                    return this.columnsFilmDateiName;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tUntersuchungRow this[int index] {
                get {
                    return ((tUntersuchungRow)(this.Rows[index]));
                }
            }
            public event tUntersuchungRowChangeEventHandler tUntersuchungRowChanged;
            public event tUntersuchungRowChangeEventHandler tUntersuchungRowChanging;
            public event tUntersuchungRowChangeEventHandler tUntersuchungRowDeleted;
            public event tUntersuchungRowChangeEventHandler tUntersuchungRowDeleting;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtUntersuchungRow(tUntersuchungRow row) {
                this.Rows.Add(row);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tUntersuchungRow AddtUntersuchungRow(System.Guid sPID, System.Guid sUID, string sFilmDateiName) {
                tUntersuchungRow rowtUntersuchungRow = ((tUntersuchungRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        sPID,
                        sUID,
                        sFilmDateiName};
                rowtUntersuchungRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtUntersuchungRow);
                return rowtUntersuchungRow;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tUntersuchungDataTable cln = ((tUntersuchungDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tUntersuchungDataTable();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnsPID = base.Columns["sPID"];
                this.columnsUID = base.Columns["sUID"];
                this.columnsFilmDateiName = base.Columns["sFilmDateiName"];
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnsPID = new global::System.Data.DataColumn("sPID", typeof(System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsPID);
                this.columnsUID = new global::System.Data.DataColumn("sUID", typeof(System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsUID);
                this.columnsFilmDateiName = new global::System.Data.DataColumn("sFilmDateiName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsFilmDateiName);
                this.columnsPID.AllowDBNull = false;
                this.columnsUID.AllowDBNull = false;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tUntersuchungRow NewtUntersuchungRow() {
                return ((tUntersuchungRow)(this.NewRow()));
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tUntersuchungRow(builder);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tUntersuchungRow);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tUntersuchungRowChanged != null)) {
                    this.tUntersuchungRowChanged(this, new tUntersuchungRowChangeEvent(((tUntersuchungRow)(e.Row)), e.Action));
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tUntersuchungRowChanging != null)) {
                    this.tUntersuchungRowChanging(this, new tUntersuchungRowChangeEvent(((tUntersuchungRow)(e.Row)), e.Action));
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tUntersuchungRowDeleted != null)) {
                    this.tUntersuchungRowDeleted(this, new tUntersuchungRowChangeEvent(((tUntersuchungRow)(e.Row)), e.Action));
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tUntersuchungRowDeleting != null)) {
                    this.tUntersuchungRowDeleting(this, new tUntersuchungRowChangeEvent(((tUntersuchungRow)(e.Row)), e.Action));
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetUntersuchungRow(tUntersuchungRow row) {
                this.Rows.Remove(row);
            }
        }
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class tUntersuchungRow : global::System.Data.DataRow {
            private tUntersuchungDataTable tabletUntersuchung;
            internal tUntersuchungRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletUntersuchung = ((tUntersuchungDataTable)(this.Table));
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid sPID {
                get {
                    return ((System.Guid)(this[this.tabletUntersuchung.sPIDColumn]));
                }
                set {
                    this[this.tabletUntersuchung.sPIDColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid sUID {
                get {
                    return ((System.Guid)(this[this.tabletUntersuchung.sUIDColumn]));
                }
                set {
                    this[this.tabletUntersuchung.sUIDColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sFilmDateiName {
                get {
                    try {
                        return ((string)(this[this.tabletUntersuchung.sFilmDateiNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletUntersuchung.sFilmDateiNameColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssFilmDateiNameNull() {
                return this.IsNull(this.tabletUntersuchung.sFilmDateiNameColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsFilmDateiNameNull() {
                this[this.tabletUntersuchung.sFilmDateiNameColumn] = global::System.Convert.DBNull;
            }
        }
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class tUntersuchungRowChangeEvent : global::System.EventArgs {
            private tUntersuchungRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public tUntersuchungRowChangeEvent(tUntersuchungRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tUntersuchungRow Row {
                get {
                    return this.eventRow;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class tUntersuchungEigenschaftenDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnsPID;
            private global::System.Data.DataColumn columnsUID;
            private global::System.Data.DataColumn columnsPosNr;
            private global::System.Data.DataColumn columnsBezeichnungCode;
            private global::System.Data.DataColumn columnsBezeichnungText;
            private global::System.Data.DataColumn columnsTypNr;
            private global::System.Data.DataColumn columnsWertCode;
            private global::System.Data.DataColumn columnsWertText;
            private global::System.Data.DataColumn columnsPflicht;
            internal tUntersuchungEigenschaftenDataTable() : 
                    base("tUntersuchungEigenschaften") {
                this.InitClass();
            }
            internal tUntersuchungEigenschaftenDataTable(global::System.Data.DataTable table) : 
                    base(table.TableName) {
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    base.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    base.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    base.Namespace = table.Namespace;
                }
                base.Prefix = table.Prefix;
                base.MinimumCapacity = table.MinimumCapacity;
                base.DisplayExpression = table.DisplayExpression;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sPIDColumn {
                get {
                    return this.columnsPID;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sUIDColumn {
                get {
                    return this.columnsUID;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sPosNrColumn {
                get {
                    return this.columnsPosNr;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sBezeichnungCodeColumn {
                get {
                    return this.columnsBezeichnungCode;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sBezeichnungTextColumn {
                get {
                    return this.columnsBezeichnungText;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sTypNrColumn {
                get {
                    return this.columnsTypNr;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sWertCodeColumn {
                get {
                    return this.columnsWertCode;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sWertTextColumn {
                get {
                    return this.columnsWertText;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sPflichtColumn {
                get {
                    return this.columnsPflicht;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tUntersuchungEigenschaftenRow this[int index] {
                get {
                    return ((tUntersuchungEigenschaftenRow)(this.Rows[index]));
                }
            }
            public event tUntersuchungEigenschaftenRowChangeEventHandler tUntersuchungEigenschaftenRowChanged;
            public event tUntersuchungEigenschaftenRowChangeEventHandler tUntersuchungEigenschaftenRowChanging;
            public event tUntersuchungEigenschaftenRowChangeEventHandler tUntersuchungEigenschaftenRowDeleted;
            public event tUntersuchungEigenschaftenRowChangeEventHandler tUntersuchungEigenschaftenRowDeleting;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtUntersuchungEigenschaftenRow(tUntersuchungEigenschaftenRow row) {
                this.Rows.Add(row);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tUntersuchungEigenschaftenRow AddtUntersuchungEigenschaftenRow(System.Guid sPID, System.Guid sUID, int sPosNr, string sBezeichnungCode, string sBezeichnungText, int sTypNr, string sWertCode, string sWertText, int sPflicht) {
                tUntersuchungEigenschaftenRow rowtUntersuchungEigenschaftenRow = ((tUntersuchungEigenschaftenRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        sPID,
                        sUID,
                        sPosNr,
                        sBezeichnungCode,
                        sBezeichnungText,
                        sTypNr,
                        sWertCode,
                        sWertText,
                        sPflicht};
                rowtUntersuchungEigenschaftenRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtUntersuchungEigenschaftenRow);
                return rowtUntersuchungEigenschaftenRow;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tUntersuchungEigenschaftenDataTable cln = ((tUntersuchungEigenschaftenDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tUntersuchungEigenschaftenDataTable();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnsPID = base.Columns["sPID"];
                this.columnsUID = base.Columns["sUID"];
                this.columnsPosNr = base.Columns["sPosNr"];
                this.columnsBezeichnungCode = base.Columns["sBezeichnungCode"];
                this.columnsBezeichnungText = base.Columns["sBezeichnungText"];
                this.columnsTypNr = base.Columns["sTypNr"];
                this.columnsWertCode = base.Columns["sWertCode"];
                this.columnsWertText = base.Columns["sWertText"];
                this.columnsPflicht = base.Columns["sPflicht"];
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnsPID = new global::System.Data.DataColumn("sPID", typeof(System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsPID);
                this.columnsUID = new global::System.Data.DataColumn("sUID", typeof(System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsUID);
                this.columnsPosNr = new global::System.Data.DataColumn("sPosNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsPosNr);
                this.columnsBezeichnungCode = new global::System.Data.DataColumn("sBezeichnungCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsBezeichnungCode);
                this.columnsBezeichnungText = new global::System.Data.DataColumn("sBezeichnungText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsBezeichnungText);
                this.columnsTypNr = new global::System.Data.DataColumn("sTypNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsTypNr);
                this.columnsWertCode = new global::System.Data.DataColumn("sWertCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsWertCode);
                this.columnsWertText = new global::System.Data.DataColumn("sWertText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsWertText);
                this.columnsPflicht = new global::System.Data.DataColumn("sPflicht", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsPflicht);
                this.columnsPID.AllowDBNull = false;
                this.columnsUID.AllowDBNull = false;
                this.columnsPosNr.AllowDBNull = false;
                this.columnsBezeichnungCode.AllowDBNull = false;
                this.columnsBezeichnungCode.MaxLength = 50;
                this.columnsBezeichnungText.AllowDBNull = false;
                this.columnsBezeichnungText.MaxLength = 100;
                this.columnsTypNr.AllowDBNull = false;
                this.columnsWertCode.AllowDBNull = false;
                this.columnsWertCode.MaxLength = 50;
                this.columnsWertText.AllowDBNull = false;
                this.columnsWertText.MaxLength = 100;
                this.columnsPflicht.AllowDBNull = false;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tUntersuchungEigenschaftenRow NewtUntersuchungEigenschaftenRow() {
                return ((tUntersuchungEigenschaftenRow)(this.NewRow()));
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tUntersuchungEigenschaftenRow(builder);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tUntersuchungEigenschaftenRow);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tUntersuchungEigenschaftenRowChanged != null)) {
                    this.tUntersuchungEigenschaftenRowChanged(this, new tUntersuchungEigenschaftenRowChangeEvent(((tUntersuchungEigenschaftenRow)(e.Row)), e.Action));
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tUntersuchungEigenschaftenRowChanging != null)) {
                    this.tUntersuchungEigenschaftenRowChanging(this, new tUntersuchungEigenschaftenRowChangeEvent(((tUntersuchungEigenschaftenRow)(e.Row)), e.Action));
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tUntersuchungEigenschaftenRowDeleted != null)) {
                    this.tUntersuchungEigenschaftenRowDeleted(this, new tUntersuchungEigenschaftenRowChangeEvent(((tUntersuchungEigenschaftenRow)(e.Row)), e.Action));
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tUntersuchungEigenschaftenRowDeleting != null)) {
                    this.tUntersuchungEigenschaftenRowDeleting(this, new tUntersuchungEigenschaftenRowChangeEvent(((tUntersuchungEigenschaftenRow)(e.Row)), e.Action));
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetUntersuchungEigenschaftenRow(tUntersuchungEigenschaftenRow row) {
                this.Rows.Remove(row);
            }
        }
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class tUntersuchungEigenschaftenRow : global::System.Data.DataRow {
            private tUntersuchungEigenschaftenDataTable tabletUntersuchungEigenschaften;
            internal tUntersuchungEigenschaftenRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletUntersuchungEigenschaften = ((tUntersuchungEigenschaftenDataTable)(this.Table));
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid sPID {
                get {
                    return ((System.Guid)(this[this.tabletUntersuchungEigenschaften.sPIDColumn]));
                }
                set {
                    this[this.tabletUntersuchungEigenschaften.sPIDColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid sUID {
                get {
                    return ((System.Guid)(this[this.tabletUntersuchungEigenschaften.sUIDColumn]));
                }
                set {
                    this[this.tabletUntersuchungEigenschaften.sUIDColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int sPosNr {
                get {
                    return ((int)(this[this.tabletUntersuchungEigenschaften.sPosNrColumn]));
                }
                set {
                    this[this.tabletUntersuchungEigenschaften.sPosNrColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sBezeichnungCode {
                get {
                    return ((string)(this[this.tabletUntersuchungEigenschaften.sBezeichnungCodeColumn]));
                }
                set {
                    this[this.tabletUntersuchungEigenschaften.sBezeichnungCodeColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sBezeichnungText {
                get {
                    return ((string)(this[this.tabletUntersuchungEigenschaften.sBezeichnungTextColumn]));
                }
                set {
                    this[this.tabletUntersuchungEigenschaften.sBezeichnungTextColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int sTypNr {
                get {
                    return ((int)(this[this.tabletUntersuchungEigenschaften.sTypNrColumn]));
                }
                set {
                    this[this.tabletUntersuchungEigenschaften.sTypNrColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sWertCode {
                get {
                    return ((string)(this[this.tabletUntersuchungEigenschaften.sWertCodeColumn]));
                }
                set {
                    this[this.tabletUntersuchungEigenschaften.sWertCodeColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sWertText {
                get {
                    return ((string)(this[this.tabletUntersuchungEigenschaften.sWertTextColumn]));
                }
                set {
                    this[this.tabletUntersuchungEigenschaften.sWertTextColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int sPflicht {
                get {
                    return ((int)(this[this.tabletUntersuchungEigenschaften.sPflichtColumn]));
                }
                set {
                    this[this.tabletUntersuchungEigenschaften.sPflichtColumn] = value;
                }
            }
        }
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class tUntersuchungEigenschaftenRowChangeEvent : global::System.EventArgs {
            private tUntersuchungEigenschaftenRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public tUntersuchungEigenschaftenRowChangeEvent(tUntersuchungEigenschaftenRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tUntersuchungEigenschaftenRow Row {
                get {
                    return this.eventRow;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class tFeststellungDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnsPID;
            private global::System.Data.DataColumn columnsUID;
            private global::System.Data.DataColumn columnsFID;
            private global::System.Data.DataColumn columnsStationierung;
            private global::System.Data.DataColumn columnsFrameNr;
            private global::System.Data.DataColumn columnsInspektionsCode;
            private global::System.Data.DataColumn columnsCharakterisierung1;
            private global::System.Data.DataColumn columnsCharakterisierung2;
            private global::System.Data.DataColumn columnsQuantifizierung1;
            private global::System.Data.DataColumn columnsQuantifizierung2;
            private global::System.Data.DataColumn columnsText;
            private global::System.Data.DataColumn columnsAnmerkung;
            private global::System.Data.DataColumn columnsVonPunkt;
            private global::System.Data.DataColumn columnsBisPunkt;
            private global::System.Data.DataColumn columnsVerbindung;
            private global::System.Data.DataColumn columnsSchachtbereich;
            private global::System.Data.DataColumn columnsStreckenschaden;
            private global::System.Data.DataColumn columnsStreckenschadenNr;
            private global::System.Data.DataColumn columnsSchadensklasse;
            private global::System.Data.DataColumn columnsFotoNr;
            private global::System.Data.DataColumn columnsFotoDateiName;
            private global::System.Data.DataColumn columnsFotoZeigen;
            private global::System.Data.DataColumn columnsGrundAbbruch;
            private global::System.Data.DataColumn columnsBezeichnungSanierung;
            private global::System.Data.DataColumn columnsAddDateTime;
            internal tFeststellungDataTable() : 
                    base("tFeststellung") {
                this.InitClass();
            }
            internal tFeststellungDataTable(global::System.Data.DataTable table) : 
                    base(table.TableName) {
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    base.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    base.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    base.Namespace = table.Namespace;
                }
                base.Prefix = table.Prefix;
                base.MinimumCapacity = table.MinimumCapacity;
                base.DisplayExpression = table.DisplayExpression;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sPIDColumn {
                get {
                    return this.columnsPID;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sUIDColumn {
                get {
                    return this.columnsUID;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sFIDColumn {
                get {
                    return this.columnsFID;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sStationierungColumn {
                get {
                    return this.columnsStationierung;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sFrameNrColumn {
                get {
                    return this.columnsFrameNr;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sInspektionsCodeColumn {
                get {
                    return this.columnsInspektionsCode;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sCharakterisierung1Column {
                get {
                    return this.columnsCharakterisierung1;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sCharakterisierung2Column {
                get {
                    return this.columnsCharakterisierung2;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sQuantifizierung1Column {
                get {
                    return this.columnsQuantifizierung1;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sQuantifizierung2Column {
                get {
                    return this.columnsQuantifizierung2;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sTextColumn {
                get {
                    return this.columnsText;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sAnmerkungColumn {
                get {
                    return this.columnsAnmerkung;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sVonPunktColumn {
                get {
                    return this.columnsVonPunkt;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sBisPunktColumn {
                get {
                    return this.columnsBisPunkt;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sVerbindungColumn {
                get {
                    return this.columnsVerbindung;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sSchachtbereichColumn {
                get {
                    return this.columnsSchachtbereich;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sStreckenschadenColumn {
                get {
                    return this.columnsStreckenschaden;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sStreckenschadenNrColumn {
                get {
                    return this.columnsStreckenschadenNr;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sSchadensklasseColumn {
                get {
                    return this.columnsSchadensklasse;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sFotoNrColumn {
                get {
                    return this.columnsFotoNr;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sFotoDateiNameColumn {
                get {
                    return this.columnsFotoDateiName;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sFotoZeigenColumn {
                get {
                    return this.columnsFotoZeigen;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sGrundAbbruchColumn {
                get {
                    return this.columnsGrundAbbruch;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sBezeichnungSanierungColumn {
                get {
                    return this.columnsBezeichnungSanierung;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sAddDateTimeColumn {
                get {
                    return this.columnsAddDateTime;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tFeststellungRow this[int index] {
                get {
                    return ((tFeststellungRow)(this.Rows[index]));
                }
            }
            public event tFeststellungRowChangeEventHandler tFeststellungRowChanged;
            public event tFeststellungRowChangeEventHandler tFeststellungRowChanging;
            public event tFeststellungRowChangeEventHandler tFeststellungRowDeleted;
            public event tFeststellungRowChangeEventHandler tFeststellungRowDeleting;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtFeststellungRow(tFeststellungRow row) {
                this.Rows.Add(row);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tFeststellungRow AddtFeststellungRow(System.Guid sPID, System.Guid sUID, System.Guid sFID, decimal sStationierung, int sFrameNr, string sInspektionsCode, string sCharakterisierung1, string sCharakterisierung2, string sQuantifizierung1, string sQuantifizierung2, string sText, string sAnmerkung, int sVonPunkt, int sBisPunkt, string sVerbindung, string sSchachtbereich, string sStreckenschaden, int sStreckenschadenNr, string sSchadensklasse, int sFotoNr, string sFotoDateiName, bool sFotoZeigen, string sGrundAbbruch, string sBezeichnungSanierung, System.DateTime sAddDateTime) {
                tFeststellungRow rowtFeststellungRow = ((tFeststellungRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        sPID,
                        sUID,
                        sFID,
                        sStationierung,
                        sFrameNr,
                        sInspektionsCode,
                        sCharakterisierung1,
                        sCharakterisierung2,
                        sQuantifizierung1,
                        sQuantifizierung2,
                        sText,
                        sAnmerkung,
                        sVonPunkt,
                        sBisPunkt,
                        sVerbindung,
                        sSchachtbereich,
                        sStreckenschaden,
                        sStreckenschadenNr,
                        sSchadensklasse,
                        sFotoNr,
                        sFotoDateiName,
                        sFotoZeigen,
                        sGrundAbbruch,
                        sBezeichnungSanierung,
                        sAddDateTime};
                rowtFeststellungRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtFeststellungRow);
                return rowtFeststellungRow;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tFeststellungDataTable cln = ((tFeststellungDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tFeststellungDataTable();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnsPID = base.Columns["sPID"];
                this.columnsUID = base.Columns["sUID"];
                this.columnsFID = base.Columns["sFID"];
                this.columnsStationierung = base.Columns["sStationierung"];
                this.columnsFrameNr = base.Columns["sFrameNr"];
                this.columnsInspektionsCode = base.Columns["sInspektionsCode"];
                this.columnsCharakterisierung1 = base.Columns["sCharakterisierung1"];
                this.columnsCharakterisierung2 = base.Columns["sCharakterisierung2"];
                this.columnsQuantifizierung1 = base.Columns["sQuantifizierung1"];
                this.columnsQuantifizierung2 = base.Columns["sQuantifizierung2"];
                this.columnsText = base.Columns["sText"];
                this.columnsAnmerkung = base.Columns["sAnmerkung"];
                this.columnsVonPunkt = base.Columns["sVonPunkt"];
                this.columnsBisPunkt = base.Columns["sBisPunkt"];
                this.columnsVerbindung = base.Columns["sVerbindung"];
                this.columnsSchachtbereich = base.Columns["sSchachtbereich"];
                this.columnsStreckenschaden = base.Columns["sStreckenschaden"];
                this.columnsStreckenschadenNr = base.Columns["sStreckenschadenNr"];
                this.columnsSchadensklasse = base.Columns["sSchadensklasse"];
                this.columnsFotoNr = base.Columns["sFotoNr"];
                this.columnsFotoDateiName = base.Columns["sFotoDateiName"];
                this.columnsFotoZeigen = base.Columns["sFotoZeigen"];
                this.columnsGrundAbbruch = base.Columns["sGrundAbbruch"];
                this.columnsBezeichnungSanierung = base.Columns["sBezeichnungSanierung"];
                this.columnsAddDateTime = base.Columns["sAddDateTime"];
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnsPID = new global::System.Data.DataColumn("sPID", typeof(System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsPID);
                this.columnsUID = new global::System.Data.DataColumn("sUID", typeof(System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsUID);
                this.columnsFID = new global::System.Data.DataColumn("sFID", typeof(System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsFID);
                this.columnsStationierung = new global::System.Data.DataColumn("sStationierung", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsStationierung);
                this.columnsFrameNr = new global::System.Data.DataColumn("sFrameNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsFrameNr);
                this.columnsInspektionsCode = new global::System.Data.DataColumn("sInspektionsCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsInspektionsCode);
                this.columnsCharakterisierung1 = new global::System.Data.DataColumn("sCharakterisierung1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsCharakterisierung1);
                this.columnsCharakterisierung2 = new global::System.Data.DataColumn("sCharakterisierung2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsCharakterisierung2);
                this.columnsQuantifizierung1 = new global::System.Data.DataColumn("sQuantifizierung1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsQuantifizierung1);
                this.columnsQuantifizierung2 = new global::System.Data.DataColumn("sQuantifizierung2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsQuantifizierung2);
                this.columnsText = new global::System.Data.DataColumn("sText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsText);
                this.columnsAnmerkung = new global::System.Data.DataColumn("sAnmerkung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsAnmerkung);
                this.columnsVonPunkt = new global::System.Data.DataColumn("sVonPunkt", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsVonPunkt);
                this.columnsBisPunkt = new global::System.Data.DataColumn("sBisPunkt", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsBisPunkt);
                this.columnsVerbindung = new global::System.Data.DataColumn("sVerbindung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsVerbindung);
                this.columnsSchachtbereich = new global::System.Data.DataColumn("sSchachtbereich", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsSchachtbereich);
                this.columnsStreckenschaden = new global::System.Data.DataColumn("sStreckenschaden", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsStreckenschaden);
                this.columnsStreckenschadenNr = new global::System.Data.DataColumn("sStreckenschadenNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsStreckenschadenNr);
                this.columnsSchadensklasse = new global::System.Data.DataColumn("sSchadensklasse", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsSchadensklasse);
                this.columnsFotoNr = new global::System.Data.DataColumn("sFotoNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsFotoNr);
                this.columnsFotoDateiName = new global::System.Data.DataColumn("sFotoDateiName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsFotoDateiName);
                this.columnsFotoZeigen = new global::System.Data.DataColumn("sFotoZeigen", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsFotoZeigen);
                this.columnsGrundAbbruch = new global::System.Data.DataColumn("sGrundAbbruch", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsGrundAbbruch);
                this.columnsBezeichnungSanierung = new global::System.Data.DataColumn("sBezeichnungSanierung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsBezeichnungSanierung);
                this.columnsAddDateTime = new global::System.Data.DataColumn("sAddDateTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsAddDateTime);
                this.columnsPID.AllowDBNull = false;
                this.columnsUID.AllowDBNull = false;
                this.columnsFID.AllowDBNull = false;
                this.columnsInspektionsCode.MaxLength = 10;
                this.columnsCharakterisierung1.MaxLength = 10;
                this.columnsCharakterisierung2.MaxLength = 10;
                this.columnsQuantifizierung1.MaxLength = 30;
                this.columnsQuantifizierung2.MaxLength = 30;
                this.columnsText.MaxLength = 255;
                this.columnsAnmerkung.MaxLength = 255;
                this.columnsVerbindung.MaxLength = 1;
                this.columnsSchachtbereich.MaxLength = 1;
                this.columnsStreckenschaden.MaxLength = 1;
                this.columnsSchadensklasse.MaxLength = 1;
                this.columnsFotoDateiName.MaxLength = 50;
                this.columnsGrundAbbruch.MaxLength = 2;
                this.columnsBezeichnungSanierung.MaxLength = 5;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tFeststellungRow NewtFeststellungRow() {
                return ((tFeststellungRow)(this.NewRow()));
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tFeststellungRow(builder);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tFeststellungRow);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tFeststellungRowChanged != null)) {
                    this.tFeststellungRowChanged(this, new tFeststellungRowChangeEvent(((tFeststellungRow)(e.Row)), e.Action));
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tFeststellungRowChanging != null)) {
                    this.tFeststellungRowChanging(this, new tFeststellungRowChangeEvent(((tFeststellungRow)(e.Row)), e.Action));
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tFeststellungRowDeleted != null)) {
                    this.tFeststellungRowDeleted(this, new tFeststellungRowChangeEvent(((tFeststellungRow)(e.Row)), e.Action));
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tFeststellungRowDeleting != null)) {
                    this.tFeststellungRowDeleting(this, new tFeststellungRowChangeEvent(((tFeststellungRow)(e.Row)), e.Action));
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetFeststellungRow(tFeststellungRow row) {
                this.Rows.Remove(row);
            }
        }
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class tFeststellungRow : global::System.Data.DataRow {
            private tFeststellungDataTable tabletFeststellung;
            internal tFeststellungRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletFeststellung = ((tFeststellungDataTable)(this.Table));
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid sPID {
                get {
                    return ((System.Guid)(this[this.tabletFeststellung.sPIDColumn]));
                }
                set {
                    this[this.tabletFeststellung.sPIDColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid sUID {
                get {
                    return ((System.Guid)(this[this.tabletFeststellung.sUIDColumn]));
                }
                set {
                    this[this.tabletFeststellung.sUIDColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid sFID {
                get {
                    return ((System.Guid)(this[this.tabletFeststellung.sFIDColumn]));
                }
                set {
                    this[this.tabletFeststellung.sFIDColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal sStationierung {
                get {
                    try {
                        return ((decimal)(this[this.tabletFeststellung.sStationierungColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletFeststellung.sStationierungColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int sFrameNr {
                get {
                    try {
                        return ((int)(this[this.tabletFeststellung.sFrameNrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletFeststellung.sFrameNrColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sInspektionsCode {
                get {
                    try {
                        return ((string)(this[this.tabletFeststellung.sInspektionsCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletFeststellung.sInspektionsCodeColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sCharakterisierung1 {
                get {
                    try {
                        return ((string)(this[this.tabletFeststellung.sCharakterisierung1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletFeststellung.sCharakterisierung1Column] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sCharakterisierung2 {
                get {
                    try {
                        return ((string)(this[this.tabletFeststellung.sCharakterisierung2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletFeststellung.sCharakterisierung2Column] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sQuantifizierung1 {
                get {
                    try {
                        return ((string)(this[this.tabletFeststellung.sQuantifizierung1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletFeststellung.sQuantifizierung1Column] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sQuantifizierung2 {
                get {
                    try {
                        return ((string)(this[this.tabletFeststellung.sQuantifizierung2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletFeststellung.sQuantifizierung2Column] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sText {
                get {
                    try {
                        return ((string)(this[this.tabletFeststellung.sTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletFeststellung.sTextColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sAnmerkung {
                get {
                    try {
                        return ((string)(this[this.tabletFeststellung.sAnmerkungColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletFeststellung.sAnmerkungColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int sVonPunkt {
                get {
                    try {
                        return ((int)(this[this.tabletFeststellung.sVonPunktColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletFeststellung.sVonPunktColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int sBisPunkt {
                get {
                    try {
                        return ((int)(this[this.tabletFeststellung.sBisPunktColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletFeststellung.sBisPunktColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sVerbindung {
                get {
                    try {
                        return ((string)(this[this.tabletFeststellung.sVerbindungColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletFeststellung.sVerbindungColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sSchachtbereich {
                get {
                    try {
                        return ((string)(this[this.tabletFeststellung.sSchachtbereichColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletFeststellung.sSchachtbereichColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sStreckenschaden {
                get {
                    try {
                        return ((string)(this[this.tabletFeststellung.sStreckenschadenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletFeststellung.sStreckenschadenColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int sStreckenschadenNr {
                get {
                    try {
                        return ((int)(this[this.tabletFeststellung.sStreckenschadenNrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletFeststellung.sStreckenschadenNrColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sSchadensklasse {
                get {
                    try {
                        return ((string)(this[this.tabletFeststellung.sSchadensklasseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletFeststellung.sSchadensklasseColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int sFotoNr {
                get {
                    try {
                        return ((int)(this[this.tabletFeststellung.sFotoNrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletFeststellung.sFotoNrColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sFotoDateiName {
                get {
                    try {
                        return ((string)(this[this.tabletFeststellung.sFotoDateiNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletFeststellung.sFotoDateiNameColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool sFotoZeigen {
                get {
                    try {
                        return ((bool)(this[this.tabletFeststellung.sFotoZeigenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletFeststellung.sFotoZeigenColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sGrundAbbruch {
                get {
                    try {
                        return ((string)(this[this.tabletFeststellung.sGrundAbbruchColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletFeststellung.sGrundAbbruchColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sBezeichnungSanierung {
                get {
                    try {
                        return ((string)(this[this.tabletFeststellung.sBezeichnungSanierungColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletFeststellung.sBezeichnungSanierungColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime sAddDateTime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletFeststellung.sAddDateTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set {
                    this[this.tabletFeststellung.sAddDateTimeColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssStationierungNull() {
                return this.IsNull(this.tabletFeststellung.sStationierungColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsStationierungNull() {
                this[this.tabletFeststellung.sStationierungColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssFrameNrNull() {
                return this.IsNull(this.tabletFeststellung.sFrameNrColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsFrameNrNull() {
                this[this.tabletFeststellung.sFrameNrColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssInspektionsCodeNull() {
                return this.IsNull(this.tabletFeststellung.sInspektionsCodeColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsInspektionsCodeNull() {
                this[this.tabletFeststellung.sInspektionsCodeColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssCharakterisierung1Null() {
                return this.IsNull(this.tabletFeststellung.sCharakterisierung1Column);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsCharakterisierung1Null() {
                this[this.tabletFeststellung.sCharakterisierung1Column] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssCharakterisierung2Null() {
                return this.IsNull(this.tabletFeststellung.sCharakterisierung2Column);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsCharakterisierung2Null() {
                this[this.tabletFeststellung.sCharakterisierung2Column] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssQuantifizierung1Null() {
                return this.IsNull(this.tabletFeststellung.sQuantifizierung1Column);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsQuantifizierung1Null() {
                this[this.tabletFeststellung.sQuantifizierung1Column] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssQuantifizierung2Null() {
                return this.IsNull(this.tabletFeststellung.sQuantifizierung2Column);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsQuantifizierung2Null() {
                this[this.tabletFeststellung.sQuantifizierung2Column] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssTextNull() {
                return this.IsNull(this.tabletFeststellung.sTextColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsTextNull() {
                this[this.tabletFeststellung.sTextColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssAnmerkungNull() {
                return this.IsNull(this.tabletFeststellung.sAnmerkungColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsAnmerkungNull() {
                this[this.tabletFeststellung.sAnmerkungColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssVonPunktNull() {
                return this.IsNull(this.tabletFeststellung.sVonPunktColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsVonPunktNull() {
                this[this.tabletFeststellung.sVonPunktColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssBisPunktNull() {
                return this.IsNull(this.tabletFeststellung.sBisPunktColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsBisPunktNull() {
                this[this.tabletFeststellung.sBisPunktColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssVerbindungNull() {
                return this.IsNull(this.tabletFeststellung.sVerbindungColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsVerbindungNull() {
                this[this.tabletFeststellung.sVerbindungColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssSchachtbereichNull() {
                return this.IsNull(this.tabletFeststellung.sSchachtbereichColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsSchachtbereichNull() {
                this[this.tabletFeststellung.sSchachtbereichColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssStreckenschadenNull() {
                return this.IsNull(this.tabletFeststellung.sStreckenschadenColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsStreckenschadenNull() {
                this[this.tabletFeststellung.sStreckenschadenColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssStreckenschadenNrNull() {
                return this.IsNull(this.tabletFeststellung.sStreckenschadenNrColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsStreckenschadenNrNull() {
                this[this.tabletFeststellung.sStreckenschadenNrColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssSchadensklasseNull() {
                return this.IsNull(this.tabletFeststellung.sSchadensklasseColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsSchadensklasseNull() {
                this[this.tabletFeststellung.sSchadensklasseColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssFotoNrNull() {
                return this.IsNull(this.tabletFeststellung.sFotoNrColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsFotoNrNull() {
                this[this.tabletFeststellung.sFotoNrColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssFotoDateiNameNull() {
                return this.IsNull(this.tabletFeststellung.sFotoDateiNameColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsFotoDateiNameNull() {
                this[this.tabletFeststellung.sFotoDateiNameColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssFotoZeigenNull() {
                return this.IsNull(this.tabletFeststellung.sFotoZeigenColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsFotoZeigenNull() {
                this[this.tabletFeststellung.sFotoZeigenColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssGrundAbbruchNull() {
                return this.IsNull(this.tabletFeststellung.sGrundAbbruchColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsGrundAbbruchNull() {
                this[this.tabletFeststellung.sGrundAbbruchColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssBezeichnungSanierungNull() {
                return this.IsNull(this.tabletFeststellung.sBezeichnungSanierungColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsBezeichnungSanierungNull() {
                this[this.tabletFeststellung.sBezeichnungSanierungColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssAddDateTimeNull() {
                return this.IsNull(this.tabletFeststellung.sAddDateTimeColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsAddDateTimeNull() {
                this[this.tabletFeststellung.sAddDateTimeColumn] = global::System.Convert.DBNull;
            }
        }
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class tFeststellungRowChangeEvent : global::System.EventArgs {
            private tFeststellungRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public tFeststellungRowChangeEvent(tFeststellungRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tFeststellungRow Row {
                get {
                    return this.eventRow;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class tVideoPosDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnsPID;
            private global::System.Data.DataColumn columnsUID;
            private global::System.Data.DataColumn columnsFrameNr;
            private global::System.Data.DataColumn columnsStationierung;
            internal tVideoPosDataTable() : 
                    base("tVideoPos") {
                this.InitClass();
            }
            internal tVideoPosDataTable(global::System.Data.DataTable table) : 
                    base(table.TableName) {
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    base.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    base.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    base.Namespace = table.Namespace;
                }
                base.Prefix = table.Prefix;
                base.MinimumCapacity = table.MinimumCapacity;
                base.DisplayExpression = table.DisplayExpression;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sPIDColumn {
                get {
                    return this.columnsPID;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sUIDColumn {
                get {
                    return this.columnsUID;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sFrameNrColumn {
                get {
                    return this.columnsFrameNr;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global::System.Data.DataColumn sStationierungColumn {
                get {
                    return this.columnsStationierung;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tVideoPosRow this[int index] {
                get {
                    return ((tVideoPosRow)(this.Rows[index]));
                }
            }
            public event tVideoPosRowChangeEventHandler tVideoPosRowChanged;
            public event tVideoPosRowChangeEventHandler tVideoPosRowChanging;
            public event tVideoPosRowChangeEventHandler tVideoPosRowDeleted;
            public event tVideoPosRowChangeEventHandler tVideoPosRowDeleting;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtVideoPosRow(tVideoPosRow row) {
                this.Rows.Add(row);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tVideoPosRow AddtVideoPosRow(System.Guid sPID, System.Guid sUID, int sFrameNr, decimal sStationierung) {
                tVideoPosRow rowtVideoPosRow = ((tVideoPosRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        sPID,
                        sUID,
                        sFrameNr,
                        sStationierung};
                rowtVideoPosRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtVideoPosRow);
                return rowtVideoPosRow;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tVideoPosDataTable cln = ((tVideoPosDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tVideoPosDataTable();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnsPID = base.Columns["sPID"];
                this.columnsUID = base.Columns["sUID"];
                this.columnsFrameNr = base.Columns["sFrameNr"];
                this.columnsStationierung = base.Columns["sStationierung"];
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnsPID = new global::System.Data.DataColumn("sPID", typeof(System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsPID);
                this.columnsUID = new global::System.Data.DataColumn("sUID", typeof(System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsUID);
                this.columnsFrameNr = new global::System.Data.DataColumn("sFrameNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsFrameNr);
                this.columnsStationierung = new global::System.Data.DataColumn("sStationierung", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsStationierung);
                this.columnsPID.AllowDBNull = false;
                this.columnsUID.AllowDBNull = false;
                this.columnsFrameNr.AllowDBNull = false;
                this.columnsStationierung.AllowDBNull = false;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tVideoPosRow NewtVideoPosRow() {
                return ((tVideoPosRow)(this.NewRow()));
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tVideoPosRow(builder);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tVideoPosRow);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tVideoPosRowChanged != null)) {
                    this.tVideoPosRowChanged(this, new tVideoPosRowChangeEvent(((tVideoPosRow)(e.Row)), e.Action));
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tVideoPosRowChanging != null)) {
                    this.tVideoPosRowChanging(this, new tVideoPosRowChangeEvent(((tVideoPosRow)(e.Row)), e.Action));
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tVideoPosRowDeleted != null)) {
                    this.tVideoPosRowDeleted(this, new tVideoPosRowChangeEvent(((tVideoPosRow)(e.Row)), e.Action));
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tVideoPosRowDeleting != null)) {
                    this.tVideoPosRowDeleting(this, new tVideoPosRowChangeEvent(((tVideoPosRow)(e.Row)), e.Action));
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetVideoPosRow(tVideoPosRow row) {
                this.Rows.Remove(row);
            }
        }
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class tVideoPosRow : global::System.Data.DataRow {
            private tVideoPosDataTable tabletVideoPos;
            internal tVideoPosRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletVideoPos = ((tVideoPosDataTable)(this.Table));
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid sPID {
                get {
                    return ((System.Guid)(this[this.tabletVideoPos.sPIDColumn]));
                }
                set {
                    this[this.tabletVideoPos.sPIDColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid sUID {
                get {
                    return ((System.Guid)(this[this.tabletVideoPos.sUIDColumn]));
                }
                set {
                    this[this.tabletVideoPos.sUIDColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int sFrameNr {
                get {
                    return ((int)(this[this.tabletVideoPos.sFrameNrColumn]));
                }
                set {
                    this[this.tabletVideoPos.sFrameNrColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal sStationierung {
                get {
                    return ((decimal)(this[this.tabletVideoPos.sStationierungColumn]));
                }
                set {
                    this[this.tabletVideoPos.sStationierungColumn] = value;
                }
            }
        }
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class tVideoPosRowChangeEvent : global::System.EventArgs {
            private tVideoPosRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public tVideoPosRowChangeEvent(tVideoPosRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tVideoPosRow Row {
                get {
                    return this.eventRow;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        public delegate void tFeststellungRowChangeEventHandler(object sender, tFeststellungRowChangeEvent e);
        public delegate void tProjektEigenschaftenRowChangeEventHandler(object sender, tProjektEigenschaftenRowChangeEvent e);
        public delegate void tProjektRowChangeEventHandler(object sender, tProjektRowChangeEvent e);
        public delegate void tUntersuchungEigenschaftenRowChangeEventHandler(object sender, tUntersuchungEigenschaftenRowChangeEvent e);
        public delegate void tUntersuchungRowChangeEventHandler(object sender, tUntersuchungRowChangeEvent e);
        public delegate void tVideoPosRowChangeEventHandler(object sender, tVideoPosRowChangeEvent e);
    }
}

#pragma warning restore 1591

/*
 * Holds the EN 13508-2 code catalogue as a typed DataSet with two tables: main codes and their
 * characterisations. Neither table overrides NewRowFromBuilder or offers an indexer. Rows
 * therefore come back as plain DataRow and are read through the column handles, for example
 * row[table.S_TextColumn].
 */
namespace CamMobileOffice.C {
    using System;
    using System.Data;

    /// <summary>
    /// Typed code catalogue EN 13508-2 2003 (Data\EN13508-2003-&lt;Sprache&gt;.XML), filled by DB.InitKürzel through ReadXml.
    /// </summary>
    public partial class DS_EN13508_2003 : DataSet {
        private T_HauptkodeDataTable tableT_Hauptkode;
        private T_CharakterisierungDataTable tableT_Charakterisierung;

        public DS_EN13508_2003() { this.InitClass(); }
        public T_HauptkodeDataTable T_Hauptkode { get { return this.tableT_Hauptkode; } }
        public T_CharakterisierungDataTable T_Charakterisierung { get { return this.tableT_Charakterisierung; } }

        /// <summary>
        /// Both tables exist before ReadXml runs, so the XML rows land in these column sets.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "DS_EN13508_2003";
            this.tableT_Hauptkode = new T_HauptkodeDataTable(); base.Tables.Add(this.tableT_Hauptkode);
            this.tableT_Charakterisierung = new T_CharakterisierungDataTable(); base.Tables.Add(this.tableT_Charakterisierung);
        }

        public partial class T_HauptkodeDataTable : DataTable {
            private DataColumn columnS_Kürzel, columnS_Text;
            public T_HauptkodeDataTable() : base("T_Hauptkode") { this.InitClass(); }
            public DataColumn S_KürzelColumn { get { return this.columnS_Kürzel; } }
            public DataColumn S_TextColumn { get { return this.columnS_Text; } }
            public int Count { get { return this.Rows.Count; } }
            private void InitClass() {
                this.columnS_Kürzel = new DataColumn("S_Kürzel", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_Kürzel);
                this.columnS_Text = new DataColumn("S_Text", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_Text);
            }
            /// <summary>
            /// Only CreateInstance is overridden. Clone keeps the table class, while the rows stay
            /// plain DataRow.
            /// </summary>
            protected override DataTable CreateInstance() { return new T_HauptkodeDataTable(); }
        }

        public partial class T_CharakterisierungDataTable : DataTable {
            /// <summary>
            /// Rows here are linked to T_Hauptkode only by the S_Hauptkode string. No DataRelation
            /// or constraint is defined, so a lookup matches the code by value.
            /// </summary>
            private DataColumn columnS_Hauptkode, columnS_Nr, columnS_Kürzel, columnS_Text;
            public T_CharakterisierungDataTable() : base("T_Charakterisierung") { this.InitClass(); }
            public DataColumn S_HauptkodeColumn { get { return this.columnS_Hauptkode; } }
            public DataColumn S_NrColumn { get { return this.columnS_Nr; } }
            public DataColumn S_KürzelColumn { get { return this.columnS_Kürzel; } }
            public DataColumn S_TextColumn { get { return this.columnS_Text; } }
            /// <summary>
            /// Count mirrors Rows.Count. With no indexer on this table, rows are reached through
            /// Rows.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }
            private void InitClass() {
                this.columnS_Hauptkode = new DataColumn("S_Hauptkode", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_Hauptkode);
                // S_Nr is the only int column in this DataSet. ReadXml converts its element text
                // to int, so a DataView sorted on S_Nr orders rows numerically, for example 2
                // before 10.
                this.columnS_Nr = new DataColumn("S_Nr", typeof(int), null, MappingType.Element); base.Columns.Add(this.columnS_Nr);
                this.columnS_Kürzel = new DataColumn("S_Kürzel", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_Kürzel);
                this.columnS_Text = new DataColumn("S_Text", typeof(string), null, MappingType.Element); base.Columns.Add(this.columnS_Text);
            }
            protected override DataTable CreateInstance() { return new T_CharakterisierungDataTable(); }
        }
    }
}

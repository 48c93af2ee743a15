#pragma warning disable 1591

namespace CamMobileOffice.P {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DS : global::System.Data.DataSet {
        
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
                return this.IsNull(this.tabletFeststellung.sCharakterisierung2Column);
            }
            
            /// <summary>
            /// Stores DBNull in the second characterisation. This is how "no value" is kept apart
            /// from an empty string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public void SetsCharakterisierung2Null() {
                this[this.tabletFeststellung.sCharakterisierung2Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when the first quantification column holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public bool IssQuantifizierung1Null() {
                return this.IsNull(this.tabletFeststellung.sQuantifizierung1Column);
            }
            
            /// <summary>
            /// Resets the first quantification to DBNull. The row's state and events follow the
            /// same rules as every other setter here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public void SetsQuantifizierung1Null() {
                this[this.tabletFeststellung.sQuantifizierung1Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when the second quantification column holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public bool IssQuantifizierung2Null() {
                return this.IsNull(this.tabletFeststellung.sQuantifizierung2Column);
            }
            
            /// <summary>
            /// Resets the second quantification to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public void SetsQuantifizierung2Null() {
                this[this.tabletFeststellung.sQuantifizierung2Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when the remark column holds DBNull. An empty remark string counts as a
            /// value and returns false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public bool IssAnmerkungNull() {
                return this.IsNull(this.tabletFeststellung.sAnmerkungColumn);
            }
            
            /// <summary>
            /// Removes the remark by storing DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public void SetsAnmerkungNull() {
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
                this[this.tabletFeststellung.sVonPunktColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when the end-point column holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public bool IssBisPunktNull() {
                return this.IsNull(this.tabletFeststellung.sBisPunktColumn);
            }
            
            /// <summary>
            /// Clears the end point to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public void SetsBisPunktNull() {
                this[this.tabletFeststellung.sBisPunktColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when the connection column holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public bool IssVerbindungNull() {
                return this.IsNull(this.tabletFeststellung.sVerbindungColumn);
            }
            
            /// <summary>
            /// Clears the connection column to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public void SetsVerbindungNull() {
                this[this.tabletFeststellung.sVerbindungColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when the manhole-area column holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public bool IssSchachtbereichNull() {
                return this.IsNull(this.tabletFeststellung.sSchachtbereichColumn);
            }
            
            /// <summary>
            /// Clears the manhole-area column to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public void SetsSchachtbereichNull() {
                this[this.tabletFeststellung.sSchachtbereichColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when the stretch-defect column holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public bool IssStreckenschadenNull() {
                return this.IsNull(this.tabletFeststellung.sStreckenschadenColumn);
            }
            
            /// <summary>
            /// Clears the stretch-defect marker to DBNull. The stretch-defect number is a separate
            /// column and is left alone.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public void SetsStreckenschadenNull() {
                this[this.tabletFeststellung.sStreckenschadenColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when the stretch-defect number column holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public bool IssStreckenschadenNrNull() {
                return this.IsNull(this.tabletFeststellung.sStreckenschadenNrColumn);
            }
            
            /// <summary>
            /// Clears the stretch-defect number to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public void SetsStreckenschadenNrNull() {
                this[this.tabletFeststellung.sStreckenschadenNrColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when the damage-class column holds DBNull. DB.SchadensklasseFarbe
            /// expects a one-character class, so check this before passing the value there.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public bool IssSchadensklasseNull() {
                return this.IsNull(this.tabletFeststellung.sSchadensklasseColumn);
            }
            
            /// <summary>
            /// Clears the damage class to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public void SetsSchadensklasseNull() {
                this[this.tabletFeststellung.sSchadensklasseColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when the photo-number column holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public bool IssFotoNrNull() {
                return this.IsNull(this.tabletFeststellung.sFotoNrColumn);
            }
            
            /// <summary>
            /// Clears the photo number to DBNull. The photo file name and show flag are separate
            /// columns and stay set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public void SetsFotoNrNull() {
                this[this.tabletFeststellung.sFotoNrColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when the photo file-name column holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public bool IssFotoDateiNameNull() {
                return this.IsNull(this.tabletFeststellung.sFotoDateiNameColumn);
            }
            
            /// <summary>
            /// Clears the photo file name to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public void SetsFotoDateiNameNull() {
                this[this.tabletFeststellung.sFotoDateiNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when the show-photo column holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public bool IssFotoZeigenNull() {
                return this.IsNull(this.tabletFeststellung.sFotoZeigenColumn);
            }
            
            /// <summary>
            /// Clears the show-photo column to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public void SetsFotoZeigenNull() {
                this[this.tabletFeststellung.sFotoZeigenColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when the abort-reason column holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public bool IssGrundAbbruchNull() {
                return this.IsNull(this.tabletFeststellung.sGrundAbbruchColumn);
            }
            
            /// <summary>
            /// Clears the abort reason to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public void SetsGrundAbbruchNull() {
                this[this.tabletFeststellung.sGrundAbbruchColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when the rehabilitation-label column holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public bool IssBezeichnungSanierungNull() {
                return this.IsNull(this.tabletFeststellung.sBezeichnungSanierungColumn);
            }
            
            /// <summary>
            /// Clears the rehabilitation label to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public void SetsBezeichnungSanierungNull() {
                this[this.tabletFeststellung.sBezeichnungSanierungColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when the sVUID column holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public bool IssVUIDNull() {
                return this.IsNull(this.tabletFeststellung.sVUIDColumn);
            }
            
            /// <summary>
            /// Clears sVUID to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public void SetsVUIDNull() {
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
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public tFeststellungRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
            public global::System.Data.DataRowAction Action {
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
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
        public delegate void tUntersuchungRowChangeEventHandler(object sender, tUntersuchungRowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
        public delegate void tFeststellungRowChangeEventHandler(object sender, tFeststellungRowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
        public delegate void tUntersuchungEigenschaftenRowChangeEventHandler(object sender, tUntersuchungEigenschaftenRowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
        public delegate void tProjektEigenschaftenRowChangeEventHandler(object sender, tProjektEigenschaftenRowChangeEvent e);
        
        /// <summary>
        /// One table per defect catalogue standard. The suffix names the standard and its year.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
        public delegate void T_FeststellungenATVM143_1999RowChangeEventHandler(object sender, T_FeststellungenATVM143_1999RowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
        public delegate void T_FeststellungenEN13508_2003RowChangeEventHandler(object sender, T_FeststellungenEN13508_2003RowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
        public delegate void T_FeststellungenISYBAU_2001RowChangeEventHandler(object sender, T_FeststellungenISYBAU_2001RowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
        public delegate void T_FeststellungenKKSP_2005RowChangeEventHandler(object sender, T_FeststellungenKKSP_2005RowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
        public delegate void T_ProjektRowChangeEventHandler(object sender, T_ProjektRowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
        public delegate void T_ProjektATVM143_1999RowChangeEventHandler(object sender, T_ProjektATVM143_1999RowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
        public delegate void T_ProjektEN13508_2003RowChangeEventHandler(object sender, T_ProjektEN13508_2003RowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
        public delegate void T_ProjektISYBAU_2001RowChangeEventHandler(object sender, T_ProjektISYBAU_2001RowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
        public delegate void T_ProjektKKSP_2005RowChangeEventHandler(object sender, T_ProjektKKSP_2005RowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
        public delegate void T_PosVideoRowChangeEventHandler(object sender, T_PosVideoRowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
        public delegate void T_UntersuchungenATVM143_1999RowChangeEventHandler(object sender, T_UntersuchungenATVM143_1999RowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
        public delegate void T_UntersuchungenEN13508_2003RowChangeEventHandler(object sender, T_UntersuchungenEN13508_2003RowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
        public delegate void T_UntersuchungenISYBAU_2001RowChangeEventHandler(object sender, T_UntersuchungenISYBAU_2001RowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "12.0.0.0")]
        public delegate void T_UntersuchungenKKSP_2005RowChangeEventHandler(object sender, T_UntersuchungenKKSP_2005RowChangeEvent e);
    }
}

#pragma warning restore 1591

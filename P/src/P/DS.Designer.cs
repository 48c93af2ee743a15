#pragma warning disable 1591

namespace P {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DS : global::System.Data.DataSet {
        public delegate void tFeststellungRowChangeEventHandler(object sender, tFeststellungRowChangeEvent e);
        
        public delegate void T_FeststellungenEN13508_2003RowChangeEventHandler(object sender, T_FeststellungenEN13508_2003RowChangeEvent e);
        
        public delegate void T_FeststellungenATVM143_1999RowChangeEventHandler(object sender, T_FeststellungenATVM143_1999RowChangeEvent e);
        
        public delegate void T_FeststellungenISYBAU_2001RowChangeEventHandler(object sender, T_FeststellungenISYBAU_2001RowChangeEvent e);
        
        public delegate void T_FeststellungenKKSP_2005RowChangeEventHandler(object sender, T_FeststellungenKKSP_2005RowChangeEvent e);
        
        public delegate void T_PosVideoRowChangeEventHandler(object sender, T_PosVideoRowChangeEvent e);
        
        public delegate void T_ProjektEN13508_2003RowChangeEventHandler(object sender, T_ProjektEN13508_2003RowChangeEvent e);
        
        public delegate void T_ProjektRowChangeEventHandler(object sender, T_ProjektRowChangeEvent e);
        
        public delegate void T_ProjektATVM143_1999RowChangeEventHandler(object sender, T_ProjektATVM143_1999RowChangeEvent e);
        
        public delegate void T_ProjektISYBAU_2001RowChangeEventHandler(object sender, T_ProjektISYBAU_2001RowChangeEvent e);
        
        public delegate void T_ProjektKKSP_2005RowChangeEventHandler(object sender, T_ProjektKKSP_2005RowChangeEvent e);
        
        public delegate void T_UntersuchungenEN13508_2003RowChangeEventHandler(object sender, T_UntersuchungenEN13508_2003RowChangeEvent e);
        
        public delegate void T_UntersuchungenATVM143_1999RowChangeEventHandler(object sender, T_UntersuchungenATVM143_1999RowChangeEvent e);
        
        public delegate void T_UntersuchungenISYBAU_2001RowChangeEventHandler(object sender, T_UntersuchungenISYBAU_2001RowChangeEvent e);
        
        public delegate void T_UntersuchungenKKSP_2005RowChangeEventHandler(object sender, T_UntersuchungenKKSP_2005RowChangeEvent e);
        
        public delegate void tProjektRowChangeEventHandler(object sender, tProjektRowChangeEvent e);
        
        public delegate void tProjektEigenschaftenRowChangeEventHandler(object sender, tProjektEigenschaftenRowChangeEvent e);
        
        public delegate void tUntersuchungRowChangeEventHandler(object sender, tUntersuchungRowChangeEvent e);
        
        public delegate void tUntersuchungEigenschaftenRowChangeEventHandler(object sender, tUntersuchungEigenschaftenRowChangeEvent e);
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tFeststellungRow : global::System.Data.DataRow {
            public void SetsFotoZeigenNull() {
                this[this.tabletFeststellung.sFotoZeigenColumn] = global::System.Convert.DBNull;
            }
            
            public bool IssGrundAbbruchNull() {
                return this.IsNull(this.tabletFeststellung.sGrundAbbruchColumn);
            }
            
            public void SetsGrundAbbruchNull() {
                this[this.tabletFeststellung.sGrundAbbruchColumn] = global::System.Convert.DBNull;
            }
            
            public bool IssBezeichnungSanierungNull() {
                return this.IsNull(this.tabletFeststellung.sBezeichnungSanierungColumn);
            }
            
            public void SetsBezeichnungSanierungNull() {
                this[this.tabletFeststellung.sBezeichnungSanierungColumn] = global::System.Convert.DBNull;
            }
            
            public bool IssVUIDNull() {
                return this.IsNull(this.tabletFeststellung.sVUIDColumn);
            }
            
            public void SetsVUIDNull() {
                this[this.tabletFeststellung.sVUIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class tFeststellungRowChangeEvent : global::System.EventArgs {
            
            private tFeststellungRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            public tFeststellungRowChangeEvent(tFeststellungRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public tFeststellungRow Row {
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
    }
}

#pragma warning restore 1591

namespace CamMobileOffice.P
{
    /// <summary>
    /// The older project file ProjektV2.kdb: its tables are the t-tables (tProjekt,
    /// tProjektEigenschaften, tUntersuchung, tUntersuchungEigenschaften, tFeststellung) that DS
    /// carries on; MainForm.ProjektV2Import reads it and copies it into the ATVM143-1999 tables.
    /// </summary>
    public class DSV2 : DS
    {
    }
}

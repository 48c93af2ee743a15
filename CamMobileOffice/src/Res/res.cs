using System;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Threading;

namespace CamMobileOffice.Res
{
    /// <summary>
    /// Texts of the program in the current language (resources CamMobileOffice.Res.res, German
    /// neutral, the other languages as satellite assemblies).
    /// </summary>
    public class res
    {
        private static ResourceManager rm = new ResourceManager("CamMobileOffice.Res.res", Assembly.GetExecutingAssembly());

        /// <summary>
        /// Stays null until InitResourceTexte runs; GetMeldung then uses the thread's UI culture.
        /// </summary>
        private static CultureInfo Sprache;

        /// <summary>
        /// Takes the language of the settings (C.DB.AktSprache) for all later texts, and for the
        /// resource managers C.DB.Emgr and C.DB.Tmgr through the thread's UI culture.
        /// </summary>
        public static void InitResourceTexte()
        {
            Sprache = new CultureInfo(C.DB.AktSprache);
            Thread.CurrentThread.CurrentUICulture = Sprache;
        }

        /// <summary>
        /// Text of a key of resenum, read under "GROUP.Key", e.g. "FEHLER.DateiNichtGefunden".
        /// </summary>
        public static string GetMeldung(Enum Meldung)
        {
            return rm.GetString(Meldung.GetType().Name + "." + Meldung.ToString(), Sprache);
        }
    }
}

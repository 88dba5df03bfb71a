/*
 * Builds whole HTML pages as strings in two ways. One way: the caller adds Content items with Add,
 * and BuildHtmlDoc joins each item's createHtmlContent output, in the order added, between a
 * shared head and end. The other way: each report method takes a caption, a version and a list of
 * DataStores, and passes BuildReport a delegate that picks one per-version getter. BuildReport
 * then joins that getter's output across the stores. Every page's head comes from
 * MakeHtmlDocStart, which uses the CSS name given to the constructor. The static Make helpers wrap
 * text in tags exactly as given, without escaping.
 */
#region Usings
using System;
using System.Collections.Generic;
using System.Text;

using XMLInfoBase.Data;
#endregion

namespace XMLInfoBase.Builders
{
    /// <summary>
    /// Builds an HTML page that links the CSS file, by joining each content item's HTML, and the
    /// per-version reports of several data stores.
    /// </summary>
    class BuilderHtml
    {
        #region Static Members
        /// <summary>
        /// These are public static fields that are not readonly, so assigning one changes every
        /// page built afterwards. CRLF follows the platform newline and only lays out the HTML
        /// source.
        /// </summary>
        public static string CRLF = Environment.NewLine;
        /// <summary>
        /// MakeContent ends every name/value line with this self-closing break.
        /// </summary>
        public static string BR = "<br/>";
        /// <summary>
        /// A non-breaking space entity that MakeContent puts between the colon and the value.
        /// </summary>
        public static string SPACE = "&nbsp;";
        #endregion Static Members

        #region Members
        /// <summary>
        /// Items stay in the order Add received them and are never removed. A second BuildHtmlDoc
        /// call repeats the earlier items, plus any added in between.
        /// </summary>
        List<Content> m_data;
        /// <summary>
        /// Written into the stylesheet link's href as given. A relative name is resolved by the
        /// browser against the folder the page is opened from.
        /// </summary>
        string m_cssFileName;
        #endregion Members

        #region CTOR
        // ---------------------------------------------------------------
        public BuilderHtml(string cssFileName)
        {
            m_cssFileName = cssFileName;
            // The list is created here so that Add works straight after construction.
            m_data = new List<Content>();
        }
        // ------------------------------------------------------------------
        public void Add(Content data)
        {
            m_data.Add(data);
        }
        // ------------------------------------------------------------------
        public String BuildHtmlDoc(String docName)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(MakeHtmlDocStart(docName));
            // With no items added, the page holds only the head, the H1 title and the end tags.
            for (int i = 0; i < m_data.Count; i++)
            {
                sb.Append(m_data[i].createHtmlContent());
            }
            sb.Append(MakeHtmlDocEnd());

            return sb.ToString();
        }
        #endregion CTOR

        #region Reports
        // ------------------------------------------------------------------
        public String BuildHtmlReportBugsFixed(string caption, string version, List<DataStore> stores)
        {
            // All eight report methods differ only in which DataStore getter the delegate calls.
            // The version is captured by the delegate, so every store is asked about the same
            // version.
            return BuildReport(caption, stores, delegate(DataStore ds) { return ds.getBugsFixedReport(version); });
        }
        // ------------------------------------------------------------------
        public String BuildHtmlReportChanges(string caption, string version, List<DataStore> stores)
        {
            return BuildReport(caption, stores, delegate(DataStore ds) { return ds.getChangesReport(version); });
        }
        // ------------------------------------------------------------------
        public String BuildHtmlReportConfigurationInstructions(string caption, string version, List<DataStore> stores)
        {
            return BuildReport(caption, stores, delegate(DataStore ds) { return ds.getConfigurationInstructions(version); });
        }
        // ------------------------------------------------------------------
        public String BuildHtmlReportInstallationInstructions(string caption, string version, List<DataStore> stores)
        {
            return BuildReport(caption, stores, delegate(DataStore ds) { return ds.getInstallationInstructions(version); });
        }
        // ------------------------------------------------------------------
        public String BuildHtmlReportTestingInstructions(string caption, string version, List<DataStore> stores)
        {
            return BuildReport(caption, stores, delegate(DataStore ds) { return ds.getTestingInstructions(version); });
        }
        // ------------------------------------------------------------------
        public String BuildHtmlReportWhatsNew(string caption, string version, List<DataStore> stores)
        {
            return BuildReport(caption, stores, delegate(DataStore ds) { return ds.getWhatsNewReport(version); });
        }
        // ------------------------------------------------------------------
        public String BuildHtmlDeliverables(string caption, string version, List<DataStore> stores)
        {
            return BuildReport(caption, stores, delegate(DataStore ds) { return ds.getDeliverables(version); });
        }
        // ------------------------------------------------------------------
        public String BuildHtmlSystemRequirements(string caption, string version, List<DataStore> stores)
        {
            return BuildReport(caption, stores, delegate(DataStore ds) { return ds.getSystemRequirements(version); });
        }
        // ------------------------------------------------------------------
        private String BuildReport(string caption, List<DataStore> stores, Func<DataStore, string> part)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(MakeHtmlDocStart(caption));
            // Stores appear in list order. An empty list gives a page with only the head and end.
            // A null string from a getter adds nothing, while a null store throws.
            foreach (DataStore ds in stores)
            {
                sb.Append(part(ds));
            }
            sb.Append(MakeHtmlDocEnd());

            return sb.ToString();
        }
        #endregion Reports

        #region Utility Methods
        // ------------------------------------------------------------------
        public static string MakeContent(string name, string value)
        {
            // Example: MakeContent("Version", "1.2") gives "<b>Version</b>:&nbsp;1.2<br/>".
            // Because no CRLF is added, consecutive items share one source line but break on the
            // page.
            return (MakeBold(name) + ":" + SPACE + value + BR);
        }
        // ------------------------------------------------------------------
        public static string MakeBold(string what)
        {
            return ("<b>" + what + "</b>");
        }
        // ------------------------------------------------------------------
        public static string MakeItalic(string what)
        {
            return ("<i>" + what + "</i>");
        }
        // ------------------------------------------------------------------
        public static string MakeH1(string what)
        {
            // The heading helpers end with CRLF, but MakeBold and MakeItalic do not, because those
            // are used inline.
            return ("<h1>" + what + "</h1>" + CRLF);
        }
        // ------------------------------------------------------------------
        public static string MakeH2(string what)
        {
            return ("<h2>" + what + "</h2>" + CRLF);
        }
        // ------------------------------------------------------------------
        public static string MakeH3(string what)
        {
            return ("<h3>" + what + "</h3>" + CRLF);
        }
        // ------------------------------------------------------------------
        public static string MakeH4(string what)
        {
            return ("<h4>" + what + "</h4>" + CRLF);
        }
        // ------------------------------------------------------------------
        private string MakeHtmlDocStart(string docTitle)
        {
            // The title is used twice: once in the title tag and once as the H1 that starts the
            // body. For example, with CSS "style.css" and title "Readme", the link reads
            // href="style.css" and the page opens with <h1>Readme</h1>.
            return ("<html>" + CRLF + "<head>" + CRLF
                    + "<title>" + docTitle + "</title>" + CRLF
                    + "<link rel=\"stylesheet\" type=\"text/css\" href=\"" + m_cssFileName + "\"/>" + CRLF
                    + "</head>" + CRLF + "<body>" + CRLF
                    + MakeH1(docTitle));
        }
        // ------------------------------------------------------------------
        private static string MakeHtmlDocEnd()
        {
            // Only body and html are closed here, so each content piece must close its own tags.
            return ("</body>" + CRLF + "</html>" + CRLF);
        }
        #endregion Utility Methods
    }
}

#region Usings
// *****************************************************************

using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

using XMLInfoBase.Data;
using XMLInfoBase.Utils;
using System.Xml.Serialization;
// *****************************************************************

using System.Xml.Xsl; // for ApplyTransformation (below).
using System.Xml.XPath;
#endregion
using System.Collections.Generic;

namespace XMLInfoBase.Builders
{
    // ***********************************************************************************
    internal class BuilderXml
    {
        #region Static Members

        public static string CRLF = Environment.NewLine;
        public static string BR = Environment.NewLine;
        
        private static string HeadStartTag = "<============" + "\t\t";
        private static string HeadEndTag = "\t\t============>";
        private static string TailStartTag = "-------------" + "\t\t";
        private static string TailEndTag = "\t\t---------------";

        #endregion Static Members

        #region Members
        /// <summary>
        /// This is the merged store that saveReport serialises and that ApplyTransformation(string)
        /// writes out first. Only the list constructor assigns it; after the single-file
        /// constructor it is null.
        /// </summary>
        private DataStore m_dataStore;
        /// <summary>
        /// This is the input XML for the parameterless ApplyTransformation. Only the single-file
        /// constructor sets it.
        /// </summary>
        private string m_sourceFileName;
        /// <summary>
        /// This output path is shared by saveReport and both ApplyTransformation overloads, and
        /// each of them replaces the file at this path.
        /// </summary>
        private string m_saveFileName;
        #endregion Members

        #region CTOR current implementation
        // ---------------------------------------------------------------
        public BuilderXml(string saveFileName, List<DataStore> stores)
        {
            m_saveFileName = saveFileName;
            // A new store receives the merge, and the arrays of the listed stores are only read
            // here.
            m_dataStore = new DataStore();

            // ========================================================

            foreach (var store in stores)
            {
                // A section is merged only when the incoming store has an array for it, so a null
                // array adds nothing.
                if (store.configSteps.configSteps != null)
                {
                    // Each store's entries go after those of the stores before it.
                    m_dataStore.configSteps.configSteps = Append(m_dataStore.configSteps.configSteps, store.configSteps.configSteps);
                }
                if (store.deliverables.deliverables != null)
                {
                    m_dataStore.deliverables.deliverables = Append(m_dataStore.deliverables.deliverables, store.deliverables.deliverables);
                }
                // Installation carries two arrays, prerequisite steps and installation steps, and
                // each is merged on its own.
                if (store.installation.prerequisiteSteps != null)
                {
                    m_dataStore.installation.prerequisiteSteps = Append(m_dataStore.installation.prerequisiteSteps, store.installation.prerequisiteSteps);
                }
                if (store.installation.installationSteps != null)
                {
                    m_dataStore.installation.installationSteps = Append(m_dataStore.installation.installationSteps, store.installation.installationSteps);
                }
                // Hardware, software and other requirements stay in three separate arrays; they
                // are not pooled into one.
                if (store.requirementsHardware.requirements != null)
                {
                    m_dataStore.requirementsHardware.requirements = Append(m_dataStore.requirementsHardware.requirements, store.requirementsHardware.requirements);
                }
                if (store.requirementsSoftware.requirements != null)
                {
                    m_dataStore.requirementsSoftware.requirements = Append(m_dataStore.requirementsSoftware.requirements, store.requirementsSoftware.requirements);
                }
                if (store.requirementsOther.requirements != null)
                {
                    m_dataStore.requirementsOther.requirements = Append(m_dataStore.requirementsOther.requirements, store.requirementsOther.requirements);
                }
                if (store.versions.versions != null)
                {
                    m_dataStore.versions.versions = Append(m_dataStore.versions.versions, store.versions.versions);
                }
            } 
        }

        /// <summary>
        /// Appends the used slots of source (up to its first null) after the used slots of
        /// target, growing target when they do not fit.
        /// </summary>
        private static T[] Append<T>(T[] target, T[] source) where T : class
        {
            // The filled length of target is the index of its first null, or its whole length when
            // it has no null. Source is measured the same way.
            int used = Array.IndexOf(target, null);
            if (used < 0)
                used = target.Length;
            int count = Array.IndexOf(source, null);
            if (count < 0)
                count = source.Length;
            // Growth is exact, to used + count, with no spare slots. Example: target [a, b, null]
            // and source [c, d, null] give used 2 and count 2, so target is resized to 4 and
            // becomes [a, b, c, d].
            if (used + count > target.Length)
                Array.Resize(ref target, used + count);
            // Copying starts at target's first null. Entries stored after a null in target are
            // overwritten, and anything after the first null in source is not copied.
            Array.Copy(source, 0, target, used, count);
            // Array.Resize may have replaced the array, so callers must store this return value
            // instead of relying on the array they passed in, as the constructor does.
            return target;
        }

        public BuilderXml(string sourceFileName)
        {
            m_sourceFileName = sourceFileName;
            // The last dot and everything after it are replaced with ".html". For example,
            // "report.v2.xml" becomes "report.v2.html", and a name with no dot, such as "report",
            // becomes "report.html".
            int indx = m_sourceFileName.LastIndexOf(".");
            m_saveFileName = m_sourceFileName;
            if (indx >= 0)
                m_saveFileName = m_saveFileName.Remove(indx);
            m_saveFileName += ".html";
        }
        // ------------------------------------------------------------------
        public void ApplyTransformation()
        {
            // The stylesheet path comes from the shared XMLInfoPolicies settings, not from a
            // parameter.
            string xslTransformFile = XMLInfoPolicies.Instance.XsltFile;

            XmlTextWriter xmlWriter = null;
            try
            {
                // Opening the writer creates or truncates the output file before the source and
                // stylesheet are read.
                xmlWriter = new XmlTextWriter(m_saveFileName, null);
                XPathDocument xpathDoc = new XPathDocument(m_sourceFileName);
                XslCompiledTransform xslComp = new XslCompiledTransform();
                xslComp.Load(xslTransformFile);
                // The null argument list means the stylesheet receives no external parameters.
                xslComp.Transform(xpathDoc, null, xmlWriter);
                xmlWriter.Close();
            }
            catch (Exception ex)
            {
                // On failure the writer is closed and the exception goes back to the caller.
                // Unlike saveReport, nothing is shown to the user here.
                if (xmlWriter != null)
                    xmlWriter.Close();

                throw ex;
            }
            finally
            {
                if (xmlWriter != null)
                    xmlWriter.Close();
            }
        }
        // ------------------------------------------------------------------
        public void ApplyTransformation(string xslTransformFile)
        {
            // The merged XML goes next to the output under the output name plus ".ALL.xml". For
            // example, "notes.html" gives "notes.html.ALL.xml".
            m_dataStore.FullFileName = m_saveFileName + ".ALL.xml";
            // This call receives the store whose FullFileName was just set, and the XPathDocument
            // below reads that same path, so this step must finish first.
            DataStore.serialiseDataStoreToXml(m_dataStore);
            XmlTextWriter xmlWriter = null;
            try
            {
                xmlWriter = new XmlTextWriter(m_saveFileName, null);
                XPathDocument xpathDoc = new XPathDocument(m_dataStore.FullFileName);
                XslCompiledTransform xslComp = new XslCompiledTransform();
                xslComp.Load(xslTransformFile);
                xslComp.Transform(xpathDoc, null, xmlWriter);
                xmlWriter.Close();
            }
            catch (Exception ex)
            {
                if (xmlWriter != null)
                    xmlWriter.Close();

                throw ex;
            }
            finally
            {
                if (xmlWriter != null)
                    xmlWriter.Close();
            }
        }
        // ------------------------------------------------------------------
        public void BuildXmlDoc()
        {
            // Saves every merged section; nothing is cleared first.
            saveReport();
        }
        // ------------------------------------------------------------------
        public void BuildXmlReportBugsFixed()
        {
            // Report methods set sections to null on the stored instance itself, not on a copy, so
            // later calls on the same builder no longer have them. Of the merged sections, this
            // one keeps only versions.
            m_dataStore.configSteps = null;
            m_dataStore.deliverables = null;
            m_dataStore.installation = null;
            m_dataStore.requirementsHardware = null;
            m_dataStore.requirementsSoftware = null;
            m_dataStore.requirementsOther = null;
            saveReport();
        }
        // ------------------------------------------------------------------
        public void BuildXmlReportSystemRequirements()
        {
            // This keeps the three requirement sections and drops steps, deliverables,
            // installation and versions.
            m_dataStore.configSteps = null;
            m_dataStore.deliverables = null;
            m_dataStore.installation = null;
            m_dataStore.versions = null;
            saveReport();
        }
        // ------------------------------------------------------------------
        public void BuildXmlReportConfigurationInstructions()
        {
            // Of the merged sections, only configSteps remains.
            m_dataStore.deliverables = null;
            m_dataStore.installation = null;
            m_dataStore.requirementsHardware = null;
            m_dataStore.requirementsSoftware = null;
            m_dataStore.requirementsOther = null;
            m_dataStore.versions = null;
            saveReport();
        }
        // ------------------------------------------------------------------
        public void BuildXmlReportInstallationInstructions()
        {
            // Of the merged sections, only installation remains, with both its prerequisite and
            // installation step arrays.
            m_dataStore.configSteps = null;
            m_dataStore.deliverables = null;
            m_dataStore.requirementsHardware = null;
            m_dataStore.requirementsSoftware = null;
            m_dataStore.requirementsOther = null;
            m_dataStore.versions = null;
            saveReport();
        }
        // ------------------------------------------------------------------
        public void BuildXmlReportTestingInstructions()
        {
            // This clears the same sections as BuildXmlReportBugsFixed, so both write versions
            // alone among the merged sections.
            m_dataStore.configSteps = null;
            m_dataStore.deliverables = null;
            m_dataStore.installation = null;
            m_dataStore.requirementsHardware = null;
            m_dataStore.requirementsSoftware = null;
            m_dataStore.requirementsOther = null;
            saveReport();
        }
        // ------------------------------------------------------------------
        public void BuildXmlReportWhatsNew()
        {
            // This clears the same sections as the testing and bugs-fixed reports.
            m_dataStore.configSteps = null;
            m_dataStore.deliverables = null;
            m_dataStore.installation = null;
            m_dataStore.requirementsHardware = null;
            m_dataStore.requirementsSoftware = null;
            m_dataStore.requirementsOther = null;
            saveReport();
        }
        // ------------------------------------------------------------------
        public void BuildXmlReportChanges()
        {
            // This clears the same sections as BuildXmlReportWhatsNew.
            m_dataStore.configSteps = null;
            m_dataStore.deliverables = null;
            m_dataStore.installation = null;
            m_dataStore.requirementsHardware = null;
            m_dataStore.requirementsSoftware = null;
            m_dataStore.requirementsOther = null;
            saveReport();
        }
        // ------------------------------------------------------------------
        public void BuildXmlReportDeliverables()
        {
            // Of the merged sections, only deliverables remains.
            m_dataStore.configSteps = null;
            m_dataStore.installation = null;
            m_dataStore.requirementsHardware = null;
            m_dataStore.requirementsSoftware = null;
            m_dataStore.requirementsOther = null;
            m_dataStore.versions = null;
            saveReport();
        }

        #endregion CTOR current implementation
        #region Utility Methods

        // ------------------------------------------------------------------
        public void saveReport()
        {
            TextWriter textReportStream = null;
            try
            {
                XmlSerializer serDataStore =
                    new XmlSerializer(typeof (DataStore));

                // StreamWriter creates the file, or overwrites it if it already exists.
                textReportStream = new StreamWriter(m_saveFileName);

                serDataStore.Serialize(textReportStream, m_dataStore);
                textReportStream.Close();
            }
            catch (Exception ex)
            {
                // Failures are shown in a warning dialog and not rethrown, so the caller cannot
                // tell whether the file was written. The inner exception's message is added only
                // when there is one.
                string msg = "";
                if (ex.InnerException != null)
                    msg = "More More Info:" + Environment.NewLine + ex.InnerException.Message;

                MessageBox.Show("Exception caught while trying to Serialise to XML." + Environment.NewLine +
                                "More Info:" + Environment.NewLine + ex.Message + Environment.NewLine +
                                msg, "Unexpected behavior", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                if (textReportStream != null)
                    textReportStream.Close();
            }
        }
        // ------------------------------------------------------------------
        #endregion Utility Methods    
    } // class BuilderXml
    // ***********************************************************************************
} // namespace XMLInfoBase.Builders

/*
 * Holds every section of one project document and moves it between the GUI, disk and the export
 * formats. A document is saved as XML through XmlSerializer or as a .dat file through
 * BinaryFormatter; the extension text in FullFileName picks the reader on load and is rewritten to
 * match the format on save. PrepareToSerialise copies the XMLInfoView tab pages into the section
 * objects before a save, and Resurect copies them back after a load. The same nine sections feed
 * the HTML, XSLT and text exports and the granular HTML reports, which start with the project-name
 * block.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.IO;
using XMLInfoBase.Builders;
using XMLInfoBase.GUI;
using XMLInfoBase.Utils;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
namespace XMLInfoBase.Data
{
    [Serializable()]
    public class DataStore : IDeserializationCallback
    {
        [XmlIgnore]
        string m_fullFileName;

        /// <summary>
        /// XmlSerializer writes these public fields in declaration order, which sets the element
        /// order of a saved file; reading matches on the XmlElement names, so a field can be
        /// renamed without affecting older files but a tag cannot.
        /// </summary>
        [XmlElement("ProjectDescription")]
        public ProjectDescription projectDescription;
        [XmlElement("RequirementsHardware")]
        public RequirementsHardware requirementsHardware;
        [XmlElement("RequirementsSoftware")]
        public RequirementsSoftware requirementsSoftware;
        [XmlElement("RequirementsOthers")]
        public RequirementsOther requirementsOther;
        [XmlElement("ConfigurationSteps")]
        public ConfigurationSteps configSteps;
        [XmlElement("InstallationSteps")]
        public Installation installation;
        [XmlElement("Versions")]
        public Version versions;
        [XmlElement("Deliverables")]
        public Deliverables deliverables;
        [XmlElement("AuxiliaryInfo")]
        public SimpleTabs simpleTabs;

        /// <summary>
        /// Writes the store as XML to FullFileName. A name containing ".dat" or ".DAT" is switched
        /// to .xml first, e.g. notes.dat becomes notes.xml, and the change stays on the store, so
        /// later saves and exports use the new name. Any failure is shown in a message box and not
        /// rethrown, so the caller gets no sign of it.
        /// </summary>
        public static void serialiseDataStoreToXml(DataStore dataStore)
        {
            if (dataStore.FullFileName.Contains(".dat") ||
                dataStore.FullFileName.Contains(".DAT"))
            {
                dataStore.FullFileName = Path.ChangeExtension(dataStore.FullFileName, ".xml");
            }

            // Declared before the try so finally can close the writer when StreamWriter opened but
            // Serialize threw.
            TextWriter w = null;
            try
            {
                XmlSerializer s = new XmlSerializer(typeof(DataStore));
                w = new StreamWriter(dataStore.FullFileName);
                s.Serialize(w, dataStore);
                w.Close();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Exception caught while trying to SERIALISE to XML." + Environment.NewLine +
                        "More Info:" + Environment.NewLine + ex.Message + Environment.NewLine +
                        (ex.InnerException != null ? "More More Info:" + Environment.NewLine +
                        ex.InnerException.Message : ""), "Corrupted XML file?",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                if (w != null)
                {
                    w.Close();
                }
            }
        }

        /// <summary>
        /// Binary counterpart: a name containing ".xml" or ".XML" becomes .dat, e.g. notes.xml
        /// becomes notes.dat, and the new name is kept on the store. FileMode.Create replaces an
        /// existing file of that name; errors are shown, not thrown.
        /// </summary>
        public static void serialiseDataStoreToBin(DataStore dataStore)
        {
            if (dataStore.FullFileName.Contains(".xml") ||
                dataStore.FullFileName.Contains(".XML"))
            {
                dataStore.FullFileName = Path.ChangeExtension(dataStore.FullFileName, ".dat");
            }

            Stream fs = null;
            try
            {
                fs = new FileStream(dataStore.FullFileName, FileMode.Create);
                IFormatter formatter = new BinaryFormatter();
                formatter.Serialize(fs, dataStore);
             }
            catch (System.Exception ex)
            {
                MessageBox.Show("Exception caught while trying to SERIALISE to BIN." + Environment.NewLine +
                        "More Info:" + Environment.NewLine + ex.Message + Environment.NewLine +
                        (ex.InnerException != null ? "More More Info:" + Environment.NewLine +
                        ex.InnerException.Message : ""), "Corrupted .dat file?",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }

        /// <summary>
        /// The one-argument form reads XML whatever the extension and reports errors to the user.
        /// </summary>
        public static DataStore deSerialiseDataStore(DataStore dataStore)
        {
            return deSerialiseDataStoreFromXml(dataStore);
        }

        /// <summary>
        /// Picks the reader from the extension text in FullFileName, testing ".xml" before ".dat",
        /// so a name containing both, such as a.xml.dat, is read as XML. A name with neither
        /// returns null without touching the disk.
        /// </summary>
        public static DataStore deSerialiseDataStore(DataStore dataStore, bool validate)
        {
            if (dataStore.FullFileName.Contains(".xml") ||
                dataStore.FullFileName.Contains(".XML"))
            {
                return deSerialiseDataStoreFromXml(dataStore, validate);
            }
            else if (dataStore.FullFileName.Contains(".dat") ||
                dataStore.FullFileName.Contains(".DAT"))
            {
                return deSerialiseDataStoreFromBin(dataStore, validate);
            }
            return null;
        }

        public static DataStore deSerialiseDataStoreFromXml(DataStore dataStore)
        {
            return deSerialiseDataStoreFromXml(dataStore, false);
        }
        /// <summary>
        /// The dataStore argument supplies only the file name and the fallback result. On success
        /// the serializer's new object is returned, with FullFileName unset. With validate true any
        /// failure returns null silently, so a caller can test whether a file parses; otherwise the
        /// error is logged, the user is told the file counts as empty, and the caller's untouched
        /// store is returned.
        /// </summary>
        public static DataStore deSerialiseDataStoreFromXml(DataStore dataStore, bool validate)
        {
            TextReader r = null;
            try
            {
                XmlSerializer s = new XmlSerializer(typeof(DataStore));
                r = new StreamReader(dataStore.FullFileName);
                // The parameter is reassigned only when Deserialize succeeds, so the catch block
                // still returns the caller's store.
                dataStore = (DataStore)s.Deserialize(r);
                r.Close();
                return (dataStore);
            }
            catch (System.Exception ex)
            {
                if (validate) return null;
                Logger.Instance.Error("Exception caught while trying to DESERIALISE from XML." +
                        "\nMore Info:" + ex.Message + (ex.InnerException != null ? "More More Info:\n" +
                        ex.InnerException.Message : "") + "THIS IS Corrupted or EMPTY XML/DAT file");
                MessageBox.Show("The file is EMPTY or Corrupted: " +
                "will consider it EMPTY!" + Environment.NewLine,
                    "Error loading the specified file!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                
                return (dataStore);
            }
            finally
            {
                if (r != null)
                {
                    r.Close();
                }
            }
        }

        public static DataStore deSerialiseDataStoreFromBin(DataStore dataStore)
        {
            return deSerialiseDataStoreFromBin(dataStore, false);
        }
        /// <summary>
        /// Reads a .dat file through BinaryFormatter, with DataBinder limiting which types may be
        /// built. The restored store carries the m_fullFileName saved with it, which need not be
        /// the name it was opened from. Failures go as in the XML reader, null when validating,
        /// else a message box and the input store, but nothing is logged.
        /// </summary>
        public static DataStore deSerialiseDataStoreFromBin(DataStore dataStore, bool validate)
        {
            Stream fs = null;
            try
            {
                // FileMode.Open throws for a missing file, which takes the same catch path as a
                // corrupted one.
                fs = new FileStream(dataStore.FullFileName, FileMode.Open);
                IFormatter formatter = new BinaryFormatter();
                // Set before Deserialize so every type in the stream passes BindToType; its
                // exception for a foreign type ends the load like any read error.
                formatter.Binder = new DataBinder();
                dataStore = (DataStore)formatter.Deserialize(fs);
                return (dataStore);
            }
            catch (System.Exception ex)
            {
                if (validate) return null;
                MessageBox.Show("Exception caught while trying to DESERIALISE from BIN." + Environment.NewLine +
                            "More Info:" + Environment.NewLine + ex.Message + Environment.NewLine +
                            (ex.InnerException != null ? "More More Info:" + Environment.NewLine +
                            ex.InnerException.Message : ""), "Corrupted .dat file?",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return dataStore;
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }


        [XmlIgnore]
        public string FullFileName
        {
            set { m_fullFileName = value; }
            get { return m_fullFileName; }
        }

        /// <summary>
        /// XmlSerializer builds stores through this constructor, so a section absent from a loaded
        /// XML file keeps the empty instance made here; the fill, export and report methods call
        /// into each section and need it present.
        /// </summary>
        public DataStore()
        {
            projectDescription  = new ProjectDescription();
            requirementsHardware= new RequirementsHardware();
            requirementsSoftware= new RequirementsSoftware();
            requirementsOther   = new RequirementsOther();
            configSteps         = new ConfigurationSteps();
            installation        = new Installation();
            versions            = new Version();
            deliverables        = new Deliverables();
            simpleTabs          = new SimpleTabs();
        }

        /// <summary>
        /// Starts an empty document bound to fullFileName; PrepareToSerialise fills the sections
        /// later.
        /// </summary>
        public DataStore(XMLInfoView infoView, string fullFileName)
        {
            m_fullFileName      = fullFileName;

            projectDescription = new ProjectDescription();
            requirementsHardware = new RequirementsHardware();
            requirementsSoftware = new RequirementsSoftware();
            requirementsOther = new RequirementsOther();
            configSteps = new ConfigurationSteps();
            installation = new Installation();
            versions = new Version();
            deliverables = new Deliverables();
            simpleTabs = new SimpleTabs();
          }

        /// <summary>
        /// Copies the current view into the sections; run it before either serialise method, or the
        /// file holds whatever the sections held from the last load or fill. The grid-to-table
        /// conversion comes before any section reads the view, and Resurect mirrors it by
        /// converting back last.
        /// </summary>
        public void PrepareToSerialise(XMLInfoView infoView)
        {
            infoView.RequirementGridsToTables();
            projectDescription.fillDescriptionFromTabPage(infoView);
            requirementsSoftware.fillRequirementsFromTabPage(infoView);
            requirementsHardware.fillRequirementsFromTabPage(infoView);
            requirementsOther.fillRequirementsFromTabPage(infoView);
            configSteps.fillConfigurationFromTabPage(infoView);
            installation.fillInstallationFromTabPage(infoView);
            versions.fillVersionsFromTabPage(infoView);
            deliverables.fillDeliverablesFromTabPage(infoView);
            simpleTabs.fillTabsSimpleFromTabPage(infoView);
        }

        /// <summary>
        /// Reverse of PrepareToSerialise, used after a load: each section writes its data into the
        /// view, then RequirementTablesToGrids runs once all of them have done so.
        /// </summary>
        public void Resurect(XMLInfoView infoView)
        {
            projectDescription.fillTabPageFromDescription(infoView);
            requirementsHardware.fillTabPageFromRequirements(infoView);
            requirementsOther.fillTabPageFromRequirements(infoView);
            requirementsSoftware.fillTabPageFromRequirements(infoView);
            configSteps.fillTabPageFromConfiguration(infoView);
            installation.fillTabPageFromInstallation(infoView);
            versions.fillTabPageFromVersions(infoView);
            deliverables.fillTabPageFromDeliverables(infoView);
            simpleTabs.fillTabPageFromTabsSimple(infoView);
            infoView.RequirementTablesToGrids();
         }

        // A .dat file is read back only into the data classes of this namespace: any other type
        // in the file stops the load, as a corrupted file does.
        private sealed class DataBinder : SerializationBinder
        {
            /// <summary>
            /// Looks typeName up only in this assembly and accepts it only when it lies in the
            /// DataStore namespace and assemblyName has the same simple name; version, culture and
            /// key in assemblyName are not compared, so a file written by another build of this
            /// assembly still loads. Any miss throws SerializationException.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = typeof(DataStore).Assembly.GetType(typeName);
                if (type == null || type.Namespace != typeof(DataStore).Namespace ||
                    new System.Reflection.AssemblyName(assemblyName).Name != typeof(DataStore).Assembly.GetName().Name)
                {
                    throw new SerializationException("Unexpected type in a .dat file: " + typeName);
                }
                return type;
            }
        }

        #region IDeserializationCallback Members

        /// <summary>
        /// Runs after BinaryFormatter rebuilds the graph and does nothing, so a store loaded from
        /// .dat is used as read.
        /// </summary>
        public void OnDeserialization(object sender)
        {
        }

        #endregion

        public bool hasVersion(string currentVersion)
        {
            return versions.hasVersion(currentVersion);
        }

        public void ExportToHtml(ParamInfo.UseExternal type, string htmlFullFileName)
        {
            ExportToHtmlDo(type, htmlFullFileName);
        }

        /// <summary>
        /// Replaces everything from the last dot of m_fullFileName with .html, e.g. docs/app.v2.xml
        /// gives docs/app.v2.html. The dot may lie in a folder name, e.g. my.docs/readme gives
        /// my.html, and a name with no dot makes Remove(-1) throw ArgumentOutOfRangeException.
        /// </summary>
        public void ExportToHtml(ParamInfo.UseExternal type)
        {
            int lastIndex    = m_fullFileName.LastIndexOf(".");
            String fileName = m_fullFileName.Remove(lastIndex);
            fileName += ".html";
            ExportToHtmlDo(type, fileName);
        }

        /// <summary>
        /// css builds the whole document with the policies' stylesheet and writes it to
        /// htmlFullFileName; xslt ignores htmlFullFileName and hands the data file at
        /// m_fullFileName to BuilderXml; none matches neither branch and writes nothing. Only the
        /// XSLT step and the final write catch exceptions, so one from BuilderHtml reaches the
        /// caller.
        /// </summary>
        public void ExportToHtmlDo(ParamInfo.UseExternal type, string htmlFullFileName)
        {
            if (type == ParamInfo.UseExternal.css)
            {
                string cssFile = XMLInfoPolicies.Instance.StyleSheet;
                BuilderHtml builderHtml = new BuilderHtml(cssFile);
                builderHtml.Add(this.projectDescription);
                builderHtml.Add(this.requirementsHardware);
                builderHtml.Add(this.requirementsSoftware);
                builderHtml.Add(this.requirementsOther);
                builderHtml.Add(this.configSteps);
                builderHtml.Add(this.installation);
                builderHtml.Add(this.versions);
                builderHtml.Add(this.deliverables);
                builderHtml.Add(this.simpleTabs);

                writeExport(htmlFullFileName, builderHtml.BuildHtmlDoc(this.projectDescription.textBoxProjectNameText), " HTML");
            }
            else if (type == ParamInfo.UseExternal.xslt)
            {
                //transform XML using xsl
                BuilderXml builderXml = new BuilderXml(m_fullFileName);
                try
                {
                    builderXml.ApplyTransformation();
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show("Exception caught while trying to apply XSLT." + Environment.NewLine +
                           "More Info:" + Environment.NewLine + ex.Message + Environment.NewLine +
                           (ex.InnerException != null ? "More More Info:" + Environment.NewLine +
                           ex.InnerException.Message : ""), "Unexpected behavior",
                           MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Passes the same nine sections as the HTML export, in the same order, to BuilderText and
        /// writes the result to path; write failures are shown, not thrown.
        /// </summary>
        public void ExportToText(string path)
        {
            BuilderText builderText = new BuilderText(new List<Content> { this.projectDescription,
                this.requirementsHardware, this.requirementsSoftware, this.requirementsOther, this.configSteps,
                this.installation, this.versions, this.deliverables, this.simpleTabs });
            writeExport(path, builderText.BuildTextDoc(this.projectDescription.textBoxProjectNameText), "TEXT");
        }

        // Writes an exported document; a failure is shown to the user and not passed on.
        private static void writeExport(string path, string document, string format)
        {
            // Closed in finally as well as after Write, so the handle is released when Write
            // throws.
            TextWriter w = null;
            try
            {
                w = new StreamWriter(path);
                w.Write(document);
                w.Close();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Exception cought while trying to export as " + format + "." + Environment.NewLine +
                        "More Info:" + Environment.NewLine + ex.Message + Environment.NewLine +
                        (ex.InnerException != null ? "More More Info:" + Environment.NewLine +
                        ex.InnerException.Message : ""), "Unexpected behaviour",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                if (w != null)
                {
                    w.Close();
                }
            }
        }

        #region Granular reports
        // Changes Report
        public string getChangesReport(string version)
        {
            StringBuilder builder = new StringBuilder();
            string htmlscr = versions.createHtmlScrsDescriptionOnly(version);
            // An empty string from the versions section makes the whole report empty rather than a
            // lone project-name header, so callers can skip it.
            if (htmlscr.Length <= 0)
                return "";
            builder.Append(projectDescription.createHtmlProjectName());
            builder.Append(htmlscr);
            return builder.ToString();
        }

        ///System Requirements
        public string getSystemRequirements(string version)
        {
            StringBuilder builder = new StringBuilder();
            string software = requirementsSoftware.createHtmlSoftwareRequirements();
            string hardware = requirementsHardware.createHtmlHardwareRequirements();
            string other = requirementsOther.createHtmlOtherRequirements();
            // The header is added when at least one of the three lists produced text; e.g. empty
            // software and hardware with non-empty other still give a report.
            if (software.Length <= 0 && hardware.Length <= 0 && other.Length <= 0)
                return "";
            builder.Append(projectDescription.createHtmlProjectName());
            builder.Append(software);
            builder.Append(hardware);
            builder.Append(other);
            return builder.ToString();
        }

        ///Bugs Fixed Report
        public string getBugsFixedReport(string version)
        {
            // Produces exactly what getChangesReport produces: the same versions call, empty check
            // and header.
            StringBuilder builder = new StringBuilder();
            string htmlscr = versions.createHtmlScrsDescriptionOnly(version);
            if (htmlscr.Length <= 0)
                return "";
            builder.Append(projectDescription.createHtmlProjectName());
            builder.Append(htmlscr);
            return builder.ToString();
        }

        //Configuration Instructions
        public string getConfigurationInstructions(string version)
        {
            StringBuilder builder = new StringBuilder();
            // Unlike the reports above, this one always has the project-name header, even when the
            // steps produce no text; the installation and deliverables reports below do the same.
            builder.Append(projectDescription.createHtmlProjectName());
            builder.Append(configSteps.createHtmlConfigurationSteps());
            return builder.ToString();
        }

        ///Installation Instructions
        public string getInstallationInstructions(string version)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(projectDescription.createHtmlProjectName());
            builder.Append(installation.createHtmlInstallation());
            return builder.ToString();
        }

        ///Deliverables
        public string getDeliverables(string version)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(projectDescription.createHtmlProjectName());
            builder.Append(deliverables.createHtmlDeliverables());
            return builder.ToString();
        }

        ///Testing Instructions
        public string getTestingInstructions(string version)
        {
            StringBuilder builder = new StringBuilder();
            // Uses the SCR text with testing details; an empty one gives an empty report.
            string htmlscr = versions.createHtmlScrsWithTesting(version);
            if (htmlscr.Length <= 0)
                return "";
            builder.Append(projectDescription.createHtmlProjectName());
            builder.Append(htmlscr);
            return builder.ToString();
        }

        ///WhatsNew report 
        public string getWhatsNewReport(string version)
        {
            StringBuilder builder = new StringBuilder();
            // Uses the version-only text, with the same empty rule.
            string htmlscr = versions.createHtmlVersionOnly(version);
            if (htmlscr.Length <= 0)
                return "";
            builder.Append(projectDescription.createHtmlProjectName());
            builder.Append(htmlscr);
            return builder.ToString();
        }        
        #endregion
    }
}

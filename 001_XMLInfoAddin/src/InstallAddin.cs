/*
 * Runs as a setup installer that writes an add-in registration file beside the installed assembly
 * and deletes it on uninstall. Install loads an XML template embedded as a resource and sets the
 * text of every element named assembly to the AssemblyPath install parameter. It then saves the
 * result under the resource's name, and Uninstall rebuilds that same name to find the file.
 */
using System;
using System.Xml;
using System.Xml.Linq;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;
using System.Configuration;
using System.Configuration.Install;
using XMLInfoAddin.Properties;
using System.Collections.Generic;
using System.Linq;

namespace XMLInfoAddin
{
    /// <summary>
    /// Public and marked for the installer tool so Install and Uninstall run with the setup,
    /// reading parameters such as AssemblyPath from the install context.
    /// </summary>
    [RunInstaller(true)]
    public class InstallAddin : System.Configuration.Install.Installer
    {
        public override void Install(System.Collections.IDictionary stateSaver)
        {
            base.Install(stateSaver);
 
            XDocument addinXml = null;
            string assemblyPath = Context.Parameters["AssemblyPath"];
            
            // The assembly name gets XMLInfoAddin.addin appended with no separator, so an assembly
            // named Foo gives FooXMLInfoAddin.addin; that one string is both the resource name and
            // the output file name.
            string addinFile = Assembly.GetExecutingAssembly().GetName().Name + "XMLInfoAddin.addin";

            using (System.IO.Stream contentStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(addinFile))
            {
                addinXml = XDocument.Load(XmlReader.Create(contentStream));
            }

            {
                // Matches on the local name only, ignoring namespace and case, so Assembly and
                // ASSEMBLY elements are rewritten too.
                IEnumerable<XElement> assemblyElements =
                    from assemblyNode in addinXml.Descendants()
                        where assemblyNode.Name.LocalName.ToLower().Equals("assembly")
                        select assemblyNode;
                foreach (var assemblyNode in assemblyElements)
                {
                    // SetValue replaces the element's content with the path text; a missing
                    // AssemblyPath parameter gives null, which SetValue rejects with an exception.
                    assemblyNode.SetValue(assemblyPath);
                }
                // The rewritten XML goes to the file that Uninstall deletes, beside this assembly.
                string result = addinXml.ToString();
                System.IO.File.WriteAllText(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), addinFile), result);
            }
        }

        public override void Uninstall(System.Collections.IDictionary stateSaver)
        {
            base.Uninstall(stateSaver);

            string assemblyPath = Context.Parameters["AssemblyPath"];

            // The file Install wrote beside this assembly, whatever the working directory is.
            string addinFile = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
                Assembly.GetExecutingAssembly().GetName().Name + "XMLInfoAddin.addin");

            // Any failure while deleting is swallowed, so uninstall goes on even if the file is
            // locked.
            try
            {
                if (System.IO.File.Exists(addinFile))
                {
                    System.IO.File.Delete(addinFile);
                }
            }
            catch (Exception)
            {
            }
        }
        public override void Rollback(System.Collections.IDictionary stateSaver)
        {
            base.Rollback(stateSaver);
        }
    }
}

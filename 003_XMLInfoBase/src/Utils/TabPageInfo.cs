/*
 * Pairs a WinForms TabPage with a name, a readable description, a Use flag and a list of attached
 * objects. Each constructor sets the name first and then calls setDescription, which picks fixed
 * description text by matching that name exactly. The three-argument form then overwrites that
 * choice with the caller's text. Disable empties the attached list and lets go of the page.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace XMLInfoBase.Utils
{
    class TabPageInfo
    {
        /// <summary>
        /// Every constructor sets this page, and Disable can clear it.
        /// </summary>
        TabPage m_page;
        /// <summary>
        /// The list only holds references to objects added through Add; it does not create or
        /// dispose them.
        /// </summary>
        List<object> m_objects;
        string m_pageName;
        string m_pageDescription;
        /// <summary>
        /// Use starts false because no constructor sets it.
        /// </summary>
        bool m_use;

        public string PageName
        {
            get { return m_pageName; }
            set { m_pageName = value; }
        }
        public string PageDescription
        {
            get { return m_pageDescription; }
            set { m_pageDescription = value; }
        }
        public bool Use
        {
            get { return m_use; }
            set { m_use = value; }
        }
        
        //=================================================
        public TabPageInfo(TabPage page)
        {
            // The name must be set before setDescription runs, because the description is chosen
            // from it.
            m_pageName = page.Name;
            m_page = page;
            setDescription();
            m_objects = new List<object>();
        }
        //=================================================
        public TabPageInfo(TabPage page, String pageName)
        {
            // A custom name changes the description lookup. For example, "tabPageDocs" finds the
            // documents text, while "Docs" gets the default text.
            m_pageName = pageName;
            m_page = page;
            setDescription();
            m_objects = new List<object>();
        }
        //=================================================
        public TabPageInfo(TabPage page, String pageName, String pageDescription)
        {
            m_pageName = pageName;
            m_page = page;
            setDescription();
            // The given description replaces the one setDescription picks.
            m_pageDescription = pageDescription;
            m_objects = new List<object>();
        }
        //=================================================
        public void Add(object obj)
        {
            m_objects.Add(obj);
        }
        //=================================================
        public void Remove(object obj)
        {
            // List.Remove takes out only the first matching reference, and an object that is not
            // in the list is ignored.
            m_objects.Remove(obj);
        }
        //=================================================
        public void Disable()
        {
            // Entries are removed from the end back to the start. The page is cleared inside the
            // loop, so it is only released when at least one object was attached.
            for (int i = m_objects.Count - 1; i >= 0; i--)
            {
                m_objects.RemoveAt(i);
                m_page = null;
            }
        }
        //=================================================
        private void setDescription()
        {
            // Matching is exact and case-sensitive against the current m_pageName.
            switch (m_pageName)
            {
                case "tabPageDescription":
                    m_pageDescription = "Use it to set the name of the project, its parrent initioal documentation and a description. Should allways be ON!";
                    break;
                case "tabPageRequirements":
                    m_pageDescription = "Three tables provide acces to \"Harware\", \"Software\" and \"Other\" reqirements. Provide neme value and description for the reqirements that you need to capture";
                    break;
                case "tabPageConfiguration":
                    m_pageDescription = "Step by step configuration. Add and remove steps as needed.";
                    break;
                case "tabPageInstallation":
                    m_pageDescription = "Step by step installation instructions. Add and remove steps as needed.";
                    break;
                case "tabPageVersions":
                    m_pageDescription = "Versions information described by a name, a Specification Doc and Manual (or SysAdmin doc).  Diferent versions have their own description capturing the resons for the version's existence.  Versions may have SCRs.  An SCR (Software Correction Request) can be defined in another tool and information can be captured about what it is, how it was addressed and how to prepare/run/verify results for testing it";
                    break;
                case "tabPageDeliverables":
                    m_pageDescription = "Capture full path, the last modification date and the size of the files to be delivered.";
                    break;
                case "tabPageDocs":
                    m_pageDescription = "Documents and any other references that will be part of the delivery/installtion for this project (application).";
                    break;
                case "tabPageSupport":
                    m_pageDescription = "Support that the customers will have when using this application/solution.";
                    break;
                case "tabPageTraining":
                    m_pageDescription = "Training that will be provided to the customers using this application/solution.";
                    break;
                case "tabPageThirdParty":
                    m_pageDescription = "Third party applicable information related to the application/solution.";
                    break;
                case "tabPageLegalNotices":
                    m_pageDescription = "Legal information applying to this application/solution.";
                    break;
                // Any name not listed above, including null, gets this text.
                default:
                    m_pageDescription = "NO DESCription provided.";
                    break;
            }

        }
    }
}

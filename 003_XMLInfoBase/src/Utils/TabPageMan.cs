/*
 * Keeps an ordered list of TabPageInfo entries for one XMLInfoView frame. Both Add and Disable are
 * private, so only code inside this class can change the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

using XMLInfoBase.Data;
using XMLInfoBase.GUI;

namespace XMLInfoBase.Utils
{
    #region class TabPageMan
    [Serializable]
    class TabPageMan
    {
        #region Members
        List<TabPageInfo> m_pages;
        XMLInfoView m_mainFrame;
        #endregion Members

        #region CTOR
        // ------------------------------------------------------------------
        public TabPageMan(XMLInfoView mainFrame)
        {
            m_mainFrame = mainFrame;
            m_pages = new List<TabPageInfo>();
        }
        #endregion CTOR

        // ------------------------------------------------------------------
        void Add(TabPageInfo newPage)
        {
            m_pages.Add(newPage);
        }
        // ------------------------------------------------------------------
        void Disable(int pageIndex)
        {
            // The entry is disabled, dropping its objects and page, before it is removed; the
            // entries after it then shift down one index. An index outside the list makes
            // ElementAt throw.
            m_pages.ElementAt(pageIndex).Disable();
            m_pages.RemoveAt(pageIndex);
        }
    }
    #endregion class TabPageMan
}

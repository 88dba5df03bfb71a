/*
 * Builds a plain-text document. BuildTextDoc writes a level-one title heading, then the text each
 * Content item returns from createTextContent, in list order, then a fixed end-of-document line.
 * The public static helpers format the pieces such text is made of: headings at four levels,
 * single content lines, and step or requirement lists that stop at the first null array slot. The
 * constructor keeps the caller's list by reference, so items added through Add or by the caller
 * both appear in the next BuildTextDoc.
 */
#region Usings
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using XMLInfoBase.Data;
using XMLInfoBase.Utils;
#endregion

namespace XMLInfoBase.Builders
{
    class BuilderText
    {
        #region Static Members
        /// <summary>
        /// Both fields hold Environment.NewLine. They are public and not readonly, so assigning a
        /// new value to CRLF changes every line break this class writes after that.
        /// </summary>
        public static string CRLF = Environment.NewLine;
        public static string BR = Environment.NewLine;

        /// <summary>
        /// These are the delimiters for MakeTitleTag and MakeTailTag. Each pairs a run of marker
        /// characters with two tabs on the side facing the text.
        /// </summary>
        private static string HeadStartTag = "<============" + "\t\t";
        private static string HeadEndTag = "\t\t============>";
        private static string TailStartTag = "-------------" + "\t\t";
        private static string TailEndTag = "\t\t---------------";
        #endregion Static Members

        #region Members
        /// <summary>
        /// This is the same list object the constructor received, not a copy, so Add also grows the
        /// caller's list.
        /// </summary>
        List<Content> m_data;
        #endregion Members

        #region CTOR
        // ---------------------------------------------------------------
        public BuilderText(List<Content> data)
        {
            m_data = data;
        }
        // ------------------------------------------------------------------
        public void Add(Content data)
        {
            m_data.Add(data);
        }
        // ------------------------------------------------------------------
        public String BuildTextDoc(String docName)
        {
            StringBuilder sb = new StringBuilder();

            // With an empty list the result holds only this title block and the end line.
            sb.Append(MakeTextDocStart(docName));
            for (int i = 0; i < m_data.Count; i++)
            {
                // Items are appended back to back in list order, and nothing is inserted between
                // them. Any separation must come from each item's own text.
                sb.Append(m_data[i].createTextContent());
            }
            sb.Append(MakeTextDocEnd());
            
            return sb.ToString();
        }
        #endregion CTOR

        #region Utility Methods
        // ------------------------------------------------------------------
        private static string MakeTitleTag(string what)
        {
            // The second line underlines the title with one '=' per character. For example,
            // "Intro" (5 chars) gives a second line made of TailStartTag, "=====", TailEndTag and
            // a line break.
            return (
                        HeadStartTag
                        + what
                        + HeadEndTag
                        + CRLF
                        + TailStartTag
                        + (new string('=', (what.Length)))
                        + TailEndTag
                        + CRLF
                        );
        }
        // ------------------------------------------------------------------
        private static string MakeTailTag(string what)
        {
            return (TailStartTag + what + TailEndTag);
        }
        // ------------------------------------------------------------------
        public static string MakeContent(string content)
        {
            return (content + CRLF);
        }
        // ------------------------------------------------------------------
        // A caption, then one numbered line a step; the first null slot ends the list.
        public static string MakeSteps(string caption, NameValue[] steps)
        {
            // The caption is left out as well when there is nothing to list, so an empty section
            // leaves no text at all.
            if ((steps == null) || (steps.Length <= 0) || (steps[0] == null))
            {
                return "";
            }
            StringBuilder sb = new StringBuilder(MakeH3(caption));
            for (int i = 0; i < steps.Length && steps[i] != null; i++)
            {
                // Numbers are the array index plus one. For example, slots [a, b, null, c] give
                // lines "1. " and "2. ", and c is never reached.
                sb.Append(MakeContent((i + 1).ToString() + ". " + steps[i].Name + ":    " + steps[i].Value));
            }
            return sb.ToString();
        }
        // ------------------------------------------------------------------
        // A caption, then one line a requirement; the first null slot ends the list.
        public static string MakeRequirements(string caption, Requirement[] requirements)
        {
            if ((requirements == null) || (requirements.Length <= 0) || (requirements[0] == null))
            {
                return "";
            }
            StringBuilder sb = new StringBuilder(MakeH3(caption));
            for (int i = 0; i < requirements.Length && requirements[i] != null; i++)
            {
                // Unlike steps, requirement lines carry no number. Name, value and comments are
                // joined in that order by four spaces.
                sb.Append(MakeContent(requirements[i].Name + ":    " + requirements[i].Value + "    " + requirements[i].Comments));
            }
            return sb.ToString();
        }
        // ------------------------------------------------------------------
        public static string MakeH1(string what)
        {
            // The four heading levels differ only in their marker character: '#' for level one,
            // '=' for two, '-' for three, '.' for four. Each heading ends with a line break.
            return ( "#####  " + what + "  #####" + CRLF);
        }
        // ------------------------------------------------------------------
        public static string MakeH2(string what)
        {
            return ("=====  " + what + "  =====" + CRLF);
        }
        // ------------------------------------------------------------------
        public static string MakeH3(string what)
        {
            return ("-----  " + what + "  -----" + CRLF);
        }
        // ------------------------------------------------------------------
        public static string MakeH4(string what)
        {
            return (".....  " + what + "  ....." + CRLF);
        }
        // ------------------------------------------------------------------
        private static string MakeTextDocStart(string docTitle)
        {
            // The title heading gets an empty line both before and after it.
            return (CRLF + MakeH1(docTitle) + CRLF);
        }
        // ------------------------------------------------------------------
        private static string MakeTextDocEnd()
        {
            return ("==========================    END DOC  ===========================" + CRLF);
        }
        #endregion Utility Methods
    }
}

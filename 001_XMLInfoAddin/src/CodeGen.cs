/*
 * Declares an empty class with a parameterless constructor that does nothing.
 */
using EnvDTE;
using EnvDTE80;
using Microsoft.Win32;
using System.Windows.Forms;
using Microsoft.VisualStudio.CommandBars;
using XMLInfoBase.GUI;

namespace XMLInfoAddin
{
    class CodeGen
    {
        public CodeGen()
        {

        }
    }
}

/*
 * Declares a TabPage subclass with no members beyond the base control.
 */
using System.Windows.Forms;

namespace XmlGen
{
    public class GenTabPage : TabPage
    {
        public GenTabPage()
        {
        }
    }
}

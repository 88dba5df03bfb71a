using System;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using XMLInfoBase.Utils;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace XMLInfoTests
{
    // Reaches the forms' private handlers and fields the way the designer wires them, and closes
    // a modal form that a handler opens, so no test waits on a window.
    static class Ui
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static object Call(object target, string method, params object[] args)
        {
            Type type = target as Type ?? target.GetType();
            try
            {
                return type.GetMethod(method, All).Invoke(target is Type ? null : target, args);
            }
            catch (TargetInvocationException ex)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, All).GetValue(target);
        }

        public static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, All).SetValue(target, value);
        }

        // Runs inspect on the first modal form of type T once it shows, then closes it.
        public static Timer CloseWhenShown<T>(Action<T> inspect) where T : Form
        {
            return WhenShown(form => form is T && form.Modal, form =>
            {
                try { inspect((T)form); }
                finally
                {
                    XMLInfoPolicies.Instance.IsDirty = false;
                    form.Close();
                }
            });
        }

        // Runs act on the first visible open form that matches, once.
        public static Timer WhenShown(Func<Form, bool> match, Action<Form> act)
        {
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Visible && match(form))
                    {
                        timer.Stop();
                        act(form);
                        return;
                    }
                }
            };
            timer.Start();
            return timer;
        }

        // Clicks the button with this text on a form, such as a message box's "No".
        public static void Click(Form form, string button)
        {
            foreach (Control control in form.Controls)
            {
                if (control is Button && control.Text == button)
                    ((Button)control).PerformClick();
            }
        }

        // Whether the control lies wholly inside the form's client area, where a user can reach it.
        public static bool InWindow(Form form, Control control)
        {
            return form.ClientRectangle.Contains(form.RectangleToClient(control.Parent.RectangleToScreen(control.Bounds)));
        }

        // Answers the next file dialog with this file name, as a user types it and clicks Open.
        public static Timer ChooseFile(string fileName)
        {
            return WhenShown(form => form.GetType().Name == "DialogForm", form =>
            {
                foreach (Control control in form.Controls)
                {
                    if (control.GetType() == typeof(ComboBox) && ((ComboBox)control).DropDownStyle == ComboBoxStyle.DropDown)
                        control.Text = fileName;
                }
                Click(form, "Open");
            });
        }

        // Runs act, closing a message box that it shows; returns the box's title, or null.
        public static string MessageOf(Action act)
        {
            string shown = null;
            Timer timer = WhenShown(form => form.GetType().Name == "MessageBoxForm", form => { shown = form.Text; form.Close(); });
            act();
            timer.Stop();
            return shown;
        }

        // Reads the settings back from the saved user settings file.
        public static void ReloadSettings()
        {
            Call(Call(typeof(XMLInfoPolicies).Assembly.GetType("XMLInfoBase.Properties.Settings"), "get_Default"), "Reload");
            XMLInfoPolicies.Instance.Reload();
        }

        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "xmlinfo-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}

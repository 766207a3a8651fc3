/*
 * Helpers that let the host tests find and drive the host's windows. NextForm waits for a form of
 * a given type to be open, visible and given a handle. On runs code on a control's own thread
 * through Invoke and retries while the handle is being created. Property reads any instance
 * property by reflection, and Descendants walks a control tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace InstrumentHost.Tests
{
    /// <summary>The host's windows as the tests find and drive them.</summary>
    internal static class Windows
    {
        public static object Property(object target, string name)
        {
            // Non-public instance properties are included; First throws when no property has that
            // name.
            return target.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).First(p => p.Name == name).GetValue(target, null);
        }

        public static IEnumerable<Control> Descendants(Control parent)
        {
            // Yields lazily in depth-first order: each child comes before its own descendants, and
            // those come before the child's next sibling.
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (var descendant in Descendants(child))
                {
                    yield return descendant;
                }
            }
        }

        public static Form NextForm(string typeName)
        {
            Form form = null;
            // The form is captured inside the condition so the one found can be returned; on
            // timeout the message lists the titles of all open forms.
            Assert.True(CoreFixture.WaitFor(() => (form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == typeName && f.Visible && f.IsHandleCreated)) != null),
                typeName + " did not open: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.Text)));
            return form;
        }

        public static void On(Control control, Action action)
        {
            // The action is wrapped as a function returning true so that both overloads share the
            // same retry loop.
            On(control, () =>
            {
                action();
                return true;
            });
        }

        /// <summary>Runs the action on the window's thread; a window that is just (re)creating its handle is waited for.</summary>
        public static T On<T>(Control control, Func<T> action)
        {
            var deadline = DateTime.Now.AddSeconds(10);
            while (true)
            {
                try
                {
                    // Invoke throws InvalidOperationException while the control has no window
                    // handle; the call is retried every 50 ms.
                    return (T)control.Invoke(action);
                }
                catch (InvalidOperationException) when (!control.IsDisposed && DateTime.Now < deadline)
                {
                    System.Threading.Thread.Sleep(50);
                }
            }
        }
    }
}

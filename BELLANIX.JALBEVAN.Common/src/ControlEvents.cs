/*
 * Applies style set names to a form's designer fields from a text file called StyleSetDef.txt.
 * ApplyStyleSet first builds a map from field name to style set name using only the lines for this
 * form. It then uses reflection to find the form's first InboxControlStyler field. Each field
 * named in the map gets its own StyleSetName property set. A field without that property is
 * instead registered with the styler, if it is one of the listed control types.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.AppStyling.Runtime;

namespace BELLANIX.JALBEVAN.Common
{
    /// <summary>
    /// Control events
    /// </summary>
    public class ControlEvents
    {
        /// <summary>
        /// Apply StyleSet (Inbox color scheme) to a Form and its controls
        /// </summary>
        /// <param name="frm">Form</param>
        static public void ApplyStyleSet(Form frm)
        {
            // The file is looked up beside the entry assembly, not in the working directory. If it
            // is missing, the form is left unchanged.
            string strfile = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "StyleSetDef.txt");
            if (!File.Exists(strfile))
                return;

            //--- StyleSetDef.txt ---
            // Lines starting with "!" are skipped.
            // The part before the first "!" is: Form Name:Field Name:StyleSetName

            Dictionary<string, string> dicStyleSets = new Dictionary<string, string>();

            // Worked line: "MainForm:btnOk:Primary ! note" splits on "!" into
            // "MainForm:btnOk:Primary " and a comment. Splitting that on ":" gives form
            // "MainForm", key "btnOk" and style set "Primary".
            foreach (var line in File.ReadAllLines(strfile))
            {
                string s = line.Trim();

                if (s.StartsWith("!"))
                    continue;

                string[] items = s.Split("!".ToArray());
                if (items.Length < 1)
                    continue;

                string[] fitems = items[0].Split(":".ToArray());
                // Form names are compared to frm.Name with case-sensitive equality. A line with
                // only a form name adds no entry.
                if (fitems.Length < 1 || fitems[0].Trim() != frm.Name)
                    continue;

                // A two-part line such as "MainForm:btnOk" maps the field to an empty style set
                // name.
                if (fitems.Length >= 2)
                {
                    string sname = fitems[1].Trim();
                    string sstyleset = "";
                    if (fitems.Length >= 3)
                    {
                        sstyleset = fitems[2].Trim();
                    }
                    // Add throws ArgumentException when the same field name is listed twice for
                    // one form, which aborts the whole method.
                    dicStyleSets.Add(sname, sstyleset);
                }
            }

            Type frmtype = frm.GetType();

            // Get InboxControlStyler in the Form
            InboxControlStyler ics = null;
            // GetFields with these flags does not return private fields declared in base classes.
            // The styler must be exactly InboxControlStyler; a subclass is not matched.
            foreach (FieldInfo fi in frmtype.GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetField | BindingFlags.Public))
            {
                object fiobj = fi.GetValue(frm);
                if (fiobj != null && fiobj.GetType() == typeof(InboxControlStyler))
                {
                    ics = (InboxControlStyler)fiobj;
                    break;
                }
            }

            // Set component's StyleSetName
            foreach (FieldInfo fi in frmtype.GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetField | BindingFlags.Public))
            {
                object fiobj = fi.GetValue(frm);
                // Map keys are matched against field names, not Control.Name.
                if (fiobj != null && dicStyleSets.ContainsKey(fi.Name))
                {
                    Type tcomponent = fiobj.GetType();
                    PropertyInfo pi = tcomponent.GetProperty("StyleSetName");
                    if (pi != null)
                    {
                        // The new value is written to the same object held in fiobj.
                        pi.SetValue(fi.GetValue(frm), dicStyleSets[fi.Name], null);
                    }
                    else if (ics != null)
                    {
                        // A type qualifies either exactly or by deriving from a listed type, so a
                        // class derived from Button passes. Every listed type is a Control, so the
                        // cast holds.
                        if (InboxControlTypes.Contains(tcomponent) || InboxControlTypes.FirstOrDefault(t1 => tcomponent.IsSubclassOf(t1)) != null)
                        {
                            ics.SetStyleSettings((Control)fiobj, new InboxControlStyleSettings(dicStyleSets[fi.Name], DefaultableBoolean.Default));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only the styler fallback path in ApplyStyleSet reads this list.
        /// </summary>
        static private List<Type> InboxControlTypes = new List<Type>()
        {
            typeof(Button),
            typeof(CheckBox),
            typeof(ComboBox),
            typeof(DateTimePicker),
            typeof(Form),
            typeof(GroupBox),
            typeof(LinkLabel),
            typeof(ListBox),
            typeof(ListView),
            typeof(MonthCalendar),
            typeof(Panel),
            typeof(PictureBox),
            typeof(PropertyGrid),
            typeof(RadioButton),
            typeof(RichTextBox),
            typeof(SplitContainer),
            typeof(Splitter),
            typeof(TabControl),
            typeof(TextBox),
            typeof(TrackBar),
            typeof(TreeView),
            typeof(UserControl),
            typeof(Label),
        };

        /// <summary>
        /// Add KeyClick Event to Form and its controls
        /// </summary>
        /// <param name="frm">Form</param>
        static public void AddKeyClickEvent(Form frm)
        {
        }

        /// <summary>
        /// Add KeyClick Event to control and its contained controls
        /// </summary>
        /// <param name="ctl">Control</param>
        static private void AddKeyClickEvent(Control ctl)
        {
        }

        /// <summary>
        /// Event occured when key up
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">KeyEventArgs</param>
        static private void frm_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Event occured when key up
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">KeyEventArgs</param>
        static private void ctl_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Event occured when click
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        static private void ctl_Click(object sender, EventArgs e)
        {
        }
    }
}

/*
 * Walks a WinForms control tree and, for each control, picks one handler by its runtime type. The
 * button, label and plain GroupBox handlers replace the control's Text with the result of looking
 * that Text up as a key in QuabeLor.Regional.Translator. Each control is visited before its
 * children, and a Viewer stops the walk for itself and its whole subtree. Because text is replaced
 * in place, translating it twice would use the translated string as a new key, so buttons carry a
 * flag against that and MioLabel has an opt-out.
 */
#region Usings

using System;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.Common;

#endregion

namespace QuabeLor.Forms.FormBases
{
    public class FormsTranslator
    {
        public static void TranslateControls(Control control)
        {
            // Returning before the loop means nothing inside a Viewer is visited either.
            if (control is Viewer) return;
            TranslateControl(control);

            // Each child and its whole subtree are handled before the next sibling.
            for (int i = 0; i < control.Controls.Count; i++)
                TranslateControls(control.Controls[i]);
        }
        private static void TranslateControl(Control control)
        {
            // Only the first matching branch runs. The MioBotao test walks base types, so
            // subclasses of MioBotao also match, while the MioGroupBox, CLabel and MioLabel tests
            // need the exact type; any other Label subclass matches none of these branches.
            if (IsFromControl(typeof(MioBotao), control))
            {
                TranslateButton((MioBotao)control);
            }
            else if (control.GetType() == typeof(QuabeLor.Forms.Containers.MioGroupBox))
            {
                // Because this test comes before the general GroupBox branch, an exact MioGroupBox
                // goes to its own overload and never reaches the overload that rewrites Text.
                TranslateGroupBox((QuabeLor.Forms.Containers.MioGroupBox)control);
            }
            else if (control.GetType().IsSubclassOf(typeof(Label)) && control.GetType().Equals(typeof(CLabel)))
            {
                TranslateLabel((CLabel)control);
            }
            else if (control.GetType().IsSubclassOf(typeof(Label)) && control.GetType().Equals(typeof(MioLabel)))
            {
                TranslateLabel((MioLabel)control);
            }
            else if (control.GetType().IsSubclassOf(typeof(GroupBox)))
            {
                TranslateGroupBox((GroupBox)control);
            }
            else if (control.GetType().IsSubclassOf(typeof(CheckBox)))
            {
                TranslateCheckBox((CheckBox)control);
            }
            else if (control.GetType().IsSubclassOf(typeof(Form)))
            {
                TranslateForm((Form)control);
            }
            else if (control.GetType().IsSubclassOf(typeof(RadioButton)))
            {
                TranslateRadioButton((RadioButton)control);
            }
            else if (control.GetType().IsSubclassOf(typeof(DataGridView)))
            {
                TranslateDataGrid((DataGridView)control);
            }
            else if (control.GetType().IsSubclassOf(typeof(TabControl)))
            {
                TranslateTabControl((TabControl)control);
            }
            else if (control.GetType().IsSubclassOf(typeof(MenuStrip)))
            {
                TranslateMenu((MenuStrip)control);
            }
            else if (control.GetType().IsSubclassOf(typeof(ToolStrip)))
            {
                TranslateToolBar((ToolStrip)control);
            }
        }

        private static void TranslateToolStripMenuItem(ToolStripMenuItem menu)
        {
            return;
        }

        private static void TranslateMenu(MenuStrip menu)
        {
            return;
        }

        private static void TranslateToolBar(ToolStrip tb)
        {
            return;
        }

        private static void TranslateTabControl(TabControl tab)
        {
            return;
        }

        private static void TranslateDataGrid(DataGridView grid)
        {
            return;
        }

        private static void TranslateRadioButton(RadioButton obj)
        {
            return;
        }
        private static void TranslateForm(Form obj)
        {
            return;
        }

        private static void TranslateCheckBox(CheckBox obj)
        {
            return;
        }

        private static void TranslateGroupBox(QuabeLor.Forms.Containers.MioGroupBox groupBox)
        {
            return;
        }

        private static void TranslateGroupBox(GroupBox groupBox)
        {
            groupBox.Text = Translate(groupBox.Text);
        }

        private static void TranslateButton(MioBotao button)
        {
            // The flag makes a second pass over the same form leave already translated text alone.
            if (button.IsTranslated) return;
            button.Text = Translate(button.Text);
            button.IsTranslated = true;
        }

        private static void TranslateLabel(MioLabel label)
        {
            // Labels with DoNotTranslate set keep their text as it is.
            if (label.DoNotTranslate) return;
            label.Text = Translate(label.Text);
        }

        private static void TranslateLabel(CLabel label)
        {
            label.Text = Translate(label.Text);
        }

        private static bool IsFromControl(Type type, Control control)
        {
            return IsSameType(type, control.GetType());
        }
        private static bool IsSameType(Type tipo, Type control)
        {
            // Climbs BaseType one step per call and stops at Control, which every type passed in
            // from IsFromControl derives from; it returns true only if tipo appears on that chain.
            if (control.Equals(tipo)) return true;
            else if (control.Equals(typeof(Control))) return false;
            else return IsSameType(tipo, control.BaseType);
        }
        public static string Translate(string Key)
        {
            return QuabeLor.Regional.Translator.Translate(Key);
        }
    }
}

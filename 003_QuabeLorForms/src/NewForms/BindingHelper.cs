/*
 * Ties WinForms controls to properties of a data object named by string. Bind, BindCheckBox and
 * BindUpAndDown first drop an older binding of the same control property to the same member, so
 * calls can be repeated, then add a new Binding. Bind also tunes numeric text boxes by the
 * property's type and writes defaults into null or empty-date properties. BindCombo uses no
 * Binding: it writes the combo's SelectedValue back through a handler kept in the combo's Tag.
 * Each of them ends with VerificaBloqueio, which can only disable a control, never enable it.
 */
using Core.Utils;
using QuabeLor.Data;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.NewForms.CommonControls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Business;
using System.Reflection;
using QuabeLor.Applications;

namespace QuabeLor.Forms.NewForms
{
    public class BindingHelper
    {
        /// <summary>
        /// One shared no-op Format handler; removing it before adding keeps at most one copy on a
        /// binding.
        /// </summary>
        private static ConvertEventHandler emptyFormat = delegate(object p, ConvertEventArgs j) { };

        public static void Bind(System.Windows.Forms.Control control, string controlPropertyName, object dataSource, string propertyName)
        {

            // Matching is by control property and member name only, so a binding of that pair to a
            // different data source is removed as well.
            RemoveBindIfExists(control, controlPropertyName, propertyName);
            Binding _Binding = new Binding(controlPropertyName, dataSource, propertyName);
            _Binding.BindingComplete += new BindingCompleteEventHandler(bind_BindingComplete);
            _Binding.Format += new ConvertEventHandler(bind_Format);
            _Binding.Parse += new ConvertEventHandler(bind_Parse);
            
            control.DataBindings.Add(_Binding);
            // Type-based tuning, traced: a decimal property on a CTextBox gets right alignment
            // only; double or float also sets OnlyNumbers; int or long sets OnlyNumbers and keeps
            // the alignment. The numeric up-down controls only get right alignment, and only for
            // the three floating types.
            if (
                (control is CommonControls.CTextBox) ||
                (control is CommonControls.CNumericUpAndDown) ||
                (control is CommonControls.CNumericUpAndDownInt)
                )
                if (

                    ReflectionUtils.GetPropertyType(dataSource, propertyName) == typeof(decimal) ||
                    ReflectionUtils.GetPropertyType(dataSource, propertyName) == typeof(double) ||
                    ReflectionUtils.GetPropertyType(dataSource, propertyName) == typeof(float)

                    )
                {
                    //Alinha o campo à direita e só permite numeros
                    if (control is CommonControls.CTextBox)
                    {
                        (control as CommonControls.CTextBox).TextAlign = HorizontalAlignment.Right;
                        _Binding.Format -= emptyFormat;
                        _Binding.Format += emptyFormat;

                        if (
                        ReflectionUtils.GetPropertyType(dataSource, propertyName) == typeof(Double) ||
                        ReflectionUtils.GetPropertyType(dataSource, propertyName) == typeof(float)
                        )
                        {
                            (control as CommonControls.CTextBox).OnlyNumbers = true;
                        }
                    }
                    //Alinha o campo à direita 
                    if (control is CommonControls.CNumericUpAndDown)
                    {
                        (control as CommonControls.CNumericUpAndDown).TextAlign = HorizontalAlignment.Right;
                    }
                    else
                        if (control is CommonControls.CNumericUpAndDownInt)
                            (control as CommonControls.CNumericUpAndDownInt).TextAlign = HorizontalAlignment.Right;
                }
                else
                    if (

                        ReflectionUtils.GetPropertyType(dataSource, propertyName) == typeof(int) ||
                        ReflectionUtils.GetPropertyType(dataSource, propertyName) == typeof(long)
                        )
                    {
                        //Só permite numeros
                        if (control is CommonControls.CTextBox)
                        {
                            (control as CommonControls.CTextBox).OnlyNumbers = true;
                        }
                    }
            // Runs after the binding is added and writes into the data source, not the control.
            SetPropertyDefault(dataSource, propertyName);

            // VerificaBloqueio returns either false or the value passed in, so this assignment can
            // only turn the control off.
            bool _result = VerificaBloqueio(control.Enabled, dataSource, propertyName);
            if (_result != control.Enabled)
                control.Enabled = _result;
        }

        static void bind_Parse(object sender, ConvertEventArgs e)
        {
        }

        static void bind_Format(object sender, ConvertEventArgs e)
        {
            // Uma data vazia (DateTime.MinValue) mostra-se num DateTimePicker como a menor data que ele aceita: o seu MinDate.
            if (e.Value is DateTime && (DateTime)e.Value < DateTimePicker.MinimumDateTime && ((Binding)sender).Control is DateTimePicker)
                e.Value = ((DateTimePicker)((Binding)sender).Control).MinDate;
        }

        static void bind_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
           
        }

        /// <summary>
        /// Verifica se o controlo deve ficar bloqueado.
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        public static bool VerificaBloqueioControl(Control control)
        {
            // Any binding whose member is marked blocked makes the whole control blocked; with no
            // bindings the current Enabled is returned.
            for (int i = 0; i < control.DataBindings.Count; i++)
            {
                if (!BindingHelper.VerificaBloqueio(control.Enabled, control.DataBindings[i].DataSource, control.DataBindings[i].BindingMemberInfo.BindingMember))
                    return false;
            }
            return control.Enabled;
        }

        public static bool VerificaBloqueio(bool oldvalue, object dataSource, string propertyName)
        {
            // With the application flag off, nothing is blocked and oldvalue comes back unchanged.
            if (MioApplicationBase.Instance.VerificaBloqueados)
            {
                var AllProps = dataSource.GetType().GetProperties();

                // Every public property with exactly this name is checked, not only the first
                // found; matching properties without BloqueiaProp leave oldvalue as the result.
                var prop = Array.FindAll(AllProps, (p) => p.Name == propertyName);
                for (int i = 0; i < prop.Length; i++)
                {
                    if (Attribute.IsDefined(prop[i], typeof(BloqueiaProp)))
                    {
                        return false;
                    }
                }
            }
            return oldvalue;
        }


        /// <summary>
        /// Remove o bind do control caso este já exista, permitindo depois inserir um novo bind.
        /// </summary>
        /// <param name="control">Control que vai receber o bind.</param>
        /// <param name="controlPropertyName">Propriedade do control.</param>
        /// <param name="propertyName">Propriedade do filho</param>
        public static void RemoveBindIfExists(System.Windows.Forms.Control control, string controlPropertyName, string propertyName)
        {
            // Walks backwards so removing an entry does not shift the indexes still to visit.
            for (int i = control.DataBindings.Count - 1; i >= 0; i--)
            {
                Binding _Bind = control.DataBindings[i];
                if (_Bind.PropertyName == controlPropertyName && _Bind.BindingMemberInfo.BindingMember == propertyName)
                    control.DataBindings.Remove(_Bind);
            }
        }

        public static void BindCheckBox(CheckBox control, object dataSource, string propertyName)
        {
            RemoveBindIfExists(control, "Checked", propertyName);
            // Formatting is enabled, and OnPropertyChanged pushes each Checked change to the
            // source at once instead of when the control is validated.
            Binding _Binding = new Binding("Checked", dataSource, propertyName, true);
            _Binding.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            control.DataBindings.Add(_Binding);
            control.Enabled = VerificaBloqueio(control.Enabled, dataSource, propertyName);
        }

        /// <summary>
        /// Coloca o valor default na propriedade em questão.
        /// para String verifica se a propriedade é nula e insere empty.
        /// para DateTime verifica se a propriedade é minvalue ou 1800-01-01 e insere DateTime.Now.
        /// 
        /// </summary>
        /// <param name="dataSource"></param>
        /// <param name="propertyName"></param>
        public static void SetPropertyDefault(object dataSource, string propertyName)
        {
            // Example: a null string property becomes an empty string, and a DateTime property
            // holding the default value or the fixed date tested in IsNullDateTime becomes the
            // current time. Any other non-null value is left as it is.
            if (IsNullDateTime(dataSource, propertyName) || ReflectionUtils.GetPropertyValue(dataSource, propertyName) == null)
            {
                // The type code comes from the declared property type, so the default matches the
                // property rather than the null value.
                TypeCode type = ReflectionUtils.GetPropertyTypeCode(dataSource.GetType(), propertyName);
                ReflectionUtils.SetPropertyValue(dataSource, propertyName, GetDefaultValue(type));
            }
        }

        private static bool IsNullDateTime(object dataSource, string propertyName)
        {
            if (ReflectionUtils.GetPropertyTypeCode(dataSource.GetType(), propertyName) != TypeCode.DateTime)
                return false;
            // Only reached for DateTime properties, so the unboxing cast matches the stored type.
            DateTime data = (DateTime)ReflectionUtils.GetPropertyValue(dataSource, propertyName);
            return ((data == default(DateTime)) || (data == new DateTime(1800, 1, 1)));
        }
 
        static object GetDefaultValue(TypeCode tc)
        {
            // Every numeric code returns a boxed int 0, whatever the property's numeric type;
            // Object, DBNull, Empty and unlisted codes give null, so a null reference-type
            // property stays null.
            switch (tc)
            {

                case TypeCode.Boolean:
                    return false;
                case TypeCode.Char:
                    return ' ';
                case TypeCode.DBNull:
                    return null;
                case TypeCode.DateTime:
                    return DateTime.Now;
                case TypeCode.Empty:
                    return null;
                case TypeCode.SByte:
                case TypeCode.Byte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    return 0;
                case TypeCode.Object:
                    return null;
                case TypeCode.String:
                    return "";
                default:
                    return null;
            }
        }


        public static void BindUpAndDown(NumericUpDown control, object dataSource, string propertyName)
        {
            RemoveBindIfExists(control, "Value", propertyName);
            // Formatting is enabled on the Value binding, which keeps the default OnValidation
            // update mode, unlike BindCheckBox.
            Binding _Binding = new Binding("Value", dataSource, propertyName, true);

            control.DataBindings.Add(_Binding);
            control.Enabled = VerificaBloqueio(control.Enabled, dataSource, propertyName);
        }

        public static bool IsNullable(object dataSource, string propertyName)
        {
            // False for a null source and also when the lookup throws, e.g. GetProperty finds no
            // such property and reading PropertyType on the null result fails, or several
            // properties match the name.
            if (dataSource == null) return false;
            try
            {
                System.Reflection.PropertyInfo pi = dataSource.GetType().GetProperty(propertyName);

                return TypeUtils.IsNullable(pi.PropertyType);

            }
            catch (Exception ex)
            {
                Console.Write(ex);
                return false;
            }
        }

        public static void BindCombo(ComboBox cCombBox, object Parent, string PropertyName)
        {

            bool _passa = false;
            // The previous handler is kept in Tag so a second BindCombo on the same combo can
            // detach it before attaching the new one; a Tag that is not an EventHandler gives null
            // and nothing is detached.
            if (cCombBox.Tag != null)
            {
                cCombBox.SelectedValueChanged -= (cCombBox.Tag as EventHandler);
            }
            // _passa is captured by the handler and shared with this method, so it turns true as
            // soon as the handler runs once.
            cCombBox.Tag = new EventHandler(delegate(object p, EventArgs j)
                   {
                       object _Parent = Parent;

                       _passa = ValueChange(p as ComboBox, _Parent, PropertyName, _passa);                       
                   });

            cCombBox.SelectedValueChanged += (cCombBox.Tag as EventHandler);

            object _PropValue = ReflectionUtils.GetPropertyValue(Parent, PropertyName);
            // A null value selects the shared empty item; enum values are cast to int before being
            // set as SelectedValue.
            if (_PropValue == null)
                cCombBox.SelectedItem = ComboBoxIten.EmptyIten;
            else
            {
                Type pType = ReflectionUtils.GetPropertyType(Parent, PropertyName);
                if (pType.IsEnum)
                    cCombBox.SelectedValue = (int)_PropValue;
                else
                    cCombBox.SelectedValue = _PropValue;
            }

            // If selecting above already raised SelectedValueChanged, the value was written back;
            // otherwise it is written once here so the property matches what the combo shows.
            if (!_passa)
                ValueChange(cCombBox, Parent, PropertyName, _passa);

            // A combo with a single item has it selected, which, if that changes the selection,
            // raises SelectedValueChanged and writes that value to the property.
            if (cCombBox.Items.Count == 1)
                cCombBox.SelectedIndex = 0;

            cCombBox.Enabled = VerificaBloqueio(cCombBox.Enabled, Parent, PropertyName);
        }

        private static bool ValueChange(ComboBox cCombBox, object Parent, string PropertyName, bool _passa)
        {
            // Skipped while a CComboBox reports InListRefresh, so reloading its items does not
            // overwrite the property; the return is always true.
            if(!(cCombBox is CComboBox) || !(cCombBox as CComboBox).InListRefresh)
                ReflectionUtils.SetPropertyValue(Parent, PropertyName, cCombBox.SelectedValue);
            _passa = true;
            return _passa;
        }
    }

   
}

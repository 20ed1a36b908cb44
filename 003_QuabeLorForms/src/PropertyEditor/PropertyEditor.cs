using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Core.Utils;

namespace QuabeLor.Forms.PropertyEditor
{
    /// <summary>
    /// Uma linha de um editor de várias fichas: a caixa Active diz se a propriedade PropertyName muda;
    /// o valor escolhe-se numa lista (PossibleValues, mostrando ListProperty e valendo ListValue), numa
    /// caixa de verificação (propriedades bool) ou num campo de texto.
    /// </summary>
    public class PropertyEditor : UserControl
    {
        private readonly CheckBox chkActive = new CheckBox();
        private readonly ComboBox cmbValue = new ComboBox();
        private readonly CheckBox chkValue = new CheckBox();
        private readonly TextBox tbValue = new TextBox();
        private object _Object;
        private List<object> _PossibleValues;

        public PropertyEditor()
        {
            chkActive.AutoSize = true;
            chkActive.Location = new System.Drawing.Point(3, 3);
            chkActive.CheckedChanged += (s, e) =>
            {
                ValorControlo.Enabled = chkActive.Checked;
                if (OnActiveChange != null)
                    OnActiveChange(chkActive.Checked);
            };
            cmbValue.DropDownStyle = ComboBoxStyle.DropDownList;
            chkValue.AutoSize = true;
            Controls.AddRange(new Control[] { chkActive, cmbValue, chkValue, tbValue });
            ValueLeft = 150;
            Height = 26;
            Mostrar();
        }

        public event Sub<bool> OnActiveChange;

        private string _PropertyName;

        public string PropertyName
        {
            get { return _PropertyName; }
            set { _PropertyName = value; Mostrar(); }
        }
        public string ListProperty { get; set; }
        public string ListValue { get; set; }

        public string PropertyDescription
        {
            get { return chkActive.Text; }
            set { chkActive.Text = value; }
        }

        public bool Active
        {
            get { return chkActive.Checked; }
            set { chkActive.Checked = value; }
        }

        public int ValueLeft
        {
            get { return cmbValue.Left; }
            set { cmbValue.Left = chkValue.Left = tbValue.Left = value; }
        }

        /// <summary>Objecto modelo, que dá o tipo da propriedade.</summary>
        public object Object
        {
            get { return _Object; }
            set { _Object = value; Mostrar(); }
        }

        public List<object> PossibleValues
        {
            get { return _PossibleValues; }
            set
            {
                _PossibleValues = value;
                cmbValue.Items.Clear();
                if (value != null)
                    foreach (var x in value)
                        cmbValue.Items.Add(new Opcao(x, ListProperty));
                Mostrar();
            }
        }

        public PropertyInfo Property
        {
            get { return _Object == null || PropertyName == null ? null : ReflectionUtils.GetProperty(_Object.GetType(), PropertyName); }
        }

        /// <summary>O valor escolhido, no tipo da propriedade.</summary>
        public object Value
        {
            get
            {
                if (ValorControlo == cmbValue)
                {
                    var o = cmbValue.SelectedItem as Opcao;
                    if (o == null)
                        return null;
                    return string.IsNullOrEmpty(ListValue) ? o.Objecto : ReflectionUtils.GetPropertyValue(o.Objecto, ListValue);
                }
                if (ValorControlo == chkValue)
                    return chkValue.Checked;
                var tipo = Property == null ? typeof(string) : Nullable.GetUnderlyingType(Property.PropertyType) ?? Property.PropertyType;
                return tipo == typeof(string) ? tbValue.Text : Convert.ChangeType(tbValue.Text, tipo);
            }
        }

        private Control ValorControlo
        {
            get
            {
                if (_PossibleValues != null)
                    return cmbValue;
                if (Property != null && Property.PropertyType == typeof(bool))
                    return chkValue;
                return tbValue;
            }
        }

        /// <summary>A linha ganha o tamanho que o formulário lhe dá (já na escala do ecrã): o valor refaz-se nele.</summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            Mostrar();
        }

        /// <summary>
        /// Mostra o controlo do valor (o da lista, o da caixa ou o do texto) do tipo da propriedade, da margem
        /// ValueLeft à direita da linha; este e a caixa Active ficam ao meio da altura da linha.
        /// </summary>
        private void Mostrar()
        {
            var c = ValorControlo;
            foreach (var x in new Control[] { cmbValue, chkValue, tbValue })
            {
                x.Visible = x == c;
                x.Width = Math.Max(50, Width - ValueLeft - 3);
                x.Top = Math.Max(0, (Height - x.Height) / 2);
            }
            chkActive.Top = Math.Max(0, (Height - chkActive.Height) / 2);
            c.Enabled = chkActive.Checked;
        }

        private class Opcao
        {
            public Opcao(object objecto, string display)
            {
                Objecto = objecto;
                Nome = string.IsNullOrEmpty(display) ? Convert.ToString(objecto) : Convert.ToString(ReflectionUtils.GetPropertyValue(objecto, display));
            }

            public object Objecto { get; private set; }
            public string Nome { get; private set; }
            public override string ToString() { return Nome; }
        }
    }
}

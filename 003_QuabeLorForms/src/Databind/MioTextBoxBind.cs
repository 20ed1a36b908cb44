using System;
using QuabeLor.Forms.Common;
using System.Reflection;
using QuabeLor.Forms.NewForms;
using System.Windows.Forms;

// Namespace é "Nome do Projeto + .Forms + Local"
// no caso desse arquivo será QuabeLor.Forms.Databind
// para ser usado no programa seria - using QuabeLor.Forms.Databind;
namespace QuabeLor.Forms.Databind {
    // A classe recebe o controle MioTextBox e associa com o objeto na classe
    public class MioTextBoxBind {
        // Aqui são os campos do objeto
        private Control _parent;
        private object _dataSource;
        private string _propertyName;
        private PropertyInfo property;
        private Boolean onget = false;
        private Boolean onset = false;

        // Construtor que recebe o controle, o objeto e a propriedade na criação do objeto
        public MioTextBoxBind(MioIp parent, object dataSource, string propertyName) {
            // Both constructors store the control as Control, and the type is checked later to
            // choose the conversion.
            this._parent = parent;
            this._dataSource = dataSource;
            this._propertyName = propertyName;
            this.Init();
        }
        public MioTextBoxBind(MioTextBox parent, object dataSource, string propertyName) {
            this._parent = parent;
            this._dataSource = dataSource;
            this._propertyName = propertyName;
            this.Init();
        }

        // Retorna o objeto armazenado
        public object DataSource {
            get { return this._dataSource; }
        }
        // Retorna a propriedade do objeto que o controle foi associado
        public string PropertyName {
            get { return this._propertyName; }
        }

        // Evento que verifica se houve mudança na propriedade do controle
        // se houver, atribui ao objeto da classe o novo valor
        private void _parent_TextChanged(object sender, EventArgs e) { this.DataBingSet(); }

        // Método de inicialização da associação
        public void Init() {
            this.property = this._dataSource.GetType().GetProperty(this._propertyName);
            // A missing property leaves the binding inert with no handler attached.
            if (property == null) return;

            // The text box's DataType follows the property type; for any other type it keeps its
            // earlier DataType, and both conversions use that.
            if (this._parent.GetType() == typeof(MioTextBox)) {
                if (this.property.PropertyType == typeof(String)) ((MioTextBox)this._parent).DataType = MioTextBox.DataTypes._string;
                else if (this.property.PropertyType == typeof(int)) ((MioTextBox)this._parent).DataType = MioTextBox.DataTypes._int;
                else if (this.property.PropertyType == typeof(long)) ((MioTextBox)this._parent).DataType = MioTextBox.DataTypes._long;
                else if (this.property.PropertyType == typeof(double)) ((MioTextBox)this._parent).DataType = MioTextBox.DataTypes._double;
                else if (this.property.PropertyType == typeof(decimal)) ((MioTextBox)this._parent).DataType = MioTextBox.DataTypes._decimal;
                else if (this.property.PropertyType == typeof(DateTime)) ((MioTextBox)this._parent).DataType = MioTextBox.DataTypes._dateTime;
                ((MioTextBox)this._parent).ReadOnly = !this.property.CanWrite;
            }

            // The text is filled before TextChanged is hooked, so loading does not write back.
            this.DataBindGet();
            this._parent.TextChanged += new EventHandler(this._parent_TextChanged);
            this._parent.Enabled = BindingHelper.VerificaBloqueio(this._parent.Enabled, this._dataSource, this._propertyName);
        }

        // Método que usado para olhar na propriedade associado, se ela possui mudanças
        // se possuir, atribuiu ao controle QUE ESTÁ ASSOCIADO
        public void DataBindGet() {
            if (this.property == null) return;
            if (this.onset) return;
            this.onget = true;
            if (this._parent.GetType() == typeof(MioTextBox)) {
                switch (((MioTextBox)this._parent).DataType) {
                    case MioTextBox.DataTypes._string:
                        // A null string is shown as an empty box.
                        this._parent.Text = (string)this.property.GetValue(this._dataSource, null);
                        break;
                    case MioTextBox.DataTypes._int:
                        this._parent.Text = ((int)this.property.GetValue(this._dataSource, null)).ToString();
                        break;
                    case MioTextBox.DataTypes._long:
                        this._parent.Text = ((long)this.property.GetValue(this._dataSource, null)).ToString();
                        break;
                    case MioTextBox.DataTypes._double:
                        this._parent.Text = ((double)this.property.GetValue(this._dataSource, null)).ToString();
                        break;
                    case MioTextBox.DataTypes._decimal:
                        // Decimal and date go through MioConv so they are shown in the same format
                        // they are parsed back from.
                        this._parent.Text = MioConv.ToStr((decimal)this.property.GetValue(this._dataSource, null));
                        break;
                    case MioTextBox.DataTypes._dateTime:
                        this._parent.Text = MioConv.TimeToStr((DateTime)this.property.GetValue(this._dataSource, null));
                        break;
                }
            } else this._parent.Text = (string)this.property.GetValue(this._dataSource, null);
            this.onget = false;
        }
        // Método que usado para olhar no controle QUE ESTÁ ASSOCIADO,
        // se possuir mudanças, atribui a sua associação
        public void DataBingSet() {
            if (this.property == null) return;
            if (this.onget) return;
            // A property without a public setter is never written, even if text is typed.
            if (this.property.GetSetMethod() == null) return;
            // onset keeps the property write from reloading the text through DataBindGet while the
            // user is typing.
            this.onset = true;
            if (this._parent.GetType() == typeof(MioTextBox)) {
                switch (((MioTextBox)this._parent).DataType) {
                    case MioTextBox.DataTypes._string:
                        this.property.SetValue(this._dataSource, this._parent.Text, null);
                        break;
                    case MioTextBox.DataTypes._int:
                        // Each keystroke is parsed at once, so partial input is converted in
                        // whatever way MioConv handles it.
                        this.property.SetValue(this._dataSource, MioConv.ToInt(this._parent.Text), null);
                        break;
                    case MioTextBox.DataTypes._long:
                        this.property.SetValue(this._dataSource, MioConv.ToLong(this._parent.Text), null);
                        break;
                    case MioTextBox.DataTypes._double:
                        this.property.SetValue(this._dataSource, MioConv.ToDouble(this._parent.Text), null);
                        break;
                    case MioTextBox.DataTypes._decimal:
                        this.property.SetValue(this._dataSource, MioConv.ToDecimal(this._parent.Text), null);
                        break;
                    case MioTextBox.DataTypes._dateTime:
                        this.property.SetValue(this._dataSource, MioConv.ToTime(this._parent.Text), null);
                        break;
                }
            } else if (this._parent.GetType() == typeof(MioIp)) {
                // Spaces are removed from the IP text before it is stored, so the property holds
                // only the typed characters.
                this.property.SetValue(this._dataSource, this._parent.Text.Replace(" ", ""), null);
            }
            this.onset = false;
        }

    }
    // Fim da classe MioTextBoxBind
}

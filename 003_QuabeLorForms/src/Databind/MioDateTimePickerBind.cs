using System;
using QuabeLor.Forms.Common;
using System.Reflection;
using QuabeLor.Forms.NewForms;
using System.Windows.Forms;

// Namespace é "Nome do Projeto + .Forms + Local"
// no caso desse arquivo será QuabeLor.Forms.Databind
// para ser usado no programa seria - using QuabeLor.Forms.Databind;
namespace QuabeLor.Forms.Databind {
    // A classe recebe o controle MioDateTimePicker e associa com o objeto na classe
    public class MioDateTimePickerBind {
        // Aqui são os campos do objeto
        private MioDateTimePicker _parent;
        private object _dataSource;
        private string _propertyName;
        private PropertyInfo property;
        private Boolean onget = false;
        private Boolean onset = false;

        // Construtor que recebe o controle, o objeto e a propriedade na criação do objeto
        public MioDateTimePickerBind(MioDateTimePicker parent, object dataSource, string propertyName) {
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

        // Método de inicialização da associação
        public void Init() {

            try {
                // Any failure during binding, including a missing property, is swallowed and
                // leaves the picker unbound.
                this.property = this._dataSource.GetType().GetProperty(this._propertyName);
                if (this.property.PropertyType != typeof(DateTime))
                    this.property = null;

                if (this.property == null) return;
                // Uma data vazia (de um registo novo) passa a agora antes de ir ao controle, como no BindingHelper.
                NewForms.BindingHelper.SetPropertyDefault(this._dataSource, this._propertyName);
                this.DataBingGet();
                // No lock check is made here, so the picker's Enabled is never changed by this
                // binder.
                this._parent.ValueChanged += new EventHandler(this._parent_ValueChanged);
            } catch {}
        }
        private void _parent_ValueChanged(object sender, EventArgs e) { this.DataBingSet(); }

        // Método que usado para olhar na propriedade associado, se ela possui mudanças
        // se possuir, atribuiu ao controle QUE ESTÁ ASSOCIADO
        private void DataBingGet() {
            if (this.property == null | onset) return;
            this.onget = true;
            // A DateTime outside the picker's MinDate–MaxDate range throws, and the catch in Init
            // hides it.
            this._parent.Value = (DateTime)this.property.GetValue(this._dataSource, null);
            this.onget = false;
        }
        // Método que usado para olhar no controle QUE ESTÁ ASSOCIADO,
        // se possuir mudanças, atribui a sua associação
        public void DataBingSet() {
            if (this.property == null | onget) return;
            this.onset = true;
            // onset keeps the property write from coming back through DataBingGet.
            this.property.SetValue(this._dataSource, this._parent.Value, null);
            this.onset = false;
        }
    }
}

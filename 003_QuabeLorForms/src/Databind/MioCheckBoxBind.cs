using System;
using QuabeLor.Forms.Common;
using System.Reflection;
using QuabeLor.Forms.NewForms;
using System.Windows.Forms;

// Namespace é "Nome do Projeto + .Forms + Local"
// no caso desse arquivo será QuabeLor.Forms.Databind
// para ser usado no programa seria - using QuabeLor.Forms.Databind;
namespace QuabeLor.Forms.Databind {
    // A classe recebe o controle MioCheckBox e associa com o objeto na classe
    public class MioCheckBoxBind {
        // Aqui são os campos do objeto
        private MioCheckBox _parent;
        private object _dataSource;
        private string _propertyName;
        private PropertyInfo property;
        /// <summary>
        /// onget and onset stop the feedback loop: writing Checked raises CheckedChanged, which
        /// would otherwise write the same value straight back to the object.
        /// </summary>
        private Boolean onget = false;
        private Boolean onset = false;

        // Construtor que recebe o controle, o objeto e a propriedade na criação do objeto
        public MioCheckBoxBind(MioCheckBox parent, object dataSource, string propertyName) {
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
            this.property = this._dataSource.GetType().GetProperty(this._propertyName);
            // Only a Boolean property is bound; any other type leaves property null and the
            // binding does nothing.
            if (this.property != null && this.property.PropertyType != typeof(Boolean))
                this.property = null;

            if (this.property == null) return;
            // The control is filled before the handler is attached, so the first load does not
            // write back to the object.
            this.DataBingGet();

            // Na associação eu procuro o evento para pegar os eventos do controles
            // Primeiro indentifico o controle MioCheckBox para associar os controles de acordo com seu tipo
            this._parent.CheckedChanged += new EventHandler(this._parent_CheckedChanged);
            // Ao término de toda associação, verifica o bloqueio da propriedade dentro do objeto
            // para fazer isso, uso a classe BindingHelper que faz isso
            this._parent.Enabled = BindingHelper.VerificaBloqueio(true, this._dataSource, this._propertyName);
        }

        private void _parent_CheckedChanged(object sender, EventArgs e) {
            this.DataBingSet();
        }

        // Método que usado para olhar na propriedade associado, se ela possui mudanças
        // se possuir, atribuiu ao controle QUE ESTÁ ASSOCIADO
        private void DataBingGet() {
            // Single | evaluates both sides, which is harmless here because both are plain fields.
            if (this.property == null | onset) return;
            this.onget = true;
            this._parent.Checked = (Boolean)this.property.GetValue(this._dataSource, null);
            this.onget = false;
        }
        // Método que usado para olhar no controle QUE ESTÁ ASSOCIADO,
        // se possuir mudanças, atribui a sua associação
        public void DataBingSet() {
            if (this.property == null | onget) return;
            this.onset = true;
            this.property.SetValue(this._dataSource, this._parent.Checked, null);
            this.onset = false;
        }
    }
    // Fim da classe MioCheckBoxBind
}

using System;
using QuabeLor.Forms.Common;
using System.Reflection;
using QuabeLor.Forms.NewForms;
using System.Windows.Forms;

// Namespace é "Nome do Projeto + .Forms + Local"
// no caso desse arquivo será QuabeLor.Forms.Databind
// para ser usado no programa seria - using QuabeLor.Forms.Databind;
namespace QuabeLor.Forms.Databind {
    // A classe recebe o controle MioColor e associa com o objeto na classe
    public class MioColorBind {
        // Aqui são os campos do objeto
        private MioColor _parent;
        private object _dataSource;
        private string _propertyName;
        private PropertyInfo property;
        private Boolean onget = false;
        private Boolean onset = false;

        // Construtor que recebe o controle, o objeto e a propriedade na criação do objeto
        public MioColorBind(MioColor parent, object dataSource, string propertyName) {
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
            // Any property type is accepted here, but DataBindGet casts the value to Color, so a
            // property of another type throws at bind time.
            if (property == null) return;

            this.DataBindGet();

            this._parent.BackColorChanged += new EventHandler(this._parent_BackColorChanged);
            // Unlike the check box, the current Enabled is passed in, so a control already
            // disabled stays disabled.
            this._parent.Enabled = BindingHelper.VerificaBloqueio(this._parent.Enabled, this._dataSource, this._propertyName);
        }
        // Evento que verifica se houve mudança na cor do controle e atribui ao objeto o novo valor
        private void _parent_BackColorChanged(object sender, EventArgs e) {
            this.DataBindSet();
        }

        // Método que usado para olhar na propriedade associado, se ela possui mudanças
        // se possuir, atribuiu ao controle QUE ESTÁ ASSOCIADO
        private void DataBindGet() {
            // Guard flags as in the other binders: BackColor written from the object must not be
            // echoed back through BackColorChanged.
            if (this.property == null) return;
            if (this.onset) return;
            this.onget = true;
            this._parent.BackColor = (System.Drawing.Color)this.property.GetValue(this._dataSource, null);
            this.onget = false;
        }
        // Método que usado para olhar no controle QUE ESTÁ ASSOCIADO,
        // se possuir mudanças, atribui a sua associação
        public void DataBindSet() {
            if (this.property == null) return;
            if (this.onget) return;
            this.onset = true;
            this.property.SetValue(this._dataSource, this._parent.BackColor, null);
            this.onset = false;
        }
    }
    // Fim da classe MioColorBind
}

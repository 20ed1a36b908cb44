using System;
using QuabeLor.Forms.Common;
using System.Reflection;
using QuabeLor.Forms.NewForms;
using System.Windows.Forms;

// Namespace é "Nome do Projeto + .Forms + Local"
// no caso desse arquivo será QuabeLor.Forms.Databind
// para ser usado no programa seria - using QuabeLor.Forms.Databind;
namespace QuabeLor.Forms.Databind {
    // A classe recebe o controle MioRadioGroup e associa com o objeto na classe
    public class MioRadioGroupBind {
        // Aqui são os campos do objeto
        private MioRadioGroup _parent;
        private object _dataSource;
        private string _propertyName;
        private PropertyInfo property;
        private Boolean onget = false;
        private Boolean onset = false;

        // Construtor que recebe o controle, o objeto e a propriedade na criação do objeto
        public MioRadioGroupBind(MioRadioGroup parent, object dataSource, string propertyName) {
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
            // Only an Int32 property is bound; each radio button's Value is the number it stands
            // for.
            if (this.property != null && this.property.PropertyType != typeof(Int32))
                this.property = null;


            if (this.property == null) return;
            this.DataBingGet();
            // Na associação eu procuro os eventos de cada MioRadioButton do grupo
            this.InitEvents();
            // Ao término de toda associação, verifica o bloqueio da propriedade dentro do objeto
            // para fazer isso, uso a classe BindingHelper que faz isso
            this._parent.Enabled = BindingHelper.VerificaBloqueio(this._parent.Enabled, this._dataSource, this._propertyName);
        }
        private void InitEvents() {
            for (int i = 0; i < this._parent.Controls.Count; i++) {
                if (this._parent.Controls[i].GetType() == typeof(MioRadioButton)) {
                    ((MioRadioButton)this._parent.Controls[i]).CheckedChanged += new EventHandler(MioRadioGroupBind_CheckedChanged);
                }
            }
        }

        private void MioRadioGroupBind_CheckedChanged(object sender, EventArgs e) {
            // Switching buttons raises CheckedChanged twice, once for the button cleared and once
            // for the one set; SetAll reads whichever is checked at that moment.
            this.DataBingSet();
        }

        // Método que usado para olhar na propriedade associado, se ela possui mudanças
        // se possuir, atribuiu ao controle QUE ESTÁ ASSOCIADO
        private void DataBingGet() {
            if (this.property == null | onset) return;
            this.onget = true;
            this.GetAll((System.Int32)this.property.GetValue(this._dataSource, null));
            this.onget = false;
        }
        private void GetAll(Int32 value) {
            for (int i = 0; i < this._parent.Controls.Count; i++) {
                if (this._parent.Controls[i].GetType() == typeof(MioRadioButton)) {
                    MioRadioButton radio = (MioRadioButton)this._parent.Controls[i];
                    // Every button whose Value matches is checked; a value with no match leaves
                    // them all cleared.
                    radio.Checked = radio.Value == value;
                }
            }
        }
        // Método que usado para olhar no controle QUE ESTÁ ASSOCIADO,
        // se possuir mudanças, atribui a sua associação
        public void DataBingSet() {
            if (this.property == null | onget) return;
            this.onset = true;
            this.property.SetValue(this._dataSource, this.SetAll(), null);
            this.onset = false;
        }
        private Int32 SetAll() {
            for (int i = 0; i < this._parent.Controls.Count; i++) {
                if (this._parent.Controls[i].GetType() == typeof(MioRadioButton)) {
                    MioRadioButton radio = (MioRadioButton)this._parent.Controls[i];
                    if (radio.Checked) return radio.Value;
                }
            }
            // When no button is checked the property is set to 0.
            return 0;
        }
    }
    // Fim da classe MioRadioGroupBind
}

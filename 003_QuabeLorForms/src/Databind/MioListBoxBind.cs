using System;
using QuabeLor.Forms.Common;
using System.Collections.Generic;
using System.Reflection;
using QuabeLor.Forms.NewForms;
using System.Windows.Forms;

// Namespace é "Nome do Projeto + .Forms + Local"
// no caso desse arquivo será QuabeLor.Forms.Databind
// para ser usado no programa seria - using QuabeLor.Forms.Databind;
namespace QuabeLor.Forms.Databind {
    // A classe recebe o controle MioListBox e associa com o objeto na classe
    public class MioListBoxBind {
        // Aqui são os campos do objeto
        private CalteviaListBox _parent;
        private object _dataSource;
        private string _propertyName;
        private List<object> _list;
        private string _listProperty;
        private string _listValue;
        private PropertyInfo property;
        private Type ReturnType;

        private Boolean onget = false;
        private Boolean onset = false;

        // Construtor que recebe o controle, o objeto e a propriedade na criação do objeto
        public MioListBoxBind(CalteviaListBox parent, object dataSource, string propertyName, List<object> list, string listProperty, string listValue) {
            this._parent = parent;
            this._dataSource = dataSource;
            this._propertyName = propertyName;
            this._list = list;
            this._listProperty = listProperty;
            this._listValue = listValue;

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
            // The items are added between BeginUpdate and EndUpdate so the list box redraws once,
            // not once per item.
            this.LoadList();

            if (this._dataSource == null) return;

            this.property = this._dataSource.GetType().GetProperty(this._propertyName);
            // A missing property name gives null here, and the list box is then left unbound.
            if (this.property == null) return;
            this.ReturnType = property.PropertyType;
            if (this.ReturnType != typeof(long) && this.ReturnType != typeof(System.Int32))
                this.property = null;

            if (this.property == null) return;
            this.DataBingGet();
            // Na associação eu procuro o evento para pegar os eventos do controles
            // Primeiro indentifico o controle MioListBox para associar os controles de acordo com seu tipo
            this._parent.SelectedIndexChanged += new EventHandler(this._parent_SelectedIndexChanged);
            // Ao término de toda associação, verifica o bloqueio da propriedade dentro do objeto
            // para fazer isso, uso a classe BindingHelper que faz isso
            this._parent.Enabled = BindingHelper.VerificaBloqueio(this._parent.Enabled, this._dataSource, this._propertyName);
        }

        private void _parent_SelectedIndexChanged(object sender, EventArgs e) { this.DataBingSet(); }

        // Método de inicialização da listbox
        // Criado um objeto ComboItem para cada item da listbox
        private void LoadList() {
            this._parent.BeginUpdate();
            for (int i = 0; i < this._list.Count; i++) this._parent.Items.Add(new ComboItem(this._list[i], this._listProperty, this._listValue));
            this._parent.EndUpdate();
        }

        // Método que é chamado quando há alguma atualização na lista
        // por exemplo, se algum item foi excluído ou incluído ou alterado seu nome
        // Para refazer a lista, podendo adicionar ou excluir itens, a associação é refeita
        public void RefreshList(List<object> list) {
            this.onget = true;
            this._parent.Items.Clear();
            this._list = list;
            this.LoadList();
            this.onget = false;
            // Reselects the object's current ID among the rebuilt items; if it is gone the list
            // ends with no selection.
            this.DataBingGet();
        }

        // Método que usado para olhar na propriedade associado, se ela possui mudanças
        // se possuir, atribuiu ao controle QUE ESTÁ ASSOCIADO
        public void DataBingGet() {
            if (this.property == null | onset) return;
            this.onget = true;
            if (this.ReturnType == typeof(long))
                this._parent.SelectedIndex = this.IndexOfID((long)this.property.GetValue(this._dataSource, null));
            else if (this.ReturnType == typeof(System.Int32))
                this._parent.SelectedIndex = this.IndexOfID((System.Int32)this.property.GetValue(this._dataSource, null));

            this.onget = false;
        }
        // Método que usado para olhar no controle QUE ESTÁ ASSOCIADO,
        // se possuir mudanças, atribui a sua associação
        public void DataBingSet() {
            if (this.property == null | onget) return;
            this.onset = true;
            if (this.ReturnType == typeof(long))
                this.property.SetValue(this._dataSource, this.SelectIDasLong(), null);
            else if (this.ReturnType == typeof(System.Int32))
                this.property.SetValue(this._dataSource, this.SelectIDasInt(), null);
            this.onset = false;
        }
        // Retorna o item selecionado em long
        // Pega o item atualmente selecionado no ListBox e convert o Valor para long
        private long SelectIDasLong() {
            // With no selection the property is written as 0.
            if (this._parent.SelectedIndex < 0) return 0;
            // Unlike the combo, this is a direct unbox, so the item value must be a long exactly;
            // an int value throws.
            return (long)((ComboItem)this._parent.Items[this._parent.SelectedIndex]).GetValue();
        }
        // Retorna o item selecionado em Int32
        // Pega o item atualmente selecionado no ListBox e convert o Valor para Int32
        private Int32 SelectIDasInt() {
            if (this._parent.SelectedIndex < 0) return 0;
            return (Int32)((ComboItem)this._parent.Items[this._parent.SelectedIndex]).GetValue();
        }

        // Método que retorna o index da procura efetuado no listbox
        private int IndexOfID(long ID) {
            Int32 result = -1;
            // Every item's value is unboxed as long, so a single value of another type breaks the
            // search; with duplicates the last match wins.
            for (int i = 0; i < this._parent.Items.Count; i++) if ((long)((ComboItem)this._parent.Items[i]).GetValue() == ID) result = i;
            return result;
        }
        // Método que retorna o index da procura efetuado no listbox
        private int IndexOfID(Int32 ID) {
            Int32 result = -1;
            for (int i = 0; i < this._parent.Items.Count; i++) if ((Int32)((ComboItem)this._parent.Items[i]).GetValue() == ID) result = i;
            return result;
        }
    }
    // Fim da classe MioListBoxBind
}

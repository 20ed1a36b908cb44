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
    // A classe recebe o controle MioComboBox e associa com o objeto na classe
    public class MioComboBoxBind {
        // Aqui são os campos do objeto
        private MioComboBox _parent;
        private object _dataSource;
        private string _propertyName;
        private List<object> _list;
        private string _listProperty;
        private string _listValue;
        private PropertyInfo property;
        private Type ReturnType;
        private Boolean onget;
        private Boolean onset;

        // Construtor que recebe o controle, o objeto e a propriedade na criação do objeto
        public MioComboBoxBind(MioComboBox parent, object dataSource, string propertyName, List<object> list, string listProperty, string listValue, Boolean Sort) {
            onget = false;
            onset = false;
            this._parent = parent;
            this._dataSource = dataSource;
            this._propertyName = propertyName;
            this._list = list;
            this._listProperty = listProperty;
            this._listValue = listValue;

            // Sorting reorders the caller's own list in place, before the items are loaded, so the
            // combo shows them in that order.
            if (Sort) {
                // A Sorter supplied by the control takes priority over the comparison by display
                // name.
                if (parent.Sorter != null) list.Sort(parent.Sorter.Invoke);
                else list.Sort(this.ItemNameComparer);
            }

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

        /// <summary>
        /// Nulls sort first; items of different types always report -1, so such a mix has no
        /// consistent order.
        /// </summary>
        private int ItemNameComparer(object i1, object i2) {
            if (i1 == null && i2 != null) return -1;
            if (i1 != null && i2 == null) return 1;
            if (i1 == null && i2 == null) return 0;

            Type i1type = i1.GetType();
            if (i2.GetType() != i1type) return -1;

            // With no display property every pair is equal and the sort leaves the order to
            // List.Sort.
            if (String.IsNullOrEmpty(this._listProperty)) return 0;

            PropertyInfo pi = i1type.GetProperty(this._listProperty);
            object a1 = pi.GetValue(i1, null);
            object a2 = pi.GetValue(i2, null);

            if (a1 == null && a2 != null) return -1;
            if (a1 != null && a2 == null) return 1;
            if (a1 == null && a2 == null) return 0;

            // The display values are compared as strings with invariant culture, so non-string
            // values would throw here.
            return StringComparer.InvariantCulture.Compare(a1, a2);
        }

        // Método de inicialização da associação
        public void Init() {
            // The list is loaded even when there is no data source, so the combo still offers its
            // choices unbound.
            this.LoadList();

            if (this._dataSource == null) return;

            // Find returns null for a missing name, and the combo is then left unbound.
            List<PropertyInfo> props = new List<PropertyInfo>(this._dataSource.GetType().GetProperties());
            this.property = props.Find(p => p.Name == this._propertyName);

            if (this.property == null) return;
            this.ReturnType = property.PropertyType;
            // Only long or Int32 ID properties are bound; the selection is mapped to the item's
            // _valor field.
            if (this.ReturnType != typeof(long) && this.ReturnType != typeof(System.Int32))
                this.property = null;

            if (this.property == null) return;
            this.DataBingGet();
            // Na associação eu procuro o evento para pegar os eventos do controles
            // Primeiro indentifico o controle MioComboBox para associar os controles de acordo com seu tipo
            this._parent.SelectedIndexChanged += new EventHandler(this._parent_SelectedIndexChanged);
            // Ao término de toda associação, verifica o bloqueio da propriedade dentro do objeto
            // para fazer isso, uso a classe BindingHelper que faz isso
            this._parent.Enabled = BindingHelper.VerificaBloqueio(this._parent.Enabled, this._dataSource, this._propertyName);
        }

        private void _parent_SelectedIndexChanged(object sender, EventArgs e) {
            this.DataBingSet();
        }

        // Método de inicialização da combobox
        // Criado um objeto ComboItem para cada item da combobox
        private void LoadList() {
            // Each business object is wrapped so the combo shows the _nome property and stores the
            // _valor property.
            for (int i = 0; i < this._list.Count; i++) this._parent.Items.Add(new ComboItem(this._list[i], this._listProperty, this._listValue));
        }

        // Método que é chamado quando há alguma atualização na lista
        // por exemplo, se algum item foi excluído ou incluído ou alterado seu nome
        // Para refazer a lista, podendo adicionar ou excluir itens, a associação é refeita
        public void RefreshList(List<object> list) {
            // After a rebuild the selection is set again from the object, so the current ID is
            // shown against the new items.
            this._parent.Items.Clear();
            this._list = list;
            this.LoadList();
            this.DataBingGet();
        }

        // Método que usado para olhar na propriedade associado, se ela possui mudanças
        // se possuir, atribuiu ao controle QUE ESTÁ ASSOCIADO
        public void DataBingGet() {
            if (this.property == null | onset) return;
            this.onget = true;
            // An ID with no matching item gives index -1, which leaves the combo with no
            // selection.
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
            if (this.ReturnType == typeof(System.Int32))
                this.property.SetValue(this._dataSource, this.SelectIDasInt(), null);
            this.onset = false;
        }
        // Retorna o item selecionado em long
        // Pega o item atualmente selecionado no Combobox e convert o Valor para long
        private long SelectIDasLong() {
            // With nothing selected the property is written as 0, so 0 stands for no choice.
            if (this._parent.SelectedIndex < 0) return 0;
            // ChangeType lets a value of another numeric type, such as an int, be stored into a
            // long property.
            return (long)Convert.ChangeType(((ComboItem)this._parent.Items[this._parent.SelectedIndex]).GetValue(), typeof(long));
        }
        // Retorna o item selecionado em Int32
        // Pega o item atualmente selecionado no Combobox e convert o Valor para Int32
        private Int32 SelectIDasInt() {
            if (this._parent.SelectedIndex < 0) return 0;
            // This is a direct unbox, so the item value must be exactly an Int32 or the cast
            // throws.
            return (Int32)((ComboItem)this._parent.Items[this._parent.SelectedIndex]).GetValue();
        }

        // Método que retorna o index da procura efetuado no combobox
        private int IndexOfID(long ID) {
            Int32 result = -1;
            // The loop does not stop at the first match, so with duplicate IDs the last matching
            // item wins.
            for (int i = 0; i < this._parent.Items.Count; i++) if ((long)Convert.ChangeType(((ComboItem)this._parent.Items[i]).GetValue(), typeof(long)) == ID) result = i;
            return result;
        }
        // Método que retorna o index da procura efetuado no combobox
        private int IndexOfID(Int32 ID) {
            Int32 result = -1;
            for (int i = 0; i < this._parent.Items.Count; i++) if ((Int32)((ComboItem)this._parent.Items[i]).GetValue() == ID) result = i;
            return result;
        }
    }
    // Fim da classe MioComboBoxBind
}

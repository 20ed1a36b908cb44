using System;
using QuabeLor.Forms.Common;
using System.Reflection;
using QuabeLor.Forms.NewForms;
using System.Windows.Forms;

// Namespace é "Nome do Projeto + .Forms + Local"
// no caso desse arquivo será QuabeLor.Forms.Databind
// para ser usado no programa seria - using QuabeLor.Forms.Databind;
namespace QuabeLor.Forms.Databind {
    // Classe ComboItem que é instanciada para cada item do combobox
    // A classe apenas retorna o nome e o valor do item que está armazenado dentro de si
    public class ComboItem {
        // Aqui os campos do objeto
        private object _item;
        /// <summary>
        /// _nome and _valor are property names looked up by reflection on the wrapped item each
        /// time they are read, not the values themselves.
        /// </summary>
        private string _nome;
        private string _valor;
        // Contrutor que recebe na criação do objeto
        public ComboItem(object item, string nome, string valor) {
            _item = item;
            _nome = nome;
            _valor = valor;
        }
        // Retorna o item armazenado
        public object Item {
            get { return this._item; }
        }
        // Retorna o objeto como Nome para ser exibido dentro do ComboBox
        public override string ToString() {
            // The text shown in the list is read from the item's _nome property on every call, so
            // renaming the item changes the display without rebuilding the list.
            object result = this._item.GetType().GetProperty(this._nome).GetValue(this._item, null);
            if (result == null) return "";
            return result.ToString();
        }
        // Retorna o objeto no formato de valor armazenado dentro de si
        public object GetValue() {
            return this._item.GetType().GetProperty(this._valor).GetValue(this._item, null);
        }

        // Método de comparação usando para procurar o item dentro do combobox
        public override bool Equals(object obj) {
            // Another ComboItem is compared by reference; any other object is compared against the
            // wrapped item, so a search can pass the business object directly.
            if (obj.GetType() == typeof(ComboItem)) return base.Equals(obj);
            return this._item.Equals(obj);
        }
    }
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Core.Utils;
using QuabeLor.Data;
using QuabeLor.Types.Enums;

namespace QuabeLor.Forms.NewForms.CommonControls
{
    /// <summary>
    /// ComboBox que escolhe o valor de uma propriedade a partir de uma lista (entidades pelo ID, enums
    /// pelo valor). Com CanHaveNull a lista começa com NullName, que vale 0.
    /// Os itens (Items, SelectedItem) são os próprios objectos dados: os registos da lista, e para um enum um
    /// EnumData (Nome, Value) de cada valor; a entrada vazia é o ComboBoxIten.EmptyIten, cujo SelectedItem é null.
    /// SelectedValue é o valor guardado na propriedade (o membro de valor, no tipo da propriedade).
    /// </summary>
    public class CComboBox : ComboBox
    {
        public CComboBox()
        {
        }

        public CComboBox(System.ComponentModel.IContainer container)
            : this()
        {
            container.Add(this);
        }

        private class Entrada
        {
            public string Nome { get; set; }
            public object Valor { get; set; }
            public object Objecto { get; set; }
        }

        /// <summary>
        /// A lista dada ao DataSource: os objectos das entradas, e o nome (Nome) e o valor (Valor) de cada um como
        /// membros da lista, para DisplayMember e ValueMember.
        /// </summary>
        private class Itens : List<object>, ITypedList
        {
            private readonly Dictionary<object, Entrada> entradas = new Dictionary<object, Entrada>(new PorReferencia());

            public Itens(List<Entrada> lista)
            {
                foreach (var e in lista)
                {
                    Add(e.Objecto);
                    entradas[e.Objecto] = e;
                }
            }

            public string GetListName(PropertyDescriptor[] listAccessors)
            {
                return "";
            }

            public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
            {
                return new PropertyDescriptorCollection(new PropertyDescriptor[] { new Membro("Nome", this, e => e.Nome), new Membro("Valor", this, e => e.Valor) });
            }

            public Entrada De(object o)
            {
                Entrada e;
                return o != null && entradas.TryGetValue(o, out e) ? e : null;
            }
        }

        private class PorReferencia : IEqualityComparer<object>
        {
            public new bool Equals(object a, object b) { return ReferenceEquals(a, b); }
            public int GetHashCode(object o) { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(o); }
        }

        private class Membro : PropertyDescriptor
        {
            private readonly Itens lista;
            private readonly System.Func<Entrada, object> ler;

            public Membro(string nome, Itens lista, System.Func<Entrada, object> ler) : base(nome, null)
            {
                this.lista = lista;
                this.ler = ler;
            }

            public override object GetValue(object component)
            {
                var e = lista.De(component);
                return e == null ? null : ler(e);
            }

            public override Type ComponentType { get { return typeof(object); } }
            public override Type PropertyType { get { return typeof(object); } }
            public override bool IsReadOnly { get { return true; } }
            public override bool CanResetValue(object component) { return false; }
            public override void ResetValue(object component) { }
            public override void SetValue(object component, object value) { }
            public override bool ShouldSerializeValue(object component) { return false; }
        }

        public bool CanHaveNull { get; set; }
        public string NullName { get; set; }
        public bool DisableSearch { get; set; }
        public bool ConstrutorVazio { get; set; }
        public bool InListRefresh { get; set; }
        public bool AutoSort { get; set; }

        /// <summary>Liga a propriedade a todos os registos de TList; sendo TList um enum, aos seus valores.</summary>
        public void Bind<TList>(object obj, string propertyName)
        {
            if (typeof(TList).IsEnum)
            {
                Bind<TList>(obj, propertyName, e => QuabeLor.BusinessLayer.Enums.EnumList.Format(e));
                return;
            }
            var l = (IDBEntityListBase)Activator.CreateInstance(typeof(TList));
            l.SelectAll();
            Bind(obj, propertyName, l);
        }

        /// <summary>Liga à lista TList completa (SelectAll), mostrando displayMember.</summary>
        public void Bind<TList>(object obj, string propertyName, string displayMember) where TList : IDBEntityListBase, new()
        {
            var l = new TList();
            l.SelectAll();
            Bind(obj, propertyName, displayMember, l);
        }

        public void Bind<T>(object obj, string propertyName, IList list)
        {
            Bind(obj, propertyName, list);
        }

        /// <summary>Liga a propriedade (do tipo enum TEnum) aos valores do enum, com os nomes dados.</summary>
        public void Bind<TEnum>(object obj, string propertyName, Func<string, TEnum> names)
        {
            var itens = new List<Entrada>();
            // Um valor com vários nomes (sinónimos) aparece uma só vez.
            foreach (TEnum e in Enum.GetValues(typeof(TEnum)))
                if (!itens.Exists(x => x.Valor.Equals(Convert.ToInt32(e))))
                    itens.Add(new Entrada { Nome = names(e), Valor = Convert.ToInt32(e), Objecto = new EnumData(names(e), Convert.ToInt32(e)) });
            SetItens(itens, obj, propertyName);
        }

        public void Bind<T>(object obj, string propertyName, string displayMember, IList list)
        {
            Bind(obj, propertyName, displayMember, list);
        }

        /// <summary>Liga a propriedade (do tipo enum TEnum) aos valores dados, com os nomes dados.</summary>
        public void Bind<TEnum>(object obj, string propertyName, Func<string, TEnum> names, IEnumerable<TEnum> values)
        {
            var itens = new List<Entrada>();
            foreach (TEnum e in values)
                itens.Add(new Entrada { Nome = names(e), Valor = Convert.ToInt32(e), Objecto = new EnumData(names(e), Convert.ToInt32(e)) });
            SetItens(itens, obj, propertyName);
        }

        /// <summary>
        /// Liga a propriedade enum aos valores do seu tipo (o da propriedade), com os nomes dados; um formatador
        /// genérico (EnumT.ToString) corre com o tipo da propriedade.
        /// </summary>
        public void Bind(object obj, string propertyName, Func<string, Enum> names)
        {
            var tipo = ReflectionUtils.GetPropertyType(obj, propertyName);
            tipo = Nullable.GetUnderlyingType(tipo) ?? tipo;
            var metodo = names.Method.IsGenericMethod ? names.Method.GetGenericMethodDefinition().MakeGenericMethod(tipo) : null;
            var itens = new List<Entrada>();
            foreach (Enum e in Enum.GetValues(tipo))
                if (!itens.Exists(x => x.Valor.Equals(Convert.ToInt32(e))))
                {
                    string nome = metodo != null ? (string)metodo.Invoke(names.Target, new object[] { e }) : names(e);
                    itens.Add(new Entrada { Nome = nome, Valor = Convert.ToInt32(e), Objecto = new EnumData(nome, Convert.ToInt32(e)) });
                }
            SetItens(itens, obj, propertyName);
        }


        public void Bind(object obj, string propertyName, IList list)
        {
            Bind(obj, propertyName, list, "ID", "DisplayName");
        }

        public void Bind(object obj, string propertyName, string displayMember, IList list)
        {
            Bind(obj, propertyName, list, "ID", displayMember);
        }

        /// <summary>
        /// Liga a uma sequência qualquer (copiada para uma lista), mostrada por displayMember e guardada pelo ID.
        /// </summary>
        public void BindEnumerable(object obj, string propertyName, string displayMember, IEnumerable items)
        {
            IList list = items as IList;
            if (list == null)
            {
                list = new ArrayList();
                if (items != null)
                    foreach (object o in items) list.Add(o);
            }
            Bind(obj, propertyName, list, "ID", displayMember);
        }

        public void Bind<TList>(object obj, string propertyName, string displayMember, IList list, string valueMember)
        {
            Bind(obj, propertyName, list, valueMember, displayMember);
        }

        /// <summary>Liga a propriedade à lista, guardando valueMember de cada registo e mostrando displayMember.</summary>
        public void Bind(object obj, string propertyName, IList list, string valueMember, string displayMember)
        {
            var tipo = ReflectionUtils.GetPropertyType(obj, propertyName);
            var itens = new List<Entrada>();
            foreach (var x in list)
                itens.Add(new Entrada
                {
                    Nome = Convert.ToString(ReflectionUtils.GetPropertyValue(x, displayMember)),
                    Valor = ParaTipo(ReflectionUtils.GetPropertyValue(x, valueMember), tipo),
                    Objecto = x
                });
            SetItens(itens, obj, propertyName);
        }

        /// <summary>Mostra a lista sem a ligar a nenhuma propriedade.</summary>
        public void BindList(IList list)
        {
            BindList("DisplayName", list);
        }

        public void BindList(string displayMember, IList list)
        {
            var itens = new List<Entrada>();
            foreach (var x in list)
                itens.Add(new Entrada { Nome = Convert.ToString(ReflectionUtils.GetPropertyValue(x, displayMember ?? "DisplayName")), Valor = x is IDBEntityBase ? (object)((IDBEntityBase)x).ID : x, Objecto = x });
            SetItens(itens, null, null);
        }

        /// <summary>Mostra os valores do enum T, ou todos os registos da lista T.</summary>
        public void BindList<T>(string displayMember = "DisplayName")
        {
            if (typeof(T).IsEnum)
                BindList<T>(e => e.ToString());
            else
            {
                var l = (IDBEntityListBase)Activator.CreateInstance(typeof(T));
                l.SelectAll();
                BindList(displayMember, l);
            }
        }

        public void BindList<TEnum>(Func<string, TEnum> formatter)
        {
            var itens = new List<Entrada>();
            foreach (TEnum e in Enum.GetValues(typeof(TEnum)))
                itens.Add(new Entrada { Nome = formatter(e), Valor = e, Objecto = new EnumData(formatter(e), Convert.ToInt32(e)) });
            SetItens(itens, null, null);
        }

        /// <summary>O objecto escolhido (null na entrada vazia).</summary>
        public new object SelectedItem
        {
            get { return base.SelectedItem is ComboBoxIten ? null : base.SelectedItem; }
            set { base.SelectedItem = value; }
        }

        /// <summary>O objecto escolhido, se for um T; um EnumData dá o valor do enum T.</summary>
        public T GetSelected<T>()
        {
            var o = SelectedItem;
            if (o is T)
                return (T)o;
            if (o is IEnumItem && typeof(T).IsEnum)
                return (T)Enum.ToObject(typeof(T), ((IEnumItem)o).Value);
            return default(T);
        }

        private void SetItens(List<Entrada> itens, object obj, string propertyName)
        {
            InListRefresh = true;
            try
            {
                if (AutoSort)
                    itens.Sort((a, b) => string.Compare(a.Nome, b.Nome, StringComparison.CurrentCulture));
                if (CanHaveNull)
                {
                    var tipo = obj == null ? null : ReflectionUtils.GetPropertyType(obj, propertyName);
                    itens.Insert(0, new Entrada { Nome = NullName ?? "", Valor = ParaTipo(0, tipo), Objecto = ComboBoxIten.EmptyIten });
                }
                DataSource = null;
                DisplayMember = "Nome";
                ValueMember = "Valor";
                DataSource = new Itens(itens);
            }
            finally
            {
                InListRefresh = false;
            }
            if (obj != null)
                BindingHelper.BindCombo(this, obj, propertyName);
        }

        /// <summary>
        /// O valor de cada entrada tem o tipo da propriedade, para que a escolha e a escrita de volta
        /// coincidam; os enums guardam o seu valor inteiro.
        /// </summary>
        private static object ParaTipo(object valor, Type tipo)
        {
            if (valor == null || tipo == null)
                return valor;
            tipo = Nullable.GetUnderlyingType(tipo) ?? tipo;
            if (tipo.IsEnum)
                return Convert.ToInt32(valor);
            if (valor is IConvertible && typeof(IConvertible).IsAssignableFrom(tipo))
                return Convert.ChangeType(valor, tipo);
            return valor;
        }
    }
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Core.Utils;
using QuabeLor.Data;

namespace QuabeLor.Forms.NewForms.CommonControls
{
    /// <summary>
    /// ComboBox que escolhe o valor de uma propriedade a partir de uma lista (entidades pelo ID, enums
    /// pelo valor). Com CanHaveNull a lista começa com NullName, que vale 0.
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
            public override string ToString() { return Nome; }
            // Deixa escolher uma entrada pelo próprio objecto (SelectedItem = obj).
            public override bool Equals(object obj) { return ReferenceEquals(this, obj) || (obj != null && obj.Equals(Objecto)); }
            public override int GetHashCode() { return base.GetHashCode(); }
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
                    itens.Add(new Entrada { Nome = names(e), Valor = Convert.ToInt32(e), Objecto = e });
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
                itens.Add(new Entrada { Nome = names(e), Valor = Convert.ToInt32(e), Objecto = e });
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
                    itens.Add(new Entrada { Nome = metodo != null ? (string)metodo.Invoke(names.Target, new object[] { e }) : names(e), Valor = Convert.ToInt32(e), Objecto = e });
            SetItens(itens, obj, propertyName);
        }


        public void Bind(object obj, string propertyName, IList list)
        {
            Bind(obj, propertyName, list, "DisplayName", "ID");
        }

        public void Bind(object obj, string propertyName, string displayMember, IList list)
        {
            Bind(obj, propertyName, list, displayMember, "ID");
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
            Bind(obj, propertyName, list, displayMember, "ID");
        }

        public void Bind<TList>(object obj, string propertyName, string displayMember, IList list, string valueMember)
        {
            Bind(obj, propertyName, list, displayMember, valueMember);
        }

        public void Bind(object obj, string propertyName, IList list, string displayMember, string valueMember)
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
                itens.Add(new Entrada { Nome = Convert.ToString(ReflectionUtils.GetPropertyValue(x, displayMember ?? "DisplayName")), Valor = x, Objecto = x });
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
                itens.Add(new Entrada { Nome = formatter(e), Valor = e, Objecto = e });
            SetItens(itens, null, null);
        }

        /// <summary>
        /// O objecto escolhido (o registo ou o valor do enum da lista ligada), como os ecrãs o lêem; a entrada vazia
        /// (CanHaveNull) dá null, e os itens dados por DataSource ficam tal como estão.
        /// </summary>
        public new object SelectedItem
        {
            get { var e = base.SelectedItem as Entrada; return e != null ? e.Objecto : base.SelectedItem; }
            set { base.SelectedItem = value; }
        }

        public T GetSelected<T>()
        {
            var e = base.SelectedItem as Entrada;
            if (e != null && e.Objecto is T)
                return (T)e.Objecto;
            // A combo given its list through DataSource holds the objects themselves.
            if (SelectedItem is T)
                return (T)SelectedItem;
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
                    itens.Insert(0, new Entrada { Nome = NullName ?? "", Valor = ParaTipo(0, tipo) });
                }
                DataSource = null;
                DisplayMember = "Nome";
                ValueMember = "Valor";
                DataSource = itens;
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

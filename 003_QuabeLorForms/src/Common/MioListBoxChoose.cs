/*
 * Lets the user pick a subset of items by moving them between two list boxes: the left one holds
 * the chosen items and the right one holds the remaining candidates. InitLists fills the left box,
 * then RefreshList2 fills the right one with every candidate whose key is not already on the left.
 * The key is the property named by valueMember, or the item itself. The four buttons and the
 * double-clicks all go through Passar, which moves objects between the boxes, and Result or
 * GetResult reads the left box back out.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Core.Utils;

namespace QuabeLor.Forms.Common
{
    /// <summary>
    /// Escolha de vários itens entre duas listas: à esquerda os escolhidos (Result), à direita os
    /// disponíveis que ainda não foram escolhidos; os botões passam itens de uma para a outra.
    /// </summary>
    public class MioListBoxChoose : UserControl
    {
        protected readonly ListBox lbEscolhidos = new ListBox();
        private readonly ListBox lbDisponiveis = new ListBox();
        protected readonly FlowLayoutPanel botoes = new FlowLayoutPanel();
        /// <summary>
        /// Property name used by Valor to compare items; while it is null or empty, items are
        /// matched by object equality instead.
        /// </summary>
        private string _ValueMember;

        public MioListBoxChoose()
        {
            // Three columns: the two lists share the width equally, and the 44-pixel middle column
            // holds the 36-pixel-wide buttons.
            var tabela = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 1 };
            tabela.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            tabela.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 44));
            tabela.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            lbEscolhidos.Dock = lbDisponiveis.Dock = botoes.Dock = DockStyle.Fill;
            lbEscolhidos.SelectionMode = lbDisponiveis.SelectionMode = SelectionMode.MultiExtended;
            botoes.FlowDirection = FlowDirection.TopDown;
            // Single arrows move only the selected items; double arrows move every item of the
            // source box.
            botoes.Controls.Add(Botao("<", (s, e) => Passar(lbDisponiveis, lbEscolhidos, false)));
            botoes.Controls.Add(Botao("<<", (s, e) => Passar(lbDisponiveis, lbEscolhidos, true)));
            botoes.Controls.Add(Botao(">", (s, e) => Passar(lbEscolhidos, lbDisponiveis, false)));
            botoes.Controls.Add(Botao(">>", (s, e) => Passar(lbEscolhidos, lbDisponiveis, true)));
            lbDisponiveis.DoubleClick += (s, e) => Passar(lbDisponiveis, lbEscolhidos, false);
            lbEscolhidos.DoubleClick += (s, e) => Passar(lbEscolhidos, lbDisponiveis, false);
            tabela.Controls.Add(lbEscolhidos, 0, 0);
            tabela.Controls.Add(botoes, 1, 0);
            tabela.Controls.Add(lbDisponiveis, 2, 0);
            Controls.Add(tabela);
        }

        public bool Sorted
        {
            // The setter always changes both boxes together, so reading the left one is enough.
            get { return lbEscolhidos.Sorted; }
            set { lbEscolhidos.Sorted = lbDisponiveis.Sorted = value; }
        }

        /// <summary>Os itens escolhidos.</summary>
        public List<object> Result
        {
            get
            {
                // Returns a fresh copy, so changing the returned list does not touch the list box.
                var l = new List<object>();
                foreach (var x in lbEscolhidos.Items)
                    l.Add(x);
                return l;
            }
        }

        public List<T> GetResult<T>()
        {
            var l = new List<T>();
            // Items that are not of type T are skipped: with chosen items "a", 5 and "b",
            // GetResult<string>() returns "a" and "b".
            foreach (var x in lbEscolhidos.Items)
                if (x is T)
                    l.Add((T)x);
            return l;
        }

        /// <summary>
        /// escolhidos fica à esquerda; de todos ficam à direita os que não estão escolhidos (mesmo
        /// valor de valueMember). displayMember é o texto mostrado.
        /// </summary>
        public void InitLists(List<object> escolhidos, List<object> todos, string displayMember, string valueMember)
        {
            _ValueMember = valueMember;
            lbEscolhidos.DisplayMember = lbDisponiveis.DisplayMember = displayMember;
            lbEscolhidos.Items.Clear();
            foreach (var x in escolhidos)
                lbEscolhidos.Items.Add(x);
            // Must run after the left box is filled, since RefreshList2 filters against its
            // current contents.
            RefreshList2(todos);
        }

        /// <summary>Volta a encher a lista dos disponíveis, sem os já escolhidos.</summary>
        public void RefreshList2(List<object> todos)
        {
            lbDisponiveis.Items.Clear();
            // With valueMember "ID", chosen items with ID 3 and candidates with IDs 1, 2 and 3,
            // only the candidates with IDs 1 and 2 are added.
            foreach (var x in todos)
                if (!Escolhido(x))
                    lbDisponiveis.Items.Add(x);
        }

        private bool Escolhido(object x)
        {
            foreach (var e in lbEscolhidos.Items)
                if (Equals(Valor(e), Valor(x)))
                    return true;
            return false;
        }

        private object Valor(object x)
        {
            return string.IsNullOrEmpty(_ValueMember) ? x : ReflectionUtils.GetPropertyValue(x, _ValueMember);
        }

        private static void Passar(ListBox de, ListBox para, bool todos)
        {
            // The items are copied first because removing from de.Items while enumerating it, or
            // its SelectedItems, would change the collection being walked. Moved items are
            // appended to the end of the target box.
            var itens = new List<object>();
            foreach (var x in todos ? (System.Collections.IList)de.Items : de.SelectedItems)
                itens.Add(x);
            foreach (var x in itens)
            {
                de.Items.Remove(x);
                para.Items.Add(x);
            }
        }

        protected static Button Botao(string texto, System.EventHandler click)
        {
            var b = new Button { Text = texto, Width = 36 };
            b.Click += click;
            return b;
        }
    }
}

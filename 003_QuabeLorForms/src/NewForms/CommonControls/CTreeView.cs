/*
 * Tree whose nodes carry a NodeInfo in Tag describing what to open on double-click: a form, or a
 * list viewer filled from the node's own loader or from the nearest ancestor's list filtered by
 * predicates. AddForm supplies the tab control. Once it is set, opened forms and viewers become
 * tab pages; otherwise viewers of type Viewer open through Dialog.ShowControl. LoadList resolves a
 * node's list by walking up the parents, and the double-click handler gives the viewer both that
 * list and a method to reload it.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.Forms.NewForms.CommonControls
{
    public class CTreeView : TreeView
    {
        /// <summary>
        /// Set by AddForm, where the last call wins; while it is null, ShowInTab does nothing.
        /// </summary>
        private CTabControl _tabs;

        public CTreeView()
        {
            ImageList = new ImageList();
            NodeMouseDoubleClick += CTreeView_NodeMouseDoubleClick;
        }

        public CTreeView(System.ComponentModel.IContainer container)
            : this()
        {
            container.Add(this);
        }

        /// <summary>Corre a acção no fio do controlo.</summary>
        public static void SafeInvoke(Control control, Action action)
        {
            // Invoke waits for the UI thread to finish the action before returning.
            if (control.InvokeRequired)
                control.Invoke(action);
            else
                action();
        }

        public TreeNode Add<T>(TreeNode parent, string name, Icon icon, QuabeLor.Func<IList> Method, string actionName, object NodeParentObject)
            where T : IListViewer, new()
        {
            // A node with its own Method loads its list directly and ignores any ancestor list.
            return AddNode(parent, name, icon, new NodeInfo { CreateViewer = () => new T(), Method = Method, Value = NodeParentObject });
        }

        public TreeNode Add<T, ItemT>(TreeNode parent, string name, Icon icon, Predicate<ItemT> Method, string actionName, object NodeParentObject)
            where T : IListViewer, new()
        {
            return Add<T, ItemT>(parent, name, icon, Method, actionName, null, null, NodeParentObject);
        }

        public TreeNode Add<T, ItemT>(TreeNode parent, string name, Icon icon, Predicate<ItemT> Method, string actionName, string tabname, object NodeParentObject)
            where T : IListViewer, new()
        {
            return Add<T, ItemT>(parent, name, icon, Method, actionName, tabname, null, NodeParentObject);
        }

        /// <summary>
        /// Nó cuja lista é a do nó acima, só com os itens que Method aceita.
        /// </summary>
        public TreeNode Add<T, ItemT>(TreeNode parent, string name, Icon icon, Predicate<ItemT> Method, string actionName, string tabname, object Filtro, object NodeParentObject)
            where T : IListViewer, new()
        {
            // Items that are not ItemT are rejected before Method sees them, so a mixed list is
            // narrowed to ItemT.
            return AddNode(parent, name, icon, new NodeInfo { CreateViewer = () => new T(), Predicate = o => o is ItemT && Method((ItemT)o),
                TabName = tabname, Filtro = Filtro, Value = NodeParentObject });
        }

        /// <summary>
        /// Nó de um formulário, mostrado já num separador de tabs (que passa a ser onde os nós abrem).
        /// </summary>
        public TreeNode AddForm(TreeNode parent, string name, Icon icon, Form instance, CTabControl tabs)
        {
            // The form is placed in a tab straight away, not on the first double-click.
            _tabs = tabs;
            TreeNode node = AddNode(parent, name, icon, new NodeInfo { Form = instance });
            ShowInTab(name, instance);
            return node;
        }

        private TreeNode AddNode(TreeNode parent, string name, Icon icon, NodeInfo info)
        {
            TreeNode node = new TreeNode(name) { Tag = info };
            if (icon != null)
            {
                // The key comes from the Icon's hash code, so reusing the same Icon instance for
                // many nodes stores one image.
                string key = icon.GetHashCode().ToString();
                if (!ImageList.Images.ContainsKey(key))
                    ImageList.Images.Add(key, icon);
                node.ImageKey = node.SelectedImageKey = key;
            }
            if (parent == null)
                Nodes.Add(node);
            else
                parent.Nodes.Add(node);
            return node;
        }

        /// <summary>A lista do nó: a sua, ou a do primeiro nó acima com lista, filtrada.</summary>
        private static IList LoadList(TreeNode node)
        {
            NodeInfo info = node.Tag as NodeInfo;
            if (info == null)
                return null;
            if (info.Method != null)
                return info.Method();
            // A node with neither a Method nor a parent gets null, and a null list is passed on
            // unfiltered.
            IList list = node.Parent == null ? null : LoadList(node.Parent);
            // The loop runs backwards so RemoveAt does not shift items not yet tested: for [a, b,
            // c] keeping only b, c goes at index 2, then a at index 0. The predicates of every
            // level between the loader's node and this node apply in turn, the one nearest the
            // loader first.
            if (list != null && info.Predicate != null)
                for (int i = list.Count - 1; i >= 0; i--)
                    if (!info.Predicate(list[i]))
                        list.RemoveAt(i);
            return list;
        }

        private void CTreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            NodeInfo info = e.Node.Tag as NodeInfo;
            if (info == null)
                return;
            if (info.Form != null)
            {
                ShowInTab(e.Node.Text, info.Form);
                return;
            }
            // A fresh viewer is built on every double-click, so ShowInTab never finds it already
            // in a page, and each double-click opens a new tab.
            IListViewer viewer = (IListViewer)info.CreateViewer();
            // ParentObject is set only when the node's Value is an IDBEntityBase and the viewer is
            // a ListViewer.
            if (info.Value is QuabeLor.Data.IDBEntityBase && viewer is ListViewer)
                ((ListViewer)viewer).ParentObject = (QuabeLor.Data.IDBEntityBase)info.Value;
            // The filter is applied before the list is handed over.
            if (info.Filtro != null)
                viewer.SetFiltroNew(info.Filtro);
            viewer.SetList(LoadList(e.Node));
            // A lista lê de novo o nó quando se refresca (depois do Ok de um registo novo ou editado).
            TreeNode node = e.Node;
            if (viewer is ListViewer)
                ((ListViewer)viewer).SetListMethod(() => LoadList(node));
            Control c = viewer as Control;
            // A viewer that is not a Control is given its list but never shown.
            if (c == null)
                return;
            // With no tab control, a control that is not a Viewer is not shown.
            if (_tabs != null)
                ShowInTab(info.TabName ?? e.Node.Text, c);
            else if (c is Viewer)
                Dialog.ShowControl((Viewer)c);
        }

        private void ShowInTab(string text, Control c)
        {
            if (_tabs == null)
                return;
            // An already hosted control only has its page selected, so a form node double-clicked
            // again reuses its tab.
            foreach (TabPage p in _tabs.TabPages)
                if (p.Controls.Contains(c))
                {
                    _tabs.SelectedTab = p;
                    return;
                }
            Form f = c as Form;
            if (f != null)
            {
                // A form must stop being top-level before it can be placed inside another control;
                // the border is removed so it fills the page like a panel.
                f.TopLevel = false;
                f.FormBorderStyle = FormBorderStyle.None;
            }
            c.Dock = DockStyle.Fill;
            TabPage page = new TabPage(text);
            page.Controls.Add(c);
            _tabs.TabPages.Add(page);
            _tabs.SelectedTab = page;
            c.Show();
        }

        /// <summary>Dá as páginas de separadores a que a árvore pertence (o designer deixa-o a null).</summary>
        public System.Func<TabControl.TabPageCollection> GetTabPages { get; set; }

        /// <summary>Mostra a página dada (o designer deixa-o a null).</summary>
        public Action<TabPage> SetActiveTabPage { get; set; }
    }
}

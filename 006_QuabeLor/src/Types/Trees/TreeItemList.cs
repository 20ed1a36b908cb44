/*
 * Holds a tree node's children and sets each added item's Parent to the owning node. It clears
 * Parent on removal and offers search and value-unwrapping helpers.
 */
using System;
using System.Collections.Generic;

namespace QuabeLor.Types.Trees
{
    public class TreeItemList<T> : List<TreeItem<T>>
    {
        private TreeItem<T> _Parent;
        public TreeItemList(TreeItem<T> Parent)
        {
            _Parent = Parent;
        }

        /// <summary>
        /// These methods hide List's Add and Remove rather than override them. Calls made through a
        /// List&lt;TreeItem&lt;T&gt;&gt; reference, or through AddRange and Insert, skip the Parent
        /// update.
        /// </summary>
        public void Add(TreeItem<T> item)
        {
            item.Parent = _Parent;
            base.Add(item);
        }
        public void Add(T item)
        {
            TreeItem<T> treeItem = new TreeItem<T>(item);
            treeItem.Parent = _Parent;
            base.Add(treeItem);
        }

        /// <summary>
        /// Parent is cleared even when the item is not in this list, since the result of
        /// base.Remove is ignored.
        /// </summary>
        public void Remove(TreeItem<T> item)
        {
            item.Parent = null;
            base.Remove(item);
        }

        public TreeItem<T> FindItem(Predicate<T> preficate)
        {
            TreeItem<T> res = base.Find(i => preficate(i.Value));
            return res;
        }

        public List<T> GetChildList()
        {
            return ConvertAll<T>(i => i.Value);
        }
    }
}

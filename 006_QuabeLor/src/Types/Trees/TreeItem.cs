namespace QuabeLor.Types.Trees
{
    /// <summary>
    /// Nó de uma árvore: o valor e o nó pai.
    /// </summary>
    public class TreeItem<T>
    {
        private T _Value;
        private TreeItem<T> _Parent;

        public TreeItem(T value)
        {
            _Value = value;
        }

        public T Value
        {
            get { return _Value; }
        }

        public TreeItem<T> Parent
        {
            get { return _Parent; }
            set { _Parent = value; }
        }
    }
}

namespace QuabeLor.Types
{
    /// <summary>
    /// Elemento de uma árvore de objectos (por exemplo, as propriedades de uma classe de parâmetros).
    /// </summary>
    public class ObjectTreeItem<T>
    {
        private T _Me;

        public ObjectTreeItem(T me)
        {
            _Me = me;
        }

        public T Me
        {
            get { return _Me; }
        }
    }
}

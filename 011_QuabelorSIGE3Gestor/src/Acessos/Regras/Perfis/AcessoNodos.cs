/*
 * Pairs an untyped access object with its Nodo; both are set once in the constructor and exposed
 * read-only.
 */
namespace QuabeLor.SIGE3.Gestor.Acessos.Regras.Perfis
{
    public class AcessoNodos
    {
        private object _acesso;
        private Nodo _nodo;

        public AcessoNodos(object acesso, Nodo nodo)
        {
            _acesso = acesso;
            _nodo = nodo;
        }

        public object Acesso
        {
            get { return _acesso; }
        }

        public Nodo Nodo
        {
            get { return _nodo; }
        }
    }
}

/*
 * Pairs an arbitrary data object with a display text and an integer Id. The Id comes from a
 * counter shared by every instance, so instances get 1, 2, 3 and so on in creation order.
 */
using System;

namespace QuabeLor.SIGE3.Gestor.Acessos.Regras
{
    public class NodoInfo
    {
        private static int _id_static;
        private int _id;
        private string _texto;
        private Object _dados;
        internal NodoInfo(Object objecto_dados, string texto)
        {
            _dados = objecto_dados;
            // The shared counter only grows. Because Id has a public setter, Ids stay distinct
            // only until a caller assigns one.
            _id_static += 1;
            _id = _id_static;
            _texto = texto;
        }

        public string Texto
        {
            get { return _texto; }
            set { _texto = value; }
        }
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        internal Object Dados
        {
            get { return _dados; }
            set { _dados = value; }
        }
    }
}

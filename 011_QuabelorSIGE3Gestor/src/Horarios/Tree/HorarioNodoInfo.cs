/*
 * Wraps an arbitrary data object with display text and a numeric id for a schedule tree node.
 */
using System.Windows.Forms;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Gestor.Horarios.Tree
{
    public class HorarioNodoInfo
    {
        /// <summary>
        /// Shared counter, so ids run 1, 2, 3 across all instances in creation order; the public Id
        /// setter can override one.
        /// </summary>
        static int _id_static;

        int _id;
        string _texto;
        object _dados ;

        internal HorarioNodoInfo(object objecto_dados, string texto)
        {
            _dados = objecto_dados;
            _id_static++;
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

        internal object Dados
        {
            get { return _dados; }
            set { _dados = value; }
        }
    }
}

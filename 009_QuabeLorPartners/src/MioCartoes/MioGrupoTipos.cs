/*
 * Holds a name and a UtilizadorGrupoTipos value, each exposed as a public field and as a property
 * that reads and writes that same field unchecked.
 */
using System.Data.SqlClient;
using QuabeLor.Partners;
using QuabeLor.Partners.MioCartoes;

namespace QuabeLor.Partners.MioCartoes
{
    public class MioGrupoTipos
    {
        public string _Nome;

        public string Nome
        {
            get { return _Nome; }
            set { _Nome = value; }
        }

        /// <summary>
        /// Starts at the enum's zero value until assigned.
        /// </summary>
        public QuabeLor.Types.Enums2.UtilizadorGrupoTipos _Tipo;

        public QuabeLor.Types.Enums2.UtilizadorGrupoTipos Tipo
        {
            get { return _Tipo; }
            set { _Tipo = value; }
        }

    }
}

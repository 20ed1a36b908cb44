/*
 * Records one filter that a report requires and tells whether the user has filled it, by asking
 * the shared instance of the matching filter class. RPTNecessaryFilterList is a plain list of
 * these entries.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Forms.Containers;
using QuabeLor.SIGE3.Reports.FormFilter;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Reports
{
    public class RPTNecessaryFilter
    {
        private RPTFilterTypes _filter;
        private bool _isFilled = false;

        public RPTNecessaryFilter(RPTFilterTypes filter)
        {
            _filter = filter;
            _isFilled = false;
        }

        public RPTFilterTypes Filter
        {
            get { return _filter; }
            set { _filter = value; }
        }

        public bool IsFilled
        {
            get { return GetIsFilled(); }
            set { _isFilled = value; }
        }

        /// <summary>
        /// The result is computed on every read from the filter singletons and does not use the
        /// value stored by the setter.
        /// </summary>
        private bool GetIsFilled()
        {
            switch (_filter)
            {
                case RPTFilterTypes.Postos:
                    return RPTFilterPostos.Instance.IsFilled;

                // All four Utilizadores variants share the user filter.
                case RPTFilterTypes.Utilizadores:
                case RPTFilterTypes.Utilizadores_Alunos:
                case RPTFilterTypes.Utilizadores_Professores:
                case RPTFilterTypes.Utilizadores_Funcionarios:
                    return RPTFilterUtilizador.Instance.IsFilled;

                case RPTFilterTypes.Turmas:
                    return RPTFilterTurmas.Instance.IsFilled;

                case RPTFilterTypes.Balancete:
                    return RPTFilterBalancete.Instance.IsFilled;

                case RPTFilterTypes.Planos:
                    return RPTFilterPlanos.Instance.IsFilled;

                case RPTFilterTypes.Clientes:
                    return RPTFilterClientes.Instance.IsFilled;
            }
            // Any filter type not listed counts as filled.
            return true;
        }
    }

    public class RPTNecessaryFilterList : List<RPTNecessaryFilter>
    {
    }
}

using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Acessos.Acompanhados
{
    [Serializable]
    public class AcessosAcompanhadosList : tblAcessosAcompanhadosList<AcessosAcompanhados>
    {
        public AcessosAcompanhadosList() : base(Sige3AppBase.Database)
        {
        }

        public AcessosAcompanhadosList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os utilizadores que o acompanhante dado pode acompanhar.
        /// </summary>
        public void SelectByUtilizadorAcompanhante(Utilizador acompanhante)
        {
            SelectRowByUtilizadorAcompanhante(acompanhante == null ? 0 : acompanhante.ID);
        }

        /// <summary>
        /// As autorizações em que o utilizador é o acompanhado ou o acompanhante.
        /// </summary>
        public static AcessosAcompanhadosList GetByUser(Utilizador u)
        {
            var l = new AcessosAcompanhadosList(Sige3AppBase.Database);
            if (u != null) l.SelectRowByUtilizador(u.ID);
            return l;
        }

        /// <summary>
        /// Todas as autorizações.
        /// </summary>
        public static AcessosAcompanhadosList GetAcompanhantes()
        {
            var l = new AcessosAcompanhadosList(Sige3AppBase.Database);
            l.SelectAll();
            return l;
        }
    }
}

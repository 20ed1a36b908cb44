using System;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Tr2000
{
    /// <summary>
    /// Perfil de exportação para o TempoReal 2000: os pontos de acesso e os utilizadores (ou grupos) exportados juntos.
    /// </summary>
    [Serializable]
    public class TR2000Perfil : tblTR2000Perfil
    {
        public TR2000Perfil() : base(Sige3AppBase.Database)
        {
        }

        public TR2000Perfil(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new TR2000PerfilList(Database);
        }

        public override string DisplayName
        {
            get { return Nome; }
        }

        /// <summary>
        /// Os utilizadores do perfil: os indicados um a um e os dos grupos indicados, cada um uma só vez.
        /// </summary>
        public UtilizadorList GetUtilizadorList()
        {
            UtilizadorList ret = new UtilizadorList(Database);
            foreach (TR2000Utilizador t in TR2000UtilizadorList.GetByPerfil(this))
            {
                UtilizadorList l = new UtilizadorList(Database);
                if (t.Tipo == TR2000UtilizadorTipos.Grupo)
                    l.SelectRowByGrupo(t.refUtilizadorGrupo);
                else if (t.Utilizador != null)
                    l.Add(t.Utilizador);
                foreach (Utilizador u in l)
                    if (ret.IndexOfID(u.ID) < 0)
                        ret.Add(u);
            }
            return ret;
        }

        /// <summary>
        /// Os pontos de acesso do perfil.
        /// </summary>
        public AcessoPontoList GetListaAcessos()
        {
            AcessoPontoList ret = new AcessoPontoList(Database);
            foreach (TR2000PontoAcesso p in TR2000PontoAcessoList.GetByPerfil(this))
            {
                AcessoPonto ap = p.AcessoPonto;
                if (ap != null && ret.IndexOfID(ap.ID) < 0)
                    ret.Add(ap);
            }
            return ret;
        }
    }
}

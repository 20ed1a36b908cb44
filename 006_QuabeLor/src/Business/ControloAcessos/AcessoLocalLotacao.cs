using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.ControloAcessos
{
    /// <summary>
    /// Lotação de um local (liga um local a uma lotação de grupo).
    /// </summary>
    [Serializable]
    public class AcessoLocalLotacao : tblAcessoLocalLotacao
    {
        public AcessoLocalLotacao()
        {
        }

        public AcessoLocalLotacao(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new AcessoLocalLotacaoList(Database);
        }

        /// <summary>
        /// A lotação de grupo a que o local pertence (dá refAcessoLotacao).
        /// </summary>
        public AcessoLotacaoGrupoUtilizador AcessoLotacao
        {
            get
            {
                if (refAcessoLotacao == 0) return null;
                var a = new AcessoLotacaoGrupoUtilizador(Database);
                return a.Select(refAcessoLotacao) ? a : null;
            }
            set { refAcessoLotacao = value == null ? 0 : value.ID; }
        }

        public string LocalNome
        {
            get
            {
                if (refAcessoLocal == 0) return "";
                AcessoLocal l = new AcessoLocal(Database);
                return l.Select(refAcessoLocal) ? l.Nome : "";
            }
        }

        /// <summary>
        /// Uma cópia (mesmas colunas e ID), para editar sem mexer no original.
        /// </summary>
        public AcessoLocalLotacao Clone()
        {
            return (AcessoLocalLotacao)MemberwiseClone();
        }
    }
}

using System;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.Entidades;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.TabelaCodigos
{
    /// <summary>
    /// Código numérico de uma entidade (refID) da tabela NomeTabela: "Posto", "Establecimento" ou "UtilizadorClasse".
    /// </summary>
    [Serializable]
    public class TabelaCodigo : tblTabelaCodigo
    {
        public TabelaCodigo() : base(Sige3AppBase.Database)
        {
        }

        public TabelaCodigo(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new TabelaCodigoList(Database);
        }

        /// <summary>O nome da entidade a que o código foi dado (vazio quando a tabela ou a entidade não existem).</summary>
        public string ParentDisplayName
        {
            get
            {
                Type t = NomeTabela == "Posto" ? typeof(Posto) : NomeTabela == "Establecimento" ? typeof(Establecimento)
                    : NomeTabela == "UtilizadorClasse" ? typeof(UtilizadorClasse) : null;
                IDBEntityBase e = Database.CreateInstance(t);
                if (e == null || refID == 0 || !e.Select(refID))
                    return "";
                return e.DisplayName;
            }
        }
    }
}

/*
 * Entity for one publication of a period's grades. Besides the base-class persistence, it turns
 * the period key into a display name.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.NotasFaltas
{
    /// <summary>
    /// Publicação das notas de um período (reflNotasPeriodo) numa data, num perfil de publicação.
    /// </summary>
    [Serializable]
    public class NotasPublicacao : tblNotasPublicacao
    {
        public NotasPublicacao() : base(Sige3AppBase.Database)
        {
        }

        public NotasPublicacao(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new NotasPublicacaoList(Database);
        }

        public string PeriodoNome
        {
            get
            {
                if (reflNotasPeriodo == 0) return "";
                // A fresh NotasPeriodo is loaded on each read. A zero key returns early, and a key
                // that finds no row also gives an empty string, never null.
                NotasPeriodo p = new NotasPeriodo(Database);
                return p.Select(reflNotasPeriodo) ? p.Nome : "";
            }
        }
    }
}

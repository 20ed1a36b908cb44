/*
 * A door row of an access point that shows its Nome as display name and resolves its point through
 * refAcessoPonto.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Acessos
{
    /// <summary>
    /// Porta de um ponto de acesso: o relé que a abre e por quanto tempo.
    /// </summary>
    [Serializable]
    public class AcessoPontoPorta : tblAcessoPontoPorta
    {
        public AcessoPontoPorta()
        {
        }

        public AcessoPontoPorta(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new AcessoPontoPortaList(Database);
        }

        public override string DisplayName
        {
            get { return Nome; }
        }

        public QuabeLor.Business.ControloAcessos.AcessoPonto AcessoPonto
        {
            // 0 stands for no point and returns null without a query. Any other value is selected
            // again on each read, and setting null stores 0.
            get { return refAcessoPonto == 0 ? null : QuabeLor.Business.ControloAcessos.AcessoPonto.Select(Database, refAcessoPonto); }
            set { refAcessoPonto = value == null ? 0 : value.ID; }
        }
    }
}

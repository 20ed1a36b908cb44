/*
 * One taken service ticket. Its helpers look up the user who took it and give that user's name and
 * process number as text.
 */
using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business
{
    /// <summary>
    /// Uma senha de atendimento tirada: o seu número, quando e por quem (o talão é PrintSenhaAtendimento).
    /// </summary>
    [Serializable]
    public class RegistoAtendimento : tblRegistoAtendimento
    {
        public RegistoAtendimento() : base(Sige3AppBase.Database)
        {
        }

        public RegistoAtendimento(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new RegistoAtendimentoList(Database);
        }

        public Utilizador Utilizador
        {
            // Zero means no user, so it returns null without a query.
            get { return refUtilizador == 0 ? null : Utilizador.GetByID(refUtilizador); }
        }

        public string UtilizadorNome
        {
            // Each helper loads the user again, and both give an empty string when there is none.
            get { Utilizador u = Utilizador; return u == null ? "" : u.Nome; }
        }

        public string UtilizadorProcesso
        {
            get { Utilizador u = Utilizador; return u == null ? "" : u.Processo.ToString(); }
        }
    }
}

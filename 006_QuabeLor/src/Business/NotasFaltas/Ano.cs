using System;
using QuabeLor.Business.Turmas;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.NotasFaltas
{
    /// <summary>
    /// Ano de escolaridade (1.º ano, 2.º ano, ...) a que pertencem as turmas.
    /// </summary>
    [Serializable]
    public class Ano : TurmaAno
    {
        public Ano() : base(Sige3AppBase.Database)
        {
        }

        public Ano(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new AnoList(Database);
        }

        /// <summary>
        /// A classe base é TurmaAno, mas a tabela e os procedimentos são os de tblAno.
        /// </summary>
        protected override void SpNames(string TypeName)
        {
            base.SpNames("tblAno");
        }

        public static Ano GetByID(long id)
        {
            return GetByID(Sige3AppBase.Database, id);
        }

        public static Ano GetByID(Sige3Database database, long id)
        {
            Ano ano = new Ano(database);
            return ano.Select(id) ? ano : null;
        }

        /// <summary>
        /// O ano com este nome, ou null.
        /// </summary>
        public static Ano GetFromNome(string nome)
        {
            AnoList list = new AnoList(Sige3AppBase.Database);
            list.SelectRowByNome(nome);
            return list.Count > 0 ? list[0] : null;
        }
    }
}

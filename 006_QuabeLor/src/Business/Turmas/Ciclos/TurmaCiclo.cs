using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Turmas.Ciclos
{
    /// <summary>
    /// Ciclo de ensino de uma turma.
    /// </summary>
    [Serializable]
    public class TurmaCiclo : tblTurmaCiclo
    {
        public TurmaCiclo() : base(Sige3AppBase.Database)
        {
        }

        public TurmaCiclo(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new TurmaCicloList(Database);
        }

        public override string ToString()
        {
            return Nome;
        }

        public static TurmaCiclo GetByID(long id)
        {
            return GetByID(Sige3AppBase.Database, id);
        }

        public static TurmaCiclo GetByID(Sige3Database database, long id)
        {
            TurmaCiclo ciclo = new TurmaCiclo(database);
            return ciclo.Select(id) ? ciclo : null;
        }

        /// <summary>
        /// O ciclo do ano de escolaridade (0 pré-escolar, 1-4 1º ciclo, 5-6 2º ciclo, 7-9 3º ciclo, 10-12 secundário),
        /// procurado pelo nome entre os ciclos; null se o ano não tem ciclo ou o ciclo não existe.
        /// </summary>
        public static TurmaCiclo GetTurmaCiclo(int ano)
        {
            string nome;
            if (ano == 0) nome = "Pré-Escolar";
            else if (ano >= 1 && ano <= 4) nome = "1º Ciclo";
            else if (ano <= 6 && ano > 0) nome = "2º Ciclo";
            else if (ano <= 9 && ano > 0) nome = "3º Ciclo";
            else if (ano <= 12 && ano > 0) nome = "Secundário";
            else return null;
            foreach (TurmaCiclo c in TurmaCicloList.GetAll())
                if (string.Equals((c.Nome ?? "").Trim(), nome, StringComparison.OrdinalIgnoreCase))
                    return c;
            return null;
        }

        /// <summary>
        /// O ciclo do ano pelo nome do ano (o número com que começa, p.ex. "7º" ou "10"); null sem número.
        /// </summary>
        public static TurmaCiclo GetFromAno(string ano)
        {
            string digitos = "";
            foreach (char ch in (ano ?? "").Trim())
            {
                if (!char.IsDigit(ch)) break;
                digitos += ch;
            }
            int n;
            return int.TryParse(digitos, out n) ? GetTurmaCiclo(n) : null;
        }
    }
}

using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Turmas
{
    /// <summary>
    /// Ano de escolaridade visto das turmas (o mesmo registo de tblAno que NotasFaltas.Ano, que deriva desta classe).
    /// </summary>
    [Serializable]
    public class TurmaAno : tblAno
    {
        public TurmaAno() : base(Sige3AppBase.Database)
        {
        }

        public TurmaAno(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new TurmaAnoList(Database);
        }

        /// <summary>
        /// O número com que o nome começa ("10.º ano" dá 10; 0 sem número), para ordenar os anos por ordem numérica.
        /// </summary>
        public int Ano
        {
            get
            {
                int n = 0;
                string nome = (Nome ?? "").TrimStart();
                for (int i = 0; i < nome.Length && char.IsDigit(nome[i]); i++)
                    n = n * 10 + (nome[i] - '0');
                return n;
            }
        }

        /// <summary>
        /// As turmas deste ano no ano lectivo em uso.
        /// </summary>
        public TurmaList Turmas
        {
            get
            {
                TurmaList list = new TurmaList(Database);
                list.SelectByAno(this);
                return list;
            }
        }

        public override string ToString()
        {
            return Nome;
        }
    }
}

using System;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Ocorrencias
{
    /// <summary>
    /// Lista de ocorrências disciplinares.
    /// </summary>
    [Serializable]
    public class OcorrenciaList : tblOcorrenciaList<Ocorrencia>
    {
        public OcorrenciaList() : base(Sige3AppBase.Database)
        {
        }

        public OcorrenciaList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Todas as ocorrências menos aquelas em que o utilizador dado (o do operador) é arguido.
        /// </summary>
        public static OcorrenciaList GetAll(Utilizador utilizador)
        {
            OcorrenciaList list = new OcorrenciaList(Sige3AppBase.Database);
            list.SelectAll();
            if (utilizador != null)
                list.RemoveAll(o => o.Arguidos.Exists(a => a.refUtilizador == utilizador.UtilizadorID));
            return list;
        }

        public static OcorrenciaList GetByUtilizador(Utilizador utilizador)
        {
            OcorrenciaList list = new OcorrenciaList(Sige3AppBase.Database);
            list.SelectRowByArguido(utilizador.UtilizadorID);
            return list;
        }

        public static OcorrenciaList GetByTurma(Turma turma)
        {
            OcorrenciaList list = new OcorrenciaList(Sige3AppBase.Database);
            list.SelectRowByTurmaArguido(turma.ID);
            return list;
        }

        /// <summary>
        /// As ocorrências com um arguido cujo nome é como o padrão (com % do LIKE).
        /// </summary>
        public static OcorrenciaList GetByNomeUtilizador(string nome)
        {
            OcorrenciaList list = new OcorrenciaList(Sige3AppBase.Database);
            list.SelectRowByNomeArguido(nome);
            return list;
        }

        /// <summary>
        /// As ocorrências do ano lectivo (vazia sem ano).
        /// </summary>
        public static OcorrenciaList GetByAno(AnoLectivo ano)
        {
            OcorrenciaList list = new OcorrenciaList(Sige3AppBase.Database);
            if (ano != null)
                list.SelectRowByAnolectivo(ano.ID);
            return list;
        }
    }
}

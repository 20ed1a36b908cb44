/*
 * Holds recipient sets for an SMS agenda. SelectByAgenda loads the saved sets of one agenda. Each
 * From overload turns a list of years, groups, classes or users into one unsaved set per element,
 * with only the matching reference filled in and the source list's database attached.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.UtilizadoresConjuntos
{
    /// <summary>
    /// Lista de conjuntos de destinatários; From faz um conjunto (por gravar) de cada ano, grupo, turma ou utilizador.
    /// </summary>
    [Serializable]
    public class UtilizadoresConjuntoList : tblUtilizadoresConjuntoList<UtilizadoresConjunto>
    {
        public UtilizadoresConjuntoList() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadoresConjuntoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os conjuntos de destinatários da agenda dada.
        /// </summary>
        public static UtilizadoresConjuntoList SelectByAgenda(QuabeLor.Business.SMSAgendas.SMSAgenda agenda)
        {
            UtilizadoresConjuntoList l = new UtilizadoresConjuntoList(Sige3AppBase.Database);
            // Uses the shared database. agenda must not be null.
            l.SelectRowBySMSAgenda(agenda.ID);
            return l;
        }

        public static List<UtilizadoresConjunto> From(AnoList anos)
        {
            List<UtilizadoresConjunto> l = new List<UtilizadoresConjunto>();
            // One set per year, on the source list's database. Other references keep their
            // defaults and nothing is inserted. An empty list gives an empty result.
            foreach (Ano a in anos) l.Add(new UtilizadoresConjunto(anos.Database) { refAno = a.ID });
            return l;
        }

        public static List<UtilizadoresConjunto> From(UtilizadorGrupoList grupos)
        {
            List<UtilizadoresConjunto> l = new List<UtilizadoresConjunto>();
            // Same pattern, with refUtilizadorGrupo set from each group.
            foreach (UtilizadorGrupo g in grupos) l.Add(new UtilizadoresConjunto(grupos.Database) { refUtilizadorGrupo = g.ID });
            return l;
        }

        public static List<UtilizadoresConjunto> From(TurmaList turmas)
        {
            List<UtilizadoresConjunto> l = new List<UtilizadoresConjunto>();
            // Same pattern, with refTurma set from each class.
            foreach (Turma t in turmas) l.Add(new UtilizadoresConjunto(turmas.Database) { refTurma = t.ID });
            return l;
        }

        public static List<UtilizadoresConjunto> From(UtilizadorList utilizadores)
        {
            List<UtilizadoresConjunto> l = new List<UtilizadoresConjunto>();
            // Same pattern, with refUtilizador set from each user.
            foreach (Utilizador u in utilizadores) l.Add(new UtilizadoresConjunto(utilizadores.Database) { refUtilizador = u.ID });
            return l;
        }
    }
}

using System;
using System.Collections.Generic;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Turmas.Ciclos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

namespace QuabeLor.Business.UtilizadoresConjuntos
{
    /// <summary>
    /// Um conjunto de destinatários (de uma agenda de SMS): um ano, um ciclo, um tipo de utilizador, um grupo, uma
    /// turma ou um utilizador.
    /// </summary>
    [Serializable]
    public class UtilizadoresConjunto : tblUtilizadoresConjunto
    {
        public UtilizadoresConjunto() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadoresConjunto(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new UtilizadoresConjuntoList(Database);
        }

        public new UtilizadorTipos TipoUtilizador
        {
            get { return (UtilizadorTipos)base.TipoUtilizador; }
            set { base.TipoUtilizador = (int)value; }
        }

        // o critério do conjunto: só um deles tem valor
        public bool IsTipo { get { return TipoUtilizador != UtilizadorTipos.Todos; } }
        public bool IsGrupo { get { return refUtilizadorGrupo != 0; } }
        public bool IsAno { get { return refAno != 0; } }
        public bool IsCiclo { get { return refCiclo != 0; } }
        public bool IsTurma { get { return refTurma != 0; } }
        public bool IsUtilizador { get { return refUtilizador != 0; } }

        /// <summary>
        /// O critério e o nome do que o conjunto escolhe, p.ex. "Turma: 5A".
        /// </summary>
        public string Nome
        {
            get
            {
                if (IsTipo) return MioResources.Tipo + ": " + TipoUtilizador;
                if (IsGrupo) { var g = UtilizadorGrupo.GetByID(refUtilizadorGrupo); return MioResources.Grupo + ": " + (g == null ? "" : g.Nome); }
                if (IsAno) { var a = Ano.GetByID(refAno); return MioResources.Ano + ": " + (a == null ? "" : a.Nome); }
                if (IsCiclo) { var c = TurmaCiclo.GetByID(refCiclo); return MioResources.Ciclo + ": " + (c == null ? "" : c.Nome); }
                if (IsTurma) { var t = new Turma(Database); return MioResources.Turma + ": " + (t.Select(refTurma) ? t.Nome : ""); }
                if (IsUtilizador) { var u = Utilizador.GetByID(refUtilizador); return MioResources.Utilizador + ": " + (u == null ? "" : u.Nome); }
                return "";
            }
        }

        /// <summary>
        /// Os utilizadores do conjunto, cada um uma vez: os do tipo, ou os do grupo, ano, ciclo ou turma (do ano
        /// lectivo corrente), ou o utilizador.
        /// </summary>
        public List<Utilizador> GetAllUsers()
        {
            if (IsTipo) return UtilizadorList.GetByTipo(TipoUtilizador);
            UilizadorMegaGroup g = new UilizadorMegaGroup();
            if (IsGrupo) { var x = UtilizadorGrupo.GetByID(refUtilizadorGrupo); if (x != null) g.Grupos.Add(x); }
            if (IsAno) { var x = Ano.GetByID(refAno); if (x != null) g.Anos.Add(x); }
            if (IsCiclo) { var x = TurmaCiclo.GetByID(refCiclo); if (x != null) g.Ciclos.Add(x); }
            if (IsTurma) { var x = new Turma(Database); if (x.Select(refTurma)) g.Turmas.Add(x); }
            if (IsUtilizador) { var x = Utilizador.GetByID(refUtilizador); if (x != null) g.Utilizadores.Add(x); }
            return g.GetAllUsers();
        }
    }
}

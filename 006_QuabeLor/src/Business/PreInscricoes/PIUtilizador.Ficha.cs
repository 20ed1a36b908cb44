/*
 * Adds to PIUtilizador the text forms of fields shown on the pre-enrolment form, plus two sibling
 * lists. Both lists come from the same query of this pre-enrolment's sibling rows, split by which
 * key is set: refUtilizador for siblings who are students, refPIUtilizador for siblings with their
 * own pre-enrolment. Each list is loaded on first read and cached.
 */
using System;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.Parentescos;
using QuabeLor.Business.Utilizadores;

namespace QuabeLor.Business.PreInscricoes
{
    /// <summary>
    /// Textos da ficha de pré-inscrição e os irmãos do pré-inscrito.
    /// </summary>
    public partial class PIUtilizador
    {
        /// <summary>
        /// Nothing here clears these after the first load, so sibling rows saved later are not seen
        /// by this instance.
        /// </summary>
        private PIUtilizadorIrmaosList _irmaos, _irmaosPreIncritos;

        public string AnoLectivoAsStr
        {
            get { AnoLectivo a = refAnoLectivo == 0 ? null : AnoLectivo.GetByID(Database, refAnoLectivo); return a == null ? "" : a.Nome; }
        }

        public string AnoEscolaridadeAsStr
        {
            get { Ano a = refAnoEscolaridade == 0 ? null : Ano.GetByID(refAnoEscolaridade); return a == null ? "" : a.DisplayName; }
        }

        public string AnoInscricaoStr
        {
            get { return AnoInscricao == 0 ? "" : AnoInscricao.ToString(); }
            // Text that is not a whole number stores 0, which the getter then shows as an empty
            // string.
            set { int a; AnoInscricao = int.TryParse(value, out a) ? a : 0; }
        }

        /// <summary>
        /// Idade em anos feitos na data de hoje ("" sem data de nascimento).
        /// </summary>
        public string Idade
        {
            get
            {
                // A birth year of 1900 or earlier means no birth date, so the age is an empty
                // string.
                if (DataNascimento.Year <= 1900) return "";
                DateTime hoje = DateTime.Today;
                int idade = hoje.Year - DataNascimento.Year;
                // Subtracts one when this year's birthday is still ahead. For example, someone
                // born in September, checked in June fourteen calendar years later, gets 14 from
                // the years and then 13.
                if (DataNascimento.Date > hoje.AddYears(-idade)) idade--;
                return idade.ToString();
            }
        }

        public string ParentescoAsStr1 { get { return ParentescoNome(refParentesco1); } }
        public string ParentescoAsStr2 { get { return ParentescoNome(refParentesco2); } }
        public string ParentescoAsStr3 { get { return ParentescoNome(refParentesco3); } }
        public string ParentescoAsStr4 { get { return ParentescoNome(refParentesco4); } }

        public string FilhoFuncionarioAsStr { get { return SimNao(FilhoFuncionario); } }
        public string FilhoExAlunoAsStr { get { return SimNao(FilhoExAluno); } }
        public string IrmaoNoColegioAsStr { get { return SimNao(IrmaoNoColegio); } }
        public string IrmaoPreInscritoAsStr { get { return SimNao(IrmaoPreInscrito); } }

        /// <summary>
        /// Os irmãos que já são alunos do colégio.
        /// </summary>
        public PIUtilizadorIrmaosList Irmaos
        {
            // A sibling row counts here only when it names an existing user.
            get { if (_irmaos == null) _irmaos = SelectIrmaos(i => i.refUtilizador != 0); return _irmaos; }
        }

        /// <summary>
        /// Os irmãos que também estão pré-inscritos.
        /// </summary>
        public PIUtilizadorIrmaosList IrmaosPreIncritos
        {
            get { if (_irmaosPreIncritos == null) _irmaosPreIncritos = SelectIrmaos(i => i.refPIUtilizador != 0); return _irmaosPreIncritos; }
        }

        public bool ContainsIrmao(Utilizador utilizador)
        {
            // Matches on the user's ID. A null user never matches and loads nothing.
            return utilizador != null && Irmaos.Exists(i => i.refUtilizador == utilizador.ID);
        }

        public bool ContainsIrmao(PIUtilizador preInscrito)
        {
            return preInscrito != null && IrmaosPreIncritos.Exists(i => i.refPIUtilizador == preInscrito.ID);
        }

        private PIUtilizadorIrmaosList SelectIrmaos(Predicate<PIUtilizadorIrmaos> filtro)
        {
            PIUtilizadorIrmaosList l = new PIUtilizadorIrmaosList(Database);
            // Without an ID no query runs, so an unsaved pre-enrolment has no siblings.
            if (ID != 0) l.SelectByrefPIUtilizadorBase(ID);
            // Rows failing the filter are removed, so each list keeps only its own kind. A row
            // with both keys set would appear in both lists.
            l.RemoveAll(i => !filtro(i));
            return l;
        }

        private string ParentescoNome(long refParentesco)
        {
            // Zero or an unknown key both give an empty string. Each call loads the kinship again.
            if (refParentesco == 0) return "";
            Parentesco p = new Parentesco(Database);
            return p.Select(refParentesco) ? p.Nome : "";
        }

        private static string SimNao(bool valor)
        {
            // The yes and no words come from the MioResources strings.
            return valor ? Strings.MioResources.Sim : Strings.MioResources.Nao;
        }
    }
}

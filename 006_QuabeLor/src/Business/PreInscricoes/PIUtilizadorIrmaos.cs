/*
 * Wraps one sibling link row and resolves its two optional references, where 0 means no reference.
 * Utilizador and PIUtilizador call GetByID on every read, with no caching here, so each property
 * that uses them may query again. NomeIrmao prefers the school student over the pre-registered
 * person. GetListInstance ties this row type to PIUtilizadorIrmaosList.
 */
using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.PreInscricoes
{
    /// <summary>
    /// Irmão de um pré-inscrito (refPIUtilizadorBase): um aluno do colégio (refUtilizador) ou outro pré-inscrito
    /// (refPIUtilizador).
    /// </summary>
    [Serializable]
    public class PIUtilizadorIrmaos : tblPIUtilizadorIrmaos
    {
        public PIUtilizadorIrmaos() : base(Sige3AppBase.Database)
        {
        }

        public PIUtilizadorIrmaos(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new PIUtilizadorIrmaosList(Database);
        }

        public Utilizador Utilizador
        {
            get { return refUtilizador == 0 ? null : Utilizador.GetByID(refUtilizador); }
        }

        public PIUtilizador PIUtilizador
        {
            get { return refPIUtilizador == 0 ? null : PIUtilizador.GetByID(Database, refPIUtilizador); }
        }

        public string ProcessoIrmao
        {
            // Gives an empty string, not null, when there is no Utilizador. A sibling who is only
            // a pre-registered person therefore has no Processo here.
            get { Utilizador u = Utilizador; return u == null ? "" : u.Processo.ToString(); }
        }

        public string NomeIrmao
        {
            get
            {
                // The student name wins when both references are set, and the pre-registered name
                // is read only when there is no Utilizador.
                Utilizador u = Utilizador;
                if (u != null) return u.NomeCompleto;
                PIUtilizador p = PIUtilizador;
                return p == null ? "" : p.Nome;
            }
        }
    }
}

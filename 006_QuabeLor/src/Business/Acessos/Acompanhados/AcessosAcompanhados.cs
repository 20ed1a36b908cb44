/*
 * An escort authorization row that links the escorted user, the escorting user and a kinship
 * through ref IDs. It also offers read-only name and BI texts for display. Both constructors bind
 * a database; the parameterless one uses the application's Sige3AppBase.Database. Every property
 * loads its object again on each read. The text properties return an empty string instead of null
 * when a reference is 0 or its row is missing.
 */
using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Acessos.Acompanhados
{
    /// <summary>
    /// Adulto autorizado a acompanhar (buscar) um utilizador, com o parentesco e a validade da autorização.
    /// </summary>
    [Serializable]
    public class AcessosAcompanhados : tblAcessosAcompanhados
    {
        public AcessosAcompanhados() : base(Sige3AppBase.Database)
        {
        }

        public AcessosAcompanhados(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new AcessosAcompanhadosList(Database);
        }

        public Utilizador UtilizadorAcompanhado
        {
            // Users are fetched with Utilizador.GetByID, which takes no database, while the
            // kinship below uses this row's Database.
            get { return refUtilizadorAcompanhado == 0 ? null : Utilizador.GetByID(refUtilizadorAcompanhado); }
            set { refUtilizadorAcompanhado = value == null ? 0 : value.ID; }
        }

        public Utilizador UtilizadorAcompanhante
        {
            get { return refUtilizadorAcompanhante == 0 ? null : Utilizador.GetByID(refUtilizadorAcompanhante); }
            set { refUtilizadorAcompanhante = value == null ? 0 : value.ID; }
        }

        public string UtilizadorAcompanhadoNome
        {
            get
            {
                Utilizador u = UtilizadorAcompanhado;
                // Each of these text properties loads the user once and reads one field, so
                // reading two of them loads the same user twice.
                return u == null ? "" : u.Nome;
            }
        }

        public string UtilizadorAcompanhanteNome
        {
            get
            {
                Utilizador u = UtilizadorAcompanhante;
                return u == null ? "" : u.Nome;
            }
        }

        public string ParentescoNome
        {
            get
            {
                Parentescos.Parentesco p = new Parentescos.Parentesco(Database);
                // The && stops at refParentesco 0, so no query runs and "" is returned. A missing
                // row also gives "".
                return refParentesco != 0 && p.Select(refParentesco) ? p.Nome : "";
            }
        }

        public string UtilizadorAcompanhanteBI
        {
            get
            {
                Utilizador u = UtilizadorAcompanhante;
                // An escort that is not set yields "" rather than null, so display code can use
                // the value directly.
                return u == null ? "" : u.BI;
            }
        }
    }
}

/*
 * Grants one user access to one biometric terminal under an access profile. It exposes the admin
 * level as a UserLevel and resolves the user, terminal and profile IDs into names. Each name falls
 * back to an empty string when the ID is 0 or no row is found.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Biometria
{
    /// <summary>
    /// Acesso de um utilizador a um terminal biométrico: o perfil de acesso e o nível (normal ou administrador).
    /// </summary>
    [Serializable]
    public class BUtilizadorAcessoTerminal : tblBUtilizadorAcessoTerminal
    {
        public BUtilizadorAcessoTerminal() : base(Sige3AppBase.Database)
        {
        }

        public BUtilizadorAcessoTerminal(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new BUtilizadorAcessoTerminalList(Database);
        }

        /// <summary>
        /// Hides the base integer NivelAdmin with a typed view: the getter casts the stored int and
        /// the setter casts back. C# does not validate enum casts, so a stored value with no
        /// UserLevel member still comes through.
        /// </summary>
        public new UserLevel NivelAdmin
        {
            get { return (UserLevel)base.NivelAdmin; }
            set { base.NivelAdmin = (int)value; }
        }

        public string UtilizadorNome
        {
            get
            {
                // ID 0 skips the query; the user is looked up without passing Database, unlike
                // TerminalNome.
                QuabeLor.Business.Utilizadores.Utilizador u = refUtilizadorID == 0 ? null : QuabeLor.Business.Utilizadores.Utilizador.GetByID(refUtilizadorID);
                return u == null ? "" : u.Nome;
            }
        }

        public string TerminalNome
        {
            get { BTerminal t = refTerminalID == 0 ? null : BTerminal.GetByID(Database, refTerminalID); return t == null ? "" : t.Nome; }
        }

        public string PerfilAcessoNome
        {
            // BPerfilAcesso.GetByID already returns null for 0, so no check is needed here.
            get { BPerfilAcesso p = BPerfilAcesso.GetByID(refPerfilAcessoID); return p == null ? "" : p.Nome; }
        }
    }
}

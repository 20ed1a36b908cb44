/*
 * Biometric access profile that resolves the name of its time profile and offers a lookup by ID
 * returning null on failure. BUtilizadorAcessoTerminal relies on that lookup for its profile name.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Biometria
{
    /// <summary>
    /// Perfil de acesso dos terminais biométricos: o perfil horário em que o acesso é permitido.
    /// </summary>
    [Serializable]
    public class BPerfilAcesso : tblBPerfilAcesso
    {
        public BPerfilAcesso() : base(Sige3AppBase.Database)
        {
        }

        public BPerfilAcesso(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new BPerfilAcessoList(Database);
        }

        public string PerfilHorarioNome
        {
            get
            {
                // A missing time profile gives an empty name, so callers get text, never null.
                BPerfilHorario p = BPerfilHorario.GetByID(refPerfilHorario);
                return p == null ? "" : p.Nome;
            }
        }

        public static BPerfilAcesso GetByID(long id)
        {
            BPerfilAcesso p = new BPerfilAcesso(Sige3AppBase.Database);
            // The && short-circuits, so id 0 returns null without a query; otherwise null means
            // Select found no row.
            return id != 0 && p.Select(id) ? p : null;
        }
    }
}

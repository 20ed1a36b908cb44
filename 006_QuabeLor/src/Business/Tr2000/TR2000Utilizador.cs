/*
 * Entry of a TR2000 export profile that names either a single user or a user group. The stored
 * integer Tipo decides which of the two references counts, and Nome and DisplayName take the name
 * from that side, ignoring the other reference.
 */
using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Tr2000
{
    /// <summary>
    /// Utilizador ou grupo de utilizadores de um perfil de exportação TR2000 (Tipo diz qual das referências vale).
    /// </summary>
    [Serializable]
    public class TR2000Utilizador : tblTR2000Utilizador
    {
        public TR2000Utilizador() : base(Sige3AppBase.Database)
        {
        }

        public TR2000Utilizador(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new TR2000UtilizadorList(Database);
        }

        /// <summary>
        /// Hides the base integer Tipo behind the enum; values are cast both ways with no range
        /// check.
        /// </summary>
        public new TR2000UtilizadorTipos Tipo
        {
            get { return (TR2000UtilizadorTipos)base.Tipo; }
            set { base.Tipo = (int)value; }
        }

        /// <summary>
        /// Raw integer view of the same column, for code that binds to plain numbers.
        /// </summary>
        public int TipoAsInt
        {
            get { return base.Tipo; }
            set { base.Tipo = value; }
        }

        public Utilizador Utilizador
        {
            get { return refUtilizador == 0 ? null : Utilizador.GetByID(refUtilizador); }
        }

        public UtilizadorGrupo Grupo
        {
            get
            {
                if (refUtilizadorGrupo == 0) return null;
                // Select reports whether the row was found, so an unfound group gives null instead
                // of an empty object.
                UtilizadorGrupo g = new UtilizadorGrupo(Database);
                return g.Select(refUtilizadorGrupo) ? g : null;
            }
        }

        /// <summary>
        /// O nome do utilizador ou do grupo, conforme o tipo.
        /// </summary>
        public string Nome
        {
            get
            {
                // Any type other than Grupo is treated as a single user.
                if (Tipo == TR2000UtilizadorTipos.Grupo)
                    return Grupo == null ? "" : Grupo.Nome;
                return Utilizador == null ? "" : Utilizador.Nome;
            }
        }

        public override string DisplayName
        {
            get { return Nome; }
        }
    }
}

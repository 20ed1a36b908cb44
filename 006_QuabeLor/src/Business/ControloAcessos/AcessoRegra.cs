using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.ControloAcessos
{
    /// <summary>
    /// Regra de acesso: os pontos (ou grupos de pontos) por onde deixa passar e, para cada um, o perfil horário
    /// (ver AcessoRegraProfiles).
    /// </summary>
    [Serializable]
    public class AcessoRegra : tblAcessoRegra
    {
        public AcessoRegra()
        {
        }

        public AcessoRegra(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new AcessoRegraList(Database);
        }

        public override string DisplayName
        {
            get { return Nome; }
        }

        /// <summary>
        /// O nível (NivelTipos) da regra, como inteiro: a coluna Nivel.
        /// </summary>
        public int NivelAsInt
        {
            get { return Nivel; }
            set { Nivel = value; }
        }

        /// <summary>
        /// Ligações da regra aos pontos e perfis horários.
        /// </summary>
        public AcessoRegraProfilesList Profiles
        {
            get
            {
                AcessoRegraProfilesList l = new AcessoRegraProfilesList(Database);
                if (ID != 0) l.SelectRowByRegra(ID);
                return l;
            }
        }

        /// <summary>
        /// Verdadeiro quando a regra deixa passar no ponto à hora dada: uma ligação ao ponto cujo perfil horário
        /// tem um horário que contém a hora (uma ligação sem perfil horário vale sempre).
        /// </summary>
        public bool PermiteAcesso(AcessoPonto ponto, DateTime dt)
        {
            if (ponto == null) return false;
            foreach (AcessoRegraProfiles p in Profiles)
            {
                if (p.refAcessoPonto != ponto.ID) continue;
                if (p.refAcessoRegraTimeProfile == 0) return true;
                foreach (AcessoRegraTime t in AcessoRegraTimeList.GetByProfileID(Database, p.refAcessoRegraTimeProfile))
                    if (t.Contem(dt)) return true;
            }
            return false;
        }

        /// <summary>
        /// Verdadeiro quando a regra tem alguma ligação ao ponto (seja qual for o horário).
        /// </summary>
        public bool TemPonto(AcessoPonto ponto)
        {
            return ponto != null && Profiles.Exists(p => p.refAcessoPonto == ponto.ID);
        }

        public static AcessoRegra GetByID(Sige3Database database, long id)
        {
            AcessoRegra r = new AcessoRegra(database);
            return r.Select(id) ? r : null;
        }

        /// <summary>
        /// Os utilizadores a quem a regra está atribuída.
        /// </summary>
        public AcessoRegraUtilizadorList Utilizadores
        {
            get { var l = new AcessoRegraUtilizadorList(Database); l.SelectRowByAcessoRegra(ID); return l; }
        }

        /// <summary>
        /// Os grupos de utilizadores a que a regra está atribuída.
        /// </summary>
        public AcessoRegraUtilizadorGrupoList UtilizadorGrupos
        {
            get { var l = new AcessoRegraUtilizadorGrupoList(Database); l.SelectRowByAcessoRegra(ID); return l; }
        }

        /// <summary>
        /// Os acessos temporários de utilizadores com esta regra.
        /// </summary>
        public AcessoTimeUtilizadorList AcessoUtilizadores
        {
            get { var l = new AcessoTimeUtilizadorList(Database); l.SelectRowByAcessoRegra(ID); return l; }
        }

        public AcessoRegra Clone()
        {
            return (AcessoRegra)MemberwiseClone();
        }
    }
}

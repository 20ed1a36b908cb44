using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.ControloAcessos
{
    [Serializable]
    public class AcessoRegraProfilesList : tblAcessoRegraProfilesList<AcessoRegraProfiles>
    {
        public AcessoRegraProfilesList() : base(QuabeLor.Sige3.Business.Sige3AppBase.Database)
        {
        }

        public AcessoRegraProfilesList(Sige3Database database) : base(database)
        {
        }

        private static long Id(QuabeLor.Data.IDBEntityBase x)
        {
            return x == null ? 0 : x.ID;
        }

        private int Primeiro(Predicate<AcessoRegraProfiles> alvo)
        {
            return FindIndex(alvo);
        }

        // O primeiro perfil do alvo (grupo de pontos, ponto, bloco ou sala), ou -1.
        public int IndexOfGrupo(AcessoPontoGrupo g) { return Primeiro(p => p.refAcessoPontoGrupo == Id(g)); }
        public int IndexOfPonto(AcessoPonto x) { return Primeiro(p => p.refAcessoPonto == Id(x)); }
        public int IndexOfBloco(QuabeLor.Business.Salas.SalaBloco b) { return Primeiro(p => p.refSalaBloco == Id(b)); }
        public int IndexOfSala(QuabeLor.Business.Salas.Sala s) { return Primeiro(p => p.refSala == Id(s)); }

        // O perfil do alvo com este horário (sem horário: o que não tem nenhum), ou -1.
        public int IndexOfTime(AcessoRegraTimeProfile h, AcessoPontoGrupo g) { return FindIndex(p => p.refAcessoPontoGrupo == Id(g) && p.refAcessoRegraTimeProfile == Id(h)); }
        public int IndexOfTime(AcessoRegraTimeProfile h, AcessoPonto x) { return FindIndex(p => p.refAcessoPonto == Id(x) && p.refAcessoRegraTimeProfile == Id(h)); }
        public int IndexOfTime(AcessoRegraTimeProfile h, QuabeLor.Business.Salas.SalaBloco b) { return FindIndex(p => p.refSalaBloco == Id(b) && p.refAcessoRegraTimeProfile == Id(h)); }
        public int IndexOfTime(AcessoRegraTimeProfile h, QuabeLor.Business.Salas.Sala s) { return FindIndex(p => p.refSala == Id(s) && p.refAcessoRegraTimeProfile == Id(h)); }

        // O perfil do alvo ainda sem horário (que um horário novo completa), ou -1.
        public int GetByGrupo(AcessoPontoGrupo g) { return IndexOfTime(null, g); }
        public int GetByPonto(AcessoPonto x) { return IndexOfTime(null, x); }
        public int GetByBloco(QuabeLor.Business.Salas.SalaBloco b) { return IndexOfTime(null, b); }
        public int GetBySala(QuabeLor.Business.Salas.Sala s) { return IndexOfTime(null, s); }

        // Quantos perfis tem o alvo.
        public int GetGrupoCount(AcessoPontoGrupo g) { return FindAll(p => p.refAcessoPontoGrupo == Id(g)).Count; }
        public int GetPontoCount(AcessoPonto x) { return FindAll(p => p.refAcessoPonto == Id(x)).Count; }
        public int GetBlocoCount(QuabeLor.Business.Salas.SalaBloco b) { return FindAll(p => p.refSalaBloco == Id(b)).Count; }
        public int GetSalaCount(QuabeLor.Business.Salas.Sala s) { return FindAll(p => p.refSala == Id(s)).Count; }

        /// <summary>
        /// Grava todos os perfis (os novos são inseridos).
        /// </summary>
        public void Actualizar()
        {
            foreach (AcessoRegraProfiles p in this)
                p.UpdateOrInsert();
        }

        /// <summary>
        /// Apaga da base de dados todos os perfis gravados da lista.
        /// </summary>
        public void Eliminar()
        {
            foreach (AcessoRegraProfiles p in this)
                if (p.ID != 0)
                    p.Delete();
        }

        public AcessoRegraProfilesList Clone()
        {
            var l = new AcessoRegraProfilesList(Database);
            foreach (AcessoRegraProfiles p in this)
                l.Add(p.Clone());
            return l;
        }
    }
}

using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.ControloAcessos
{
    /// <summary>
    /// Liga uma regra de acesso a um ponto (ou grupo de pontos) e ao perfil horário em que vale.
    /// </summary>
    [Serializable]
    public class AcessoRegraProfiles : tblAcessoRegraProfiles
    {
        public AcessoRegraProfiles()
        {
        }

        public AcessoRegraProfiles(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new AcessoRegraProfilesList(Database);
        }

        public AcessoPonto AcessoPonto
        {
            get { return refAcessoPonto == 0 ? null : AcessoPonto.Select(Database, refAcessoPonto); }
        }

        public AcessoPontoGrupo AcessoPontoGrupo
        {
            get { var g = new AcessoPontoGrupo(Database); return refAcessoPontoGrupo != 0 && g.Select(refAcessoPontoGrupo) ? g : null; }
        }

        public QuabeLor.Business.Salas.SalaBloco SalaBloco
        {
            get { var b = new QuabeLor.Business.Salas.SalaBloco(Database); return refSalaBloco != 0 && b.Select(refSalaBloco) ? b : null; }
        }

        public QuabeLor.Business.Salas.Sala Sala
        {
            get { var s = new QuabeLor.Business.Salas.Sala(Database); return refSala != 0 && s.Select(refSala) ? s : null; }
        }

        /// <summary>
        /// O perfil horário em que a regra vale aqui, ou null (sem horário).
        /// </summary>
        public AcessoRegraTimeProfile TimeProfile
        {
            get { var t = new AcessoRegraTimeProfile(Database); return refAcessoRegraTimeProfile != 0 && t.Select(refAcessoRegraTimeProfile) ? t : null; }
        }

        public AcessoRegraProfiles Clone()
        {
            return (AcessoRegraProfiles)MemberwiseClone();
        }
    }
}

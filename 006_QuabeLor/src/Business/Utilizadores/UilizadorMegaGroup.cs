using System;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Turmas.Ciclos;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores
{
    /// <summary>
    /// Uma selecção de utilizadores: anos, ciclos, turmas, grupos e utilizadores soltos.
    /// </summary>
    [Serializable]
    public class UilizadorMegaGroup
    {
        public AnoList Anos { get; private set; }
        public TurmaCicloList Ciclos { get; private set; }
        public TurmaList Turmas { get; private set; }
        public UtilizadorGrupoList Grupos { get; private set; }
        public UtilizadorList Utilizadores { get; private set; }

        public UilizadorMegaGroup()
        {
            Anos = new AnoList(Sige3AppBase.Database);
            Ciclos = new TurmaCicloList(Sige3AppBase.Database);
            Turmas = new TurmaList(Sige3AppBase.Database);
            Grupos = new UtilizadorGrupoList(Sige3AppBase.Database);
            Utilizadores = new UtilizadorList(Sige3AppBase.Database);
        }

        /// <summary>
        /// Nada seleccionado.
        /// </summary>
        public bool IsEmpty
        {
            get { return Anos.Count == 0 && Ciclos.Count == 0 && Turmas.Count == 0 && Grupos.Count == 0 && Utilizadores.Count == 0; }
        }
    }
}

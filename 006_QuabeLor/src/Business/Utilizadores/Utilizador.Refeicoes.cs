using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.Utilizadores.Refeicoes;

namespace QuabeLor.Business.Utilizadores
{
    public partial class Utilizador
    {
        /// <summary>
        /// As refeições do utilizador (consumo no refeitório).
        /// </summary>
        public UtilizadorRefeicoes Refeicoes
        {
            get { return new UtilizadorRefeicoes(this); }
        }

        /// <summary>
        /// O turno de refeição do utilizador (refTurno); null sem turno.
        /// </summary>
        public ProdTurno Turno
        {
            get
            {
                ProdTurno turno = new ProdTurno(Database);
                return refTurno != 0 && turno.Select(refTurno) ? turno : null;
            }
        }

        /// <summary>
        /// O número de processo como texto (vazio sem processo), como o mostram as listas das refeições.
        /// </summary>
        public string ProcessoAsString
        {
            get { return Processo == 0 ? "" : Processo.ToString(); }
        }

        public string ProcessoAsStr
        {
            get { return ProcessoAsString; }
        }
    }
}

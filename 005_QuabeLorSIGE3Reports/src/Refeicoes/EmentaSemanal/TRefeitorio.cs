/*
 * Represents one refeitorio in the report tree and groups its meal records by period into
 * TEmentaList children. Each child is created from the first record seen for that period.
 */
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Sige3.Refeicoes;


namespace QuabeLor.SIGE3.Reports.Refeicoes.EmentaSemanal
{
    /// <summary>
    /// TRefeitorio leva a informação do Refeitorio
    /// </summary>
    public class TRefeitorio : RPTListBase<TEmentaList>
    {
        #region Variables

        Refeitorio _refeitorio;

        #endregion

        /// <summary>
        /// Keeps the refeitorio at the given position in p's list. TEmentaRefeitorio passes the
        /// index of the refeitorio that matched the filter.
        /// </summary>
        public TRefeitorio(RefeicaoParaMarcacao p, int refeitorioindex)
        {
            _refeitorio = p.Refeitorios[refeitorioindex];
        }

        #region Properties

        public long ID
        {
            get { return _refeitorio.ID; }
        }

        public string Nome
        {
            get { return _refeitorio.Nome; }
        }

        public Refeitorio Refeitorio
        {
            get { return _refeitorio; }
        }

        #endregion


        #region Methods

        public void AddRow(RefeicaoParaMarcacao p)
        {
            TEmentaList item;
            int index = IndexOf(p);

            if (index < 0)
            {
                item = new TEmentaList(p);
                this.Add(item);
            }
            else
                item = this[index];

            item.AddRow(p);
        }

        /// <summary>
        /// Matches p.refPeriodo against each group's period ID. A null record gives -1.
        /// </summary>
        private int IndexOf(RefeicaoParaMarcacao p)
        {
            if (p == null) return -1;

            for (int i = 0; i < Count; i++)
                if (this[i].ID == p.refPeriodo) return i;

            return -1;
        }
        /// <summary>
        /// Matches on Periodo.ID. Returns null for null input or when no group has that period.
        /// </summary>
        public TEmentaList IndexofEmenta(Periodo periodo)
        {
            if (periodo == null) return null;
            for (int i = 0; i < Count; i++)
                if (this[i].Periodo.ID == periodo.ID) return this[i];
            return null;
        }

        #endregion

    }
}

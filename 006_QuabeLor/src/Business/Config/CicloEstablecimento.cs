/*
 * Row linking a ciclo to an estabelecimento, with two name properties for display that reload the
 * linked record on every read.
 */
using System;
using QuabeLor.Business.Entidades;
using QuabeLor.Business.Turmas.Ciclos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config
{
    /// <summary>
    /// O CAE de um ciclo (refTurmaCiclo) num estabelecimento (refEstablecimento; 0 todos, -1 nenhum).
    /// </summary>
    [Serializable]
    public class CicloEstablecimento : tblCicloEstablecimento
    {
        public CicloEstablecimento() : base(Sige3AppBase.Database)
        {
        }

        public CicloEstablecimento(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new CicloEstablecimentoList(Database);
        }

        public string EstablecimentoNome
        {
            get
            {
                // Only positive ids are looked up, so the special values 0 and -1 both show as an
                // empty string.
                Establecimento e = refEstablecimento > 0 ? Establecimento.GetByID(refEstablecimento) : null;
                return e == null ? "" : e.Nome;
            }
        }

        public string TurmaCicloNome
        {
            get
            {
                TurmaCiclo c = new TurmaCiclo(Database);
                // A TurmaCiclo is always constructed, but Select runs only for a positive
                // refTurmaCiclo; a failed Select also gives an empty string.
                return refTurmaCiclo > 0 && c.Select(refTurmaCiclo) ? c.DisplayName : "";
            }
        }
    }
}

/*
 * Expands subsidy configurations into one row per matching user. GetList walks a
 * CarregamentoSubsidioList and queries the users for each entry's cycle and tier. It copies each
 * user's details into a CarregamentoUtilizadores row, together with that entry's tier name and
 * value.
 */
using System.Collections.Generic;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Types;
using QuabeLor.Strings;
using QuabeLor.Forms;
using System.Data.SqlClient;
using QuabeLor;
using QuabeLor.Business.Utilizadores;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Tools
{
    public class CarregamentoUtilizadores
    {
        Utilizador _ut;
        public long Processo { get; set; }
        public string Nome { get; set; }
        public string Ano { get; set; }
        public string Turma { get; set; }
        public string Escalao { get; set; }
        public decimal Valor { get; set; }
        public Utilizador ut
        {
            get
            {
                if (_ut != null) return _ut;
                // Runs only when no user was set; a null result is not cached, so the lookup
                // repeats on the next read.
                _ut = Utilizador.GetByProcessoTipo(Processo, -5);
                return _ut;
            }
            set
            {
                _ut = value;
            }
        }
    }

    public class CarregamentoUtilizadoresList : List<CarregamentoUtilizadores>
    {
        public CarregamentoUtilizadoresList()
        {
        }

        /// <summary>
        /// Returns a new empty list; nothing is loaded.
        /// </summary>
        internal static CarregamentoUtilizadoresList GetAll()
        {
            CarregamentoUtilizadoresList l = new CarregamentoUtilizadoresList();
            return l;
        }

        internal static CarregamentoUtilizadoresList GetList(CarregamentoSubsidioList l)
        {
            CarregamentoUtilizadoresList lf = new CarregamentoUtilizadoresList();
            for (int i = 0; i < l.Count; i++)
            {
                // A fresh list for each configuration, so users matched by one entry are not
                // carried into the next.
                UtilizadorList ul = new UtilizadorList(Sige3AppBase.Database);
                // Also filtered by the current Sige3AppBase.AnoLectivoID.
                ul.SelectRowByCicloEscalao(l[i].refCiclo, l[i].refEscalao, Sige3AppBase.AnoLectivoID);
                foreach (Utilizador u in ul)
                {
                    CarregamentoUtilizadores cu = new CarregamentoUtilizadores();
                    cu.Processo = u.Processo;
                    cu.Nome = u.Nome;
                    cu.Ano = u.Ano;
                    cu.Turma = u.TurmaNome;
                    // The tier name and value come from the configuration, not the user; if two
                    // configurations match the same user, that user gets two rows.
                    cu.Escalao = l[i].EscalaoNome;
                    cu.Valor = l[i].Valor;
                    // Setting the user here means the ut getter never needs its own lookup.
                    cu.ut = u;
                    lf.Add(cu);
                }
            }
            return lf;
        }
    }
}

using System;
using System.Collections.Generic;
using QuabeLor.Business.Planos;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores
{
    /// <summary>
    /// O saldo da conta normal de um utilizador num dia.
    /// </summary>
    public class UtilizadorInfoSaldo
    {
        public Utilizador Utilizador { get; set; }
        public DateTime Data { get; set; }
        public decimal Saldo { get; set; }

        public long Processo
        {
            get { return Utilizador.Processo; }
        }

        public string NomeCompleto
        {
            get { return Utilizador.NomeCompleto; }
        }
    }

    public class UtilizadorInfoSaldoList : List<UtilizadorInfoSaldo>
    {
        /// <summary>
        /// Os utilizadores cuja conta normal tinha saldo negativo no fim do dia dado (o saldo é a soma dos
        /// movimentos até esse dia).
        /// </summary>
        public static UtilizadorInfoSaldoList GetNegativosByData(DateTime data)
        {
            UtilizadorInfoSaldoList list = new UtilizadorInfoSaldoList();
            UtilizadorContaList contas = new UtilizadorContaList(Sige3AppBase.Database);
            contas.SelectAll();
            foreach (UtilizadorConta conta in contas)
            {
                if (conta.Tipo != ContaTipos.Normal || conta.refPlano == 0)
                    continue;
                PlanoCCList movimentos = new PlanoCCList(Sige3AppBase.Database);
                movimentos.SelectRowByPlano(conta.refPlano);
                decimal saldo = 0;
                foreach (PlanoCC cc in movimentos)
                    if (cc.Data.Date <= data.Date)
                        saldo += cc.Valor;
                if (saldo >= 0)
                    continue;
                Utilizador u = Utilizador.GetByID(conta.refUtilizador);
                if (u != null)
                    list.Add(new UtilizadorInfoSaldo { Utilizador = u, Data = data.Date, Saldo = saldo });
            }
            return list;
        }

        /// <summary>
        /// Tira da lista os utilizadores que não estão em users.
        /// </summary>
        public void RemoveNotIn(UtilizadorList users)
        {
            HashSet<long> ids = new HashSet<long>();
            foreach (Utilizador u in users)
                ids.Add(u.ID);
            RemoveAll(i => !ids.Contains(i.Utilizador.ID));
        }
    }
}

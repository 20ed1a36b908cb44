using System;
using System.Collections.Generic;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.Pontos;
using QuabeLor.Business.Utilizadores;

namespace QuabeLor.Business.Bonificacoes
{
    /// <summary>
    /// Linha da conta corrente de pontos de um utilizador: um movimento de pontos (tblPontosUtilizador), o posto
    /// onde foi lançado e o saldo depois dele.
    /// </summary>
    public class BonificacaoContaCorrente
    {
        public DateTime Data { get; set; }
        public string InvoiceNo { get; set; }
        public string Nome { get; set; }
        public int PontosGanhos { get; set; }
        public int pontosDescontados { get; set; }
        public int Saldo { get; set; }

        /// <summary>
        /// Os movimentos de pontos não têm validade guardada: fica vazia.
        /// </summary>
        public string ValidadeAsStr
        {
            get { return ""; }
        }
    }

    /// <summary>
    /// Conta corrente de pontos de um utilizador, por data, com o saldo acumulado em cada linha.
    /// </summary>
    public class BonificacaoContaCorrenteList : List<BonificacaoContaCorrente>
    {
        public static BonificacaoContaCorrenteList GetByUser(Utilizador utilizador)
        {
            PontosUtilizadorList movimentos = new PontosUtilizadorList(utilizador.Database);
            movimentos.SelectByUtilizador(utilizador);
            movimentos.Sort((a, b) => a.Data != b.Data ? a.Data.CompareTo(b.Data) : a.ID.CompareTo(b.ID));

            BonificacaoContaCorrenteList list = new BonificacaoContaCorrenteList();
            Dictionary<long, string> postos = new Dictionary<long, string>();
            int saldo = 0;
            foreach (PontosUtilizador m in movimentos)
            {
                string posto;
                if (!postos.TryGetValue(m.PC, out posto))
                {
                    Posto p = m.PC == 0 ? null : Posto.GetByID(utilizador.Database, m.PC);
                    posto = p == null ? "" : p.Nome;
                    postos[m.PC] = posto;
                }
                saldo += m.Pontos;
                list.Add(new BonificacaoContaCorrente
                {
                    Data = m.Data,
                    InvoiceNo = m.Descricao,
                    Nome = posto,
                    PontosGanhos = m.Pontos > 0 ? m.Pontos : 0,
                    pontosDescontados = m.Pontos < 0 ? -m.Pontos : 0,
                    Saldo = saldo
                });
            }
            return list;
        }
    }
}

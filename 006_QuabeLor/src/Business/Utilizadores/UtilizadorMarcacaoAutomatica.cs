/*
 * Describes an automatic meal booking: a product and a period on chosen weekdays between two
 * dates, with the weekdays packed into the integer DiasSemana. TemDia and SetDia read and write
 * one bit each. The seven named bool properties map each weekday onto them, so days can be bound
 * individually. The AsStr properties build display text, looking up product and period by ID on
 * every read. UtilizadorMarcacaoAutomaticaList loads one user's bookings from the shared database.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores
{
    /// <summary>
    /// Marcação automática de refeições de um utilizador: o produto e o período, nos dias da semana escolhidos, entre
    /// duas datas. DiasSemana guarda um bit por dia, 1 &lt;&lt; (int)DayOfWeek.
    /// </summary>
    [Serializable]
    public class UtilizadorMarcacaoAutomatica : tblUtilizadorMarcacaoAutomatica
    {
        public UtilizadorMarcacaoAutomatica() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadorMarcacaoAutomatica(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new UtilizadorMarcacaoAutomaticaList(Database);
        }

        public bool TemDia(DayOfWeek dia)
        {
            // Tests bit (int)dia. For example, Wednesday is 3, giving mask 8, so DiasSemana 10
            // (binary 1010: Monday and Wednesday) has it set.
            return (DiasSemana & (1 << (int)dia)) != 0;
        }

        private void SetDia(DayOfWeek dia, bool valor)
        {
            // Sets or clears only that day's bit and leaves the others. For example, clearing
            // Monday in 10 gives 10 & ~2 = 8.
            DiasSemana = valor ? DiasSemana | (1 << (int)dia) : DiasSemana & ~(1 << (int)dia);
        }

        /// <summary>
        /// Each named day reads and writes its own bit, so toggling one never changes another.
        /// </summary>
        public bool Segunda { get { return TemDia(DayOfWeek.Monday); } set { SetDia(DayOfWeek.Monday, value); } }
        public bool Terca { get { return TemDia(DayOfWeek.Tuesday); } set { SetDia(DayOfWeek.Tuesday, value); } }
        public bool Quarta { get { return TemDia(DayOfWeek.Wednesday); } set { SetDia(DayOfWeek.Wednesday, value); } }
        public bool Quinta { get { return TemDia(DayOfWeek.Thursday); } set { SetDia(DayOfWeek.Thursday, value); } }
        public bool Sexta { get { return TemDia(DayOfWeek.Friday); } set { SetDia(DayOfWeek.Friday, value); } }
        public bool Sabado { get { return TemDia(DayOfWeek.Saturday); } set { SetDia(DayOfWeek.Saturday, value); } }
        public bool Domingo { get { return TemDia(DayOfWeek.Sunday); } set { SetDia(DayOfWeek.Sunday, value); } }

        public string ProdAsStr
        {
            get
            {
                // 0 means no product and gives an empty string without a lookup, as does an ID
                // with no product.
                Produto produto = refProduto == 0 ? null : Produto.GetByID(refProduto);
                return produto == null ? "" : produto.Descricao;
            }
        }

        public string PeriodoAsStr
        {
            get
            {
                // Same rule for the period: 0 or an unknown ID gives an empty string.
                Periodo periodo = refPeriodo == 0 ? null : Periodo.GetByID(refPeriodo);
                return periodo == null ? "" : periodo.Nome;
            }
        }

        /// <summary>
        /// Os dias escolhidos, de segunda a domingo, pelos nomes abreviados da cultura corrente.
        /// </summary>
        public string DiasSemanaAsStr
        {
            get
            {
                List<string> dias = new List<string>();
                // Runs i from 1 to 7 and maps it with i % 7, so Monday (1) comes first and Sunday
                // (7 % 7 = 0) comes last. For example, DiasSemana 3 (the Sunday and Monday bits)
                // gives Monday's name, then Sunday's.
                for (int i = 1; i <= 7; i++)
                {
                    DayOfWeek dia = (DayOfWeek)(i % 7);
                    if (TemDia(dia))
                        dias.Add(CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedDayName(dia));
                }
                // No chosen days gives an empty string.
                return string.Join(", ", dias);
            }
        }

        public string IntervaloAsStr
        {
            // Uses the current culture's short date pattern, unlike the fixed format of the
            // suspension dates.
            get { return DataInicio.ToShortDateString() + " - " + DataFim.ToShortDateString(); }
        }
    }

    /// <summary>
    /// Lista das marcações automáticas de refeições.
    /// </summary>
    [Serializable]
    public class UtilizadorMarcacaoAutomaticaList : tblUtilizadorMarcacaoAutomaticaList<UtilizadorMarcacaoAutomatica>
    {
        public UtilizadorMarcacaoAutomaticaList() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadorMarcacaoAutomaticaList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// As marcações automáticas do utilizador, pela data de início.
        /// </summary>
        public static UtilizadorMarcacaoAutomaticaList GetByUtilizador(IDBEntityBase utilizador)
        {
            // Takes any entity and uses only its ID. Reads from the shared database, and the
            // argument must not be null.
            UtilizadorMarcacaoAutomaticaList list = new UtilizadorMarcacaoAutomaticaList(Sige3AppBase.Database);
            list.SelectByUtilizador(utilizador.ID);
            return list;
        }
    }
}

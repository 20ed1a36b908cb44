/*
 * Post-paid parking price row: exposes the stored int Tipo as ParquePagoTipos, looks up the access
 * rule's name, and formats time and price for display. CanUpdate and ErrorMsg check the same two
 * conditions.
 */
using System;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums;

namespace QuabeLor.Business.Produtos.Parques
{
    /// <summary>
    /// Preço pós-pago de parque de um produto: por cada Tempo (em minutos, horas, dias... conforme o Tipo) da regra
    /// de acesso refRegra paga-se Preco.
    /// </summary>
    [Serializable]
    public class ProdutoParquePos : tblProdutoParquePos
    {
        public ProdutoParquePos() : base(Sige3AppBase.Database)
        {
        }

        public ProdutoParquePos(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ProdutoParquePosList(Database);
        }

        /// <summary>
        /// Hides the base int column; casting an int that has no matching member gives an unnamed
        /// enum value, not an error.
        /// </summary>
        public new ParquePagoTipos Tipo
        {
            get { return (ParquePagoTipos)base.Tipo; }
            set { base.Tipo = (int)value; }
        }

        public int TipoAsInt
        {
            get { return base.Tipo; }
            set { base.Tipo = value; }
        }

        public string AcessoRegraNome
        {
            get
            {
                // A refRegra of 0 means no rule and skips the lookup; an unknown rule also shows
                // as an empty name.
                AcessoRegra r = refRegra == 0 ? null : AcessoRegra.GetByID(Database, refRegra);
                return r == null ? "" : r.Nome;
            }
        }

        public string TempoAsStr
        {
            // Tempo 30 gives "30 " followed by the type's text from EnumT.
            get { return Tempo + " " + EnumT.ToString(Tipo); }
        }

        public string PrecoAsStr
        {
            get { return MioConv.MoneyToStr(Preco); }
        }

        /// <summary>
        /// Uma regra de acesso e um tempo positivo.
        /// </summary>
        public override bool CanUpdate()
        {
            return refRegra != 0 && Tempo > 0;
        }

        public override string ErrorMsg()
        {
            // Checks in the same order as CanUpdate, so a row with neither rule nor time reports
            // only the rule.
            if (refRegra == 0) return QuabeLor.Strings.MioResources.Regra;
            if (Tempo <= 0) return QuabeLor.Strings.MioResources.Tempo;
            return "";
        }
    }
}

using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Planos
{
    /// <summary>
    /// Movimento de uma conta do plano (conta corrente).
    /// </summary>
    [Serializable]
    public class PlanoCC : tblPlanoCC
    {
        private Plano _Plano;

        public PlanoCC() : base(Sige3AppBase.Database)
        {
        }

        public PlanoCC(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new PlanoCCList(Database);
        }

        public Plano Plano
        {
            get
            {
                if (refPlano == 0) return null;
                if (_Plano == null || _Plano.ID != refPlano)
                {
                    _Plano = new Plano(Database);
                    if (!_Plano.Select(refPlano)) _Plano = null;
                }
                return _Plano;
            }
        }

        /// <summary>
        /// O documento que lançou o movimento (null sem documento).
        /// </summary>
        public QuabeLor.Business.Documentos.Documento Documento
        {
            get { return refDocumento == 0 ? null : QuabeLor.Business.Documentos.Documento.GetByID(refDocumento); }
        }

        public string PlanoCodigo
        {
            get { return Plano == null ? "" : Plano.Codigo; }
        }

        public string PlanoNome
        {
            get { return Plano == null ? "" : Plano.Nome; }
        }

        /// <summary>O valor debitado (movimento negativo), senão 0.</summary>
        public decimal Debito
        {
            get { return Valor < 0 ? -Valor : 0; }
        }

        /// <summary>O valor creditado (movimento positivo), senão 0.</summary>
        public decimal Credito
        {
            get { return Valor > 0 ? Valor : 0; }
        }

        /// <summary>Movimento que o valor de fecho do talão de total do fecho de caixa deixa de fora (não é gravado).</summary>
        public bool Igonar { get; set; }

        /// <summary>O saldo da conta depois deste movimento (dado pela lista que o carregou por período).</summary>
        public decimal Saldo { get; set; }

        public string SaldoAsStr
        {
            get { return MioConv.MoneyToStr(Saldo); }
        }

        public string DataAsStr
        {
            get { return MioConv.DateToStr(Data); }
        }

        public string ValorAsStr
        {
            get { return MioConv.MoneyToStr(Valor); }
        }
    }
}

using System;

namespace QuabeLor.Business.Documentos.FechosCaixa
{
    /// <summary>
    /// Resultado de um fecho ou abertura de caixa: o registo gravado, ou a mensagem do erro.
    /// </summary>
    [Serializable]
    public class FechoCaixaResult
    {
        private FechoCaixaResult(FechoCaixa fechoCaixa, string errorMessage)
        {
            FechoCaixa = fechoCaixa;
            ErrorMessage = errorMessage;
            if (fechoCaixa != null) Entidade = fechoCaixa.Database.EntidadeActual;
        }

        /// <summary>
        /// A entidade com que o fecho foi feito.
        /// </summary>
        public QuabeLor.Business.Entidades.Entidade Entidade { get; private set; }

        public FechoCaixa FechoCaixa { get; private set; }
        public string ErrorMessage { get; private set; }

        public bool Ok
        {
            get { return FechoCaixa != null && string.IsNullOrEmpty(ErrorMessage); }
        }

        public static FechoCaixaResult NewOk(FechoCaixa fechoCaixa)
        {
            return new FechoCaixaResult(fechoCaixa, null);
        }

        public static FechoCaixaResult Error(string message)
        {
            return new FechoCaixaResult(null, message);
        }

        public override string ToString()
        {
            return Ok ? FechoCaixa.Numero.ToString() : ErrorMessage;
        }
    }
}

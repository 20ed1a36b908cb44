/*
 * Result type for licence checks. It wraps one Results code through ResultBase and starts as Error
 * when built without a code. It maps each code to a Portuguese message and counts as success only
 * for Ok.
 */
namespace QuabeLor.Business
{
	public class LicencaResult : ResultBase<LicencaResult.Results>
	{
        public enum Results
		{
			Ok,
			Error,
			ChaveUtilizacaoInvalida,
			ChaveActivacaoInvalida,
			ParametroInvalido,
			ValidadeExpirada,
            NumeroLicencasExcedido,


		}
		public LicencaResult() :this(Results.Error)
        {

        }
        public LicencaResult(Results result)
            : base(result)
        {

        }

		#region IResult Members

		public override string GetErrorMsg()
		{
			switch (_result)
			{
				case Results.Ok: return "Ok.";
				case Results.Error: return "Erro interno.";
				case Results.ChaveActivacaoInvalida: return "Chave de Activação inválida.";
				case Results.ChaveUtilizacaoInvalida: return "Chave de Utilização inválida.";
				case Results.NumeroLicencasExcedido: return "Numero de licenças excedido.";
				case Results.ParametroInvalido: return "Parâmetro inválido.";
				case Results.ValidadeExpirada: return "Validade Expirada.";
				// Reached for any value cast into the enum outside its named members.
				default: return "Erro desconhecido";
			}
		}

		public override bool IsOk()
		{
			return _result == Results.Ok;
		}

		#endregion
	}
}

using System;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.Config
{
    /// <summary>
    /// Os dados de credora da escola para o débito direto (NIB, código do banco, código de entidade credora, tipo de
    /// operação), guardados nas colunas DD* da própria linha da escola: gravam-se com ela.
    /// </summary>
    [Serializable]
    public class EscolaDebitoDirecto
    {
        private readonly Escola _escola;

        public EscolaDebitoDirecto(Escola escola)
        {
            _escola = escola;
        }

        public string NIB
        {
            get { return _escola.DDNIB; }
            set { _escola.DDNIB = value; }
        }

        public string CodigoBanco
        {
            get { return _escola.DDCodigoBanco; }
            set { _escola.DDCodigoBanco = value; }
        }

        public string CodEntidadeCredora
        {
            get { return _escola.DDCodEntidadeCredora; }
            set { _escola.DDCodEntidadeCredora = value; }
        }

        public TipoOperacoesDD TipoOperacao
        {
            get { return (TipoOperacoesDD)_escola.DDTipoOperacao; }
            set { _escola.DDTipoOperacao = (int)value; }
        }
    }
}

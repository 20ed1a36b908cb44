using System;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.ControloAcessos.Results
{
    /// <summary>
    /// Resultado de um pedido de acesso: o motivo, o cartão e o utilizador, o sentido, o ponto e a regra que deixou passar.
    /// </summary>
    [Serializable]
    public class AccessResults : ResultBase<AccessResults.Results>
    {
        /// <summary>
        /// Os valores numéricos seguem nas tramas; novos códigos vão para o fim.
        /// </summary>
        public enum Results
        {
            Ok = 0,
            NumeroInvalido,
            CartaoDesactivado,
            CartaoExpirado,
            UtilizadorNull,
            AcessoPontoNull,
            SemRegra,
            ForaDeHoras,
            ForaDeHorasGrupoPonto,
            LeituraInvalida,
            OpenForced
        }

        public AccessResults(Results result, AccessTypes io, AcessoPonto ponto, SemaforoTipos semaforo)
            : this(result, Sige3AppBase.Now, null, io, ponto, semaforo)
        {
        }

        public AccessResults(Results result, DateTime data, Utilizador ut, AccessTypes io, AcessoPonto ponto, SemaforoTipos semaforo)
            : base(result)
        {
            Data = data;
            Ut = ut;
            AccessTypes = io;
            AcessoPonto = ponto;
            SemaforoTipos = semaforo;
        }

        #region Propriedades
        public DateTime Data { get; set; }
        public Utilizador Ut { get; set; }
        public Cartao Cartao { get; set; }
        public AccessTypes AccessTypes { get; set; }
        public AcessoPonto AcessoPonto { get; set; }
        public SemaforoTipos SemaforoTipos { get; set; }

        /// <summary>
        /// Regra que deixou passar (null quando recusado).
        /// </summary>
        public AcessoRegra Regra { get; set; }
        public long GrupoUtilizadorID { get; set; }
        public bool Manual { get; set; }
        public string Obs { get; set; }
        public string MotivoManual { get; set; }

        /// <summary>
        /// Posto a que o resultado é notificado.
        /// </summary>
        public Posto Posto { get; set; }

        public bool Permit
        {
            get { return _result == Results.Ok || _result == Results.OpenForced; }
        }

        /// <summary>
        /// Regista-se o acesso (autorizado ou não) sempre que se sabe de quem é.
        /// </summary>
        public bool Regista
        {
            get { return Ut != null; }
        }

        public AcessoLocal Local
        {
            get { return AcessoPonto == null ? null : AcessoPonto.Local; }
        }

        public string AcessoPontoNome
        {
            get { return AcessoPonto == null ? "" : AcessoPonto.Nome; }
        }

        public string Motivo
        {
            get { return GetErrorMsg(); }
        }
        #endregion

        /// <summary>
        /// Identificação (sem acesso nem registo) do utilizador num ponto.
        /// </summary>
        public static AccessResults IdentificacaoResult(Utilizador ut, AcessoPonto ponto)
        {
            return new AccessResults(ut == null ? Results.UtilizadorNull : Results.Ok, Sige3AppBase.Now, ut, AccessTypes.Identificacao, ponto, SemaforoTipos.Nenhum);
        }

        /// <summary>
        /// Campos separados por '|': resultado, data e hora, utilizador, número do cartão, sentido, ponto de acesso,
        /// permitido e motivo.
        /// </summary>
        public string ToFrame()
        {
            return (int)_result + "|" + MioConv.DateTimeToStr(Data) + "|" + (Ut == null ? 0 : Ut.ID) + "|"
                + (Cartao == null ? 0 : Cartao.CardNumber) + "|" + (int)AccessTypes + "|" + (AcessoPonto == null ? 0 : AcessoPonto.ID) + "|"
                + Permit + "|" + Motivo;
        }

        public AccessResults Clone()
        {
            return (AccessResults)MemberwiseClone();
        }

        public override bool IsOk()
        {
            return Permit;
        }

        public override string GetErrorMsg()
        {
            switch (_result)
            {
                case Results.Ok:
                case Results.OpenForced:
                    return CalteviaResources.AcessoPermitido;
                case Results.NumeroInvalido:
                    return MioResources.CartaoNumeroInvalido;
                case Results.CartaoDesactivado:
                    return MioResources.CartaoBloquear;
                case Results.CartaoExpirado:
                    return MioResources.CartaoValidadeExpirada;
                case Results.UtilizadorNull:
                    return MioResources.Utilizador_nulo;
                case Results.SemRegra:
                    return MioResources.Sem_regra_valida;
                case Results.ForaDeHoras:
                case Results.ForaDeHorasGrupoPonto:
                    return MioResources.Fora_do_horario;
                case Results.LeituraInvalida:
                    return MioResources.Leitura_invalida;
                default:
                    return MioResources.AcessoNegado;
            }
        }
    }
}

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

        /// <summary>
        /// Um acesso já registado como resultado (permitido quando foi válido).
        /// </summary>
        public AccessResults(UtilizadorAcesso acesso)
            : this(acesso.TipoAcesso == AccessValidation.Valido ? Results.Ok : Results.SemRegra, acesso.Data, acesso.Utilizador,
                  acesso.InOut, acesso.AcessoPonto, SemaforoTipos.Nenhum)
        {
        }

        /// <summary>
        /// O resultado dado, de outro com a regra de grupo que o reviu (mesmo cartão, utilizador, hora, sentido e ponto).
        /// </summary>
        public AccessResults(AccessResults res, AcessoRegraUtilizadorGrupo regra, Results result)
            : this(result, res.Data, res.Ut, res.AccessTypes, res.AcessoPonto, res.SemaforoTipos)
        {
            Cartao = res.Cartao;
            GrupoUtilizadorID = res.GrupoUtilizadorID;
            RegraUtilizador = regra;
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

        /// <summary>
        /// O resultado dado do utilizador com o cartão com que passou (sem semáforo).
        /// </summary>
        public AccessResults(Results result, DateTime data, Utilizador ut, AccessTypes io, AcessoPonto ponto, Cartao cartao)
            : this(result, data, ut, io, ponto, SemaforoTipos.Nenhum)
        {
            Cartao = cartao;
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

        /// <summary>
        /// A regra do grupo do utilizador que deixou passar (null quando foi uma regra do próprio utilizador).
        /// </summary>
        public AcessoRegraUtilizadorGrupo RegraUtilizador { get; set; }

        /// <summary>
        /// O resultado do acesso do utilizador acompanhado, quando a leitura chama o seu acompanhante.
        /// </summary>
        public AccessResults UserAccessResults { get; set; }

        /// <summary>
        /// A chamada do acompanhante (identificação de um acompanhante).
        /// </summary>
        public QuabeLor.Business.Acessos.Acompanhados.Chamada chamada { get; set; }

        public QuabeLor.Business.Acessos.Acompanhados.Chamada Chamada
        {
            get { return chamada; }
        }

        /// <summary>
        /// O valor enviado à placa com a resposta ("" sem valor).
        /// </summary>
        public string Valor { get; set; } = "";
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
        /// O acesso a uma sala como resultado de acesso (sem ponto de acesso).
        /// </summary>
        public static AccessResults SalaResult(AccessSalasResults res)
        {
            Results r = res.Permit ? Results.Ok
                : res.Result == AccessSalasResults.Results.NumeroInvalido ? Results.NumeroInvalido
                : res.Result == AccessSalasResults.Results.UtilizadorNull ? Results.UtilizadorNull : Results.ForaDeHoras;
            AccessResults a = new AccessResults(r, res.Data, res.Ut, res.AccessTypes, null, SemaforoTipos.Nenhum);
            a.Cartao = res.Cartao;
            return a;
        }

        /// <summary>
        /// A chamada do acompanhante do visitante, como identificação do acompanhado no ponto da chamada.
        /// </summary>
        public static AccessResults AcompanhadoResult(QuabeLor.Business.Acessos.Acompanhados.Chamada chamada)
        {
            AccessResults a = IdentificacaoResult(Utilizador.GetByID(chamada.refAcompanhado), AcessoPonto.Select(chamada.Database, chamada.refAcessoPonto));
            a.chamada = chamada;
            return a;
        }

        /// <summary>
        /// Campos separados por '|', como o router (TalvoTor.ConnectionRouter) os lê (ParsedFrame e, depois do ID da
        /// chamada, ParsedFrameChamadaAcompanhada): resultado, data, hora, utilizador, sentido, ponto de acesso, cartão e
        /// manual ("1").
        /// </summary>
        public string ToFrame()
        {
            return (int)_result + "|" + MioConv.DateToStr(Data) + "|" + MioConv.TimeToStr(Data) + "|" + (Ut == null ? 0 : Ut.ID) + "|"
                + (int)AccessTypes + "|" + (AcessoPonto == null ? 0 : AcessoPonto.ID) + "|" + (Cartao == null ? 0 : Cartao.ID) + "|"
                + (Manual ? "1" : "0");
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

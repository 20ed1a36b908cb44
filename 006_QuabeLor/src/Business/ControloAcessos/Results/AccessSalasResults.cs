/*
 * Immutable record of one card read at a room reader: the card, the user, the time, the direction
 * and the room, plus an outcome code. Only Ok permits entry. The message for each code comes from
 * resource strings, and any code without its own case reports being out of schedule.
 */
using System;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Strings;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.ControloAcessos.Results
{
    /// <summary>
    /// Resultado de uma leitura num leitor de sala (controlo de salas): quem, em que sala, quando, em que sentido e se
    /// pode entrar.
    /// </summary>
    [Serializable]
    public class AccessSalasResults : ResultBase<AccessSalasResults.Results>
    {
        public enum Results
        {
            /// <summary>
            /// Ok is 0. Permit and IsOk compare the code against it, so every other value denies
            /// entry.
            /// </summary>
            Ok = 0,
            NumeroInvalido,
            UtilizadorNull,
            SemAula
        }

        public AccessSalasResults(Results result, Cartao cartao, Utilizador ut, DateTime data, AccessTypes io, long refSala)
            : base(result)
        {
            Cartao = cartao;
            Ut = ut;
            Data = data;
            AccessTypes = io;
            this.refSala = refSala;
        }

        public Cartao Cartao { get; private set; }
        public Utilizador Ut { get; private set; }
        public DateTime Data { get; private set; }
        public AccessTypes AccessTypes { get; private set; }
        public long refSala { get; private set; }

        public bool Permit
        {
            get { return _result == Results.Ok; }
        }

        public string Motivo
        {
            get { return GetErrorMsg(); }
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
                    // Even the success case returns text, so Motivo always has something to show.
                    return CalteviaResources.AcessoPermitido;
                case Results.NumeroInvalido:
                    return MioResources.CartaoNumeroInvalido;
                case Results.UtilizadorNull:
                    return MioResources.Utilizador_nulo;
                // SemAula, and any value added later, falls here and reads as out of schedule.
                default:
                    return MioResources.Fora_do_horario;
            }
        }
    }
}

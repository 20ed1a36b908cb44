/*
 * Wraps one UtilizadorInscricaoActividade and exposes read-only views of it: the user's code and
 * name, and the Terceiro that pays. Every property goes through Utilizador again on each call, so
 * nothing is cached and a changed inscription shows at once.
 */
using System;
using QuabeLor.Business.Terceiros;
using QuabeLor.Business.UtilizadorIncricaoActividades;
using QuabeLor.Business.Utilizadores;

namespace QuabeLor.Business.InscricaoPendentes
{
    /// <summary>
    /// Uma inscrição em lista de espera vista pelo seu utilizador (código e nome) e pelo terceiro que a paga.
    /// </summary>
    [Serializable]
    public class InscricaoPendente
    {
        public InscricaoPendente(UtilizadorInscricaoActividade inscricao)
        {
            UtilizadorInscricaoActividade = inscricao;
        }

        public UtilizadorInscricaoActividade UtilizadorInscricaoActividade { get; private set; }

        public Utilizador Utilizador
        {
            get { return UtilizadorInscricaoActividade.Utilizador; }
        }

        public string Codigo
        {
            // Returns an empty string when the inscription has no user, so callers get a blank
            // instead of an exception.
            get { return Utilizador == null ? "" : Utilizador.Codigo; }
        }

        public string Nome
        {
            get { return Utilizador == null ? "" : Utilizador.Nome; }
        }

        public Terceiro Terceiro
        {
            // A refTerceiro of 0 means no payer and gives null. Otherwise Terceiro.GetByID runs on
            // every read.
            get { return Utilizador == null || Utilizador.refTerceiro == 0 ? null : Terceiro.GetByID(Utilizador.refTerceiro); }
        }
    }
}

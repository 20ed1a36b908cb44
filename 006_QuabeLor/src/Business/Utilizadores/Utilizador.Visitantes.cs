/*
 * Part of Utilizador that fills the current instance with visitor data and inserts it, reporting
 * the outcome in a VisitanteInsertResult.
 */
using System;
using QuabeLor.Business.Utilizadores.Visitantes;

namespace QuabeLor.Business.Utilizadores
{
    public partial class Utilizador
    {
        /// <summary>
        /// Grava este utilizador (novo) como visitante, com os dados dados; sem nome não grava.
        /// </summary>
        public VisitanteInsertResult InsertVisitante(string nome, string bi, string codigo, string observacoes, DateTime dataInscricao,
            string telemovel, string morada, string nif, string localidade, string codigoPostal, string codigoPostalExtencao, string email)
        {
            VisitanteInsertResult r = new VisitanteInsertResult();
            // Without a name, nothing is set or saved and Ok is never assigned. The message
            // carries the Nome resource text.
            if (string.IsNullOrEmpty(nome))
            {
                r.Message = Strings.MioResources.Nome;
                return r;
            }
            // Type, name and full name are forced. The remaining fields take the arguments as
            // given, including empty or null ones.
            Tipo = UtilizadorTipos.Visitante;
            Nome = nome;
            NomeCompleto = nome;
            BI = bi;
            Codigo = codigo;
            Observacoes = observacoes;
            DataIncricao = dataInscricao;
            Telemovel = telemovel;
            Morada = morada;
            NContribuinte = nif;
            Localidade = localidade;
            CodigoPostal = codigoPostal;
            CodigoPostalExtencao = codigoPostalExtencao;
            Email = email;
            // Success means Insert reported at least one row. Otherwise the message comes from
            // ErrorMsg.
            r.Ok = Insert() > 0;
            if (!r.Ok) r.Message = ErrorMsg();
            return r;
        }
    }
}

using System;

namespace QuabeLor.Partners.JPM.Inscricoes.Disciplinas
{
    /// <summary>
    /// Describes properties needed to import subjects
    /// </summary>
    public interface IInscricoesDi
    {
        /// <summary>
        /// Academic Year
        /// </summary>
        Int32 Ano { get; set; }
        /// <summary>
        /// Student process nr
        /// </summary>
        Int32 N_Processo { get; set; }
        /// <summary>
        /// Subject code
        /// </summary>
        string Sigla { get; set; }
        /// <summary>
        /// Class code
        /// </summary>
        string Turma { get; set; }
    }
}

using System;

namespace QuabeLor.Partners.JPM.Inscricoes
{
    /// <summary>
    /// Describes properties needed to import curricula
    /// </summary>
    public interface IInscricoes
    {
        /// <summary>
        /// Academic Year
        /// </summary>
        string Ano { get; set; }
        /// <summary>
        /// Curricula identification
        /// </summary>
        Int16 Inscricao { get; set; }
        /// <summary>
        /// Student process nr
        /// </summary>
        Int32 N_Processo { get; set; }
        /// <summary>
        /// Class id
        /// </summary>
        Int16 N_Turma { get; set; }
        /// <summary>
        /// Class code
        /// </summary>
        string Turma { get; set; }
    }
}

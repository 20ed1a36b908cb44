/*
 * Declares a Refeicao turno record with only an ID and a Nome beyond the shared entity contracts.
 */
using QuabeLor.Data;
using QuabeLor.Types;
using System;
namespace QuabeLor.Business.Refeicoes
{
    public interface ItblRefeicaoTurno : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        long ID { get; set; }
        string Nome { get; set; }
    }
}

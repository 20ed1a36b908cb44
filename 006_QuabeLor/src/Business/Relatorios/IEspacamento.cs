/*
 * A spacing entity that can be looked up by ID, holds an integer position increment and hands out
 * its business-layer object.
 */
namespace QuabeLor.Business.Relatorios
{
    public interface IEspacamento : QuabeLor.Data.IDBEntityBase, QuabeLor.Types.IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        IEspacamento GetByID(long ID);

        int IncrementoPosicao { get; set; }

        /// <summary>
        /// ExtendedBusiness to class Espacamento.
        /// </summary>
        EspacamentoBusinessBase GetBusiness();
    }
}

namespace QuabeLor.Data
{
    /// <summary>
    /// Interface que representa que um objecto extende TableRowGateWay (SQL Pattterns)
    /// </summary>
    public interface IRow
    {
        /// <summary>
        /// Efectuar load geral do objecto.
        /// </summary>
        /// <param name="ID">Id do Objeto.</param>
        /// <returns>Sucesso na Operação.</returns>
        bool LoadByKey(long ID);

        /// <summary>
        /// Efectuar load geral do objecto.
        /// </summary>
        /// <param name="ID">Id do Objeto.</param>
        /// <returns>Sucesso na Operação.</returns>
        bool LoadRowByKey(long ID);

        /// <summary>
        /// Insere o objecto
        /// </summary>
        /// <returns>New ID</returns>
        long Insert();

        /// <summary>
        /// Dáupdate ao objecto.
        /// </summary>
        /// <returns>Sucesso na Operação.</returns>
        bool Update();

        /// <summary>
        /// Apaga o Objecto.
        /// </summary>
        /// <returns>Sucesso na Operação.</returns>
        bool Delete();         
    }
}

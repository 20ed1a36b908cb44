namespace QuabeLor.Data
{
    using System;
    using QuabeLor.Types;

    /// <summary>
    ///  Business base classe - entity base interface.
    /// </summary>
    public interface IDBEntityBase : IParsable, IWebObject, IDBList
    {
        /// <summary>
        /// Testa se o Objeto Pode Ser eliminado.
        /// </summary>
        /// <returns>Se pode Ser Apagado</returns>
        bool CanDelete();

        /// <summary>
        /// Testa se o Objeto Pode Ser Alterado.
        /// </summary>
        /// <returns>Se pode Ser Alterado</returns>
        bool CanUpdate();

        /// <summary>
        /// Delete o Objeto da base de dados
        /// </summary>
        /// <returns>Se Correu Bem</returns>
        bool Delete();

        /// <summary>
        /// Compara dois objectos
        /// </summary>
        /// <param name="obj">Outro</param>
        /// <returns>Se os dois são iguais</returns>
        bool Equals(Object obj);

        /// <summary>
        /// Obter ou definir a chave primária. 
        /// </summary>
        long ID { get; set; }

        /// <summary>
        /// Insert o Objeto na base de dados
        /// </summary>
        /// <returns>A nova pk</returns>
        long Insert();

        /// <summary>
        /// Insert o Objeto na base de dados
        /// </summary>
        /// <returns>Se Correu Bem</returns>
        long InsertTemp();

        /// <summary>
        /// Obter o objeto
        /// </summary>
        /// <param name="ID">Id a obter.</param>
        /// <returns>Operação bem sucedida.</returns>
        bool Select(long ID);

        /// <summary>
        /// Update o Objeto na base de dados
        /// </summary>
        /// <returns>Se Correu Bem</returns>
        bool Update();

        /// <summary>
        /// Direct updating queries.
        /// </summary>
        /// <returns>Sucessful .</returns>
        bool UpdateRow();

        /// <summary>
        /// Obter uma instância da lista deste objeto.
        /// </summary>
        /// <returns>A Lista do objeto</returns>
        IDBEntityListBase GetListInstance();

        /// <summary>
        /// Obter o nome das instâncias.
        /// </summary>
        string DisplayName { get; }

        /// <summary>
        /// Efectua o parse dos objectos.
        /// </summary>
        /// <param name="s">String inicial.</param>
        /// <returns>Objecto.</returns>
        object Parse(string s);

        /// <summary>
        /// Obter o estado do erro
        /// </summary>
        bool NoError { get; }

        /// <summary>
        /// Retorna o erro.
        /// </summary>
        /// <returns>Cadeia de erro.</returns>
        string ErrorMsg();

        /// <summary>
        /// Insere ou dá Update conforme a necessidade.
        /// </summary>
        /// <returns>Id inserido</returns>
        long UpdateOrInsert();

        /// <summary>
        /// Obter ou definir se está deleted, enum Deleted 
        /// </summary>
        Deleteds deleted { get; set; }

        /// <summary>
        /// Compara os dados de outro objecto do mesmo tipo
        /// com os dados deste e indica se um objecto em bd necessita de update
        /// </summary>
        /// <param name="obj">Obj do mesmo tipo</param>
        /// <returns>Candidato a Update</returns>
        bool UpdateNeeded(object obj);
    }
}

namespace QuabeLor.Data
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    ///  Lista Interface - List of entity objects.
    /// </summary>
    public interface IDBEntityListBase : IList, IWebList
    {
        /// <summary>
        /// Tentar representar a lista actual como uma lista genéric de Objects.
        /// </summary>
        /// <returns>Lista genérica de objectos.</returns>
        List<object> AsGeneric { get; }

        /// <summary>
        /// Testa se emcontra-se presente um elemento com o ID indciado.
        /// </summary>
        /// <param name="ID">Id pesquisado.</param>
        /// <returns>Se está presente.</returns>
        bool Contains(long ID);

        /// <summary>
        /// Obter o indice do elemento com o ID indicado.
        /// </summary>
        /// <param name="ID">Id pesquisado.</param>
        /// <returns>Indice.</returns>
        int IndexOfID(long ID);

        /// <summary>
        /// Selects All Objects.
        /// </summary>
        void SelectAll();

        /// <summary>
        /// Retorna o nome de cada um dos itens.
        /// </summary>
        string ItemTypeName { get; }

        /// <summary>
        /// Obter do tipo dos objectos.
        /// </summary>
        Type ItemType { get; }

        /// <summary>
        /// Estabelece uma ordenação recorrendo a um getter.
        /// </summary>
        /// <typeparam name="J">Tipo dos objectos.</typeparam>
        /// <param name="propertyGetter">Getter da propriedade</param>
        void Sort<J>(QuabeLor.Func<string, J> propertyGetter)
      where J : class, IDBEntityBase;

        /// <summary>
        /// Efectuar ordenação dos objectos envolvidos.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade a ordenar</param>
        void Sort(string propertyName);

        /// <summary>
        /// Carrega todos as Objectivos para a lista mesmo os que estão deleted = 1
        /// </summary>
        void SelectAllIncludingDeleteds();
    }
}

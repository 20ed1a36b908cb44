namespace QuabeLor.Data
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Lista de objectos web.
    /// </summary>
    public interface IWebList : IWebObject, IList
    {
        /// <summary>
        /// Type of the items in the list.
        /// </summary>
        Type ItemType { get; }

        /// <summary>
        /// The list as a generic list of objects.
        /// </summary>
        List<object> AsGeneric { get; }

        /// <summary>
        /// Number of pages the list is split into.
        /// </summary>
        int Pages { get; set; }
    }

    /// <summary>
    /// Objecto web com lista associada.
    /// </summary>
    public interface IWebCustomObject : IWebObject
    {
        /// <summary>
        /// Returns an instance of the list that matches this object.
        /// </summary>
        object GetListInstance();
    }
}

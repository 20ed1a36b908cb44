/*
 * Generic list base for report collections, with RPTBaseList as its concrete form for RPTBase
 * items. It adds a database handle that falls back to the application-wide one, a copy of the
 * items as plain objects, and two recursive helpers. Both helpers treat any element implementing
 * IList as a nested list. ClearEmpty prunes nested lists that are or become empty, and
 * GetListItemCountCascade totals items across nesting levels.
 */
using System.Collections;
using System.Collections.Generic;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Reports
{
    public class RPTBaseList : RPTListBase<RPTBase>
    {
        public RPTBaseList()
            : base()
        {
        }
    }

    public abstract class RPTListBase<T> : List<T>
    {
        #region Database

        private Sige3Database _database;
        public Sige3Database DataBase
        {
            get { return GetDataBase(); }
            set { _database = value; }
        }
        /// <summary>
        /// Reads Sige3AppBase.Database only while no handle is stored. Assigning null brings the
        /// fallback back on the next read.
        /// </summary>
        Sige3Database GetDataBase()
        {
            if (_database == null)
                _database = Sige3AppBase.Database;

            return _database;
        }

        #endregion

        #region Methods

        public List<object> AsGeneric
        {
            get { return GetAsGeneric(); }
        }

        /// <summary>
        /// Builds a new list on every access, so adding to or removing from the result leaves this
        /// list unchanged.
        /// </summary>
        List<object> GetAsGeneric()
        {
            List<object> lista = new List<object>();

            foreach (object o in this)
                lista.Add(o);

            return lista;
            
        }

        public void ClearEmpty()
        {
            ClearEmpty(this);
        }

        /// <summary>
        /// Non-list elements are always kept. For example, with [ [], [[]], x ]: the first empty
        /// list is removed. [[]] is cleaned inside, becomes empty and is removed too. Only [x]
        /// remains.
        /// </summary>
        void ClearEmpty(IList list)
        {
            IList temp = null;
            for (int i = 0; i < list.Count; i++)
            {
                if (IsList(list[i]))
                {
                    temp = (IList)list[i];
                    if (temp.Count > 0)
                        ClearEmpty(temp);

                    if (temp.Count == 0)
                    {
                        list.RemoveAt(i);
                        // Steps back so the element that moved into index i after RemoveAt is
                        // checked as well.
                        i--;
                    }
                }
            }
        }

        public int GetListItemCountCascade()
        {
            return GetListItemCountCascade(this);
        }

        int GetListItemCountCascade(IList list)
        {
            return GetListItemCountCascade(list, true);
        }

        /// <summary>
        /// The top level counts all its own elements. A nested list with no list elements adds its
        /// Count. A nested list that holds any list adds only the counts from its sublists. For
        /// example, [A, [b, c], [[d], e]] gives 3 + 2 + 1 = 6, and e is not counted.
        /// </summary>
        int GetListItemCountCascade(IList list, bool includeListCount)
        {
            IList temp = null;
            int cont = 0;
            bool notList = false;

            if (includeListCount)
                cont = list.Count;


            for (int i = 0; i < list.Count; i++)
            {
                if (IsList(list[i]))
                {
                    notList = true;
                    temp = (IList)list[i];
                    if (temp.Count > 0)
                        cont += GetListItemCountCascade(temp, false);
                }
            }

            // The flag is true when a sublist was found, so a list's own items are added only at
            // leaf level below the top.
            if (!includeListCount && !notList)
                cont += list.Count;

            return cont;
        }

        /// <summary>
        /// Null is not an IList, so it returns false and null entries are left alone by both
        /// helpers.
        /// </summary>
        bool IsList(object obj)
        {
            if (obj is IList)
                return true;
            else
                return false;
        }

        #endregion


    }
}

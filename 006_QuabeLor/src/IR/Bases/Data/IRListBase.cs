using System;
using System.Collections.Generic;
using QuabeLor;
using QuabeLor.Data.Access;
using System.Data;

namespace IR.Bases.Data
{
    /// <summary>
    /// 
    /// Classe Lista de Elementos
    /// 
    /// </summary>
    public class IRListBase<T> : List<T> where T : IRItemBase, new()
    {
        public IRListBase()
        {
            // Constructing one item forces its table to be registered with CDB before any query
            // for T is built.
            T t = new T();
        }

        public Type ItemType
        {
            get{return typeof(T);}
        }

        public void FillFromCommand(System.Data.IDbCommand cmd)
        {
            // Any previous contents are discarded, so each Fill call replaces the list rather than
            // appending.
            this.Clear();
            // The reader is closed only when every row has been read; an exception in
            // InitFromReader leaves it open.
            IDataReader dr = cmd.ExecuteReader();

            while (dr.Read())
            {
                T t = new T();
                // The result of InitFromReader is ignored, so a row that fails to load is still
                // added.
                t.InitFromReader(dr);
                this.Add(t);
            }

            dr.Close();
        }

        /// <summary>
        /// Preenche a lista com base numa procedure. 
        /// O nome da procedure é dado pelo nome da tabela mais _SelAll
        /// 
        /// Ex: se tiver uma classe User, o TableName é Tab_Users
        /// o procedure a chamar têm de ser Tab_Users_SelAll
        /// </summary>
        public void ExecuteProcedure()
        {
            FillFromCommand(CDB.Instance.GetStoredAll<T>());
        }

        /// <summary>
        /// Preenche a lista com base numa procedure. 
        /// O nome da procedure é dado pelo nome da tabela mais _SelAll
        /// 
        /// Ex: se tiver uma classe User, o TableName é Tab_Users
        /// o procedure a chamar têm de ser Tab_Users_SelAll
        /// </summary>
        public void ExecuteProcedure(params string[] parameters)
        {
            FillFromCommand(CDB.Instance.GetStored<T>(parameters));
        }
        
        /// <summary>
        /// Preenche a lista com base na query default
        /// SELECT * FROM TableName
        /// </summary>
        public void SelectAll()
        {
            FillFromCommand(CDB.Instance.GetSelectAll<T>());
        }

        /// <summary>
        /// Preenche a lista com base na query default
        /// SELECT * FROM TableName WHERE Condition
        /// 
        /// </summary>
        public void FilterQuery(string Condition)
        {
            // Condition is passed on as given to build the WHERE clause.
            FillFromCommand(CDB.Instance.GetFilterQuery<T>(Condition));
        }

        public void FilterQueryMulti(string Condition)
        {
            FillFromCommand(CDB.Instance.GetFilterQueryMulti<T>(Condition));
        }

        public void FilterQueryWithTemp(string Condition, string order)
        {
            FillFromCommand(CDB.Instance.GetFilterQueryWithTemp<T>(Condition, order));
        }

        public void FilterQueryOrder(string Condition, string order)
        {
            // -1 is passed as the row limit for an unrestricted ordered query.
            FillFromCommand(CDB.Instance.GetFilterQueryOrder<T>(Condition,order, -1));
        }

        /// <param name="order">TableName.fieldname desc</param>
        /// <param name="top">Numero de linhas a apanhar</param>
        public void FilterOrder(string order,int top=1)
        {
            // With the default top of 1 only the first row of the ordering is returned, e.g. the
            // latest record when order ends in desc.
            FillFromCommand(CDB.Instance.GetFilterOrder<T>(order,top));
        }

        /// <summary>
        /// Obtem um objecto estático pelo seu ID
        /// </summary>
        /// <param name="ID">ID do Objecto</param>
        /// <returns>Objecto ou null</returns>
        public static T GetByID(Object ID)
        {
            T t = new T();
            // A fresh item is used each call, so null means no row matched the key, not a cached
            // miss.
            if (CDB.Instance.LoadByKey(ID, t))
                return t;
            return null;
        }
    }
}

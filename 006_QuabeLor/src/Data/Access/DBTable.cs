/*
 * Builds the SQL text for one table from its field list and key: select-all, select-by-key,
 * insert, update, delete, filtered and ordered selects, and stored-procedure exec strings. Most
 * builders cache their string on the first call, so Fields and Key must be complete before any
 * query is requested, and later changes to them are not picked up. Parameter markers and column
 * delimiters come from static members of MioCustomDataBase. The key parameter is always named ID
 * after the prefix, so callers must bind the key value under that name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data.OleDb;
using IR.Bases.Data;
using QuabeLor.Data.Access.Database;

namespace QuabeLor.Data.Access
{
    public class DBTable
    {
        private string _Name;
        private DBField _Key;
        private List<DBField> _Fields;
        private string _SelectAllQuery;
        private string _SelectByKeyQuery;
        private string _InsertQuery;
        private string _DeleteQuery;
        private string _DeleteAllQuery;
        private string _UpdateQuery;
        /// <summary>
        /// Cached column list shared by every select. It is filled once, and the table name
        /// argument is ignored after that.
        /// </summary>
        private string fieldsString;

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public List<DBField> Fields
        {
            get { return _Fields; }
            set { _Fields = value; }
        }

        public DBField Key
        {
            get { return _Key; }
            set { _Key = value; }
        }

        /// <summary>
        /// Uses the table name as the procedure name, with no arguments and a trailing space.
        /// </summary>
        public string SelectAllStored()
        {
            string Query = string.Format("exec {0} ", _Name);
            return Query;
        }
        /// <summary>
        /// Parameters are joined with commas exactly as given, so they must already be literals or
        /// parameter names.
        /// </summary>
        internal string SelectStored(string[] parameters)
        {
            string Query = string.Format("exec {0} {1}", _Name, string.Join(",", parameters));
            return Query;
        }

        /// <summary>
        /// Rebuilt on every call because top varies. For example, top=10 on table T with fields A,B
        /// gives "SELECT top 10 T.A,T.B FROM T", and the default -1 leaves the top slot empty.
        /// </summary>
        public string SelectAllQuery(int top = -1)
        {
            _SelectAllQuery = string.Format("SELECT {2} {0} FROM {1}", GetFieldsString(_Name), _Name, top==-1?"":"top "+top.ToString());
            return _SelectAllQuery;
        }

        /// <summary>
        /// Built from the select without a top and cached. The key column is compared with the
        /// prefix followed by ID, whatever the key's own name is.
        /// </summary>
        public string SelectByKeyQuery()
        {
            if (string.IsNullOrEmpty(_SelectByKeyQuery))
            {
                _SelectByKeyQuery = string.Format("{0} WHERE {1}={2}ID", SelectAllQuery(), Key.Name, MioCustomDataBase.CustomSyntaxParameter);
            }
            return _SelectByKeyQuery;
        }

        /// <summary>
        /// The column list and the value list both skip auto-increment fields, so they stay aligned
        /// one to one. Each value marker is the prefix plus the field name. When the key is
        /// auto-increment, a second statement is appended that selects the prefix twice followed by
        /// IDENTITY, so the same command also returns the new key. Key must be set before this is
        /// called.
        /// </summary>
        public string InsertQuery()
        {
            if (string.IsNullOrEmpty(_InsertQuery))
            {

                _InsertQuery = string.Format("INSERT INTO {0} ({1}) VALUES ({2})", _Name, GetInsertFieldsString(), GetFieldsValuesString()); ;
                if (Key.IsAutoIncrement)
                    _InsertQuery += "; SELECT " + MioCustomDataBase.CustomSyntaxParameter + MioCustomDataBase.CustomSyntaxParameter + "IDENTITY";
            }
            return _InsertQuery;
        }

        /// <summary>
        /// The key value is bound as the ID parameter regardless of the key column's name.
        /// </summary>
        public string DeleteQuery()
        {
            if (string.IsNullOrEmpty(_DeleteQuery))
            {
                _DeleteQuery = string.Format("DELETE FROM {0} WHERE {1}={2}ID", _Name, _Key.Name, MioCustomDataBase.CustomSyntaxParameter);   
            }
            return _DeleteQuery;
        }

        public string DeleteAllQuery()
        {
            if (string.IsNullOrEmpty(_DeleteAllQuery))
            {
                _DeleteAllQuery = string.Format("DELETE FROM {0}", _Name);
            }
            return _DeleteAllQuery;
        }

        /// <summary>
        /// SET lists every non-auto-increment field as name=prefix+name, and the trailing comma is
        /// trimmed. A key that isn't auto-increment therefore appears in SET as well as in the
        /// WHERE, so both its named parameter and ID must be bound. Example with fields A (auto,
        /// key), B and C: UPDATE T SET B=pB,C=pC WHERE A=pID, where p is the prefix.
        /// </summary>
        public string UpdateQuery()
        {
            if (string.IsNullOrEmpty(_UpdateQuery))
            {
                _UpdateQuery = "UPDATE " + _Name + " SET ";
                for (int x = 0; x < _Fields.Count;x++)
                {
                    if (!_Fields[x].IsAutoIncrement)
                        _UpdateQuery += string.Format("{0}={1}{0},", _Fields[x].Name, MioCustomDataBase.CustomSyntaxParameter);
                }
                if (_UpdateQuery.EndsWith(","))
                    _UpdateQuery = _UpdateQuery.Remove(_UpdateQuery.Length - 1);
                _UpdateQuery += string.Format(" WHERE {0}={1}ID", _Key.Name, MioCustomDataBase.CustomSyntaxParameter);
            }
            return _UpdateQuery;
        }

        /// <summary>
        /// Filter and order are inserted verbatim. An empty order leaves out ORDER BY, and top goes
        /// into the select clause.
        /// </summary>
        public string FilterQuery(string Filter,string order,int top=-1)
        {
            if (string.IsNullOrEmpty(order))
                return SelectAllQuery(top) + " WHERE " + Filter;
            else return SelectAllQuery(top) + " WHERE " + Filter + " ORDER BY " + order;
        }

        /// <summary>
        /// The query text is appended directly after the FROM clause, so it must bring its own
        /// leading space and keyword.
        /// </summary>
        public string FilterQueryMulti(string query)
        {
            return SelectAllQuery() + query;
        }
        /// <summary>
        /// The query text goes before the select, and order is handled as in FilterQuery. No top is
        /// applied.
        /// </summary>
        public string FilterQueryWithTemp(string query, string order)
        {
            if (string.IsNullOrEmpty(order))
                return query + " " + SelectAllQuery();
            else return query + " " + SelectAllQuery() + " ORDER BY " + order;
        }

        /// <summary>
        /// When IsOracle is set and a top is requested, the ordered select is wrapped and limited
        /// by ROWNUM outside, so the limit applies after sorting. Example for top=3: Select * from
        /// (SELECT ... ORDER BY x) where ROWNUM &lt;= 3. Otherwise top goes into the select clause.
        /// </summary>
        public string FilterOrder(string order,int top=-1)
        {
            if (MioCustomDataBase.IsOracle && top!=-1)
            {
                return "Select * from ("+ SelectAllQuery() + " ORDER BY " + order+") where ROWNUM <= "+top.ToString();
            }
            else return SelectAllQuery(top) + " ORDER BY " + order;
        }

        /// <summary>
        /// Each field is qualified with the table name, e.g. T.A,T.B, and the trailing comma is
        /// removed. An empty field list gives an empty string, which isn't cached and is rebuilt on
        /// each call.
        /// </summary>
        private string GetFieldsString(string tablename)
        {
            if (!string.IsNullOrEmpty(fieldsString))
                return fieldsString;
            string r = "";
            for (int x = 0; x < _Fields.Count;x++)
            {
                r+=tablename+"."+ _Fields[x].Name + ",";
            }
            if (r.EndsWith(","))
                r = r.Remove(r.Length - 1);
            fieldsString = r;
            return r;
        }
        /// <summary>
        /// Each name is wrapped in the HeaderStartField and FooterStartField delimiters. The order
        /// must match GetFieldsValuesString.
        /// </summary>
        private string GetInsertFieldsString()
        {
            string r = "";
            for (int x = 0; x < _Fields.Count; x++)
            {
                if (!_Fields[x].IsAutoIncrement)
                    r += MioCustomDataBase.HeaderStartField + _Fields[x].Name + MioCustomDataBase.FooterStartField + ",";
            }
            if (r.EndsWith(","))
                r = r.Remove(r.Length - 1);
            return r;
        }

        private string GetFieldsValuesString()
        {
            string r = "";
            for (int x = 0; x < _Fields.Count; x++)
            {
                if (!_Fields[x].IsAutoIncrement)
                    r += MioCustomDataBase.CustomSyntaxParameter + _Fields[x].Name + ",";
            }
            if (r.EndsWith(","))
                r = r.Remove(r.Length - 1);
            return r;
        }

        /// <summary>
        /// -1 means not computed yet. Because GetKeyIndex also returns -1 when no field has IsKey
        /// set, that case is searched again on every read.
        /// </summary>
        private int _KeyIndex = -1;
        public int KeyIndex
        {
            get
            {
                if (_KeyIndex != -1)
                    return _KeyIndex;
                else
                {
                    _KeyIndex = GetKeyIndex(this);
                    return _KeyIndex;
                }
            }
            set { _KeyIndex = value; }
        }

        /// <summary>
        /// Returns the position of the first field flagged IsKey, found independently of the Key
        /// property.
        /// </summary>
        private int GetKeyIndex(DBTable table)
        {
            for (int x = 0; x < table.Fields.Count; x++)
                if (table.Fields[x].IsKey) return x;
            return -1;
        }
    }
}

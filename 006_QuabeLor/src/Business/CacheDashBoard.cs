using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business
{
    /// <summary>
    /// Um conjunto de números do painel (Tipo), guardado em JSON (Value) pela tarefa que refresca a cache.
    /// </summary>
    [Serializable]
    public class CacheDashBoard : tblCacheDashBoard
    {
        public CacheDashBoard() : base(Sige3AppBase.Database)
        {
        }

        public CacheDashBoard(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new CacheDashBoardList(Database);
        }
    }
}

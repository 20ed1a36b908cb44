using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Actividades
{
    /// <summary>
    /// Actividade extracurricular, dividida em níveis (ActividadeNivel).
    /// </summary>
    [Serializable]
    public class Actividade : tblActividade
    {
        public Actividade() : base(Sige3AppBase.Database)
        {
        }

        public Actividade(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ActividadeList(Database);
        }

        public override string ToString()
        {
            return Nome;
        }

        /// <summary>
        /// Os níveis da actividade.
        /// </summary>
        public ActividadeNivels.ActividadeNivelList GetNiveis()
        {
            return ActividadeNivels.ActividadeNivelList.SelecByActividade(this);
        }
    }
}

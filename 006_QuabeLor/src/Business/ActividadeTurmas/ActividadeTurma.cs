using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.ActividadeTurmas
{
    /// <summary>
    /// Turma de um nível de actividade (refNivel), com NumeroVagas lugares e o produto (refProduto) que se cobra.
    /// </summary>
    [Serializable]
    public class ActividadeTurma : tblActividadeTurma
    {
        public ActividadeTurma() : base(Sige3AppBase.Database)
        {
        }

        public ActividadeTurma(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ActividadeTurmaList(Database);
        }

        public override string ToString()
        {
            return Nome;
        }
    }
}

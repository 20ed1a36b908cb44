using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores.MB
{
    /// <summary>
    /// Referência Multibanco de um utilizador (entidade, referência, montantes e data limite, dados do requerente).
    /// </summary>
    [Serializable]
    public class ReferenciaUtilizador : tblReferenciaUtilizador
    {
        public ReferenciaUtilizador() : base(Sige3AppBase.Database)
        {
        }

        public ReferenciaUtilizador(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ReferenciaUtilizadorList(Database);
        }

        public Utilizador Utilizador
        {
            get { return refUtilizador == 0 ? null : Utilizador.GetByID(refUtilizador); }
        }
    }
}

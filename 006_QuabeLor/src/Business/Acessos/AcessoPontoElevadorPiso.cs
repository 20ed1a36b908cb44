/*
 * A floor row of an elevator that shows its Nome as both display name and text, and resolves its
 * elevator from refAcessoPontoElevador.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Acessos
{
    /// <summary>
    /// Piso de um elevador e o relé que o serve.
    /// </summary>
    [Serializable]
    public class AcessoPontoElevadorPiso : tblAcessoPontoElevadorPiso
    {
        public AcessoPontoElevadorPiso()
        {
        }

        public AcessoPontoElevadorPiso(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new AcessoPontoElevadorPisoList(Database);
        }

        public override string DisplayName
        {
            get { return Nome; }
        }

        public override string ToString()
        {
            return Nome;
        }

        public AcessoPontoElevador Elevador
        {
            get
            {
                // 0 means no elevator and returns null at once. Otherwise a new object is loaded
                // on each read, and null comes back when Select finds no row.
                if (refAcessoPontoElevador == 0) return null;
                var e = new AcessoPontoElevador(Database);
                return e.Select(refAcessoPontoElevador) ? e : null;
            }
            // Setting null stores 0.
            set { refAcessoPontoElevador = value == null ? 0 : value.ID; }
        }
    }
}

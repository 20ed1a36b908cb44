using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Ferias
{
    /// <summary>
    /// Período de férias (Inicio a Fim) de um perfil de férias.
    /// </summary>
    [Serializable]
    public class Ferias : tblFerias
    {
        public Ferias()
        {
        }

        public Ferias(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new FeriasList(Database);
        }

        public string InicioAsStr
        {
            get { return Inicio.ToShortDateString(); }
        }

        public string FimAsStr
        {
            get { return Fim.ToShortDateString(); }
        }

        public FeriasPerfil Perfil
        {
            get
            {
                FeriasPerfil perfil = new FeriasPerfil(Database);
                return perfil.Select(refFeriasPerfil) ? perfil : null;
            }
        }
    }
}

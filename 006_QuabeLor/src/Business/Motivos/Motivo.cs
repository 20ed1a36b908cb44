using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Motivos
{
    /// <summary>
    /// Motivo (razão) de um registo, do tipo refTipo (Tipo).
    /// </summary>
    [Serializable]
    public class Motivo : tblMotivo
    {
        public Motivo() : base(Sige3AppBase.Database)
        {
        }

        public Motivo(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new MotivoList(Database);
        }

        /// <summary>
        /// O tipo do motivo (refTipo).
        /// </summary>
        public MotivoTipos Tipo
        {
            get { return (MotivoTipos)refTipo; }
            set { refTipo = (long)value; }
        }
    }
}

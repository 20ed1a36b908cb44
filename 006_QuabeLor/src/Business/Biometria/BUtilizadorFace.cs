using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Biometria
{
    /// <summary>
    /// Cara de um utilizador registada num terminal biométrico (imagem e templates, pela ordem FaceIndex).
    /// </summary>
    [Serializable]
    public class BUtilizadorFace : tblBUtilizadorFace
    {
        public BUtilizadorFace() : base(Sige3AppBase.Database)
        {
        }

        public BUtilizadorFace(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new BUtilizadorFaceList(Database);
        }
    }
}

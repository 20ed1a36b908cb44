using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Biometria
{
    /// <summary>
    /// Perfil de feriados dos terminais biométricos: os dias (BFeriado) e a codificação horária que vale neles.
    /// </summary>
    [Serializable]
    public class BPerfilFeriado : tblBPerfilFeriado
    {
        public BPerfilFeriado() : base(Sige3AppBase.Database)
        {
        }

        public BPerfilFeriado(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new BPerfilFeriadoList(Database);
        }

        /// <summary>
        /// Os dias de feriado do perfil.
        /// </summary>
        public BFeriadoList Feriado
        {
            get { return BFeriadoList.GetByPerfilFeriado(ID); }
        }

        /// <summary>
        /// A codificação horária dos dias de feriado (null sem ela).
        /// </summary>
        public BCodificacaoHoraria CodificacaoHoraria
        {
            get { return refCodificacaoHoraria == 0 ? null : BCodificacaoHoraria.GetByID(refCodificacaoHoraria); }
        }
    }
}

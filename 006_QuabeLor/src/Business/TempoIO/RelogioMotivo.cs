using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.TempoIO
{
    /// <summary>
    /// Motivo de falta do relógio de ponto (justificada, conta no tempo do horário).
    /// </summary>
    [Serializable]
    public class RelogioMotivo : tblRelogioMotivo
    {
        public RelogioMotivo() : base(Sige3AppBase.Database)
        {
        }

        public RelogioMotivo(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new RelogioMotivoList(Database);
        }

        /// <summary>
        /// O tipo como inteiro, para as caixas de escolha.
        /// </summary>
        public int TipoAsInt
        {
            get { return (int)Tipo; }
            set { Tipo = (FaltaTipos)value; }
        }

        /// <summary>
        /// A falta por este motivo é paga: conta no tempo do horário.
        /// </summary>
        public bool Paga
        {
            get { return ContaTempoHorario; }
        }
    }
}

using System;
using System.Drawing;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.TempoIO
{
    /// <summary>
    /// Movimento do relógio de ponto de um utilizador: entrada ou saída num ponto de acesso, lida num terminal ou
    /// lançada à mão com um motivo.
    /// </summary>
    [Serializable]
    public class RelogioRegisto : tblRelogioRegisto
    {
        public RelogioRegisto() : this(Sige3AppBase.Database)
        {
        }

        public RelogioRegisto(Sige3Database database) : base(database)
        {
            Valido = true;
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new RelogioRegistoList(Database);
        }

        public RelogioMotivo RelogioMotivo
        {
            get
            {
                var m = new RelogioMotivo(Database);
                return refRelogioMotivo != 0 && m.Select(refRelogioMotivo) ? m : null;
            }
        }

        public string InOutAsStr
        {
            get { return EnumT.ToString(InOut); }
        }

        public string HoraAsStr
        {
            get { return Data.ToString("HH:mm:ss"); }
        }

        public string ValidoAsStr
        {
            get { return Valido ? MioResources.Valido : MioResources.Invalida; }
        }

        public string MotivoAsStr
        {
            get
            {
                var m = RelogioMotivo;
                return m == null ? "" : m.Nome;
            }
        }

        /// <summary>
        /// Marca do sentido do movimento: verde nas entradas, vermelha nas saídas, cinzenta nos outros.
        /// </summary>
        public Image IconeSentido
        {
            get
            {
                var b = new Bitmap(16, 16);
                using (var g = Graphics.FromImage(b))
                {
                    Color c = InOut == AccessTypes.Entrada ? Color.Green : InOut == AccessTypes.Saida ? Color.Red : Color.Gray;
                    using (var br = new SolidBrush(c)) g.FillEllipse(br, 2, 2, 12, 12);
                }
                return b;
            }
        }
    }
}

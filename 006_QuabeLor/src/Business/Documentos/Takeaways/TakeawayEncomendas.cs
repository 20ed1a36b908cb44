using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Documentos
{
    /// <summary>
    /// Encomenda de take-away: o documento da venda (os produtos são as suas linhas), o utilizador que a fez (0 sem
    /// utilizador), o dia da encomenda e a hora de recolha.
    /// </summary>
    [Serializable]
    public class TakeawayEncomendas : tblTakeawayEncomendas
    {
        private Documento _Documento;

        public TakeawayEncomendas() : base(Sige3AppBase.Database)
        {
        }

        public TakeawayEncomendas(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new tblTakeawayEncomendasList<TakeawayEncomendas>(Database);
        }

        public Documento Documento
        {
            get
            {
                if (_Documento == null || _Documento.ID != refDocumento)
                {
                    _Documento = new Documento(Database);
                    if (!_Documento.Select(refDocumento)) _Documento = null;
                }
                return _Documento;
            }
        }

        public string HoraRecolhaAsStr
        {
            get { return HoraRecolha.ToString("HH:mm"); }
        }
    }
}

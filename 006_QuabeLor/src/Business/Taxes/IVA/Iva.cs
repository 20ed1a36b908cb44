using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Taxes.IVA
{
    /// <summary>
    /// Taxa de IVA.
    /// </summary>
    [Serializable]
    public class Iva : tblIva
    {
        public Iva()
        {
        }

        public Iva(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new IvaList(Database);
        }

        /// <summary>
        /// A primeira taxa de IVA com a taxa dada (0,23 para 23%); null se não há.
        /// </summary>
        public static Iva GetByTaxa(Sige3Database database, double taxa)
        {
            IvaList l = new IvaList(database);
            l.SelectRowByTax(taxa);
            return l.Count > 0 ? l[0] : null;
        }

        /// <summary>
        /// A taxa de IVA com o ID dado (null se não existe).
        /// </summary>
        public Iva GetByID(Sige3Database database, long id)
        {
            Iva i = new Iva(database);
            return i.Select(id) ? i : null;
        }

        /// <summary>A taxa em percentagem (23 para 0,23).</summary>
        public double Taxa100
        {
            get { return Math.Round(Taxa * 100, 4); }
            set { Taxa = value / 100; }
        }

        /// <summary>
        /// A sigla com que os documentos impressos mostram a taxa (o código; sem código, a taxa em percentagem).
        /// </summary>
        public string Sigla
        {
            get { return string.IsNullOrEmpty(Codigo) ? Taxa100 + "%" : Codigo; }
        }

        public int CodigoTipoAsInt
        {
            get { return TipoCodigo; }
            set { TipoCodigo = value; }
        }

        /// <summary>O espaço fiscal pelo seu nome (o do enum IvaTipoLocal).</summary>
        public new string TipoLocal
        {
            get { return EnumT.ToString((IvaTipoLocal)base.TipoLocal); }
            set
            {
                foreach (IvaTipoLocal t in Enum.GetValues(typeof(IvaTipoLocal)))
                    if (EnumT.ToString(t) == value || t.ToString() == value)
                        base.TipoLocal = (int)t;
            }
        }
    }
}

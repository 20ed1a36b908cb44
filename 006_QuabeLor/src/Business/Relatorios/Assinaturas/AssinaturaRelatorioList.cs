/*
 * Signature blocks placed on reports. Selection by report is exposed through
 * IAssinaturaRelatorioList.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Assinaturas
{
    /// <summary>
    /// Os blocos de assinatura dos relatórios (por posição).
    /// </summary>
    [Serializable]
    public class AssinaturaRelatorioList : tblAssinaturaRelatorioList<AssinaturaRelatorio>, IAssinaturaRelatorioList
    {
        public AssinaturaRelatorioList() : base(Sige3AppBase.Database)
        {
        }

        public AssinaturaRelatorioList(Sige3Database database) : base(database)
        {
        }
            /// <summary>
            /// The interface member takes a report object and passes only its ID to the typed
            /// selection, so r must not be null.
            /// </summary>
            void IAssinaturaRelatorioList.SelectbyRelatorio(IRelatorio r)
        {
            SelectbyRelatorio(r.ID);
        }
}
}

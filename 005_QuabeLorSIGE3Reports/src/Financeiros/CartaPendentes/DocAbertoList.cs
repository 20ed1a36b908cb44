/*
 * Groups overdue open documents into one TUtilizadores entry per third party. The constructor
 * loads open documents for the given number of days overdue and keeps only those whose refTerceiro
 * is in the supplied TerceiroList. It passes each kept document to AddRow, which finds or creates
 * the group for that document's TerceiroID and forwards the document to it.
 */
using QuabeLor;
using System.Windows.Forms;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Exceptions;
using QuabeLor.Strings;
using QuabeLor.Regional;
using QuabeLor.Sige3.Business;
using QuabeLor.SIGE3.Reports;
using QuabeLor.Business.Config;
using QuabeLor.Print;
using QuabeLor.SIGE3.Reports.FormFilter;

using QuabeLor.Business.Documentos;
using QuabeLor.Business.Terceiros;


namespace QuabeLor.SIGE3.Reports.Financeiros.CartaPendentes
{
    public class DocAbertoList : RPTListBase<TUtilizadores>
    {
        TUtilizadores _TUtilizadores;

        public DocAbertoList(Sige3Database database, int diasAtraso, TerceiroList utl)
        {
            this.DataBase = database;
            Init(diasAtraso, utl);
        }
        public TUtilizadores TUtilizadores
        {
            get { return _TUtilizadores; }
            set { _TUtilizadores = value; }
        }
        private void Init(int diasAtraso, TerceiroList utl)
        {
            // Documents are read through Sige3AppBase.Database. A document whose refTerceiro is
            // not found in utl, so that IndexOfID returns -1, is dropped.
            DocumentoList dl = new DocumentoList(Sige3AppBase.Database);

            dl.SelectDocumentosAbertos(diasAtraso);
            foreach (Documento T in dl)
            {
                if (utl.IndexOfID(T.refTerceiro) != -1)
                    AddRow(T);
            }            

        }
        public void AddRow(Documento T)
        {
            TUtilizadores U;
            int i;

            // This is a linear search, so building n groups costs on the order of n² comparisons.
            // _TUtilizadores ends up holding the group touched last.
            i = IndexOf(T);
            if (i < 0)
            {
                U = new TUtilizadores(T);

                this.Add(U);
            }
            else
            {
                U = this[i];
                
            }
            U.AddRow(T);

            _TUtilizadores = U;
        }
        private int IndexOf(Documento T)
        {
            int i;

            // Matching here uses Terceiro.TerceiroID, while Init's filter uses refTerceiro.
            if (T == null) return -1;
            for (i = 0; i < this.Count; i++)
            {
                if (T.Terceiro.TerceiroID == this[i].Terceiro.TerceiroID)
                    return i;
            }
            return -1;
        }
    }
}

using QuabeLor.Data.Reports;
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios
{
    /// <summary>
    /// Lista das consultas extra dos relatórios.
    /// </summary>
    [Serializable]
    public class RelatorioExtraList : tblRelatorioExtraList<RelatorioExtra>, IRelatorioExtraList
    {
        public RelatorioExtraList() : base(Sige3AppBase.Database)
        {
        }

        public RelatorioExtraList(Sige3Database database) : base(database)
        {
        }

        public void SelectByRelatorio(Relatorio r)
        {
            SelectByrefRelatorio(r.ID);
        }
            /// <summary>
        /// Junta valor a retorno: números somam-se, o resto fica com o último valor.
        /// </summary>
        public object AddValor(object retorno, object valor)
        {
            if (valor == null || valor is DBNull) return retorno;
            if (retorno == null || retorno is DBNull) return valor;
            if (IsNumero(retorno) && IsNumero(valor))
                return Convert.ToDecimal(retorno) + Convert.ToDecimal(valor);
            return valor;
        }

        private static bool IsNumero(object o)
        {
            return o is short || o is int || o is long || o is decimal || o is double || o is float;
        }

        /// <summary>
        /// O valor da coluna nome das linhas das consultas extra que batem com a linha r (as colunas
        /// com o mesmo nome têm o mesmo valor); várias linhas juntam-se com AddValor.
        /// </summary>
        public object GetValor(ReportLine r, string nome)
        {
            object retorno = null;
            if (r == null || string.IsNullOrEmpty(nome)) return null;
            foreach (RelatorioExtra e in this)
            {
                if (e.RepostList == null) continue;
                foreach (ReportLine l in e.RepostList)
                {
                    int idx = l.indexOfNome(nome);
                    if (idx != -1 && Bate(r, l, idx)) retorno = AddValor(retorno, l[idx].Value);
                }
            }
            return retorno;
        }

        private static bool Bate(ReportLine r, ReportLine l, int idx)
        {
            for (int i = 0; i < l.Count; i++)
            {
                if (i == idx) continue;
                int j = r.indexOfNome(l[i].Name);
                if (j != -1 && !Equals(Convert.ToString(r[j].Value), Convert.ToString(l[i].Value))) return false;
            }
            return true;
        }
}
}

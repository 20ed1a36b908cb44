/*
 * Builds running totals over report lines. For each field marked Acumulado, the line's value at
 * that field's query index goes into a single DetalheCampo per column Order: the entry is created
 * the first time that Order appears, and later values are merged into it with AddValor.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Data.Reports;
using QuabeLor.Business.Relatorios;

namespace QuabeLor.Relatorios.Classes

{
    public class AcumuladoList:List<DetalheCampo>
    {
        public AcumuladoList()
        {

        }

        public void AddAcumulado(ReportLine r, ICampoList campos, IRelatorioExtraList listaextra)
        {
            // A null line is ignored. The list of fields is read without a null check.
            if (r == null) return;

            DetalheCampo d;
            int ind = -1;
            ICampo c;
            for (int i = 0; i < campos.Count; i++)
            {
                c = campos[i] as ICampo;
                if (c.Acumulado)
                {
                    // Entries are matched by the column's Order and not by the field, so two
                    // accumulated fields that point at the same column feed one entry.
                    ind = IndexOfDetalhe(r[c.IndexQuery].Order);
                    if (ind == -1)
                    {
                        object extra = null;
                        if (listaextra != null) 
                            extra = listaextra.GetValor(r, c.CampoExtra);
                        // The extra value is attached only if an extra list was given and it
                        // returned a non-null value for the field's CampoExtra.
                        if (extra == null || listaextra==null)
                        {
                            d = new DetalheCampo(c, r[c.IndexQuery].Order, r[c.IndexQuery].Type, r[c.IndexQuery].Value, c.Chave);
                        }
                        else
                        {
                            d = new DetalheCampo(c, r[c.IndexQuery].Order, r[c.IndexQuery].Type, r[c.IndexQuery].Value, c.Chave, extra);
                        }
                        Add(d);
                    }
                    else
                    {
                        d = this[ind];
                        d.AddValor(r[c.IndexQuery].Value);
                    }
                }
            }
        }

        /// <summary>
        /// A linear search that returns the first entry whose Indice equals the Order, or -1 if
        /// none does.
        /// </summary>
        public int IndexOfDetalhe(int order)
        {
            for (int i = 0; i < Count; i++)
            {
                if (this[i].Indice == order)
                    return i;
            }
            return -1;
        }
    }
}

/*
 * Collects the monthly-invoice documents of one account type over a date range, leaving out
 * reversed ones, and merges them into one new document issued to the person configured for monthly
 * invoices. DocumentosUserList groups the documents by person. Exportar then walks the groups,
 * writing a text line with each person's Processo and Nome followed by copies of all their lines.
 * The merged document is inserted and integrated without stock integration, and its result decides
 * the return value.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Types.Enums;
using QuabeLor.Types.Enums2;
using QuabeLor.Sige3.Business;
using QuabeLor.Types;
using QuabeLor.Business;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Entidades;
using QuabeLor.Business.Pos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Contas;

namespace QuabeLor.Partners.GPS
{
    public class DocumentosUser
    {
        public Utilizador Utilizador { get; set; }
        public DocumentoList Docs { get; set; }
    }

    public class DocumentosUserList : System.Collections.Generic.List<DocumentosUser>
    {
        public void AddToList(Documento d)
        {
            // Groups are matched by UtilizadorID against the document's refUtilizador. Documents
            // for persons A, B, A therefore yield two groups, A with two documents and B with one,
            // in order of first appearance.
            DocumentosUser du = Find(p => p.Utilizador.UtilizadorID == d.refUtilizador);
            if (du == null)
            {
                du = new DocumentosUser() { Utilizador = d.Utilizador };
                du.Docs = new DocumentoList(Sige3AppBase.Database);
                Add(du);
            }
            du.Docs.Add(d);
        }
    }

    public class ExportaFacturaMensal
    {
        public static bool Exportar(DateTime di, DateTime df, ContaTipos tipo)
        {
            Utilizador utilizador = null;
            utilizador = MioApplication.SIGE.Params.Integracoes.UtilizadorFacturaMensal;

            if (utilizador != null)
            {
                DocumentoList docs = new DocumentoList(Sige3AppBase.Database);
                docs.SelectRowByPeriodoTipoConta(di, df, (int)tipo);
                // Keeps only non-reversed documents of type FacturaMensal.
                docs.RemoveAll(p => p.TipoDocumentoTipo != TiposDocumento.FacturaMensal || p.IsExtornado());

                // An empty period counts as success with nothing posted; false is returned when no
                // person is configured for the monthly invoice or the combined document is not posted.
                if (docs.Count == 0) return true;

                DocumentosUserList users = new DocumentosUserList();
                foreach (Documento d in docs)
                {
                    users.AddToList(d);
                }
                TipoDocumentoSerie tds = MioApplication.SIGE.Params.Serie.GetSerie(Sige3AppBase.Now, TipoConfiguracaoSerie.Indefinido, null);
                Documento docImportar = new Documento(Sige3AppBase.Database);
                // The header gets the configured person, the series picked for the current moment
                // and the current time, not any of the grouped persons.
                docImportar.FillUtilizador(tds, Sige3AppBase.Now, utilizador);

                foreach (DocumentosUser du in users)
                {
                    docImportar.Linhas.AddTexto(du.Utilizador.Processo + " - " + du.Utilizador.Nome);
                    foreach (Documento d in du.Docs)
                    {
                        foreach (DocumentoLinha l in d.Linhas)
                        {
                            // Each line is added as a clone, so the source documents' line objects
                            // themselves are not placed into the new document.
                            docImportar.Linhas.Add(l.Clone());
                        }
                    }
                }
                InsertAndIntegrateResult res = docImportar.InsertAndIntegrateSemIntegrarStock(false, null);
                return res.IsOk();
            }
            return false;
        }
    }
}

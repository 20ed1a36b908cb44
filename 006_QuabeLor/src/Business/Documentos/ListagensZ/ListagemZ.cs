/*
 * Wraps a listing Z row with read-only display helpers: the date as fixed-format text, the posto
 * and operador names resolved from their reference ids, and the documents that belong to this
 * listing. None of these values is cached. Each property queries the database again every time it
 * is read, so a loop over many listings issues one query per listing per property.
 */
using System;
using QuabeLor.Business.Config.Operadores;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Documentos.ListagensZ
{
    /// <summary>
    /// Listagem Z (fecho do dia de um posto): os documentos com refListagemZ dela.
    /// </summary>
    [Serializable]
    public class ListagemZ : tblListagemZ
    {
        /// <summary>
        /// Binds to the application-wide Sige3AppBase.Database; use the other constructor to work
        /// on a given connection.
        /// </summary>
        public ListagemZ() : base(Sige3AppBase.Database)
        {
        }

        public ListagemZ(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ListagemZList(Database);
        }

        public string DataAsStr
        {
            // Custom pattern with the day first and a 24-hour clock (HH), minutes included and
            // seconds dropped.
            get { return Data.ToString("dd-MM-yyyy HH:mm"); }
        }

        public string PostoNome
        {
            get
            {
                // An unknown or zero refPosto gives an empty string rather than null, so callers
                // can bind it directly.
                Posto p = Posto.GetByID(Database, refPosto);
                return p == null ? "" : p.Nome;
            }
        }

        public string OperadorNome
        {
            get
            {
                // Unlike the posto lookup above, no Database is passed here; a missing operador
                // also yields an empty string.
                Operador o = Operador.GetByID(refOperador);
                return o == null ? "" : o.Nome;
            }
        }

        public DocumentoList Documentos
        {
            get
            {
                DocumentoList l = new DocumentoList(Database);
                // An unsaved listing (ID 0) returns an empty list without running the stored
                // procedure.
                if (ID != 0)
                    l.LoadFromSP("tblDocumento_SelectRowByListagemZ", ID);
                return l;
            }
        }
    }
}

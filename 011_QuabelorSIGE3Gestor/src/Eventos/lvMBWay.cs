/*
 * Read-only list of MB WAY payment records (DocumentoAPI), filtered by a start and end date.
 * FilterTipoDocumento loads the records through DocumentoAPIList.SelectRowByDatas. New, edit and
 * delete are turned off, so the only row action is a custom command. Which command that is depends
 * on the configured payment API type. With Epayments it is a refund: an HTTP call, then a reversal
 * of the linked Documento. With any other type it is a cancel call to the charging API. Both
 * actions show the outcome in a message box.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms;
using QuabeLor.Strings;
using QuabeLor.Business.Documentos;
using QuabeLor.Business;
using QuabeLor.SIGE3.Reports;
using QuabeLor.Sige3.Business;
using QuabeLor.Data.Sige3;
using System.IO;
using System.Data.Odbc;
using QuabeLor.Copyright;
using QuabeLor.Security;
using SecurityNS;
using System.Net;
using QuabeLor;
using Newtonsoft.Json;
using ICSharpCode.SharpZipLib.Zip;
using System.Globalization;

namespace QuabeLor.SIGE3.Gestor.Eventos
{
    public partial class lvMBWay : ListViewer
    {
        public lvMBWay()
        {
            InitializeComponent();

            // Single selection keeps each command working on exactly one DocumentoAPI.
            this.Grid.MultiSelect = false;
            this.btnSelect.Text = MioResources.Seleccionar;
            this.btnFechar.Text = MioResources.Fechar;
            this.btnAlterar.Text = MioResources.Alterar;
            this.btnAcrescentar.Text = MioResources.Novo;
            this.btnApagar.Text = MioResources.Apagar;
            this.Title = MioResources.EventosMBWay;

            // The two date parameters are added in this order, so FilterTipoDocumento reads the
            // start at index 0 and the end at index 1. The default range is the last seven days up
            // to now.
            this.Filter.AddParameterDateTime(MioResources.Inicio, Sige3AppBase.Now.AddDays(-7));
            this.Filter.AddParameterDateTime(MioResources.Fim, Sige3AppBase.Now);
            this.Filter.Method = FilterTipoDocumento;
            this.CanDelete = false;
            this.CanNew = false;
            this.CanEdit = false;
            // The refund command is enabled per row by ReembolsarTester. The cancel command has no
            // tester.
            if (MioApplication.SIGE.Params.Multibanco.APIPagamentoTipos == APIPagamentoTipos.Epayments)
                this.AddCommand<DocumentoAPI>("Reembolsar", Gestor.Properties.Resources.icon_retorno_saldo, Reembolsar, ReembolsarTester);
            else
                this.AddCommand<DocumentoAPI>(MioResources.AnularMovimento, Gestor.Properties.Resources.icon_cancel, Anular);
        }

        /// <summary>
        /// Sends a GET to the charging API with the record's ID and reads the JSON reply as a
        /// Result. It returns true whenever a reply was parsed, even if the cancel was refused. It
        /// returns false only when the request or parsing throws.
        /// </summary>
        public bool Anular(DocumentoAPI api)
        {
            try
            {
                string url = MioApplication.SIGE.POS.Params.UrlCarregamentoAPI + "/PedidoCarregamento/AnularTransacao?tid=" + api.ID.ToString() + "&chanel=05";
                WebRequest request = WebRequest.Create(url);
                Stream data = request.GetResponse().GetResponseStream();
                StreamReader reader = new StreamReader(data);
                String response = reader.ReadToEnd();
                reader.Close();

                Result Result = JsonConvert.DeserializeObject<Result>(response);
                // The list is refreshed before the message is shown, whether the cancel succeeded
                // or not.
                Refresh();
                if (Result.Ok)
                    MsgBox.Go(MsgTipo.Info, MioResources.MovimentoAnulado, MsgBots.Ok);
                else
                {
                    MsgBox.Go(MsgTipo.Erro, Result.Message, MsgBots.Ok);
                }
                return true;
            }
            catch (Exception ex)
            {
                MsgBox.Go(MsgTipo.Erro, ex.Message, MsgBots.Ok);
                return false;
            }
        }

        /// <summary>
        /// Asks the web service to refund the record's amount. Only when the reply's Ok is set is
        /// the linked Documento reversed.
        /// </summary>
        private bool Reembolsar(DocumentoAPI api)
        {
            try
            {
                string url = MioApplication.Params.UrlSIGEWeb + "/Charging/SIGEV3ReembolsarSPG?id={0}&amount={1}";
                // Valor is held in cents and sent as a decimal with two places and a dot. For
                // example, 1250 becomes "12.50" whatever the machine's culture.
                WebRequest request = WebRequest.Create(string.Format(url, api.ID, ((decimal)api.Valor / 100).ToString("F", CultureInfo.InvariantCulture)));
                request.Headers.Add("X-IBM-Client-Id", MioApplication.SIGE.Sistema.Params.SIBSGatewayEntityId);

                Stream data = request.GetResponse().GetResponseStream();
                StreamReader reader = new StreamReader(data);
                String response = reader.ReadToEnd();
                reader.Close();

                // The reply is read as Result<long>, but only Ok and Message are used here.
                Result<long> Result = JsonConvert.DeserializeObject<Result<long>>(response);
                if (Result.Ok)
                {
                    Documento reembolso = new Documento(Sige3AppBase.Database);
                    Documento documento = Documento.GetByID(Sige3AppBase.Database, api.refDocumento);
                    // The reversal runs only after the remote refund reported success. A refused
                    // refund leaves the local document untouched.
                    documento.Extornar(true, out reembolso, false);

                    MsgBox.Go(MsgTipo.Info, "Documento estornado e valor reembolsado.", MsgBots.Ok);
                }
                else
                    MsgBox.Go(MsgTipo.Erro, Result.Message, MsgBots.Ok);
                // As with Anular, true means a reply was handled, not that the refund happened.
                return true;
            }
            catch (Exception ex)
            {
                MsgBox.Go(MsgTipo.Erro, ex.Message, MsgBots.Ok);
                return false;
            }
        }

        /// <summary>
        /// Enables the refund only for a linked document that exists, is Fechado and has no
        /// reversals yet. Any error while loading it disables the command.
        /// </summary>
        private bool ReembolsarTester(DocumentoAPI api)
        {
            try
            { 
                Documento documento = Documento.GetByID(Sige3AppBase.Database, api.refDocumento);
                return (documento != null && documento.Status == DocumentoStatus.Fechado && documento.Estornos.Count == 0);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// A null date parameter falls back to the current system time. If both are null, the range
        /// is a single instant.
        /// </summary>
        private IEnumerable FilterTipoDocumento(object[] parameters)
        {
            DateTime dateInicio = System.DateTime.Now;
            if (parameters[0] != null)
                dateInicio = (DateTime)parameters[0];

            DateTime dateFim = System.DateTime.Now;
            if (parameters[1] != null)
                dateFim = (DateTime)parameters[1];

            DocumentoAPIList docCarregamentoList = new DocumentoAPIList(Sige3AppBase.Database);
            docCarregamentoList.SelectRowByDatas(dateInicio, dateFim);

            return docCarregamentoList;
        }

        protected override void DataBind()
        {
            base.DataBind();
            // The column keys are DocumentoAPI property names, and the numbers are column widths.
            AddColumn("Data", MioResources.Data, 10);
            AddColumn("Nome", MioResources.Nome, 20);
            AddColumn("Telemovel", MioResources.Telemovel, 10);
            AddColumn("EstadoStr", MioResources.Estado, 20);
            AddColumn("DataEstado", MioResources.DataAutorizacao, 10);
            AddColumn("Documento", MioResources.Documento, 20);

        }

        /// <summary>
        /// Creates the list over a DocumentoAPIList and returns the dialog result given by
        /// ListViewer.ShowAll.
        /// </summary>
        public static DialogResult ShowAll()
        {
            return ListViewer.ShowAll<lvMBWay, DocumentoAPIList>();
        }
    }
}

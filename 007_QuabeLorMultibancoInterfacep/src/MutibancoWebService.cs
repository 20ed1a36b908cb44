#pragma warning disable 1591

namespace QuabeLor.Multibanco.Interface.p {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MutibancoWebServiceSoap", Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DBEBaseOfMultiBancoDatabase))]
    public class MutibancoWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback CheckEntidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserBySysIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNewPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserByContratoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarReferenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNewPasswordByContratoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtualizarTerceiroOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProcessarReferenciasOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReferenciaByUserEntidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertOrUpdateUtilizadorReferenciasByReferenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertOrUpdateUtilizadorReferenciasOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertOrUpdateClienteReferenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReinscreverUtilizadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarUtilizadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback MudaAnoFacurasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ForceUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetContratoUtilizadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetContratoUtilizadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelarRegistoUtilizadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTerceiroByNIFOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTerceiroByUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTerceiroByReferenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReferenciaByUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReferenciaByContratoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReferenciaListByUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReferenciaListByEntidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPerfilByUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCarregamentosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPagamentosOperationCompleted;
        
        private System.Threading.SendOrPostCallback MarcarCarregamentosComoProcessadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAgendamentoMBOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMIOParametrosOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogMIOProcessamentoMBOperationCompleted;
        
        private System.Threading.SendOrPostCallback MIOProcessaClientesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMIOClienteConfigOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMIOProcessaClientesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMIOClienteHeaderOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMIOClienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMIOClienteTrailerOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMioTrailerNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback FicheiroRejeicaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback FicheiroErrosOperationCompleted;
        
        private System.Threading.SendOrPostCallback FicheiroMovimentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProcessamentoRALBEVANOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProcessamentoEntidadesRALBEVANOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetRALBEVANMovimentoProcessedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUtilizadoresAlteradosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTerceirosAlteradosOperationCompleted;
        
        private System.Threading.SendOrPostCallback FicheiroProcessadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlertaErrosOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        public event CheckEntidadeCompletedEventHandler CheckEntidadeCompleted;
        
        /// <remarks/>
        public event GetUserBySysIDCompletedEventHandler GetUserBySysIDCompleted;
        
        /// <remarks/>
        public event GetNewPasswordCompletedEventHandler GetNewPasswordCompleted;
        
        /// <remarks/>
        public event GetUserByContratoCompletedEventHandler GetUserByContratoCompleted;
        
        /// <remarks/>
        public event ActualizarReferenciaCompletedEventHandler ActualizarReferenciaCompleted;
        
        /// <remarks/>
        public event GetNewPasswordByContratoCompletedEventHandler GetNewPasswordByContratoCompleted;
        
        /// <remarks/>
        public event AtualizarTerceiroCompletedEventHandler AtualizarTerceiroCompleted;
        
        /// <remarks/>
        public event ProcessarReferenciasCompletedEventHandler ProcessarReferenciasCompleted;
        
        /// <remarks/>
        public event GetReferenciaByUserEntidadeCompletedEventHandler GetReferenciaByUserEntidadeCompleted;
        
        /// <remarks/>
        public event InsertOrUpdateUtilizadorReferenciasByReferenciaCompletedEventHandler InsertOrUpdateUtilizadorReferenciasByReferenciaCompleted;
        
        /// <remarks/>
        public event InsertOrUpdateUtilizadorReferenciasCompletedEventHandler InsertOrUpdateUtilizadorReferenciasCompleted;
        
        /// <remarks/>
        public event InsertOrUpdateClienteReferenciaCompletedEventHandler InsertOrUpdateClienteReferenciaCompleted;
        
        /// <remarks/>
        public event ReinscreverUtilizadorCompletedEventHandler ReinscreverUtilizadorCompleted;
        
        /// <remarks/>
        public event ActualizarUtilizadorCompletedEventHandler ActualizarUtilizadorCompleted;
        
        /// <remarks/>
        public event MudaAnoFacurasCompletedEventHandler MudaAnoFacurasCompleted;
        
        /// <remarks/>
        public event ForceUpdateCompletedEventHandler ForceUpdateCompleted;
        
        /// <remarks/>
        public event SetContratoUtilizadorCompletedEventHandler SetContratoUtilizadorCompleted;
        
        /// <remarks/>
        public event GetContratoUtilizadorCompletedEventHandler GetContratoUtilizadorCompleted;
        
        /// <remarks/>
        public event CancelarRegistoUtilizadorCompletedEventHandler CancelarRegistoUtilizadorCompleted;
        
        /// <remarks/>
        public event GetTerceiroByNIFCompletedEventHandler GetTerceiroByNIFCompleted;
        
        /// <remarks/>
        public event GetTerceiroByUserCompletedEventHandler GetTerceiroByUserCompleted;
        
        /// <remarks/>
        public event GetTerceiroByReferenciaCompletedEventHandler GetTerceiroByReferenciaCompleted;
        
        /// <remarks/>
        public event GetReferenciaByUserCompletedEventHandler GetReferenciaByUserCompleted;
        
        /// <remarks/>
        public event GetReferenciaByContratoCompletedEventHandler GetReferenciaByContratoCompleted;
        
        /// <remarks/>
        public event GetReferenciaListByUserCompletedEventHandler GetReferenciaListByUserCompleted;
        
        /// <remarks/>
        public event GetReferenciaListByEntidadeCompletedEventHandler GetReferenciaListByEntidadeCompleted;
        
        /// <remarks/>
        public event GetPerfilByUserCompletedEventHandler GetPerfilByUserCompleted;
        
        /// <remarks/>
        public event GetCarregamentosCompletedEventHandler GetCarregamentosCompleted;
        
        /// <remarks/>
        public event GetPagamentosCompletedEventHandler GetPagamentosCompleted;
        
        /// <remarks/>
        public event MarcarCarregamentosComoProcessadosCompletedEventHandler MarcarCarregamentosComoProcessadosCompleted;
        
        /// <remarks/>
        public event GetAgendamentoMBCompletedEventHandler GetAgendamentoMBCompleted;
        
        /// <remarks/>
        public event GetDataCompletedEventHandler GetDataCompleted;
        
        /// <remarks/>
        public event GetMIOParametrosCompletedEventHandler GetMIOParametrosCompleted;
        
        /// <remarks/>
        public event LogMIOProcessamentoMBCompletedEventHandler LogMIOProcessamentoMBCompleted;
        
        /// <remarks/>
        public event MIOProcessaClientesCompletedEventHandler MIOProcessaClientesCompleted;
        
        /// <remarks/>
        public event GetMIOClienteConfigCompletedEventHandler GetMIOClienteConfigCompleted;
        
        /// <remarks/>
        public event GetMIOProcessaClientesCompletedEventHandler GetMIOProcessaClientesCompleted;
        
        /// <remarks/>
        public event GetMIOClienteHeaderCompletedEventHandler GetMIOClienteHeaderCompleted;
        
        /// <remarks/>
        public event GetMIOClienteCompletedEventHandler GetMIOClienteCompleted;
        
        /// <remarks/>
        public event GetMIOClienteTrailerCompletedEventHandler GetMIOClienteTrailerCompleted;
        
        /// <remarks/>
        public event GetMioTrailerNumberCompletedEventHandler GetMioTrailerNumberCompleted;
        
        /// <remarks/>
        public event FicheiroRejeicaoCompletedEventHandler FicheiroRejeicaoCompleted;
        
        /// <remarks/>
        public event FicheiroErrosCompletedEventHandler FicheiroErrosCompleted;
        
        /// <remarks/>
        public event FicheiroMovimentoCompletedEventHandler FicheiroMovimentoCompleted;
        
        /// <remarks/>
        public event GetProcessamentoRALBEVANCompletedEventHandler GetProcessamentoRALBEVANCompleted;
        
        /// <remarks/>
        public event GetProcessamentoEntidadesRALBEVANCompletedEventHandler GetProcessamentoEntidadesRALBEVANCompleted;
        
        /// <remarks/>
        public event SetRALBEVANMovimentoProcessedCompletedEventHandler SetRALBEVANMovimentoProcessedCompleted;
        
        /// <remarks/>
        public event GetUtilizadoresAlteradosCompletedEventHandler GetUtilizadoresAlteradosCompleted;
        
        /// <remarks/>
        public event GetTerceirosAlteradosCompletedEventHandler GetTerceirosAlteradosCompleted;
        
        /// <remarks/>
        public event FicheiroProcessadoCompletedEventHandler FicheiroProcessadoCompleted;
        
        /// <remarks/>
        public event AlertaErrosCompletedEventHandler AlertaErrosCompleted;
        
        /// <remarks/>
        public MutibancoWebService() {
            this.Url = global::QuabeLor.Multibanco.Interface.Properties.Settings.Default.QuabeLor_Multibanco_Interface_p_MutibancoWebService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public void CheckEntidadeAsync(string sysid) {
            this.CheckEntidadeAsync(sysid, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckEntidade", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckEntidade(string sysid) {
            object[] results = this.Invoke("CheckEntidade", new object[] {
                        sysid});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CheckEntidadeAsync(string sysid, object userState) {
            if ((this.CheckEntidadeOperationCompleted == null)) {
                this.CheckEntidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckEntidadeOperationCompleted);
            }
            this.InvokeAsync("CheckEntidade", new object[] {
                        sysid}, this.CheckEntidadeOperationCompleted, userState);
        }
        
        private void OnCheckEntidadeOperationCompleted(object arg) {
            if ((this.CheckEntidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckEntidadeCompleted(this, new CheckEntidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void GetUserBySysIDAsync(string sysid, long id) {
            this.GetUserBySysIDAsync(sysid, id, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUserBySysID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSUser GetUserBySysID(string sysid, long id) {
            object[] results = this.Invoke("GetUserBySysID", new object[] {
                        sysid,
                        id});
            return ((WSUser)(results[0]));
        }
        
        /// <remarks/>
        public void GetUserBySysIDAsync(string sysid, long id, object userState) {
            if ((this.GetUserBySysIDOperationCompleted == null)) {
                this.GetUserBySysIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserBySysIDOperationCompleted);
            }
            this.InvokeAsync("GetUserBySysID", new object[] {
                        sysid,
                        id}, this.GetUserBySysIDOperationCompleted, userState);
        }
        
        private void OnGetUserBySysIDOperationCompleted(object arg) {
            if ((this.GetUserBySysIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserBySysIDCompleted(this, new GetUserBySysIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void GetNewPasswordAsync(WSTerceiro t) {
            this.GetNewPasswordAsync(t, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetNewPassword", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSTerceiro GetNewPassword(WSTerceiro t) {
            object[] results = this.Invoke("GetNewPassword", new object[] {
                        t});
            return ((WSTerceiro)(results[0]));
        }
        
        /// <remarks/>
        public void GetNewPasswordAsync(WSTerceiro t, object userState) {
            if ((this.GetNewPasswordOperationCompleted == null)) {
                this.GetNewPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNewPasswordOperationCompleted);
            }
            this.InvokeAsync("GetNewPassword", new object[] {
                        t}, this.GetNewPasswordOperationCompleted, userState);
        }
        
        private void OnGetNewPasswordOperationCompleted(object arg) {
            if ((this.GetNewPasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNewPasswordCompleted(this, new GetNewPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void GetUserByContratoAsync(long contratoid) {
            this.GetUserByContratoAsync(contratoid, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUserByContrato", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSUser GetUserByContrato(long contratoid) {
            object[] results = this.Invoke("GetUserByContrato", new object[] {
                        contratoid});
            return ((WSUser)(results[0]));
        }
        
        /// <remarks/>
        public void GetUserByContratoAsync(long contratoid, object userState) {
            if ((this.GetUserByContratoOperationCompleted == null)) {
                this.GetUserByContratoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserByContratoOperationCompleted);
            }
            this.InvokeAsync("GetUserByContrato", new object[] {
                        contratoid}, this.GetUserByContratoOperationCompleted, userState);
        }
        
        private void OnGetUserByContratoOperationCompleted(object arg) {
            if ((this.GetUserByContratoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserByContratoCompleted(this, new GetUserByContratoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void ActualizarReferenciaAsync(string referencia, decimal min, decimal max) {
            this.ActualizarReferenciaAsync(referencia, min, max, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ActualizarReferencia", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarReferencia(string referencia, decimal min, decimal max) {
            object[] results = this.Invoke("ActualizarReferencia", new object[] {
                        referencia,
                        min,
                        max});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarReferenciaAsync(string referencia, decimal min, decimal max, object userState) {
            if ((this.ActualizarReferenciaOperationCompleted == null)) {
                this.ActualizarReferenciaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarReferenciaOperationCompleted);
            }
            this.InvokeAsync("ActualizarReferencia", new object[] {
                        referencia,
                        min,
                        max}, this.ActualizarReferenciaOperationCompleted, userState);
        }
        
        private void OnActualizarReferenciaOperationCompleted(object arg) {
            if ((this.ActualizarReferenciaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarReferenciaCompleted(this, new ActualizarReferenciaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void GetNewPasswordByContratoAsync(long contratoid) {
            this.GetNewPasswordByContratoAsync(contratoid, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetNewPasswordByContrato", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSTerceiro GetNewPasswordByContrato(long contratoid) {
            object[] results = this.Invoke("GetNewPasswordByContrato", new object[] {
                        contratoid});
            return ((WSTerceiro)(results[0]));
        }
        
        /// <remarks/>
        public void GetNewPasswordByContratoAsync(long contratoid, object userState) {
            if ((this.GetNewPasswordByContratoOperationCompleted == null)) {
                this.GetNewPasswordByContratoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNewPasswordByContratoOperationCompleted);
            }
            this.InvokeAsync("GetNewPasswordByContrato", new object[] {
                        contratoid}, this.GetNewPasswordByContratoOperationCompleted, userState);
        }
        
        private void OnGetNewPasswordByContratoOperationCompleted(object arg) {
            if ((this.GetNewPasswordByContratoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNewPasswordByContratoCompleted(this, new GetNewPasswordByContratoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void AtualizarTerceiroAsync(WSTerceiro t) {
            this.AtualizarTerceiroAsync(t, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AtualizarTerceiro", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InsertOrUpdateResult AtualizarTerceiro(WSTerceiro t) {
            object[] results = this.Invoke("AtualizarTerceiro", new object[] {
                        t});
            return ((InsertOrUpdateResult)(results[0]));
        }
        
        /// <remarks/>
        public void AtualizarTerceiroAsync(WSTerceiro t, object userState) {
            if ((this.AtualizarTerceiroOperationCompleted == null)) {
                this.AtualizarTerceiroOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizarTerceiroOperationCompleted);
            }
            this.InvokeAsync("AtualizarTerceiro", new object[] {
                        t}, this.AtualizarTerceiroOperationCompleted, userState);
        }
        
        private void OnAtualizarTerceiroOperationCompleted(object arg) {
            if ((this.AtualizarTerceiroCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AtualizarTerceiroCompleted(this, new AtualizarTerceiroCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void ProcessarReferenciasAsync(WSReferenciaProcessamento[] referencias) {
            this.ProcessarReferenciasAsync(referencias, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ProcessarReferencias", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSReferenciaProcessamento[] ProcessarReferencias(WSReferenciaProcessamento[] referencias) {
            object[] results = this.Invoke("ProcessarReferencias", new object[] {
                        referencias});
            return ((WSReferenciaProcessamento[])(results[0]));
        }
        
        /// <remarks/>
        public void ProcessarReferenciasAsync(WSReferenciaProcessamento[] referencias, object userState) {
            if ((this.ProcessarReferenciasOperationCompleted == null)) {
                this.ProcessarReferenciasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessarReferenciasOperationCompleted);
            }
            this.InvokeAsync("ProcessarReferencias", new object[] {
                        referencias}, this.ProcessarReferenciasOperationCompleted, userState);
        }
        
        private void OnProcessarReferenciasOperationCompleted(object arg) {
            if ((this.ProcessarReferenciasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProcessarReferenciasCompleted(this, new ProcessarReferenciasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void GetReferenciaByUserEntidadeAsync(long userid, string sysid) {
            this.GetReferenciaByUserEntidadeAsync(userid, sysid, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetReferenciaByUserEntidade", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSReferencia GetReferenciaByUserEntidade(long userid, string sysid) {
            object[] results = this.Invoke("GetReferenciaByUserEntidade", new object[] {
                        userid,
                        sysid});
            return ((WSReferencia)(results[0]));
        }
        
        /// <remarks/>
        public void GetReferenciaByUserEntidadeAsync(long userid, string sysid, object userState) {
            if ((this.GetReferenciaByUserEntidadeOperationCompleted == null)) {
                this.GetReferenciaByUserEntidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReferenciaByUserEntidadeOperationCompleted);
            }
            this.InvokeAsync("GetReferenciaByUserEntidade", new object[] {
                        userid,
                        sysid}, this.GetReferenciaByUserEntidadeOperationCompleted, userState);
        }
        
        private void OnGetReferenciaByUserEntidadeOperationCompleted(object arg) {
            if ((this.GetReferenciaByUserEntidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReferenciaByUserEntidadeCompleted(this, new GetReferenciaByUserEntidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void InsertOrUpdateUtilizadorReferenciasByReferenciaAsync(string referencia, string sysid) {
            this.InsertOrUpdateUtilizadorReferenciasByReferenciaAsync(referencia, sysid, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertOrUpdateUtilizadorReferenciasByReferencia", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSReferenciaResult InsertOrUpdateUtilizadorReferenciasByReferencia(string referencia, string sysid) {
            object[] results = this.Invoke("InsertOrUpdateUtilizadorReferenciasByReferencia", new object[] {
                        referencia,
                        sysid});
            return ((WSReferenciaResult)(results[0]));
        }
        
        /// <remarks/>
        public void InsertOrUpdateUtilizadorReferenciasByReferenciaAsync(string referencia, string sysid, object userState) {
            if ((this.InsertOrUpdateUtilizadorReferenciasByReferenciaOperationCompleted == null)) {
                this.InsertOrUpdateUtilizadorReferenciasByReferenciaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertOrUpdateUtilizadorReferenciasByReferenciaOperationCompleted);
            }
            this.InvokeAsync("InsertOrUpdateUtilizadorReferenciasByReferencia", new object[] {
                        referencia,
                        sysid}, this.InsertOrUpdateUtilizadorReferenciasByReferenciaOperationCompleted, userState);
        }
        
        private void OnInsertOrUpdateUtilizadorReferenciasByReferenciaOperationCompleted(object arg) {
            if ((this.InsertOrUpdateUtilizadorReferenciasByReferenciaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertOrUpdateUtilizadorReferenciasByReferenciaCompleted(this, new InsertOrUpdateUtilizadorReferenciasByReferenciaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void InsertOrUpdateUtilizadorReferenciasAsync(string codigo, string nome, long terceiroid, string nif, string sysid) {
            this.InsertOrUpdateUtilizadorReferenciasAsync(codigo, nome, terceiroid, nif, sysid, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertOrUpdateUtilizadorReferencias", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSReferenciaResult InsertOrUpdateUtilizadorReferencias(string codigo, string nome, long terceiroid, string nif, string sysid) {
            object[] results = this.Invoke("InsertOrUpdateUtilizadorReferencias", new object[] {
                        codigo,
                        nome,
                        terceiroid,
                        nif,
                        sysid});
            return ((WSReferenciaResult)(results[0]));
        }
        
        /// <remarks/>
        public void InsertOrUpdateUtilizadorReferenciasAsync(string codigo, string nome, long terceiroid, string nif, string sysid, object userState) {
            if ((this.InsertOrUpdateUtilizadorReferenciasOperationCompleted == null)) {
                this.InsertOrUpdateUtilizadorReferenciasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertOrUpdateUtilizadorReferenciasOperationCompleted);
            }
            this.InvokeAsync("InsertOrUpdateUtilizadorReferencias", new object[] {
                        codigo,
                        nome,
                        terceiroid,
                        nif,
                        sysid}, this.InsertOrUpdateUtilizadorReferenciasOperationCompleted, userState);
        }
        
        private void OnInsertOrUpdateUtilizadorReferenciasOperationCompleted(object arg) {
            if ((this.InsertOrUpdateUtilizadorReferenciasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertOrUpdateUtilizadorReferenciasCompleted(this, new InsertOrUpdateUtilizadorReferenciasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void InsertOrUpdateClienteReferenciaAsync(string codigo, string nome, string morada, string nif, string sysid) {
            this.InsertOrUpdateClienteReferenciaAsync(codigo, nome, morada, nif, sysid, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertOrUpdateClienteReferencia", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSTerceiroReferencia InsertOrUpdateClienteReferencia(string codigo, string nome, string morada, string nif, string sysid) {
            object[] results = this.Invoke("InsertOrUpdateClienteReferencia", new object[] {
                        codigo,
                        nome,
                        morada,
                        nif,
                        sysid});
            return ((WSTerceiroReferencia)(results[0]));
        }
        
        /// <remarks/>
        public void InsertOrUpdateClienteReferenciaAsync(string codigo, string nome, string morada, string nif, string sysid, object userState) {
            if ((this.InsertOrUpdateClienteReferenciaOperationCompleted == null)) {
                this.InsertOrUpdateClienteReferenciaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertOrUpdateClienteReferenciaOperationCompleted);
            }
            this.InvokeAsync("InsertOrUpdateClienteReferencia", new object[] {
                        codigo,
                        nome,
                        morada,
                        nif,
                        sysid}, this.InsertOrUpdateClienteReferenciaOperationCompleted, userState);
        }
        
        private void OnInsertOrUpdateClienteReferenciaOperationCompleted(object arg) {
            if ((this.InsertOrUpdateClienteReferenciaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertOrUpdateClienteReferenciaCompleted(this, new InsertOrUpdateClienteReferenciaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void ReinscreverUtilizadorAsync(WSUser user, string SysID, long TerceiroID) {
            this.ReinscreverUtilizadorAsync(user, SysID, TerceiroID, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReinscreverUtilizador", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InsertOrUpdateResult ReinscreverUtilizador(WSUser user, string SysID, long TerceiroID) {
            object[] results = this.Invoke("ReinscreverUtilizador", new object[] {
                        user,
                        SysID,
                        TerceiroID});
            return ((InsertOrUpdateResult)(results[0]));
        }
        
        /// <remarks/>
        public void ReinscreverUtilizadorAsync(WSUser user, string SysID, long TerceiroID, object userState) {
            if ((this.ReinscreverUtilizadorOperationCompleted == null)) {
                this.ReinscreverUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReinscreverUtilizadorOperationCompleted);
            }
            this.InvokeAsync("ReinscreverUtilizador", new object[] {
                        user,
                        SysID,
                        TerceiroID}, this.ReinscreverUtilizadorOperationCompleted, userState);
        }
        
        private void OnReinscreverUtilizadorOperationCompleted(object arg) {
            if ((this.ReinscreverUtilizadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReinscreverUtilizadorCompleted(this, new ReinscreverUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void ActualizarUtilizadorAsync(WSUser user, string SysID, long TerceiroID) {
            this.ActualizarUtilizadorAsync(user, SysID, TerceiroID, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ActualizarUtilizador", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InsertOrUpdateResult ActualizarUtilizador(WSUser user, string SysID, long TerceiroID) {
            object[] results = this.Invoke("ActualizarUtilizador", new object[] {
                        user,
                        SysID,
                        TerceiroID});
            return ((InsertOrUpdateResult)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarUtilizadorAsync(WSUser user, string SysID, long TerceiroID, object userState) {
            if ((this.ActualizarUtilizadorOperationCompleted == null)) {
                this.ActualizarUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarUtilizadorOperationCompleted);
            }
            this.InvokeAsync("ActualizarUtilizador", new object[] {
                        user,
                        SysID,
                        TerceiroID}, this.ActualizarUtilizadorOperationCompleted, userState);
        }
        
        private void OnActualizarUtilizadorOperationCompleted(object arg) {
            if ((this.ActualizarUtilizadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarUtilizadorCompleted(this, new ActualizarUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void MudaAnoFacurasAsync() {
            this.MudaAnoFacurasAsync(null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MudaAnoFacuras", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSSetContractoResult[] MudaAnoFacuras() {
            object[] results = this.Invoke("MudaAnoFacuras", new object[0]);
            return ((WSSetContractoResult[])(results[0]));
        }
        
        /// <remarks/>
        public void MudaAnoFacurasAsync(object userState) {
            if ((this.MudaAnoFacurasOperationCompleted == null)) {
                this.MudaAnoFacurasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMudaAnoFacurasOperationCompleted);
            }
            this.InvokeAsync("MudaAnoFacuras", new object[0], this.MudaAnoFacurasOperationCompleted, userState);
        }
        
        private void OnMudaAnoFacurasOperationCompleted(object arg) {
            if ((this.MudaAnoFacurasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MudaAnoFacurasCompleted(this, new MudaAnoFacurasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void ForceUpdateAsync(long userid, long movid, decimal valor, string password) {
            this.ForceUpdateAsync(userid, movid, valor, password, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ForceUpdate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ForceUpdate(long userid, long movid, decimal valor, string password) {
            this.Invoke("ForceUpdate", new object[] {
                        userid,
                        movid,
                        valor,
                        password});
        }
        
        /// <remarks/>
        public void ForceUpdateAsync(long userid, long movid, decimal valor, string password, object userState) {
            if ((this.ForceUpdateOperationCompleted == null)) {
                this.ForceUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnForceUpdateOperationCompleted);
            }
            this.InvokeAsync("ForceUpdate", new object[] {
                        userid,
                        movid,
                        valor,
                        password}, this.ForceUpdateOperationCompleted, userState);
        }
        
        private void OnForceUpdateOperationCompleted(object arg) {
            if ((this.ForceUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ForceUpdateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void SetContratoUtilizadorAsync(WSUser user, WSTerceiro terceiro, string sysid) {
            this.SetContratoUtilizadorAsync(user, terceiro, sysid, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetContratoUtilizador", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSSetContractoResult SetContratoUtilizador(WSUser user, WSTerceiro terceiro, string sysid) {
            object[] results = this.Invoke("SetContratoUtilizador", new object[] {
                        user,
                        terceiro,
                        sysid});
            return ((WSSetContractoResult)(results[0]));
        }
        
        /// <remarks/>
        public void SetContratoUtilizadorAsync(WSUser user, WSTerceiro terceiro, string sysid, object userState) {
            if ((this.SetContratoUtilizadorOperationCompleted == null)) {
                this.SetContratoUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetContratoUtilizadorOperationCompleted);
            }
            this.InvokeAsync("SetContratoUtilizador", new object[] {
                        user,
                        terceiro,
                        sysid}, this.SetContratoUtilizadorOperationCompleted, userState);
        }
        
        private void OnSetContratoUtilizadorOperationCompleted(object arg) {
            if ((this.SetContratoUtilizadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetContratoUtilizadorCompleted(this, new SetContratoUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void GetContratoUtilizadorAsync(WSUser user, string referencia) {
            this.GetContratoUtilizadorAsync(user, referencia, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetContratoUtilizador", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSTerceiro GetContratoUtilizador(WSUser user, string referencia) {
            object[] results = this.Invoke("GetContratoUtilizador", new object[] {
                        user,
                        referencia});
            return ((WSTerceiro)(results[0]));
        }
        
        /// <remarks/>
        public void GetContratoUtilizadorAsync(WSUser user, string referencia, object userState) {
            if ((this.GetContratoUtilizadorOperationCompleted == null)) {
                this.GetContratoUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetContratoUtilizadorOperationCompleted);
            }
            this.InvokeAsync("GetContratoUtilizador", new object[] {
                        user,
                        referencia}, this.GetContratoUtilizadorOperationCompleted, userState);
        }
        
        private void OnGetContratoUtilizadorOperationCompleted(object arg) {
            if ((this.GetContratoUtilizadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetContratoUtilizadorCompleted(this, new GetContratoUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void CancelarRegistoUtilizadorAsync(WSReferencia referencia) {
            this.CancelarRegistoUtilizadorAsync(referencia, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CancelarRegistoUtilizador", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InsertOrUpdateResult CancelarRegistoUtilizador(WSReferencia referencia) {
            object[] results = this.Invoke("CancelarRegistoUtilizador", new object[] {
                        referencia});
            return ((InsertOrUpdateResult)(results[0]));
        }
        
        /// <remarks/>
        public void CancelarRegistoUtilizadorAsync(WSReferencia referencia, object userState) {
            if ((this.CancelarRegistoUtilizadorOperationCompleted == null)) {
                this.CancelarRegistoUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelarRegistoUtilizadorOperationCompleted);
            }
            this.InvokeAsync("CancelarRegistoUtilizador", new object[] {
                        referencia}, this.CancelarRegistoUtilizadorOperationCompleted, userState);
        }
        
        private void OnCancelarRegistoUtilizadorOperationCompleted(object arg) {
            if ((this.CancelarRegistoUtilizadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelarRegistoUtilizadorCompleted(this, new CancelarRegistoUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void GetTerceiroByNIFAsync(string NIF) {
            this.GetTerceiroByNIFAsync(NIF, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTerceiroByNIF", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSTerceiro GetTerceiroByNIF(string NIF) {
            object[] results = this.Invoke("GetTerceiroByNIF", new object[] {
                        NIF});
            return ((WSTerceiro)(results[0]));
        }
        
        /// <remarks/>
        public void GetTerceiroByNIFAsync(string NIF, object userState) {
            if ((this.GetTerceiroByNIFOperationCompleted == null)) {
                this.GetTerceiroByNIFOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTerceiroByNIFOperationCompleted);
            }
            this.InvokeAsync("GetTerceiroByNIF", new object[] {
                        NIF}, this.GetTerceiroByNIFOperationCompleted, userState);
        }
        
        private void OnGetTerceiroByNIFOperationCompleted(object arg) {
            if ((this.GetTerceiroByNIFCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTerceiroByNIFCompleted(this, new GetTerceiroByNIFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void GetTerceiroByUserAsync(WSUser user) {
            this.GetTerceiroByUserAsync(user, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTerceiroByUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSTerceiro GetTerceiroByUser(WSUser user) {
            object[] results = this.Invoke("GetTerceiroByUser", new object[] {
                        user});
            return ((WSTerceiro)(results[0]));
        }
        
        /// <remarks/>
        public void GetTerceiroByUserAsync(WSUser user, object userState) {
            if ((this.GetTerceiroByUserOperationCompleted == null)) {
                this.GetTerceiroByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTerceiroByUserOperationCompleted);
            }
            this.InvokeAsync("GetTerceiroByUser", new object[] {
                        user}, this.GetTerceiroByUserOperationCompleted, userState);
        }
        
        private void OnGetTerceiroByUserOperationCompleted(object arg) {
            if ((this.GetTerceiroByUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTerceiroByUserCompleted(this, new GetTerceiroByUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void GetTerceiroByReferenciaAsync(WSReferencia referencia) {
            this.GetTerceiroByReferenciaAsync(referencia, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTerceiroByReferencia", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSTerceiro GetTerceiroByReferencia(WSReferencia referencia) {
            object[] results = this.Invoke("GetTerceiroByReferencia", new object[] {
                        referencia});
            return ((WSTerceiro)(results[0]));
        }
        
        /// <remarks/>
        public void GetTerceiroByReferenciaAsync(WSReferencia referencia, object userState) {
            if ((this.GetTerceiroByReferenciaOperationCompleted == null)) {
                this.GetTerceiroByReferenciaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTerceiroByReferenciaOperationCompleted);
            }
            this.InvokeAsync("GetTerceiroByReferencia", new object[] {
                        referencia}, this.GetTerceiroByReferenciaOperationCompleted, userState);
        }
        
        private void OnGetTerceiroByReferenciaOperationCompleted(object arg) {
            if ((this.GetTerceiroByReferenciaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTerceiroByReferenciaCompleted(this, new GetTerceiroByReferenciaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void GetReferenciaByUserAsync(WSUser user) {
            this.GetReferenciaByUserAsync(user, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetReferenciaByUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSReferencia GetReferenciaByUser(WSUser user) {
            object[] results = this.Invoke("GetReferenciaByUser", new object[] {
                        user});
            return ((WSReferencia)(results[0]));
        }
        
        /// <remarks/>
        public void GetReferenciaByUserAsync(WSUser user, object userState) {
            if ((this.GetReferenciaByUserOperationCompleted == null)) {
                this.GetReferenciaByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReferenciaByUserOperationCompleted);
            }
            this.InvokeAsync("GetReferenciaByUser", new object[] {
                        user}, this.GetReferenciaByUserOperationCompleted, userState);
        }
        
        private void OnGetReferenciaByUserOperationCompleted(object arg) {
            if ((this.GetReferenciaByUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReferenciaByUserCompleted(this, new GetReferenciaByUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void GetReferenciaByContratoAsync(long contratoid) {
            this.GetReferenciaByContratoAsync(contratoid, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetReferenciaByContrato", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSReferencia GetReferenciaByContrato(long contratoid) {
            object[] results = this.Invoke("GetReferenciaByContrato", new object[] {
                        contratoid});
            return ((WSReferencia)(results[0]));
        }
        
        /// <remarks/>
        public void GetReferenciaByContratoAsync(long contratoid, object userState) {
            if ((this.GetReferenciaByContratoOperationCompleted == null)) {
                this.GetReferenciaByContratoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReferenciaByContratoOperationCompleted);
            }
            this.InvokeAsync("GetReferenciaByContrato", new object[] {
                        contratoid}, this.GetReferenciaByContratoOperationCompleted, userState);
        }
        
        private void OnGetReferenciaByContratoOperationCompleted(object arg) {
            if ((this.GetReferenciaByContratoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReferenciaByContratoCompleted(this, new GetReferenciaByContratoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void GetReferenciaListByUserAsync(WSUser user) {
            this.GetReferenciaListByUserAsync(user, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetReferenciaListByUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSReferencia[] GetReferenciaListByUser(WSUser user) {
            object[] results = this.Invoke("GetReferenciaListByUser", new object[] {
                        user});
            return ((WSReferencia[])(results[0]));
        }
        
        /// <remarks/>
        public void GetReferenciaListByUserAsync(WSUser user, object userState) {
            if ((this.GetReferenciaListByUserOperationCompleted == null)) {
                this.GetReferenciaListByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReferenciaListByUserOperationCompleted);
            }
            this.InvokeAsync("GetReferenciaListByUser", new object[] {
                        user}, this.GetReferenciaListByUserOperationCompleted, userState);
        }
        
        private void OnGetReferenciaListByUserOperationCompleted(object arg) {
            if ((this.GetReferenciaListByUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReferenciaListByUserCompleted(this, new GetReferenciaListByUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void GetReferenciaListByEntidadeAsync(string sysid) {
            this.GetReferenciaListByEntidadeAsync(sysid, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetReferenciaListByEntidade", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSReferenciaDetalhes[] GetReferenciaListByEntidade(string sysid) {
            object[] results = this.Invoke("GetReferenciaListByEntidade", new object[] {
                        sysid});
            return ((WSReferenciaDetalhes[])(results[0]));
        }
        
        /// <remarks/>
        public void GetReferenciaListByEntidadeAsync(string sysid, object userState) {
            if ((this.GetReferenciaListByEntidadeOperationCompleted == null)) {
                this.GetReferenciaListByEntidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReferenciaListByEntidadeOperationCompleted);
            }
            this.InvokeAsync("GetReferenciaListByEntidade", new object[] {
                        sysid}, this.GetReferenciaListByEntidadeOperationCompleted, userState);
        }
        
        private void OnGetReferenciaListByEntidadeOperationCompleted(object arg) {
            if ((this.GetReferenciaListByEntidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReferenciaListByEntidadeCompleted(this, new GetReferenciaListByEntidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void GetPerfilByUserAsync(WSUser user) {
            this.GetPerfilByUserAsync(user, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPerfilByUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSPerfil GetPerfilByUser(WSUser user) {
            object[] results = this.Invoke("GetPerfilByUser", new object[] {
                        user});
            return ((WSPerfil)(results[0]));
        }
        
        /// <remarks/>
        public void GetPerfilByUserAsync(WSUser user, object userState) {
            if ((this.GetPerfilByUserOperationCompleted == null)) {
                this.GetPerfilByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPerfilByUserOperationCompleted);
            }
            this.InvokeAsync("GetPerfilByUser", new object[] {
                        user}, this.GetPerfilByUserOperationCompleted, userState);
        }
        
        private void OnGetPerfilByUserOperationCompleted(object arg) {
            if ((this.GetPerfilByUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPerfilByUserCompleted(this, new GetPerfilByUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void GetCarregamentosAsync(string sysID) {
            this.GetCarregamentosAsync(sysID, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCarregamentos", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Carregamentos[] GetCarregamentos(string sysID) {
            object[] results = this.Invoke("GetCarregamentos", new object[] {
                        sysID});
            return ((Carregamentos[])(results[0]));
        }
        
        /// <remarks/>
        public void GetCarregamentosAsync(string sysID, object userState) {
            if ((this.GetCarregamentosOperationCompleted == null)) {
                this.GetCarregamentosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCarregamentosOperationCompleted);
            }
            this.InvokeAsync("GetCarregamentos", new object[] {
                        sysID}, this.GetCarregamentosOperationCompleted, userState);
        }
        
        private void OnGetCarregamentosOperationCompleted(object arg) {
            if ((this.GetCarregamentosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCarregamentosCompleted(this, new GetCarregamentosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void GetPagamentosAsync(string sysID) {
            this.GetPagamentosAsync(sysID, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPagamentos", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Pagamentos[] GetPagamentos(string sysID) {
            object[] results = this.Invoke("GetPagamentos", new object[] {
                        sysID});
            return ((Pagamentos[])(results[0]));
        }
        
        /// <remarks/>
        public void GetPagamentosAsync(string sysID, object userState) {
            if ((this.GetPagamentosOperationCompleted == null)) {
                this.GetPagamentosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPagamentosOperationCompleted);
            }
            this.InvokeAsync("GetPagamentos", new object[] {
                        sysID}, this.GetPagamentosOperationCompleted, userState);
        }
        
        private void OnGetPagamentosOperationCompleted(object arg) {
            if ((this.GetPagamentosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPagamentosCompleted(this, new GetPagamentosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void MarcarCarregamentosComoProcessadosAsync(long[] IDsCarregamentos) {
            this.MarcarCarregamentosComoProcessadosAsync(IDsCarregamentos, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MarcarCarregamentosComoProcessados", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool MarcarCarregamentosComoProcessados(long[] IDsCarregamentos) {
            object[] results = this.Invoke("MarcarCarregamentosComoProcessados", new object[] {
                        IDsCarregamentos});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void MarcarCarregamentosComoProcessadosAsync(long[] IDsCarregamentos, object userState) {
            if ((this.MarcarCarregamentosComoProcessadosOperationCompleted == null)) {
                this.MarcarCarregamentosComoProcessadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMarcarCarregamentosComoProcessadosOperationCompleted);
            }
            this.InvokeAsync("MarcarCarregamentosComoProcessados", new object[] {
                        IDsCarregamentos}, this.MarcarCarregamentosComoProcessadosOperationCompleted, userState);
        }
        
        private void OnMarcarCarregamentosComoProcessadosOperationCompleted(object arg) {
            if ((this.MarcarCarregamentosComoProcessadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MarcarCarregamentosComoProcessadosCompleted(this, new MarcarCarregamentosComoProcessadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void GetAgendamentoMBAsync(AgendamentoTipos tipo, string sysid) {
            this.GetAgendamentoMBAsync(tipo, sysid, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAgendamentoMB", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Agenda[] GetAgendamentoMB(AgendamentoTipos tipo, string sysid) {
            object[] results = this.Invoke("GetAgendamentoMB", new object[] {
                        tipo,
                        sysid});
            return ((Agenda[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAgendamentoMBAsync(AgendamentoTipos tipo, string sysid, object userState) {
            if ((this.GetAgendamentoMBOperationCompleted == null)) {
                this.GetAgendamentoMBOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAgendamentoMBOperationCompleted);
            }
            this.InvokeAsync("GetAgendamentoMB", new object[] {
                        tipo,
                        sysid}, this.GetAgendamentoMBOperationCompleted, userState);
        }
        
        private void OnGetAgendamentoMBOperationCompleted(object arg) {
            if ((this.GetAgendamentoMBCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAgendamentoMBCompleted(this, new GetAgendamentoMBCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void GetDataAsync() {
            this.GetDataAsync(null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime GetData() {
            object[] results = this.Invoke("GetData", new object[0]);
            return ((System.DateTime)(results[0]));
        }
        
        /// <remarks/>
        public void GetDataAsync(object userState) {
            if ((this.GetDataOperationCompleted == null)) {
                this.GetDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataOperationCompleted);
            }
            this.InvokeAsync("GetData", new object[0], this.GetDataOperationCompleted, userState);
        }
        
        private void OnGetDataOperationCompleted(object arg) {
            if ((this.GetDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataCompleted(this, new GetDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void GetMIOParametrosAsync() {
            this.GetMIOParametrosAsync(null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMIOParametros", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSMIOParametros[] GetMIOParametros() {
            object[] results = this.Invoke("GetMIOParametros", new object[0]);
            return ((WSMIOParametros[])(results[0]));
        }
        
        /// <remarks/>
        public void GetMIOParametrosAsync(object userState) {
            if ((this.GetMIOParametrosOperationCompleted == null)) {
                this.GetMIOParametrosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMIOParametrosOperationCompleted);
            }
            this.InvokeAsync("GetMIOParametros", new object[0], this.GetMIOParametrosOperationCompleted, userState);
        }
        
        private void OnGetMIOParametrosOperationCompleted(object arg) {
            if ((this.GetMIOParametrosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMIOParametrosCompleted(this, new GetMIOParametrosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void LogMIOProcessamentoMBAsync(string mensagem) {
            this.LogMIOProcessamentoMBAsync(mensagem, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LogMIOProcessamentoMB", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LogMIOProcessamentoMB(string mensagem) {
            this.Invoke("LogMIOProcessamentoMB", new object[] {
                        mensagem});
        }
        
        /// <remarks/>
        public void LogMIOProcessamentoMBAsync(string mensagem, object userState) {
            if ((this.LogMIOProcessamentoMBOperationCompleted == null)) {
                this.LogMIOProcessamentoMBOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogMIOProcessamentoMBOperationCompleted);
            }
            this.InvokeAsync("LogMIOProcessamentoMB", new object[] {
                        mensagem}, this.LogMIOProcessamentoMBOperationCompleted, userState);
        }
        
        private void OnLogMIOProcessamentoMBOperationCompleted(object arg) {
            if ((this.LogMIOProcessamentoMBCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogMIOProcessamentoMBCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void MIOProcessaClientesAsync(WSMIOParametros param) {
            this.MIOProcessaClientesAsync(param, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MIOProcessaClientes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long[] MIOProcessaClientes(WSMIOParametros param) {
            object[] results = this.Invoke("MIOProcessaClientes", new object[] {
                        param});
            return ((long[])(results[0]));
        }
        
        /// <remarks/>
        public void MIOProcessaClientesAsync(WSMIOParametros param, object userState) {
            if ((this.MIOProcessaClientesOperationCompleted == null)) {
                this.MIOProcessaClientesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMIOProcessaClientesOperationCompleted);
            }
            this.InvokeAsync("MIOProcessaClientes", new object[] {
                        param}, this.MIOProcessaClientesOperationCompleted, userState);
        }
        
        private void OnMIOProcessaClientesOperationCompleted(object arg) {
            if ((this.MIOProcessaClientesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MIOProcessaClientesCompleted(this, new MIOProcessaClientesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void GetMIOClienteConfigAsync(long ID) {
            this.GetMIOClienteConfigAsync(ID, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMIOClienteConfig", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetMIOClienteConfig(long ID) {
            object[] results = this.Invoke("GetMIOClienteConfig", new object[] {
                        ID});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetMIOClienteConfigAsync(long ID, object userState) {
            if ((this.GetMIOClienteConfigOperationCompleted == null)) {
                this.GetMIOClienteConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMIOClienteConfigOperationCompleted);
            }
            this.InvokeAsync("GetMIOClienteConfig", new object[] {
                        ID}, this.GetMIOClienteConfigOperationCompleted, userState);
        }
        
        private void OnGetMIOClienteConfigOperationCompleted(object arg) {
            if ((this.GetMIOClienteConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMIOClienteConfigCompleted(this, new GetMIOClienteConfigCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void GetMIOProcessaClientesAsync(long ID) {
            this.GetMIOProcessaClientesAsync(ID, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMIOProcessaClientes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMIOProcessaClientes(long ID) {
            object[] results = this.Invoke("GetMIOProcessaClientes", new object[] {
                        ID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetMIOProcessaClientesAsync(long ID, object userState) {
            if ((this.GetMIOProcessaClientesOperationCompleted == null)) {
                this.GetMIOProcessaClientesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMIOProcessaClientesOperationCompleted);
            }
            this.InvokeAsync("GetMIOProcessaClientes", new object[] {
                        ID}, this.GetMIOProcessaClientesOperationCompleted, userState);
        }
        
        private void OnGetMIOProcessaClientesOperationCompleted(object arg) {
            if ((this.GetMIOProcessaClientesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMIOProcessaClientesCompleted(this, new GetMIOProcessaClientesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void GetMIOClienteHeaderAsync(long processaID) {
            this.GetMIOClienteHeaderAsync(processaID, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMIOClienteHeader", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMIOClienteHeader(long processaID) {
            object[] results = this.Invoke("GetMIOClienteHeader", new object[] {
                        processaID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetMIOClienteHeaderAsync(long processaID, object userState) {
            if ((this.GetMIOClienteHeaderOperationCompleted == null)) {
                this.GetMIOClienteHeaderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMIOClienteHeaderOperationCompleted);
            }
            this.InvokeAsync("GetMIOClienteHeader", new object[] {
                        processaID}, this.GetMIOClienteHeaderOperationCompleted, userState);
        }
        
        private void OnGetMIOClienteHeaderOperationCompleted(object arg) {
            if ((this.GetMIOClienteHeaderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMIOClienteHeaderCompleted(this, new GetMIOClienteHeaderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void GetMIOClienteAsync(long processaID) {
            this.GetMIOClienteAsync(processaID, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMIOCliente", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetMIOCliente(long processaID) {
            object[] results = this.Invoke("GetMIOCliente", new object[] {
                        processaID});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetMIOClienteAsync(long processaID, object userState) {
            if ((this.GetMIOClienteOperationCompleted == null)) {
                this.GetMIOClienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMIOClienteOperationCompleted);
            }
            this.InvokeAsync("GetMIOCliente", new object[] {
                        processaID}, this.GetMIOClienteOperationCompleted, userState);
        }
        
        private void OnGetMIOClienteOperationCompleted(object arg) {
            if ((this.GetMIOClienteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMIOClienteCompleted(this, new GetMIOClienteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void GetMIOClienteTrailerAsync(long processaID) {
            this.GetMIOClienteTrailerAsync(processaID, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMIOClienteTrailer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMIOClienteTrailer(long processaID) {
            object[] results = this.Invoke("GetMIOClienteTrailer", new object[] {
                        processaID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetMIOClienteTrailerAsync(long processaID, object userState) {
            if ((this.GetMIOClienteTrailerOperationCompleted == null)) {
                this.GetMIOClienteTrailerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMIOClienteTrailerOperationCompleted);
            }
            this.InvokeAsync("GetMIOClienteTrailer", new object[] {
                        processaID}, this.GetMIOClienteTrailerOperationCompleted, userState);
        }
        
        private void OnGetMIOClienteTrailerOperationCompleted(object arg) {
            if ((this.GetMIOClienteTrailerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMIOClienteTrailerCompleted(this, new GetMIOClienteTrailerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void GetMioTrailerNumberAsync(string mens, TipoFicheirosMB tipo) {
            this.GetMioTrailerNumberAsync(mens, tipo, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMioTrailerNumber", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long GetMioTrailerNumber(string mens, TipoFicheirosMB tipo) {
            object[] results = this.Invoke("GetMioTrailerNumber", new object[] {
                        mens,
                        tipo});
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void GetMioTrailerNumberAsync(string mens, TipoFicheirosMB tipo, object userState) {
            if ((this.GetMioTrailerNumberOperationCompleted == null)) {
                this.GetMioTrailerNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMioTrailerNumberOperationCompleted);
            }
            this.InvokeAsync("GetMioTrailerNumber", new object[] {
                        mens,
                        tipo}, this.GetMioTrailerNumberOperationCompleted, userState);
        }
        
        private void OnGetMioTrailerNumberOperationCompleted(object arg) {
            if ((this.GetMioTrailerNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMioTrailerNumberCompleted(this, new GetMioTrailerNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void FicheiroRejeicaoAsync(string header, string[] linhas, string footer, string nomeficheiro, WSMIOParametros param) {
            this.FicheiroRejeicaoAsync(header, linhas, footer, nomeficheiro, param, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FicheiroRejeicao", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool FicheiroRejeicao(string header, string[] linhas, string footer, string nomeficheiro, WSMIOParametros param) {
            object[] results = this.Invoke("FicheiroRejeicao", new object[] {
                        header,
                        linhas,
                        footer,
                        nomeficheiro,
                        param});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void FicheiroRejeicaoAsync(string header, string[] linhas, string footer, string nomeficheiro, WSMIOParametros param, object userState) {
            if ((this.FicheiroRejeicaoOperationCompleted == null)) {
                this.FicheiroRejeicaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFicheiroRejeicaoOperationCompleted);
            }
            this.InvokeAsync("FicheiroRejeicao", new object[] {
                        header,
                        linhas,
                        footer,
                        nomeficheiro,
                        param}, this.FicheiroRejeicaoOperationCompleted, userState);
        }
        
        private void OnFicheiroRejeicaoOperationCompleted(object arg) {
            if ((this.FicheiroRejeicaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FicheiroRejeicaoCompleted(this, new FicheiroRejeicaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void FicheiroErrosAsync(string header, string[] linhas, string footer, string nomeficheiro) {
            this.FicheiroErrosAsync(header, linhas, footer, nomeficheiro, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FicheiroErros", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool FicheiroErros(string header, string[] linhas, string footer, string nomeficheiro) {
            object[] results = this.Invoke("FicheiroErros", new object[] {
                        header,
                        linhas,
                        footer,
                        nomeficheiro});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void FicheiroErrosAsync(string header, string[] linhas, string footer, string nomeficheiro, object userState) {
            if ((this.FicheiroErrosOperationCompleted == null)) {
                this.FicheiroErrosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFicheiroErrosOperationCompleted);
            }
            this.InvokeAsync("FicheiroErros", new object[] {
                        header,
                        linhas,
                        footer,
                        nomeficheiro}, this.FicheiroErrosOperationCompleted, userState);
        }
        
        private void OnFicheiroErrosOperationCompleted(object arg) {
            if ((this.FicheiroErrosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FicheiroErrosCompleted(this, new FicheiroErrosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void FicheiroMovimentoAsync(string header, string[] linhas, string footer, string nomeficheiro, bool inicio, bool fim) {
            this.FicheiroMovimentoAsync(header, linhas, footer, nomeficheiro, inicio, fim, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FicheiroMovimento", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool FicheiroMovimento(string header, string[] linhas, string footer, string nomeficheiro, bool inicio, bool fim) {
            object[] results = this.Invoke("FicheiroMovimento", new object[] {
                        header,
                        linhas,
                        footer,
                        nomeficheiro,
                        inicio,
                        fim});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void FicheiroMovimentoAsync(string header, string[] linhas, string footer, string nomeficheiro, bool inicio, bool fim, object userState) {
            if ((this.FicheiroMovimentoOperationCompleted == null)) {
                this.FicheiroMovimentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFicheiroMovimentoOperationCompleted);
            }
            this.InvokeAsync("FicheiroMovimento", new object[] {
                        header,
                        linhas,
                        footer,
                        nomeficheiro,
                        inicio,
                        fim}, this.FicheiroMovimentoOperationCompleted, userState);
        }
        
        private void OnFicheiroMovimentoOperationCompleted(object arg) {
            if ((this.FicheiroMovimentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FicheiroMovimentoCompleted(this, new FicheiroMovimentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void GetProcessamentoRALBEVANAsync(System.DateTime Data) {
            this.GetProcessamentoRALBEVANAsync(Data, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProcessamentoRALBEVAN", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSProcessamentoRALBEVAN[] GetProcessamentoRALBEVAN(System.DateTime Data) {
            object[] results = this.Invoke("GetProcessamentoRALBEVAN", new object[] {
                        Data});
            return ((WSProcessamentoRALBEVAN[])(results[0]));
        }
        
        /// <remarks/>
        public void GetProcessamentoRALBEVANAsync(System.DateTime Data, object userState) {
            if ((this.GetProcessamentoRALBEVANOperationCompleted == null)) {
                this.GetProcessamentoRALBEVANOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProcessamentoRALBEVANOperationCompleted);
            }
            this.InvokeAsync("GetProcessamentoRALBEVAN", new object[] {
                        Data}, this.GetProcessamentoRALBEVANOperationCompleted, userState);
        }
        
        private void OnGetProcessamentoRALBEVANOperationCompleted(object arg) {
            if ((this.GetProcessamentoRALBEVANCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProcessamentoRALBEVANCompleted(this, new GetProcessamentoRALBEVANCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void GetProcessamentoEntidadesRALBEVANAsync(System.DateTime Data) {
            this.GetProcessamentoEntidadesRALBEVANAsync(Data, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProcessamentoEntidadesRALBEVAN", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSProcessamentoRALBEVAN[] GetProcessamentoEntidadesRALBEVAN(System.DateTime Data) {
            object[] results = this.Invoke("GetProcessamentoEntidadesRALBEVAN", new object[] {
                        Data});
            return ((WSProcessamentoRALBEVAN[])(results[0]));
        }
        
        /// <remarks/>
        public void GetProcessamentoEntidadesRALBEVANAsync(System.DateTime Data, object userState) {
            if ((this.GetProcessamentoEntidadesRALBEVANOperationCompleted == null)) {
                this.GetProcessamentoEntidadesRALBEVANOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProcessamentoEntidadesRALBEVANOperationCompleted);
            }
            this.InvokeAsync("GetProcessamentoEntidadesRALBEVAN", new object[] {
                        Data}, this.GetProcessamentoEntidadesRALBEVANOperationCompleted, userState);
        }
        
        private void OnGetProcessamentoEntidadesRALBEVANOperationCompleted(object arg) {
            if ((this.GetProcessamentoEntidadesRALBEVANCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProcessamentoEntidadesRALBEVANCompleted(this, new GetProcessamentoEntidadesRALBEVANCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void SetRALBEVANMovimentoProcessedAsync(long[] idplanos) {
            this.SetRALBEVANMovimentoProcessedAsync(idplanos, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetRALBEVANMovimentoProcessed", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetRALBEVANMovimentoProcessed(long[] idplanos) {
            this.Invoke("SetRALBEVANMovimentoProcessed", new object[] {
                        idplanos});
        }
        
        /// <remarks/>
        public void SetRALBEVANMovimentoProcessedAsync(long[] idplanos, object userState) {
            if ((this.SetRALBEVANMovimentoProcessedOperationCompleted == null)) {
                this.SetRALBEVANMovimentoProcessedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetRALBEVANMovimentoProcessedOperationCompleted);
            }
            this.InvokeAsync("SetRALBEVANMovimentoProcessed", new object[] {
                        idplanos}, this.SetRALBEVANMovimentoProcessedOperationCompleted, userState);
        }
        
        private void OnSetRALBEVANMovimentoProcessedOperationCompleted(object arg) {
            if ((this.SetRALBEVANMovimentoProcessedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetRALBEVANMovimentoProcessedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void GetUtilizadoresAlteradosAsync(System.DateTime Data) {
            this.GetUtilizadoresAlteradosAsync(Data, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUtilizadoresAlterados", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSUser[] GetUtilizadoresAlterados(System.DateTime Data) {
            object[] results = this.Invoke("GetUtilizadoresAlterados", new object[] {
                        Data});
            return ((WSUser[])(results[0]));
        }
        
        /// <remarks/>
        public void GetUtilizadoresAlteradosAsync(System.DateTime Data, object userState) {
            if ((this.GetUtilizadoresAlteradosOperationCompleted == null)) {
                this.GetUtilizadoresAlteradosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUtilizadoresAlteradosOperationCompleted);
            }
            this.InvokeAsync("GetUtilizadoresAlterados", new object[] {
                        Data}, this.GetUtilizadoresAlteradosOperationCompleted, userState);
        }
        
        private void OnGetUtilizadoresAlteradosOperationCompleted(object arg) {
            if ((this.GetUtilizadoresAlteradosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUtilizadoresAlteradosCompleted(this, new GetUtilizadoresAlteradosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void GetTerceirosAlteradosAsync(System.DateTime Data) {
            this.GetTerceirosAlteradosAsync(Data, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTerceirosAlterados", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSTerceiro[] GetTerceirosAlterados(System.DateTime Data) {
            object[] results = this.Invoke("GetTerceirosAlterados", new object[] {
                        Data});
            return ((WSTerceiro[])(results[0]));
        }
        
        /// <remarks/>
        public void GetTerceirosAlteradosAsync(System.DateTime Data, object userState) {
            if ((this.GetTerceirosAlteradosOperationCompleted == null)) {
                this.GetTerceirosAlteradosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTerceirosAlteradosOperationCompleted);
            }
            this.InvokeAsync("GetTerceirosAlterados", new object[] {
                        Data}, this.GetTerceirosAlteradosOperationCompleted, userState);
        }
        
        private void OnGetTerceirosAlteradosOperationCompleted(object arg) {
            if ((this.GetTerceirosAlteradosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTerceirosAlteradosCompleted(this, new GetTerceirosAlteradosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void FicheiroProcessadoAsync(string ficheiro) {
            this.FicheiroProcessadoAsync(ficheiro, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FicheiroProcessado", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void FicheiroProcessado(string ficheiro) {
            this.Invoke("FicheiroProcessado", new object[] {
                        ficheiro});
        }
        
        /// <remarks/>
        public void FicheiroProcessadoAsync(string ficheiro, object userState) {
            if ((this.FicheiroProcessadoOperationCompleted == null)) {
                this.FicheiroProcessadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFicheiroProcessadoOperationCompleted);
            }
            this.InvokeAsync("FicheiroProcessado", new object[] {
                        ficheiro}, this.FicheiroProcessadoOperationCompleted, userState);
        }
        
        private void OnFicheiroProcessadoOperationCompleted(object arg) {
            if ((this.FicheiroProcessadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FicheiroProcessadoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void AlertaErrosAsync(string ficheiro, string tipo) {
            this.AlertaErrosAsync(ficheiro, tipo, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AlertaErros", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AlertaErros(string ficheiro, string tipo) {
            this.Invoke("AlertaErros", new object[] {
                        ficheiro,
                        tipo});
        }
        
        /// <remarks/>
        public void AlertaErrosAsync(string ficheiro, string tipo, object userState) {
            if ((this.AlertaErrosOperationCompleted == null)) {
                this.AlertaErrosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlertaErrosOperationCompleted);
            }
            this.InvokeAsync("AlertaErros", new object[] {
                        ficheiro,
                        tipo}, this.AlertaErrosOperationCompleted, userState);
        }
        
        private void OnAlertaErrosOperationCompleted(object arg) {
            if ((this.AlertaErrosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AlertaErrosCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}

#pragma warning restore 1591

namespace QuabeLor.Partners.Properties {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/KVSIGE/Import.asmx")]
        public string QuabeLor_Partners_WebReference_Service1 {
            get {
                return ((string)(this["QuabeLor_Partners_WebReference_Service1"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://academic-dev.example/ng/school/ws/GPAG_UNICARD_WS")]
        public string QuabeLor_Partners_SIGARA_GPAG_UNICARD_WSService {
            get {
                return ((string)(this["QuabeLor_Partners_SIGARA_GPAG_UNICARD_WSService"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://erp.university-a.example:8443/sap/bc/srt/rfc/sap/zulws_dados_picagem/100/zulws_d" +
            "ados_picagem/zulws_dados_picagem")]
        public string QuabeLor_Partners_SAP_assiduidade_ZULWS_DADOS_PICAGEM {
            get {
                return ((string)(this["QuabeLor_Partners_SAP_assiduidade_ZULWS_DADOS_PICAGEM"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://ws-ext.university-b.example/UUExt/UUExt.asmx")]
        public string QuabeLor_Partners_pt_ua_ws_ext_UUExt {
            get {
                return ((string)(this["QuabeLor_Partners_pt_ua_ws_ext_UUExt"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://203.0.113.10/services/e360/listStudentCodes")]
        public string QuabeLor_Partners_E360ListStudentCodes_ListarCodigosAlunosBindingQSService {
            get {
                return ((string)(this["QuabeLor_Partners_E360ListStudentCodes_ListarCodigosAlunosBindingQSService"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://203.0.113.10/services/e360/studentDetails")]
        public string QuabeLor_Partners_E360ListStudentDetails_DetalheDadosAlunoBindingQSService {
            get {
                return ((string)(this["QuabeLor_Partners_E360ListStudentDetails_DetalheDadosAlunoBindingQSService"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://www.ifthenpay.com/IfmbWS/WsIfmb.asmx")]
        public string QuabeLor_Partners_IfThenPay_WsIfmb {
            get {
                return ((string)(this["QuabeLor_Partners_IfThenPay_WsIfmb"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://academic-dev.example/ng/main/ws/GPAG_UNICARD_WS")]
        public string QuabeLor_Partners_SIGARRA2_GPAG_UNICARD_WSService {
            get {
                return ((string)(this["QuabeLor_Partners_SIGARRA2_GPAG_UNICARD_WSService"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://webserver01.example/TalvanexQuabeLorWSTest/DocumentoWS.asmx")]
        public string QuabeLor_Partners_talvanex_DocumentoWS {
            get {
                return ((string)(this["QuabeLor_Partners_talvanex_DocumentoWS"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://erp-qa.customer-c.example:8001/sap/bc/srt/rfc/sap/zapi_invoice_rec_ws" +
            "_v001/100/zapi_invoice_rec_ws_v001/zapi_invoice_rec_ws_v001")]
        public string QuabeLor_Partners_pt_sonaecapital_Documentos_ZAPI_INVOICE_REC_WS_V001 {
            get {
                return ((string)(this["QuabeLor_Partners_pt_sonaecapital_Documentos_ZAPI_INVOICE_REC_WS_V001"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://cloud.hosting-d.example:44372/SIGE_WS.asmx")]
        public string QuabeLor_Partners_pt_sellarel_cloud_SIGE_WS {
            get {
                return ((string)(this["QuabeLor_Partners_pt_sellarel_cloud_SIGE_WS"]));
            }
        }
    }
}

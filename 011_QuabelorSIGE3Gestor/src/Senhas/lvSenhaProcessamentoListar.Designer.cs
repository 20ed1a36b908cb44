using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Senhas;
using QuabeLor.Resources.Properties;
using QuabeLor.Forms;
using QuabeLor.Data;
using QuabeLor.Print;
using QuabeLor.SIGE3.Reports.Financeiros.Documentos;
using SecurityNS;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Senhas
{
    [System.CodeDom.Compiler.GeneratedCode("DMKSoftware.CodeGenerators.Tools.StronglyTypedResourceBuilderEx", "2.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class lvSenhaProcessamentoListar : ListViewer
    {
        private static System.Resources.ResourceManager _resourceManager;
        private static object _internalSyncObject;
        private static System.Globalization.CultureInfo _resourceCulture;
        private System.ComponentModel.IContainer components = null;

        public lvSenhaProcessamentoListar()
        {
            InitializeComponent();

            
            HideAll();
            Title = MioResources.SenhasListar;

            AddDialogCommand<SenhaProcessamento>(     MioResources.SenhasListar
                                                    , QuabeLor.Resources.Properties.Resources.documento
                                                    , ShowSenhas
                                                    , SenhasTester
                                                    , Securities.ComprasVendasCarregamentos.Senhas.SenhasListar.ActionName, "").ItemCommand = true;

             AddDialogCommand<SenhaProcessamento>(  MioResources.Anular
                                                    , QuabeLor.Resources.Properties.Resources.anular_confir
                                                    , AnularSenhas
                                                    , SenhasTester
                                                    , Securities.ComprasVendasCarregamentos.Senhas.SenhasAnular.ActionName, "").ItemCommand = true;


             AddDialogCommand<SenhaProcessamento>(     MioResources.Reimprimir
                                                    , QuabeLor.Resources.Properties.Resources.icon_imprimir
                                                    , SenhasReimprimir
                                                    , SenhasTester
                                                    , Securities.ComprasVendasCarregamentos.Senhas.SenhasReimprimir.ActionName, "").ItemCommand = true;


            AddDialogCommand<SenhaProcessamento>(     MioResources.Consumir
                                                    , QuabeLor.Resources.Properties.Resources.armazem
                                                    , SenhasConsumir
                                                    , SenhasConsumirTester
                                                    , Securities.ComprasVendasCarregamentos.Senhas.SenhasReimprimir.ActionName, "");

        }

        protected override void DataBind()
        {
            base.DataBind();

            //      PROPERTY             NAME                   WIDTH    ALIGN
            //----------------------------------------------------------------------------           
            AddColumn("Nome", MioResources.Nome, 30);
            AddColumn("DataEmissaoAsStr", MioResources.Emissao, 15);
            AddColumn("TipoAsStr", MioResources.Tipo, 25);
            AddColumn("TotalSenhas", MioResources.Total, 15);
            AddColumn("TotalLivres", MioResources.TotalPorUsar, 15);
        }


        public static System.Windows.Forms.DialogResult ShowAll()
        {
            return ShowAll<lvSenhaProcessamentoListar, SenhaProcessamentoList>();
        }

        private DialogResult ShowSenhas(SenhaProcessamento x)
        {
            return (lvSenhasListar.ShowByProcessamento(x));
        }

        private DialogResult AnularSenhas(SenhaProcessamento x)
        {
            if (!x.AnularSenhas())
                MsgBox.ShowError(MioResources.Erro_a + " " + MioResources.Anular);
            else
                MsgBox.ShowInfo(MioResources.Operacao_concluida_);
            return DialogResult.OK;
        }

        private bool SenhasTester(SenhaProcessamento x)
        {
            if (x == null  || x.ID == 0) return false;

            return true;
        }

        private bool SenhasConsumirTester(SenhaProcessamento x)
        {
            return true;
        }

        private DialogResult SenhasConsumir(SenhaProcessamento x)
        {
            frmConsumirSenhas.Run();

            return DialogResult.OK;
        }

        private DialogResult SenhasReimprimir(SenhaProcessamento x)
        {
            List<String> erros = new List<string>();

            for (int i = 0; i < x.PorUsar.Count; i++)
            {
                Senha senha = x.PorUsar[i];

                if (senha.Estado != SenhaEstados.Gravada)
                {
                    erros.Add(MioResources.NaoPodeReimprimirSenha);
                    continue;
                }

                senha.Estado = SenhaEstados.Reimpressao;
                if (!senha.Update()) erros.Add(senha.ErrorMsg());

                Senha r = senha.Reimprimir();
                if (r != null)
                    PrintMenuSenha.Print(r, new ReportSettings((System.Drawing.Printing.PrinterSettings)null, false, default(SettingsTipos)));
            }

            if (erros.Count > 0)
                MsgBox.ShowError(String.Join(Environment.NewLine, erros.ToArray()));

            return DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvSenhaProcessamentoListar";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public static object InternalSyncObject
        {
            get
            {
                if (_internalSyncObject == null)
                    System.Threading.Interlocked.CompareExchange(ref _internalSyncObject, new object(), null);
                return _internalSyncObject;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (_resourceManager == null)
                {
                    lock (InternalSyncObject)
                    {
                        if (_resourceManager == null)
                            System.Threading.Interlocked.Exchange(ref _resourceManager, new System.Resources.ResourceManager("QuabeLor.SIGE3.Gestor.Senhas.lvSenhaProcessamentoListar", typeof(lvSenhaProcessamentoListar).Assembly));
                    }
                }
                return _resourceManager;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Globalization.CultureInfo Culture
        {
            get { return _resourceCulture; }
            set { _resourceCulture = value; }
        }

        public class ResourceNames
        {
        }
    }
}

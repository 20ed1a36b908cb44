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
    public class lvSenhasListar : ListViewer
    {
        private static System.Resources.ResourceManager _resourceManager;
        private static object _internalSyncObject;
        private static System.Globalization.CultureInfo _resourceCulture;
        private System.ComponentModel.IContainer components = null;

        public lvSenhasListar()
        {
            InitializeComponent();

            
            HideAll();
            Title = MioResources.SenhasListar;

            AddDialogCommand<Senha>(    MioResources.Anular
                                        , QuabeLor.Resources.Properties.Resources.anular_confir
                                        , AnularSenha
                                        , SenhaTester
                                        , Securities.ComprasVendasCarregamentos.Senhas.SenhasAnular.ActionName, "");

            AddDialogCommand<Senha>(    MioResources.Reimprimir
                                        , QuabeLor.Resources.Properties.Resources.icon_imprimir
                                        , SenhaReimprimir
                                        , SenhaTester
                                        , Securities.ComprasVendasCarregamentos.Senhas.SenhasReimprimir.ActionName, "");

        }

        private bool SenhaTester(Senha x)
        {
            if (Grid.SelectedRows.Count != 1) return false;

            return true;
        }

        protected override void DataBind()
        {
            base.DataBind();

            //      PROPERTY             NAME                   WIDTH    ALIGN
            //----------------------------------------------------------------------------           
            AddColumn("Nome", MioResources.Nome, 30);
            AddColumn("DataEmissaoAsStr", MioResources.Emissao, 15);
            AddColumn("SerieNum", MioResources.Tipo, 20);
            AddColumn("Estado", MioResources.Estado, 15);
            AddColumn("DataEstadoAsStr", MioResources.Data_Estado, 20);
        }

        public static System.Windows.Forms.DialogResult ShowAll()
        {
            return ShowAll<lvSenhasListar, SenhaList>();
        }


        internal static DialogResult ShowByProcessamento(SenhaProcessamento p)
        {
            return Show<lvSenhasListar, SenhaProcessamento>(x=>SenhaList.GetByProcessamento(x), p, p, "");
        }

        private DialogResult AnularSenha(Senha x)
        {
            List<String> erros = new List<string>();

            for (int i = 0; i < Grid.SelectedRows.Count; i++)
            {
                Senha senha = (Senha)Grid.SelectedRows[i].DataBoundItem;

                if (senha.Estado != SenhaEstados.Gravada)
                {
                    erros.Add(MioResources.NaoPodeAnularSenha);
                    continue;
                }

                senha.Estado = SenhaEstados.Anulada;
                if (!senha.Update()) erros.Add(senha.ErrorMsg());

            }

            if (erros.Count > 0)
                MsgBox.ShowError(String.Join(Environment.NewLine, erros.ToArray()));

            return DialogResult.OK;
        }

        private DialogResult SenhaReimprimir(Senha x)
        {
            List<String> erros = new List<string>();

            for (int i = 0; i < Grid.SelectedRows.Count; i++)
            {
                Senha senha = (Senha)Grid.SelectedRows[i].DataBoundItem;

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
            this.Name = "lvSenhasListar";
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
                            System.Threading.Interlocked.Exchange(ref _resourceManager, new System.Resources.ResourceManager("QuabeLor.SIGE3.Gestor.Senhas.lvSenhasListar", typeof(lvSenhasListar).Assembly));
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

/*
 * A list of parking access records, with date, user process and user name columns. The constructor
 * sets button captions, the security action and the title from resources. It then adds a command
 * for each record, labelled from the exit and manual resources, that calls AdicionarSaida for the
 * selected AcessoParque. AdicionarSaida passes the record to frmSetDataSAida.Run and returns that
 * call's bool unchanged. ShowAll opens this viewer over AcessoParqueList.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Strings;
using QuabeLor.Data;
using SecurityNS;
using QuabeLor.Resources.Properties;

namespace QuabeLor.SIGE3.Gestor.Acessos
{
    public class lvAcessoParque : ListViewer
    {
        private IContainer components = null;

        public lvAcessoParque():
             base()
        {
            InitializeComponent();
            btnSelect.Text = MioResources.Seleccionar;
            btnFechar.Text = MioResources.Fechar;
            btnAlterar.Text = MioResources.Alterar;
            btnAcrescentar.Text = MioResources.Novo;
            btnApagar.Text = MioResources.Apagar;

            Action = Securities.Acessos.ParqueEstacionamento;       
            Title = MioResources.Parque_de_estacionamento;

            // The caption is the two resource strings joined by one space. The bound method
            // receives the record typed as AcessoParque.
            AddCommand<AcessoParque>(MioResources.Saida + " " + MioResources.Manual_, QuabeLor.Resources.Properties.Resources.relatorio, AdicionarSaida, true, "");
        }

        

        public bool AdicionarSaida(AcessoParque ap)
        {
            return frmSetDataSAida.Run(ap);
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("DataAsStr", MioResources.Data, 30);
            AddColumn("UtilizadorProcesso", MioResources.Processo, 20);
            AddColumn("UtilizadorNome", MioResources.Nome, 50);
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvAcessoParque, AcessoParqueList>();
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
            SuspendLayout();
            // 
            // lvAcessoParque
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "lvAcessoParque";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

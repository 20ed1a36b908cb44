/*
 * Modal dialog that edits one AcessoLocalLotacao record held by the embedded ucAcessoLocalLotacao
 * control, driven through static methods. Insert stores a temporary record, then deletes it on
 * cancel or saves it on Ok; Update saves only on Ok; ShowReadOnly only displays; Delete works on a
 * batch without a dialog. Each dialog method first replaces the shared static form, which the
 * AcessoLocalLotacao property reads from.
 */
using System;
using System.Collections.Generic;

using QuabeLor.Business.ControloAcessos;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using System.Windows.Forms;


namespace QuabeLor.SIGE3.Gestor.Acessos.LotacaoLocais.Locais
{
    public partial class frmAcessoLocalLotacao : FormBase
    {
        /// <summary>
        /// Shared by every static method and by the instance property, so a second call replaces
        /// the dialog the first one was using.
        /// </summary>
        static frmAcessoLocalLotacao form = null;

        public frmAcessoLocalLotacao()
        {
            InitializeComponent();
            this.Load += new System.EventHandler(frmAcessoLocalLotacao_Load);
        }

        void frmAcessoLocalLotacao_Load(object sender, System.EventArgs e)
        {
            // Replaces the designer's fixed texts with localized resources when the form loads.
            botCancel.Text = MioResources.Cancel;
            botOk.Text = MioResources.Ok;
            this.Text = MioResources.LotacaoLocal;
        }
        /// <summary>
        /// Goes through the static form, the most recently created dialog, rather than this
        /// instance.
        /// </summary>
        public AcessoLocalLotacao AcessoLocalLotacao
        {
            get { return form.ucAcessoLocalLotacao1.AcessoLocalLotacao; }
            set { form.ucAcessoLocalLotacao1.AcessoLocalLotacao = value; }
        }

        

        public static AcessoLocalLotacao Insert()
        {
            form = new frmAcessoLocalLotacao();

            // The record is stored before the dialog opens, which is why a cancel has to delete
            // it.
            form.AcessoLocalLotacao.InsertTemp();

            // When the dialog is not confirmed, the temporary record is deleted and null is
            // returned. Otherwise the record is kept and returned.
            if (form.ShowDialog() != DialogResult.OK)
            {
                form.AcessoLocalLotacao.Delete();
                return null;
            }

            // Only after Ok is deleted set to 0 and the record saved again.
            form.AcessoLocalLotacao.deleted = 0;
            form.AcessoLocalLotacao.Update();
            return form.AcessoLocalLotacao;
        }
        
        public static AcessoLocalLotacao Insert(AcessoLotacaoGrupoUtilizador ALGU)
        {
            form = new frmAcessoLocalLotacao();

            form.AcessoLocalLotacao.InsertTemp();

            // Links the new record to ALGU before the user edits it.
            form.AcessoLocalLotacao.AcessoLotacao = ALGU;

            if (form.ShowDialog() != DialogResult.OK)
            {
                form.AcessoLocalLotacao.Delete();
                return null;
            }

            form.AcessoLocalLotacao.deleted = 0;
            form.AcessoLocalLotacao.Update();
            return form.AcessoLocalLotacao;
        }

        public static void ShowReadOnly(AcessoLocalLotacao AcessoLocalLotacao)
        {
            if (MioEnv.InDesignMode) return;

            if (AcessoLocalLotacao == null) return;
            form = new frmAcessoLocalLotacao();
            form.AcessoLocalLotacao = AcessoLocalLotacao;
            form.ReadOnly = true;
            form.ShowDialog();
        }

        public static bool Update(ref AcessoLocalLotacao AcessoLocalLotacao)
        {
            if (AcessoLocalLotacao == null) return false; 

            form = new frmAcessoLocalLotacao();
            form.AcessoLocalLotacao = AcessoLocalLotacao;

            // On cancel nothing is saved and the caller's variable is left as it was.
            if (form.ShowDialog() != DialogResult.OK) return false;

            form.AcessoLocalLotacao.Update();
            AcessoLocalLotacao = form.AcessoLocalLotacao;
            return true;
        }

        /// <summary>
        /// Deletes each object and returns those whose Delete reported true; every item must be an
        /// AcessoLocalLotacao or the cast throws, a null list gives null and an empty list an empty
        /// result.
        /// </summary>
        public static List<object> Delete(List<object> objList)
        {
            if (objList == null) return null;
            List<object> retorno = new List<object>();

            for (int i = 0; i < objList.Count; i++)
            {
                AcessoLocalLotacao AcessoLocalLotacao = (AcessoLocalLotacao)objList[i];
                if (AcessoLocalLotacao.Delete() == true) retorno.Add(AcessoLocalLotacao);
            }

            DeleteErrors.CheckErrors(MioResources.NaoFoiPossivelEliminarTerminais_, "Nome", objList, retorno);
            
            return retorno;
        }


        private void botOk_Click(object sender, EventArgs e)
        {
            if (!ucAcessoLocalLotacao1.AcessoLocalLotacao.CanUpdate())
            {
                // Resetting DialogResult to None keeps the dialog open when the record fails
                // CanUpdate, and ErrorMsg supplies the error text.
                this.DialogResult = DialogResult.None;
                MsgBox.Go(MsgTipo.Erro, ucAcessoLocalLotacao1.AcessoLocalLotacao.ErrorMsg(), MsgBots.Ok);
            }
        }
    }
}

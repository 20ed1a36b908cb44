/*
 * Modal dialog that edits one key field (Campo) of a dynamic table through the embedded
 * ucTabelaChave control. The static Insert, Update and ShowReadOnly each create a new instance,
 * store it in the shared static form field and show it modally. The Campo property reads and
 * writes through that field, so it always reaches the most recently created dialog. The OK handler
 * keeps the dialog open while the field cannot be updated, and Delete removes a batch of fields
 * and reports the ones that could not be removed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Strings;
using QuabeLor.Business.Relatorios.Campos;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Relatorios.Grupos; 
using QuabeLor.Relatorios.FilterForm;
using QuabeLor.Forms.GLOBAL;

namespace QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas.Chaves
{
    public partial class frmTabelaChave : FormBase
    {
        #region Constructor
        /// <summary>
        /// Shared by every static entry point and by the Campo property; each entry point
        /// overwrites it with a new dialog before using it.
        /// </summary>
        private static frmTabelaChave form;
        
        public frmTabelaChave()
        {
            InitializeComponent();
            // The designer gives botOk DialogResult.OK, so this handler runs before the dialog
            // closes and can stop it from closing.
            botOk.Click += botOk_Click;
            botCancel.Text = MioResources.Cancel;
            botOk.Text = MioResources.Ok;
            Text = MioResources.Chave;
        }

        private void botOk_Click(object sender, EventArgs e)
        {
            if (!ucTabelaChave1.Campo.CanUpdate())
            {
                // Resetting DialogResult to None keeps the modal dialog open after the warning, so
                // the user can correct the field and try again.
                DialogResult = DialogResult.None;
                MsgBox.Go(MsgTipo.Aviso, ucTabelaChave1.Campo.ErrorMsg(), MsgBots.Ok);
            }
        }

        #endregion

        #region Properties

        public Campo Campo
        {
            get
            {
                return form.ucTabelaChave1.Campo;
            }
            set 
            {
                form.ucTabelaChave1.Campo = value; 
            }
        }

        #endregion

        #region Insert, Update, Delete

        public static Campo Insert(Grupo r, FiltrosParametrosList param)
        {
            // Reading form.Campo makes the control create a fresh Campo already preset as a hidden
            // key. InsertTemp stores it before the dialog opens, so on cancel it is deleted again
            // and null is returned.
            form = new frmTabelaChave();

            //Campo
            form.Campo.InsertTemp();
            //Ucs
            form.ucTabelaChave1.SetGrupo(r);
            form.ucTabelaChave1.SetFiltros(param);
            //Show Form
            if (form.ShowDialog() != DialogResult.OK)
            {
                form.Campo.Delete();
                return null;
            }
            //Return Values 
            form.Campo.deleted = 0;
            // On OK the temporary record is confirmed by clearing deleted and saving it.
            form.Campo.Update();
            return form.Campo;
        }

        public static void ShowReadOnly(Campo r)
        {
            if (MioEnv.InDesignMode) return;

            if (r == null) return;

            //Form
            form = new frmTabelaChave();
            form.Campo = r;
            form.ReadOnly = true;

            //Show
            form.ShowDialog();
        }

        /// <summary>
        /// The control keeps a clone of rec, so the caller's object is untouched on cancel. Only on
        /// OK is the saved clone handed back through the ref parameter.
        /// </summary>
        public static bool Update(ref Campo rec, FiltrosParametrosList param)
        {
            if (rec == null) return false;
            form = new frmTabelaChave();

            //Campo
            form.Campo = rec;

            //Uc
            form.ucTabelaChave1.SetFiltros(param);

            //Show Form
            if (form.ShowDialog() != DialogResult.OK) return false;
            //Return Values

            form.Campo.Update();
            rec = form.Campo;
            return true;
        }

        public static List<object> Delete(List<object> objList)
        {
            if (objList == null) return null;
            List<object> l = new List<object>();
            Campo c;
            for (int i = 0; i < objList.Count; i++)
            {
                c = (Campo)objList[i];
                // Only fields whose Delete succeeds are collected and have CalculaNovoNivel
                // called. CheckErrors receives both the full list and the deleted list. The return
                // value holds just the deleted fields, and a null input returns null.
                if (c.Delete())
                {
                    l.Add(c);
                    c.CalculaNovoNivel();
                }
            }

            //Se nao foi possivel eliminar
            DeleteErrors.CheckErrors(MioResources.Nao_foi_possivel_eliminar_campos_,
                "Nome", objList, l);

            return l;
        }

        #endregion
    }
}

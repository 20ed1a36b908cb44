/*
 * Edits a single Campo in the embedded ucTabelaLinha control through static entry points that
 * build the dialog, show it modally and persist the result. Insert and Update save the Campo and
 * both Fonte objects only after an OK result; ShowReadOnly only displays, and Delete works without
 * a dialog.
 */
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using QuabeLor.Business.Relatorios.Fontes;
using QuabeLor.Business.Relatorios.Campos;
using QuabeLor.Business.Relatorios.Grupos;
using QuabeLor.Business.Relatorios;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Business;
using QuabeLor.Relatorios.FilterForm;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas.Listas {
    public partial class frmTabelaLinha : FormBase {

        /// <summary>
        /// Overwritten by each entry point; the Campo, FonteCampo and FonteLinha properties read
        /// through it, so they address the most recently created dialog, not necessarily the
        /// instance they are called on.
        /// </summary>
        static frmTabelaLinha form;

        public QuabeLor.Business.Relatorios.Campos.Campo Campo {
            get { return form.ucTabelaCampo1.Campo; }
            set { form.ucTabelaCampo1.Campo = value; }
        }

        public Fonte FonteCampo {
            get { return form.ucTabelaCampo1.FonteCampo; }
            set { form.ucTabelaCampo1.FonteCampo = value; }
        }

        public Fonte FonteLinha {
            get { return form.ucTabelaCampo1.FonteLinha; }
            set { form.ucTabelaCampo1.FonteLinha = value; }
        }

        public frmTabelaLinha() {
            InitializeComponent();
            botOk.Click += new EventHandler(botOk_Click);
            botCancel.Text = MioResources.Cancel;
            botOk.Text = MioResources.Ok;
            Text = MioResources.Lista;
        }

        private void botOk_Click(object sender, EventArgs e) {
            // botOk carries DialogResult.OK, so resetting it to None keeps the dialog open while
            // the Campo's error text is shown.
            if (!ucTabelaCampo1.Campo.CanUpdate()) {
                DialogResult = System.Windows.Forms.DialogResult.None;
                MsgBox.Go(MsgTipo.Alerta, ucTabelaCampo1.Campo.ErrorMsg(), MsgBots.Ok);
            }
        }

        public static Campo Insert(Grupo r, FiltrosParametrosList param) {
            form = new frmTabelaLinha();
            // The temporary record is inserted before the group and filters are applied, so a
            // cancel has a record to delete.
            form.Campo.InsertTemp();
            form.ucTabelaCampo1.SetGrupo(r);
            form.ucTabelaCampo1.SetFiltros(param);
            // When the dialog was not confirmed, the temporary record is deleted and null is
            // returned.
            if (form.ShowDialog() != DialogResult.OK)
            {
                form.Campo.Delete();
                return null;
            }
            // The deleted marker is cleared before the Campo and then both Fonte objects are
            // saved.
            form.Campo.deleted = Deleteds.None;
            form.Campo.Update();
            form.FonteCampo.Update();
            form.FonteLinha.Update();
            return form.Campo;
        }

        public static void ShowReadOnly(Campo r) {

            if (MioEnv.InDesignMode)
                return;

            if (r == null)
                return;
            form = new frmTabelaLinha();
            form.Campo = r;
            form.ReadOnly = true;
            form.ShowDialog();
        }

        public static bool Update(ref Campo rec, FiltrosParametrosList param) {
            if (rec == null)
                return false;
            form = new frmTabelaLinha();
            form.Campo = rec;
            form.ucTabelaCampo1.SetFiltros(param);
            // On cancel rec stays untouched; on OK rec receives the saved Campo.
            if (form.ShowDialog() != DialogResult.OK)
                return false;
            form.Campo.Update();
            form.FonteCampo.Update();
            form.FonteLinha.Update();
            rec = form.Campo;
            return true;
        }

        public static List<object> Delete(List<object> objList) {

            if (objList == null)
                return null;

            List<object> removedObjs = new List<object>();

            for (int i = 0; i < objList.Count; i++) {

                // Any element that is not a Campo throws InvalidCastException; only records whose
                // Delete returns true are collected and get CalculaNovoNivel.
                Campo r = (Campo)objList[i];

                if (r.Delete()) {
                    removedObjs.Add(r);
                    r.CalculaNovoNivel();
                }
            }

            // CheckErrors receives the full list alongside the removed subset, with the "Nome"
            // key.
            GLOBAL.DeleteErrors.CheckErrors(MioResources.Nao_foi_possivel_eliminar_campos_, "Nome", objList, removedObjs);
            return removedObjs;
        }


    }
}

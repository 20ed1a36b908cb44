/*
 * Lets the user pick which security profiles are assigned to an operator, and writes the chosen
 * set back to that operator. Run fills the name label and a two-list chooser with the operator's
 * current profiles and all existing profiles, then shows the form modally. Only an OK result
 * rebuilds the operator's profile list from the chooser. The Profiles button opens profile
 * maintenance and then reloads the available profiles.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using QuabeLor.Business;
using QuabeLor.Business.Config;
using QuabeLor.Business.Config.Operadores;
using QuabeLor.Business.Profiles;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Resources;
using QuabeLor.Strings;

namespace Quabelor.SIGE3.Gestor.Seguranca
{
    public partial class frmOperadorProfile : FormBase
    {
        /// <summary>
        /// Operator being edited. Run sets it before the form is shown.
        /// </summary>
        Operador _op;

        protected MioListBoxChoose lb;
        protected MioBotao botOk;
        protected QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
        protected QuabeLor.Forms.Common.MioLabel lNome;
        protected MioBotao botCancel;
        MioBotao botGrupos;
        QuabeLor.Forms.Containers.MioGroupBox mioGroupBox2;
        
        public frmOperadorProfile()
        {
            InitializeComponent();
            InitButtons();
            // The designer captions are replaced here by resource strings, so the visible texts
            // come from MioResources.
            botOk.Text = MioResources.Ok;
            mioGroupBox1.Text = MioResources.Utilizador;
            botCancel.Text = MioResources.Cancel;
            botGrupos.Text = MioResources.Perfis;

            Text = MioResources.Utilizador + " - " + MioResources.PerfisSeguranca;
        }

        void InitButtons()
        {
            botOk.Icone = Resources.GetIcon("icon_ok");
            botCancel.Icone = Resources.GetIcon("Cancel");
        }
        public static DialogResult Run(Operador op)
        {
            // A null operator returns None without creating or showing the form.
            if (op == null) return DialogResult.None;
            frmOperadorProfile frm = new frmOperadorProfile();
            frm._op = op;
            frm.lNome.Text = op.Nome;

            ProfileList pl = ProfileList.GetAll();
            // The chooser gets the operator's current profiles and the full profile list, with
            // DisplayName and ID as the property names it uses.
            frm.lb.InitLists(op.Profiles.AsGeneric, 
                             pl.AsGeneric, "DisplayName", "ID");

            DialogResult r = frm.ShowDialog();
            // Only OK writes back; Cancel or closing the window leaves the operator's profiles
            // unchanged.
            if (r == DialogResult.OK)
                UpdateGrupos(op, frm.lb.Result);
            return r;
        }
        
        private static void UpdateGrupos(Operador op, List<object> list)
        {
            // The new list is bound to the operator's database. Every result item is cast to
            // Profile, and an empty result gives an empty list to SetProfiles.
            ProfileList n = new ProfileList(op.Database);
            for (int i=0; i<list.Count; i++)
                n.Add((Profile)list[i]);
            op.SetProfiles(n);
        }
        
        void RefreshList()
        {
            // Profiles are fetched again, so profiles changed in the maintenance window appear in
            // the chooser.
            lb.RefreshList2(ProfileList.GetAll().AsGeneric);
        }
        void botGrupos_Click(object sender, EventArgs e)
        {
        	lvProfile.ShowAll();
        	RefreshList();
        }
        void botOk_Click(object sender, EventArgs e)
        {
            
        }
    }
}

using System;
using System.Windows.Forms;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business;
using QuabeLor.Security;
using QuabeLor.Strings;
using SecurityNS;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Business.Utilizadores.Acessos;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Acessos
{
    public partial class ivAcessoHoraAlmoco : ItemViewer
    {
        /// <summary>
        /// InitializeComponent must run before the lines below, because they set the text of
        /// checkboxes it creates. The designer's fixed labels are replaced with localized day
        /// abbreviations.
        /// </summary>
        public ivAcessoHoraAlmoco()
            : base()
        {
            InitializeComponent();
            Action = Securities.Acessos.AcessoHoraAlmoco;
            Title = MioResources.AcessoHoraAlmoco;
            chkSeg.Text = MioResources.AbrvSeg;
            chkTer.Text = MioResources.AbrvTer;
            chkQua.Text = MioResources.AbrvQua;
            chkQui.Text = MioResources.AbrvQui;
            chkSex.Text = MioResources.AbrvSex;
            chkSab.Text = MioResources.AbrvSab;
            chkDom.Text = MioResources.AbrvDom;
            btnCancel.Hide(); 
        }

        /// <summary>
        /// Hides the base Item with a typed view. The getter returns null if the base item is not a
        /// Utilizador.
        /// </summary>
        public Utilizador Item
        {
            get { return base.Item as Utilizador; }
            set { base.Item = value; }
        }
        
        /// <summary>
        /// Assign Item's properties to forms controlers
        /// </summary>
        protected override void DataBind()
        {
            // Each day checkbox is bound to the property with the same suffix, e.g. chkSeg to
            // AlmocoSeg. DataBind needs Item and its UtilizadorAnoLectivo to be set.
            base.DataBind();
            chkSeg.Bind(Item.UtilizadorAnoLectivo, "AlmocoSeg");
            chkTer.Bind(Item.UtilizadorAnoLectivo, "AlmocoTer");
            chkQua.Bind(Item.UtilizadorAnoLectivo, "AlmocoQua");
            chkQui.Bind(Item.UtilizadorAnoLectivo, "AlmocoQui");
            chkSex.Bind(Item.UtilizadorAnoLectivo, "AlmocoSex");
            chkSab.Bind(Item.UtilizadorAnoLectivo, "AlmocoSab");
            chkDom.Bind(Item.UtilizadorAnoLectivo, "AlmocoDom");
        }

        public static DialogResult Show(Utilizador user)
        {
            return ShowForm<ivAcessoHoraAlmoco>(user);
        }


        private void chkALL_CheckedChanged(object sender, EventArgs e)
        {
            if (chkALL.Checked)
            {
                chkSeg.Checked = true;
                chkTer.Checked = true;
                chkQua.Checked = true;
                chkQui.Checked = true;
                chkSex.Checked = true;
                chkSab.Checked = true;
                chkDom.Checked = true;
            }
            else
            {
                chkSeg.Checked = false;
                chkTer.Checked = false;
                chkQua.Checked = false;
                chkQui.Checked = false;
                chkSex.Checked = false;
                chkSab.Checked = false;
                chkDom.Checked = false;
            }
        }

        private void chkSeg_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkTer_CheckedChanged(object sender, EventArgs e)
        {


        }

        private void chkQua_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkQui_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkSex_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkSab_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}

/*
 * Item viewer for a security profile that edits only its name. The constructor builds the label
 * and text box by hand on the inherited panel, then sets the security action and title. DataBind
 * lets the base viewer do its own binding first, then binds the box to the Nome property of the
 * current Profile.
 */
using QuabeLor.Business.Profiles;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Strings;

namespace Quabelor.SIGE3.Gestor
{
    /// <summary>
    /// Um perfil de segurança: o nome (as acções do perfil editam-se em tvProfileAction).
    /// </summary>
    public class ivProfile : QuabeLor.Forms.NewForms.ItemViewer
    {
        private CLabel lNome;
        private CTextBox txtNome;

        public ivProfile()
        {
            lNome = new CLabel();
            txtNome = new CTextBox();
            lNome.Location = new System.Drawing.Point(10, 14);
            lNome.AutoSize = true;
            lNome.Text = MioResources.Nome;
            txtNome.Location = new System.Drawing.Point(80, 10);
            txtNome.Size = new System.Drawing.Size(260, 21);
            panel1.Controls.Add(lNome);
            panel1.Controls.Add(txtNome);
            Size = new System.Drawing.Size(360, 120);

            Action = SecurityNS.Securities.Sistema.Profiles;
            Title = MioResources.PerfisSeguranca;
        }

        public Profile Item
        {
            // Null when the held object is not a Profile.
            get { return base.Item as Profile; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            txtNome.Bind(Item, "Nome");
        }
    }
}

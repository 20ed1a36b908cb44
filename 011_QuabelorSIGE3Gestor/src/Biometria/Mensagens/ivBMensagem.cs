/*
 * Edits a single BMensagem in an ItemViewer. The constructor builds the controls and then replaces
 * the title, the icon and the label captions with localized resource strings. DataBind links the
 * name, the message text and the two date pickers to the item's properties. A new item, whose ID
 * is 0, then gets a default window that starts now.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Biometria.Mensagens
{
    public partial class ivBMensagem : Forms.NewForms.ItemViewer
    {
        public ivBMensagem()
        {
            InitializeComponent();

            Title = Strings.MioResources.Mensagem;
            Icon = Resources.Properties.Resources.message;
            mioLabel3.Text = Strings.MioResources.Nome + ":";
            mioLabel2.Text = Strings.MioResources.Fim + ":";
            mioLabel7.Text = Strings.MioResources.Inicio + ":";
            mioLabel1.Text = Strings.MioResources.Mensagem + ":";
        }

        public Business.Biometria.BMensagem Item
        {
            get { return base.Item as Business.Biometria.BMensagem; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            tbNome.Bind(Item, "Nome");
            tbMensagem.Bind(Item, "Mensagem");

            dpInicio.Bind(Item, "DataInicio");
            dpFim.Bind(Item, "DataFim");

            // These values are assigned after the Bind calls, to a new message only: a stored one
            // keeps its dates.
            if (Item.ID == 0)
            {
                dpInicio.Value = DateTime.Now;
                // The end is taken from the picker's value rather than from a second DateTime.Now
                // call, so the window is exactly 24 hours long. For example, 09:00:00 gives
                // 09:00:00 on the next day.
                dpFim.Value = dpInicio.Value.AddDays(1);
            }
        }

        
    }
}

/*
 * A fixed tool-window dialog lists detail lines beside a 48-pixel warning icon, with an OK button
 * that closes it. Go builds the dialog, sets its translated title, fills in the icon and the list,
 * then shows it modally and returns once the user closes it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms.Common;

using QuabeLor.Forms.FormBases;

using QuabeLor.Strings;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.Resources;


namespace QuabeLor.Forms.Msgboxs
{
    public partial class MsgBoxError : Form
    {
        public MsgBoxError()
        {
            InitializeComponent();
            Load += new EventHandler(MsgBoxError_Load);
        }

        void MsgBoxError_Load(object sender, EventArgs e)
        {
            // The caption comes from the resource string on Load, replacing the designer's empty
            // text.
            mioBotao1.Text = MioResources.Ok;
        }

        public static void Go(string title, List<string> details)
        {
            MsgBoxError m = new MsgBoxError();
            m.Text = FormsTranslator.Translate(title);
            m.LoadIcon();
            m.LoadDetails(details);
            m.ShowDialog();
        }

        private void LoadIcon()
        {
            
            pbType.Image = BitmapCache.GetBitmap(Resources.Resources.GetIcon("icon_msg_warning"), 48);
        }

        private void LoadDetails(List<string> details)
        {
            foreach (string x in details)
                lbDetails.Items.Add(x);
        }
    }
}

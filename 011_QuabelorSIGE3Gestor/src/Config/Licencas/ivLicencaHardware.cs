/*
 * Editor for a single hardware licence. The key text box is bound to Chave, and the combo is bound
 * to HardwareTipo and offers only three hardware types. The constructor sets the title and the
 * security action that guards the editor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Business.Licences;
using QuabeLor.Forms.NewForms;
using QuabeLor.Hardware;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Config.Licencas
{
    public partial class ivLicencaHardware : ItemViewer
    {
        public ivLicencaHardware()
        {
            InitializeComponent();
            Title = QuabeLor.Strings.MioResources.Licenca;
            Action = SecurityNS.Securities.Sistema.ConfiguracaoSistema.LicencaHardware;

            lChave.Text = QuabeLor.Strings.MioResources.Chave;
        }

        public LicencaHardware Item
        {
            // Returns null when the base item is not a LicencaHardware.
            get { return base.Item as LicencaHardware; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            tbChave.Bind(Item, "Chave");

            Array values = Enum.GetValues(typeof(HardwareTipos));

            // Only these three HardwareTipos are offered in the combo. Other enum values cannot be
            // chosen here.
            List<HardwareTipos> array = new List<HardwareTipos>();
            array.Add(HardwareTipos.Hardlock);
            array.Add(HardwareTipos.USBEMIT);
            array.Add(HardwareTipos.USBRFID);
            cbHardwareTipos.Bind(Item, "HardwareTipo", HardwareTiposT.ToString, array);
        }
    }
}

/*
 * Lets the user pick one of the printer names returned by Impressoras.GetAll. ShowSelect wraps
 * each name in a PrintersName, collects the wrappers in a PrintersNameList and opens this list
 * viewer through the generic ShowSelect. DataBind adds a single Nome column, filled from the
 * wrapper's Nome property. lvImpressoras.AutoImpressoras uses the name chosen here to create new
 * printer records.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using QuabeLor;
using QuabeLor.Data;
using QuabeLor.Business;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources;
using QuabeLor.Sige3.Business;
using QuabeLor.Resources.Properties;
using QuabeLor.Hardware.Printers;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Forms.NewForms.CommonControls;

namespace QuabeLor.SIGE3.Gestor.PaperCut
{
    /// <summary>
    /// List of printer-name wrappers. AsGeneric builds a new List&lt;object&gt; on each read,
    /// holding the same items in the same order.
    /// </summary>
    public class PrintersNameList : List<PrintersName>
    {
        public List<object> AsGeneric { get { return GetAsGeneric(); } }

        private List<object> GetAsGeneric()
        {
            List<object> rv = new List<object>();
            for (int i = 0; i < this.Count; i++) rv.Add(this[i]);
            return rv;
        }
    }
    /// <summary>
    /// Read-only wrapper around one printer name. It exposes the name as the Nome property that the
    /// grid column reads.
    /// </summary>
    public class PrintersName
    {
        private string _nome;

        public PrintersName(string nome)
        {
            _nome = nome;
        }

        public string Nome { get { return _nome; } }
    }

    public partial class lvChooseImpressora : ListViewer
    {
        public lvChooseImpressora()
        {
            InitializeComponent();

            btnSelect.Text = QuabeLor.Strings.MioResources.Seleccionar;
            btnFechar.Text = QuabeLor.Strings.MioResources.Fechar;
            btnAlterar.Text = QuabeLor.Strings.MioResources.Alterar;
            btnAcrescentar.Text = QuabeLor.Strings.MioResources.Novo;
            btnApagar.Text = QuabeLor.Strings.MioResources.Apagar;

            this.Action = SecurityNS.Securities.Sistema.Rede.Impressoras;
            this.Title = QuabeLor.Strings.MioResources.SeleccionarImpressoras;
        }

        protected override void DataBind()
        {
            base.DataBind();

            AddColumn("Nome", QuabeLor.Strings.MioResources.Nome, 10);
        }

        /// <summary>
        /// Builds a new list on every call, one wrapper per name, in the order GetAll returns them.
        /// If GetAll returns no names, the dialog opens on an empty list.
        /// </summary>
        public static PrintersName ShowSelect()
        {
            PrintersNameList list = new PrintersNameList();

            String[] impressoras = Impressoras.GetAll();

            foreach (String impressora in impressoras) list.Add(new PrintersName(impressora));

            return ShowSelect<lvChooseImpressora, PrintersName>(list);
        }
    }
}

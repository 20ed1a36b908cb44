using System;
using System.Windows.Forms;

using QuabeLor.Forms;

using QuabeLor.SIGE3.Gestor;
using QuabeLor.Business.Ocorrencias;

using QuabeLor.Strings;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business;

using QuabeLor.Copyright;
using QuabeLor.Data;


namespace QuabeLor.SIGE3.Gestor.Ocorrencias
{
    public partial class frmEntradaSemCartao : Dialog
    {
        
    //  Método construtor da janela de registo de entrada sem cartão

        public frmEntradaSemCartao()
        {
            InitializeComponent();
            // Stops here in the designer, so resource texts, default dates and the list method
            // apply only at run time.
            if (QuabeLor.MioEnv.InDesignMode) return;  
            cbPesquisar.Text = MioResources.Pesquisar;         // Texto do Botão Pesquisar
            cLabel1.Text = MioResources.IntervaloDe + " ";     // Texto do label do Intervalo começando em:
            cLabel2.Text = MioResources.A;                     // Texto do label do Intervalo terminando em:
          
            Lista.Title = MioResources.EntradasSemCartao;      // Título da lista
            Text = MioResources.RegistoDeEntradaSemCartao;     // Título (cabeçalho) da janela
            // Last seven days with the time kept: opening at 10:00 on the 15th gives 10:00 on the
            // 8th to 10:00 on the 15th.
            dpInicio.Value = DateTime.Now.AddDays(-7);
            dpFim.Value = DateTime.Now;
            
            // Must be set before the first Refresh in OnLoad, which calls GetList.
            Lista.SetListMethod(GetList);

        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Lista.Refresh((IDBEntityBase)null);
        }
    
        private void cbPesquisar_Click(object sender, EventArgs e)
        {
            // GetList reads the pickers, so a new range shows only after this refresh.
            Lista.Refresh((IDBEntityBase)null);
        }

        /// <summary>
        /// Pesquisa as entradas sem cartão registadas entre as datas introduzidas em gbdata.
        /// </summary>
        /// <returns>Retorna a lista de entradas sem cartão</returns>
        private OcorrenciaSemCartaoList GetList()
        {
            OcorrenciaSemCartaoList scl = new OcorrenciaSemCartaoList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            scl.SelectEntreDatas(dpInicio.Value, dpFim.Value);
            return scl;
        }

        public static DialogResult Run()
        {
            frmEntradaSemCartao f = new frmEntradaSemCartao();
            return f.ShowDialog();
        }


    }
}

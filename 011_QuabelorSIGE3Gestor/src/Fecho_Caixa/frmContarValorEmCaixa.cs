/*
 * Lets a user count cash by denomination, from 0.01 to 500, plus single amounts for cheques, MB
 * and senhas, and turns the entries into a FechoCaixaNumerarioList. The list-taking constructor
 * loads existing entries into the controls and then swaps Numerario for an empty list, so the OK
 * click rebuilds it only from what the controls show. Run(list) opens it for editing and returns
 * the rebuilt list on OK, or null otherwise. Run(FechoCaixa) loads the stored entries of a closing
 * and shows them read-only.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Business.Documentos.FechosCaixa;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Gestor.Fecho_Caixa
{
    public partial class frmContarValorEmCaixa : Dialog
    {
        FechoCaixa FechoCaixa;


        public frmContarValorEmCaixa()
        {
            InitializeComponent();


            Numerario = new FechoCaixaNumerarioList(Sige3AppBase.Database);
        }

        public FechoCaixaNumerarioList Numerario { get; private set; }

        /// <summary>
        /// Set only when the constructor receives a non-null FechoCaixa; the OK handler then adds
        /// nothing to Numerario.
        /// </summary>
        private bool JustView = false;
        public frmContarValorEmCaixa(FechoCaixa fechoCaixa, FechoCaixaNumerarioList numerario)
        {
            if (fechoCaixa != null)
                JustView = true;

            Numerario = numerario;
            FechoCaixa = fechoCaixa;
            InitializeComponent();
            // A null list is replaced by an empty one, so the loop below simply finds nothing to
            // load.
            if (Numerario == null)
                Numerario = new FechoCaixaNumerarioList(Sige3AppBase.Database);

            foreach (var item in Numerario)
            {
                switch (item.Tipo)
                {
                    case FechoCaixaNumerarioTipos.MB:
                        txtMB.Value = item.Moeda;
                        break;
                    case FechoCaixaNumerarioTipos.Cheques:
                        txtCheques.Value = item.Moeda;
                        break;
                    case FechoCaixaNumerarioTipos.Senhas:
                        txtSenhas.Value = item.Moeda;
                        break;
                    default:
                        // Denominations are matched by cents: Moeda 0.5 gives 50 and fills nud050,
                        // and Moeda 2 gives 200 and fills nud200. The cast truncates, and a value
                        // that matches no case is not shown in any control.
                        switch ((int)(item.Moeda * 100))
                        {
                            case 1:
                                nud001.Value = item.Quantidade;
                                break;
                            case 2:
                                nud002.Value = item.Quantidade;
                                break;
                            case 5:
                                nud005.Value = item.Quantidade;
                                break;
                            case 10:
                                nud010.Value = item.Quantidade;
                                break;
                            case 20:
                                nud020.Value = item.Quantidade;
                                break;
                            case 50:
                                nud050.Value = item.Quantidade;
                                break;
                            case 100:
                                nud100.Value = item.Quantidade;
                                break;
                            case 200:
                                nud200.Value = item.Quantidade;
                                break;
                            case 500:
                                nud500.Value = item.Quantidade;
                                break;
                            case 1000:
                                nud1000.Value = item.Quantidade;
                                break;
                            case 2000:
                                nud2000.Value = item.Quantidade;
                                break;
                            case 5000:
                                nud5000.Value = item.Quantidade;
                                break;
                            case 10000:
                                nud10000.Value = item.Quantidade;
                                break;
                            case 20000:
                                nud20000.Value = item.Quantidade;
                                break;
                            case 50000:
                                nud50000.Value = item.Quantidade;
                                break;
                        }
                        break;
                }
            }
            // Starting empty here means the OK handler does not add the loaded entries a second
            // time on top of the ones it rebuilds from the controls.
            Numerario = new FechoCaixaNumerarioList(Sige3AppBase.Database);


        }

        private void mioBotao1_Click(object sender, EventArgs e)
        {
            // In read-only mode the click still closes the dialog through the button's
            // DialogResult, but Numerario stays empty.
            if (JustView)
                return;



            Insert(0.01M, nud001);
            Insert(0.02M, nud002);
            Insert(0.05M, nud005);
            Insert(0.1M, nud010);
            Insert(0.2M, nud020);
            Insert(0.5M, nud050);
            Insert(1M, nud100);
            Insert(2M, nud200);
            Insert(5M, nud500);
            Insert(10M, nud1000);
            Insert(20M, nud2000);
            Insert(50M, nud5000);
            Insert(100M, nud10000);
            Insert(200M, nud20000);
            Insert(500M, nud50000);


            Insert(txtCheques, FechoCaixaNumerarioTipos.Cheques);
            Insert(txtMB, FechoCaixaNumerarioTipos.MB);
            Insert(txtSenhas, FechoCaixaNumerarioTipos.Senhas);




        }
        /// <summary>
        /// A count of zero adds no entry. Otherwise one entry holds the face value and the count;
        /// for example, 3 in nud050 adds 0.5 with quantity 3.
        /// </summary>
        private void Insert(decimal valor, CNumericUpAndDownInt nud)
        {
            if (nud.Value != 0)
                Numerario.Add(FechoCaixaNumerario.InsertMoney(valor, (int)nud.Value));
        }

        /// <summary>
        /// These controls hold an amount rather than a count, so the amount is stored as the value
        /// with quantity 1 and the given type.
        /// </summary>
        private void Insert(CNumericUpAndDown nud, FechoCaixaNumerarioTipos tipo)
        {
            if (nud.Value != 0)
                Numerario.Add(FechoCaixaNumerario.InsertMoney(nud.Value, 1, tipo));
        }

        public static FechoCaixaNumerarioList Run(FechoCaixaNumerarioList numerario)
        {
            var frm = new frmContarValorEmCaixa(null, numerario);
            // The returned list is the one built by the OK click, not the list passed in, which is
            // only used to prefill the controls.
            if (frm.ShowDialog() == DialogResult.OK)
                return frm.Numerario;
            return null;

        }

        internal static void Run(FechoCaixa FechoCaixa)
        {
            // When FechoCaixa is not null the dialog opens read-only, and its result is not used.
            var frm = new frmContarValorEmCaixa(FechoCaixa, FechoCaixaNumerarioList.GetByFechoCaixa(FechoCaixa));
            frm.ShowDialog();
        }
    }
}

/*
 * Edits one UtilizadorGrupoAcessos, whose only field on screen is an access point picked from an
 * AcessoPontoList combo bound to refPontoAcesso. Save refuses to go on until a point is chosen and
 * otherwise hands over to the base save.
 */
using System;
using System.Windows.Forms;

using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.TempoIO;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.TempoIO
{
    public partial class ivUtilizadorGrupoAcessos : ItemViewer
    {
        // ========================================
        // -- Construtores
        // ========================================
        public ivUtilizadorGrupoAcessos()
            : base()
        {
            InitializeComponent();

            Action = Securities.Utilizadores.GrupoUtilizadores;
            Title = MioResources.PontoAcesso;
        }

        // ========================================
        // -- Métodos
        // ========================================
        protected override void DataBind()
        {
            base.DataBind();

            this.cmbPontosAcesso.Bind<AcessoPontoList>(Item, "refPontoAcesso");
        }

        // ========================================
        // -- Properties
        // ========================================
        public UtilizadorGrupoAcessos Item
        {
            get { return base.Item as UtilizadorGrupoAcessos; }
            set { base.Item = value; }
        }

        public override Result Save()
        {
            // SelectedIndex is -1 when nothing is picked, and this combo has CanHaveNull false, so
            // it offers no empty entry. In that case an error Result is returned and base.Save is
            // not called.
            if (this.cmbPontosAcesso.SelectedIndex < 0)
                return Result.Error(MioResources.Erro + ": " + MioResources.ENecessarioEscolherPontoAcesso);

            return base.Save();
        }
    }
}

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business.Entidades;

namespace QuabeLor.SIGE3.Gestor.Config.Entidades
{
    public partial class ivCicloEstablecimento : QuabeLor.Forms.NewForms.ItemViewer
    {
        public ivCicloEstablecimento()
        {
            InitializeComponent();

            Action = SecurityNS.Securities.Sistema.ConfiguracaoSistema.Estabelecimento;

            Title = "CAE";
            Icon = QuabeLor.Resources.Properties.Resources.entidade;



            lEstablecimento.Text = QuabeLor.Strings.MioResources.Estabelecimento;
            lCiclo.Text = QuabeLor.Strings.MioResources.Ciclo;
        }

        public QuabeLor.Business.Config.CicloEstablecimento Item
        {
            get { return base.Item as QuabeLor.Business.Config.CicloEstablecimento; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            tCAE.Bind(Item, "CAE");
            // Both combos get the same two placeholder options ahead of the loaded rows. See the
            // list builders below.
            cEstablecimento.Bind<QuabeLor.Business.Entidades.EstablecimentoList>(Item, "refEstablecimento", GetEstablecimentos());
            cCiclo.Bind<QuabeLor.Business.Turmas.Ciclos.TurmaCicloList>(Item, "refTurmaCiclo", GetCiclos());
        }

        /// <summary>
        /// Builds the establishment choices: "all" with ID 0, then "none" with ID -1, then every
        /// establishment from SelectAll. Real rows must use other IDs, or they would be confused
        /// with these placeholders.
        /// </summary>
        private EstablecimentoList GetEstablecimentos()
        {
            var list = new QuabeLor.Business.Entidades.EstablecimentoList(QuabeLor.Sige3.Business.Sige3AppBase.Database);

            var op3 = new QuabeLor.Business.Entidades.Establecimento(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            op3.Nome = QuabeLor.Strings.MioResources.Todos;
            op3.ID = 0;

            list.Add(op3);

            var op4 = new QuabeLor.Business.Entidades.Establecimento(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            op4.Nome = Strings.MioResources.Nenhum;
            op4.ID = -1;
            list.Add(op4);

            // The rows are loaded into a separate list and then appended, so the two placeholders
            // stay first in the list given to the combo.
            var list2 = new QuabeLor.Business.Entidades.EstablecimentoList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            list2.SelectAll();
            list.AddRange(list2);

            return list;
        }
        /// <summary>
        /// Same layout as GetEstablecimentos, but for cycles: ID 0 for all, -1 for none, then every
        /// cycle.
        /// </summary>
        private QuabeLor.Business.Turmas.Ciclos.TurmaCicloList GetCiclos()
        {
            var list = new QuabeLor.Business.Turmas.Ciclos.TurmaCicloList(QuabeLor.Sige3.Business.Sige3AppBase.Database);

            var op3 = new QuabeLor.Business.Turmas.Ciclos.TurmaCiclo(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            op3.Nome = QuabeLor.Strings.MioResources.Todos;
            op3.ID = 0;

            list.Add(op3);

            var op4 = new QuabeLor.Business.Turmas.Ciclos.TurmaCiclo(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            op4.Nome = Strings.MioResources.Nenhum;
            op4.ID = -1;
            list.Add(op4);

            var list2 = new QuabeLor.Business.Turmas.Ciclos.TurmaCicloList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            list2.SelectAll();
            list.AddRange(list2);

            return list;
        }

    }
}

/*
 * Provides the edit view for a CicloEstablecimento record, which links a CAE text value to an
 * establishment and a cycle. The constructor sets the security action, title, icon and localized
 * labels, and DataBind then ties the CAE box and both combos to properties of Item. The combo
 * choices come from GetEstablecimentos and GetCiclos. Each builds a fresh list that starts with
 * two placeholder entries, ID 0 for "all" and ID -1 for "none", followed by every row loaded from
 * the shared application database.
 */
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

            // Uses the same establishment configuration permission as ivEstablecimento.
            Action = SecurityNS.Securities.Sistema.ConfiguracaoSistema.Estabelecimento;

            Title = "CAE";
            Icon = QuabeLor.Resources.Properties.Resources.entidade;



            lEstablecimento.Text = QuabeLor.Strings.MioResources.Estabelecimento;
            lCiclo.Text = QuabeLor.Strings.MioResources.Ciclo;
        }

        public QuabeLor.Business.Config.CicloEstablecimento Item
        {
            // Yields null when the base item is not a CicloEstablecimento, so DataBind relies on a
            // matching record having been assigned.
            get { return base.Item as QuabeLor.Business.Config.CicloEstablecimento; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            tCAE.Bind(Item, "CAE");
            // The choice lists are rebuilt on every call, so each rebind queries the database
            // again for both lists.
            cEstablecimento.Bind<QuabeLor.Business.Entidades.EstablecimentoList>(Item, "refEstablecimento", GetEstablecimentos());
            cCiclo.Bind<QuabeLor.Business.Turmas.Ciclos.TurmaCicloList>(Item, "refTurmaCiclo", GetCiclos());
        }

        private EstablecimentoList GetEstablecimentos()
        {
            var list = new QuabeLor.Business.Entidades.EstablecimentoList(QuabeLor.Sige3.Business.Sige3AppBase.Database);

            var todos = new QuabeLor.Business.Entidades.Establecimento(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            todos.Nome = QuabeLor.Strings.MioResources.Todos;
            // ID 0 and ID -1 set the two placeholders apart from loaded rows, whose IDs come from
            // the database.
            todos.ID = 0;

            list.Add(todos);

            var nenhum = new QuabeLor.Business.Entidades.Establecimento(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            nenhum.Nome = Strings.MioResources.Nenhum;
            nenhum.ID = -1;
            list.Add(nenhum);

            var establecimentos = new QuabeLor.Business.Entidades.EstablecimentoList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            // Rows are loaded into a separate list and then appended, so the two placeholders stay
            // ahead of them in the list.
            establecimentos.SelectAll();
            list.AddRange(establecimentos);

            return list;
        }
        private QuabeLor.Business.Turmas.Ciclos.TurmaCicloList GetCiclos()
        {
            // Follows the same pattern as GetEstablecimentos: ID 0 for all, ID -1 for none, then
            // every TurmaCiclo row.
            var list = new QuabeLor.Business.Turmas.Ciclos.TurmaCicloList(QuabeLor.Sige3.Business.Sige3AppBase.Database);

            var todos = new QuabeLor.Business.Turmas.Ciclos.TurmaCiclo(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            todos.Nome = QuabeLor.Strings.MioResources.Todos;
            todos.ID = 0;

            list.Add(todos);

            var nenhum = new QuabeLor.Business.Turmas.Ciclos.TurmaCiclo(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            nenhum.Nome = Strings.MioResources.Nenhum;
            nenhum.ID = -1;
            list.Add(nenhum);

            var ciclos = new QuabeLor.Business.Turmas.Ciclos.TurmaCicloList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            ciclos.SelectAll();
            list.AddRange(ciclos);

            return list;
        }

    }
}

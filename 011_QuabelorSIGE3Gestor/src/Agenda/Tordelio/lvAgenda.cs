/*
 * Shared list screen for agenda entries of a single AgendaTipos value, which the per-type
 * subclasses reuse. ShowAll stores the type in a static field before opening the list. The loader
 * lambda, the column choice in DataBind and CreateItem all read that field, so it must be set
 * before the viewer is built. Each row opens in ivAgenda.
 */
using QuabeLor.Business;
using QuabeLor.Business.Agenda;
using static QuabeLor.Business.MioApplication;
using static QuabeLor.Business.MioApplication.SIGE.POS;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms;
using QuabeLor.Security;
using QuabeLor.Business.Menus;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using System.Windows.Forms;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Agenda.Tordelio
{
    public partial class lvAgenda : ListViewer
    {
        public lvAgenda()
        {
            InitializeComponent();
            SetViewerType<ivAgenda>();
            // With self-service meals, creating, editing and deleting are locked for every
            // operator except QuabeLor ones.
            if (SIGE.POS.Params.TipoDeRefeicoes == TipoRefeicoes.Autoatendimento && !Operador.IsQuabeLor)
            {
                CanEdit = false;
                CanNew = false;
                CanDelete = false;
            }
        }

        protected override void DataBind()
        {
            base.DataBind();
            // QuiosqueVD rows get two 50-wide columns, one for start time and one for end time.
            // Every other type gets one 100-wide processing-time column.
            if (type == AgendaTipos.QuiosqueVD)
            {
                AddColumn("HoraLeituraTM", MioResources.HoraInicio, 50);
                AddColumn("HoraLeituraFTM", MioResources.HoraFim, 50);
            }
            else
                AddColumn("HoraLeituraTM", MioResources.HoraProcessamento, 100);
        }

        /// <summary>
        /// Because this field is static, it holds one value for all lvAgenda instances, and each
        /// ShowAll call overwrites it.
        /// </summary>
        static AgendaTipos type;
        public static DialogResult ShowAll<T>(AgendaTipos tipo)
            where T : lvAgenda, new()
        {
            type = tipo;
            // The lambda reads the field, not the tipo parameter, at the moment the list loads.
            return ListViewer.Show<T>(() => AgendasList.GetByTipo(type), null, "");
        }

        public override IDBEntityBase CreateItem()
        {

            Agendas a = new Agendas(Sige3AppBase.Database);
            // A new entry takes the current list's type, so it matches the GetByTipo filter when
            // the list reloads.
            a.Tipo = type;
            return a;
        }
    }
}

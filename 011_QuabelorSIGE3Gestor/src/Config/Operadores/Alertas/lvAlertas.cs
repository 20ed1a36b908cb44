/*
 * Lists operator alerts and opens ivAlerta to edit each row. The list shows one Tipo column.
 * CreateItem attaches new alerts to the parent operator when a ParentObject exists. ShowAll opens
 * every alert, while ShowByOperador opens only the alerts loaded from one operator through
 * GetAlertas.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Data;
using QuabeLor.Business.Config.Operadores;
using QuabeLor.Business;
using QuabeLor.BusinessLayer.Enums;
using QuabeLor.Forms.Common;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Config.Aplicacoes.Operadores;
using QuabeLor.Business.Config.Aplicacoes;

namespace QuabeLor.SIGE3.Gestor.Config.Operadores.Alertas
{
    public partial class lvAlertas : QuabeLor.Forms.NewForms.ListViewer
    {

        #region Construtores

        public lvAlertas()
        {
            InitializeComponent();

            //Informa o formulario para operar de filho.
            SetViewerType<ivAlerta>();

            //Configuração obrigatoria
            Action = SecurityNS.Securities.Sistema.ConfiguracaoSistema.SegurancaOperador;
            // Sets the window icon from the shared resource named "alarmclock".
            Icon = QuabeLor.Resources.Resources.GetIcon("alarmclock");
            Title = QuabeLor.Strings.MioResources.Alertas;
        }

        #endregion

        #region Métodos

        protected override void DataBind()
        {
            base.DataBind();
            // Adds a 100-wide Tipo column whose enum values are displayed through the same
            // EnumList provider that the editor's combo uses.
            AddColumn<OperadorAlertaTipos>("Tipo", QuabeLor.Strings.MioResources.Tipo, 100, EnumList.GetOperadorAlertaTipos);
        }

        /// <summary>
        /// A new alert is linked to the parent operator through its ID when there is a
        /// ParentObject. The cast yields null if the base creates another type.
        /// </summary>
        public override IDBEntityBase CreateItem()
        {
            OperadorAlerta job = base.CreateItem() as OperadorAlerta;
            // Without a parent, as in ShowAll, the new alert keeps whatever refoperador the base
            // item had.
            if (ParentObject != null)
                job.refoperador = ParentObject.ID;
            return job;
        }

        #endregion

        #region Métodos Estáticos

        public static System.Windows.Forms.DialogResult ShowAll()
        {
            // Opens the list over an OperadorAlertaList, without a parent operator.
            return ShowAll<lvAlertas, OperadorAlertaList>();
        }

        public static System.Windows.Forms.DialogResult ShowByOperador(Operador op)
        {
            // The lambda loads the list from the operator through GetAlertas. op is passed twice
            // and an empty string last, and Show defines the roles of these arguments.
            return Show<lvAlertas, Operador>(p => p.GetAlertas(), op, op, "");
        }

        #endregion
    }
}

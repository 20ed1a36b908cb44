/*
 * List viewer over AcessoLotacaoGrupoUtilizador records, showing each group name with its Lotacao
 * value and opening ivLotacaoGrupo for a single item. Two static entry points show it: one for
 * every record and one for the records of a given user group.
 */
using QuabeLor.Business;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Resources.Properties;
using QuabeLor.Security;
using QuabeLor.SIGE3.Gestor.Acessos.LotacaoLocais.Locais;
using QuabeLor.Strings;
using System;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Acessos.LotacaoLocais
{
    public partial class lvLotacaoGrupo : ListViewer
    {
        /// <summary>
        /// Construtor
        /// </summary>
        public lvLotacaoGrupo()
        {
            InitializeComponent();
            // Makes ivLotacaoGrupo the viewer opened for individual items of this list.
            this.SetViewerType<ivLotacaoGrupo>();

            this.Title = MioResources.LotacaoGrupos;
            this.Action = SecurityNS.Securities.Acessos.LotacaoGrupo;

        }

        /// <summary>
        /// Preenche colunas da lista.
        /// </summary>
        protected override void DataBind()
        {
            base.DataBind();
            // Each column binds by property name, both with width 50.
            this.AddColumn("GrupoNome", MioResources.Nome, 50);
            this.AddColumn("Lotacao", MioResources.Lotacao, 50);
        }
        

        /// <summary>
        /// Cria o grupo 
        /// </summary>
        /// <returns></returns>
        public override IDBEntityBase CreateItem()
        {
            var n = base.CreateItem();
            // When the list was opened under a parent object, the new item is tied to it by
            // copying the parent's ID into refGrupoUtilizador.
            if (ParentObject != null)
                (n as AcessoLotacaoGrupoUtilizador).refGrupoUtilizador = ParentObject.ID;
            return n;
        }

        /// <summary>
        /// Mostra a lotação de todos os grupos
        /// </summary>
        /// <returns></returns>
        public static DialogResult ShowAll()
        {
            return ShowAll<lvLotacaoGrupo, AcessoLotacaoGrupoUtilizadorList>();
        }

        /// <summary>
        /// Mostra o valar dos grupos
        /// </summary>
        /// <param name="ug"></param>
        /// <returns></returns>
        public static DialogResult ShowbyGrupo(Business.Utilizadores.Grupos.UtilizadorGrupo ug)
        {
            // The same group object ug fills both of Show's last two parameters, with GetbyGrupo
            // passed before them.
            return Show<lvLotacaoGrupo, Business.Utilizadores.Grupos.UtilizadorGrupo>(
                AcessoLotacaoGrupoUtilizadorList.GetbyGrupo, ug, ug);
        }        
    }
}

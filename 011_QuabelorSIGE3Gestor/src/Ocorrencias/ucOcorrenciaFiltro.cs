/*
 * Provides a search bar for an incident list. It fills a year combo and a filter-kind combo, and
 * shows either a text box or a class combo depending on the filter kind. On Ok it runs the
 * matching query, and each query passes its result through GetListaDiretorTurma, which may drop
 * incidents based on the operator's rights. The result is kept in lista and handed to the parent,
 * which the code casts to lvOcorrencia. On load it does the same with every incident of the active
 * year, unless the parent hides the search.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using QuabeLor;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.Ocorrencias;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using SecurityNS;
using QuabeLor.Types.Enums;
using QuabeLor.Business;
using QuabeLor.Forms.Containers;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Ocorrencias {
    public partial class ucOcorrenciaFiltro : UserControl {
        public enum OcorrenciasFiltros {
            Todos,
            Turma,
            Nome,
            Processo
        }

        /// <summary>
        /// Holds the last query result. It is null when a query rejects its input: empty or
        /// non-numeric text, no class, no year, or an unknown process number.
        /// </summary>
        IEnumerable lista;


        /// <summary>
        /// In design mode the constructor returns before InitializeComponent, so the designer never
        /// reaches the database calls in DataBind. AtribuirNomes and DataBind must come after
        /// InitializeComponent because they use its controls.
        /// </summary>
        public ucOcorrenciaFiltro() {
            if ( MioEnv.InDesignMode )
                return;

            InitializeComponent();
            AtribuirNomes();

            DataBind();

        }

        private void AtribuirNomes() {
            lblAnoLetivo.Text = MioResources.AnoLectivo;
            lblFiltros.Text = MioResources.Filtro;
            btnOk.Text = MioResources.Pesquisar;
        }

        private void DataBind() {
            cBoxAnoLetivo.DataSource = AnoLectivoList.SelectAll(Sige3AppBase.Database);
            cBoxAnoLetivo.DisplayMember = "Nome";
            cBoxAnoLetivo.SelectedItem = AnoLectivo.GetActivo();

            cBoxFiltros.DataSource = EnumData.GetEnumList<OcorrenciasFiltros>( FiltroToString );
            cBoxFiltros.DisplayMember = "Nome";
            cBoxFiltros.SelectedItem = OcorrenciasFiltros.Todos;
        }

        /// <summary>
        /// The text box and cBoxPesquisa sit at the same position (357,14), so each case shows at
        /// most one of them, plus lblNomeFiltro labelled for that filter kind.
        /// </summary>
        private void cBoxFiltros_SelectedIndexChanged( object sender, EventArgs e ) {
            var selectedIndex = cBoxFiltros.GetSelected<OcorrenciasFiltros>();

            switch((OcorrenciasFiltros)selectedIndex ) {
                    
                    case OcorrenciasFiltros.Turma :
                    txtBoxPesquisa.Visible = false;
                    cBoxPesquisa.Visible = true;
                    lblNomeFiltro.Visible = true;
                    lblNomeFiltro.Text = MioResources.Turma;

                    // The class list is reloaded from the database each time Turma is chosen,
                    // sorted by GetTurmas.
                    cBoxPesquisa.DataSource = GetTurmas();
                    cBoxPesquisa.DisplayMember = "NomeAno";
                    cBoxPesquisa.Refresh();


                    break;
                case OcorrenciasFiltros.Nome :

                    txtBoxPesquisa.Visible = true;
                    cBoxPesquisa.Visible = false;
                    lblNomeFiltro.Visible = true;
                    lblNomeFiltro.Text = MioResources.Nome;

                    break;
                case OcorrenciasFiltros.Processo :
                    txtBoxPesquisa.Visible = true;
                    cBoxPesquisa.Visible = false;
                    btnOk.Visible = true;
                    lblNomeFiltro.Visible = true;
                    lblNomeFiltro.Text = MioResources.Processo;
                    break;
                default:
                    txtBoxPesquisa.Visible = false;
                    cBoxPesquisa.Visible = false;
                    lblNomeFiltro.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Reads the input control that matches the chosen filter kind and replaces lista with the
        /// result, which may be null.
        /// </summary>
        private void btnOk_Click( object sender, EventArgs e ) {
            AnoLectivo al = cBoxAnoLetivo.GetSelected<AnoLectivo>();
            switch (cBoxFiltros.GetSelected<OcorrenciasFiltros>()) {
                case OcorrenciasFiltros.Nome :
                    lista = GetByNome(al, txtBoxPesquisa.Text);
                    break;
                case OcorrenciasFiltros.Processo :
                    lista = GetListByProcesso(al);
                    break;
                case OcorrenciasFiltros.Turma :
                    lista = GetByTurma(al, cBoxPesquisa.GetSelected<Turma>());
                    break;
                default:
                    lista = GetTodosByAno(al);
                    break;
            }
            
            ((lvOcorrencia)Parent).SetList(ListaOc);

            // The parent receives the list through ListaOc before it is refreshed.
            Parent.Refresh();

        }

        /// <summary>
        /// Parses the text as a student process number and keeps that student's incidents for the
        /// given year; a null year keeps all years. For example, "123" becomes 123, while "12a"
        /// fails TryParse and returns null.
        /// </summary>
        private OcorrenciaList GetListByProcesso(AnoLectivo al) {
            if ( string.IsNullOrEmpty( txtBoxPesquisa.Text ) )
                return null;

            long processo;
            if ( !long.TryParse( txtBoxPesquisa.Text, out processo ) )
                return null;

            Utilizador u = Utilizador.GetByProcessoTipo( processo, (int)UtilizadorTipos.Aluno);
            if ( u != null ) {
                OcorrenciaList oListRet = new OcorrenciaList( Sige3AppBase.Database );
                foreach ( Ocorrencia o in OcorrenciaList.GetByUtilizador(u) ) {
                    if ( al == null || o.AnoLetivo.ID == al.ID )
                        oListRet.Add( o );
                }
                return GetListaDiretorTurma( oListRet );
            }

            return null;
        }

        /// <summary>
        /// Both a year and a class are required, otherwise null is returned; only the class's
        /// incidents whose AnoLetivo.ID equals the year's ID are kept.
        /// </summary>
        private OcorrenciaList GetByTurma( AnoLectivo al, Turma turma ) {
            if ( al == null )
                return null;

            OcorrenciaList oListRet = new OcorrenciaList( Sige3AppBase.Database );
            OcorrenciaList oList;

            if ( turma != null )
                oList = OcorrenciaList.GetByTurma( turma );
            else
                return null;

            foreach ( Ocorrencia o in oList ) {
                if ( o.AnoLetivo.ID == al.ID )
                    oListRet.Add( o );
            }

            return GetListaDiretorTurma(oListRet);
        }

        private OcorrenciaList GetByNome( AnoLectivo al, string _nome ) {
            if ( al == null )
                return null;

            OcorrenciaList oListRet = new OcorrenciaList( Sige3AppBase.Database );
            OcorrenciaList oList;

            if ( !string.IsNullOrEmpty(_nome) ) {
                string novoFiltro;
                // Spaces become wildcards, so the words must appear in order with anything in
                // between; for example, "Ana Silva" becomes "%Ana%Silva%".
                novoFiltro = "%" + _nome.Replace( " ", "%" ) + "%";
                oList = OcorrenciaList.GetByNomeUtilizador(novoFiltro);
            }
            else
                return null;

            foreach ( Ocorrencia o in oList ) {
                if ( o.AnoLetivo.ID == al.ID )
                    oListRet.Add( o );
            }

            return GetListaDiretorTurma(oListRet);
        }

        /// <summary>
        /// Unlike the other queries, it has no null check on al and passes the year straight to
        /// GetByAno.
        /// </summary>
        private OcorrenciaList GetTodosByAno( AnoLectivo al ) {
            return GetListaDiretorTurma(OcorrenciaList.GetByAno(al));
        }

        private TurmaList GetTurmas() {
            var ret = TurmaList.SelectAll(Sige3AppBase.Database);
            // Sorts in place, ascending by NomeAno using string CompareTo.
            ret.Sort( (a, b) => a.NomeAno.CompareTo( b.NomeAno ) );

            return ret;
        }

        public IEnumerable Lista {
            get { return lista; }
        }       
        
        /// <summary>
        /// Casts lista to IList, so it stays null when lista is null.
        /// </summary>
        public IList ListaOc {
            get { return (IList) lista; }
        }

        /// <summary>
        /// Gives the display text for each filter kind in cBoxFiltros; any unlisted value gets an
        /// empty label.
        /// </summary>
        public static string FiltroToString( OcorrenciasFiltros f ) {
            switch ( f ) {
                case OcorrenciasFiltros.Nome:
                    return MioResources.Nome;
                case OcorrenciasFiltros.Processo:
                    return MioResources.Processo;
                case OcorrenciasFiltros.Turma:
                    return MioResources.Turma;
                case OcorrenciasFiltros.Todos:
                    return MioResources.Todos;
                default:
                    return "";
            }
        }

        /// <summary>
        /// Operators flagged by IsAdmin or IsQuabeLor, or holding the director incident permission,
        /// get the list unchanged. Everyone else keeps an incident only if at least one accused
        /// student's class is directed by the operator. Incidents with no accused are always kept.
        /// The list is filtered in place and the same instance is returned.
        /// </summary>
        private OcorrenciaList GetListaDiretorTurma(OcorrenciaList list) {
            if (!MioApplication.Operador.IsAdmin && !MioApplication.Operador.IsQuabeLor && !OpIsDiretor())
                for (int i = 0; i < list.Count; i++)
                    if (list[i].Arguidos.Count > 0) {
                        bool ok = false;
                        // Scans every accused without stopping early; one accused whose class
                        // director has the operator's UtilizadorID is enough to keep the incident.
                        foreach (OcorrenciaUtilizador u in list[i].Arguidos)
                            if (u.Utilizador.Turma != null && u.Utilizador.Turma.Director != null &&
                                u.Utilizador.Turma.Director.UtilizadorID == MioApplication.Operador.Utilizador.UtilizadorID) {
                                ok = true;
                            }
                        if (!ok) {
                            (list).RemoveAt(i);
                            // RemoveAt shifts later items down, so i-- makes the loop check the
                            // same index again. For example, removing item 2 of 5 moves the old
                            // item 3 into slot 2, which is checked next.
                            i--;
                        }
                    }
            return list;
        }

        /// <summary>
        /// Asks the security layer whether the operator may open the director incident-management
        /// menu item and returns the Ok flag of the result.
        /// </summary>
        private bool OpIsDiretor() {
            return Securities.CheckSecurity(ActionType.AccessMenuItem,
                                       Securities.Utilizadores.RegistoOcorrencias.DiretorGestorOcorrencias.ActionName).Ok;
        }

        /// <summary>
        /// Runs after construction. If the parent's EscondePesquisa is set, the bar hides itself
        /// and loads nothing; otherwise the parent starts out showing the active year's incidents,
        /// filtered by GetListaDiretorTurma.
        /// </summary>
        private void ucOcorrenciaFiltro_Load( object sender, EventArgs e ) {
            if (((lvOcorrencia) Parent).EscondePesquisa) {
                Visible = false;
            }
            else {
                lista = GetTodosByAno(AnoLectivo.GetActivo());

                ((lvOcorrencia) Parent).SetList(ListaOc);
                Parent.Refresh();
            }
        }

    }
}

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Postos.POS
{
    public class frmPOSPaginaProdutos : FormBase
    {
        #region Construtores

        public frmPOSPaginaProdutos()
        {
            InitializeComponent();

            #region Strings

            Text                   = MioResources.POS   + " - " + MioResources.Pagina;
            mioGroupBox1.Text      = MioResources.Pagina;
            botProdutos     .Text  = MioResources.Produtos;
            botOk           .Text  = MioResources.Ok;
            botCancel       .Text  = MioResources.Cancel;

            #endregion
        }
        #endregion

        #region Propriedades

        Business.SIGE3.POS.Paginas.POSPagina _posPagina;

        public Business.SIGE3.POS.Paginas.POSPagina POSPagina
        {
            get
            {
                return _posPagina;
            }
            set
            {
                _posPagina = value;
            }
        }
        #endregion

        #region Metodos Publicos

        public static void ShowReadOnly( Business.SIGE3.POS.Paginas.POSPagina posPagina )
        { 
            if( MioEnv.InDesignMode ) return;
            if( posPagina == null) return;

            frmPOSPaginaProdutos frm = new frmPOSPaginaProdutos();
            frm.POSPagina             = posPagina;
            frm.lNomePagina.Text      = posPagina.TextoBotao;

            frm.POSPaginaProdutosLoad( posPagina );

            frm.ReadOnly = true;
            frm.ShowDialog();

        }
        public static Business.SIGE3.POS.Paginas.POSPaginaProdutoList Run( Business.SIGE3.POS.Paginas.POSPagina pOSPagina )
        {
            Business.SIGE3.POS.Paginas.POSPaginaProdutoList lista = pOSPagina.Produtos;

            if ( pOSPagina.ID == 0 )
                pOSPagina.InsertTemp();            
            
            frmPOSPaginaProdutos frm  = new frmPOSPaginaProdutos();
            frm.POSPagina             = pOSPagina;
            frm.lNomePagina.Text = pOSPagina.TextoBotao;


            frm.POSPaginaProdutosLoad( pOSPagina );

            DialogResult dialogResult = frm.ShowDialog();
            if( dialogResult == DialogResult.OK )
                return frm.UpdatePOSPaginaProdutos( pOSPagina, frm.lb.Result );

            return lista;
        }

        private Business.SIGE3.POS.Paginas.POSPaginaProdutoList UpdatePOSPaginaProdutos( Business.SIGE3.POS.Paginas.POSPagina pOSPagina, System.Collections.Generic.List<object> lista )
        {
            pOSPagina.UpdateProdutos( Business.Produtos.ProdutoList.FromGeneric( pOSPagina.Database, lista ) );

            return pOSPagina.Produtos;
        }

        private void POSPaginaProdutosLoad( Business.SIGE3.POS.Paginas.POSPagina pOSPagina )
        {
            Business.Produtos.ProdutoList escolhidosList      = new Business.Produtos.ProdutoList( pOSPagina.Database );
            Business.SIGE3.POS.Paginas.POSPaginaProdutoList p = pOSPagina.Produtos;

            for( int i = 0; i < p.Count; i++)
                escolhidosList.Add( p[ i ].Produto );

            Business.Produtos.ProdutoList listGeral = new Business.Produtos.ProdutoList( pOSPagina.Database );
            listGeral.SelectAll();

            listGeral.ExcludeByTipo( Business.Produtos.ProdutoTipos.Modificador );
            listGeral.ExcludeByTipo( Business.Produtos.ProdutoTipos.Opcional );
            listGeral.ExcludeByTipo( Business.Produtos.ProdutoTipos.KitComposto );
            listGeral.ExcludeByTipo( Business.Produtos.ProdutoTipos.Kit );
            listGeral.ExcludeByTipo( Business.Produtos.ProdutoTipos.Serie );
            listGeral.ExcludeByTipo( Business.Produtos.ProdutoTipos.AuxiliarFabrico );
            listGeral.ExcludeByTipo( Business.Produtos.ProdutoTipos.MateriaPrimaConsumo );

            lb.InitLists( escolhidosList.AsGeneric, listGeral.AsGeneric, "ProdutoID",                                                     
                                                                             new GridColumns(MioResources.Descricao,  "Descricao"  , 50f, DataGridViewContentAlignment.MiddleLeft) ,
                                                                             new GridColumns(MioResources.Grupo,      "GruposNome"  , 25f, DataGridViewContentAlignment.MiddleLeft) ,
                                                                             new GridColumns(MioResources.Codigo,     "Codigo"      , 25f, DataGridViewContentAlignment.MiddleLeft) );
        }
        #endregion

        #region Eventos

        private void botProdutos_Click(object sender, System.EventArgs e)
        {
            Gestor.Produtos.lvProdutos.ShowAll();

            Business.Produtos.ProdutoList listGeral = new Business.Produtos.ProdutoList( Sige3.Business.Sige3AppBase.Database );
            listGeral.SelectAll();

            listGeral.ExcludeByTipo( Business.Produtos.ProdutoTipos.Modificador );
            listGeral.ExcludeByTipo( Business.Produtos.ProdutoTipos.Opcional );
            listGeral.ExcludeByTipo( Business.Produtos.ProdutoTipos.KitComposto );
            listGeral.ExcludeByTipo( Business.Produtos.ProdutoTipos.Kit );
            listGeral.ExcludeByTipo( Business.Produtos.ProdutoTipos.Serie );
            listGeral.ExcludeByTipo( Business.Produtos.ProdutoTipos.AuxiliarFabrico );
            listGeral.ExcludeByTipo( Business.Produtos.ProdutoTipos.MateriaPrimaConsumo );

            lb.RefreshList2( listGeral.AsGeneric );

        }
        #endregion

        #region Windows Form Designer generated code

        private MioBotao           botProdutos;
        protected MioGroupBox      mioGroupBox1;
        protected MioLabel         lNomePagina;
        protected MioBotao         botOk;
        protected MioBotao         botCancel;
        private MioGroupBox        mioGroupBox2;
        private MioGridChoose      lb;
        private IContainer         components = null;

        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager( typeof( frmPOSPaginaProdutos ) );
            this.botProdutos  = new MioBotao();
            this.mioGroupBox1 = new MioGroupBox();
            this.lNomePagina  = new MioLabel();
            this.botOk        = new MioBotao();
            this.botCancel    = new MioBotao();
            this.mioGroupBox2 = new MioGroupBox();
            this.lb           = new MioGridChoose();
            this.mioGroupBox1.SuspendLayout();
            this.mioGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // botProdutos
            // 
            this.botProdutos.CheckPermission   = true;
            this.botProdutos.CommandID         = 0L;
            this.botProdutos.CommandKey        = "";
            this.botProdutos.DefaultButton     = false;
            this.botProdutos.Enabled2          = true;
            this.botProdutos.Formato           = MioBotao.Formatos.Normal;
            this.botProdutos.Hash              = null;
            this.botProdutos.Icone             = ( (Icon)( resources.GetObject( "botProdutos.Icone" ) ) );
            this.botProdutos.IconKey           = null;
            this.botProdutos.Image             = ( (Image)( resources.GetObject( "botProdutos.Image" ) ) );
            this.botProdutos.IsTranslated      = false;
            this.botProdutos.Location          = new Point( 691, 26 );
            this.botProdutos.Name              = "botProdutos";
            this.botProdutos.ShortcutText      = "";
            this.botProdutos.ShowShortcut      = false;
            this.botProdutos.Size              = new Size( 75, 28 );
            this.botProdutos.TabIndex          = 14;
            this.botProdutos.Text              = "Produtos";
            this.botProdutos.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.botProdutos.Tipo              = MioBotao.Tipos.Normal;
            this.botProdutos.UseVisualStyleBackColor = true;
            this.botProdutos.Click            += new System.EventHandler( this.botProdutos_Click );
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add( this.lNomePagina );
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location       = new Point( 15, 12 );
            this.mioGroupBox1.Name           = "mioGroupBox1";
            this.mioGroupBox1.Size           = new Size( 934, 66 );
            this.mioGroupBox1.TabIndex       = 13;
            this.mioGroupBox1.TabStop        = false;
            this.mioGroupBox1.Text           = "Página:";
            // 
            // lNomePagina
            // 
            this.lNomePagina.AutoEllipsis   = true;
            this.lNomePagina.DoNotTranslate = false;
            this.lNomePagina.IsTranslated   = false;
            this.lNomePagina.Location       = new Point( 7, 20 );
            this.lNomePagina.Name           = "lNomePagina";
            this.lNomePagina.Size           = new Size( 724, 23 );
            this.lNomePagina.TabIndex       = 0;
            this.lNomePagina.Text           = "mioLabel1";
            this.lNomePagina.TextAlign      = ContentAlignment.MiddleLeft;
            // 
            // botOk
            // 
            this.botOk.CheckPermission   = true;
            this.botOk.CommandID         = 0L;
            this.botOk.CommandKey        = "";
            this.botOk.DefaultButton     = true;
            this.botOk.DialogResult      = DialogResult.OK;
            this.botOk.Enabled2          = true;
            this.botOk.Formato           = MioBotao.Formatos.Normal;
            this.botOk.Hash              = "Ok";
            this.botOk.Icone             = ( (Icon)( resources.GetObject( "botOk.Icone" ) ) );
            this.botOk.IconKey           = null;
            this.botOk.Image             = ( (Image)( resources.GetObject( "botOk.Image" ) ) );
            this.botOk.IsTranslated      = false;
            this.botOk.Location          = new Point( 772, 26 );
            this.botOk.Name              = "botOk";
            this.botOk.ShortcutText      = "";
            this.botOk.ShowShortcut      = false;
            this.botOk.Size              = new Size( 75, 28 );
            this.botOk.TabIndex          = 11;
            this.botOk.Text              = "Ok";
            this.botOk.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.botOk.Tipo              = MioBotao.Tipos.Ok;
            this.botOk.UseVisualStyleBackColor = true;
            // 
            // botCancel
            // 
            this.botCancel.CheckPermission   = false;
            this.botCancel.CommandID         = 0L;
            this.botCancel.CommandKey        = "";
            this.botCancel.DefaultButton     = false;
            this.botCancel.DialogResult      = DialogResult.Cancel;
            this.botCancel.Enabled2          = true;
            this.botCancel.Formato           = MioBotao.Formatos.Normal;
            this.botCancel.Hash              = "Cancel";
            this.botCancel.Icone             = ( (Icon)( resources.GetObject( "botCancel.Icone" ) ) );
            this.botCancel.IconKey           = null;
            this.botCancel.Image             = ( (Image)( resources.GetObject( "botCancel.Image" ) ) );
            this.botCancel.IsTranslated      = false;
            this.botCancel.Location          = new Point( 853, 26 );
            this.botCancel.Name              = "botCancel";
            this.botCancel.ShortcutText      = "";
            this.botCancel.ShowShortcut      = false;
            this.botCancel.Size              = new Size( 75, 28 );
            this.botCancel.TabIndex          = 12;
            this.botCancel.Text              = "Cancelar";
            this.botCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.botCancel.Tipo              = MioBotao.Tipos.Cancel;
            this.botCancel.UseVisualStyleBackColor = true;
            // 
            // mioGroupBox2
            // 
            this.mioGroupBox2.Controls.Add( this.botOk );
            this.mioGroupBox2.Controls.Add( this.botCancel );
            this.mioGroupBox2.Controls.Add( this.botProdutos );
            this.mioGroupBox2.DoNotTranslate = false;
            this.mioGroupBox2.Location       = new Point( 15, 476 );
            this.mioGroupBox2.Name           = "mioGroupBox2";
            this.mioGroupBox2.Size           = new Size( 934, 65 );
            this.mioGroupBox2.TabIndex       = 21;
            this.mioGroupBox2.TabStop        = false;
            // 
            // lb
            // 
            this.lb.AutoSort = true;
            this.lb.Key      = null;
            this.lb.Location = new Point( 15, 84 );
            this.lb.Name     = "lb";
            this.lb.Size     = new Size( 934, 386 );
            this.lb.TabIndex = 22;
            // 
            // frmPOSPaginaProdutos
            // 
            this.AutoScaleDimensions = new SizeF( 6F, 13F );
            this.AutoScaleMode       = AutoScaleMode.Font;
            this.ClientSize          = new Size( 961, 556 );
            this.Controls.Add( this.lb );
            this.Controls.Add( this.mioGroupBox2 );
            this.Controls.Add( this.mioGroupBox1 );
            this.Name                = "frmPOSPaginaProdutos";
            this.Text                = "POS - Página";
            this.mioGroupBox1.ResumeLayout( false );
            this.mioGroupBox2.ResumeLayout( false );
            this.ResumeLayout( false );
        }
        #endregion
    }
}

/*
 * Runs a three-page wizard that applies one bulk state change to a set of cards. On the first page
 * a state is chosen in the combo and the matching cards are listed. The second page shows only the
 * option group that belongs to that state. When the finish page opens, the chosen operation is
 * applied to the cards selected on the first page, and they are listed again with their new state.
 * CardList and SelectedCardList carry the selection from the second page to the finish page. Each
 * operation sets Estado, and sometimes the holder or the holder's other cards, and saves the cards
 * through Update.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business.Cartoes;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Forms.Wizard;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Types;
using QuabeLor.Types.Enums2;
using QuabeLor.Forms.Common;

namespace QuabeLor.SIGE3.Gestor.Cartoes
{
	public class frmGestaoCartoes : QuabeLor.Forms.FormBase
	{
		/// <summary>
		/// Holds the cards filtered by state until the second page opens. From then on it holds the
		/// selected cards that the operations change.
		/// </summary>
		private CartaoList CardList;
		/// <summary>
		/// The selected rows of the first page. After page_ShowFromNext this is the same object as
		/// CardList, so the finish page lists the processed cards.
		/// </summary>
		private CartaoList SelectedCardList;
		/// <summary>
		/// Collects the cards whose Update returned false during the current run. It is recreated
		/// each time the finish page opens.
		/// </summary>
		private CartaoList CardListError;

		private MioWizard mioWizardGestorCartoes;
		private MioWizardHeader mioWizardHeader1;
		private MioWizardPage page2_Nomal;
		private MioWizardPage page1_Estado;
		private MioLabel lblEstado;
		private CComboBox cBoxEstado;
		private MioWizardPage Page6_Fim;
	  private MioRadioGroup mioRGroup_Normal;
	  private MioRadioButton mioRBtn2_Eliminar;
	  private MioRadioButton mioRBtn2_RemoverUser;
	  private MioRadioButton mioRBtn2_Bloquear;
	  private MioRadioGroup mioRGroup_Bloqueado;
	  private MioRadioButton mioRBtn4_RemoverUser;
	  private MioRadioButton mioRBtn4_AtivarCartoes;
	  private MioRadioGroup mioRGroup_Pedido;
	  private MioRadioButton mioRBtn3_EliminarCartoes;
	  private MioRadioButton mioRBtn3_AtribuirUsers;
	  private MioRadioButton mioRBtn3_BloquearCartoes;
	  private MioRadioGroup mioRGroup_Inativo;
	  private MioRadioButton mioRBtn5_Ativar;
	  private MioRadioButton mioRBtn4_Eliminar;
	  private MioRadioButton mioRBtn5_RemoverUser;
    private MioLabel mioLabel1;
    private MioLabel mioLabel5;
    private MioLabel mioLabel6;
    private MioLabel mioLabel4;
    private MioLabel mioLabel3;
    private MioLabel mioLabel2;
    private MioGroupBox mioGroupBox1;
    private QuabeLor.Forms.NewForms.ListViewer ListViewerCartoes;
    private QuabeLor.Forms.NewForms.ListViewer lvCartoesFim;
    private MioLabel mioLabel8;
    private MioLabel mioLabel7;
	 
		private  System.ComponentModel.IContainer components = null;

		/// <summary>
		/// SetListMethod must run before Refresh, so that the viewer loads its rows through
		/// GetCartoesList for the state currently in the combo.
		/// </summary>
		public frmGestaoCartoes()
		{
			InitializeComponent();

		  BindComboEstadoCartoes();
		  AtribuirNomes();
      mioWizardGestorCartoes.ButtonNext.Enabled =false;
      mioRGroup_Normal.Visible=false;
      mioRGroup_Pedido.Visible=false;
      mioRGroup_Bloqueado.Visible=false;
      mioRGroup_Inativo.Visible=false;
      ListViewerCartoes.SetListMethod(GetCartoesList);
      ListViewerCartoes.Refresh();
      SetListColunas();
      ListViewerCartoes.ShowSearsh =true;
		
		}

		/// <summary>
		/// Shows the wizard modally and returns the result the form was closed with.
		/// </summary>
		public static DialogResult Run()
		{
			frmGestaoCartoes frmgg = new frmGestaoCartoes();
			frmgg.ShowDialog();
			return frmgg.DialogResult;
		}

    /// <summary>
    /// Replaces the designer's fixed texts with MioResources strings when the form is built. The
    /// option labels are shared between groups, so several controls get the same resource.
    /// </summary>
    private void AtribuirNomes()
    {
      Text =MioResources.GestaoDeCartoes;

      mioWizardHeader1.Description ="";
      mioWizardHeader1.Title = MioResources.EstadoDosCartoes;
      page1_Estado.Title =MioResources.SelecioneEstadoCartoes;
      mioWizardGestorCartoes.FecharName =MioResources.Fechar;
      lblEstado.Text =MioResources.EstadoCartao;
      cBoxEstado.NullName =MioResources.Nenhum;
      page2_Nomal.Title =MioResources.EstadoDosCartoes;
      mioLabel1.Text = MioResources.CartoesFicamDisponiveisAtribuirOutrosUtilizadores;
      mioRBtn2_Eliminar.Text = MioResources.EliminarCartoes;
      mioRBtn2_RemoverUser.Text = MioResources.RemoverAtribuicaoUtilizadores;
      mioRBtn2_Bloquear.Text = MioResources.BloquearCartoes;
      mioLabel2.Text =MioResources.CartoesUtilizadoresPassamInativos_;
      mioRBtn3_EliminarCartoes.Text = MioResources.EliminarCartoes;
      mioRBtn3_AtribuirUsers.Text = MioResources.AtribuirCartoesAosUtilizadores;
      mioRBtn3_BloquearCartoes.Text = MioResources.BloquearCartoes;
      mioLabel3.Text = MioResources.CartoesFicamDisponiveisAtribuirOutrosUtilizadores;
      mioRBtn4_Eliminar.Text = MioResources.EliminarCartoes;
      mioRBtn4_RemoverUser.Text = MioResources.RemoverAtribuicaoUtilizadores;
      mioRBtn4_AtivarCartoes.Text = MioResources.AtivarCartoes;
      mioLabel5.Text = MioResources.CartoesUtilizadoresPassamBloqueados_;
      mioLabel4.Text = MioResources.CartoesFicamDisponiveisAtribuirOutrosUtilizadores;
      mioRBtn5_RemoverUser.Text = MioResources.RemoverAtribuicaoUtilizadores;
      mioRBtn5_Ativar.Text = MioResources.AtivarCartoes;

    }

	  /// <summary>
	  /// Fills the combo with every CartaoEstados value. DropDownList stops free text, and
	  /// DisableSearch overrides the designer's false.
	  /// </summary>
	  private void BindComboEstadoCartoes()
	  {
      cBoxEstado.DataSource = Enum.GetValues(typeof(CartaoEstados));
      cBoxEstado.DropDownStyle = ComboBoxStyle.DropDownList;
      cBoxEstado.DisableSearch =true;

    }

    /// <summary>
    /// Each column is bound by the name of a card property (CardNumber, UtilizadorNome, Estado) to
    /// a localized header.
    /// </summary>
    private void SetListColunas()
    {
      ListViewerCartoes.AddColumn("CardNumber", MioResources.NumeroCartao, 30);
      ListViewerCartoes.AddColumn("UtilizadorNome", MioResources.NomeUtilizador, 30);
      ListViewerCartoes.AddColumn("Estado", MioResources.EstadoCartao, 30);

    }
    private void SetListColunasFim()
    {
      lvCartoesFim.AddColumn("CardNumber", MioResources.NumeroCartao, 30);
      lvCartoesFim.AddColumn("UtilizadorNome", MioResources.NomeUtilizador, 30);
      lvCartoesFim.AddColumn("Estado", MioResources.EstadoCartao, 30);

    }

    private void SetGridColunas(DataGridView grid)
    {
      grid.AutoGenerateColumns =false;
      DataGridViewTextBoxColumn txtcolCardNumber = new DataGridViewTextBoxColumn();
      txtcolCardNumber.DataPropertyName ="Cardnumber";
      txtcolCardNumber.HeaderText =MioResources.NumeroCartao;

      DataGridViewTextBoxColumn txtUtilizadorNome = new DataGridViewTextBoxColumn();
      txtUtilizadorNome.DataPropertyName ="UtilizadorNome";
      txtUtilizadorNome.HeaderText = MioResources.NomeUtilizador;

      DataGridViewTextBoxColumn txtEstado = new DataGridViewTextBoxColumn();
      txtEstado.DataPropertyName ="Estado";
      txtEstado.HeaderText = MioResources.EstadoCartao;

      grid.Columns.Add(txtcolCardNumber);
      grid.Columns.Add(txtUtilizadorNome);
      grid.Columns.Add(txtEstado);
      grid.AutoSizeColumnsMode =DataGridViewAutoSizeColumnsMode.Fill;
      grid.AllowUserToDeleteRows =false;

    }

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad (e);
    }

    /// <summary>
    /// A new state makes the viewer call GetCartoesList again, so the list always matches the
    /// combo.
    /// </summary>
    private void cBoxEstado_SelectedValueChanged(object sender, EventArgs e)
    {
      ListViewerCartoes.Refresh();
    }

    /// <summary>
    /// Queries the cards in the chosen state and keeps them in CardList. The cast to CartaoEstados
    /// needs a selected item, because an enum cannot be unboxed from null.
    /// </summary>
    private CartaoList  GetCartoesList()
	  {
      CardList = CartaoList.SelectByCartaoEstado((CartaoEstados)cBoxEstado.SelectedItem);
		  return CardList;
	  }

    /// <summary>
    /// Returns only the rows the user selected in ListViewerCartoes and keeps them in
    /// SelectedCardList for the finish page.
    /// </summary>
    private CartaoList GetCartoesSeleccaoList()
    {
      SelectedCardList = new CartaoList(Sige3AppBase.Database);
      SelectedCardList = ListViewerCartoes.SelectedList<CartaoList>();
      return SelectedCardList;
    }
		/// <summary>
		/// Runs on entering the second page. It clears every option in all four groups so that a
		/// choice left over from another state cannot win in the finish page's if/else chain. It
		/// also requires an option to be picked again before Next is enabled.
		/// </summary>
		private void page_ShowFromNext(object sender, EventArgs e)
		{
      CardList = GetCartoesSeleccaoList();
      mioRBtn2_Bloquear.Checked = mioRBtn2_Eliminar.Checked = mioRBtn2_RemoverUser.Checked = false;
      mioRBtn3_AtribuirUsers.Checked = mioRBtn3_BloquearCartoes.Checked = mioRBtn3_EliminarCartoes.Checked = false;
      mioRBtn4_AtivarCartoes.Checked = mioRBtn4_Eliminar.Checked = mioRBtn4_RemoverUser.Checked = false;
      mioRBtn5_Ativar.Checked = mioRBtn5_RemoverUser.Checked = false;
      mioWizardGestorCartoes.NextEnabled =false;

      // With no state chosen, the wizard returns to the first page instead of showing an empty
      // option page.
      if (cBoxEstado.SelectedIndex ==-1)
      {
        mioWizardHeader1.Description =MioResources.EstadoDosCartoes;
        mioWizardGestorCartoes.BackTo(page1_Estado);
        return;

      }

      // Each state shows its own group: Activo shows Normal, Valido shows Pedido, Bloqueado shows
      // Bloqueado and Inativo shows Inativo. Any other value leaves all groups hidden, so no
      // option can be checked.
      if ((CartaoEstados)cBoxEstado.SelectedItem ==CartaoEstados.Activo)
      {
        mioWizardHeader1.Description =MioResources.Normal;
        mioRGroup_Normal.Visible = true;

      }
      else if ((CartaoEstados)cBoxEstado.SelectedItem ==CartaoEstados.Valido)
      {
        mioWizardHeader1.Description = MioResources.Pedido;
        mioRGroup_Pedido.Visible = true;
      
      }
      else if ((CartaoEstados)cBoxEstado.SelectedItem ==CartaoEstados.Bloqueado)
      {
        mioWizardHeader1.Description = MioResources.Bloqueado;
        mioRGroup_Bloqueado.Visible = true;
      
      }
      else if ((CartaoEstados)cBoxEstado.SelectedItem ==CartaoEstados.Inativo)
      {
        mioWizardHeader1.Description = MioResources.Inactivo;
        mioRGroup_Inativo.Visible = true;
      }
		}

    /// <summary>
    /// Every option button is wired here. Next is enabled only when at least one card is selected
    /// and any option is checked. For example, 3 selected cards with mioRBtn4_Eliminar checked
    /// gives true, while 0 cards gives false whatever is checked.
    /// </summary>
    private void mioRBtn_CheckedChanged(object sender, EventArgs e)
    {
      mioWizardGestorCartoes.NextEnabled = (CardList.Count > 0 &&
        (mioRBtn2_Bloquear.Checked || 
        mioRBtn2_Eliminar.Checked || 
        mioRBtn2_RemoverUser.Checked || 
        mioRBtn3_AtribuirUsers.Checked || 
        mioRBtn3_BloquearCartoes.Checked || 
        mioRBtn3_EliminarCartoes.Checked ||
        mioRBtn4_AtivarCartoes.Checked || 
        mioRBtn4_Eliminar.Checked || 
        mioRBtn4_RemoverUser.Checked ||
        mioRBtn5_Ativar.Checked ||
        mioRBtn5_RemoverUser.Checked));
    }

    /// <summary>
    /// page_ShowFromNext only ever makes one group visible, so hiding all of them on the way back
    /// keeps a second visit from showing two groups.
    /// </summary>
    private void page1_Estado_ShowFromBack(object sender, EventArgs e)
    {
      mioRGroup_Normal.Visible = false;
      mioRGroup_Pedido.Visible = false;
      mioRGroup_Bloqueado.Visible = false;
      mioRGroup_Inativo.Visible = false;
    }

    /// <summary>
    /// Applies exactly one operation, chosen by the first matching branch. Each operation writes
    /// each card at once, and going back is then disabled.
    /// </summary>
    private void Page6_Fim_ShowFromNext(object sender, EventArgs e)
    {
      CardListError = new CartaoList(Sige3AppBase.Database);

      Cursor =Cursors.WaitCursor;
      mioWizardGestorCartoes.CanBack =false;
      if (mioRBtn2_Bloquear.Checked || mioRBtn3_BloquearCartoes.Checked)
      {
        BloquearCartoes(CardList);
      }
      else if (mioRBtn2_Eliminar.Checked || mioRBtn3_EliminarCartoes.Checked || mioRBtn4_Eliminar.Checked )
      {
        EliminarCartoes(CardList);
      }
      else if (mioRBtn2_RemoverUser.Checked || mioRBtn4_RemoverUser.Checked ||mioRBtn5_RemoverUser.Checked )
      {
        RemoverUsers(CardList);
      }
      else if (mioRBtn4_AtivarCartoes.Checked || mioRBtn5_Ativar.Checked )
      {
        AtivarCartoes(CardList);
      }
      else if (mioRBtn3_AtribuirUsers.Checked )
      {
        AtribuirUsers(CardList);
      }

      // Lists the same card objects that were processed, so the Estado column shows the new
      // in-memory values, including those of cards whose save failed.
      lvCartoesFim.SetList(SelectedCardList);
      lvCartoesFim.Refresh();
      SetListColunasFim();
      Cursor =Cursors.Arrow;
    }

    /// <summary>
    /// Sets every card in the list to Bloqueado and records the cards whose save fails.
    /// </summary>
    private void BloquearCartoes(CartaoList list)
    {
      foreach (Cartao cr in list)
      {
        cr.Estado = CartaoEstados.Bloqueado;
       
        if (!cr.Update())
          CardListError.Add(cr);
      }
    }

    /// <summary>
    /// Used when a card is activated. It blocks each other card of the same holder, whatever its
    /// technology type, and only when the holder has more than one card. For example, a holder with
    /// cards A, B and C: activating A sets B and C to Bloqueado. These saves are not checked.
    /// </summary>
    private void BloquearCartoes(Cartao card)
    {
      if (card.Utilizador!=null)
      {
        if (card.Utilizador.Cartoes.Count >1)
        {
          foreach (Cartao cr in card.Utilizador.Cartoes)
          {
            if (cr.CartaoID != card.CartaoID)
            {
              cr.Estado =CartaoEstados.Bloqueado;
              cr.Update();   
            }
          }
        }
      }

    }


    /// <summary>
    /// Detaches each card from its holder by setting refUtilizador to 0, sets the card to Activo so
    /// it can be given to someone else, and records failed saves.
    /// </summary>
    private void RemoverUsers(CartaoList list)
    {
      foreach (Cartao cr in list)
      {
        cr.refUtilizador =0;
        cr.Estado = CartaoEstados.Activo;
        if (!cr.Update())
          CardListError.Add(cr);
      }
    
    }


    /// <summary>
    /// Activates each card for its current holder. Before saving, it sets the holder's other cards
    /// of the same TipoTecnologia to Inativo. For example, if the holder has A (type X, being
    /// assigned), B (type X) and C (type Y), then B becomes Inativo and C is unchanged.
    /// </summary>
    private void AtribuirUsers(CartaoList list)
    {
       foreach (Cartao cr in list)
      {
        cr.Estado =CartaoEstados.Activo;

        EliminarCartoes(cr);
        if (!cr.Update())
          CardListError.Add(cr);
      }
    }
    /// <summary>
    /// The Eliminar options do not delete rows. They set each card to Inativo, and failed saves are
    /// recorded.
    /// </summary>
    private void EliminarCartoes(CartaoList list)
    {
      foreach (Cartao cr in list)
      {
        cr.Estado = CartaoEstados.Inativo;
        if (!cr.Update())
          CardListError.Add(cr);
      }   
    
    }

     /// <summary>
     /// Sets the holder's other cards to Inativo when they share this card's TipoTecnologia.
     /// Cards of other types keep their state. Update results here are not recorded.
     /// </summary>
     private void EliminarCartoes(Cartao card)
    {
      if (card.Utilizador!=null)
      {
        if (card.Utilizador.Cartoes.Count >1)
        {
          foreach (Cartao cr in card.Utilizador.Cartoes)
          {
            if (cr.CartaoID != card.CartaoID && cr.TipoTecnologia == card.TipoTecnologia) 
            {
              cr.Estado =CartaoEstados.Inativo;
              cr.Update();   
            }
          }
        }
      }

    }

    /// <summary>
    /// Sets each card to Activo and blocks the holder's other cards first. If this card's own
    /// Update then fails, the other cards stay blocked and only this card is recorded in
    /// CardListError.
    /// </summary>
    private void AtivarCartoes(CartaoList list)
    {
      foreach (Cartao cr in list)
      {
        cr.Estado = CartaoEstados.Activo;
        BloquearCartoes(cr);
        if (!cr.Update())
          CardListError.Add(cr);
      }   
   
    }

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

    #region Windows Form Designer generated code
		/// <summary>
		/// Builds the page order: first page, then options page, then finish page. It wires all
		/// eleven option buttons to mioRBtn_CheckedChanged and attaches the page events that drive
		/// the flow above. The designer texts set here are replaced at run time by AtribuirNomes.
		/// </summary>
		private void InitializeComponent()
		{
      this.components = new System.ComponentModel.Container();
      this.mioWizardGestorCartoes = new QuabeLor.Forms.Wizard.MioWizard();
      this.Page6_Fim = new QuabeLor.Forms.Wizard.MioWizardPage();
      this.lvCartoesFim = new QuabeLor.Forms.NewForms.ListViewer();
      this.page2_Nomal = new QuabeLor.Forms.Wizard.MioWizardPage();
      this.mioRGroup_Normal = new QuabeLor.Forms.Common.MioRadioGroup();
      this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
      this.mioRBtn2_Eliminar = new QuabeLor.Forms.Common.MioRadioButton();
      this.mioRBtn2_RemoverUser = new QuabeLor.Forms.Common.MioRadioButton();
      this.mioRBtn2_Bloquear = new QuabeLor.Forms.Common.MioRadioButton();
      this.mioRGroup_Pedido = new QuabeLor.Forms.Common.MioRadioGroup();
      this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
      this.mioRBtn3_EliminarCartoes = new QuabeLor.Forms.Common.MioRadioButton();
      this.mioRBtn3_AtribuirUsers = new QuabeLor.Forms.Common.MioRadioButton();
      this.mioRBtn3_BloquearCartoes = new QuabeLor.Forms.Common.MioRadioButton();
      this.mioRGroup_Inativo = new QuabeLor.Forms.Common.MioRadioGroup();
      this.mioLabel5 = new QuabeLor.Forms.Common.MioLabel();
      this.mioLabel4 = new QuabeLor.Forms.Common.MioLabel();
      this.mioRBtn5_RemoverUser = new QuabeLor.Forms.Common.MioRadioButton();
      this.mioRBtn5_Ativar = new QuabeLor.Forms.Common.MioRadioButton();
      this.mioRGroup_Bloqueado = new QuabeLor.Forms.Common.MioRadioGroup();
      this.mioLabel3 = new QuabeLor.Forms.Common.MioLabel();
      this.mioLabel6 = new QuabeLor.Forms.Common.MioLabel();
      this.mioRBtn4_Eliminar = new QuabeLor.Forms.Common.MioRadioButton();
      this.mioRBtn4_RemoverUser = new QuabeLor.Forms.Common.MioRadioButton();
      this.mioRBtn4_AtivarCartoes = new QuabeLor.Forms.Common.MioRadioButton();
      this.page1_Estado = new QuabeLor.Forms.Wizard.MioWizardPage();
      this.ListViewerCartoes = new QuabeLor.Forms.NewForms.ListViewer();
      this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
      this.lblEstado = new QuabeLor.Forms.Common.MioLabel();
      this.cBoxEstado = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
      this.mioWizardHeader1 = new QuabeLor.Forms.Wizard.MioWizardHeader();
      this.mioLabel7 = new QuabeLor.Forms.Common.MioLabel();
      this.mioLabel8 = new QuabeLor.Forms.Common.MioLabel();
      this.mioWizardGestorCartoes.SuspendLayout();
      this.Page6_Fim.SuspendLayout();
      this.page2_Nomal.SuspendLayout();
      this.mioRGroup_Normal.SuspendLayout();
      this.mioRGroup_Pedido.SuspendLayout();
      this.mioRGroup_Inativo.SuspendLayout();
      this.mioRGroup_Bloqueado.SuspendLayout();
      this.page1_Estado.SuspendLayout();
      this.mioGroupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // mioWizardGestorCartoes
      // 
      this.mioWizardGestorCartoes.BackButtonLocation = new System.Drawing.Point(0, 0);
      this.mioWizardGestorCartoes.BackVisible = true;
      this.mioWizardGestorCartoes.CanBack = true;
      this.mioWizardGestorCartoes.CancelButtonLocation = new System.Drawing.Point(0, 0);
      this.mioWizardGestorCartoes.CommonHeader = null;
      this.mioWizardGestorCartoes.Controls.Add(this.page2_Nomal);
      this.mioWizardGestorCartoes.Controls.Add(this.page1_Estado);
      this.mioWizardGestorCartoes.Controls.Add(this.Page6_Fim);
      this.mioWizardGestorCartoes.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.mioWizardGestorCartoes.FecharName = "Fechar";
      this.mioWizardGestorCartoes.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.mioWizardGestorCartoes.ForwardButtonLocation = new System.Drawing.Point(0, 0);
      this.mioWizardGestorCartoes.Location = new System.Drawing.Point(0, 62);
      this.mioWizardGestorCartoes.Name = "mioWizardGestorCartoes";
      this.mioWizardGestorCartoes.Pages.AddRange(new QuabeLor.Forms.Wizard.MioWizardPage[] {
            this.page1_Estado,
            this.page2_Nomal,
            this.Page6_Fim});
      this.mioWizardGestorCartoes.PageTitleAsDescription = true;
      this.mioWizardGestorCartoes.Size = new System.Drawing.Size(485, 386);
      this.mioWizardGestorCartoes.TabIndex = 0;
      // 
      // Page6_Fim
      // 
      this.Page6_Fim.Controls.Add(this.lvCartoesFim);
      this.Page6_Fim.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Page6_Fim.IsFinishPage = true;
      this.Page6_Fim.Location = new System.Drawing.Point(0, 0);
      this.Page6_Fim.Name = "Page6_Fim";
      this.Page6_Fim.Size = new System.Drawing.Size(485, 328);
      this.Page6_Fim.TabIndex = 6;
      this.Page6_Fim.Title = null;
      this.Page6_Fim.ShowFromNext += new System.EventHandler(this.Page6_Fim_ShowFromNext);
      // 
      // lvCartoesFim
      // 
      this.lvCartoesFim.AutoLoadRelatoriosContexto = false;
      this.lvCartoesFim.CanClose = false;
      this.lvCartoesFim.CanDelete = false;
      this.lvCartoesFim.CanEdit = false;
      this.lvCartoesFim.CanNew = false;
      this.lvCartoesFim.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lvCartoesFim.HideApagar = true;
      this.lvCartoesFim.HideEdit = true;
      this.lvCartoesFim.HideFechar = true;
      this.lvCartoesFim.HideNew = true;
      this.lvCartoesFim.Icon = null;
      this.lvCartoesFim.Location = new System.Drawing.Point(0, 0);
      this.lvCartoesFim.Name = "lvCartoesFim";
      this.lvCartoesFim.NodeObject = null;
      this.lvCartoesFim.Padding = new System.Windows.Forms.Padding(5);
      this.lvCartoesFim.ParentObject = null;
      this.lvCartoesFim.ShowButtons = false;
      this.lvCartoesFim.ShowSearsh = false;
      this.lvCartoesFim.Size = new System.Drawing.Size(485, 328);
      this.lvCartoesFim.TabIndex = 0;
      this.lvCartoesFim.Title = null;
      this.lvCartoesFim.ToolStripVisible = false;
      // 
      // page2_Nomal
      // 
      this.page2_Nomal.Controls.Add(this.mioRGroup_Normal);
      this.page2_Nomal.Controls.Add(this.mioRGroup_Pedido);
      this.page2_Nomal.Controls.Add(this.mioRGroup_Inativo);
      this.page2_Nomal.Controls.Add(this.mioRGroup_Bloqueado);
      this.page2_Nomal.Dock = System.Windows.Forms.DockStyle.Fill;
      this.page2_Nomal.IsFinishPage = false;
      this.page2_Nomal.Location = new System.Drawing.Point(0, 0);
      this.page2_Nomal.Name = "page2_Nomal";
      this.page2_Nomal.Size = new System.Drawing.Size(485, 328);
      this.page2_Nomal.TabIndex = 2;
      this.page2_Nomal.Title = "Estado Normal - Escolha operação a realizar";
      this.page2_Nomal.ShowFromNext += new System.EventHandler(this.page_ShowFromNext);
      // 
      // mioRGroup_Normal
      // 
      this.mioRGroup_Normal.Controls.Add(this.mioLabel8);
      this.mioRGroup_Normal.Controls.Add(this.mioLabel1);
      this.mioRGroup_Normal.Controls.Add(this.mioRBtn2_Eliminar);
      this.mioRGroup_Normal.Controls.Add(this.mioRBtn2_RemoverUser);
      this.mioRGroup_Normal.Controls.Add(this.mioRBtn2_Bloquear);
      this.mioRGroup_Normal.Dock = System.Windows.Forms.DockStyle.Top;
      this.mioRGroup_Normal.Location = new System.Drawing.Point(0, 483);
      this.mioRGroup_Normal.Name = "mioRGroup_Normal";
      this.mioRGroup_Normal.Size = new System.Drawing.Size(485, 142);
      this.mioRGroup_Normal.TabIndex = 0;
      this.mioRGroup_Normal.TabStop = false;
      // 
      // mioLabel1
      // 
      this.mioLabel1.AutoEllipsis = true;
      this.mioLabel1.AutoSize = true;
      this.mioLabel1.DoNotTranslate = false;
      this.mioLabel1.IsTranslated = false;
      this.mioLabel1.Location = new System.Drawing.Point(17, 89);
      this.mioLabel1.Name = "mioLabel1";
      this.mioLabel1.Size = new System.Drawing.Size(304, 13);
      this.mioLabel1.TabIndex = 3;
      this.mioLabel1.Text = "Os cartões ficam disponíveis para atribuir a outros utilizadores";
      // 
      // mioRBtn2_Eliminar
      // 
      this.mioRBtn2_Eliminar.AutoSize = true;
      this.mioRBtn2_Eliminar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.mioRBtn2_Eliminar.Location = new System.Drawing.Point(6, 106);
      this.mioRBtn2_Eliminar.Name = "mioRBtn2_Eliminar";
      this.mioRBtn2_Eliminar.Size = new System.Drawing.Size(117, 17);
      this.mioRBtn2_Eliminar.TabIndex = 2;
      this.mioRBtn2_Eliminar.TabStop = true;
      this.mioRBtn2_Eliminar.Text = "Eliminar Cartões";
      this.mioRBtn2_Eliminar.UseVisualStyleBackColor = true;
      this.mioRBtn2_Eliminar.Value = -1;
      this.mioRBtn2_Eliminar.CheckedChanged += new System.EventHandler(this.mioRBtn_CheckedChanged);
      // 
      // mioRBtn2_RemoverUser
      // 
      this.mioRBtn2_RemoverUser.AutoSize = true;
      this.mioRBtn2_RemoverUser.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.mioRBtn2_RemoverUser.Location = new System.Drawing.Point(6, 69);
      this.mioRBtn2_RemoverUser.Name = "mioRBtn2_RemoverUser";
      this.mioRBtn2_RemoverUser.Size = new System.Drawing.Size(239, 17);
      this.mioRBtn2_RemoverUser.TabIndex = 1;
      this.mioRBtn2_RemoverUser.TabStop = true;
      this.mioRBtn2_RemoverUser.Text = "Remover a atribuição aos utilizadores";
      this.mioRBtn2_RemoverUser.UseVisualStyleBackColor = true;
      this.mioRBtn2_RemoverUser.Value = -1;
      this.mioRBtn2_RemoverUser.CheckedChanged += new System.EventHandler(this.mioRBtn_CheckedChanged);
      // 
      // mioRBtn2_Bloquear
      // 
      this.mioRBtn2_Bloquear.AutoSize = true;
      this.mioRBtn2_Bloquear.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.mioRBtn2_Bloquear.Location = new System.Drawing.Point(6, 21);
      this.mioRBtn2_Bloquear.Name = "mioRBtn2_Bloquear";
      this.mioRBtn2_Bloquear.Size = new System.Drawing.Size(122, 17);
      this.mioRBtn2_Bloquear.TabIndex = 0;
      this.mioRBtn2_Bloquear.TabStop = true;
      this.mioRBtn2_Bloquear.Text = "Bloquear Cartões";
      this.mioRBtn2_Bloquear.UseVisualStyleBackColor = true;
      this.mioRBtn2_Bloquear.Value = -1;
      this.mioRBtn2_Bloquear.CheckedChanged += new System.EventHandler(this.mioRBtn_CheckedChanged);
      // 
      // mioRGroup_Pedido
      // 
      this.mioRGroup_Pedido.Controls.Add(this.mioLabel7);
      this.mioRGroup_Pedido.Controls.Add(this.mioLabel2);
      this.mioRGroup_Pedido.Controls.Add(this.mioRBtn3_EliminarCartoes);
      this.mioRGroup_Pedido.Controls.Add(this.mioRBtn3_AtribuirUsers);
      this.mioRGroup_Pedido.Controls.Add(this.mioRBtn3_BloquearCartoes);
      this.mioRGroup_Pedido.Dock = System.Windows.Forms.DockStyle.Top;
      this.mioRGroup_Pedido.Location = new System.Drawing.Point(0, 314);
      this.mioRGroup_Pedido.Name = "mioRGroup_Pedido";
      this.mioRGroup_Pedido.Size = new System.Drawing.Size(485, 169);
      this.mioRGroup_Pedido.TabIndex = 0;
      this.mioRGroup_Pedido.TabStop = false;
      // 
      // mioLabel2
      // 
      this.mioLabel2.AutoEllipsis = true;
      this.mioLabel2.DoNotTranslate = false;
      this.mioLabel2.IsTranslated = false;
      this.mioLabel2.Location = new System.Drawing.Point(12, 99);
      this.mioLabel2.Name = "mioLabel2";
      this.mioLabel2.Size = new System.Drawing.Size(296, 37);
      this.mioLabel2.TabIndex = 3;
      this.mioLabel2.Text = "Os cartões que os utilizadores possuem passam a inativos (deixam de poder ser uti" +
          "lizados)";
      // 
      // mioRBtn3_EliminarCartoes
      // 
      this.mioRBtn3_EliminarCartoes.AutoSize = true;
      this.mioRBtn3_EliminarCartoes.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.mioRBtn3_EliminarCartoes.Location = new System.Drawing.Point(6, 139);
      this.mioRBtn3_EliminarCartoes.Name = "mioRBtn3_EliminarCartoes";
      this.mioRBtn3_EliminarCartoes.Size = new System.Drawing.Size(116, 17);
      this.mioRBtn3_EliminarCartoes.TabIndex = 2;
      this.mioRBtn3_EliminarCartoes.TabStop = true;
      this.mioRBtn3_EliminarCartoes.Text = "Eliminar cartões";
      this.mioRBtn3_EliminarCartoes.UseVisualStyleBackColor = true;
      this.mioRBtn3_EliminarCartoes.Value = -1;
      this.mioRBtn3_EliminarCartoes.CheckedChanged += new System.EventHandler(this.mioRBtn_CheckedChanged);
      // 
      // mioRBtn3_AtribuirUsers
      // 
      this.mioRBtn3_AtribuirUsers.AutoSize = true;
      this.mioRBtn3_AtribuirUsers.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.mioRBtn3_AtribuirUsers.Location = new System.Drawing.Point(6, 79);
      this.mioRBtn3_AtribuirUsers.Name = "mioRBtn3_AtribuirUsers";
      this.mioRBtn3_AtribuirUsers.Size = new System.Drawing.Size(216, 17);
      this.mioRBtn3_AtribuirUsers.TabIndex = 1;
      this.mioRBtn3_AtribuirUsers.TabStop = true;
      this.mioRBtn3_AtribuirUsers.Text = "Atribuir o cartões aos utilizadores";
      this.mioRBtn3_AtribuirUsers.UseVisualStyleBackColor = true;
      this.mioRBtn3_AtribuirUsers.Value = -1;
      this.mioRBtn3_AtribuirUsers.CheckedChanged += new System.EventHandler(this.mioRBtn_CheckedChanged);
      // 
      // mioRBtn3_BloquearCartoes
      // 
      this.mioRBtn3_BloquearCartoes.AutoSize = true;
      this.mioRBtn3_BloquearCartoes.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.mioRBtn3_BloquearCartoes.Location = new System.Drawing.Point(6, 21);
      this.mioRBtn3_BloquearCartoes.Name = "mioRBtn3_BloquearCartoes";
      this.mioRBtn3_BloquearCartoes.Size = new System.Drawing.Size(121, 17);
      this.mioRBtn3_BloquearCartoes.TabIndex = 0;
      this.mioRBtn3_BloquearCartoes.TabStop = true;
      this.mioRBtn3_BloquearCartoes.Text = "Bloquear cartões";
      this.mioRBtn3_BloquearCartoes.UseVisualStyleBackColor = true;
      this.mioRBtn3_BloquearCartoes.Value = -1;
      this.mioRBtn3_BloquearCartoes.CheckedChanged += new System.EventHandler(this.mioRBtn_CheckedChanged);
      // 
      // mioRGroup_Inativo
      // 
      this.mioRGroup_Inativo.Controls.Add(this.mioLabel5);
      this.mioRGroup_Inativo.Controls.Add(this.mioLabel4);
      this.mioRGroup_Inativo.Controls.Add(this.mioRBtn5_RemoverUser);
      this.mioRGroup_Inativo.Controls.Add(this.mioRBtn5_Ativar);
      this.mioRGroup_Inativo.Dock = System.Windows.Forms.DockStyle.Top;
      this.mioRGroup_Inativo.Location = new System.Drawing.Point(0, 173);
      this.mioRGroup_Inativo.Name = "mioRGroup_Inativo";
      this.mioRGroup_Inativo.Size = new System.Drawing.Size(485, 141);
      this.mioRGroup_Inativo.TabIndex = 0;
      this.mioRGroup_Inativo.TabStop = false;
      // 
      // mioLabel5
      // 
      this.mioLabel5.AutoEllipsis = true;
      this.mioLabel5.AutoSize = true;
      this.mioLabel5.DoNotTranslate = false;
      this.mioLabel5.IsTranslated = false;
      this.mioLabel5.Location = new System.Drawing.Point(17, 40);
      this.mioLabel5.Name = "mioLabel5";
      this.mioLabel5.Size = new System.Drawing.Size(304, 13);
      this.mioLabel5.TabIndex = 3;
      this.mioLabel5.Text = "Os cartões ficam disponíveis para atribuir a outros utilizadores";
      // 
      // mioLabel4
      // 
      this.mioLabel4.AutoEllipsis = true;
      this.mioLabel4.DoNotTranslate = false;
      this.mioLabel4.IsTranslated = false;
      this.mioLabel4.Location = new System.Drawing.Point(17, 100);
      this.mioLabel4.Name = "mioLabel4";
      this.mioLabel4.Size = new System.Drawing.Size(320, 35);
      this.mioLabel4.TabIndex = 2;
      this.mioLabel4.Text = "Os cartões que os utilizadores possuem passam a Bloqueados (deixam de poder ser ut" +
          "ilizados)";
      // 
      // mioRBtn5_RemoverUser
      // 
      this.mioRBtn5_RemoverUser.AutoSize = true;
      this.mioRBtn5_RemoverUser.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.mioRBtn5_RemoverUser.Location = new System.Drawing.Point(6, 81);
      this.mioRBtn5_RemoverUser.Name = "mioRBtn5_RemoverUser";
      this.mioRBtn5_RemoverUser.Size = new System.Drawing.Size(239, 17);
      this.mioRBtn5_RemoverUser.TabIndex = 1;
      this.mioRBtn5_RemoverUser.TabStop = true;
      this.mioRBtn5_RemoverUser.Text = "Remover a atribuição aos utilizadores";
      this.mioRBtn5_RemoverUser.UseVisualStyleBackColor = true;
      this.mioRBtn5_RemoverUser.Value = -1;
      this.mioRBtn5_RemoverUser.CheckedChanged += new System.EventHandler(this.mioRBtn_CheckedChanged);
      // 
      // mioRBtn5_Ativar
      // 
      this.mioRBtn5_Ativar.AutoSize = true;
      this.mioRBtn5_Ativar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.mioRBtn5_Ativar.Location = new System.Drawing.Point(6, 21);
      this.mioRBtn5_Ativar.Name = "mioRBtn5_Ativar";
      this.mioRBtn5_Ativar.Size = new System.Drawing.Size(106, 17);
      this.mioRBtn5_Ativar.TabIndex = 0;
      this.mioRBtn5_Ativar.TabStop = true;
      this.mioRBtn5_Ativar.Text = "Ativar cartões";
      this.mioRBtn5_Ativar.UseVisualStyleBackColor = true;
      this.mioRBtn5_Ativar.Value = -1;
      this.mioRBtn5_Ativar.CheckedChanged += new System.EventHandler(this.mioRBtn_CheckedChanged);
      // 
      // mioRGroup_Bloqueado
      // 
      this.mioRGroup_Bloqueado.Controls.Add(this.mioLabel3);
      this.mioRGroup_Bloqueado.Controls.Add(this.mioLabel6);
      this.mioRGroup_Bloqueado.Controls.Add(this.mioRBtn4_Eliminar);
      this.mioRGroup_Bloqueado.Controls.Add(this.mioRBtn4_RemoverUser);
      this.mioRGroup_Bloqueado.Controls.Add(this.mioRBtn4_AtivarCartoes);
      this.mioRGroup_Bloqueado.Dock = System.Windows.Forms.DockStyle.Top;
      this.mioRGroup_Bloqueado.Location = new System.Drawing.Point(0, 0);
      this.mioRGroup_Bloqueado.Name = "mioRGroup_Bloqueado";
      this.mioRGroup_Bloqueado.Size = new System.Drawing.Size(485, 173);
      this.mioRGroup_Bloqueado.TabIndex = 0;
      this.mioRGroup_Bloqueado.TabStop = false;
      // 
      // mioLabel3
      // 
      this.mioLabel3.AutoEllipsis = true;
      this.mioLabel3.AutoSize = true;
      this.mioLabel3.DoNotTranslate = false;
      this.mioLabel3.IsTranslated = false;
      this.mioLabel3.Location = new System.Drawing.Point(17, 100);
      this.mioLabel3.Name = "mioLabel3";
      this.mioLabel3.Size = new System.Drawing.Size(304, 13);
      this.mioLabel3.TabIndex = 3;
      this.mioLabel3.Text = "Os cartões ficam disponíveis para atribuir a outros utilizadores";
      // 
      // mioLabel6
      // 
      this.mioLabel6.AutoEllipsis = true;
      this.mioLabel6.DoNotTranslate = false;
      this.mioLabel6.IsTranslated = false;
      this.mioLabel6.Location = new System.Drawing.Point(17, 40);
      this.mioLabel6.Name = "mioLabel6";
      this.mioLabel6.Size = new System.Drawing.Size(320, 35);
      this.mioLabel6.TabIndex = 2;
      this.mioLabel6.Text = "Os cartões que os utilizadores possuem passam ao estado normal, podendo ser utiliz" +
          "ados após registo do serial";
      // 
      // mioRBtn4_Eliminar
      // 
      this.mioRBtn4_Eliminar.AutoSize = true;
      this.mioRBtn4_Eliminar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.mioRBtn4_Eliminar.Location = new System.Drawing.Point(6, 137);
      this.mioRBtn4_Eliminar.Name = "mioRBtn4_Eliminar";
      this.mioRBtn4_Eliminar.Size = new System.Drawing.Size(116, 17);
      this.mioRBtn4_Eliminar.TabIndex = 2;
      this.mioRBtn4_Eliminar.TabStop = true;
      this.mioRBtn4_Eliminar.Text = "Eliminar cartões";
      this.mioRBtn4_Eliminar.UseVisualStyleBackColor = true;
      this.mioRBtn4_Eliminar.Value = -1;
      this.mioRBtn4_Eliminar.CheckedChanged += new System.EventHandler(this.mioRBtn_CheckedChanged);
      // 
      // mioRBtn4_RemoverUser
      // 
      this.mioRBtn4_RemoverUser.AutoSize = true;
      this.mioRBtn4_RemoverUser.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.mioRBtn4_RemoverUser.Location = new System.Drawing.Point(6, 81);
      this.mioRBtn4_RemoverUser.Name = "mioRBtn4_RemoverUser";
      this.mioRBtn4_RemoverUser.Size = new System.Drawing.Size(239, 17);
      this.mioRBtn4_RemoverUser.TabIndex = 1;
      this.mioRBtn4_RemoverUser.TabStop = true;
      this.mioRBtn4_RemoverUser.Text = "Remover a atribuição aos utilizadores";
      this.mioRBtn4_RemoverUser.UseVisualStyleBackColor = true;
      this.mioRBtn4_RemoverUser.Value = -1;
      this.mioRBtn4_RemoverUser.CheckedChanged += new System.EventHandler(this.mioRBtn_CheckedChanged);
      // 
      // mioRBtn4_AtivarCartoes
      // 
      this.mioRBtn4_AtivarCartoes.AutoSize = true;
      this.mioRBtn4_AtivarCartoes.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.mioRBtn4_AtivarCartoes.Location = new System.Drawing.Point(6, 21);
      this.mioRBtn4_AtivarCartoes.Name = "mioRBtn4_AtivarCartoes";
      this.mioRBtn4_AtivarCartoes.Size = new System.Drawing.Size(106, 17);
      this.mioRBtn4_AtivarCartoes.TabIndex = 0;
      this.mioRBtn4_AtivarCartoes.TabStop = true;
      this.mioRBtn4_AtivarCartoes.Text = "Ativar cartões";
      this.mioRBtn4_AtivarCartoes.UseVisualStyleBackColor = true;
      this.mioRBtn4_AtivarCartoes.Value = -1;
      this.mioRBtn4_AtivarCartoes.CheckedChanged += new System.EventHandler(this.mioRBtn_CheckedChanged);
      // 
      // page1_Estado
      // 
      this.page1_Estado.Controls.Add(this.ListViewerCartoes);
      this.page1_Estado.Controls.Add(this.mioGroupBox1);
      this.page1_Estado.Dock = System.Windows.Forms.DockStyle.Fill;
      this.page1_Estado.IsFinishPage = false;
      this.page1_Estado.Location = new System.Drawing.Point(0, 0);
      this.page1_Estado.Name = "page1_Estado";
      this.page1_Estado.Size = new System.Drawing.Size(485, 328);
      this.page1_Estado.TabIndex = 1;
      this.page1_Estado.Title = null;
      this.page1_Estado.ShowFromBack += new System.EventHandler(this.page1_Estado_ShowFromBack);
      // 
      // ListViewerCartoes
      // 
      this.ListViewerCartoes.AutoLoadRelatoriosContexto = false;
      this.ListViewerCartoes.CanClose = true;
      this.ListViewerCartoes.CanDelete = false;
      this.ListViewerCartoes.CanEdit = false;
      this.ListViewerCartoes.CanNew = false;
      this.ListViewerCartoes.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.ListViewerCartoes.HideApagar = true;
      this.ListViewerCartoes.HideEdit = true;
      this.ListViewerCartoes.HideFechar = true;
      this.ListViewerCartoes.HideNew = true;
      this.ListViewerCartoes.Icon = null;
      this.ListViewerCartoes.Location = new System.Drawing.Point(0, 33);
      this.ListViewerCartoes.Name = "ListViewerCartoes";
      this.ListViewerCartoes.NodeObject = null;
      this.ListViewerCartoes.Padding = new System.Windows.Forms.Padding(5);
      this.ListViewerCartoes.ParentObject = null;
      this.ListViewerCartoes.ShowButtons = false;
      this.ListViewerCartoes.ShowSearsh = false;
      this.ListViewerCartoes.Size = new System.Drawing.Size(485, 295);
      this.ListViewerCartoes.TabIndex = 7;
      this.ListViewerCartoes.Title = null;
      this.ListViewerCartoes.ToolStripVisible = false;
      // 
      // mioGroupBox1
      // 
      this.mioGroupBox1.Controls.Add(this.lblEstado);
      this.mioGroupBox1.Controls.Add(this.cBoxEstado);
      this.mioGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
      this.mioGroupBox1.DoNotTranslate = false;
      this.mioGroupBox1.Location = new System.Drawing.Point(0, 0);
      this.mioGroupBox1.Name = "mioGroupBox1";
      this.mioGroupBox1.Size = new System.Drawing.Size(485, 43);
      this.mioGroupBox1.TabIndex = 6;
      this.mioGroupBox1.TabStop = false;
      // 
      // lblEstado
      // 
      this.lblEstado.AutoEllipsis = true;
      this.lblEstado.DoNotTranslate = false;
      this.lblEstado.IsTranslated = false;
      this.lblEstado.Location = new System.Drawing.Point(12, 17);
      this.lblEstado.Name = "lblEstado";
      this.lblEstado.Size = new System.Drawing.Size(104, 13);
      this.lblEstado.TabIndex = 3;
      this.lblEstado.Text = "Estado do cartão";
      // 
      // cBoxEstado
      // 
      this.cBoxEstado.AutoSort = true;
      this.cBoxEstado.CanHaveNull = false;
      this.cBoxEstado.ConstrutorVazio = false;
      this.cBoxEstado.DisableSearch = false;
      this.cBoxEstado.FormattingEnabled = true;
      this.cBoxEstado.InListRefresh = false;
      this.cBoxEstado.Location = new System.Drawing.Point(126, 13);
      this.cBoxEstado.Name = "cBoxEstado";
      this.cBoxEstado.NullName = "Nenhum";
      this.cBoxEstado.Size = new System.Drawing.Size(121, 21);
      this.cBoxEstado.TabIndex = 2;
      this.cBoxEstado.SelectedValueChanged += new System.EventHandler(this.cBoxEstado_SelectedValueChanged);
      // 
      // mioWizardHeader1
      // 
      this.mioWizardHeader1.BackColor = System.Drawing.SystemColors.Control;
      this.mioWizardHeader1.CausesValidation = false;
      this.mioWizardHeader1.Description = "Description";
      this.mioWizardHeader1.Dock = System.Windows.Forms.DockStyle.Top;
      this.mioWizardHeader1.Image = null;
      this.mioWizardHeader1.Location = new System.Drawing.Point(0, 0);
      this.mioWizardHeader1.Name = "mioWizardHeader1";
      this.mioWizardHeader1.Size = new System.Drawing.Size(485, 64);
      this.mioWizardHeader1.TabIndex = 1;
      this.mioWizardHeader1.Title = "Title";
      // 
      // mioLabel7
      // 
      this.mioLabel7.AutoEllipsis = true;
      this.mioLabel7.DoNotTranslate = false;
      this.mioLabel7.IsTranslated = false;
      this.mioLabel7.Location = new System.Drawing.Point(12, 41);
      this.mioLabel7.Name = "mioLabel7";
      this.mioLabel7.Size = new System.Drawing.Size(320, 35);
      this.mioLabel7.TabIndex = 4;
      this.mioLabel7.Text = "Os cartões que os utilizadores possuem passam a Bloqueados (deixam de poder ser ut" +
          "ilizados)";
      // 
      // mioLabel8
      // 
      this.mioLabel8.AutoEllipsis = true;
      this.mioLabel8.DoNotTranslate = false;
      this.mioLabel8.IsTranslated = false;
      this.mioLabel8.Location = new System.Drawing.Point(17, 37);
      this.mioLabel8.Name = "mioLabel8";
      this.mioLabel8.Size = new System.Drawing.Size(320, 35);
      this.mioLabel8.TabIndex = 5;
      this.mioLabel8.Text = "Os cartões que os utilizadores possuem passam a Bloqueados (deixam de poder ser ut" +
          "ilizados)";
      // 
      // frmGestaoCartoes
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoSize = true;
      this.ClientSize = new System.Drawing.Size(485, 448);
      this.Controls.Add(this.mioWizardHeader1);
      this.Controls.Add(this.mioWizardGestorCartoes);
      this.Name = "frmGestaoCartoes";
      this.Text = "Gestão de cartões";
      this.mioWizardGestorCartoes.ResumeLayout(false);
      this.Page6_Fim.ResumeLayout(false);
      this.page2_Nomal.ResumeLayout(false);
      this.mioRGroup_Normal.ResumeLayout(false);
      this.mioRGroup_Normal.PerformLayout();
      this.mioRGroup_Pedido.ResumeLayout(false);
      this.mioRGroup_Pedido.PerformLayout();
      this.mioRGroup_Inativo.ResumeLayout(false);
      this.mioRGroup_Inativo.PerformLayout();
      this.mioRGroup_Bloqueado.ResumeLayout(false);
      this.mioRGroup_Bloqueado.PerformLayout();
      this.page1_Estado.ResumeLayout(false);
      this.mioGroupBox1.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion
	}
}

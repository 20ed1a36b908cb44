/*
 * Runs a four-page wizard dialog that imports user records from a semicolon-separated CSV file
 * into the database. Page 1 accepts a .csv path into _path. Entering page 2 reads the file into
 * _headers and _dados and lists each header beside a combo of UtilizadorGenerico property names,
 * while cell edits keep listaCampos, the column-to-property mapping, in step. Page 3 turns each
 * record into a UtilizadorGenerico by reflection through that mapping. Page 4 saves those as
 * Utilizador rows with card, groups and classes, so each page reads fields the previous page's
 * handler filled and the pages must run in order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.DTS.CSV;
using QuabeLor.Forms;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Business.Turmas;
using QuabeLor.Forms.Common;
using System.IO;
using System.Reflection;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Turmas.Ciclos;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Sige3.Business;
using QuabeLor.Types;
using QuabeLor.Types.Enums2;
using QuabeLor.Resources;
using QuabeLor.Forms.Data;
using QuabeLor.Strings;
using QuabeLor.Forms.Wizard;
using QuabeLor.Data.Sige3;
using QuabeLor.Data;

namespace QuabeLor.Partners.Generico
{
  public class frmImportGenerico : FormMioBase
  {
    //Wizard
    private MioWizard mioWzdImport;
    private MioWizardHeader mioWzdHeader;
    private MioWizardPage mioWzdImportPage1;
    private MioWizardPage mioWzdImportPage2;
    private MioWizardPage mioWzdImportPage3;
    private MioBotao mioBtnPathFicheiro;
    private MioTextBox miotbCaminhoFicheiro;
    private MioLabel mioLblCaminhoFicheiro;
    private MioDataGridView mioDGVCampos;
    private MioDataGridView mioDGVlistaUtilizadores;
    private MioWizardPage mioWzdImportPage4;
    private MioProgressBar mioPGBgravaUsers;
    private MioListBox mioLBErros;
    private MioLabel mioLblProgresso;

    /// <summary>
    /// Rows of the mapping grid that currently hold a chosen property; ProcessaSelecao highlights
    /// exactly these rows, and both page 2 entry and CellClick add to it.
    /// </summary>
    private List<DataGridViewRow> LinhasSelecionadas = new List<DataGridViewRow>();

    /// <summary>
    /// Preview records built on page 3 and written on page 4; page 2 entry and
    /// AdicionaUtilizadoreslista both replace it with a new list.
    /// </summary>
    private UtilizadorGenericoList listaUsers;
    /// <summary>
    /// Mapping of file column index to UtilizadorGenerico property name, kept by CellValueChanged;
    /// its count decides whether Next is enabled on page 2.
    /// </summary>
    private CamposImportarList listaCampos;

    /// <summary>
    /// Public property names of UtilizadorGenerico, used both as combo items and as targets for
    /// matching file headers.
    /// </summary>
    private List<string> propNamesSys;

    /// <summary>
    /// One message per record that failed to save in the last GravaNovosUtilizadores run; page 4
    /// shows the list only when it is non-empty.
    /// </summary>
    private List<string> _ERROS;
    /// <summary>
    /// Header texts in kept-column order; a header's position here is also the index of its value
    /// inside each _dados array.
    /// </summary>
    private List<string> _headers;
    /// <summary>
    /// One array per record, each sized to the number of kept headers.
    /// </summary>
    private List<string[]> _dados;
    /// <summary>
    /// Path accepted on page 1, or an empty string when the text box does not name an existing .csv
    /// file.
    /// </summary>
    private string _path;

    /// <summary>
    /// Progress bar on page 3; LerDadosFicheiro sets its Maximum to the record count before
    /// AdicionaUtilizadoreslista advances it.
    /// </summary>
    private MioProgressBar mioPgbListaUsers;

    private System.ComponentModel.IContainer components = null;

    public frmImportGenerico()
    {
      // Must run first, because the following lines set properties on controls that it creates.
      this.InitializeComponent();

      mioWzdHeader.Title = MioResources.Importacao_de_dados_de_utilizadores;
      mioWzdHeader.Description = MioResources.Escolha_o_ficheiro_com_os_dados;
      mioWzdHeader.Image = Resources.Resources.GetIcon("icon_importar").ToBitmap();
      mioBtnPathFicheiro.Icone = Resources.Resources.GetIcon("icon_pasta");

      propNamesSys = new List<string>();
      propNamesSys = listaPropriedades();

      mioWzdImport.FecharName = MioResources.Fechar;
      mioLblProgresso.Text = MioResources.Progresso_;
      mioLblCaminhoFicheiro.Text = MioResources.Ficheiro_a_importar_;
    }

      /// <summary>
      /// Shows the wizard modally, so the call returns only after the dialog is closed.
      /// </summary>
      public static void Run()
    {
        frmImportGenerico frmGenerico = new frmImportGenerico();
        frmGenerico.ShowDialog();
    }

    private void mioBtnPathFicheiro_Click(object sender, EventArgs e)
    {
      GetCaminhoFicheiro();
    }

    private void miotbCaminhoFicheiro_TextChanged(object sender, EventArgs e)
    {
      // Path.GetExtension keeps the leading dot and == is case-sensitive, so "dados.csv" enables
      // Next but "DADOS.CSV" does not.
      if (File.Exists(miotbCaminhoFicheiro.Text) && Path.GetExtension(miotbCaminhoFicheiro.Text) == ".csv")
      {
        mioWzdImport.NextEnabled = true;
        _path = this.miotbCaminhoFicheiro.Text;
      }
      else
      {
        mioWzdImport.NextEnabled = false;
        _path = "";
      }

    }

    /// <summary>
    /// Builds a mapping from the edited row: Indice is the header's position in _headers (-1 when
    /// column 0 is empty) and Nome is the chosen property. IndexOf returns the first match, so with
    /// headers [Nome, Email, Nome] the third row gets Indice 0.
    /// </summary>
    private void mioDGVCampos_CellValueChanged(object sender, DataGridViewCellEventArgs e)
    {
      CamposImportar campo = new CamposImportar();

      if (this.mioDGVCampos[0, e.RowIndex].Value != null)
      {
        int indiceHeader = _headers.IndexOf(this.mioDGVCampos[0, e.RowIndex].Value.ToString());
        campo.Indice = indiceHeader;
      }
      else
        campo.Indice = -1;

      if (this.mioDGVCampos[1, e.RowIndex].Value == null)
      {
        // A combo cleared to null drops the mapping, as happens when CellClick empties a filled
        // cell.
        listaCampos.RemoveCampo(campo);
      }
      else
      {
        campo.Nome = this.mioDGVCampos[1, e.RowIndex].Value.ToString();

        listaCampos.AdicionaCampo(campo);
      }

      // Next stays enabled while at least one mapping exists.
      mioWzdImport.NextEnabled = listaCampos.Count > 0;
    }

    /// <summary>
    /// Toggles a row of the mapping grid. An empty property cell opens its combo and marks the row
    /// as chosen, while a filled one is set to null, which raises CellValueChanged and removes the
    /// mapping.
    /// </summary>
    private void mioDGVCampos_CellClick(object sender, DataGridViewCellEventArgs e)
    {
      // Clicks on the column header row arrive with RowIndex -1 and are ignored.
      if (e.RowIndex >= 0)
      {
        if (this.mioDGVCampos[1, e.RowIndex].Value == null)
        {
          mioDGVCampos.CurrentCell = mioDGVCampos[1, e.RowIndex];
          mioDGVCampos.BeginEdit(true);
          ((ComboBox)mioDGVCampos.EditingControl).DroppedDown = true;

          if (!LinhasSelecionadas.Contains(mioDGVCampos.CurrentRow))
            LinhasSelecionadas.Add(mioDGVCampos.CurrentRow);
        }
        else
        {
          this.mioDGVCampos[1, e.RowIndex].Value = null;

          if (LinhasSelecionadas.Contains(mioDGVCampos.CurrentRow))
            LinhasSelecionadas.Remove(mioDGVCampos.CurrentRow);
        }

        // The click itself changes the grid's selection, so membership in LinhasSelecionadas is
        // reapplied afterwards.
        ProcessaSelecao(this.mioDGVCampos, LinhasSelecionadas);
      }
    }

    #region Wizard

    /// <summary>
    /// Starting state: Next stays off until a valid file is chosen, and Back is off on the first
    /// page.
    /// </summary>
    private void mioWzdImport_Load(object sender, EventArgs e)
    {
      mioWzdImport.BackVisible = true;
      mioWzdImport.NextEnabled = false;
      mioWzdImport.BackEnabled = false;
      mioWzdImport.CanBack = false;
    }

    /// <summary>
    /// Going back to page 1 clears the path and the mapping grid, so a file must be chosen again
    /// before Next is re-enabled.
    /// </summary>
    private void mioWzdImportPage1_ShowFromBack(object sender, EventArgs e)
    {
      mioWzdHeader.Description = MioResources.Escolha_o_ficheiro_com_os_dados;
      mioWzdImport.BackEnabled = false;

      mioWzdImport.NextEnabled = false;
      mioDGVCampos.Columns.Clear();
      mioDGVCampos.Rows.Clear();
      miotbCaminhoFicheiro.Text = "";
      _path = "";
      
    }

    /// <summary>
    /// Wired to both ShowFromNext and ShowFromBack, so returning from page 3 also re-reads the file
    /// and rebuilds listaCampos and the grid from scratch.
    /// </summary>
    private void mioWzdImportPage2_ShowFromNext(object sender, EventArgs e)
    {
      listaCampos = new CamposImportarList();
      listaUsers = new UtilizadorGenericoList();
      LerDadosFicheiro(_path);

      mioWzdImport.BackEnabled = true;
      mioWzdHeader.Description = MioResources.Selecione_os_campos_que_pretende_importar;

      this.mioDGVCampos.Rows.Clear();
      this.mioDGVCampos.Columns.Clear();

      mioDGVCampos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
      mioDGVCampos.AllowUserToResizeColumns = false;
      mioDGVCampos.AllowUserToResizeRows = false;

      DataGridViewTextBoxColumn columnHeader = new DataGridViewTextBoxColumn();
      columnHeader.HeaderText = MioResources.Campos_no_ficheiro;
      columnHeader.ReadOnly = true;
      columnHeader.Width = 170;
      this.mioDGVCampos.Columns.Add(columnHeader);

      DataGridViewComboBoxColumn columnCampos = new DataGridViewComboBoxColumn();
      columnCampos.HeaderText = MioResources.Campos_do_utilizador;
      // A combo cell value must be one of these names, which is why auto-matching below assigns
      // nomeProp and not the header text.
      columnCampos.DataSource = propNamesSys;
      columnCampos.Width = 125;
      this.mioDGVCampos.Columns.Add(columnCampos);

      // Headers are matched to properties ignoring case, so the header "email" presets the combo
      // to "Email". Setting Value raises CellValueChanged, which adds the mapping and enables
      // Next.
      foreach (string header in _headers)
      {
        this.mioDGVCampos.Rows.Add(header);

        foreach (string nomeProp in propNamesSys)
        {
          if (nomeProp.ToLower() == header.ToLower())
          {
            this.mioDGVCampos[1, this.mioDGVCampos.Rows.Count - 1].Value = nomeProp;
            LinhasSelecionadas.Add(this.mioDGVCampos.Rows[this.mioDGVCampos.Rows.Count - 1]);
          }
        }
      }

      foreach (DataGridViewRow row in mioDGVCampos.Rows)
      {
        row.Height = 20;
      }

      ProcessaSelecao(this.mioDGVCampos, LinhasSelecionadas);
    }

    /// <summary>
    /// Builds the preview records and relabels Next as the import button, since the next step
    /// writes to the database.
    /// </summary>
    private void mioWzdImportPage3_ShowFromNext(object sender, EventArgs e)
    {
      mioWzdHeader.Description = MioResources.Lista_dos_utilizadores_a_introduzir;
      mioWzdImport.ButtonNext.Text = MioResources.Importar;
      AdicionaUtilizadoreslista();

      // Auto-generation creates one column per public property, named after it. Every column is
      // then hidden and only the mapped property names are shown again.
      mioDGVlistaUtilizadores.AutoGenerateColumns = true;
      mioDGVlistaUtilizadores.RowHeadersVisible = false;
      mioDGVlistaUtilizadores.DataSource = listaUsers;

      mioDGVlistaUtilizadores.AllowUserToResizeRows = false;

      foreach (DataGridViewColumn col in mioDGVlistaUtilizadores.Columns)
        mioDGVlistaUtilizadores.Columns[col.Name].Visible = false;

      foreach (CamposImportar campo in listaCampos)
      {
        if(mioDGVlistaUtilizadores.Columns.Contains(campo.Nome))
          mioDGVlistaUtilizadores.Columns[campo.Nome].Visible = true;
      }

      mioPgbListaUsers.Visible = false;
      mioDGVlistaUtilizadores.AllowUserToResizeColumns = true;
      mioDGVlistaUtilizadores.Visible = true;
    }

    /// <summary>
    /// Back is disabled here because records have already been written by the time this page shows.
    /// </summary>
    private void mioWzdImportPage4_ShowFromNext(object sender, EventArgs e)
    {
      mioWzdImport.CanBack = false;
      mioWzdImport.BackVisible = true;
      mioLBErros.Visible = false;
      mioWzdHeader.Description = MioResources.A_gravar_utilizadores;

      // Saving runs synchronously inside the page event, so the page only updates after every
      // record has been processed.
      GravaNovosUtilizadores();

      if (_ERROS.Count > 0)
      {
        mioWzdHeader.Description = MioResources.Ocorreram_erros_na_gravacao_dos_seguintes_utilizadores_;
        this.mioLBErros.Visible = true;
        this.mioLBErros.DataSource = _ERROS;
        mioPGBgravaUsers.Visible = false;
      }
      else
        mioWzdHeader.Description = MioResources.Utilizadores_gravados_com_sucesso_;
    }

    #endregion
    
    /// <summary>
    /// Sets each row's Selected flag to its membership in the list; the parameter shadows the field
    /// of the same name.
    /// </summary>
    private void ProcessaSelecao(DataGridView dgv,List<DataGridViewRow> LinhasSelecionadas )
    {
      foreach (DataGridViewRow row in dgv.Rows)
      {
        if (LinhasSelecionadas.Contains(row))
          row.Selected = true;
        else
          row.Selected = false;
      }

    }
    /// <summary>
    /// Assigns Value directly, and ProgressBar throws ArgumentOutOfRangeException above Maximum.
    /// Callers therefore set Maximum to the record count first.
    /// </summary>
    private void ActualizaMioPgBar(int linha, ProgressBar nome)
    {
      nome.Value = linha;
    }

    /// <summary>
    /// For each record and each mapping, finds the property named by the mapping and converts
    /// row[campo.Indice] to that property's type by reflection. Values go through the current
    /// culture's Convert rules.
    /// </summary>
    private void AdicionaUtilizadoreslista()
    {
      mioPgbListaUsers.Visible = true;

      int linha = 0;

      listaUsers = new UtilizadorGenericoList();

      Type classeUserGenerico = typeof(UtilizadorGenerico);

      PropertyInfo[] classProps = classeUserGenerico.GetProperties();
              
      foreach (string[] row in _dados)
      {
        try
        {
          UtilizadorGenerico userGenerico = new UtilizadorGenerico();

          foreach (CamposImportar campo in listaCampos)
          {
            foreach (PropertyInfo classProp in classProps)
            {
              if (classProp.Name == campo.Nome)
              {
                // A mapping with Indice -1 makes this index throw, which sends the record to the
                // catch below.
                object valorCampo = row[campo.Indice];

                if (classProp.PropertyType.IsEnum)
                {
                  // Sexo is the only enum handled: "FEMININO" or "feminino" give Feminino, any
                  // other text other than masculino gives Nenhum, and other enum properties keep
                  // their default.
                  if (classProp.Name == "Sexo")
                  {
                    if (valorCampo.ToString().ToLower() == "feminino")
                      classProp.SetValue(userGenerico, Sexos.Feminino, null);
                    else if (valorCampo.ToString().ToLower() == "masculino")
                      classProp.SetValue(userGenerico, Sexos.Masculino, null);
                    else
                      classProp.SetValue(userGenerico, Sexos.Nenhum, null);
                  }
                }
                else if (classProp.PropertyType == typeof(System.DateTime))
                {
                  // An empty date becomes 01-01-1900 00:00:00 before conversion, and any other
                  // text must parse under the current culture.
                  if (valorCampo.ToString() == "")
                    valorCampo = "01-01-1900 00:00:00";

                  valorCampo = Convert.ToDateTime(valorCampo);
                  classProp.SetValue(userGenerico, valorCampo, null);
                }
                else if (classProp.PropertyType == typeof(System.Decimal))
                {
                  // Currency signs are stripped first, so "€12,50" becomes "12,50" and is then
                  // read with the current culture's decimal separator.
                  valorCampo = valorCampo.ToString().Replace("€", "").Replace("$", "");
                  valorCampo = Convert.ToDecimal(valorCampo);
                  classProp.SetValue(userGenerico, valorCampo, null);
                }
                else if (classProp.PropertyType == typeof(System.Int64))
                {
                  // An empty cell becomes 0 for Int64. Other types get no such default, so an
                  // empty string for a numeric property throws in ChangeType.
                  if (valorCampo.ToString() == "")
                    valorCampo = 0;

                  valorCampo = Convert.ChangeType(valorCampo, classProp.PropertyType);
                  classProp.SetValue(userGenerico, valorCampo, null);
                }
                else
                {
                  valorCampo = Convert.ChangeType(valorCampo, classProp.PropertyType);
                  classProp.SetValue(userGenerico, valorCampo, null);
                }
              }
            }
          }

          listaUsers.Add(userGenerico);
        }
        catch
        {
          mioWzdImport.BackTo(mioWzdImportPage2);
          MsgBox.ShowError(MioResources.Ocorreu_um_erro_ao_tentar_importar_os_dados + Environment.NewLine + MioResources.Verifique_os_campos_a_importar);
        }

        // The counter advances for failed records too, so the bar always ends at the record count.
        linha++;
        ActualizaMioPgBar(linha, mioPgbListaUsers);
      }
    }

    /// <summary>
    /// Writes each preview record inside its own try, so one failure adds a line to _ERROS and the
    /// loop moves on. Each record can create or update the user, a card, group memberships and
    /// classes.
    /// </summary>
    private void GravaNovosUtilizadores()
    {
      _ERROS = new List<string>();

      UtilizadorList usersExistentes = new UtilizadorList(Sige3AppBase.Database);
      Utilizador novoUser;
      Cartao cartao;
      CartaoList cartoesExistentes = new CartaoList(Sige3AppBase.Database);

      UtilizadorContaList contasExistentes = new UtilizadorContaList(Sige3AppBase.Database);

      UtilizadorGrupo grupoUtilizador;
      UtilizadorGrupoList gruposExistentes = UtilizadorGrupoList.GetAll();

      this.mioPGBgravaUsers.Maximum = listaUsers.Count;

      int linhaActual = 1;

      foreach (UtilizadorGenerico row in listaUsers)
      {
        try
        {
          UtilizadorTipos tipoUser = UtilizadorTipos.Todos;
          List<string> gruposUser = new List<string>();

          // "Alunos/Clube" gives two group names. If GruposUtilizador is null, Split throws and
          // the record becomes an error line.
          gruposUser.AddRange(row.GruposUtilizador.Split('/'));

          novoUser = new Utilizador(Sige3AppBase.Database);

          foreach (string grupoNome in gruposUser)
          {
            // The first group name found ignoring case sets the user type. An existing user is
            // then looked up by process number and that type, and the lookup can return null.
            UtilizadorGrupo ug = gruposExistentes.Find(k => k.tblUtilizadorGrupo.Nome.ToLower() == grupoNome.ToLower());
            if (ug != null)
            {
              tipoUser = (UtilizadorTipos)ug.TipoAsInt;
              novoUser = Utilizador.GetByProcessoTipo(row.Processo, ug.TipoAsInt);

              break;
            }
          }

          // A null means no existing user matched, so a new one is inserted and given the matched
          // type. Otherwise a soft-deleted user is restored.
          if (novoUser == null)
          {
            novoUser = new Utilizador(Sige3AppBase.Database);
            novoUser.InsertTemp();
            novoUser.Tipo = tipoUser;
          }
          else
            if (novoUser.deleted == Deleteds.Apagado)
            novoUser.deleted = Deleteds.NaoApagado;

          novoUser.tblUtilizador.Processo = row.Processo;
          novoUser.tblUtilizador.Nome = row.Nome;
          novoUser.tblUtilizador.NomeCompleto = row.NomeCompleto;
          novoUser.tblUtilizador.DataNascimento = row.DataNascimento;
          novoUser.Sexo = row.Sexo;
          novoUser.tblUtilizador.Morada = row.Morada;
          novoUser.tblUtilizador.Localidade = row.Localidade;
          novoUser.tblUtilizador.CodigoPostal = row.CodigoPostal;
          novoUser.tblUtilizador.BI = row.BI;
          novoUser.tblUtilizador.BIArquivo = row.BIArquivo;
          novoUser.tblUtilizador.BIDataEmissao = row.BIDataEmissao;
          novoUser.tblUtilizador.BIValidade = row.BIValidade;
          novoUser.tblUtilizador.NContribuinte = row.NContribuinte;
          novoUser.tblUtilizador.Nacionalidade = row.Nacionalidade;
          novoUser.tblUtilizador.Naturalidade = row.Naturalidade;
          novoUser.tblUtilizador.Observacoes = row.Observacoes;
          novoUser.tblUtilizador.Email = row.Email;
          novoUser.tblUtilizador.TelCasa = row.TelCasa;
          novoUser.tblUtilizador.Telemovel = row.Telemovel;
          novoUser.tblUtilizador.TelEmprego = row.TelEmprego;
          novoUser.tblUtilizador.Empresa = row.Empresa;
          novoUser.tblUtilizador.EncEducacao = row.EncEducacao;
          novoUser.tblUtilizador.Pin = row.Pin;
          // Saves the personal fields before the card and group steps, which read
          // novoUser.tblUtilizador.UtilizadorID and novoUser.Grupos.
          novoUser.Update();

          //
          // Gravação do Cartao
          //
          if (row.NumCartao != 0)
          {
            
            // Only runs for a non-zero NumCartao. A user without a card takes an existing card
            // with that number, or a new one, bound to the user as an access-control card; a user
            // with a card has its number and serial overwritten.
            if (novoUser.Cartao == null)
            {
              cartoesExistentes.SelectByCardNumber(row.NumCartao);

              if (cartoesExistentes.Count == 0)
              {
                cartao = new Cartao(Sige3AppBase.Database);
                cartao.InsertTemp();
                cartao.tblCartao.CardNumber = row.NumCartao;
              }
              else
                cartao = cartoesExistentes[0];

              cartao.tblCartao.Serial = row.CartaoNumSerie;
              cartao.TipoAsInt = (int)CartaoTipoEnum.Caixa;
              cartao.Estado = CartaoEstados.ControloAcesso;
              cartao.tblCartao.refUtilizador = novoUser.tblUtilizador.UtilizadorID;

              cartao.deleted = Deleteds.NaoApagado;
              cartao.Update();
            }
            else
            {
              novoUser.Cartao.tblCartao.CardNumber = row.NumCartao;
              novoUser.Cartao.tblCartao.Serial = row.CartaoNumSerie;
              novoUser.Cartao.tblCartao.refUtilizador = novoUser.tblUtilizador.UtilizadorID;   
              novoUser.Cartao.Update();
            }
          }

          //
          // Scripts de atribuição de grupos
          //
          List<long> idsGrupo = new List<long>();

          // For each group name, every existing group whose DisplayName equals it exactly,
          // including case, gets the user added and is saved; the user also gets that group.
          foreach (string nomeGrupo in gruposUser)
          {
            grupoUtilizador = new UtilizadorGrupo(Sige3AppBase.Database);
            idsGrupo.Clear();

            for (int i = 0; i < gruposExistentes.Count; i++)
            {
              if (gruposExistentes[i].DisplayName == nomeGrupo)
                idsGrupo.Add(gruposExistentes[i].tblUtilizadorGrupo.UtilizadorGrupoID);
            }

            if (idsGrupo.Count > 0)
            {
              foreach (long id in idsGrupo)
              {
                grupoUtilizador = gruposExistentes.GetByID(id);
                
                if (!grupoUtilizador.Utilizadores.Contains(novoUser))
                {
                  grupoUtilizador.Utilizadores.Add(novoUser);
                  grupoUtilizador.Update();
                }

                if (!novoUser.Grupos.Contains(grupoUtilizador))
                  novoUser.Grupos.AddGrupo(grupoUtilizador);
              }
            }
            else
            {
              // No existing group has this display name, so the fresh object gets the name and
              // type Nenhum. It is not updated here and only reaches novoUser.Grupos through the
              // ID check below.
              grupoUtilizador.tblUtilizadorGrupo.Nome = nomeGrupo;
              grupoUtilizador.Tipo = UtilizadorGrupoTipos.Nenhum;
            }

            // grupoUtilizador now holds the last matched group or the fresh one, and it is added
            // only when no group of the user has the same ID.
            bool existeGrupo = false;

            for (int i = 0; i < novoUser.Grupos.Count; i++)
            {
              if (novoUser.Grupos[i].tblUtilizadorGrupo.UtilizadorGrupoID == grupoUtilizador.tblUtilizadorGrupo.UtilizadorGrupoID)
                existeGrupo = true;
            }

            if (existeGrupo == false)
              novoUser.Grupos.AddGrupo(grupoUtilizador);
          }

          //
          // Scripts de atribuição de turmas
          //
          if (!String.IsNullOrEmpty(row.TurmasUtilizador) && !String.IsNullOrEmpty(row.Ano))
          {
            // Classes are processed only when both the class list and Ano are non-empty, and names
            // are split on '/' like groups.
            List<string> turmasUser = new List<string>();
            turmasUser.AddRange(row.TurmasUtilizador.Split('/'));

            novoUser.Turmas.RemoveTurmas(true);
            foreach (string nomeTurma in turmasUser)
            {
              // Looks up the class by year and name. A missing one is inserted with the year from
              // Ano.GetFromNome and, when one is found, a cycle from Turma.GetFromAno.
              Turma turma = Turma.GetByAnoNome(Sige3AppBase.Database, row.Ano, nomeTurma);

              if (turma == null)
              {
                  TurmaCiclo ciclo = Turma.GetFromAno(row.Ano);

                  turma = new Turma(Sige3AppBase.Database);
                  turma.Ano = Ano.GetFromNome(row.Ano);
                  turma.tblTurma.Nome = nomeTurma;
                  if (ciclo != null)
                      turma.tblTurma.refCiclo = ciclo.ID;
                  
                  turma.Insert();
              }

              novoUser.Turmas.AddTurma(turma);
            }
          }

          // Final save after groups and classes, with the user marked as not deleted.
          novoUser.deleted = Deleteds.NaoApagado;
          novoUser.Update();
        }
        catch (Exception ex)
        {
          // linhaActual is the 1-based position in listaUsers, not the file line, so a failure in
          // the third preview record reports 3.
          _ERROS.Add(MioResources.Erro_na_linha+" " + linhaActual.ToString() + MioResources.Ao_introduzir_o_utilizador + " " + row.Nome + ". " + MioResources.Erro + ":\r\n" + ex.Message);
        }

        ActualizaMioPgBar(linhaActual, mioPGBgravaUsers);
        linhaActual++;
      }
    }

    /// <summary>
    /// Repeats the open dialog until the chosen path ends in .csv. Cancelling keeps the previous
    /// choice when _path is an existing file, and otherwise clears the text box and stops. Setting
    /// the text raises TextChanged, which updates _path and Next.
    /// </summary>
    private void GetCaminhoFicheiro()
    {
      do
      {
        OpenFileDialog OFD = new OpenFileDialog();
        OFD.DefaultExt = "csv";
        OFD.Filter = MioResources.FicheirosCSV+"  (.csv)|*.csv";
        DialogResult dr = OFD.ShowDialog();
        if (dr == DialogResult.OK)
          this.miotbCaminhoFicheiro.Text = OFD.FileName;
        else 
          if (File.Exists(_path))
            return;
          else
          {
            this.miotbCaminhoFicheiro.Text = "";
            break;
          }
      } while (Path.GetExtension(miotbCaminhoFicheiro.Text) != ".csv");
    }

    /// <summary>
    /// Reads the file with ';' as separator, taking CsvValues[0] as the header row and later
    /// entries as records.
    /// </summary>
    private void LerDadosFicheiro(string csvFileName)
    {
        _headers = new List<string>();
        _dados = new List<string[]>();

      // Counts physical lines read for records, starting from the header line.
      int numerolinha = 1;
      //estamos aqui a contar com o header logo primeira linha é a 1

      try
      {
        CSVReader csv = new CSVReader(csvFileName, ';', true, true);

        csv.Load();

        // Apanhar o numero de headers
        int num_colunas_header = 0;
        List<int> colunas = new List<int>();
        // A column is kept if its header is non-empty, or if the header is empty but the first
        // data line has a value there. An unnamed column at index 4 gets the resource prefix
        // followed by "4".
        for (int i = 0; i < csv.CsvValues[0].Length; i++)
        {
          if (csv.CsvValues[0][i] != null && csv.CsvValues[0][i] != "")
          {
            _headers.Add(csv.CsvValues[0][i].Trim());
            colunas.Add(i);
            num_colunas_header++;
          }
          else
            if ((csv.CsvValues[0][i] == "" || csv.CsvValues[0][i] == null) && csv.CsvValues[1][i] != "")
          {
            _headers.Add(MioResources.Desconhecido+i.ToString());
            colunas.Add(i);
            num_colunas_header++;
          }
        }

        // Ler os campos
        for (int i = 1; i < csv.CsvValues.Count; i++)
        {
          /*se o campo estive vazio mas na a coluna segunite tives preenchida quer dizer que nestas cordernadas existe mais texto
           * ou cuja string nao esta dividida por ;
           * e assim completam a mesma entrada angora no header
           * */
          int offset = 0;
          string[] row = new string[num_colunas_header];
          for (int j = 0; j < num_colunas_header; j++)
          {
            int desvio = offset == 0 ? 0 : colunas[offset];
            row[j] = csv.CsvValues[i][colunas[j] - desvio];
            // A null in the next mapped column marks a field broken across physical lines.
            // Following lines are consumed, advancing i so they are not read as records, and their
            // first cell is appended after a newline until a line has a second cell. Later columns
            // of this record are then read from that last line, shifted left by colunas[offset].
            if (j + 1 < num_colunas_header - 1 && csv.CsvValues[i][colunas[j + 1] - desvio] == null)
            {
              bool getindexrow = true;
              while (getindexrow)
              {
                i++;
                row[j] += Environment.NewLine + csv.CsvValues[i][0];
                if (csv.CsvValues[i][1] != null)
                  getindexrow = false;
              }
              offset = j;
            }
          }
          numerolinha++;
          _dados.Add(row);
        }
        // Sizes the page 3 progress bar so one step per record reaches exactly Maximum.
        mioPgbListaUsers.Maximum = _dados.Count;
      }
      catch
      {
        // Any read failure, such as a missing file, a file with fewer lines or shorter lines than
        // the headers require, shows an error, clears _path and returns the wizard to page 1.
        MsgBox.ShowError(MioResources.NaoFoiPossivelLerDadosFicheiro+"\r\n " + MioResources.TenteNovamente);
        _path = "";
        mioWzdImport.BackTo(mioWzdImportPage1);
      }

    }

    /// <summary>
    /// Collects the names of UtilizadorGenerico's public properties by reflection. These include
    /// properties that AdicionaUtilizadoreslista converts only through ChangeType.
    /// </summary>
    private static List<string> listaPropriedades()
    {
      var variavel = new UtilizadorGenerico();

      if (variavel == null)
        return new List<string>();

      var t = variavel.GetType();

      var p = t.GetProperties();

      var listAux = new List<string>();

      foreach (var property in p)
      {
        listAux.Add(property.Name);
      }
      return listAux;
    }

    #region  Windows Form Designer generated code
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // components is assigned null in this class and never set elsewhere in it, so only
      // base.Dispose does any work here.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and lays out the four pages and wires their events. Page 2 routes both ShowFromBack
    /// and ShowFromNext to one handler, page 1 reacts only when shown from Back, and page 4 is the
    /// finish page.
    /// </summary>
    private void InitializeComponent()
    {
      this.mioWzdHeader = new QuabeLor.Forms.Wizard.MioWizardHeader();
      this.mioWzdImport = new QuabeLor.Forms.Wizard.MioWizard();
      this.mioWzdImportPage4 = new QuabeLor.Forms.Wizard.MioWizardPage();
      this.mioPGBgravaUsers = new QuabeLor.Forms.Common.MioProgressBar();
      this.mioLblProgresso = new QuabeLor.Forms.Common.MioLabel();
      this.mioLBErros = new QuabeLor.Forms.Common.MioListBox();
      this.mioWzdImportPage3 = new QuabeLor.Forms.Wizard.MioWizardPage();
      this.mioPgbListaUsers = new QuabeLor.Forms.Common.MioProgressBar();
      this.mioDGVlistaUtilizadores = new QuabeLor.Forms.Data.MioDataGridView();
      this.mioWzdImportPage2 = new QuabeLor.Forms.Wizard.MioWizardPage();
      this.mioDGVCampos = new QuabeLor.Forms.Data.MioDataGridView();
      this.mioWzdImportPage1 = new QuabeLor.Forms.Wizard.MioWizardPage();
      this.mioLblCaminhoFicheiro = new QuabeLor.Forms.Common.MioLabel();
      this.mioBtnPathFicheiro = new QuabeLor.Forms.Common.MioBotao();
      this.miotbCaminhoFicheiro = new QuabeLor.Forms.Common.MioTextBox();
      this.mioWzdImport.SuspendLayout();
      this.mioWzdImportPage4.SuspendLayout();
      this.mioWzdImportPage3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.mioDGVlistaUtilizadores)).BeginInit();
      this.mioWzdImportPage2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.mioDGVCampos)).BeginInit();
      this.mioWzdImportPage1.SuspendLayout();
      this.SuspendLayout();
      // 
      // mioWzdHeader
      // 
      this.mioWzdHeader.BackColor = System.Drawing.SystemColors.Control;
      this.mioWzdHeader.CausesValidation = false;
      this.mioWzdHeader.Description = "Description";
      this.mioWzdHeader.Image = null;
      this.mioWzdHeader.Location = new System.Drawing.Point(1, 1);
      this.mioWzdHeader.Name = "mioWzdHeader";
      this.mioWzdHeader.Size = new System.Drawing.Size(610, 76);
      this.mioWzdHeader.TabIndex = 1;
      this.mioWzdHeader.Title = "Title";
      // 
      // mioWzdImport
      // 
      this.mioWzdImport.BackVisible = true;
      this.mioWzdImport.CanBack = true;
      this.mioWzdImport.CommonHeader = null;
      this.mioWzdImport.Controls.Add(this.mioWzdImportPage1);
      this.mioWzdImport.Controls.Add(this.mioWzdImportPage4);
      this.mioWzdImport.Controls.Add(this.mioWzdImportPage3);
      this.mioWzdImport.Controls.Add(this.mioWzdImportPage2);
      this.mioWzdImport.FecharName = "Fechar";
      this.mioWzdImport.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.mioWzdImport.Location = new System.Drawing.Point(1, 72);
      this.mioWzdImport.Name = "mioWzdImport";
      this.mioWzdImport.Pages.AddRange(new QuabeLor.Forms.Wizard.MioWizardPage[] {
            this.mioWzdImportPage1,
            this.mioWzdImportPage2,
            this.mioWzdImportPage3,
            this.mioWzdImportPage4});
      this.mioWzdImport.PageTitleAsDescription = false;
      this.mioWzdImport.Size = new System.Drawing.Size(610, 327);
      this.mioWzdImport.TabIndex = 0;
      this.mioWzdImport.Load += new System.EventHandler(this.mioWzdImport_Load);
      // 
      // mioWzdImportPage4
      // 
      this.mioWzdImportPage4.Controls.Add(this.mioPGBgravaUsers);
      this.mioWzdImportPage4.Controls.Add(this.mioLblProgresso);
      this.mioWzdImportPage4.Controls.Add(this.mioLBErros);
      this.mioWzdImportPage4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mioWzdImportPage4.IsFinishPage = true;
      this.mioWzdImportPage4.Location = new System.Drawing.Point(0, 0);
      this.mioWzdImportPage4.Name = "mioWzdImportPage4";
      this.mioWzdImportPage4.Size = new System.Drawing.Size(610, 279);
      this.mioWzdImportPage4.TabIndex = 4;
      this.mioWzdImportPage4.Title = null;
      this.mioWzdImportPage4.ShowFromNext += new System.EventHandler(this.mioWzdImportPage4_ShowFromNext);
      // 
      // mioPGBgravaUsers
      // 
      this.mioPGBgravaUsers.Location = new System.Drawing.Point(165, 128);
      this.mioPGBgravaUsers.Name = "mioPGBgravaUsers";
      this.mioPGBgravaUsers.Size = new System.Drawing.Size(351, 23);
      this.mioPGBgravaUsers.TabIndex = 0;
      // 
      // mioLblProgresso
      // 
      this.mioLblProgresso.AutoEllipsis = true;
      this.mioLblProgresso.AutoSize = true;
      this.mioLblProgresso.DoNotTranslate = false;
      this.mioLblProgresso.IsTranslated = false;
      this.mioLblProgresso.Location = new System.Drawing.Point(95, 133);
      this.mioLblProgresso.Name = "mioLblProgresso";
      this.mioLblProgresso.Size = new System.Drawing.Size(59, 13);
      this.mioLblProgresso.TabIndex = 2;
      this.mioLblProgresso.Text = "Progresso:";
      // 
      // mioLBErros
      // 
      this.mioLBErros.FormattingEnabled = true;
      this.mioLBErros.Location = new System.Drawing.Point(0, 1);
      this.mioLBErros.Name = "mioLBErros";
      this.mioLBErros.PreviousSearchItemIndex = 0;
      this.mioLBErros.PreviousSearchItemSelected = false;
      this.mioLBErros.Size = new System.Drawing.Size(607, 277);
      this.mioLBErros.TabIndex = 1;
      // 
      // mioWzdImportPage3
      // 
      this.mioWzdImportPage3.Controls.Add(this.mioPgbListaUsers);
      this.mioWzdImportPage3.Controls.Add(this.mioDGVlistaUtilizadores);
      this.mioWzdImportPage3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mioWzdImportPage3.IsFinishPage = false;
      this.mioWzdImportPage3.Location = new System.Drawing.Point(0, 0);
      this.mioWzdImportPage3.Name = "mioWzdImportPage3";
      this.mioWzdImportPage3.Size = new System.Drawing.Size(610, 279);
      this.mioWzdImportPage3.TabIndex = 3;
      this.mioWzdImportPage3.Title = null;
      this.mioWzdImportPage3.ShowFromNext += new System.EventHandler(this.mioWzdImportPage3_ShowFromNext);
      // 
      // mioPgbListaUsers
      // 
      this.mioPgbListaUsers.Location = new System.Drawing.Point(165, 128);
      this.mioPgbListaUsers.Name = "mioPgbListaUsers";
      this.mioPgbListaUsers.Size = new System.Drawing.Size(281, 23);
      this.mioPgbListaUsers.TabIndex = 1;
      this.mioPgbListaUsers.Visible = false;
      // 
      // mioDGVlistaUtilizadores
      // 
      this.mioDGVlistaUtilizadores.AllowUserToAddRows = false;
      this.mioDGVlistaUtilizadores.AllowUserToDeleteRows = false;
      this.mioDGVlistaUtilizadores.AllowUserToResizeColumns = false;
      this.mioDGVlistaUtilizadores.AllowUserToResizeRows = false;
      this.mioDGVlistaUtilizadores.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
      this.mioDGVlistaUtilizadores.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
      this.mioDGVlistaUtilizadores.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.mioDGVlistaUtilizadores.DoNotTranslate = false;
      this.mioDGVlistaUtilizadores.DoNotTranslateEnums = false;
      this.mioDGVlistaUtilizadores.Location = new System.Drawing.Point(2, 3);
      this.mioDGVlistaUtilizadores.Name = "mioDGVlistaUtilizadores";
      this.mioDGVlistaUtilizadores.ReadOnly = true;
      this.mioDGVlistaUtilizadores.Size = new System.Drawing.Size(606, 272);
      this.mioDGVlistaUtilizadores.TabIndex = 0;
      this.mioDGVlistaUtilizadores.Visible = false;
      // 
      // mioWzdImportPage2
      // 
      this.mioWzdImportPage2.Controls.Add(this.mioDGVCampos);
      this.mioWzdImportPage2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mioWzdImportPage2.IsFinishPage = false;
      this.mioWzdImportPage2.Location = new System.Drawing.Point(0, 0);
      this.mioWzdImportPage2.Name = "mioWzdImportPage2";
      this.mioWzdImportPage2.Size = new System.Drawing.Size(610, 279);
      this.mioWzdImportPage2.TabIndex = 2;
      this.mioWzdImportPage2.Title = null;
      this.mioWzdImportPage2.ShowFromBack += new System.EventHandler(this.mioWzdImportPage2_ShowFromNext);
      this.mioWzdImportPage2.ShowFromNext += new System.EventHandler(this.mioWzdImportPage2_ShowFromNext);
      // 
      // mioDGVCampos
      // 
      this.mioDGVCampos.AllowUserToAddRows = false;
      this.mioDGVCampos.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
      this.mioDGVCampos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.mioDGVCampos.DoNotTranslate = false;
      this.mioDGVCampos.DoNotTranslateEnums = false;
      this.mioDGVCampos.Location = new System.Drawing.Point(120, 5);
      this.mioDGVCampos.Name = "mioDGVCampos";
      this.mioDGVCampos.RowHeadersVisible = false;
      this.mioDGVCampos.Size = new System.Drawing.Size(371, 274);
      this.mioDGVCampos.TabIndex = 0;
      this.mioDGVCampos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.mioDGVCampos_CellClick);
      this.mioDGVCampos.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.mioDGVCampos_CellValueChanged);
      // 
      // mioWzdImportPage1
      // 
      this.mioWzdImportPage1.Controls.Add(this.mioLblCaminhoFicheiro);
      this.mioWzdImportPage1.Controls.Add(this.mioBtnPathFicheiro);
      this.mioWzdImportPage1.Controls.Add(this.miotbCaminhoFicheiro);
      this.mioWzdImportPage1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mioWzdImportPage1.IsFinishPage = false;
      this.mioWzdImportPage1.Location = new System.Drawing.Point(0, 0);
      this.mioWzdImportPage1.Name = "mioWzdImportPage1";
      this.mioWzdImportPage1.Size = new System.Drawing.Size(610, 279);
      this.mioWzdImportPage1.TabIndex = 1;
      this.mioWzdImportPage1.Title = null;
      this.mioWzdImportPage1.ShowFromBack += new System.EventHandler(this.mioWzdImportPage1_ShowFromBack);
      // 
      // mioLblCaminhoFicheiro
      // 
      this.mioLblCaminhoFicheiro.AutoEllipsis = true;
      this.mioLblCaminhoFicheiro.AutoSize = true;
      this.mioLblCaminhoFicheiro.DoNotTranslate = false;
      this.mioLblCaminhoFicheiro.IsTranslated = false;
      this.mioLblCaminhoFicheiro.Location = new System.Drawing.Point(26, 133);
      this.mioLblCaminhoFicheiro.Name = "mioLblCaminhoFicheiro";
      this.mioLblCaminhoFicheiro.Size = new System.Drawing.Size(100, 13);
      this.mioLblCaminhoFicheiro.TabIndex = 2;
      this.mioLblCaminhoFicheiro.Text = "Ficheiro a importar:";
      // 
      // mioBtnPathFicheiro
      // 
      this.mioBtnPathFicheiro.ActionType = QuabeLor.Types.Enums.ActionType.Ficheiro;
      this.mioBtnPathFicheiro.CheckPermission = true;
      this.mioBtnPathFicheiro.CommandKey = "";
      this.mioBtnPathFicheiro.DefaultButton = false;
      this.mioBtnPathFicheiro.Enabled2 = true;
      this.mioBtnPathFicheiro.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Texto;
      this.mioBtnPathFicheiro.Icone = null;
      this.mioBtnPathFicheiro.IconKey = null;
      this.mioBtnPathFicheiro.Image = null;
      this.mioBtnPathFicheiro.IsTranslated = false;
      this.mioBtnPathFicheiro.Location = new System.Drawing.Point(537, 125);
      this.mioBtnPathFicheiro.Name = "mioBtnPathFicheiro";
      this.mioBtnPathFicheiro.ShortcutText = "";
      this.mioBtnPathFicheiro.ShowShortcut = false;
      this.mioBtnPathFicheiro.Size = new System.Drawing.Size(48, 29);
      this.mioBtnPathFicheiro.TabIndex = 1;
      this.mioBtnPathFicheiro.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.mioBtnPathFicheiro.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
      this.mioBtnPathFicheiro.UseVisualStyleBackColor = true;
      this.mioBtnPathFicheiro.Click += new System.EventHandler(this.mioBtnPathFicheiro_Click);
      // 
      // miotbCaminhoFicheiro
      // 
      this.miotbCaminhoFicheiro.BackColor = System.Drawing.Color.White;
      this.miotbCaminhoFicheiro.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.String;
      this.miotbCaminhoFicheiro.DecimalPlaces = 2;
      this.miotbCaminhoFicheiro.HasSearchDelay = false;
      this.miotbCaminhoFicheiro.HourFormat = "HH:MM";
      this.miotbCaminhoFicheiro.Location = new System.Drawing.Point(132, 130);
      this.miotbCaminhoFicheiro.Name = "miotbCaminhoFicheiro";
      this.miotbCaminhoFicheiro.Size = new System.Drawing.Size(399, 21);
      this.miotbCaminhoFicheiro.TabIndex = 0;
      this.miotbCaminhoFicheiro.TextChanged += new System.EventHandler(this.miotbCaminhoFicheiro_TextChanged);
      // 
      // frmImportGenerico
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(611, 401);
      this.Controls.Add(this.mioWzdHeader);
      this.Controls.Add(this.mioWzdImport);
      this.Name = "frmImportGenerico";
      this.mioWzdImport.ResumeLayout(false);
      this.mioWzdImportPage4.ResumeLayout(false);
      this.mioWzdImportPage4.PerformLayout();
      this.mioWzdImportPage3.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.mioDGVlistaUtilizadores)).EndInit();
      this.mioWzdImportPage2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.mioDGVCampos)).EndInit();
      this.mioWzdImportPage1.ResumeLayout(false);
      this.mioWzdImportPage1.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion

  }
}

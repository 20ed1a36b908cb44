/*
 * A three-page wizard that finds one user by name and reports whether that user is inside. Leaving
 * page one runs UtilizadorList.SelectByNomes on the typed text and fills the grid. It goes back to
 * page one when there are more than SearchLimit matches or none. Reaching page three needs exactly
 * one selected row, and fills the result label from that user's Acessos.IsIn(). The constructor
 * adds the grid columns through Bind, then hooks the page handlers in Init.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Forms;
using QuabeLor.Forms.Wizard;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Business;
using QuabeLor.Types.Enums;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.Logs;
using QuabeLor.Forms;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Acessos
{
    public class frmUtilizadoresDentroPesquisa : FormBase
    {
        /// <summary>
        /// With 6 matches the wizard returns to page one and asks for a more specific search; with
        /// 5 matches the grid is shown.
        /// </summary>
        private const short SearchLimit = 5;

        private MioWizard mioWizard1;
        private MioWizardPage mioWizardPage2;
        private MioWizardPage mioWizardPage1;
        private MioLabel mioLabel1;
        private MioLabel mioLabel2;
        private MioTextBox userTxtBox;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private MioWizardPage mioWizardPage3;
        private MioLabel mioLabel3;
        private IContainer components = null;

        public frmUtilizadoresDentroPesquisa()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because Bind adds columns to usersGrid1, which is
            // only created there.
            Bind();
            Text = MioResources.PesquisarUtilizador;
            mioWizardPage1.Title = MioResources.EncontreUtilizadorDentro;
            mioLabel2.Text = MioResources.NomeUtilizador;
            mioLabel1.Text = MioResources.UtilizadoresDentroPesquisaDescricao;

            Init();
        }

        protected void Bind()
        {
            // The detailed setting gives six columns; any other value gives three: process, card
            // number and full name.
            if (MioApplication.SIGE.Gestor.Params.GridUtilizadorTipo == GridUtilizadorTipos.Detalhado)
            {
                AddColumn("Codigo", MioResources.Codigo, 15);
                AddColumn("NomeCompleto", MioResources.NomeCompleto, 40);
                AddColumn("Grupo", MioResources.Grupo, 15);
                AddColumn("Processo", MioResources.Processo, 15);
                AddColumn("BI", MioResources.BI, 15);
                AddColumn("TerceiroCodigo", MioResources.Cliente, 15);
            }
            else
            {
                AddColumn("Processo", MioResources.NProcesso, 15);
                AddColumn("CardNumber", MioResources.NCartao, 15);
                AddColumn("NomeCompleto", MioResources.NomeCompleto, 40);
            }
        }

        /// <summary>
        /// fillHeight becomes a relative Fill weight. In the compact layout the weights are 15, 15
        /// and 40, so the name column takes 40 of 70 parts of the width. DataPropertyName and Name
        /// both use the property name, which binds the column to that property of each row item.
        /// </summary>
        public DataGridViewColumn AddColumn(string PropertyName, string HeaderText, int fillHeight)
        {
            DataGridViewColumn column = BuildColumn(PropertyName);
            column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            column.FillWeight = fillHeight;
            column.DataPropertyName = PropertyName;
            column.HeaderText = HeaderText;
            column.Name = PropertyName;
            usersGrid1.Columns.Add(column);
            return column;
        }

        private DataGridViewColumn BuildColumn(string PropertyName)
        {
            // PropertyName is not used; every column is a plain text box column.
            return new DataGridViewTextBoxColumn();
        }

        private void Init()
        {
            mioWizardPage2.ShowFromNext += mioWizardPage2_ShowFromNext;
            mioWizardPage3.ShowFromNext += mioWizardPage3_ShowFromNext;
        }

        void mioWizardPage3_ShowFromNext(object sender, EventArgs e)
        {
            // Zero or several selected rows send the wizard back to the results page, with an
            // alert worded for the count.
            if (usersGrid1.Selecteds.Count != 1)
            {
                mioWizard1.BackTo(mioWizardPage2);
                MsgBox.Go(MsgTipo.MsgAlerta, usersGrid1.Selecteds.Count > 1 ? MioResources.SeleccioneApenasUmUser : MioResources.SeleccioneUmUser, MsgBots.Ok);
                return;
            }

            // A single null selection only shows the alert; BackTo is not called on this path.
            if (usersGrid1.Selecteds[0] == null)
            {
                MsgBox.Go(MsgTipo.MsgAlerta, MioResources.SeleccioneUmUser, MsgBots.Ok);
                return;
            }

            // The selected item is cast to Utilizador, and the inside or outside word fills the
            // {0} placeholder of the resource string.
            mioLabel3.Text = string.Format(MioResources.UtilizadorDentroPlaceholder, ((Utilizador)usersGrid1.Selecteds[0]).Acessos.IsIn() ? MioResources.UtilizadorDentroInside : MioResources.UtilizadorDentroOutside);
        }

        void mioWizardPage2_ShowFromNext(object sender, EventArgs e)
        {
            UtilizadorList users = UtilizadorList.SelectByNomes(userTxtBox.Text);

            if (users.Count > SearchLimit)
            {
                mioWizard1.BackTo(mioWizardPage1);
                MsgBox.Go(MsgTipo.MsgAlerta, MioResources.PesquisaPoucoEspecifica, MsgBots.Ok);
                return;
            }
            else if (users.Count < 1)
            {
                mioWizard1.BackTo(mioWizardPage1);
                MsgBox.Go(MsgTipo.MsgAlerta, MioResources.Nao_foram_encontrados_utilizadores, MsgBots.Ok);
            }
            
            usersGrid1.DataSource = users;
        }

        private void mioBotao2_Click(object sender, EventArgs e)
        {

        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            mioWizard1 = new MioWizard();
            mioWizardPage1 = new MioWizardPage();
            mioLabel1 = new MioLabel();
            mioLabel2 = new MioLabel();
            userTxtBox = new MioTextBox();
            mioWizardPage3 = new MioWizardPage();
            mioLabel3 = new MioLabel();
            mioWizardPage2 = new MioWizardPage();
            usersGrid1 = new QuabeLor.Forms.SIGE3.UsersGrid(components);
            dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            mioWizard1.SuspendLayout();
            mioWizardPage1.SuspendLayout();
            mioWizardPage3.SuspendLayout();
            mioWizardPage2.SuspendLayout();
            ((ISupportInitialize)usersGrid1).BeginInit();
            SuspendLayout();
            // 
            // mioWizard1
            // 
            mioWizard1.BackButtonLocation = new Point(0, 0);
            mioWizard1.BackVisible = true;
            mioWizard1.CanBack = true;
            mioWizard1.CancelButtonLocation = new Point(2480, 12);
            mioWizard1.CommonHeader = null;
            mioWizard1.Controls.Add(mioWizardPage1);
            mioWizard1.Controls.Add(mioWizardPage2);
            mioWizard1.Controls.Add(mioWizardPage3);
            mioWizard1.Dock = DockStyle.Fill;
            mioWizard1.FecharName = "Fechar";
            mioWizard1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            mioWizard1.ForwardButtonLocation = new Point(0, 0);
            mioWizard1.Location = new Point(0, 0);
            mioWizard1.Name = "mioWizard1";
            mioWizard1.Pages.AddRange(new MioWizardPage[] {
                mioWizardPage1,
                mioWizardPage2,
                mioWizardPage3});
            mioWizard1.PageTitleAsDescription = true;
            mioWizard1.Size = new Size(554, 347);
            mioWizard1.TabIndex = 4;
            // 
            // mioWizardPage1
            // 
            mioWizardPage1.Controls.Add(mioLabel1);
            mioWizardPage1.Controls.Add(mioLabel2);
            mioWizardPage1.Controls.Add(userTxtBox);
            mioWizardPage1.Dock = DockStyle.Fill;
            mioWizardPage1.IsFinishPage = false;
            mioWizardPage1.Location = new Point(0, 0);
            mioWizardPage1.Name = "mioWizardPage1";
            mioWizardPage1.Size = new Size(554, 289);
            mioWizardPage1.TabIndex = 5;
            mioWizardPage1.Title = null;
            // 
            // mioLabel1
            // 
            mioLabel1.AutoEllipsis = true;
            mioLabel1.AutoSize = true;
            mioLabel1.DoNotTranslate = false;
            mioLabel1.IsTranslated = false;
            mioLabel1.Location = new Point(12, 19);
            mioLabel1.Name = "mioLabel1";
            mioLabel1.Size = new Size(520, 26);
            mioLabel1.TabIndex = 8;
            mioLabel1.Text = "Para verificar se certo utilizador está dentro do recinto, é necessário fazer uma pesquisa para o encontrar.\r\nEscreva abaixo o nome do utilizador a procurar.";
            // 
            // mioLabel2
            // 
            mioLabel2.AutoEllipsis = true;
            mioLabel2.AutoSize = true;
            mioLabel2.DoNotTranslate = false;
            mioLabel2.Font = new Font("Microsoft Sans Serif", 8.5F);
            mioLabel2.IsTranslated = false;
            mioLabel2.Location = new Point(12, 75);
            mioLabel2.Name = "mioLabel2";
            mioLabel2.Size = new Size(111, 15);
            mioLabel2.TabIndex = 4;
            mioLabel2.Text = "Nome de utilizador";
            // 
            // userTxtBox
            // 
            userTxtBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            userTxtBox.DataType = MioTextBox.DataTypes.Texto;
            userTxtBox.DecimalPlaces = 2;
            userTxtBox.Font = new Font("Microsoft Sans Serif", 8.5F);
            userTxtBox.HasSearchDelay = false;
            userTxtBox.HourFormat = "HH:MM";
            userTxtBox.Location = new Point(12, 93);
            userTxtBox.Name = "userTxtBox";
            userTxtBox.Size = new Size(527, 20);
            userTxtBox.TabIndex = 6;
            // 
            // mioWizardPage3
            // 
            mioWizardPage3.Controls.Add(mioLabel3);
            mioWizardPage3.Dock = DockStyle.Fill;
            mioWizardPage3.IsFinishPage = true;
            mioWizardPage3.Location = new Point(0, 0);
            mioWizardPage3.Name = "mioWizardPage3";
            mioWizardPage3.Size = new Size(554, 289);
            mioWizardPage3.TabIndex = 3;
            mioWizardPage3.Title = null;
            // 
            // mioLabel3
            // 
            mioLabel3.Anchor = AnchorStyles.None;
            mioLabel3.AutoEllipsis = true;
            mioLabel3.AutoSize = true;
            mioLabel3.DoNotTranslate = false;
            mioLabel3.IsTranslated = false;
            mioLabel3.Location = new Point(149, 97);
            mioLabel3.Name = "mioLabel3";
            mioLabel3.Size = new Size(255, 13);
            mioLabel3.TabIndex = 0;
            mioLabel3.Text = "O utilizador selecionado encontra-se {0} do recinto.\r\n";
            // 
            // mioWizardPage2
            // 
            mioWizardPage2.Controls.Add(usersGrid1);
            mioWizardPage2.Dock = DockStyle.Fill;
            mioWizardPage2.IsFinishPage = false;
            mioWizardPage2.Location = new Point(0, 0);
            mioWizardPage2.Name = "mioWizardPage2";
            mioWizardPage2.Size = new Size(554, 289);
            mioWizardPage2.TabIndex = 2;
            mioWizardPage2.Title = null;
            // 
            // usersGrid1
            // 
            usersGrid1.AllowUserToAddRows = false;
            usersGrid1.AllowUserToDeleteRows = false;
            usersGrid1.AllowUserToOrderColumns = true;
            usersGrid1.AllowUserToResizeRows = false;
            usersGrid1.BackgroundColor = Color.White;
            usersGrid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            usersGrid1.Dock = DockStyle.Fill;
            usersGrid1.EditMode = DataGridViewEditMode.EditProgrammatically;
            usersGrid1.List = null;
            usersGrid1.Location = new Point(0, 0);
            usersGrid1.Name = "usersGrid1";
            usersGrid1.RowHeadersVisible = false;
            usersGrid1.SearchDisplay = null;
            usersGrid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            usersGrid1.Size = new Size(554, 289);
            usersGrid1.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewTextBoxColumn1.DataPropertyName = "Nome";
            dataGridViewTextBoxColumn1.HeaderText = "Nome";
            dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewTextBoxColumn2.HeaderText = "Nº Processo";
            dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // frmUtilizadoresDentroPesquisa
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(554, 347);
            Controls.Add(mioWizard1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MinimumSize = new Size(570, 284);
            Name = "frmUtilizadoresDentroPesquisa";
            Tag = "";
            Text = "frmUtilizadoresDentroPesquisa";
            mioWizard1.ResumeLayout(false);
            mioWizardPage1.ResumeLayout(false);
            mioWizardPage1.PerformLayout();
            mioWizardPage3.ResumeLayout(false);
            mioWizardPage3.PerformLayout();
            mioWizardPage2.ResumeLayout(false);
            ((ISupportInitialize)usersGrid1).EndInit();
            ResumeLayout(false);
        }

        private QuabeLor.Forms.SIGE3.UsersGrid usersGrid1;
    }
}

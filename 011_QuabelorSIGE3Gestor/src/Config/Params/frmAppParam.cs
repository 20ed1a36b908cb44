/*
 * Dialog that edits one ConfigParam value by choosing the workstation, the application and the
 * text value. Static Insert and Update open the dialog on a ConfigParam. The constructor fills
 * both combos with a leading all or general entry followed by the database rows. btnOk_Click maps
 * the chosen indexes back to IDs, writes the record and closes with OK. Delete removes a list of
 * values without the dialog.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Business;
using QuabeLor.Business.Config.Aplicacoes;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Business.Config.Params;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Config.Params
{
    /// <summary>
    /// The value of one parameter of the catalogue for a workstation and an application (none: all of them), created,
    /// changed or deleted in corConfigParam.
    /// </summary>
    public class frmAppParam : FormBase
    {
        ConfigParam _configParam;
        Label lParam;
        ComboBox cbPosto;
        ComboBox cbAplicacao;
        TextBox tbValor;
        MioBotao btnOk;
        MioBotao btnCancelar;
        /// <summary>
        /// _postos and _aplicacoes hold the rows in combo order shifted by one: combo index i
        /// greater than 0 refers to list index i - 1.
        /// </summary>
        List<Posto> _postos = new List<Posto>();
        List<Aplicacao> _aplicacoes = new List<Aplicacao>();

        public frmAppParam(ConfigParam configParam, ParamRow paramRow)
        {
            _configParam = configParam;
            InitializeComponent();
            Text = MioResources.Parametros + " - " + paramRow.Nome;
            lParam.Text = paramRow.Nome;

            PostoList postos = new PostoList(Sige3AppBase.Database);
            postos.SelectAll();
            cbPosto.Items.Add(MioResources.Todos);
            foreach (Posto p in postos)
            {
                _postos.Add(p);
                cbPosto.Items.Add(p.Nome);
                if (p.ID == configParam.refPosto) cbPosto.SelectedIndex = cbPosto.Items.Count - 1;
            }
            if (cbPosto.SelectedIndex < 0) cbPosto.SelectedIndex = 0;

            AplicacaoList aplicacoes = new AplicacaoList(Sige3AppBase.Database);
            aplicacoes.SelectAll();
            cbAplicacao.Items.Add(MioResources.Geral);
            foreach (Aplicacao a in aplicacoes)
            {
                _aplicacoes.Add(a);
                cbAplicacao.Items.Add(a.Nome);
                if (a.ID == configParam.refApp) cbAplicacao.SelectedIndex = cbAplicacao.Items.Count - 1;
            }
            if (cbAplicacao.SelectedIndex < 0) cbAplicacao.SelectedIndex = 0;

            tbValor.Text = configParam.Valor ?? "";
        }

        /// <summary>
        /// A new value of the parameter, for the application chosen in the configuration's tree (general if none).
        /// </summary>
        public static bool Insert(ParamRow paramRow)
        {
            ConfigParam configParam = new ConfigParam(Sige3AppBase.Database) { Chave = paramRow.Chave, Valor = "" };
            if (ucParamConfig.Aplicacao != null)
                configParam.refApp = ucParamConfig.Aplicacao.ID;
            // Update returns true only if the user confirmed; the new record is saved by
            // btnOk_Click, not here.
            return Update(ref configParam, paramRow);
        }

        public static bool Update(ref ConfigParam configParam, ParamRow paramRow)
        {
            using (frmAppParam frm = new frmAppParam(configParam, paramRow))
                return frm.ShowDialog() == DialogResult.OK;
        }

        /// <summary>
        /// Deletes the values given; the ones deleted are returned, for the grid to drop their rows.
        /// </summary>
        public static List<object> Delete(List<object> list)
        {
            List<object> apagados = new List<object>();
            // foreach casts every element to ConfigParam, so any other type in the list throws
            // InvalidCastException; elements whose Delete returns false are left out of the
            // result.
            foreach (ConfigParam p in list)
                if (p.Delete())
                    apagados.Add(p);
            return apagados;
        }

        void btnOk_Click(object sender, System.EventArgs e)
        {
            // Index 0 means none and is stored as 0; otherwise index 2 maps to _postos[1]. A
            // stored ID that was not found on open is therefore saved back as 0.
            _configParam.refPosto = cbPosto.SelectedIndex > 0 ? _postos[cbPosto.SelectedIndex - 1].ID : 0;
            _configParam.refApp = cbAplicacao.SelectedIndex > 0 ? _aplicacoes[cbAplicacao.SelectedIndex - 1].ID : 0;
            _configParam.Valor = tbValor.Text;
            _configParam.PostoNome = null;
            _configParam.AplicacaoNome = null;
            // A ConfigParamID of 0 marks a record not yet in the database, so it is inserted
            // rather than updated.
            if (_configParam.ConfigParamID == 0)
                _configParam.Insert();
            else
                _configParam.Update();
            DialogResult = DialogResult.OK;
        }

        void InitializeComponent()
        {
            lParam = new Label { Left = 12, Top = 12, Width = 360 };
            Label lPosto = new Label { Left = 12, Top = 44, Width = 100, Text = MioResources.Posto };
            cbPosto = new ComboBox { Left = 120, Top = 40, Width = 250, DropDownStyle = ComboBoxStyle.DropDownList };
            Label lAplicacao = new Label { Left = 12, Top = 74, Width = 100, Text = MioResources.Aplicacao };
            cbAplicacao = new ComboBox { Left = 120, Top = 70, Width = 250, DropDownStyle = ComboBoxStyle.DropDownList };
            Label lValor = new Label { Left = 12, Top = 104, Width = 100, Text = MioResources.Valor };
            tbValor = new TextBox { Left = 120, Top = 100, Width = 250 };
            btnOk = new MioBotao { Left = 214, Top = 140, Width = 75, Height = 28, Text = MioResources.Ok };
            btnCancelar = new MioBotao { Left = 295, Top = 140, Width = 75, Height = 28, Text = MioResources.Cancel, DialogResult = DialogResult.Cancel };
            btnOk.Click += btnOk_Click;
            Controls.AddRange(new Control[] { lParam, lPosto, cbPosto, lAplicacao, cbAplicacao, lValor, tbValor, btnOk, btnCancelar });
            AcceptButton = btnOk;
            CancelButton = btnCancelar;
            ClientSize = new System.Drawing.Size(384, 180);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}

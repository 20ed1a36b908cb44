/*
 * Editor control for one requirement record: it binds the Data and Validade pickers to the record
 * and shows the user's name. The record lives in a private field. The getter creates one on first
 * use and resets its dates, and the setter stores a clone of what it receives; in design mode both
 * do nothing. Changes made in the control therefore never reach the caller's object, only the
 * clone that is read back.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Partners;

using QuabeLor.Strings;
using Users = QuabeLor.Sige3.Users;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Escaloes.Requerimentos
{
    public partial class ucUtilizadorRequerimento : RecordBase
    {
        Users.UtilizadorEscalaoRequerimento _UtilizadorEscalaoRequerimento;

        public ucUtilizadorRequerimento()
        {
            InitializeComponent();

            mioLabel1.Text = MioResources.Data;
            mioLabel2.Text = MioResources.Validade;
            mioGroupBox1.Text = MioResources.Utilizador;
        }

        [System.ComponentModel.Browsable(false)]
        public Users.UtilizadorEscalaoRequerimento UtilizadorEscalaoRequerimento
        {
            get { return GetUtilizadorEscalaoRequerimento(); }

            set
            {
                SetUtilizadorEscalaoRequerimento(value);
            }
        }

        Users.UtilizadorEscalaoRequerimento GetUtilizadorEscalaoRequerimento()
        {
            if(MioEnv.InDesignMode)
                return null;

            if(_UtilizadorEscalaoRequerimento != null)
                return _UtilizadorEscalaoRequerimento;

            // The field is assigned before CleanRecord because CleanRecord reads the property; in
            // the other order this method would call itself without end.
            _UtilizadorEscalaoRequerimento = new Users.UtilizadorEscalaoRequerimento();

            this.CleanRecord();

            return _UtilizadorEscalaoRequerimento;
        }

        void SetUtilizadorEscalaoRequerimento(Users.UtilizadorEscalaoRequerimento value)
        {
            if(MioEnv.InDesignMode)
                return;

            _UtilizadorEscalaoRequerimento = value;

            // A clone keeps edits away from the caller's instance. A null value leaves the field
            // empty, so the next read creates a fresh record dated now.
            if(_UtilizadorEscalaoRequerimento != null)
                _UtilizadorEscalaoRequerimento = _UtilizadorEscalaoRequerimento.Clone();
        }

        #region IRecord

        protected override void CleanRecord()
        {
            UtilizadorEscalaoRequerimento.Data = DateTime.Now;
            UtilizadorEscalaoRequerimento.Validade = DateTime.Now;
        }

        protected override void DefineDataBind()
        {
            base.DefineDataBind();

            dpData.DataBind(UtilizadorEscalaoRequerimento, "Data");
            dpValidade.DataBind(UtilizadorEscalaoRequerimento, "Validade");
        }
        #endregion IRecord

        public void SetUtilizador(Utilizador ut)
        {
            if (ut == null)
                return;

            // Only the label changes; the dialog sets refUtilizador itself.
            lbUtilizador.Text = ut.Nome;

        }
        
    }
}

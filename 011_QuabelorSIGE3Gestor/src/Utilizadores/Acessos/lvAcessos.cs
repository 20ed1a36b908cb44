using System;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business;
using SecurityNS;
using System.Security.Cryptography;
using QuabeLor.Data;
using QuabeLor.Strings;
using System.Windows.Forms;
using System.Drawing;
using QuabeLor.Types.Enums2;
using QuabeLor.Business.ControloAcessos.Results;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Acessos
{
    /// <summary>
    /// Read-only list of a user's access records, with no new, edit or delete. Each row shows an
    /// in/out icon, date, time, place, access point, a manual-entry icon, reason and operator. Item
    /// commands open a record's observations and, where the existing flag allows, re-run the access
    /// check on it. The static Show methods open the list for all records or for one user.
    /// </summary>
    public class lvAcessos : ListViewer
    {
        public lvAcessos()
            : base()
        {
            // The designer-style InitializeComponent below never assigns components, so Dispose
            // finds it null and disposes only the base.
            components = null;
            InitializeComponent();
            Action = Securities.Acessos.AcessosUtilizador;
            Title = MioResources.Acessos;
            CanEdit = false;
            CanDelete = false;
            CanNew = false;

            // The test command exists only when MioApplication.IsQuabeLor is true.
            if (MioApplication.IsQuabeLor)
                AddCommand<UtilizadorAcesso>(MioResources.Teste, Resources.Properties.Resources.IconExtornar, TestarAcesso, "", "").ItemCommand = true;

            // VerificarExisteObservacoes is passed with VerObservacoes. It decides per item
            // whether the observations command applies.
            AddCommand<UtilizadorAcesso>(MioResources.Observacoes, Resources.Properties.Resources.icon_msg_information, VerObservacoes, VerificarExisteObservacoes, "", "").ItemCommand = true;
        }

        private System.ComponentModel.IContainer components;

        protected override void DataBind()
        {
            base.DataBind();
            // colunas
            AddImageColumn<UtilizadorAcesso>("Me", "", 5, GetImagem);
            // Each column is bound to a property of UtilizadorAcesso by name, with a width.
            AddColumn("DataAsStr", MioResources.Data, 10);
            AddColumn("HoraAsStr", MioResources.Hora, 10);
            AddColumn("LocalNome", MioResources.Local, 15);
            AddColumn("PontoAcessoNome", MioResources.PontoAcesso, 15);
            // Second image column, showing whether the record was entered manually.
            AddImageColumn<UtilizadorAcesso>("Me", "", 5, GetImagemManual);
            AddColumn("Motivo", MioResources.Motivo, 20);
            AddColumn("Operador",MioResources.Operador,10);
        }

        /// <summary>
        /// Picks the direction icon from InOut and Permit. Entrada always shows icon_acesso. Saida
        /// and SaidaVeiculoPonto show icon_acesso when permitted and icon_mao when not. The Macaco
        /// types have their own in/out permitted and denied icons. Any other InOut value returns
        /// null before reaching the cache, so that row has no image.
        /// </summary>
        private Image GetImagem(UtilizadorAcesso p)
        {
            Icon icon = null;
            switch (p.InOut)
            {
                case AccessTypes.Indefinido:
                case AccessTypes.ForaHorario:
                    icon = Resources.Properties.Resources.icon_no;
                    break;
                case AccessTypes.Entrada:
                    icon = Resources.Properties.Resources.icon_acesso;
                    break;
                case AccessTypes.Saida:
                case AccessTypes.SaidaVeiculoPonto:
                    if (p.Permit)
                    {
                        icon = Resources.Properties.Resources.icon_acesso;
                    }
                    else
                    {
                        icon = Resources.Properties.Resources.icon_mao;
                    }
                    break;
                case AccessTypes.EntradaMacaco:
                    if (p.Permit)
                    {
                        icon = Resources.Properties.Resources.ComAcessoIn;
                    }
                    else
                    {
                        icon = Resources.Properties.Resources.SemAcessoIn;
                    }
                    break;
                case AccessTypes.SaidaMacaco:
                    if (p.Permit)
                    {
                        icon = Resources.Properties.Resources.ComAcessoOut;
                    }
                    else
                    {
                        icon = Resources.Properties.Resources.SemAcessoOut;
                    }
                    break;
                default:
                    return null;
            }
            return BitmapCache.GetBitmap(icon, 16);
        }

        /// <summary>
        /// A manual record shows the porter icon. Any other record shows the computer icon.
        /// </summary>
        private Image GetImagemManual(UtilizadorAcesso p)
        {
            if (p.Manual)
                return BitmapCache.GetBitmap(Resources.Properties.Resources.icon_porteiro, 16);
            else
                return BitmapCache.GetBitmap(Resources.Properties.Resources.icon_computador, 16);
        }

        #region fcts para clonar items

        public static DialogResult ShowAll()
        {
            return ShowAll<lvAcessos, UtilizadorAcessoList>();
        }

        public static DialogResult ShowByUser(Utilizador user)
        {
            // Loads the rows with UtilizadorAcessoList.GetByUser for the user passed in.
            return Show<lvAcessos, Utilizador>(p => UtilizadorAcessoList.GetByUser(p) , user, user, MioResources.Acessos);
        }

        #endregion


        #region VerObservacoes

        /// <summary>
        /// Only an Obs exactly equal to the empty string counts as no observations.
        /// </summary>
        private bool VerificarExisteObservacoes(UtilizadorAcesso item)
        {
            if (item.Obs == "")
            {
                return false;
            }
            else
                return true;
        }

        private bool VerObservacoes(UtilizadorAcesso item)
        {
            // Opens the observations form modally. The method returns true after it closes.
            frmAcessoObservacoes f = new frmAcessoObservacoes(item);
            f.ShowDialog();

            return true;
        }


        #endregion

        private bool TestarAcesso(UtilizadorAcesso item)
        {
            // Re-evaluates the stored access with the user's card, the record's date, direction
            // and access point. It then shows the reason the check returned.
            AccessResults res = Business.ControloAcessos.Results.CanAcess.CanAccess(item.Utilizador.Cartao, item.Data, item.InOut, item.AcessoPonto);
            MessageBox.Show(res.Motivo);
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.groupBox1.Location = new System.Drawing.Point(5, 298);
            this.groupBox1.Size = new System.Drawing.Size(724, 54);
            this.Filter.Size = new System.Drawing.Size(724, 28);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanDelete = false;
            this.CanNew = false;
            this.HideApagar = true;
            this.HideEdit = true;
            this.HideNew = true;
            this.Name = "lvAcessos";
            this.Size = new System.Drawing.Size(734, 357);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

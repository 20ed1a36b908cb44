using System;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Acessos;
using QuabeLor.Business;
using SecurityNS;
using System.Security.Cryptography;
using QuabeLor.Data;
using QuabeLor.Strings;
using System.Windows.Forms;
using System.Drawing;
using QuabeLor.Types.Enums2;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Acessos
{
    /// <summary>
    /// Read-only list of room access records, with no new, edit or delete and no item commands.
    /// Each row shows an in/out icon, date, time, room name and reason. ShowAll lists every record,
    /// and ShowByUser loads one user's records through AcessoSalaList.GetByUser.
    /// </summary>
    public class lvAcessosSalas : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvAcessosSalas()
            : base()
        {
            // The title combines the localized words for accesses and rooms, separated by a space.
            InitializeComponent();

            Action = Securities.Acessos.AcessosUtilizador;
            Title = MioResources.Acessos + " " + MioResources.Salas;
            CanEdit = false;
            CanDelete = false;
            CanNew = false;
        }

        protected override void DataBind()
        {
            base.DataBind();
            // colunas
            AddImageColumn<AcessoSala>("Me", "", 5, GetImagem);
            AddColumn("DataAsStr", MioResources.Data, 10);
            AddColumn("HoraAsStr", MioResources.Hora, 10);
            // The room name is shown under the generic place header.
            AddColumn("NomeSala", MioResources.Local, 15);
            AddColumn("Motivo", MioResources.Motivo, 20);
        }

        /// <summary>
        /// Maps InOut and Permit to an icon as in the general access list, except that there is no
        /// SaidaVeiculoPonto case. That value falls to default and shows no image. Entrada always
        /// shows the access icon whatever Permit says.
        /// </summary>
        private Image GetImagem(AcessoSala p)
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
            // Icons are converted through BitmapCache at 16 pixels.
            return BitmapCache.GetBitmap(icon, 16);
        }

        #region fcts para clonar items

        public static DialogResult ShowAll()
        {
            return ShowAll<lvAcessosSalas, AcessoSalaList>();
        }

        public static DialogResult ShowByUser(Utilizador user)
        {
            // The user is passed to GetByUser through the lambda. MioResources.Acessos is used as
            // the caption.
            return Show<lvAcessosSalas, Utilizador>(p => AcessoSalaList.GetByUser(p) , user, user, MioResources.Acessos);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only creates the component container and sets font scaling. Columns are added later in
        /// DataBind.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}

/*
 * Read-only list of room access records, each shown as an icon, a date, a time and a reason. The
 * constructor turns off editing, deleting and creating, and then calls HideAll. DataBind adds the
 * columns, and GetImagem fills the icon column for each AcessoSala. ShowAll opens the viewer over
 * AcessoSalaList, and ShowBySala loads one room's records through AcessoSalaList.GetBySala.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;

using QuabeLor.Business.Salas;
using QuabeLor.Business.Utilizadores.Acessos;
using System.Drawing;
using QuabeLor.Resources.Properties;
using AccessTypes = QuabeLor.Types.Enums2.AccessTypes;

namespace QuabeLor.SIGE3.Gestor.Salas
{
    using Resources = QuabeLor.Resources.Properties.Resources;
    public partial class lvAcessosSala : ListViewer
    {
        #region Construtor
        public lvAcessosSala()
        {
            InitializeComponent();
            Action = SecurityNS.Securities.Acessos.AcessosUtilizador;
            Title = MioResources.Acessos + " " + MioResources.Sala;
            CanEdit = false;
            CanDelete = false;
            CanNew = false;
            HideAll();
        }

        #endregion

        protected override void DataBind()
        {
            base.DataBind();

            // The image column has an empty header, and GetImagem supplies its picture from each
            // row's AcessoSala.
            AddImageColumn<AcessoSala>("Me", "",  5                               , GetImagem);
            AddColumn("DataAsStr", MioResources.Data, 10);
            AddColumn("HoraAsStr", MioResources.Hora, 10);
            AddColumn("Motivo", MioResources.Motivo, 35);
        }


        /// <summary>
        /// Chooses the icon from the access type. NOLICENSE and OUT_BUTTON share the refusal icon,
        /// and OPEN_DOOR always gets the access icon. IN_HAND, Entrada and Saida each switch on
        /// Permit between a denied and a granted icon. Any other type returns null before the
        /// bitmap cache is reached.
        /// </summary>
        private Image GetImagem(AcessoSala p)
        {
            Icon icon = null;
            
            switch (p.InOut)
            {
                //Sem licenca            
                case AccessTypes.NOLICENSE:
                case AccessTypes.OUT_BUTTON:
                    icon = Resources.icon_no;
                    break;

                 //Unlock door, Emergency-release:
                case AccessTypes.OPEN_DOOR:
                    icon = Resources.icon_acesso;
                    break;

                //IN ACCESSES:
                case AccessTypes.IN_HAND:
                    icon = ( ! p.Permit) ? Resources.icon_mao : Resources.icon_acesso;
                    break;

                //Finger
                case AccessTypes.Entrada:
                    icon = (!p.Permit) ? Resources.SemAcessoIn : Resources.ComAcessoIn;
                    break;

                //OUT ACCESSES:
                case AccessTypes.Saida:
                    icon = (!p.Permit) ? Resources.SemAcessoOut : Resources.ComAcessoOut;
                    break;

                default: return null;
            }

            // The chosen icon is turned into a bitmap at size 16 through the shared BitmapCache.
            return BitmapCache.GetBitmap(icon, 16);  
        }


        #region Show
        public static DialogResult ShowAll()
        {
            return ShowAll<lvAcessosSala, AcessoSalaList>();
        }

        public static DialogResult ShowBySala(Sala sala)
        {
            // The lambda loads the given room's accesses. The title is fixed translated text and,
            // unlike lvSalaTurma, it does not include the room's name.
            return Show<lvAcessosSala, Sala>(p => AcessoSalaList.GetBySala(p), sala, sala, MioResources.Acessos + " " + MioResources.Sala);
        }


      
        #endregion
    }
}

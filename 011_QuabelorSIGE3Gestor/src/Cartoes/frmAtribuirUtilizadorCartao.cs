using System.Windows.Forms;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.UtilizadorInfos;
using QuabeLor.Forms.NewForms;
using QuabeLor.SIGE3.Gestor.Utilizadores;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Cartoes
{
    /// <summary>
    /// Atribui um cartão livre ao utilizador escolhido na lista de utilizadores.
    /// </summary>
    public static class frmAtribuirUtilizadorCartao
    {
        /// <summary>
        /// OK quando o cartão ficou atribuído; Cancel quando não se escolheu ninguém.
        /// </summary>
        public static DialogResult Update(Cartao cartao)
        {
            if (cartao == null) return DialogResult.Cancel;
            UtilizadorInfo u = ListViewer.ShowSelect<lvUtilizadores, UtilizadorInfo>(UtilizadorInfoList.GetAll(), true, MioResources.AtribuirUtilizador);
            if (u == null) return DialogResult.Cancel;
            return cartao.Atribuir(u.Utilizador) ? DialogResult.OK : DialogResult.Abort;
        }
    }
}

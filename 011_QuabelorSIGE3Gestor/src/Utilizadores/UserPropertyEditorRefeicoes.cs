using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.PropertyEditor;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Gestor.Utilizadores
{
    /// <summary>
    /// The meal and escalão properties editor of the users' list: UserPropertyEditor under the name lvUtilizadores uses,
    /// each editor bound to the Utilizador property that its OK writes (as UserPropertyEditorAcessos binds its own).
    /// </summary>
    public class UserPropertyEditorRefeicoes : UserPropertyEditor
    {
        public UserPropertyEditorRefeicoes(DataGridViewSelectedRowCollection Selecteds)
            : base(Selecteds)
        {
            Utilizador utl = new Utilizador(Sige3AppBase.Database);
            var turnos = new ProdTurnoList(Sige3AppBase.Database);
            turnos.SelectAll();
            Ligar("cmbEscalao", utl, "refEscalao", EscalaoList.SelectAll(Sige3AppBase.Database).AsGeneric);
            Ligar("cmbEscalaoALternativo", utl, "refEscalao2", EscalaoList.SelectAll(Sige3AppBase.Database).AsGeneric);
            Ligar("cmbTurno", utl, "refTurno", turnos.AsGeneric);
            Ligar("cmbRefeitorio", utl, "refRefeitorio", RefeitorioList.SelectAll(Sige3AppBase.Database).AsGeneric);
            Ligar("cmbRefeicoesMultiplas", utl, "RefeicoesMultiplas", null);
            Ligar("chkSaidaLivre", utl, "AcessoLivre", null);
            Ligar("chkSaidaHoraAlmoco", utl, "AcessoAlmoco", null);
            Ligar("chkSaidaEmFuros", utl, "AcessoFuros", null);
        }

        /// <summary>The list's entries show their name and give their ID.</summary>
        private void Ligar(string editor, Utilizador utl, string propriedade, List<object> valores)
        {
            var pe = (PropertyEditor)Controls.Find(editor, true)[0];
            pe.Object = utl;
            pe.PropertyName = propriedade;
            pe.ListProperty = "DisplayName";
            pe.ListValue = "ID";
            pe.PossibleValues = valores;
        }
    }
}

using QuabeLor.Business.Terceiros;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Terceiros.Dependentes
{
    /// <summary>
    /// Terceiros e dependentes (utilizadores) com a parte da faturação de cada terceiro; MostraUser mostra a coluna do
    /// utilizador (escondida quando a lista é de um só utilizador).
    /// </summary>
    public class lvTerceiroDependentes : ListViewer
    {
        public lvTerceiroDependentes()
        {
            Title = MioResources.Dependentes;
            MostraUser = true;
        }

        public bool MostraUser { get; set; }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("TerceiroNome", MioResources.Terceiro, MostraUser ? 40 : 80);
            if (MostraUser) AddColumn("UtilizadorNome", MioResources.Utilizador, 40);
            AddColumn("Percentagem100", MioResources.Percentagem, 20);
        }
    }
}

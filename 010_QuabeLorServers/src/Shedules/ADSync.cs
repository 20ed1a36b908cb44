using System.DirectoryServices;
using QuabeLor.Business.Armazems;
using QuabeLor.Business.Salas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Servers.Shedules
{
    /// <summary>
    /// The directory sync that the site mappings (ADProxy) serve: each user (objectClass user) of the directory of each
    /// domain of tblDominio (its server in Dominio, its base in Caminho, read with its Username and Pass) is loaded by the
    /// mapping of this installation (ADProxy.CreateInstance, by the licence's SYSID); one loaded (LoadResult.ok) and not
    /// ignored creates or updates its user, with the fields the mapping recorded, the domain, its group and, without a
    /// card, one numbered NCartao. Then the users of a domain no longer in its directory are made inactive
    /// (DesativaUtilizadoresApagadosLDAP, which logs the counts on the task).
    /// </summary>
    public class ADSync
    {
        public bool Sync(ScheduleTasks task)
        {
            foreach (Dominio dominio in DominioList.GetAll())
            {
                DirectorySearcher ds = new DirectorySearcher(new DirectoryEntry(dominio.Dominio + " /" + dominio.Caminho, dominio.Username, dominio.Pass));
                ds.Filter = "(objectClass=user)";
                foreach (SearchResult r in ds.FindAll())
                {
                    // each entry on its own connection, which Close ends (Mono's entries of a search share the search's)
                    ADProxy ad = ADProxy.CreateInstance(new DirectoryEntry(r.Path, dominio.Username, dominio.Pass), dominio);
                    if (ad.Load() == LoadResult.ok && (ad.Utilizador == null || !ad.IgnoreUser(ad.Utilizador)))
                        Gravar(ad, dominio);
                    ad.Close();
                }
            }
            return ADProxy.CreateInstance().DesativaUtilizadoresApagadosLDAP(task);
        }

        private void Gravar(ADProxy ad, Dominio dominio)
        {
            Utilizador u = ad.Utilizador ?? new Utilizador(Sige3AppBase.Database);
            if (ad.Utilizador == null) ad.SetPin(u);
            if (ad.CampoExiste("Processo")) u.Processo = ad.Processo;
            if (ad.CampoExiste("ExternalID")) u.ExternalID = ad.ExternalID;
            if (ad.CampoExiste("Tipo")) u.Tipo = ad.Tipo;
            if (ad.CampoExiste("WindowsUserName")) u.WindowsUserName = ad.WindowsUserName;
            if (ad.CampoExiste("NomeCompleto")) u.NomeCompleto = ad.NomeCompleto;
            if (ad.CampoExiste("NomeCurto")) u.Nome = ad.NomeCurto;
            if (ad.CampoExiste("NIF")) u.NContribuinte = ad.NIF;
            if (ad.CampoExiste("BI")) u.BI = ad.BI;
            if (ad.CampoExiste("Email")) u.Email = ad.Email;
            if (ad.CampoExiste("Codigo")) u.Codigo = ad.Codigo;
            if (ad.CampoExiste("Estado")) u.Estado = ad.Estado;
            if (ad.CampoExiste("Sexo")) u.Sexo = ad.Sexo;
            if (ad.CampoExiste("Classe") && ad.Classe != null) u.refUtilizadorClasse = ad.Classe.ID;
            if (ad.CampoExiste("Escalao") && ad.Escalao != null) u.refEscalao = ad.Escalao.ID;
            ad.GetRefeitorio(u);
            UtilizadorGrupo grupo = ad.CampoExiste("Grupo") ? UtilizadorGrupo.GetGrupoByTipo(Sige3AppBase.Database, ad.Grupo) : ad.GetGrupo();
            if (grupo != null) u.Grupos.AddGrupo(grupo);
            ad.AddCustomProperties(u);
            u.UpdateOrInsert();

            u.Custom.refUtilizador = u.ID;
            u.Custom.refDominio = dominio.ID;
            u.Custom.UpdateOrInsert();
            if (u.Cartoes.Count == 0 && ad.NCartao != 0) ad.AddCartao(u);
        }
    }
}

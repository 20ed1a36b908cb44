using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Planos
{
    [Serializable]
    public class PlanoList : tblPlanoList<Plano>
    {
        public PlanoList() : base(Sige3AppBase.Database)
        {
        }

        public PlanoList(Sige3Database database) : base(database)
        {
        }

        public static PlanoList GetByTipo(QuabeLor.Types.Enums2.PlanoTipos tipo)
        {
            PlanoList l = new PlanoList(Sige3AppBase.Database);
            l.SelectRowByTipo((int)tipo);
            return l;
        }

        /// <summary>
        /// As contas de vendas: normais, subsidiadas e de manuais.
        /// </summary>
        public static PlanoList GetByVendas()
        {
            PlanoList l = GetByTipo(QuabeLor.Types.Enums2.PlanoTipos.Venda);
            l.AddRange(GetByTipo(QuabeLor.Types.Enums2.PlanoTipos.Subsidiado));
            l.AddRange(GetByTipo(QuabeLor.Types.Enums2.PlanoTipos.VendaManuais));
            return l;
        }

        /// <summary>
        /// Deixa na lista só as contas cuja caixa está fechada.
        /// </summary>
        public void FilterByFechadas()
        {
            RemoveAll(p => p.IsInCaixaAberta());
        }

        public void FilterByAbertas()
        {
            RemoveAll(p => !p.IsInCaixaAberta());
        }

        /// <summary>
        /// As contas dinâmicas.
        /// </summary>
        public static PlanoList GetDinamicas()
        {
            PlanoList l = new PlanoList(Sige3AppBase.Database);
            l.SelectRowByDinamica();
            return l;
        }

        public static PlanoList GetAllOrderByCodigo()
        {
            PlanoList l = new PlanoList(Sige3AppBase.Database);
            l.SelectRowAllOrderByCodigo();
            return l;
        }

        public void SelectByTipo(QuabeLor.Types.Enums2.PlanoTipos tipo)
        {
            SelectRowByTipo((int)tipo);
        }

        /// <summary>
        /// As contas de qualquer dos tipos.
        /// </summary>
        public void SelectByTipo(System.Collections.Generic.List<QuabeLor.Types.Enums2.PlanoTipos> tipos)
        {
            Clear();
            foreach (var tipo in tipos)
                AddRange(GetByTipo(tipo));
        }

        /// <summary>As contas do plano das contas do utilizador.</summary>
        public void SelectByUtilizador(QuabeLor.Business.Utilizadores.Utilizador utilizador)
        {
            SelectRowByUtilizador(utilizador.ID);
        }

        public static PlanoList SelectAll(Sige3Database database)
        {
            PlanoList l = new PlanoList(database);
            l.SelectAll();
            return l;
        }

        /// <summary>
        /// A conta da lista com o código; não havendo, uma nova com o código, nome e tipo, acrescentada à lista
        /// (e gravada, se gravar).
        /// </summary>
        public Plano GetForcedCodigo(bool gravar, string codigo, string nome, QuabeLor.Types.Enums2.PlanoTipos tipo)
        {
            Plano plano = Find(p => p.Codigo == codigo);
            if (plano != null)
                return plano;
            plano = new Plano(Database) { Codigo = codigo, Nome = nome, Tipo = tipo };
            if (gravar)
                plano.Insert();
            Add(plano);
            return plano;
        }

        public static PlanoList GetAll()
        {
            PlanoList l = new PlanoList(Sige3AppBase.Database);
            l.SelectAll();
            return l;
        }
    }
}

using System;
using QuabeLor.Sige3.Business;
using QuabeLor.Data.Sige3;
using QuabeLor.Types.Enums;

namespace QuabeLor.Business.NotasFaltas
{
    /// <summary>
    /// Lista de períodos de avaliação.
    /// </summary>
    [Serializable]
    public class NotasPeriodoList : tblNotasPeriodoList<NotasPeriodo>
    {
        public NotasPeriodoList(Sige3Database database) : base(database)
        {
        }

        public static NotasPeriodoList GetByPerfil(NotasPerfilPeriodo perfil)
        {
            NotasPeriodoList list = new NotasPeriodoList(Sige3AppBase.Database);
            list.SelectByPerfil(perfil.ID);
            return list;
        }

        /// <summary>
        /// O período do regime com este número; sem ele, grava um novo com o número por nome.
        /// </summary>
        public static NotasPeriodo GetOrCreateByNumero(TipoRegimes tipo, string numero)
        {
            NotasPeriodoList list = new NotasPeriodoList(Sige3AppBase.Database);
            list.SelectByTipoNumero((int)tipo, numero);
            return list.Count > 0 ? list[0] : Criar(tipo, numero, numero);
        }

        /// <summary>
        /// O período do regime com este nome; sem ele, grava um novo.
        /// </summary>
        public static NotasPeriodo GetOrCreateByNome(TipoRegimes tipo, string nome)
        {
            NotasPeriodoList list = new NotasPeriodoList(Sige3AppBase.Database);
            list.SelectByTipoNome((int)tipo, nome);
            return list.Count > 0 ? list[0] : Criar(tipo, nome, null);
        }

        private static NotasPeriodo Criar(TipoRegimes tipo, string nome, string numero)
        {
            NotasPeriodo periodo = new NotasPeriodo(Sige3AppBase.Database);
            periodo.Tipo = (int)tipo;
            periodo.Nome = nome;
            periodo.Numero = numero;
            periodo.Insert();
            return periodo;
        }
    }
}

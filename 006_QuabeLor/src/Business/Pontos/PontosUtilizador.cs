using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Sige3.Users.Pontos;
using QuabeLor.Strings;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Pontos
{
    /// <summary>
    /// Movimento de pontos de um utilizador (positivo ganha, negativo gasta). A lista de saldos
    /// (PontosUtilizadorList.GetListarPontos) dá uma linha por utilizador com a soma.
    /// </summary>
    [Serializable]
    public class PontosUtilizador : tblPontosUtilizador
    {
        public PontosUtilizador() : base(Sige3AppBase.Database)
        {
        }

        public PontosUtilizador(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new PontosUtilizadorList(Database);
        }

        public Utilizador Utilizador
        {
            get { return refUtilizador == 0 ? null : Utilizador.GetByID(refUtilizador); }
        }

        public string UtilizadorNome
        {
            get { Utilizador u = Utilizador; return u == null ? "" : u.Nome; }
        }

        public long UtilizadorCardNumber
        {
            get { Utilizador u = Utilizador; return u == null ? 0 : u.CardNumber; }
        }
    
        /// <summary>
        /// Converte os Pontos deste registo em saldo da conta normal do utilizador: o valor é Pontos vezes o
        /// factor de pontos dos parâmetros do Gestor. Com gravar, lança um movimento de pontos negativo e credita
        /// a conta; sem gravar, só verifica.
        /// </summary>
        public ConverterResult Converter(bool gravar)
        {
            Utilizador u = Utilizador;
            if (u == null)
                return ConverterResult.Error(MioResources.Utilizador);
            if (Pontos <= 0)
                return ConverterResult.Error(MioResources.Pontos);
            UtilizadorContaList contas = new UtilizadorContaList(Database);
            contas.SelectRowByUtilizador(u.ID);
            int i = contas.IndexOfTipo(ContaTipos.Normal);
            if (i < 0 || contas[i].Plano == null)
                return ConverterResult.Error(MioResources.Falta_conta_aluno);
            if (!gravar)
                return ConverterResult.Ok();
            decimal valor = Pontos * MioApplication.SIGE.Gestor.Params.FactorPontos;
            string descricao = MioResources.Converter + " " + Pontos + " " + MioResources.Pontos;
            PontosUtilizador mov = new PontosUtilizador(Database);
            mov.refUtilizador = refUtilizador;
            mov.Data = Sige3AppBase.Now;
            mov.Pontos = -Pontos;
            mov.Descricao = descricao;
            if (mov.Insert() == 0 || contas[i].Plano.Movimentar(valor, descricao, 0) == null)
                return ConverterResult.Error(MioResources.Converter);
            return ConverterResult.Ok();
        }
    }
}

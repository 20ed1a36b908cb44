using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Senhas
{
    /// <summary>
    /// Senha de refeição: vale Valor entre DataInicio e DataFim e lê-se pelo código de barras.
    /// </summary>
    [Serializable]
    public class Senha : tblSenha
    {
        public Senha() : base(Sige3AppBase.Database)
        {
        }

        public Senha(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new SenhaList(Database);
        }

        public static Senha GetByCodigo(string codigoBarras)
        {
            SenhaList l = new SenhaList(Sige3AppBase.Database);
            l.SelectRowByCodigo(codigoBarras);
            return l.Count > 0 ? l[0] : null;
        }

        public new SenhaEstados Estado
        {
            get { return (SenhaEstados)base.Estado; }
            set { base.Estado = (int)value; }
        }

        /// <summary>
        /// O dia em que a senha foi emitida: o do seu lote.
        /// </summary>
        public string DataEmissaoAsStr
        {
            get { SenhaProcessamento p = new SenhaProcessamento(Database); return refSenhaProcessamento != 0 && p.Select(refSenhaProcessamento) ? p.DataEmissaoAsStr : ""; }
        }

        /// <summary>
        /// O dia em que a senha passou ao estado em que está: a sua última gravação (UPD), pois só a mudança de estado
        /// a grava de novo.
        /// </summary>
        public string DataEstadoAsStr
        {
            get { return MioConv.DateToStr(UPD); }
        }

        /// <summary>
        /// A senha serve no dia: o dia está no seu período e não foi anulada nem substituída por reimpressão.
        /// </summary>
        public bool IsValido(DateTime dia)
        {
            return (Estado == SenhaEstados.Gravada || Estado == SenhaEstados.Consumido)
                && dia.Date >= DataInicio.Date && dia.Date <= DataFim.Date;
        }

        /// <summary>
        /// Grava a senha e dá-lhe o código de barras do seu número.
        /// </summary>
        public override long Insert()
        {
            long id = base.Insert();
            if (id != 0 && string.IsNullOrEmpty(CodigoBarras))
            {
                CodigoBarras = id.ToString("D12");
                Update();
            }
            return id;
        }

        /// <summary>
        /// Uma senha nova igual a esta (com outro código de barras), que a substitui; null se não grava.
        /// </summary>
        public Senha Reimprimir()
        {
            Senha s = new Senha(Database);
            s.refSenhaProcessamento = refSenhaProcessamento;
            s.SerieNum = SerieNum;
            s.Nome = Nome;
            s.Valor = Valor;
            s.DataInicio = DataInicio;
            s.DataFim = DataFim;
            s.IsDiaUnico = IsDiaUnico;
            s.Estado = SenhaEstados.Gravada;
            return s.Insert() != 0 ? s : null;
        }
    }
}

/*
 * Defines the request a client sends with its machine name, application type, operator and entity
 * ids, and the single yes/no answer sent back. Both use BaseFrame's name|version|fields format.
 */
using System;
namespace QuabeLor.Net.Frames
{
    public class ConnectConnectionRequest : BaseFrame
    {
        public ConnectConnectionRequest(string MaquinaNome, int AplicacaoTipo, long operador, long EntidadeID)
        {
            _MaquinaNome = MaquinaNome;
            _AplicacaoTipo = AplicacaoTipo;
            _operador = operador;
            _EntidadeID = EntidadeID;
        }

        private string _MaquinaNome = "";
        public string MaquinaNome
        {
            get { return _MaquinaNome; }
        }

        private int _AplicacaoTipo = 0;
        public int AplicacaoTipo
        {
            get { return _AplicacaoTipo; }
        }

        private long _operador = 0;
        public long operador
        {
            get { return _operador; }
        }

        private long _EntidadeID = 0;
        public long EntidadeID
        {
            get { return _EntidadeID; }
        }

        #region BaseFrame
        /// <summary>
        /// Exactly four fields are required, in the order GetPartString writes them. The numeric
        /// fields use the lenient ToInt and ToLong, so stray characters are ignored rather than
        /// rejected.
        /// </summary>
        protected override bool HandleFramePart(string[] p)
        {
            if ((p == null) || (p.Length != 4)) return false;
            _MaquinaNome = ToStr(p[0]);
            _AplicacaoTipo = ToInt(p[1]);
            _operador = ToLong(p[2]);
            _EntidadeID = ToLong(p[3]);

            return true;
        }

        /// <summary>
        /// For machine name "PC|01" with the numbers 3, 5 and 7, this gives "PC#1#01|3|5|7".
        /// </summary>
        protected override string GetPartString()
        {
            return Append(new string[] {
                FromStr(_MaquinaNome), 
                FromInt(_AplicacaoTipo),
                FromLong(_operador),
                FromLong(_EntidadeID) });
        }

        public override string Name
        {
            get { return "ConnectConnectionRequest"; }
        }

        /// <summary>
        /// BaseFrame.HandleFrame throws for incoming versions above 2.
        /// </summary>
        public override string Version
        {
            get { return "2"; ; }
        }
        #endregion
    }

    public class ConnectConnectionResponse : BaseFrame
    {
        private bool _resposta;

        public ConnectConnectionResponse()
        {
        }

        public ConnectConnectionResponse(bool resposta)
        {
            _resposta = resposta;
        }

        public bool Resposta
        {
            get { return _resposta; }
        }


        #region BaseFrame
        /// <summary>
        /// Exactly one field is required, and only "1" sets the answer to true.
        /// </summary>
        protected override bool HandleFramePart(string[] p)
        {
            if ((p == null) || (p.Length != 1)) return false;
            _resposta = ToBool(p[0]);

            return true;
        }

        protected override string GetPartString()
        {
            return Append(new string[] { 
                FromBool(_resposta) });
        }

        public override string Name
        {
            get { return "ConnectConnectionResponse"; }
        }

        public override string Version
        {
            get { return "1"; ; }
        }
        #endregion
    }
}

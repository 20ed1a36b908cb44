/*
 * Describes one machine seen on the network by its type, name, comments and IP, and resolves the
 * IP from the name on first read when none was set.
 */
namespace QuabeLor.Network
{
	/// <summary>
	/// Summary description for NetworkTerminal.
	/// </summary>
	public struct NetworkTerminal
	{
        #region Estruturas Publicas
        /// <summary>
        /// A default NetworkTerminal holds PrintServer, because that is the zero-valued member.
        /// </summary>
        public enum TerminalTipos
        {
            PrintServer, /*Print Server*/
            PC, /*PC*/
            SQLServer, /*SQL Database Server*/
			Unknown /*Unknown*/
        }
        #endregion

        #region Campos
        private TerminalTipos _terminalTipo;        
        private string _iP;
        private string _name;
        private string _comments;
        #endregion 
        #region Propriedades
        public TerminalTipos TerminalTipo
        {
            get { return _terminalTipo; }
            set { _terminalTipo = value; }
        }

        public string IP
        {
            get { return GetIP(); }
            set { _iP = value; }
        }
        /// <summary>
        /// Null is treated as empty. An empty address with a non-empty name is resolved and stored,
        /// so later reads of the same variable reuse it, while copies made earlier keep the empty
        /// value.
        /// </summary>
        private string GetIP()
        {
            if (_iP == null)
                _iP = "";
            if (_iP.Length == 0)
                if (!string.IsNullOrEmpty(_name))
                    _iP = QuabeLor.Network.IP.GetIpByMachineName(_name);
            return _iP;
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Comments
        {
            get { return _comments; }
            set { _comments = value; }
		}
		#endregion
	}
}

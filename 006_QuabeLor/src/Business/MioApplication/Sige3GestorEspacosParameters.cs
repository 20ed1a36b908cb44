/*
 * Space manager settings kept as a ParameterClass. Its single flag is off by default and asks for
 * tickets to be printed on A4 pages.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Applications.Configs;

namespace QuabeLor.Business
{
    /// <summary>
    /// Parâmetros do gestor de espaços (MioApplication.SIGE.GestorEspacos.Params).
    /// </summary>
    public class Sige3GestorEspacosParameters : ParameterClass
    {
        private bool _PrintTicketA4;

        [ParameterDescription("Imprimir os talões em A4")]
        public bool PrintTicketA4 { get { return _PrintTicketA4; } set { _PrintTicketA4 = value; } }
    }
}

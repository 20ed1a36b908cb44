/*
 * Keeps a refreshable list of stored parameter values and picks, for a key, the entry whose
 * application and computer scope fits the caller. Get scores each entry through the two Compare
 * overloads and keeps the best one, while InitList fills the list through the inherited refresh.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Applications.Infos;
using QuabeLor.Types;

namespace QuabeLor.Applications.Configs
{
    /// <summary>
    /// Lista de parametros guardados na Base de Dados Online
    /// </summary>
    public class MioAppParams : AutoRefreshList<MioAppParam>
    {
        public MioAppParams(Double RefreshInterval)
            : base(RefreshInterval)
        {
        }

        public void Add(String Key, IComputerBase computer, IApplicationBase app, IOperatorBase oper, String value)
        {
            list.Add(new MioAppParam(Key, computer, app, oper, value));
        }

        public void Add(MioAppParam mioParam)
        {
            list.Add(mioParam);
        }

        /// <summary>
        /// Returns the backing list itself, not a copy, so changes made by the caller show up in
        /// later Get calls.
        /// </summary>
        public List<MioAppParam> GetAllBDParams()
        {
            return list;
        }

        public MioAppParam Get(String Key)
        {
            // Uses the current computer and application from MioApplicationBase.Info and passes no
            // operator.
            return Get(Key, MioApplicationBase.Info.Computer, MioApplicationBase.Info.Application, null);
        }

        public MioAppParam Get(String Key, IComputerBase computer, IApplicationBase app, IOperatorBase oper)
        {
            /* MAIOR CODIGO SIGNIFICA MELHOR PROCURA*/
            MioAppParam retval = null;
            // Starting at 0 means an entry must score at least 1 to be chosen; when none does,
            // null is returned.
            int lastCodigo = 0;
            int count = 0;
            foreach (MioAppParam m in list)
            {
                int codigo = Compare(m, Key, computer, app, oper);

                // Strict comparison keeps the earlier entry on a tie; since every compatible entry
                // scores 3, the first compatible entry in list order wins.
                if (codigo > lastCodigo)
                {
                    lastCodigo = codigo;
                    retval = m;
                }
                count++;
            }

            return retval;
        }

        private int Compare(MioAppParam p, String Key, IComputerBase computer, IApplicationBase app, IOperatorBase oper)
        {
            // Slot 0 is the key, 1 the application and 2 the computer; slot 3 stays 0 because the
            // operator is not compared here.
            int[] retval = new int[4];
            
            retval[0] = (p.Key == Key) ? 1 : -1;
            retval[1] = Compare(p.Application, app);
            retval[2] = Compare(p.Computer, computer);

            //se p for pior bloqueio esta prop
            for (int i = 3; ; i--)
            {
                if (i < 0)
                    break;

                // A key mismatch or a conflicting application or computer gives -1, which Get
                // never selects.
                if (retval[i] < 0)
                    return -1;
            }

            //se P for melhor ou igual devolver p e substitui-lo
            for (int i = 3; ; i--)
            {
                if (i < 1)
                    break;

                // Example: key, application and computer all compatible gives {1,1,1,0}; slot 3 is
                // skipped and slot 2 returns 3.
                if (retval[i] > 0)
                    return i + 1;
            }

            return 0;
        }

        private int Compare(IParamValue p1, IParamValue p2)
        {
            // A null on either side counts as compatible, so an entry without a computer or
            // application applies to every caller.
            if (p1 == null || p2 == null)
                return 1;

            // Example: a stored ID of 0 matches any current value, while a stored 5 against a
            // current 7 reaches the mismatch branch and returns -1.
            if (p1.ID == 0)         //se é 0 é o mais abrangente
                return 1;

            if (p1.ID == p2.ID)     //se forem iguais
                return 1;

            if (p1.ID != p2.ID)     //se forem diferentes e nao 0
                return -1;

            return 1;
        }

        internal void InitList()
        {
            RefreshList();
        }
    }
}

/*
 * Tracks fingerprint samples sent from a terminal, each record holding a transfer ID, a registered
 * flag and a template. CheckRegisto looks up each unregistered record in the fingerprint store and
 * copies back the stored template. IsRegistoFim then reports completion only when exactly four
 * records are all registered, after which GetFingerPrint joins their templates into one buffer.
 */
using System;
using System.Collections.Generic;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Biometria
{
    public class RegistoEnviado
    {
        public RegistoEnviado()
        {
        }

        #region <<< Transfer ID >>>
        public Int64 TerminalTransferID
        {
            get;
            set;
        }
        #endregion

        #region <<< DedoNumero >>>
        public Int32 DedoNumero
        {
            get;
            set;
        }
        #endregion

        #region <<< DedoTemplate >>>
        public Int32 DedoTemplate
        {
            get;
            set;
        }
        #endregion

        #region <<< Registado >>>
        public Boolean Registado
        {
            get;
            set;
        }
        #endregion

        #region <<< FingerPrint >>>
        public Byte[] FingerPrint
        {
            get;
            set;
        }
        #endregion
    }

	public class RegistoEnviadoList : List<RegistoEnviado>
	{
		
		public RegistoEnviadoList()
			: base()
		{
		}

		#region <<< GetFingerPrint >>>
		internal Byte[] GetFingerPrint()
		{
			// 1536 is 4 × 384. Each of the first four records fills a 384-byte slice, so record 2
			// starts at offset 768. It needs at least four records, each with a FingerPrint of 384
			// bytes or more.
			Byte[] buffer = new Byte[1536];

			for (int b = 0; b < 4; b++)
			{
				Array.Copy(this[b].FingerPrint, 0, buffer, b * 384, 384);
			}

			return buffer;
		}
		#endregion

		#region <<< IsNovoRegisto >>>
		/// <summary>
		/// Returns true when no record is unregistered, and also for an empty list. Unlike
		/// IsRegistoFim, it does not check the count.
		/// </summary>
		public Boolean IsNovoRegisto()
		{
			foreach (RegistoEnviado r in this)
			{
				if(!r.Registado) return false;
			}

			return true;
		}
		#endregion

		#region <<< IsRegistoFim >>>
		internal Boolean IsRegistoFim()
		{
			foreach (RegistoEnviado r in this)
			{
				if (!r.Registado) return false;
			}

			return this.Count == 4;
		}
		#endregion

        #region <<< GetRegistados >>>
        public Int32 GetRegistados()
        {
            Int32 i = 0;

            foreach (RegistoEnviado r in this)
            {
                if (r.Registado) i++;
            }

            return i;
        }
        #endregion

		#region <<< CheckRegisto >>>
		internal void CheckRegisto()
		{
			foreach (RegistoEnviado r in this)
			{
				if(!r.Registado)
				{
					// A new list is made for each unregistered record. A match by transfer ID
					// marks the record registered and keeps the first result's template.
					QuabeLor.Business.Biometria.BFingerPrintList biofingers = new QuabeLor.Business.Biometria.BFingerPrintList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
					biofingers.SelectByTransferID(r.TerminalTransferID);
					r.Registado = biofingers.Count > 0;

					if (r.Registado)
					{
						r.FingerPrint = biofingers[0].FingerPrint;
					}
				}
			}
		} 
		#endregion
	}
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using QuabeLor.Forms;
using QuabeLor.Forms.Msgboxs;
using QuabeLor.Regional;

namespace QuabeLor.SIGE3.Gestor
{
    /// <summary>
    /// Funções para verificar erros de Delete de objectos de lista
    /// </summary>
    public static class DeleteErrors
    {
        /// <summary>
        /// Verifica os que não foram eliminados e mostra msg de erro se necessário
        /// </summary>
        /// <param name="title"> título opcional. se preenchido vai na msg</param>
        /// <param name="itemPropertyNameToShow"> nome da propriedade a mostrar no erro </param>
        /// <param name="originalList"> lista original</param>
        /// <param name="deletedList"> lista com os que foram efectivamente apagados</param>
        public static void CheckErrors(
           string title, 
           string itemPropertyNameToShow, 
           IList originalList, 
           IList deletedList)
        {
            // Each entry is "description - message" for one item that is still present after the
            // delete.
            List<string> l = new List<string>();
            PropertyInfo pITEM = null; 
			MethodInfo mERR_MSG = null;
			string msg = "";
            string itemDescription = "";
            foreach (var item in originalList)
            {
                // Membership uses the list's Contains, so items must compare equal to their
                // counterparts in deletedList.
                if (false == deletedList.Contains(item))
                {
					// Items without the named property or a parameterless ErrorMsg method are
					// skipped and reported nowhere.
					if( null != (pITEM = item.GetType().GetProperty(itemPropertyNameToShow)) &&
						null != (mERR_MSG = item.GetType().GetMethod("ErrorMsg", new Type[] {})))
					{
						msg = Translator.Translate( mERR_MSG.Invoke(
							item, (object[])null).ToString());
                       itemDescription = Convert.ToString(pITEM.GetValue(item, null));
                       l.Add(  itemDescription + " - " + msg);
                    }
                }
            }

            // With exactly one entry, msg and itemDescription still hold that entry's values from
            // the loop.
            if (l.Count == 1)
			{
                // An empty description shows only the translated message, without the leading " -
                // ".
                if (itemDescription != null && itemDescription.Length > 0)
                     MsgBox.Go(QuabeLor.Forms.MsgTipo.Error, itemDescription + " - " + msg, MsgBots.Ok, true);
                else MsgBox.Go(QuabeLor.Forms.MsgTipo.Error, msg, MsgBots.Ok, true);
            }
            else if (l.Count > 0)
                MsgBoxError.Go(title, l);
        }
    }
}

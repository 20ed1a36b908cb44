/*
 * Reports the items of a batch delete that were not removed. CheckErrors treats every item of
 * originalList that is missing from deletedList as a failure. It gets the item's error text from a
 * parameterless ErrorMsg method found by reflection, passes that text through
 * Translator.Translate, and pairs it with the value of the named property. One failure shows a
 * single error box; several show a titled list.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Reflection;
using System.Linq;
using QuabeLor.Regional;
using QuabeLor.Forms.Msgboxs;

namespace QuabeLor.Forms.GLOBAL
{
    public static class DeleteErrors
    {
        public static void CheckErrors(string title, string itemPropertyNameToShow, IList originalList, IList deletedList)
        {
            List<string> errList = new List<string>();
            PropertyInfo pInfo = null;
            MethodInfo mInfo = null;

            string errMsg = "";
            string itemText = "";

            // Items lacking the named property or an ErrorMsg method are skipped silently and add
            // nothing to the report.
            foreach (object obj in originalList)
            {
                if (deletedList.Contains(obj))
                    continue;
                if ((pInfo = obj.GetType().GetProperty(itemPropertyNameToShow)) == null)
                    continue;
                if ((mInfo = obj.GetType().GetMethod("ErrorMsg", new Type[] { })) == null)
                    continue;
                errMsg = Translator.Translate(mInfo.Invoke(obj, null).ToString());
                itemText = Convert.ToString(pInfo.GetValue(obj, null));
                errList.Add(itemText + " - " + errMsg);
            }
            // With one failure, itemText and errMsg still hold that item's values, so a plain
            // message box replaces the list.
            if (errList.Count == 1)
                if (itemText != null && itemText.Length > 0)
                    MsgBox.Go(MsgTipo.Erro, itemText + " - " + errMsg, MsgBots.Ok);
                else
                    MsgBox.Go(MsgTipo.Erro, errMsg, MsgBots.Ok);
            else if (errList.Count > 0)
                MsgBoxError.Go(title, errList);
        }
    }
}

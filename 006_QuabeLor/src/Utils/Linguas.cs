/*
 * A list of cultures for which the MioResources resource manager finds a resource set, filled by
 * SelectAll and searched by LCID with GetByID.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Resources;
using QuabeLor.Strings;

namespace QuabeLor.Utils
{
    public class Linguas : List<System.Globalization.CultureInfo>
    {
        public Linguas()
        {
        }
        public void SelectAll()
        {
            ResourceManager resourceManager = new ResourceManager(typeof(MioResources));
            System.Globalization.CultureInfo[] cultures = System.Globalization.CultureInfo.GetCultures(System.Globalization.CultureTypes.NeutralCultures | System.Globalization.CultureTypes.SpecificCultures);

            foreach (CultureInfo culture in cultures)
            {
                try
                {
                    // With tryParents false, a culture is kept only when a set loads for that
                    // culture itself, not through a parent fallback.
                    ResourceSet rs = resourceManager.GetResourceSet(culture, true, false);
                    if (rs != null)
                    {
                        // Add comes after the event-log write, and exceptions are swallowed, so a
                        // culture whose write fails is skipped; the list is not cleared first, so
                        // a second call adds duplicates.
                        EventLog.WriteEntry("CH", culture.LCID.ToString() + "|" + culture.NativeName);
                        Add(culture);
                    }
                }
                catch { }
            }
        }

        public CultureInfo GetByID(Int64 id)
        {
            for (int i = 0; i < Count; i++)
            {
                if (this[i].LCID == id)
                    return this[i];
            }
            return null;
        }
    }
}

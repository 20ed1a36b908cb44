/*
 * A list of dates whose IndexOf matches by calendar day, ignoring the time, and returns -1 when no
 * day matches.
 */
using System;

using System.Collections.Generic;


namespace QuabeLor.Business
{
    public class DiasUteisList2Base : List<DateTime>
    {
        public new int IndexOf(DateTime data)
        {
            for(int a=0;a<Count;a++)
                if (data.Date == this[a].Date)
                    return a;
            return -1;
        }   
    }
 }

/*
 * Collects the positions of "<#"…"#>" markers in a query string and tests whether a range overlaps
 * any of them. Getall fills the list by scanning the text, so it must run before VerificaFiltro.
 */
using System;
using System.Collections.Generic;

namespace QuabeLor.SIGE3.Reports.Querys
{
    public class StartEndList:List<StartEnd>
    {
        internal StartEnd VerificaFiltro(int s, int e)
        {
            for (int i = 0; i < Count; i++)
            {
                                
                if(this[i].Start >= s &&  this[i].Start < e)
                
                    return this[i];
                        
                        
                if(this[i].End >= s && this[i].End <= e)
                    return this[i];
                
                
                if(this[i].Start <= s && this[i].End >= s)
                    return this[i];


                if(this[i].Start < e && this[i].End >= e)
                    return this[i];
                
            }
            // Null when no span overlaps or the list is empty.
            return null;

            
        }

        internal void Getall(string querysql)
        {
            int start = -1;
            StartEnd r;
            
            string s = querysql;           
            // The loop runs only while the text from i still holds a marker, which keeps
            // Substring(i, 2) in range.
            for (int i = 0; s.Substring(i).Contains("<#") || s.Substring(i).Contains("#>"); i++)
            {
                if (s.Substring(i, 2) == "<#")
                    start = i;

                else if (s.Substring(i, 2) == "#>")
                {
                    // A "#>" seen before any "<#" is skipped.
                    if (start == -1)
                        continue;

                    // End is the index of '>', e.g. "a<#5?#>" gives Start 1 and End 6.
                    r = new StartEnd(start, i+1);
                    this.Add(r);

                }


            }

        }
    }
}

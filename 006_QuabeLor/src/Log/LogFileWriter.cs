/*
 * Times named procedures and writes one pipe-separated line per call to .log files in a
 * LogsEthernet folder under MioApplicationBase.Info.GetExeFolder(). Start must succeed first, or
 * EndProcedure does nothing. Each timing runs from the latest StartProcedure call to EndProcedure.
 * The writer opens lazily on the first line and is replaced by a fresh file once the current file
 * is an hour old. Close only stops further writes and leaves the current file open.
 */
using System;
using System.IO;
using QuabeLor.Applications;

namespace QuabeLor.Log
{
    public class LogFileWriter
    {
        /// <summary>
        /// Count and LastExecuted track consecutive calls with the same procedure name: a repeat
        /// increments Count, and a different name resets it to 0.
        /// </summary>
        int Count = 0;
        string LastExecuted = "";
        bool Started = false;
        public void Start()
        {
            try
            {
                LogFileRoot = Path.Combine(MioApplicationBase.Info.GetExeFolder(), "LogsEthernet");
                if (!Directory.Exists(LogFileRoot))
                    Directory.CreateDirectory(LogFileRoot);
                Started = true;
            }
            catch (Exception e)
            {
                // A failure here leaves Started false, so logging stays off.
                MioApplicationBase.Log("Error starting log,log disabled \r\n" + e.ToString());
            }
        }


        public void Close()
        {
            Started = false;
        }


        string LogFileRoot = "";
        string LogFileName = "";
        object[] lastParameters;
        DateTime ProcedureBegin;
        public void StartProcedure() { ProcedureBegin = DateTime.Now; }

        public void EndProcedure(string procedureName)
        {
            

            if (!Started) return;
            try
            {
                if (procedureName == LastExecuted)
                    Count++;
                else
                    Count = 00;

                LastExecuted = procedureName;


                MakeNewFileIfNeeded();
                
                // Without an earlier StartProcedure, ProcedureBegin is DateTime.MinValue and the
                // elapsed time is enormous. Flushing after each line keeps the file current.
                writer.WriteLine(GetLogLine(ProcedureBegin, procedureName, (DateTime.Now - ProcedureBegin).TotalMilliseconds));
                writer.Flush();


            }
            catch (Exception ex)
            {
                MioApplicationBase.Log(ex);
            }
        }

        /// <summary>
        /// Compares the arrays item by item through ToString, so 1 and "1" count as equal; arrays
        /// of different lengths never do.
        /// </summary>
        bool IsTheSame(object[] lastParameters, object[] parameters)
        {
            if (lastParameters.Length != parameters.Length) return false;
            else
            {
                for (int i = 0; i < parameters.Length; i++)
                {
                    if (parameters[i].ToString() != lastParameters[i].ToString()) return false;
                }
                return true;
            }
        }



        DateTime LogFileStart;
        TextWriter writer;

        private void MakeNewFileIfNeeded()
        {
            // On the first call writer is null and LogFileStart is DateTime.MinValue, so a file is
            // created. After that, a new file starts 60 minutes after the previous one began.
            if ((DateTime.Now - LogFileStart).TotalMinutes>=60 || writer == null)
            {
                if (writer != null) writer.Close();
                writer = new StreamWriter(GetFileName());
                LogFileStart = DateTime.Now;
                // Every file begins with this header line in the same pipe-separated layout.
                writer.WriteLine(GetLogLine("BeginTime", "Query", "Time(ms)", "Parameters"));
            }
        }

        private string GetFileName()
        {
            // The file name carries the time to the minute as yyyyMMddHHmm.log, and StreamWriter
            // overwrites a file of the same name.
            return System.IO.Path.Combine(LogFileRoot, DateTime.Now.ToString("yyyyMMddHHmm") + ".log");
        }

        private string GetLogLine(params object[] parameters)
        {
            string str = "";
            foreach (object o in parameters)
            {
                // A "|" is added only after non-empty text, so leading empty values produce no
                // separator. Nested arrays are flattened: "x" with {1, 2} gives x|1|2.
                if (!string.IsNullOrEmpty(str)) str = str + "|";
                if (o == null) str = str + "null";
                else
                    if (o.GetType().IsArray)
                    {
                        object[] o1 = (object[])o;
                        str += GetLogLine(o1);
                    }
                    else
                    {
                        str = str + o.ToString();
                    }
            }
            return str;
        }
        private string GetLogParameters(params object[] parameters)
        {
            string str = "(";
            foreach (object o in parameters)
            {
                if (str.Length>1) str = str + ",";
                if (o == null) str = str + "null";
                else
                    if (o.GetType().IsArray)
                    {
                        object[] o1 = (object[])o;
                        // Nested arrays become nested parentheses: 1 with {2, 3} gives (1,(2,3)).
                        str += GetLogParameters(o1);
                    }
                    else
                    {
                        str = str + o.ToString();
                    }
            }
            return str + ")";
        }
    }
}

/*
 * Records how long database procedures take by writing one line per call to a log file through a
 * single shared instance. Start must run first to set the folder and base file name; then each
 * call is bracketed by StartProcedure and EndProcedure, and nothing is written before a successful
 * Start or after Close. A new file named by the base name plus a timestamp opens when none is open
 * or the current one is an hour old, and opening one on a new calendar day first deletes files
 * older than 15 days.
 */
using System;
using System.IO;
using System.Globalization;
using System.Threading;
using QuabeLor.Applications;

namespace QuabeLor
{
    /// <summary>
    /// Guarda o log do tempo de execução de um stored procedure
    /// Não é thread-safe
    /// </summary>
    public class StoredProcedureExecutionLog
    {
        public void Start(string nome)
        {
            try
            {
                LogFileNameBase = nome;
                // Without a folder argument, logs go to a Logs folder under the application's base
                // directory, created if missing.
                LogFileRoot = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs");
                if (!Directory.Exists(LogFileRoot))
                    Directory.CreateDirectory(LogFileRoot);
                Started = true;
            }
            catch (Exception)
            {
                // If the folder cannot be made, the root is cleared and this call does not set
                // Started.
                LogFileRoot = "";
            }
        }
        public void Start(string pasta, string nome)
        {
            try
            {
                LogFileNameBase = nome;
                LogFileRoot = pasta;
                if (!Directory.Exists(LogFileRoot))
                    Directory.CreateDirectory(LogFileRoot);
                Started = true;
            }
            catch (Exception)
            {
                LogFileRoot = "";
            }
        }

        /// <summary>
        /// Count grows while the same procedure ends repeatedly and returns to 0 on a different
        /// name.
        /// </summary>
        private int Count = 0;
        private string LastExecuted = "";
        private object[] lastParameters;
        private DateTime ProcedureBegin;
        bool Started = false;

        string LogFileRoot = "";
        string LogFileName = "";
        string LogFileNameBase = "";

        DateTime LogFileStart;

        TextWriter writer;
        static StoredProcedureExecutionLog _Instance;
        private Mutex m = new Mutex();
        private StoredProcedureExecutionLog()
        {
        }

        public static StoredProcedureExecutionLog Instance
        {
            get
            {
                if (_Instance == null)
                    _Instance = new StoredProcedureExecutionLog();
                return _Instance;
            }
        }


        public void Close()
        {
            if (writer != null)
            {
            }
            Started = false;
        }

        public void StartProcedure()
        {
            // One begin time is shared, so a nested or overlapping StartProcedure overwrites the
            // earlier one.
            ProcedureBegin = DateTime.Now;
        }

        public void EndProcedure(string procedureName, params object[] parameters)
        {
            // A single string after the name binds to the overload below, so it is taken as the
            // error text, not as a parameter.
            EndProcedure(procedureName, "", parameters);
        }

        private Object Lock = new Object();
        public void EndProcedure(string procedureName, string erro, params object[] parameters)
        {
            if (!Started)
                return;
            try
            {
                if (procedureName == LastExecuted)
                    Count++;
                else
                    Count = 0;

                LastExecuted = procedureName;
                MakeNewFileIfNeeded();

                // The line holds begin time, name, elapsed milliseconds and the parameters, joined
                // by '|'; a non-empty error follows on its own line.
                string linha = GetLogLine(ProcedureBegin, procedureName, (DateTime.Now - ProcedureBegin).TotalMilliseconds, GetLogParameters(parameters));
                if (!string.IsNullOrEmpty(erro))
                    linha += "\n" + erro;
                writer.WriteLine(linha);
                writer.Flush();
            }
            catch (Exception ex)
            {
                // Write failures, including a writer left null by a failed open, go to the
                // application log with the procedure name.
                MioApplicationBase.Log(procedureName + "|" + ex?.ToString());
            }
        }

        public void Debug(string procedureName)
        {
            if (!Started)
                return;
            try
            {
                MakeNewFileIfNeeded();

                writer.WriteLine(procedureName);
                writer.Flush();
            }
            catch (Exception ex)
            {
                MioApplicationBase.Log(procedureName + "|" + ex?.ToString());
            }
        }

        public string GetDetails(String procedureName, params Object[] parameters)
        {
            // Builds the same line without writing it, with the current time where the elapsed
            // milliseconds would be.
            return GetLogLine(ProcedureBegin, procedureName, DateTime.Now.ToString(), GetLogParameters(parameters));
        }

        private void MakeNewFileIfNeeded()
        {
            m.WaitOne();
            try
            {
                // A file opened at 10:00 is replaced by the first write at or after 11:00; the new
                // file opens in append mode and starts with a header naming the four columns.
                if (writer == null || (DateTime.Now - LogFileStart).TotalMinutes >= 60)
                {
                    if (writer != null)
                    {
                        writer.Flush();
                        writer.Close();
                    }
                     
                    writer = new StreamWriter(GetFileName(), true);
                    LogFileStart = DateTime.Now;
                    writer.WriteLine(GetLogLine("BeginTime", "Query", "Time(ms)", "Parameters"));
                }
            }
            catch
            {
            }
            finally
            {
                m.ReleaseMutex();
            }
        }

        /// <summary>
        /// Deletes files in the root whose name ends with a stamp, formatted to the second, older
        /// than now minus 15 days.
        /// </summary>
        private void ApagaAntigos()
        {
            try
            {
                if (!String.IsNullOrEmpty(LogFileRoot) && Directory.Exists(LogFileRoot))
                {
                    String[] files = Directory.GetFiles(LogFileRoot);
                    for (int i = 0; i < files.Length; i++)
                    {
                        string stamp = Path.GetFileNameWithoutExtension(files[i]);
                        DateTime data;
                        // Only names ending in 14 characters that parse as such a stamp are
                        // candidates; a failed delete is ignored so the sweep goes on.
                        if (stamp.Length >= 14 && DateTime.TryParseExact(stamp.Substring(stamp.Length - 14), "yyyyMMddHHmmss", CultureInfo.CurrentCulture, DateTimeStyles.None, out data) && data < DateTime.Now.AddDays(-15))
                            try { File.Delete(files[i]); }
                            catch { }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Starts at DateTime.MinValue, so the first file opened triggers a sweep and later ones
        /// only after the calendar day changes.
        /// </summary>
        DateTime _dataactual;

        private string GetFileName()
        {
            if (_dataactual.Date < DateTime.Now.Date)
            {
                ApagaAntigos();
                _dataactual = DateTime.Now;
            }
            return Path.Combine(LogFileRoot, LogFileNameBase + DateTime.Now.ToString("yyyyMMddHHmmss") + ".log");
        }

        private string GetLogLine(params object[] parameters)
        {
            string line = "";
            if (parameters == null)
                return "";

            // Nulls are written as "null", and arrays are expanded recursively into the same
            // pipe-separated list.
            foreach (object value in parameters)
            {
                if (!string.IsNullOrEmpty(line))
                    line += "|";

                if (value == null)
                    line += "null";
                else
                {
                    if (value.GetType().IsArray)
                    {
                        object[] valueArray = (object[])value;
                        line += GetLogLine(valueArray);
                    }
                    else
                        line += value.ToString();
                }
            }
            return line;
        }


        private string GetLogParameters(params object[] parameters)
        {
            string line = "(";
            // A null array gives an empty string; otherwise values go comma-separated inside
            // parentheses, and an empty array gives "()".
            if (parameters == null)
                return "";
            try
            {
                foreach (object parameter in parameters)
                {
                    if (line.Length > 1)
                        line += ",";

                    if (parameter == null)
                        line += "null";
                    else
                    {
                        if (parameter.GetType().IsArray)
                        {
                        }
                        else
                            line += parameter.ToString();
                    }
                }
                return line + ")";

            }
            catch { return ""; }
        }
    }
}

/*
 * Appends timestamped lines to a daily log file named after the caller's name, kept in a Logs
 * folder under the executable's folder. A lazily created singleton holds one open writer.
 * WriteFile takes a mutex, asks MakeNewFileIfNeeded to reopen the writer when the target file
 * changes, then writes and flushes. On each day change, GetFileName also deletes files stamped
 * fifteen days back.
 */
using System;
using System.IO;
using QuabeLor.Applications;
using System.Threading;

namespace QuabeLor
{
    public class FileLog
    {
        private TextWriter writer;
        private string writerFileName;
        public void Close()
        {
            if (writer != null)
            {
            }
        }

        public void WriteFile(string nome, string info)
        {
            m.WaitOne();
            try
            {
                MakeNewFileIfNeeded(nome);
                // The local time stamp and the text are joined by "|", matching the two columns of
                // the header line.
                writer.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "|" + info);
                writer.Flush();
            }
            catch (Exception ex)
            {
                // Write failures, including a writer left null or closed by a failed reopen, are
                // passed with the text to MioApplicationBase.Log.
                MioApplicationBase.Log(info + "|" + ex);
            }
            finally
            {
                m.ReleaseMutex();
            }
        }

        private static FileLog _Instance;
        
        /// <summary>
        /// Path: pasta Logs da aplicação
        /// Nome ficheiro: nome + AAAAMMDD.log
        /// </summary>
        public static FileLog Instance
        {
            get
            {
                if (_Instance == null) _Instance = new FileLog();
                return _Instance;
            }
            
        }
        
        private void Start(string nome)
        {
        }

        /// <summary>
        /// Recomputed by each GetFileName call; ApagaAntigos uses the value left by the previous
        /// call, so on the first call it is empty and nothing is deleted.
        /// </summary>
        private string LogFileRoot="";
        private string LogFileNameBase = "";

        private object Lock = new object();


        private void MakeNewFileIfNeeded(string nome)
        {
            // The mutex keeps concurrent writers from closing and reopening the file at the same
            // time; WriteFile also holds it while writing.
            m.WaitOne();
            try
            {
                string fn = GetFileName(nome);

                // The writer is reopened when the file name changes or the file no longer exists.
                if (writer == null || fn != writerFileName || !File.Exists(fn))
                {
                    if (writer != null)
                    {
                        writer.Flush();
                        writer.Close();                       
                    }

                    // Opens in append mode; the header is written whenever the writer opens, so a
                    // new process appending to an existing file for the same day adds another
                    // header.
                    writer = new StreamWriter(fn, true);
                    writerFileName = fn;
                    writer.WriteLine("Data|Informação");
                }
            }
            catch { }
            finally
            {
                m.ReleaseMutex();
            }
        }

        private string GetFileName(string nome)
        {
            // _dataactual starts at the DateTime default, so the first call also counts as a new
            // day.
            if (_dataactual.Date < DateTime.Now.Date)
            {
                ApagaAntigos();
                _dataactual =DateTime.Now;
            }


            try
            {
                LogFileNameBase = nome;
                LogFileRoot = System.IO.Path.Combine(MioApplicationBase.Info.GetExeFolder(), "Logs");
                
                if (!System.IO.Directory.Exists(LogFileRoot)) 
                    System.IO.Directory.CreateDirectory(LogFileRoot);
            }
            catch (Exception)
            {
                // With an empty root, Path.Combine returns just the file name, so the log goes to
                // the current directory.
                LogFileRoot = "";
            }
            // For nome "App", this gives Logs\App followed by the eight-digit year-month-day stamp
            // and ".log". A different nome or a new day changes the name and makes
            // MakeNewFileIfNeeded reopen the writer.
            return System.IO.Path.Combine(LogFileRoot, LogFileNameBase + DateTime.Now.ToString("yyyyMMdd") + ".log");
        }

        /// <summary>
        /// Apaga os Ficheiros de LOG com 15 dias
        /// </summary>
        private void ApagaAntigos()
        {
            try
            {
                if (!string.IsNullOrEmpty(LogFileRoot) && Directory.Exists(LogFileRoot))
                {
                    string[] files = Directory.GetFiles(LogFileRoot);
                    for (int i = 0; i < files.Length; ++i)
                    {
                        string filename = files[i];

                        // Matches against the full path, so only files containing the stamp of
                        // exactly fifteen days before today are deleted; each failed deletion is
                        // ignored.
                        if (filename.IndexOf(DateTime.Now.AddDays(-15).ToString("yyyyMMdd")) != -1)
                        {
                            try
                            {
                                File.Delete(files[i]);
                            }
                            catch { }
                        }
                    }
                }
            }
            catch { }
        }

        #region REGION ThreadSafe

        private FileLog()
        {

        }

        /// <summary>
        /// A Mutex can be reacquired by the thread that owns it, which the nested WaitOne in
        /// MakeNewFileIfNeeded needs while WriteFile holds it.
        /// </summary>
        private Mutex m = new Mutex();

        /// <summary>
        /// Day seen by the last GetFileName call.
        /// </summary>
        private DateTime _dataactual;
        #endregion
    }
}

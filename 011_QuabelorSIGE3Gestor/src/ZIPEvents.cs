/*
 * Adapts SharpZipLib's FastZipEvents callbacks into two simpler events for callers. The
 * constructor points the library's directory, file and failure hooks at private handlers. Each
 * processing handler bumps its own counter and raises OnZipStatusChanged with a short name, the
 * counter's value before the increment and the matching total. Each failure handler raises
 * OnZipError with the failure kind and the library's continue flag. TotalDirectories and
 * TotalFiles are only echoed back, so callers set them before a run.
 */
using System.IO;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

namespace QuabeLor.SIGE3.Gestor
{
        public class ZIPEvents : FastZipEvents
        {
                #region Delegados

                public delegate void _OnZipError(ZIPErrors error, bool continueProcessing);
                public event _OnZipError OnZipError;
                /// <summary>
                /// Raises only when someone has subscribed; with no subscribers, errors are dropped
                /// silently.
                /// </summary>
                private void RaiseZIPError(ZIPErrors ZIPError, bool continueProcessing)
                {
                        if (OnZipError != null)
                                OnZipError(ZIPError, continueProcessing);
                }

                public delegate void _OnZipStatusChanged(ZIPStatus status, string name, int index, int total);
                public event _OnZipStatusChanged OnZipStatusChanged;
                private void RaiseZIPStatusChanged(ZIPStatus status, string name, int index, int total)
                {
                        if (OnZipStatusChanged != null)
                                OnZipStatusChanged(status, name, index, total);
                }

                #endregion Delegados

                public enum ZIPErrors
                {
                        DirectoryFailure,
                        FileFailure
                }

                public enum ZIPStatus
                {
                        DirectoryProcess,
                        FileProcess
                }

                /// <summary>
                /// The running counters are only ever incremented, so an instance used for a second
                /// run keeps counting from where the first stopped.
                /// </summary>
                private int currentDirectory = 0;
                private int currentFile = 0;
                private int _totalDirectories = 0;
                private int _totalFiles = 0;

                public int TotalDirectories
                {
                        get
                        {
                                return this._totalDirectories;
                        }
                        set
                        {
                                this._totalDirectories = value;
                        }
                }

                public int TotalFiles
                {
                        get
                        {
                                return this._totalFiles;
                        }
                        set
                        {
                                this._totalFiles = value;
                        }
                }

                public ZIPEvents()
                {
                        // Plain assignment replaces any handler these hooks already hold, whereas
                        // ProcessDirectory is added to with +=.
                        DirectoryFailure = new DirectoryFailureHandler(OnZIPDirectoryFailure);
                        FileFailure = new FileFailureHandler(OnZIPFileFailure);
                        ProcessDirectory += OnZIPDirectoryProcess;
                        ProcessFile = new ProcessFileHandler(OnZIPFileProcess);
                }

                #region ZIP Eventos

                private void OnZIPDirectoryProcess(object sender, DirectoryEventArgs e)
                {
                        // GetDirectoryName keeps the path before the last separator, so for a\b\c
                        // the reported name is a\b.
                        string part = Path.GetDirectoryName(e.Name);
                        // Post-increment passes the old value: the first directory reports index
                        // 0, the second reports 1.
                        RaiseZIPStatusChanged(ZIPStatus.DirectoryProcess, part, currentDirectory++, TotalDirectories);
                }

                private void OnZIPFileProcess(object sender, ScanEventArgs e)
                {
                        string part = Path.GetFileName(e.Name);
                        RaiseZIPStatusChanged(ZIPStatus.FileProcess, part, currentFile++, TotalFiles);
                }

                private void OnZIPDirectoryFailure(object sender, ScanFailureEventArgs e)
                {
                        // ContinueRunning is passed on as a bool copy, so subscribers can read it
                        // but cannot change whether the scan continues.
                        RaiseZIPError(ZIPErrors.DirectoryFailure, e.ContinueRunning);
                }

                private void OnZIPFileFailure(object sender, ScanFailureEventArgs e)
                {
                        RaiseZIPError(ZIPErrors.FileFailure, e.ContinueRunning);
                }

                #endregion ZIP Eventos

	}
}

/*
 * Zips one file into a .zip beside it, uploads that archive to an FTP server, checks that the
 * server can be reached, and extracts the first entry of an archive into the current directory.
 * Call Zip(file) before Upload(file), because Upload only sends the archive path that GetZipName
 * derives from the same file. Check, Zip and Upload catch every exception and return it as a
 * Result. UnZip lets its exceptions propagate. The address and credentials are set once in the
 * constructor and reused by every request.
 */
using ICSharpCode.SharpZipLib.Zip;
using QuabeLor.Utils;
using System;
using System.IO;
using System.Net;

namespace QuabeLor.Network.Ftp
{
    public class FtpClient
    {

        #region "Constructor"

        private String _Address;
        private String _Login;
        private String _Password;

        public FtpClient(String address, String login, String password)
        {
            _Address = "ftp://" + address;
            _Login = login;
            _Password = password;
        }

        #endregion

        #region "Check()"

        public Result Check()
        {
            try
            {
                // Listing the directory serves as a probe. Success means the response arrived
                // without an exception, while a bad login, an unreachable host or the 120-second
                // timeout comes back as Result.Error.
                FtpWebRequest ftpClient = WebRequest.Create(_Address + "//") as FtpWebRequest;
                ftpClient.Timeout = 120000;
                ftpClient.Credentials = new System.Net.NetworkCredential(_Login, _Password);
                ftpClient.Method = WebRequestMethods.Ftp.ListDirectory;

                ftpClient.GetResponse().Close();

                return Result.NewOk();
            }
            catch (Exception error)
            {
                return Result.Error(error);
            }
        }

        #endregion

        #region "Upload()"

        public Result Upload(String file)
        {
            try
            {
                String archieve = GetZipName(file);

                // The remote name is the archive's file name alone, so "C:\data\log.txt" is sent
                // as "log.zip". If Zip was not called first, File.OpenRead below throws and Upload
                // returns an error.
                FtpWebRequest ftpClient = WebRequest.Create(_Address + "//" +
                                                            Path.GetFileName(archieve)) as FtpWebRequest;
                ftpClient.Timeout = 120000;
                ftpClient.Credentials = new System.Net.NetworkCredential(_Login, _Password);
                ftpClient.Method = WebRequestMethods.Ftp.UploadFile;

                Stream ftpStream = ftpClient.GetRequestStream();
                FileStream inStr = File.OpenRead(archieve);
                IOUtils.CopyStreams(inStr, ftpStream);
                inStr.Close();
                ftpStream.Flush();
                ftpStream.Close();

                return Result.NewOk();
            }
            catch (Exception error)
            {
                return Result.Error(error);
            }
        }

        private String GetZipName(String file)
        {
            return Path.Combine(Path.GetDirectoryName(file), Path.GetFileNameWithoutExtension(file)) + ".zip";
        }

        #endregion

        #region "Zip()"

        public Result Zip(String file)
        {
            try
            {
                String archieve = GetZipName(file);

                // File.Create overwrites any earlier archive. The entry is named by the file name
                // only, so the archive holds one file without its folders.
                ZipOutputStream zipOut = new ZipOutputStream(File.Create(archieve));

                FileInfo fi = new FileInfo(file);

                ZipEntry zipEntry = new ZipEntry(fi.Name);

                zipOut.PutNextEntry(zipEntry);

                FileStream inStr = File.OpenRead(file);
                IOUtils.CopyStreams(inStr, zipOut);
                zipEntry.DateTime = fi.LastWriteTime;
                zipEntry.Size = inStr.Length;
                inStr.Close();
                zipOut.Finish();
                zipOut.Close();

                return Result.NewOk();
            }
            catch (Exception error)
            {
                return Result.Error(error);
            }
        }

        public String UnZip(String path)
        {

            ZipInputStream inStr = new ZipInputStream(File.OpenRead(path));

            // Only the first entry is extracted, into the current working directory. The method
            // returns the entry's name as stored in the archive, not its full path.
            ZipEntry zipEntry = inStr.GetNextEntry();

            Stream stream = File.Create(GetEntryPath(zipEntry.Name));

            IOUtils.CopyStreams(inStr, stream);
            stream.Close();
            inStr.Close();

            return zipEntry.Name;

        }

        private static String GetEntryPath(String name)
        {
            String baseDir = Path.GetFullPath(Directory.GetCurrentDirectory());
            if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                baseDir += Path.DirectorySeparatorChar;
            // The trailing separator added above keeps a sibling such as "C:\app2" from passing
            // the prefix test for "C:\app". An entry like "..\x.txt" resolves outside the base
            // folder and is rejected.
            String fullPath = Path.GetFullPath(Path.Combine(baseDir, name));
            if (!fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
                throw new IOException("Invalid zip entry name: " + name);
            return fullPath;
        }

        #endregion

    }

}

/*
 * Wraps the Windows Forms save and open dialogs and a DevExpress folder browser so that callers
 * get back a plain path string, where an empty string means the user did not confirm. The save
 * dialogs and the folder chooser all work the same way: build the dialog, show it modally, and
 * copy the chosen path only when the result is OK. Exceptions caught in those methods and in
 * StartProcess are written to the shared class logger and then rethrown, so callers still see the
 * failure. The last two methods open an existing file with its associated program and delete a
 * file that is about to be rewritten.
 */
using DevExpress.XtraEditors;
using log4net;
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Blackbox_v2.Support
{
    public class FileDialogService
    {
        /// <summary>
        /// A single logger for the class, named after the declaring type; each catch block here
        /// writes the exception to it before rethrowing.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Returns the chosen path for an .xlsx file, or an empty string when the dialog closes
        /// without OK; aFileName only prefills the name box.
        /// </summary>
        public string SaveExcelFileDialog(string aFileName)
        {
            var path = String.Empty;

            try
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.FileName = aFileName; // Default file name
                // When the user types a name without an extension, the dialog appends this one, so
                // "report" comes back as "report.xlsx".
                sfd.DefaultExt = ".xlsx"; // Default file extension
                sfd.Filter = "Excel Files (.xlsx)|*."; // Filter files by extension

                DialogResult result = sfd.ShowDialog();
                if (result == DialogResult.OK)
                {
                    path = sfd.FileName;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw ex;
            }

            return path;
        }

        /// <summary>
        /// Same flow as the Excel dialog with an .xml default extension; an empty result means the
        /// dialog was cancelled.
        /// </summary>
        public string SaveXmlFileDialog(string aFileName)
        {
            var path = String.Empty;

            try
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.FileName = aFileName; // Default file name
                sfd.DefaultExt = ".xml"; // Default file extension
                sfd.Filter = "Xml Files (.xml)|*."; // Filter files by extension

                DialogResult result = sfd.ShowDialog();
                if (result == DialogResult.OK)
                {
                    path = sfd.FileName;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw ex;
            }

            return path;
        }

        /// <summary>
        /// Returns the chosen files, or an empty array when the dialog is cancelled.
        /// </summary>
        public string[] OpenXmlFileDialog(bool multiselect)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Xml Files (.xml)|*.xml";
            ofd.Multiselect = multiselect;

            // After OK, FileNames holds a single entry when multiselect is false; a cancelled
            // dialog gives a zero-length array rather than null, so callers can loop over it
            // without checking.
            return ofd.ShowDialog() == DialogResult.OK ? ofd.FileNames : new string[0];
        }

        /// <summary>
        /// The default argument lets callers omit a proposed name, and the name box then starts
        /// empty.
        /// </summary>
        public string SavePdfFileDialog(string aFileName = "")
        {
            var path = String.Empty;

            try
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.FileName = aFileName; // Default file name
                sfd.DefaultExt = ".pdf"; // Default file extension
                sfd.Filter = "PDF Files (.pdf)|*."; // Filter files by extension

                DialogResult result = sfd.ShowDialog();
                if (result == DialogResult.OK)
                {
                    path = sfd.FileName;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw ex;
            }

            return path;
        }

        /// <summary>
        /// Returns the selected folder path, or an empty string if the user cancels the DevExpress
        /// folder browser.
        /// </summary>
        public string ChooseFolderPath()
        {
            var path = String.Empty;

            try
            {
                XtraFolderBrowserDialog folderBrowserDialog = new XtraFolderBrowserDialog();

                DialogResult result = folderBrowserDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    path = folderBrowserDialog.SelectedPath;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw ex;
            }

            return path;
        }

        /// <summary>
        /// Same flow with a .zip default extension.
        /// </summary>
        public string SaveZipFileDialog(string aFileName)
        {
            var path = String.Empty;

            try
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.FileName = aFileName; // Default file name
                sfd.DefaultExt = ".zip"; // Default file extension
                sfd.Filter = "Zip Files (.zip)|*."; // Filter files by extension

                DialogResult result = sfd.ShowDialog();
                if (result == DialogResult.OK)
                {
                    path = sfd.FileName;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw ex;
            }

            return path;
        }

        /// <summary>
        /// Opens the file with the program associated with it; a path that does not exist is
        /// skipped without error. Disposing the Process object at the end of the using block
        /// releases only the object, and the started program keeps running.
        /// </summary>
        public void StartProcess(string fileName)
        {
            using (Process p = new Process())
            {
                try
                {
                    if (File.Exists(fileName))
                    {
                        p.StartInfo.FileName = fileName;
                        p.Start();
                    }
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Returns true when no file remains at the path, including when none existed, and false
        /// when deletion throws an IOException, for example because the file is open elsewhere;
        /// other exception types are not caught and reach the caller.
        /// </summary>
        public bool DeleteFileIfItAlreadyExists(string newExcelFilename)
        {
            try
            {
                if (File.Exists(newExcelFilename))
                {
                    File.Delete(newExcelFilename);
                }

                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }
    }
}

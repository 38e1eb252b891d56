/*
 * Holds the shared file-dialog and message helpers. OpenFile and SaveFile each build a dialog, let
 * Show set its filter and start folder from the FileKind, and dispose it afterwards. CheckFolders
 * creates the two folders that Show uses as start folders. Info shows a single OK message box
 * titled with the product name.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Calvirix.Hipaa.CMS1500Tools {
    static class Util {
        /// <summary>
        /// PDF_File and H837 get only a filter; User and Template also get a start folder.
        /// </summary>
        public enum FileKind { User, Template, PDF_File, H837 }

        // The user's form data files and templates live under the user's documents folder.
        public static readonly string FormsFolder = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "CMS1500Tools", "Forms");
        /// <summary>
        /// Templates sits beside Forms, under the same CMS1500Tools folder in Documents.
        /// </summary>
        public static readonly string TemplatesFolder = Path.Combine(Path.GetDirectoryName(FormsFolder), "Templates");

        /// <summary>
        /// CreateDirectory does nothing for a folder that already exists, so repeated calls are
        /// harmless.
        /// </summary>
        public static void CheckFolders() {
            Directory.CreateDirectory(FormsFolder);
            Directory.CreateDirectory(TemplatesFolder);
        }

        // The chosen path, or empty when the dialog is cancelled.
        public static string OpenFile(FileKind kind) {
            using(var d = new OpenFileDialog()) {
                return Show(d, kind);
            }
        }

        // The save dialog asks before writing over an existing file.
        public static string SaveFile(FileKind kind) {
            using(var d = new SaveFileDialog { OverwritePrompt = true }) {
                return Show(d, kind);
            }
        }

        public static void Info(string text) {
            MessageBox.Show(text, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private static string Show(FileDialog d, FileKind kind) {
            switch(kind) {
                case FileKind.User:
                    d.Filter = "Form data files (*.fdf)|*.fdf";
                    d.InitialDirectory = FormsFolder;
                    break;
                case FileKind.Template:
                    d.Filter = "Form templates (*.fdf)|*.fdf";
                    d.InitialDirectory = TemplatesFolder;
                    break;
                case FileKind.PDF_File:
                    d.Filter = "PDF files (*.pdf)|*.pdf";
                    break;
                case FileKind.H837:
                    d.Filter = "837P files (*.837;*.x12;*.txt)|*.837;*.x12;*.txt|All files (*.*)|*.*";
                    break;
            }
            // Any result but OK, such as Cancel, gives an empty string, which Show837 tests with
            // IsNullOrEmpty.
            return d.ShowDialog() == DialogResult.OK ? d.FileName : "";
        }
    }
}

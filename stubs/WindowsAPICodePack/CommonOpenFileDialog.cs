// Stand-in for Microsoft.WindowsAPICodePack.Dialogs (Windows API Code Pack, not served here): CommonOpenFileDialog
// hands on to the WinForms OpenFileDialog / FolderBrowserDialog, which also run under Mono. Called from a pool
// thread, it shows the dialog on the thread of the first open form (Invoke), else on an STA thread of its own.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    public enum CommonFileDialogResult
    {
        None = 0,
        Ok = 1,
        Cancel = 2
    }

    public class CommonFileDialogFilter
    {
        public CommonFileDialogFilter()
        {
        }

        // extensionList: "*.jpg;*.png", "jpg,png" or ".jpg; .png".
        public CommonFileDialogFilter(string rawDisplayName, string extensionList)
        {
            DisplayName = rawDisplayName;
            if (!string.IsNullOrEmpty(extensionList))
            {
                foreach (string part in extensionList.Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string extension = part.Trim().TrimStart('*').TrimStart('.');
                    if (extension.Length > 0)
                    {
                        Extensions.Add(extension);
                    }
                }
            }
        }

        public string DisplayName { get; set; }

        public Collection<string> Extensions { get; } = new Collection<string>();

        // WinForms filter entry: "Name (*.a;*.b)|*.a;*.b"; no extensions means all files.
        internal string ToWinFormsFilter()
        {
            string patterns = Extensions.Count == 0 ? "*.*" : string.Join(";", Extensions.Select(x => "*." + x));
            return $"{DisplayName} ({patterns})|{patterns}";
        }
    }

    public class CommonFileDialogFilterCollection : Collection<CommonFileDialogFilter>
    {
    }

    public class CommonOpenFileDialog : IDisposable
    {
        private List<string> fileNames = new List<string>();

        public CommonOpenFileDialog()
        {
        }

        public CommonOpenFileDialog(string title)
        {
            Title = title;
        }

        public string Title { get; set; }

        public string InitialDirectory { get; set; }

        public bool Multiselect { get; set; }

        public bool IsFolderPicker { get; set; }

        public CommonFileDialogFilterCollection Filters { get; } = new CommonFileDialogFilterCollection();

        public string FileName
        {
            get
            {
                if (fileNames.Count == 0)
                {
                    throw new InvalidOperationException("No file or folder was chosen.");
                }
                return fileNames[0];
            }
        }

        public IEnumerable<string> FileNames => fileNames.ToArray();

        public CommonFileDialogResult ShowDialog()
        {
            CommonFileDialogResult result = CommonFileDialogResult.Cancel;
            Form owner = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.IsHandleCreated && !f.IsDisposed);
            if (owner != null)
            {
                if (owner.InvokeRequired)
                {
                    owner.Invoke(new Action(() => result = Show(owner)));
                }
                else
                {
                    result = Show(owner);
                }
            }
            else if (Thread.CurrentThread.GetApartmentState() == ApartmentState.STA)
            {
                result = Show(null);
            }
            else
            {
                Exception error = null;
                Thread thread = new Thread(() =>
                {
                    try
                    {
                        result = Show(null);
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                });
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                thread.Join();
                if (error != null)
                {
                    throw new InvalidOperationException("The file dialog failed.", error);
                }
            }
            return result;
        }

        private CommonFileDialogResult Show(IWin32Window owner)
        {
            fileNames = new List<string>();
            // Only one folder can be picked here, even with Multiselect set. The library's folder
            // picker returns several folders when Multiselect is true.
            if (IsFolderPicker)
            {
                using FolderBrowserDialog dialog = new FolderBrowserDialog
                {
                    Description = Title ?? string.Empty,
                    ShowNewFolderButton = true
                };
                if (!string.IsNullOrEmpty(InitialDirectory))
                {
                    dialog.SelectedPath = InitialDirectory;
                }
                if (Run(dialog, owner) != DialogResult.OK || string.IsNullOrEmpty(dialog.SelectedPath))
                {
                    return CommonFileDialogResult.Cancel;
                }
                fileNames.Add(dialog.SelectedPath);
                return CommonFileDialogResult.Ok;
            }
            using (OpenFileDialog dialog = new OpenFileDialog
            {
                Multiselect = Multiselect,
                CheckFileExists = true,
                Title = Title ?? string.Empty
            })
            {
                if (!string.IsNullOrEmpty(InitialDirectory))
                {
                    dialog.InitialDirectory = InitialDirectory;
                }
                if (Filters.Count > 0)
                {
                    dialog.Filter = string.Join("|", Filters.Select(f => f.ToWinFormsFilter()));
                }
                if (Run(dialog, owner) != DialogResult.OK || dialog.FileNames.Length == 0)
                {
                    return CommonFileDialogResult.Cancel;
                }
                fileNames.AddRange(dialog.FileNames);
                return CommonFileDialogResult.Ok;
            }
        }

        private static DialogResult Run(CommonDialog dialog, IWin32Window owner)
        {
            return owner == null ? dialog.ShowDialog() : dialog.ShowDialog(owner);
        }

        /// <summary>
        /// This does nothing here, unlike the library, which releases its native dialog.
        /// </summary>
        public void Dispose()
        {
        }
    }
}

/*
 * Edits a directory step: create, delete or read a directory, with the path and, for a read, a
 * file pattern, a target variable and how each file path is stored. The setter loads a
 * DirectoriesAction into the controls. The getter writes the controls back onto that same object.
 * The save handler checks the input and then passes the getter's result to SaveAction. The
 * run-directory marker comes from the link label or the folder dialog, and save accepts it only at
 * the start of the path.
 */
using LpSdk;
using LpSdk.Enum;
using System;
using Cylatra.UI;
using System.Windows.Forms;
using LpAction;

namespace LpActionUI
{
    public partial class DirectoriesUI : ILpActionUI
    {
        public DirectoriesUI()
        {
            InitializeComponent();

            // The two InsertVar buttons are bound to the path box and the pattern box, so a
            // variable picked in either lands in that control.
            this.insertVarDirectoriesPath.ShowVar(true, false, false, this.hlDirectoriesPath);
            this.svSaveVariableName.ShowVar(false, true, false);
            this.insertVarSearchPattern.ShowVar(true, false, false, this.tbSearchPattern);
        }

        public override ILpAction LpAction
        {
            get
            {
                // Reuses the action held by the base class, so any field not written here keeps
                // the value the setter last loaded.
                DirectoriesAction action = base.LpAction as DirectoriesAction;
                action.DirectoriesPath = this.hlDirectoriesPath.Text;
                if (rbCreate.Checked) action.DirectoryType = DirectoryType.Create;
                if (rbDelete.Checked) action.DirectoryType = DirectoryType.Delete;
                // The variable name, save method and pattern are written only for a read; for
                // create or delete they stay as they were.
                if (rbGetFiles.Checked)
                {
                    action.DirectoryType = DirectoryType.GetFiles;
                    action.SaveVariableName = this.svSaveVariableName.VarName;
                    if (this.rbFileName.Checked) action.FileSaveMethod = FileSaveMethod.FileName;
                    if (this.rbFullPath.Checked) action.FileSaveMethod = FileSaveMethod.FullPath;
                    if (this.rbFileNameWithoutExtension.Checked) action.FileSaveMethod = FileSaveMethod.FileNameWithoutExtension;
                    action.SearchPattern = this.tbSearchPattern.Text;
                }
                return action;
            }
            set
            {
                DirectoriesAction action = value as DirectoriesAction;
                // Unchecking it fires the change handler, which hides the read panel if it was
                // showing; only the GetFiles case below shows it again.
                this.rbGetFiles.Checked = false;
                this.hlDirectoriesPath.ReplaceSelected(action.DirectoriesPath);
                switch (action.DirectoryType)
                {
                    case DirectoryType.GetFiles:
                        this.rbGetFiles.Checked = true;
                        this.plReadDirectory.Visible = true;
                        this.svSaveVariableName.VarName = action.SaveVariableName;
                        switch (action.FileSaveMethod)
                        {
                            case FileSaveMethod.FileName: this.rbFileName.Checked = true; break;
                            case FileSaveMethod.FileNameWithoutExtension: this.rbFileNameWithoutExtension.Checked = true; break;
                            // An unknown save method falls back to full path, just as an unknown
                            // operation below falls back to create.
                            case FileSaveMethod.FullPath:
                            default: this.rbFullPath.Checked = true; break;
                        }
                        this.tbSearchPattern.Text = action.SearchPattern;
                        break;
                    case DirectoryType.Delete: this.rbDelete.Checked = true; break;
                    case DirectoryType.Create:
                    default: this.rbCreate.Checked = true; break;
                }
                // Stored last so the getter later fills this same object.
                base.LpAction = value;
            }
        }

        private void DirectoriesUI_Load(object sender, EventArgs e)
        {
        }

        public override void btnSaveAction_Click(object sender, EventArgs e)
        {
            // A path may hold the run-directory marker only at its start: [软件运行目录]data passes,
            // while D:\[软件运行目录] is rejected by the next check.
            if (this.hlDirectoriesPath.Text.Trim().IsNullOrEmpty())
            {
                ExMessageBox.ShowError("文件夹路径不能为空");
                return;
            }
            else if (this.hlDirectoriesPath.Text.Contains("[软件运行目录]") &&
                !this.hlDirectoriesPath.Text.StartsWith("[软件运行目录]"))
            {
                ExMessageBox.ShowError("文件路径格式错误");
                return;
            }

            if (this.rbGetFiles.Checked)
            {
                if (this.svSaveVariableName.VarName.IsNullOrEmpty())
                {
                    ExMessageBox.ShowError("保存变量名不能为空");
                    return;
                }
            }

            this.SaveAction(this.tbStepName.Text.Trim(), this.LpAction);
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.hlDirectoriesPath.ReplaceSelected("[软件运行目录]");
        }

        private void hlDirectoriesPath_DoubleClick(object sender, EventArgs e)
        {
            using (System.Windows.Forms.FolderBrowserDialog folderBrowser = new System.Windows.Forms.FolderBrowserDialog())
            {
                folderBrowser.Description = "选择文件夹";
                folderBrowser.RootFolder = System.Environment.SpecialFolder.MyComputer;
                folderBrowser.ShowNewFolderButton = true;
                folderBrowser.ShowNewFolderButton = true;

                if (folderBrowser.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Emptied first so ReplaceSelected puts the chosen path in place of the whole
                    // text instead of at the caret.
                    this.hlDirectoriesPath.Text = "";
                    // With a base directory of C:\App\ the choice C:\App\data is stored as
                    // [软件运行目录]data.
                    this.hlDirectoriesPath.ReplaceSelected(
                        folderBrowser.SelectedPath.Replace(AppDomain.CurrentDomain.BaseDirectory, "[软件运行目录]"));
                }
            }
        }

        private void rbGetFiles_CheckedChanged(object sender, EventArgs e)
        {
            this.plReadDirectory.Visible = rbGetFiles.Checked;
        }
    }
}

using System;
using System.Windows.Forms;
using LpSdk.Struct;

namespace LpSdk
{
    /// <summary>
    /// The variable picker: an editable drop-down that offers the host's variables of the kinds
    /// ShowVar chose; a name not listed yet may be typed.
    /// </summary>
    public class SelectVar : ComboBox
    {
        private bool _showVar = true;
        private bool _showList;
        private bool _showReadonly;

        public string VarName
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        /// <summary>
        /// Chooses what the list offers: plain variables, list variables, read-only variables.
        /// </summary>
        public void ShowVar(bool showvar, bool showInFileName, bool showReadonly)
        {
            _showVar = showvar;
            _showList = showInFileName;
            _showReadonly = showReadonly;
        }

        protected override void OnDropDown(EventArgs e)
        {
            string text = this.Text;
            this.Items.Clear();
            foreach (VariableInfo variable in ILpActionUI.OfferedVariables(this, _showVar, _showList, _showReadonly))
                this.Items.Add(variable.VariableName);
            this.Text = text;
            base.OnDropDown(e);
        }
    }
}

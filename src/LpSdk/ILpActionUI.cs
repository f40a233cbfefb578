using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LpSdk.Struct;

namespace LpSdk
{
    /// <summary>
    /// Hands a saved step (its name and its action) to the host.
    /// </summary>
    public delegate void SaveActionHandler(string stepName, ILpAction action);

    /// <summary>
    /// Base of every step panel: scPipeUI.Panel1 holds the panel's controls, Panel2 the step name
    /// and the save button.
    /// </summary>
    public partial class ILpActionUI : UserControl
    {
        private SaveActionHandler _saveActionHandler;
        public event SaveActionHandler OnSaveActionEvent
        {
            add => _saveActionHandler += value;
            remove => _saveActionHandler -= value;
        }

        private ILpAction _lpAction;

        public ILpActionUI()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The host's variables, offered by the panel's pickers.
        /// </summary>
        public List<VariableInfo> VariableList { get; set; } = new List<VariableInfo>();

        public virtual ILpAction LpAction
        {
            get { return _lpAction; }
            set { _lpAction = value; }
        }

        /// <summary>
        /// The host's call: the panel's setter loads the action into the controls and keeps it as
        /// base.LpAction for the getter.
        /// </summary>
        public void LoadAction(string stepName, ILpAction action, List<VariableInfo> variableList)
        {
            this.VariableList = variableList;
            this.tbStepName.Text = stepName;
            this.LpAction = action;
        }

        public virtual void btnSaveAction_Click(object sender, EventArgs e)
        {
            SaveAction(tbStepName.Text.Trim(), LpAction);
        }

        /// <summary>
        /// The variables of the panel that holds the control, of the kinds the three flags choose:
        /// plain ones, list ones, read-only ones.
        /// </summary>
        internal static IEnumerable<VariableInfo> OfferedVariables(Control control, bool showvar, bool showList, bool showReadonly)
        {
            while (control != null && !(control is ILpActionUI))
                control = control.Parent;
            List<VariableInfo> variables = control == null ? null : ((ILpActionUI)control).VariableList;
            return (variables ?? new List<VariableInfo>()).Where(v =>
                v.ReadOnly ? showReadonly : v.IsList ? showList : showvar);
        }

        protected void SaveAction(string stepName, ILpAction action)
        {
            if (_saveActionHandler != null)
                _saveActionHandler(stepName, action);
        }
    }
}

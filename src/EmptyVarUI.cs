/*
 * Lets the user move variable names between two lists to choose the variables the step names, plus
 * a flag to clear every variable outside that list. The setter fills both lists from the action
 * and the host's VariableList. The add and remove buttons move one selected name at a time. The
 * getter builds a fresh EmptyVarAction from lbNew in its displayed order.
 */
using LpSdk;
using LpSdk.Enum;
using LpSdk.Struct;
using System;
using System.Windows.Forms;
using LpAction;

namespace LpActionUI
{
    public partial class EmptyVarUI : ILpActionUI
    {
        public EmptyVarUI()
        {
            InitializeComponent();
        }

        public override ILpAction LpAction
        {
            get
            {
                // A new action is built on every read instead of reusing the one passed to the
                // setter.
                EmptyVarAction action = new EmptyVarAction();
                foreach (object item in this.lbNew.Items)
                    action.VarNameList.Add(item.ToString());
                action.ClearWithoutVar = cbClearWithoutVar.Checked;
                return action;
            }
            set
            {
                EmptyVarAction action = value as EmptyVarAction;

                // lbNew gets the kept names and lbOld the host's other variables.
                foreach (string name in action.VarNameList)
                    this.lbNew.Items.Add(name);
                foreach (VariableInfo variable in this.VariableList)
                    if (!action.VarNameList.Contains(variable.VariableName))
                        this.lbOld.Items.Add(variable.VariableName);
                this.cbClearWithoutVar.Checked = action.ClearWithoutVar;
                this.setBtnEnable();
            }
        }

        /// <summary>
        /// Each button is enabled only while its source list has items.
        /// </summary>
        private void setBtnEnable()
        {
            this.btnAdd.Enabled = this.lbOld.Items.Count > 0;
            this.btnRemove.Enabled = this.lbNew.Items.Count > 0;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (this.lbOld.SelectedItem != null)
            {
                // Added before the removal because removing the item changes lbOld's selection.
                this.lbNew.Items.Add(this.lbOld.SelectedItem);
                this.lbOld.Items.Remove(this.lbOld.SelectedItem);
                setBtnEnable();
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (this.lbNew.SelectedItem != null)
            {
                // Captured first because removing it from lbNew clears the selection.
                object item = this.lbNew.SelectedItem;
                this.lbNew.Items.Remove(item);
                this.lbOld.Items.Add(item);
                setBtnEnable();
            }
        }
    }
}

/*
 * Edits a drag-and-drop step from four text boxes that hold the press point and the release point.
 * The setter writes the stored action's coordinates into the boxes and keeps that action in the
 * base class. The getter parses the boxes back into the same action. The save handler checks that
 * every box is filled and parses as an int before it hands the getter's result to SaveAction.
 */
using LpSdk;
using LpSdk.Enum;
using System;
using System.Windows.Forms;
using LpAction;

namespace LpActionUI
{
    public partial class DragDropEmulationUI : ILpActionUI
    {
        public DragDropEmulationUI()
        {
            InitializeComponent();
        }

        public override ILpAction LpAction
        {
            get
            {
                DragDropEmulationAction action = base.LpAction as DragDropEmulationAction;
                // Convert.ToInt32 throws on text it cannot parse; save checks each box first.
                action.DragX = Convert.ToInt32(this.txtDragX.Text);
                action.DragY = Convert.ToInt32(this.txtDragY.Text);
                action.DropX = Convert.ToInt32(this.txtDropX.Text);
                action.DropY = Convert.ToInt32(this.txtDropY.Text);
                return action;
            }
            set
            {
                DragDropEmulationAction action = value as DragDropEmulationAction;
                this.txtDragX.Text = action.DragX.ToString();
                this.txtDragY.Text = action.DragY.ToString();
                this.txtDropX.Text = action.DropX.ToString();
                this.txtDropY.Text = action.DropY.ToString();
                base.LpAction = value;
            }
        }

        public override void btnSaveAction_Click(object sender, EventArgs e)
        {
            // The press point and release point are checked as pairs, and one empty box in either
            // pair stops the save with the same message.
            if (this.txtDragX.Text.IsNullOrEmpty() || this.txtDragY.Text.IsNullOrEmpty())
            {
                ExMessageBox.ShowTips("坐标值不能为空");
                return;
            }
            if (this.txtDropX.Text.IsNullOrEmpty() || this.txtDropY.Text.IsNullOrEmpty())
            {
                ExMessageBox.ShowTips("坐标值不能为空");
                return;
            }
            // Pasted text gets past the key filter, and too many digits overflow an int.
            int n;
            // n is only a scratch target; the getter parses the values again.
            if (!int.TryParse(this.txtDragX.Text, out n) || !int.TryParse(this.txtDragY.Text, out n)
                || !int.TryParse(this.txtDropX.Text, out n) || !int.TryParse(this.txtDropY.Text, out n))
            {
                ExMessageBox.ShowTips("坐标值格式错误");
                return;
            }
            this.SaveAction(this.tbStepName.Text.Trim(), this.LpAction);
        }

        /// <summary>
        /// Shared by all four coordinate boxes: only digits and backspace get through, so
        /// negative values cannot be typed.
        /// </summary>
        private void txtDragX_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys.Back cast to char is the backspace character, 8, which must pass so that digits
            // can be deleted.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }
    }
}

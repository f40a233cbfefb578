/*
 * Edits a ToListAction in a Windows Forms panel. The LpAction getter builds a fresh action from
 * the current control values, and the setter pushes a stored action back into the controls. Three
 * radio buttons hold the split mode, one per SplitType. The text boxes and check boxes for every
 * mode are copied in both directions whatever mode is chosen, so settings for inactive modes
 * survive a round trip. InitializeComponent must run before anything touches the controls.
 */
using System.Windows.Forms;
using LpAction;
using LpSdk;
using LpSdk.Enum;

namespace LpActionUI
{
    public class ToListUI : ILpActionUI
    {
        private Label label1;
        private RadioButton rbStrSplit;
        private RadioButton rbRegexMatch;
        private Label label2;
        private TextBox tbRegex;
        private TextBox tbSplitStr;
        private Label label3;
        private Label label4;
        private CheckBox cbUseRegex;
        private SelectVar svSaveToListVar;
        private CheckBox cbRegexGroup1Value;
        private TextBox tbFloorEnd;
        private TextBox tbFloorStart;
        private Label label6;
        private Label label5;
        private CheckBox cbFloorUseRegex;
        private RadioButton rbFloorMatch;
        private SelectVar svOldStrVarName;

        public ToListUI()
        {
            InitializeComponent();
            // Both variable pickers exist only after InitializeComponent, so these ShowVar calls
            // must follow it; the two pickers are given different flag combinations.
            svOldStrVarName.ShowVar(true, false, false);
            svSaveToListVar.ShowVar(false, true, false);
        }

        public override ILpAction LpAction 
        {             
            get
            {
                ToListAction action = new ToListAction();
                action.OldStrVarName = svOldStrVarName.VarName;
                action.Regex = tbRegex.Text;
                action.SaveToListVar = svSaveToListVar.VarName;
                action.SplitStr = tbSplitStr.Text;
                action.UseRegex = cbUseRegex.Checked;
                // The first checked radio decides SplitType; if none is checked, the property
                // keeps whatever value the new action starts with.
                if (rbStrSplit.Checked)
                    action.SplitType = SplitType.StringSplit;
                else if (rbRegexMatch.Checked)
                    action.SplitType = SplitType.RegexMatch;
                else if (rbFloorMatch.Checked)
                    action.SplitType = SplitType.FloorSplit;
                action.RegexGroup1Value = cbRegexGroup1Value.Checked;
                action.FloorStart = tbFloorStart.Text;
                action.FloorEnd = tbFloorEnd.Text;
                action.FloorUseRegex = cbFloorUseRegex.Checked;

                return action;
            }
            set
            {
                // The value must be a ToListAction: any other type makes the cast yield null, and
                // the next line throws.
                ToListAction action = value as ToListAction;
                            svOldStrVarName.VarName = action.OldStrVarName;
                            tbRegex.Text = action.Regex;
                            svSaveToListVar.VarName = action.SaveToListVar;
                            tbSplitStr.Text = action.SplitStr;
                            cbUseRegex.Checked = action.UseRegex;
                            cbRegexGroup1Value.Checked = action.RegexGroup1Value;
                            cbFloorUseRegex.Checked = action.FloorUseRegex;
                            tbFloorStart.Text = action.FloorStart;
                            tbFloorEnd.Text = action.FloorEnd;
                // The three radios share one parent panel, so checking one clears the others; an
                // unrecognised SplitType leaves the current radio selection as it is.
                switch (action.SplitType)
                {

                    case SplitType.RegexMatch:
                        rbRegexMatch.Checked = true;
                        
                        break;
                    case SplitType.StringSplit:
                        rbStrSplit.Checked = true;
                        break;
                    case SplitType.FloorSplit:
                        rbFloorMatch.Checked = true;
                        break;
                    default:
                        break;
                }
                
            }
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.rbStrSplit = new System.Windows.Forms.RadioButton();
            this.rbRegexMatch = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.tbRegex = new System.Windows.Forms.TextBox();
            this.tbSplitStr = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cbUseRegex = new System.Windows.Forms.CheckBox();
            this.svOldStrVarName = new LpSdk.SelectVar();
            this.svSaveToListVar = new LpSdk.SelectVar();
            this.cbRegexGroup1Value = new System.Windows.Forms.CheckBox();
            this.rbFloorMatch = new System.Windows.Forms.RadioButton();
            this.cbFloorUseRegex = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tbFloorStart = new System.Windows.Forms.TextBox();
            this.tbFloorEnd = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.scPipeUI)).BeginInit();
            this.scPipeUI.Panel1.SuspendLayout();
            this.scPipeUI.Panel2.SuspendLayout();
            this.scPipeUI.SuspendLayout();
            this.SuspendLayout();
            // 
            // scPipeUI.Panel1
            // 
            this.scPipeUI.Panel1.Controls.Add(this.tbFloorEnd);
            this.scPipeUI.Panel1.Controls.Add(this.tbFloorStart);
            this.scPipeUI.Panel1.Controls.Add(this.label6);
            this.scPipeUI.Panel1.Controls.Add(this.label5);
            this.scPipeUI.Panel1.Controls.Add(this.cbFloorUseRegex);
            this.scPipeUI.Panel1.Controls.Add(this.rbFloorMatch);
            this.scPipeUI.Panel1.Controls.Add(this.cbRegexGroup1Value);
            this.scPipeUI.Panel1.Controls.Add(this.svSaveToListVar);
            this.scPipeUI.Panel1.Controls.Add(this.svOldStrVarName);
            this.scPipeUI.Panel1.Controls.Add(this.cbUseRegex);
            this.scPipeUI.Panel1.Controls.Add(this.label3);
            this.scPipeUI.Panel1.Controls.Add(this.tbSplitStr);
            this.scPipeUI.Panel1.Controls.Add(this.tbRegex);
            this.scPipeUI.Panel1.Controls.Add(this.label2);
            this.scPipeUI.Panel1.Controls.Add(this.rbRegexMatch);
            this.scPipeUI.Panel1.Controls.Add(this.rbStrSplit);
            this.scPipeUI.Panel1.Controls.Add(this.label4);
            this.scPipeUI.Panel1.Controls.Add(this.label1);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 235);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "原字符串";
            // 
            // rbStrSplit
            // 
            this.rbStrSplit.AutoSize = true;
            this.rbStrSplit.Location = new System.Drawing.Point(20, 13);
            this.rbStrSplit.Name = "rbStrSplit";
            this.rbStrSplit.Size = new System.Drawing.Size(83, 16);
            this.rbStrSplit.TabIndex = 2;
            this.rbStrSplit.TabStop = true;
            this.rbStrSplit.Text = "字符串分割";
            this.rbStrSplit.UseVisualStyleBackColor = true;
            // 
            // rbRegexMatch
            // 
            this.rbRegexMatch.AutoSize = true;
            this.rbRegexMatch.Location = new System.Drawing.Point(20, 72);
            this.rbRegexMatch.Name = "rbRegexMatch";
            this.rbRegexMatch.Size = new System.Drawing.Size(95, 16);
            this.rbRegexMatch.TabIndex = 2;
            this.rbRegexMatch.TabStop = true;
            this.rbRegexMatch.Text = "正则循环提取";
            this.rbRegexMatch.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(26, 105);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "正则表达式";
            // 
            // tbRegex
            // 
            this.tbRegex.Location = new System.Drawing.Point(102, 101);
            this.tbRegex.Name = "tbRegex";
            this.tbRegex.Size = new System.Drawing.Size(262, 21);
            this.tbRegex.TabIndex = 4;
            // 
            // tbSplitStr
            // 
            this.tbSplitStr.Location = new System.Drawing.Point(102, 35);
            this.tbSplitStr.Name = "tbSplitStr";
            this.tbSplitStr.Size = new System.Drawing.Size(262, 21);
            this.tbSplitStr.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(28, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "分割字符串";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(215, 235);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "保存至List变量";
            // 
            // cbUseRegex
            // 
            this.cbUseRegex.AutoSize = true;
            this.cbUseRegex.Location = new System.Drawing.Point(122, 13);
            this.cbUseRegex.Name = "cbUseRegex";
            this.cbUseRegex.Size = new System.Drawing.Size(108, 16);
            this.cbUseRegex.TabIndex = 7;
            this.cbUseRegex.Text = "使用正则表达式";
            this.cbUseRegex.UseVisualStyleBackColor = true;
            // 
            // svOldStrVarName
            // 
            this.svOldStrVarName.Location = new System.Drawing.Point(86, 230);
            this.svOldStrVarName.Name = "svOldStrVarName";
            this.svOldStrVarName.Size = new System.Drawing.Size(123, 23);
            this.svOldStrVarName.TabIndex = 8;
            this.svOldStrVarName.VarName = "";
            // 
            // svSaveToListVar
            // 
            this.svSaveToListVar.Location = new System.Drawing.Point(310, 230);
            this.svSaveToListVar.Name = "svSaveToListVar";
            this.svSaveToListVar.Size = new System.Drawing.Size(145, 23);
            this.svSaveToListVar.TabIndex = 8;
            this.svSaveToListVar.VarName = "";
            // 
            // cbRegexGroup1Value
            // 
            this.cbRegexGroup1Value.AutoSize = true;
            this.cbRegexGroup1Value.Location = new System.Drawing.Point(122, 72);
            this.cbRegexGroup1Value.Name = "cbRegexGroup1Value";
            this.cbRegexGroup1Value.Size = new System.Drawing.Size(144, 16);
            this.cbRegexGroup1Value.TabIndex = 9;
            this.cbRegexGroup1Value.Text = "使用提取结果第一组值";
            this.cbRegexGroup1Value.UseVisualStyleBackColor = true;
            // 
            // rbFloorMatch
            // 
            this.rbFloorMatch.AutoSize = true;
            this.rbFloorMatch.Location = new System.Drawing.Point(20, 133);
            this.rbFloorMatch.Name = "rbFloorMatch";
            this.rbFloorMatch.Size = new System.Drawing.Size(95, 16);
            this.rbFloorMatch.TabIndex = 10;
            this.rbFloorMatch.TabStop = true;
            this.rbFloorMatch.Text = "楼层类型分割";
            this.rbFloorMatch.UseVisualStyleBackColor = true;
            // 
            // cbFloorUseRegex
            // 
            this.cbFloorUseRegex.AutoSize = true;
            this.cbFloorUseRegex.Location = new System.Drawing.Point(122, 133);
            this.cbFloorUseRegex.Name = "cbFloorUseRegex";
            this.cbFloorUseRegex.Size = new System.Drawing.Size(108, 16);
            this.cbFloorUseRegex.TabIndex = 11;
            this.cbFloorUseRegex.Text = "使用正则表达式";
            this.cbFloorUseRegex.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(30, 164);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 12;
            this.label5.Text = "开始字符串";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(28, 195);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 12;
            this.label6.Text = "结束字符串";
            // 
            // tbFloorStart
            // 
            this.tbFloorStart.Location = new System.Drawing.Point(101, 161);
            this.tbFloorStart.Name = "tbFloorStart";
            this.tbFloorStart.Size = new System.Drawing.Size(252, 21);
            this.tbFloorStart.TabIndex = 13;
            // 
            // tbFloorEnd
            // 
            this.tbFloorEnd.Location = new System.Drawing.Point(99, 192);
            this.tbFloorEnd.Name = "tbFloorEnd";
            this.tbFloorEnd.Size = new System.Drawing.Size(254, 21);
            this.tbFloorEnd.TabIndex = 13;
            // 
            // ToListUI
            // 
            this.Name = "ToListUI";
            this.scPipeUI.Panel1.ResumeLayout(false);
            this.scPipeUI.Panel1.PerformLayout();
            this.scPipeUI.Panel2.ResumeLayout(false);
            this.scPipeUI.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scPipeUI)).EndInit();
            this.scPipeUI.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}

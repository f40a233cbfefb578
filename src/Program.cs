/*
 * Runs one window where the user picks a step panel, or the MySQL connection panel, from a list
 * and edits a new action in it. Each save reaches Keep through the panel's OnSaveActionEvent. Keep
 * adds or replaces the step in Steps, shows it in the step list and writes one text line to the
 * output writer. Steps, the lbSteps items and _stepPanels share indexes, and _editedStep decides
 * whether a save appends or replaces. Picking a saved step reopens it in a new panel of the type
 * recorded for it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using LpAction;
using LpSdk;
using LpSdk.Struct;

namespace LpActionUI
{
    /// <summary>
    /// The start: one window, the step editor host. It lists the step panels, hands the chosen one
    /// a new action of its kind with a few variables, keeps what the panel saves and writes it to
    /// standard output.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            // Console.Out is passed in as the writer, so saved steps and accepted database XML go
            // to standard output.
            Application.Run(new StepEditorHost(Console.Out));
        }
    }

    /// <summary>
    /// Form that owns the saved steps; plEditor holds at most one live editor, because ShowEditor
    /// disposes the previous one.
    /// </summary>
    public class StepEditorHost : Form
    {
        /// <summary>Each panel class and the action class it edits.</summary>
        public static readonly Dictionary<Type, Type> Panels = new Dictionary<Type, Type>
        {
            { typeof(AspxUI), typeof(AspxAction) },
            { typeof(BatchExtractUI), typeof(BatchExtractAction) },
            { typeof(DirectoriesUI), typeof(DirectoriesAction) },
            { typeof(DragDropEmulationUI), typeof(DragDropEmulationAction) },
            { typeof(EmptyVarUI), typeof(EmptyVarAction) },
            { typeof(ExecuteJsUI), typeof(ExecuteJsAction) },
            { typeof(ExecuteProgramUI), typeof(ExecuteProgramAction) },
            { typeof(HttpCaptchaUI), typeof(HttpRequestAction) },
            { typeof(HttpFileDownUI), typeof(HttpFileDownAction) },
            { typeof(HttpRequestUI), typeof(HttpRequestAction) },
            { typeof(NavigateUI), typeof(NavigateAction) },
            { typeof(PageInfoUI), typeof(PageInfoAction) },
            { typeof(ToListUI), typeof(ToListAction) },
            { typeof(TrimListUI), typeof(TrimListAction) },
            { typeof(VariableOperateUI), typeof(VariableOperateAction) },
            { typeof(XmlUI), typeof(XmlAction) },
        };

        private readonly TextWriter _output;
        private readonly ListBox lbPanels = new ListBox();
        private readonly ListBox lbSteps = new ListBox();
        private readonly Panel plEditor = new Panel();
        /// <summary>
        /// Panel type of each saved step, at the same index as Steps and the lbSteps items; an
        /// entry is added only when a step is first saved.
        /// </summary>
        private readonly List<Type> _stepPanels = new List<Type>();
        /// <summary>
        /// -1 while a new action is open, so its save appends; otherwise the index that the next
        /// save replaces.
        /// </summary>
        private int _editedStep = -1;
        /// <summary>
        /// Last XML the MySQL panel accepted; null until the first accepted OK.
        /// </summary>
        private XmlElement _database;
        /// <summary>
        /// Set while Keep changes lbSteps, so a SelectedIndexChanged raised by that change does not
        /// reopen a step in the middle of a save.
        /// </summary>
        private bool _keeping;

        /// <summary>The steps saved so far: step name and action.</summary>
        public List<KeyValuePair<string, ILpAction>> Steps { get; } = new List<KeyValuePair<string, ILpAction>>();

        /// <summary>The panel shown now.</summary>
        public Control Editor { get; private set; }

        /// <summary>The host's variables: a plain one, a list one and a read-only one.</summary>
        public List<VariableInfo> Variables { get; } = new List<VariableInfo>
        {
            new VariableInfo { VariableName = "标题" },
            new VariableInfo { VariableName = "链接列表", IsList = true },
            new VariableInfo { VariableName = "任务名", ReadOnly = true },
        };

        public StepEditorHost(TextWriter output)
        {
            _output = output;
            this.Text = "步骤编辑";
            this.Size = new System.Drawing.Size(1100, 520);
            lbPanels.Dock = DockStyle.Top;
            lbPanels.Height = 240;
            // Names come from the same dictionary enumeration that ElementAt walks in OpenPanel,
            // so a list index maps back to its pair; the MySQL entry goes last, at index
            // Panels.Count.
            lbPanels.Items.AddRange(Panels.Keys.Select(t => t.Name).ToArray());
            lbPanels.Items.Add(typeof(LpDatabase.DatabaseUI.MySql).Name);
            lbPanels.SelectedIndexChanged += (s, e) => { if (lbPanels.SelectedIndex >= 0) OpenPanel(lbPanels.SelectedIndex); };
            lbSteps.Dock = DockStyle.Fill;
            lbSteps.SelectedIndexChanged += (s, e) => { if (!_keeping && lbSteps.SelectedIndex >= 0) OpenStep(lbSteps.SelectedIndex); };
            Panel left = new Panel { Dock = DockStyle.Left, Width = 200 };
            left.Controls.Add(lbSteps);
            left.Controls.Add(lbPanels);
            // Each Fill control is added before the control docked beside it, so WinForms lays out
            // the Left and Top controls first and the Fill one gets the space that remains.
            plEditor.Dock = DockStyle.Fill;
            this.Controls.Add(plEditor);
            this.Controls.Add(left);
        }

        /// <summary>Opens the panel of that place in the list on a new action of its kind.</summary>
        public void OpenPanel(int index)
        {
            // Example: with 16 pairs, indexes 0 to 15 are panels and index 16 is the MySQL entry.
            if (index == Panels.Count)
            {
                OpenDatabase();
                return;
            }
            KeyValuePair<Type, Type> panel = Panels.ElementAt(index);
            _editedStep = -1;
            // HttpCaptchaUI and HttpRequestUI both receive a new HttpRequestAction.
            Show((ILpActionUI)Activator.CreateInstance(panel.Key), "", (ILpAction)Activator.CreateInstance(panel.Value));
        }

        /// <summary>Opens a kept step again in a new panel of its kind.</summary>
        public void OpenStep(int index)
        {
            _editedStep = index;
            // The panel type recorded at the first save is used, and the stored action object
            // itself is handed to the panel.
            Show((ILpActionUI)Activator.CreateInstance(_stepPanels[index]), Steps[index].Key, Steps[index].Value);
        }

        /// <summary>
        /// The MySQL connection panel with an OK button: OK writes its settings as XML when they
        /// pass its checks; opening it again loads the last XML written.
        /// </summary>
        private void OpenDatabase()
        {
            LpDatabase.DatabaseUI.MySql mySql = new LpDatabase.DatabaseUI.MySql { Dock = DockStyle.Fill };
            Button btnOk = new Button { Text = "确定", Dock = DockStyle.Bottom };
            btnOk.Click += (s, e) =>
            {
                // Invalid input leaves _database and the output unchanged.
                if (!mySql.ValidateInput())
                    return;
                _database = mySql.ToXmlElement();
                _output.WriteLine(_database.OuterXml);
                _output.Flush();
            };
            Panel editor = new Panel();
            editor.Controls.Add(mySql);
            editor.Controls.Add(btnOk);
            ShowEditor(editor);
            // The XML is loaded after the panel is placed, so a reopened panel shows the last
            // accepted settings.
            if (_database != null)
                mySql.LoadXmlElement(_database);
        }

        private void Show(ILpActionUI panel, string stepName, ILpAction action)
        {
            // Editor is set before Keep is attached, so Keep reads the type of the panel that
            // raised the save.
            ShowEditor(panel);
            panel.LoadAction(stepName, action, Variables);
            panel.OnSaveActionEvent += Keep;
        }

        private void ShowEditor(Control editor)
        {
            // Disposing the old editor also removes it from plEditor, leaving only the new one
            // there.
            if (Editor != null)
                Editor.Dispose();
            Editor = editor;
            editor.Dock = DockStyle.Fill;
            plEditor.Controls.Add(editor);
        }

        private void Keep(string stepName, ILpAction action)
        {
            KeyValuePair<string, ILpAction> step = new KeyValuePair<string, ILpAction>(stepName, action);
            string text = stepName + " (" + action.GetType().Name + ")";
            _keeping = true;
            // An edit replaces in place; its _stepPanels entry stays as first recorded.
            if (_editedStep >= 0)
            {
                Steps[_editedStep] = step;
                lbSteps.Items[_editedStep] = text;
            }
            else
            {
                Steps.Add(step);
                _stepPanels.Add(Editor.GetType());
                // Items.Add returns the new item's index, which equals the step's index in Steps;
                // later saves from the same panel then replace this step instead of adding
                // another.
                _editedStep = lbSteps.Items.Add(text);
            }
            _keeping = false;
            // Example: saving step 打开 with a NavigateAction lists "打开 (NavigateAction)" and writes
            // "打开 NavigateAction {Url=..., ...}".
            _output.WriteLine(stepName + " " + action.GetType().Name + " " + Describe(action));
            _output.Flush();
        }

        /// <summary>
        /// Public properties with their values; lists and dictionaries item by item.
        /// </summary>
        public static string Describe(object value)
        {
            if (value == null)
                return "null";
            // Strings are caught here, before the IEnumerable test, which they would otherwise
            // match and print character by character.
            if (value is string || value.GetType().IsPrimitive || value is Enum)
                return value.ToString();
            // Dictionaries are tested before IEnumerable so that each entry prints as "key:
            // value".
            if (value is IDictionary)
            {
                IDictionary dictionary = (IDictionary)value;
                return "{" + string.Join(", ", dictionary.Keys.Cast<object>()
                    .Select(k => Describe(k) + ": " + Describe(dictionary[k]))) + "}";
            }
            if (value is IEnumerable)
                return "[" + string.Join(", ", ((IEnumerable)value).Cast<object>().Select(Describe)) + "]";
            // Any other value, such as an action or a VarOperateType, prints its public properties
            // recursively; indexers are skipped because GetValue without index arguments would
            // throw for them.
            return "{" + string.Join(", ", value.GetType().GetProperties()
                .Where(p => p.GetIndexParameters().Length == 0)
                .Select(p => p.Name + "=" + Describe(p.GetValue(value)))) + "}";
        }
    }
}

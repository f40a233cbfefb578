using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using LpSdk;
using LpSdk.Struct;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LpActionUI.Tests
{
    /// <summary>
    /// Runs a panel as the host does: shown in a window, loaded through LoadAction, its saves
    /// caught from the event.
    /// </summary>
    public sealed class Ui<T> : IDisposable where T : ILpActionUI, new()
    {
        public readonly T Panel = new T();
        public readonly Form Window = new Form();
        public readonly List<KeyValuePair<string, ILpAction>> Saved = new List<KeyValuePair<string, ILpAction>>();

        public static readonly List<VariableInfo> Variables = new List<VariableInfo>
        {
            new VariableInfo { VariableName = "标题" },
            new VariableInfo { VariableName = "链接列表", IsList = true },
            new VariableInfo { VariableName = "任务名", ReadOnly = true },
        };

        public Ui(ILpAction action, string stepName = "")
        {
            // As large as the host's editor area, the panel filling it.
            Window.ClientSize = new System.Drawing.Size(900, 480);
            Panel.Dock = DockStyle.Fill;
            Window.Controls.Add(Panel);
            Window.Show();
            Panel.LoadAction(stepName, action, Variables);
            Panel.OnSaveActionEvent += (name, a) => Saved.Add(new KeyValuePair<string, ILpAction>(name, a));
        }

        /// <summary>A control (one a user can reach) or field of the panel, by its field name.</summary>
        public TC Get<TC>(string name) => Ui.Shown<TC>(Panel, name);

        /// <summary>Clicks save; returns how many message boxes it showed (each closed).</summary>
        public int Save() => Ui.Dismiss(() => Panel.btnSaveAction_Click(null, EventArgs.Empty)).Count;

        /// <summary>The action saved, of its kind; fails unless exactly one save happened.</summary>
        public TA Single<TA>() => (TA)Assert.Single(Saved).Value;

        public void Dispose() => Window.Dispose();
    }

    public static class Ui
    {
        public static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new ArgumentException(name);
        }

        /// <summary>A field of the owner; a control must be one a user can reach.</summary>
        public static T Shown<T>(object owner, string name)
        {
            T value = Field<T>(owner, name);
            if (value is Control control)
                AssertReachable(control);
            return value;
        }

        /// <summary>
        /// Fails unless the control is shown in an open window and some point of it lies in
        /// front, inside every container up to the window.
        /// </summary>
        public static void AssertReachable(Control control)
        {
            Assert.True(control.Visible && control.FindForm() != null, control.Name + " is not shown");
            for (int x = 1; x < 8; x++)
                for (int y = 1; y < 4; y++)
                    if (InFront(control, control.PointToScreen(new System.Drawing.Point(control.Width * x / 8, control.Height * y / 4))))
                        return;
            Assert.True(false, control.Name + " lies behind other controls");
        }

        private static bool InFront(Control control, System.Drawing.Point screen)
        {
            for (Control c = control; c.Parent != null; c = c.Parent)
            {
                var point = c.Parent.PointToClient(screen);
                if (!c.Parent.ClientRectangle.Contains(point) || c.Parent.GetChildAtPoint(point, GetChildAtPointSkip.Invisible) != c)
                    return false;
            }
            return true;
        }

        /// <summary>Clicks a button of the owner that a user can reach.</summary>
        public static void Click(object owner, string name) => Shown<Button>(owner, name).PerformClick();

        public static object Call(object owner, string name, params object[] args)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (method != null)
                    return method.Invoke(owner, args);
            }
            throw new ArgumentException(name);
        }

        /// <summary>
        /// Runs the action while a timer closes every modal window it opens that answer does not
        /// handle; returns the texts of those it closed.
        /// </summary>
        public static List<string> Dismiss(Action action, Func<Form, bool> answer = null)
        {
            var closed = new List<string>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in new List<Form>(Application.OpenForms.Cast()))
                        if (form.Modal && (answer == null || !answer(form)))
                        {
                            FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                            closed.Add(text == null ? form.Text : (string)text.GetValue(form));
                            form.Close();
                        }
                };
                timer.Start();
                action();
                timer.Stop();
            }
            return closed;
        }

        private static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form form in forms)
                yield return form;
        }
    }
}

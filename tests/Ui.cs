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
            Window.Controls.Add(Panel);
            Window.Show();
            Panel.LoadAction(stepName, action, Variables);
            Panel.OnSaveActionEvent += (name, a) => Saved.Add(new KeyValuePair<string, ILpAction>(name, a));
        }

        /// <summary>A control or field of the panel, by its field name.</summary>
        public TC Get<TC>(string name) => Ui.Field<TC>(Panel, name);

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

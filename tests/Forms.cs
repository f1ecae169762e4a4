using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using ImportConfig;
using Xunit;

namespace Tests
{
    /// <summary>Drives ImportConfig's windows as the user would: their parts, their private handlers and the modal windows they open.</summary>
    static class Forms
    {
        public static FrmMain Start()
        {
            var main = new FrmMain();
            main.Show();
            Application.DoEvents();
            return main;
        }

        public static TreeList Tree(FrmMain main) => Get<TreeList>(main, "tlSettings");

        public static TreeViewItem Row(TreeList tree, TreeListNode node) => (TreeViewItem)tree.GetRow(node.Id);

        /// <summary>The node of a name under a group of the tree (1 packages, 2 scripts).</summary>
        public static TreeListNode Node(TreeList tree, int group, string name) => tree.Nodes[group].Nodes.Single(n => Row(tree, n).Name == name);

        public static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

        public static T Get<T>(object o, string field) =>
            (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        public static object Call(object o, string method, params object[] args) =>
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args.Length == 0 ? null : args);

        public static Action<Form> Click(string button) =>
            f => f.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick();

        /// <summary>Picks a file in Mono's open file dialog: its folder first, as the dialog may start in a missing Desktop folder.</summary>
        public static Action<Form> PickFile(string file) => f =>
        {
            var name = f.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown);
            foreach (var path in new[] { System.IO.Path.GetDirectoryName(file), file })
            {
                name.Text = path;
                f.AcceptButton.PerformClick();
            }
        };

        /// <summary>
        /// Runs a call that opens modal windows and answers them in turn: each step acts on the
        /// topmost modal window once its type name holds the step's name. The step runs from the
        /// window's message queue, since Mono's timer does not tick again while its handler runs.
        /// A window left unanswered, or whose step threw, is closed after ten seconds; every step
        /// must have been used.
        /// </summary>
        public static void Answer(Action call, params (string form, Action<Form> act)[] steps)
        {
            var queue = new Queue<(string form, Action<Form> act)>(steps);
            var busy = new HashSet<Form>();
            var ticks = 0;
            using (var timer = new Timer { Interval = 20 })
            {
                timer.Tick += (s, e) =>
                {
                    var top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                    if (top == null || busy.Contains(top))
                    {
                        return;
                    }
                    if (++ticks > 500 || queue.Count == 0 || !top.GetType().Name.Contains(queue.Peek().form))
                    {
                        if (ticks > 500) top.Close();
                        return;
                    }
                    var act = queue.Dequeue().act;
                    busy.Add(top);
                    top.BeginInvoke((Action)(() =>
                    {
                        try
                        {
                            act(top);
                        }
                        finally
                        {
                            busy.Remove(top);
                        }
                    }));
                };
                timer.Start();
                call();
            }
            Assert.Empty(queue);
        }
    }
}

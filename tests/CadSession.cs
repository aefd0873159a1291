using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CadHost;
using Xunit;

namespace Tests
{
    /// <summary>
    /// One host with both plug-ins on its own UI thread, as CadHost's Main runs them, started in
    /// bin/ where the plug-ins' config says their files are. Tests type entries into its command
    /// line, act in its palettes, and answer the modal forms that show meanwhile.
    /// </summary>
    public sealed class CadSession
    {
        public static readonly CadSession Current = new CadSession();

        readonly Queue<Action<Form>> formAnswers = new Queue<Action<Form>>();
        readonly Queue<DialogResult> messageAnswers = new Queue<DialogResult>();
        readonly HashSet<Form> answered = new HashSet<Form>();
        Control ui;
        Host host;

        CadSession()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            File.Delete("components.xml");
            var ready = new ManualResetEventSlim();
            var started = new StringWriter();
            var thread = new Thread(() =>
            {
                host = new Host(TextReader.Null, started);
                host.Load("ixderoelui.dll");
                host.Load("eiutility.dll");
                host.Initialize();
                ui = new Control();
                IntPtr handle = ui.Handle;
                Application.Idle += AnswerForms;
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.Wait();
            if (started.ToString().Length > 0)
                throw new InvalidOperationException("The host's start printed: " + started);
        }

        /// <summary>Types the lines of script into the command line; gives what the host printed.</summary>
        public string Type(string script)
        {
            return Do(() => host.In = new StringReader(script));
        }

        /// <summary>Does what a user does on the UI thread, then runs the lines it typed or queued.</summary>
        public string Do(Action userAction)
        {
            return (string)ui.Invoke(new Func<string>(() =>
            {
                var output = new StringWriter();
                host.Out = output;
                host.In = TextReader.Null;
                userAction();
                string line;
                host.Run(string.Empty);
                while ((line = host.ReadLine()) != null && host.Run(line))
                {
                }
                return output.ToString();
            }));
        }

        public T OnUi<T>(Func<T> get) { return (T)ui.Invoke(get); }

        /// <summary>The next modal form of type T gets this answer.</summary>
        public void Answer<T>(Action<T> answer) where T : Form { formAnswers.Enqueue(f => answer((T)f)); }

        /// <summary>The next file dialog gets path as its file name and is confirmed.</summary>
        public void AnswerFile(string path)
        {
            Answer<Form>(dialog =>
            {
                Label label = dialog.Controls.OfType<Label>().Single(l => l.Text == "File name:");
                dialog.Controls.OfType<ComboBox>().OrderBy(c => Math.Abs(c.Top - label.Top)).First().Text = path;
                dialog.Controls.OfType<Button>().Single(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            });
        }

        public static void Click(Form form, string button)
        {
            form.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
        }

        /// <summary>The next message box gets this reply; one without a reply gets OK.</summary>
        public void Reply(DialogResult reply) { messageAnswers.Enqueue(reply); }

        /// <summary>Clicks the tab caption of the window "IxdeRo 3D" and gives the palette it shows.</summary>
        public DalbeLor.TypeViewerForm Palette(string caption)
        {
            TabPage page = OnUi(() => Tabs().TabPages.Cast<TabPage>().Single(p => p.Text == caption));
            Do(() => Tabs().SelectedTab = page);
            return OnUi(() => page.Controls.OfType<DalbeLor.TypeViewerForm>().Single());
        }

        public TabControl Tabs()
        {
            return OnUi(() => Application.OpenForms.Cast<Form>().Single(f => f.Text == "IxdeRo 3D").Controls.OfType<TabControl>().Single());
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>Raises a control's protected On... method, as the window system does for a user's act.</summary>
        public static void Raise(Control control, string method, EventArgs args)
        {
            MethodInfo on = control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { args.GetType() }, null);
            on.Invoke(control, new object[] { args });
        }

        /// <summary>The size column of each row of a palette's list view.</summary>
        public string[] Sizes(DalbeLor.TypeViewerForm palette, string list)
        {
            return OnUi(() => Find<ListView>(palette, list).Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray());
        }

        /// <summary>A menu entry of the palette's context menu, as a right-click shows it.</summary>
        public static ToolStripMenuItem Menu(ListView list, string text)
        {
            var entries = list.ContextMenuStrip.Items.OfType<ToolStripMenuItem>();
            return entries.Concat(entries.SelectMany(e => e.DropDownItems.OfType<ToolStripMenuItem>())).Single(i => i.Text == text);
        }

        public static List<iutility.ComponentItem> Stored(string list)
        {
            return (List<iutility.ComponentItem>)typeof(iutility.GblVal).GetField(list).GetValue(null);
        }

        /// <summary>Empties the size lists and drops answers left over, so that each test starts afresh.</summary>
        public void Reset()
        {
            formAnswers.Clear();
            messageAnswers.Clear();
            OnUi(() =>
            {
                foreach (FieldInfo list in typeof(iutility.GblVal).GetFields().Where(f => f.Name.StartsWith("listsizes")))
                    Stored(list.Name).Clear();
                return 0;
            });
        }

        void AnswerForms(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
            {
                if (!answered.Add(form))
                    continue;
                if (form.GetType().Name == "MessageBoxForm")
                {
                    host.Out.WriteLine("[message] " + form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
                    form.DialogResult = messageAnswers.Count > 0 ? messageAnswers.Dequeue() : DialogResult.OK;
                }
                else if (formAnswers.Count > 0)
                {
                    formAnswers.Dequeue()(form);
                }
                else
                {
                    form.DialogResult = DialogResult.Cancel;
                }
            }
        }
    }

    /// <summary>The tests that share the one session run one after another.</summary>
    [CollectionDefinition("host", DisableParallelization = true)]
    public class HostCollection
    {
    }
}

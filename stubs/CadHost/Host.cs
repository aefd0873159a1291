// Stand-in for the CAD host program: it loads the plug-ins named on its command line and runs the
// host's command line of ../shared/DESIGN.md (commands, Lisp, drawing actions) on the WinForms UI
// thread. No real CAD runs here.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using AcadApplication = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace CadHost
{
    public class Host
    {
        /// <summary>A Lisp symbol as read, before it is looked up.</summary>
        class Symbol
        {
            public Symbol(string name) { Name = name; }
            public string Name { get; }
        }

        readonly Dictionary<Type, object> instances = new Dictionary<Type, object>();
        readonly Dictionary<string, MethodInfo> commands = new Dictionary<string, MethodInfo>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, MethodInfo> lispFunctions = new Dictionary<string, MethodInfo>(StringComparer.OrdinalIgnoreCase);
        readonly Queue<string> pending = new Queue<string>();
        // Runs queued entries on the UI thread when no entry is running (a click in a palette).
        readonly Control ui = new Control();
        bool running;

        public Host(TextReader input, TextWriter output)
        {
            In = input;
            Out = output;
            Current = this;
            IntPtr handle = ui.Handle;
            IntelliCAD.Community.DotNetInterop.IntellicadDotNetLoader.RunObjectsTable.Register("intellicad", new IntelliCAD.Application());
        }

        public static Host Current { get; private set; }
        public TextReader In { get; set; }
        public TextWriter Out { get; set; }

        [STAThread]
        public static void Main(string[] args)
        {
            var host = new Host(Console.In, Console.Out);
            foreach (string plugin in args)
                host.Load(plugin);
            host.Initialize();
            var reader = new Thread(() =>
            {
                string line;
                while ((line = host.ReadLine()) != null && (bool)host.ui.Invoke(new Func<bool>(() => host.Run(line))))
                {
                }
                host.ui.BeginInvoke(new Action(Application.ExitThread));
            });
            reader.IsBackground = true;
            reader.Start();
            Application.Run();
            host.Terminate();
        }

        /// <summary>Loads a plug-in and makes one instance of each class that is an application or has commands.</summary>
        public void Load(string path)
        {
            Assembly assembly = Assembly.LoadFrom(Path.GetFullPath(path));
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                // Types that can't load here (WPF under Mono) are left out; the others serve.
                types = e.Types.Where(t => t != null).ToArray();
            }
            foreach (Type type in types)
            {
                bool used = IsApplication(type);
                foreach (MethodInfo method in type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly))
                {
                    string command = method.GetCustomAttribute<CommandMethodAttribute>()?.GlobalName;
                    string lisp = method.GetCustomAttribute<Autodesk.AutoCAD.Runtime.LispFunctionAttribute>()?.GlobalName
                        ?? method.GetCustomAttribute<Teigha.Runtime.LispFunctionAttribute>()?.GlobalName;
                    if (command != null)
                        commands[command] = method;
                    if (lisp != null)
                        lispFunctions[lisp] = method;
                    used |= (command != null || lisp != null) && !method.IsStatic;
                }
                if (used && !type.IsAbstract)
                    instances[type] = Activator.CreateInstance(type);
            }
        }

        static bool IsApplication(Type type)
        {
            return typeof(IExtensionApplication).IsAssignableFrom(type) || typeof(Teigha.Runtime.IExtensionApplication).IsAssignableFrom(type);
        }

        public void Initialize()
        {
            foreach (object app in instances.Values.Where(i => IsApplication(i.GetType())))
                Guard(() => (app as IExtensionApplication)?.Initialize(), () => (app as Teigha.Runtime.IExtensionApplication)?.Initialize());
        }

        public void Terminate()
        {
            foreach (object app in instances.Values.Where(i => IsApplication(i.GetType())))
                Guard(() => (app as IExtensionApplication)?.Terminate(), () => (app as Teigha.Runtime.IExtensionApplication)?.Terminate());
        }

        public string ReadLine() { return In.ReadLine(); }

        /// <summary>Echoes text as the command line shows it and runs it after the current entry.</summary>
        public void Queue(string text)
        {
            text = text.Replace("\u001B", string.Empty).Trim();
            if (text.Length == 0)
                return;
            Out.WriteLine("Command: " + text);
            pending.Enqueue(text);
            if (!running)
                ui.BeginInvoke(new Func<bool>(RunPending));
        }

        /// <summary>Runs one entry and then what it queued; false once QUIT is read.</summary>
        public bool Run(string entry)
        {
            pending.Enqueue(entry);
            return RunPending();
        }

        bool RunPending()
        {
            running = true;
            try
            {
                while (pending.Count > 0)
                {
                    string next = pending.Dequeue().Trim();
                    if (next.Equals("QUIT", StringComparison.OrdinalIgnoreCase))
                    {
                        pending.Clear();
                        return false;
                    }
                    Guard(() => Dispatch(next));
                }
                return true;
            }
            finally
            {
                running = false;
            }
        }

        void Guard(params Action[] actions)
        {
            foreach (Action action in actions)
            {
                try
                {
                    action();
                }
                catch (System.Exception e)
                {
                    while (e is TargetInvocationException && e.InnerException != null)
                        e = e.InnerException;
                    Out.WriteLine("; error: " + e.GetType().FullName + ": " + e.Message);
                }
            }
        }

        void Dispatch(string entry)
        {
            if (entry.Length == 0)
                return;
            Document document = AcadApplication.DocumentManager.MdiActiveDocument;
            if (entry.StartsWith("("))
            {
                document.RaiseLispWillStart(entry);
                int position = 0;
                var call = ReadLisp(entry, ref position) as List<object>;
                string name = (call?.FirstOrDefault() as Symbol)?.Name;
                if (name == null)
                    throw new FormatException("bad function: " + entry);
                // Only the one-pair form (setq name value) is stored here, unlike AutoLISP's setq,
                // which takes several pairs; any other setq falls through to CallLisp and reports
                // no function definition unless a plug-in defines setq.
                if (name.Equals("setq", StringComparison.OrdinalIgnoreCase) && call.Count == 3 && call[1] is Symbol symbol)
                    document.SetLispSymbol(symbol.Name, Evaluate(call[2]));
                else
                    CallLisp(name, call.Skip(1).Select(Evaluate));
                return;
            }
            if (entry.StartsWith("!"))
            {
                Out.WriteLine(Format(document.GetLispSymbol(entry.Substring(1).Trim())));
                return;
            }
            string[] words = entry.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            string verb = words[0].ToUpperInvariant();
            switch (verb)
            {
                case "NEW":
                    AcadApplication.DocumentManager.Add();
                    break;
                // Unlike AutoCAD's LINE, which prompts for each point, all points come on the
                // entry itself, separated by spaces, as x,y or x,y,z; each consecutive pair of
                // points gives one Line.
                case "LINE":
                    Point3d[] ends = words.Skip(1).Select(ParsePoint).ToArray();
                    for (int i = 1; i < ends.Length; i++)
                        Append(document, new Line(ends[i - 1], ends[i]));
                    document.RaiseCommandEnded(verb);
                    break;
                case "PLINE":
                    Append(document, new Polyline(words.Skip(1).Select(ParsePoint)));
                    document.RaiseCommandEnded(verb);
                    break;
                case "INSERT":
                    Append(document, new BlockReference(words[1], ParsePoint(words[2])));
                    break;
                case "HOVER":
                    document.Editor.Hover(ParsePoint(words[1]));
                    break;
                default:
                    if (!commands.TryGetValue(verb, out MethodInfo command))
                        Out.WriteLine("Unknown command \"" + verb + "\".");
                    else
                        command.Invoke(command.IsStatic ? null : instances[command.DeclaringType], null);
                    break;
            }
        }

        void Append(Document document, Entity entity)
        {
            document.Database.Append(entity);
            Out.WriteLine("Handle: " + entity.ObjectId);
        }

        /// <summary>Calls a loaded Lisp function with args in a ResultBuffer; what is lacking prints as Lisp does.</summary>
        void CallLisp(string name, IEnumerable<object> args)
        {
            if (!lispFunctions.TryGetValue(name, out MethodInfo function))
            {
                Out.WriteLine("; error: no function definition: " + name.ToUpperInvariant());
                return;
            }
            ParameterInfo[] parameters = function.GetParameters();
            object[] values = null;
            // A function called with no arguments still gets an empty buffer here, whereas AutoCAD
            // passes null to such a function.
            if (parameters.Length == 1)
            {
                var buffer = (ResultBuffer)Activator.CreateInstance(parameters[0].ParameterType);
                foreach (object arg in args)
                    AddArgument(buffer, arg);
                values = new object[] { buffer };
            }
            // The method's return value is dropped here, while AutoCAD hands it back as the Lisp
            // result and the command line prints it.
            function.Invoke(function.IsStatic ? null : instances[function.DeclaringType], values);
        }

        public void Invoke(ResultBuffer args)
        {
            TypedValue[] values = args.AsArray();
            string name = (string)values[0].Value;
            if (lispFunctions.ContainsKey(name))
                CallLisp(name, values.Skip(1).Select(v => v.Value));
            else
                Out.WriteLine("(" + string.Join(" ", values.Select((v, i) => i == 0 ? name : Format(v.Value))) + ")");
        }

        static void AddArgument(ResultBuffer buffer, object arg)
        {
            if (arg is List<object> list)
            {
                buffer.Add(new TypedValue((int)LispDataType.ListBegin, null));
                foreach (object item in list)
                    AddArgument(buffer, item);
                buffer.Add(new TypedValue((int)LispDataType.ListEnd, null));
                return;
            }
            LispDataType type = arg == null ? LispDataType.Nil
                : arg is string ? LispDataType.Text
                : arg is short ? LispDataType.Int16
                : arg is double ? LispDataType.Double
                : arg is Point3d ? LispDataType.Point3d
                : LispDataType.ObjectId;
            buffer.Add(new TypedValue((int)type, arg));
        }

        object Evaluate(object value)
        {
            if (value is Symbol symbol)
                return symbol.Name.Equals("nil", StringComparison.OrdinalIgnoreCase) ? null : AcadApplication.DocumentManager.MdiActiveDocument.GetLispSymbol(symbol.Name);
            // A nested list stays a list of evaluated values here, unlike AutoLISP, which
            // evaluates a nested list as a function call.
            if (value is List<object> list)
                return list.Select(Evaluate).ToList();
            return value;
        }

        /// <summary>Reads one Lisp value: a list, a "string", an integer, a real or a symbol.</summary>
        static object ReadLisp(string text, ref int position)
        {
            while (position < text.Length && char.IsWhiteSpace(text[position]))
                position++;
            if (position >= text.Length)
                throw new FormatException("malformed list on input");
            if (text[position] == '(')
            {
                position++;
                var list = new List<object>();
                while (true)
                {
                    while (position < text.Length && char.IsWhiteSpace(text[position]))
                        position++;
                    if (position < text.Length && text[position] == ')')
                    {
                        position++;
                        return list;
                    }
                    list.Add(ReadLisp(text, ref position));
                }
            }
            if (text[position] == '"')
            {
                var value = new StringBuilder();
                for (position++; position < text.Length && text[position] != '"'; position++)
                {
                    if (text[position] == '\\')
                        position++;
                    value.Append(text[position]);
                }
                position++;
                return value.ToString();
            }
            int start = position;
            while (position < text.Length && !char.IsWhiteSpace(text[position]) && text[position] != '(' && text[position] != ')')
                position++;
            string atom = text.Substring(start, position - start);
            if (atom.Length == 0)
                throw new FormatException("malformed list on input");
            // Only atoms that fit a 16-bit short become integers, and larger whole numbers fall
            // through to double, unlike AutoLISP, whose integers are 32-bit.
            if (short.TryParse(atom, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out short integer))
                return integer;
            if (double.TryParse(atom, NumberStyles.Float, CultureInfo.InvariantCulture, out double real))
                return real;
            return new Symbol(atom);
        }

        static Point3d ParsePoint(string text)
        {
            double[] c = text.Split(',').Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray();
            return new Point3d(c[0], c[1], c.Length > 2 ? c[2] : 0);
        }

        /// <summary>A value as the Lisp command line prints it.</summary>
        public static string Format(object value)
        {
            switch (value)
            {
                case null:
                    return "nil";
                case string text:
                    return "\"" + text.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
                case double real:
                    return real.ToString("0.0#####", CultureInfo.InvariantCulture);
                case Point3d point:
                    return "(" + Format(point.X) + " " + Format(point.Y) + " " + Format(point.Z) + ")";
                case ObjectId id:
                    return "<Entity name: " + id + ">";
                case ResultBuffer buffer:
                    return "(" + string.Join(" ", buffer.AsArray().Select(v => Format(v.Value))) + ")";
                default:
                    return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }
    }
}

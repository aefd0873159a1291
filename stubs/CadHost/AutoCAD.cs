// Stand-in for the parts of the CAD host's .NET API (Autodesk.AutoCAD.*) that the plug-ins call.
// It is not the real API: drawings, Lisp symbols and events live in memory and are driven by the
// host's command line (Host.cs). No real CAD runs here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using CadHost;

namespace Autodesk.AutoCAD.Runtime
{
    public interface IExtensionApplication
    {
        void Initialize();
        void Terminate();
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class CommandMethodAttribute : Attribute
    {
        public CommandMethodAttribute(string globalName) { GlobalName = globalName; }
        public string GlobalName { get; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class LispFunctionAttribute : Attribute
    {
        public LispFunctionAttribute(string globalName) { GlobalName = globalName; }
        public string GlobalName { get; }
    }

    public enum LispDataType { Nil, Double, Int16, Text, ObjectId, Point3d, ListBegin, ListEnd }

    /// <summary>
    /// This stub carries no ErrorStatus, unlike AutoCAD's exception of this name, which reports
    /// one.
    /// </summary>
    public class Exception : System.Exception { }
}

namespace Autodesk.AutoCAD.Geometry
{
    public struct Point3d
    {
        public Point3d(double x, double y, double z) { X = x; Y = y; Z = z; }
        public double X { get; }
        public double Y { get; }
        public double Z { get; }
        public double DistanceTo(Point3d other)
        {
            return Math.Sqrt((X - other.X) * (X - other.X) + (Y - other.Y) * (Y - other.Y) + (Z - other.Z) * (Z - other.Z));
        }
    }
}

namespace Autodesk.AutoCAD.DatabaseServices
{
    public class TypedValue
    {
        public TypedValue(int typeCode, object value) { TypeCode = (short)typeCode; Value = value; }
        public short TypeCode { get; }
        public object Value { get; }
    }

    public class ResultBuffer
    {
        readonly List<TypedValue> values = new List<TypedValue>();
        public void Add(TypedValue value) { values.Add(value); }
        public TypedValue[] AsArray() { return values.ToArray(); }
    }

    /// <summary>Points at the object it names; its text is the object's handle.</summary>
    public struct ObjectId
    {
        internal ObjectId(DBObject target) { Target = target; }
        internal DBObject Target { get; }
        public override string ToString() { return Target?.Handle ?? "0"; }
    }

    public abstract class DBObject
    {
        internal string Handle { get; set; }
        public ObjectId ObjectId { get { return new ObjectId(this); } }
    }

    public abstract class Entity : DBObject
    {
        public string Layer { get; set; } = "0";
        internal abstract IEnumerable<Point3d> Vertices { get; }
    }

    public class Line : Entity
    {
        readonly Point3d start, end;
        public Line(Point3d start, Point3d end) { this.start = start; this.end = end; }
        public double Length { get { return start.DistanceTo(end); } }
        internal override IEnumerable<Point3d> Vertices { get { return new[] { start, end }; } }
    }

    public class Polyline : Entity
    {
        readonly List<Point3d> vertices;
        public Polyline(IEnumerable<Point3d> vertices) { this.vertices = vertices.ToList(); }
        public double Length { get { return vertices.Skip(1).Select((p, i) => p.DistanceTo(vertices[i])).Sum(); } }
        internal override IEnumerable<Point3d> Vertices { get { return vertices; } }
    }

    public class BlockReference : Entity
    {
        readonly Point3d position;
        public BlockReference(string name, Point3d position) { Name = name; this.position = position; }
        public string Name { get; }
        internal override IEnumerable<Point3d> Vertices { get { return new[] { position }; } }
    }

    /// <summary>One path to an entity under the cursor, as PointMonitor reports it.</summary>
    public struct FullSubentityPath { }

    public delegate void ObjectEventHandler(object sender, ObjectEventArgs e);

    public class ObjectEventArgs : EventArgs
    {
        public ObjectEventArgs(DBObject dbObject) { DBObject = dbObject; }
        public DBObject DBObject { get; }
    }

    public class Database
    {
        static int nextHandle = 0x20;
        readonly List<Entity> entities = new List<Entity>();
        public event ObjectEventHandler ObjectAppended;
        public TransactionManager TransactionManager { get; } = new TransactionManager();
        internal IEnumerable<Entity> Entities { get { return entities; } }

        internal void Append(Entity entity)
        {
            // The counter is static, so in this stub handles run on across every Database from 20
            // hex up; AutoCAD numbers handles per drawing.
            entity.Handle = (nextHandle++).ToString("X");
            entities.Add(entity);
            ObjectAppended?.Invoke(this, new ObjectEventArgs(entity));
        }

        internal Entity Find(string handle)
        {
            return entities.FirstOrDefault(e => string.Equals(e.Handle, handle, StringComparison.OrdinalIgnoreCase));
        }
    }

    public enum OpenMode { ForRead, ForWrite }

    public class TransactionManager
    {
        public Transaction StartTransaction() { return new Transaction(); }
        /// <summary>
        /// The mode and openErased arguments are ignored, and the entity comes back directly, or
        /// null for an ObjectId made with new. AutoCAD instead opens the object under the
        /// transaction and throws when the id is null or erased.
        /// </summary>
        public DBObject GetObject(ObjectId id, OpenMode mode, bool openErased) { return id.Target; }
    }

    /// <summary>The objects are changed in memory at once, so there is nothing to commit or roll back.</summary>
    public class Transaction : IDisposable
    {
        public void Commit() { }
        public void Dispose() { }
    }
}

namespace Autodesk.AutoCAD.EditorInput
{
    [Flags]
    public enum PointHistoryBits { ObjectSnapped = 1 }

    public class InputPointContext
    {
        readonly FullSubentityPath[] picked;
        internal InputPointContext(Point3d point, int pickedCount)
        {
            // Each picked path is an empty struct; only the count of entities found at the point
            // carries over from Hover.
            picked = new FullSubentityPath[pickedCount];
            ComputedPoint = point;
            History = pickedCount > 0 ? PointHistoryBits.ObjectSnapped : 0;
        }
        public FullSubentityPath[] GetPickedEntities() { return picked; }
        public PointHistoryBits History { get; }
        public Point3d ComputedPoint { get; }
    }

    public delegate void PointMonitorEventHandler(object sender, PointMonitorEventArgs e);

    public class PointMonitorEventArgs : EventArgs
    {
        internal PointMonitorEventArgs(InputPointContext context) { Context = context; }
        public InputPointContext Context { get; }
    }

    public enum PromptStatus { OK, Cancel }

    public class PromptEntityOptions
    {
        readonly List<Tuple<Type, bool>> allowed = new List<Tuple<Type, bool>>();
        string rejectMessage;
        public PromptEntityOptions(string message) { Message = message; }
        public string Message { get; set; }
        public void SetRejectMessage(string message) { rejectMessage = message; }
        public void AddAllowedClass(Type type, bool exactMatch) { allowed.Add(Tuple.Create(type, exactMatch)); }

        internal string Check(Entity entity)
        {
            if (entity == null)
                return "*Invalid selection*";
            bool fits = allowed.Count == 0 || allowed.Any(a => a.Item2 ? entity.GetType() == a.Item1 : a.Item1.IsInstanceOfType(entity));
            return fits ? null : rejectMessage;
        }
    }

    public class PromptEntityResult
    {
        internal PromptEntityResult(PromptStatus status, ObjectId objectId) { Status = status; ObjectId = objectId; }
        public PromptStatus Status { get; }
        public ObjectId ObjectId { get; }
    }

    public delegate void PromptEntityOptionsEventHandler(object sender, PromptEntityOptionsEventArgs e);

    public class PromptEntityOptionsEventArgs : EventArgs
    {
        internal PromptEntityOptionsEventArgs(PromptEntityOptions options) { Options = options; }
        public PromptEntityOptions Options { get; }
    }

    public delegate void PromptEntityResultEventHandler(object sender, PromptEntityResultEventArgs e);

    public class PromptEntityResultEventArgs : EventArgs
    {
        internal PromptEntityResultEventArgs(PromptEntityResult result) { Result = result; }
        public PromptEntityResult Result { get; }
    }

    public class Editor
    {
        internal Editor(ApplicationServices.Document document) { Document = document; }
        public ApplicationServices.Document Document { get; }
        public event PointMonitorEventHandler PointMonitor;
        public event PromptEntityOptionsEventHandler PromptingForEntity;
        public event PromptEntityResultEventHandler PromptedForEntity;

        public void WriteMessage(string message) { Host.Current.Out.Write(message); }

        /// <summary>The cursor rests on point: the entities with a vertex there are picked and snap to it.</summary>
        internal void Hover(Point3d point)
        {
            // Only a vertex within 1e-9 of the point counts, with no aperture, whereas AutoCAD
            // picks entities under the cursor's pick box.
            int picked = Document.Database.Entities.Count(e => e.Vertices.Any(v => v.DistanceTo(point) < 1e-9));
            PointMonitor?.Invoke(this, new PointMonitorEventArgs(new InputPointContext(point, picked)));
        }

        /// <summary>Reads the pick from the host's next input line: an entity's handle, or an empty line to cancel.</summary>
        public PromptEntityResult GetEntity(PromptEntityOptions options)
        {
            PromptingForEntity?.Invoke(this, new PromptEntityOptionsEventArgs(options));
            PromptEntityResult result = null;
            while (result == null)
            {
                Host.Current.Out.WriteLine(options.Message);
                string pick = Host.Current.ReadLine();
                if (string.IsNullOrWhiteSpace(pick))
                {
                    // A cancel gives an ObjectId with no target, whose text is 0.
                    result = new PromptEntityResult(PromptStatus.Cancel, new ObjectId());
                    break;
                }
                Entity entity = Document.Database.Find(pick.Trim());
                string refusal = options.Check(entity);
                if (refusal == null)
                    result = new PromptEntityResult(PromptStatus.OK, entity.ObjectId);
                else
                    Host.Current.Out.WriteLine(refusal);
            }
            PromptedForEntity?.Invoke(this, new PromptEntityResultEventArgs(result));
            return result;
        }
    }
}

namespace Autodesk.AutoCAD.ApplicationServices
{
    public delegate void LispWillStartEventHandler(object sender, LispWillStartEventArgs e);

    public class LispWillStartEventArgs : EventArgs
    {
        internal LispWillStartEventArgs(string firstLine) { FirstLine = firstLine; }
        public string FirstLine { get; }
    }

    public delegate void CommandEventHandler(object sender, CommandEventArgs e);

    public class CommandEventArgs : EventArgs
    {
        internal CommandEventArgs(string globalCommandName) { GlobalCommandName = globalCommandName; }
        public string GlobalCommandName { get; }
    }

    public class Document
    {
        readonly Dictionary<string, object> lispSymbols = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        internal Document() { Editor = new Editor(this); }
        public Database Database { get; } = new Database();
        public Editor Editor { get; }
        public event LispWillStartEventHandler LispWillStart;
        public event CommandEventHandler CommandEnded;
        // The host's command line has no cancel, so nothing raises this.
        public event CommandEventHandler CommandCancelled;

        public object GetLispSymbol(string name)
        {
            lispSymbols.TryGetValue(name, out object value);
            return value;
        }

        public void SetLispSymbol(string name, object value) { lispSymbols[name] = value; }

        public void SendStringToExecute(string command, bool activate, bool wrapUpInactiveDoc, bool echoCommand)
        {
            // The activate, wrapUpInactiveDoc and echoCommand flags are ignored; the string only
            // joins the host's input queue.
            Host.Current.Queue(command);
        }

        internal void RaiseLispWillStart(string firstLine) { LispWillStart?.Invoke(this, new LispWillStartEventArgs(firstLine)); }
        internal void RaiseCommandEnded(string name) { CommandEnded?.Invoke(this, new CommandEventArgs(name)); }
    }

    public delegate void DocumentCollectionEventHandler(object sender, DocumentCollectionEventArgs e);

    public class DocumentCollectionEventArgs : EventArgs
    {
        internal DocumentCollectionEventArgs(Document document) { Document = document; }
        public Document Document { get; }
    }

    public class DocumentCollection
    {
        public Document MdiActiveDocument { get; private set; } = new Document();
        public event DocumentCollectionEventHandler DocumentCreated;

        internal void Add()
        {
            MdiActiveDocument = new Document();
            DocumentCreated?.Invoke(this, new DocumentCollectionEventArgs(MdiActiveDocument));
        }
    }
}

namespace Autodesk.AutoCAD.ApplicationServices.Core
{
    public static class Application
    {
        public static DocumentCollection DocumentManager { get; } = new DocumentCollection();

        /// <summary>Calls the named Lisp function with the rest of args; the host prints a call to one it lacks.</summary>
        public static ResultBuffer Invoke(ResultBuffer args)
        {
            Host.Current.Invoke(args);
            // Always returns null, unlike AutoCAD, which returns the called function's result.
            return null;
        }
    }
}

namespace Autodesk.AutoCAD.Windows
{
    public enum DockSides { Left }

    public class Palette
    {
        internal Palette(string name) { Name = name; }
        public string Name { get; }
    }

    public delegate void PaletteActivatedEventHandler(object sender, PaletteActivatedEventArgs e);

    public class PaletteActivatedEventArgs : EventArgs
    {
        internal PaletteActivatedEventArgs(Palette activated) { Activated = activated; }
        public Palette Activated { get; }
    }

    /// <summary>A plain window with a tab for each palette.</summary>
    public class PaletteSet : IEnumerable
    {
        readonly Form window = new Form();
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        readonly List<Palette> palettes = new List<Palette>();

        public PaletteSet(string name)
        {
            window.Text = name;
            window.ClientSize = new System.Drawing.Size(340, 440);
            window.Controls.Add(tabs);
            // A tab change raises PaletteActivated for the palette at the new index. Activate
            // raises it by hand when that tab is already selected, because setting the same index
            // fires no change.
            tabs.SelectedIndexChanged += (s, e) => Raise(tabs.SelectedIndex);
            // Closing only hides the set, as a palette set stays for the next show.
            window.FormClosing += (s, e) =>
            {
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    e.Cancel = true;
                    window.Hide();
                }
            };
        }

        public event PaletteActivatedEventHandler PaletteActivated;
        public bool Visible { get { return window.Visible; } set { window.Visible = value; } }
        /// <summary>
        /// Dock is only stored here; the window never docks.
        /// </summary>
        public DockSides Dock { get; set; }

        public Palette Add(string name, Control control)
        {
            var page = new TabPage(name);
            control.Dock = DockStyle.Fill;
            page.Controls.Add(control);
            var palette = new Palette(name);
            palettes.Add(palette);
            tabs.TabPages.Add(page);
            return palette;
        }

        public void Activate(int index)
        {
            if (tabs.SelectedIndex == index)
                Raise(index);
            else
                tabs.SelectedIndex = index;
        }

        public IEnumerator GetEnumerator() { return palettes.GetEnumerator(); }

        void Raise(int index)
        {
            if (index >= 0 && index < palettes.Count)
                PaletteActivated?.Invoke(this, new PaletteActivatedEventArgs(palettes[index]));
        }
    }
}

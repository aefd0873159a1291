// Stand-in for the parts of the IntelliCAD host's .NET API (Teigha.*, IntelliCAD.*) that the
// plug-ins call. The host (Host.cs) dispatches these Lisp functions and puts its own
// IntelliCAD.Application into the running object table. No real CAD runs here.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Teigha.Runtime
{
    public interface IExtensionApplication
    {
        void Initialize();
        void Terminate();
    }

    /// <summary>Names a class with commands; the host looks through every class anyway.</summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class CommandClassAttribute : Attribute
    {
        public CommandClassAttribute(Type type) { }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class LispFunctionAttribute : Attribute
    {
        public LispFunctionAttribute(string globalName) { GlobalName = globalName; }
        public string GlobalName { get; }
    }
}

namespace Teigha.DatabaseServices
{
    public class ResultBuffer : Autodesk.AutoCAD.DatabaseServices.ResultBuffer { }
}

namespace IntelliCAD
{
    public class Application
    {
        public int ProcessID { get; } = System.Diagnostics.Process.GetCurrentProcess().Id;
        public Preferences Preferences { get; } = new Preferences();
    }

    public class Preferences
    {
        public PreferencesFiles Files { get; } = new PreferencesFiles();
    }

    public class PreferencesFiles
    {
        public string BlockFilePath { get; set; } = string.Empty;
    }
}

namespace IntelliCAD.Community.DotNetInterop
{
    public static class IntellicadDotNetLoader
    {
        public static RunningObjectTable RunObjectsTable { get; } = new RunningObjectTable();
    }

    public class RunningObjectTable
    {
        readonly Dictionary<string, List<object>> entries = new Dictionary<string, List<object>>(StringComparer.OrdinalIgnoreCase);

        internal void Register(string name, object instance)
        {
            if (!entries.ContainsKey(name))
                entries[name] = new List<object>();
            entries[name].Add(instance);
        }

        /// <summary>The objects registered under names that begin with name, or null when there are none.</summary>
        public Dictionary<string, List<object>> GetActiveObjectsList(string name)
        {
            var found = entries.Where(e => e.Key.StartsWith(name, StringComparison.OrdinalIgnoreCase)).ToDictionary(e => e.Key, e => e.Value);
            return found.Count == 0 ? null : found;
        }
    }
}

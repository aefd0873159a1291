// Stand-in for the outside AcadExtensions helper library: only the member the plug-ins call.
using Autodesk.AutoCAD.DatabaseServices;

namespace AcadExtensions
{
    public static class LispExtensions
    {
        /// <summary>Sets a Lisp symbol of the active document: a single value as itself, more as the list.</summary>
        public static void SetLispSym(string name, ResultBuffer value)
        {
            TypedValue[] values = value.AsArray();
            Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument
                .SetLispSymbol(name, values.Length == 1 ? values[0].Value : value);
        }
    }
}

/*
 * Registers a LISP function that opens a WPF dialog modally and reports any exception in a message
 * box. It also checks whether a given folder appears in the block file path of the IntelliCAD
 * application in the current process. That check finds the application through the running objects
 * table by process ID, and shows a message and returns false when none is found. It then compares
 * paths case-insensitively after dropping one trailing backslash. The extension start and stop
 * hooks do nothing.
 */
using System;
using System.Linq;

using Teigha.Runtime;
using Teigha.DatabaseServices;

using IntelliCAD.Community.DotNetInterop;
using Community=IntelliCAD.Community;
using System.Windows;
using System.Windows.Forms;

// Need this to let the lisp code know we have commands
[assembly: CommandClass(typeof(PelviRen.ExtApp))]

namespace PelviRen
{
    public class ExtApp : IExtensionApplication
    {

        /// <summary>
        /// Call from lisp with (elgetapplicationstatus)
        /// </summary>
        /// <param name="rbfArgs"></param>
        [LispFunction("elgetapplicationstatus")]
        static public void getapplicationstatus(ResultBuffer rbfArgs)
        {
            try
            {
                // The dialog is modal, so the LISP call returns only after the window closes.
                MyWPFWindowControl frmCheckApplicationStatus = new MyWPFWindowControl();
                frmCheckApplicationStatus.ShowDialog();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + " " + ex.StackTrace);
            }
        }
        public static bool getSupportPath(string applicationpath)
        {
            IntelliCAD.Application acApp = ConnectToComHost(System.Diagnostics.Process.GetCurrentProcess().Id);

            // Null means the table gave no list or no listed application matched this process.
            if (acApp == null)
            {
                System.Windows.MessageBox.Show("Flera progeCAD är startade, välj den förs startade programmet");
                return false;
            }
            return getSupportPath(acApp, applicationpath);
        }
		private static bool getSupportPath(IntelliCAD.Application icadObject
            , string applicationpath)
        {
            // Only one trailing backslash is removed; for example, C:\Blocks\ becomes C:\Blocks,
            // so it still matches an entry written without the slash.
            if (applicationpath.EndsWith("\\")){
                // ta bort sista "\"
                applicationpath = applicationpath.Substring(0, applicationpath.Length - 1);
            }
            // This is a plain substring test over the whole path string, so a folder whose name is
            // the start of a longer entry also matches.
            if (icadObject.Preferences.Files.BlockFilePath.ToLower().Contains(applicationpath.ToLower()))
				{
					return true;
				}
				return false;
		}

        private static IntelliCAD.Application ConnectToComHost(int processId)
        {
            var lstApps = IntellicadDotNetLoader.RunObjectsTable.GetActiveObjectsList("intellicad");

            if (lstApps == null)
            {
                return null;
            }

            // Each table entry may hold several objects, so they are flattened and non-application
            // objects are dropped; the result is the first match, or null.
            return lstApps
                .SelectMany(pair => pair.Value)
                .OfType<IntelliCAD.Application>()
                .FirstOrDefault(app => CheckProcessId(app, processId));
        }

        private static bool CheckProcessId(IntelliCAD.Application app, int processId)
        {
            // A process ID of zero accepts any application, so the first one found is used.
            return ((processId == 0)
                           || (app.ProcessID == processId));
        }

        #region IExtentionApplication Members

        public void Initialize()
        {

        }

        public void Terminate()
        {
        }

        #endregion
    }



}

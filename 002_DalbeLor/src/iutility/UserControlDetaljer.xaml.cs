/*
 * A WPF panel that shows blocks grouped under headings and runs AutoCAD commands for them. When an
 * entry is double-clicked or Execute is chosen, it finds that entry's block name. It then looks up
 * the Macro element in Toolbars.xml under the application path whose Key matches ignoring case,
 * and sends its text to the active drawing's command line. Other menu handlers delete selected
 * entries, send a LISP call that adds a block, and export or import the view model as a .dat file;
 * import skips block names already listed. Handlers that change the list set DataContext to null
 * and back to the same view model so the bindings refresh.
 */
using ExpanderExample;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Xml;

namespace iutility
{
    /// <summary>
    /// Interaction logic for UserControlDetaljer.xaml
    /// </summary>
    public partial class UserControlDetaljer : System.Windows.Controls.UserControl
    {
        #region instance
        /// <summary>
        /// Shared instance handed out by getInstance; a panel built with new directly gets its own
        /// separate view model instead.
        /// </summary>
        private static UserControlDetaljer _view;

        public UserControlDetaljer()
        {
            // The panel makes its own view model, which every handler here reads.
            this.DataContext = new MainWindowViewModel();
            this.InitializeComponent();
        }

        /// <summary>
        /// Creates the shared panel on the first call and returns that same object on every later
        /// call.
        /// </summary>
        public static UserControlDetaljer getInstance()
        {
            if (_view == null)
                _view = new UserControlDetaljer();
            return _view;
        }
        #endregion
         
        /// <summary>
        /// The clicked TextBlock's Tag holds an icon string, which is compared ignoring case with
        /// each entry's iconstring to recover the block name whose macro is run.
        /// </summary>
        private void TextBlock_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Only a double click (ClickCount 2) acts.
            if (e.ClickCount == 2)
            {
                TextBlock tb = (TextBlock)sender;
                MainWindowViewModel mvm = (MainWindowViewModel)this.DataContext;

                string reqBlockName = string.Empty;
                // The search stops at the first match across all groups; if nothing matches,
                // reqBlockName stays empty.
                foreach (var li in mvm.Items)
                {
                    bool found = false;
                    foreach (var appi in li.ListItems)
                    {
                        string st = (string)tb.Tag;
                        if (st.ToLower() == appi.iconstring.ToLower())
                        {
                            found = true;
                            reqBlockName = appi.BlockName;
                            break;
                        }
                    }
                    if (found)
                        break;
                }

                //// Get MacroList
                XmlDocument toolbarDoc = new System.Xml.XmlDocument();
                // The XML is read fresh on every execution, so edits to Toolbars.xml apply on the
                // next click.
                toolbarDoc.Load(GblVal.AppPath + "/Toolbars.xml");

                var nodeList = toolbarDoc.GetElementsByTagName("Macro");

                // Takes the first Macro whose Key attribute equals the block name ignoring case,
                // e.g. Key "DOOR1" matches block "door1".
                var node = nodeList.Cast<XmlNode>().Where(n => n.Attributes["Key"].InnerXml.ToLower() == reqBlockName.ToLower()).FirstOrDefault();

                // Without a matching Macro nothing is sent.
                if (node != null)
                    execute(node.InnerText);

            }
        }

        private void Image_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ClickCount == 2)
            {
            }
        }
        private void execute(string macro)
        {
            // The trailing space acts as Enter on the command line to finish the macro; the flags
            // activate the document, skip wrapping up an inactive one, and turn off echo.
            Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.SendStringToExecute(macro + " ", true, false, false);
        }

        /// <summary>
        /// Same lookup and run as the double-click path, but the block name comes from the selected
        /// entry.
        /// </summary>
        private void menuItemExecute_Click(object sender, RoutedEventArgs e)
        {
            MainWindowViewModel mvm = (MainWindowViewModel)this.DataContext;

            string reqBlockName = string.Empty;
            foreach (var li in mvm.Items)
            {
                bool found = false;
                var selected = li.ListItems.Where(appi => appi.Selected).ToArray();
                // The count is checked per group: two selections in one group stop with a message,
                // while single selections in several groups pass and the first such group wins.
                if (selected.Length > 1)
                {
                    System.Windows.MessageBox.Show("Multiple items cannot execute");
                    return;
                }

                foreach (var appi in li.ListItems)
                {
                    if (appi.Selected)
                    {
                        found = true;
                        reqBlockName = appi.BlockName;
                        break;
                    }
                }
                if (found)
                    break;
            }

            //// Get MacroList
            XmlDocument toolbarDoc = new System.Xml.XmlDocument();
            toolbarDoc.Load(GblVal.AppPath + "/Toolbars.xml");

            var nodeList = toolbarDoc.GetElementsByTagName("Macro");

            var node = nodeList.Cast<XmlNode>().Where(n => n.Attributes["Key"].InnerXml.ToLower() == reqBlockName.ToLower()).FirstOrDefault();

            if (node != null)
                execute(node.InnerText);

        }

        private void menuItemAddFromDrawing_Click(object sender, RoutedEventArgs e)
        {
            Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.SendStringToExecute("(c:addBlock) ", true, false, false);
        }

        private void menuItemDelete_Click(object sender, RoutedEventArgs e)
        {
            MainWindowViewModel mvm = (MainWindowViewModel)this.DataContext;

            string reqBlockName = string.Empty;
            int i = 0;
            // Index loops are used because entries are removed during the walk; an index only
            // advances when nothing was removed, so the item that shifts into that slot is checked
            // next.
            while (i < mvm.Items.Count)
            {
                ListItem li = mvm.Items[i];
                int j = 0;
                while (j < li.ListItems.Count)
                {
                    ApplicationListItem appi = li.ListItems[j];
                    if (appi.Selected)
                    {
                        li.ListItems.Remove(appi);
                    } else
                    {
                        j++;
                    }
                }
                // A group with no entries left is removed as well.
                if (li.ListItems.Count == 0)
                {
                    mvm.Items.Remove(li);
                }
                else
                {
                    i++;
                }
            }
            // Clearing and restoring DataContext makes every binding re-read the changed view
            // model.
            this.DataContext = null;
            this.DataContext = mvm;
        }

        private void menuItemExport_Click(object sender, RoutedEventArgs e)
        {
            MainWindowViewModel mvm = (MainWindowViewModel)this.DataContext;

            var saveFileDialog = new System.Windows.Forms.SaveFileDialog
            {
                Title = "Export detaljer",
                Filter = "*.dat|*.dat",
                DefaultExt = "dat"
            };

            string path = string.Empty;
            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                path = saveFileDialog.FileName;
            }
            else
                return;


            FileInfo fi = new FileInfo(path);
            // The chosen name is cut at its first dot and given a suffix, so choosing
            // "plan.v2.dat" writes "plan_detaljer2d.dat" in the same folder.
            string fileStr = fi.Directory.FullName + "\\" + fi.Name.Split('.')[0] + "_detaljer2d.dat";

            GblVal.SerialiseObject(mvm, fileStr);
        }

        private void menuItemImport_Click(object sender, RoutedEventArgs e)
        {
            var openFileDialog = new System.Windows.Forms.OpenFileDialog
            {
                Title = "Import detaljer",
                Filter = "*.dat|*.dat",
                DefaultExt = "dat"
            };
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string path = openFileDialog.FileName;
                // A null result leaves the panel unchanged.
                MainWindowViewModel imported = GblVal.DeserialiseObject<MainWindowViewModel>(path);

                if (imported != null)
                {

                    
                    MainWindowViewModel mvm = (MainWindowViewModel)this.DataContext;
                    // Collects every block name already shown, for the duplicate checks below.
                    List<string> blocknames = new List<string>();
                    foreach (var li in mvm.Items)
                    {
                        string[] blocks = li.ListItems.Select(a => a.BlockName).ToArray();
                        blocknames.AddRange(blocks);
                    }

                    // Iterating over ToList snapshots lets entries and groups be removed from the
                    // imported model inside the loop.
                    foreach (var li in imported.Items.ToList())
                    {

                        foreach (var appLi in li.ListItems.ToList())
                        {
                            // A match ignoring case means the block is already listed, so the
                            // imported copy is dropped.
                            string foundStr = blocknames.Where(b => b.ToLower() == appLi.BlockName.ToLower()).FirstOrDefault();
                            if (foundStr != null)
                            {
                                li.ListItems.Remove(appLi);
                            }

                        }
                        if (li.ListItems.Count() == 0)
                        {
                            imported.Items.Remove(li);
                        }

                    }
                    // This index-based pass applies the same rule: it drops entries whose block
                    // name is already present, then drops groups left empty.
                    int i = 0;
                    while (i < imported.Items.Count)
                    {
                        ListItem li = imported.Items[i];
                        int j = 0;
                        while (j < li.ListItems.Count)
                        {
                            ApplicationListItem appLi = li.ListItems[j];
                            string foundStr = blocknames.Where(b => b.ToLower() == appLi.BlockName.ToLower()).FirstOrDefault();
                            if (foundStr != null)
                            {
                                li.ListItems.Remove(appLi);
                            }
                            else
                            {
                                j++;
                            }
                        }
                        if (li.ListItems.Count() == 0)
                        {
                            imported.Items.Remove(li);
                        } else
                        {
                            i++;
                        }
                    }

                    // Each remaining entry goes through LoadItem with its group's Title, so the
                    // merged entries keep their imported grouping.
                    foreach (ListItem li in imported.Items)
                    {
                        foreach (ApplicationListItem appLi in li.ListItems)
                        {
                            mvm.LoadItem(appLi.BlockName, appLi.Macro, appLi.iconstring, appLi.Name, li.Title);
                        }
                    }
                    // Refreshes the bindings so the merged entries appear.
                    this.DataContext = null;
                    this.DataContext = mvm;
                }
            }
        }
    }
}

/*
 * Loads component size lists when AutoCAD loads the extension and writes them back on unload,
 * using a folder read from the config of a sibling assembly. The C3D command, or any of the
 * size-adding LISP functions, builds a palette set with four TypeViewerForm panels, and the LISP
 * functions push string lists into those panels. While the LISP symbol IsELCableActive is nonzero,
 * newly appended lines and polylines are collected in a hashtable. When LINE or PLINE ends or is
 * cancelled, each collected entity gets three values through a LISP function, and then the flag is
 * reset to 0. A point monitor passes the object-snapped cursor point to LISP only while certain
 * LISP commands run, identified by the first line that LispWillStart records.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;
using System.Windows.Documents;
using System.Xml;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using System.Linq;

using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using AcadExtensions;

namespace DalbeLor
{
    /// <summary>
    /// Implements IExtensionApplication, so AutoCAD calls Initialize when the assembly loads and
    /// Terminate when it unloads. Everything in this class that touches a drawing assumes it is
    /// running inside AutoCAD.
    /// </summary>
    public class Commands : IExtensionApplication
    {

        // G L O B A L   V A R I A B L E S

        static Autodesk.AutoCAD.Windows.PaletteSet m_PalSet;

        /// <summary>
        /// Set to true by AttachXData while it works and back to false when it finishes. No other
        /// method shown here reads or writes it.
        /// </summary>
        bool modification_inprogress;
        /// <summary>
        /// Follows the same pattern as modification_inprogress: raised at the start of AttachXData
        /// and cleared in the reset steps.
        /// </summary>
        bool add_inprogress;
        /// <summary>
        /// The editor last assigned by a handler: the active document's editor in Initialize and
        /// the database handlers, or a new document's editor in DocumentCreated. Terminate detaches
        /// the point monitor from whichever editor this holds at that time.
        /// </summary>
        Autodesk.AutoCAD.EditorInput.Editor ed;
        /// <summary>
        /// Maps ObjectId to the collected DBObject. Keying by id means repeated events for one
        /// object leave a single entry. It is created lazily and replaced with an empty table after
        /// every AttachXData run.
        /// </summary>
        System.Collections.Hashtable ht;

        /// <summary>
        /// First line of the most recent LISP expression, stored by LispWillStart. It is empty
        /// after Initialize and keeps its value until the next LISP expression starts.
        /// </summary>
        string currentLispFirstLine;
        /// <summary>
        /// Last object-snapped point that passed the point monitor's command filter.
        /// </summary>
        Point3d pointFromMonitor;

        /// <summary>
        /// The four panel forms stay null until ViewType(bool) fills an empty palette set. Both the
        /// activation handler and the LISP functions test them for null.
        /// </summary>
        TypeViewerForm LadderPalette;
        TypeViewerForm RannaPalette;
        TypeViewerForm PipePalette;
        TypeViewerForm ElcomponentsPalette;

        /// <summary>
        /// These static fields hold the latest options and result seen by the prompt handlers that
        /// addblock attaches for the duration of its GetEntity call.
        /// </summary>
        static PromptEntityOptions useThisEntityOption;
        static PromptEntityResult useThisEntityResult;

        /// <summary>
        /// Every construction creates a new palette set and stores it in the static field, so
        /// m_PalSet always refers to the set made by the latest instance.
        /// </summary>
        public Commands()
        {

            m_PalSet = new Autodesk.AutoCAD.Windows.PaletteSet("IxdeRo 3D");

            // Activation is the hook that reloads a panel's content, so each time a palette is
            // brought forward its form is refreshed.
            m_PalSet.PaletteActivated += new Autodesk.AutoCAD.Windows.PaletteActivatedEventHandler(M_PalSet_PaletteActivated);
        }

        /// <summary>
        /// Lower-cases the activated palette's name and compares it to the four names ViewType
        /// gives the palettes. For example, "ELdetaljer" becomes "eldetaljer", which selects
        /// ElcomponentsPalette. The null checks cover activations that arrive before the forms
        /// exist.
        /// </summary>
        private void M_PalSet_PaletteActivated(object sender, Autodesk.AutoCAD.Windows.PaletteActivatedEventArgs e)
        {
            if (e.Activated.Name.ToLower() == "stege")
            {
                if (LadderPalette != null)
                    LadderPalette.TypeViewerForm_Load();
            }
            else if (e.Activated.Name.ToLower() == "ränna")
            {
                if (RannaPalette != null)
                    RannaPalette.TypeViewerForm_Load();
            }
            else if (e.Activated.Name.ToLower() == "eldetaljer")
            {
                if (ElcomponentsPalette != null)
                    ElcomponentsPalette.TypeViewerForm_Load();
            }
            else if (e.Activated.Name.ToLower() == "rör")
            {
                if (PipePalette != null)
                    PipePalette.TypeViewerForm_Load();
            }
        }
        /// <summary>
        /// When this instance is finalized, disposes each form that exists and nulls its field.
        /// Forms that were never created are skipped.
        /// </summary>
        ~Commands()
        {
            if (LadderPalette != null)
            {
                LadderPalette.Dispose();
                LadderPalette = null;
            }

            if (RannaPalette != null)
            {
                RannaPalette.Dispose();
                RannaPalette = null;
            }

            if (PipePalette != null)
            {
                PipePalette.Dispose();
                PipePalette = null;
            }

            if (ElcomponentsPalette != null)
            {
                ElcomponentsPalette.Dispose();
                ElcomponentsPalette = null;
            }
        }

        /// <summary>
        /// Works like the append handler but keeps only Polyline objects. The early returns make
        /// collection depend on the LISP flag IsELCableActive: a missing symbol (null) or a value
        /// of 0 stops here, and any other value lets the object through.
        /// </summary>
        void acDB_ObjectModified(object sender, ObjectEventArgs e)
        {
            ed = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
            object obj1 = ed.Document.GetLispSymbol("IsELCableActive");
            if (obj1 == null)
            {
                return;
            }
            // The symbol's value is converted to a 16-bit integer, which matches the (Int16)0 that
            // AttachXData writes back.
            Int16 active = Convert.ToInt16(obj1);
            if (active == 0)
            {
                return;
            }
            try
            {
                Polyline pline = e.DBObject as Polyline;
                if (pline != null)
                {
                    if (ht == null)
                    {
                        ht = new Hashtable();
                    }
                    // Storing the object under its id replaces an earlier entry for the same
                    // polyline rather than adding a second one.
                    ht[e.DBObject.ObjectId] = e.DBObject;
                    return;

                }
            }
            catch (System.Exception eall)
            {
                ed.WriteMessage(Environment.NewLine + eall.Message + " " + eall.StackTrace);

            }
        }

        /// <summary>
        /// Attached to each newly created document's database by DocumentCreated. It uses the same
        /// flag gate as the modified handler, but it keeps both Line and Polyline objects so that
        /// AttachXData can process them later.
        /// </summary>
        void acDB_ObjectAppended(object sender, ObjectEventArgs e)
        {
            ed = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
            object obj1 = ed.Document.GetLispSymbol("IsELCableActive");
            if (obj1 == null)
            {
                return;
            }
            Int16 active = Convert.ToInt16(obj1);
            if (active == 0)
            {
                return;
            }
            try
            {
                // Polyline here is the lightweight polyline class. Polyline2d and Polyline3d
                // objects do not match this test and are not collected.
                if (e.DBObject as Autodesk.AutoCAD.DatabaseServices.Line != null || e.DBObject as Autodesk.AutoCAD.DatabaseServices.Polyline != null)
                {
                    if (ht == null)
                    {
                        ht = new Hashtable();
                    }
                    ht[e.DBObject.ObjectId] = e.DBObject;
                    return;

                }
            }
            catch (System.Exception eall)
            {
                ed.WriteMessage(Environment.NewLine + eall.Message + " " + eall.StackTrace);
            }
        }
        
        /// <summary>
        /// Runs once on load. It hooks LispWillStart on the active document, DocumentCreated for
        /// documents opened later, and the point monitor on the current editor, then loads the size
        /// lists. Only documents created afterwards get the ObjectAppended, CommandEnded and
        /// CommandCancelled handlers, because those are attached in DocumentCreated.
        /// </summary>
        public void Initialize()
        {
            currentLispFirstLine = String.Empty;
            Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.LispWillStart += new LispWillStartEventHandler(MdiActiveDocument_LispWillStart);
            Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.DocumentCreated += new DocumentCollectionEventHandler(DocumentManager_DocumentCreated);

            //get current doc's editor

            ed = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
            ed.PointMonitor += new Autodesk.AutoCAD.EditorInput.PointMonitorEventHandler(Ed_PointMonitor);

            System.IO.FileInfo assemblyCodeBase = new System.IO.FileInfo(Assembly.GetExecutingAssembly().Location);
            // The settings are read from the sibling ixderoelui.dll config. The path is built by
            // replacing this assembly's file name, so it depends on that file being named
            // eiutility.dll.
            Configuration config = ConfigurationManager.OpenExeConfiguration(assemblyCodeBase.FullName.Replace("eiutility.dll", "ixderoelui.dll"));

            // The folder comes from the appSettings key configPath. If the key is missing, the
            // indexer gives null and reading Value throws, which stops Initialize before any list
            // is loaded.
            iutility.GblVal.AppPath = config.AppSettings.Settings["configPath"].Value;
            // The backslash is added here, so configPath is expected to have no trailing
            // separator.
            iutility.GblVal.configFilename = iutility.GblVal.AppPath + "\\caddirektelui.config";

            // initialize the global lists which hold the size params
            iutility.GblVal.listsizes2d = new List<iutility.ComponentItem>();
            // The four ladder and ranna lists get empty defaults so that Terminate can project
            // them even when the XML has no matching entry. The box, cylinder, hole and pipe lists
            // get no default here; they are set only when components.xml contains their type.
            iutility.GblVal.listsizes3d = new List<iutility.ComponentItem>();
            iutility.GblVal.listsizesranna2d = new List<iutility.ComponentItem>();
            iutility.GblVal.listsizesranna3d = new List<iutility.ComponentItem>();

            // A null result from DeserialiseObject is treated as "no file content" and replaced by
            // an empty list, as is a null Components list below.
            iutility.GblVal.Globalcomponents = iutility.GblVal.DeserialiseObject<iutility.Component3DList>(iutility.GblVal.AppPath + "\\components.xml");
            if (iutility.GblVal.Globalcomponents == null)
            {
                iutility.GblVal.Globalcomponents = new iutility.Component3DList();
            }

            if (iutility.GblVal.Globalcomponents.Components == null)
            {
                iutility.GblVal.Globalcomponents.Components = new List<iutility.Component3D>();
            }

            // initialize the global list for size and drawmode 
            foreach (iutility.Component3D component in iutility.GblVal.Globalcomponents.Components)
            {
                // Null entries in the deserialised list are skipped rather than failing the loop.
                if (component == null)
                    continue;

                // ComponentType, and for the stege and ranna types also Drawmode, choose the
                // target list, with exact case-sensitive comparison. For example, an entry of type
                // "stege", mode "2d" and List ["100","200"] yields listsizes2d with two items,
                // each with DrawMode "2d". A later entry of the same type and mode replaces the
                // earlier list, and an entry with an unknown type or mode is ignored.
                if (component.ComponentType == "stege")
                {

                    if (component.Drawmode == "2d")
                    {
                        // create all ladder sizes
                        iutility.GblVal.listsizes2d = component.List.Select(v => new iutility.ComponentItem { ItemString = v, DrawMode = component.Drawmode }).ToList();
                    }
                    else if (component.Drawmode == "3d")
                    {
                        // initialize the 3rd list which contains only _3D componenets
                        iutility.GblVal.listsizes3d = component.List.Select(v => new iutility.ComponentItem { ItemString = v, DrawMode = component.Drawmode }).ToList();
                    }
                }
                else if (component.ComponentType == "ranna")
                {
                    if (component.Drawmode == "2d")
                    {
                        iutility.GblVal.listsizesranna2d = component.List.Select(v => new iutility.ComponentItem { ItemString = v, DrawMode = component.Drawmode }).ToList();
                    }
                    else if (component.Drawmode == "3d")
                    {
                        // initialize the 3rd list which contains only _3D componenets
                        iutility.GblVal.listsizesranna3d = component.List.Select(v => new iutility.ComponentItem { ItemString = v, DrawMode = component.Drawmode }).ToList();
                    }
                }
                else if (component.ComponentType == "c3dbox")
                {
                    // The c3d types ignore Drawmode when choosing a list, but each item still
                    // copies the entry's Drawmode.
                    iutility.GblVal.listsizesbox3d = component.List.Select(v => new iutility.ComponentItem { ItemString = v, DrawMode = component.Drawmode }).ToList();
                }
                else if (component.ComponentType == "c3dcyl")
                {
                    iutility.GblVal.listsizescyl3d = component.List.Select(v => new iutility.ComponentItem { ItemString = v, DrawMode = component.Drawmode }).ToList();
                }
                else if (component.ComponentType == "c3dboxhole")
                {
                    iutility.GblVal.listsizesbox3df = component.List.Select(v => new iutility.ComponentItem { ItemString = v, DrawMode = component.Drawmode }).ToList();
                }
                else if (component.ComponentType == "c3dcylhole")
                {
                    iutility.GblVal.listsizescyl3df = component.List.Select(v => new iutility.ComponentItem { ItemString = v, DrawMode = component.Drawmode }).ToList();
                }
                else if (component.ComponentType == "c3dpipe")
                {
                    iutility.GblVal.listsizespipe3d = component.List.Select(v => new iutility.ComponentItem { ItemString = v, DrawMode = component.Drawmode }).ToList();
                }
            }
        }

        /// <summary>
        /// Wires each newly created document: LISP start tracking, the point monitor,
        /// appended-object collection on its database, and the command end and cancel hooks that
        /// trigger AttachXData. It also moves ed to the new document's editor.
        /// </summary>
        private void DocumentManager_DocumentCreated(object sender, DocumentCollectionEventArgs e)
        {
            e.Document.LispWillStart += new LispWillStartEventHandler(MdiActiveDocument_LispWillStart);
            ed = e.Document.Editor;

            ed.PointMonitor += new Autodesk.AutoCAD.EditorInput.PointMonitorEventHandler(Ed_PointMonitor);

            Database acCurDb = e.Document.Database;
            acCurDb.ObjectAppended += new ObjectEventHandler(acDB_ObjectAppended);

            e.Document.CommandEnded += new CommandEventHandler(Document_CommandEnded);
            e.Document.CommandCancelled += new CommandEventHandler(Document_CommandCancelled);
        }

        /// <summary>
        /// Cancelling LINE or PLINE is handled like ending it, so segments drawn before the cancel
        /// still get their data. GlobalCommandName is the non-localized command name, so the
        /// comparison does not depend on the UI language.
        /// </summary>
        void Document_CommandCancelled(object sender, CommandEventArgs e)
        {
            if (e.GlobalCommandName == "LINE" ||
                e.GlobalCommandName == "PLINE")
            {
                AttachXData();
            }
        }

        void Document_CommandEnded(object sender, CommandEventArgs e)
        {
            if (e.GlobalCommandName == "LINE" ||
                e.GlobalCommandName == "PLINE")
            {
                AttachXData();
            }
        }

        /// <summary>
        /// Clears the LISP flag first. With the flag at 0, the append handler returns early, so ht
        /// is not changed while the loop below enumerates it. For each collected Line or Polyline,
        /// it calls the LISP function c:xdata_call_from_csharp three times with the entity id, the
        /// text ELCable and one value string.
        /// </summary>
        void AttachXData()
        {
            Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.SetLispSymbol("IsELCableActive", (Int16)0);

            add_inprogress = true;
            modification_inprogress = true;
            try
            {
                if (ht == null)
                {
                    ht = new Hashtable();
                }
                foreach (DictionaryEntry de in ht)
                {
                    // Only Line and Polyline values are processed. The modified handler stores
                    // only polylines and the append handler only these two types, so every stored
                    // entry passes.
                    if (de.Value as Autodesk.AutoCAD.DatabaseServices.Line != null || de.Value as Autodesk.AutoCAD.DatabaseServices.Polyline != null)
                    {
                        Entity ent = null;
                        string[] listToAdd = new string[] { };
                        if (de.Value as Autodesk.AutoCAD.DatabaseServices.Line != null)
                        {
                            ent = (de.Value as Autodesk.AutoCAD.DatabaseServices.Line);
                            // For a line on layer E1 with length 12.3456, the three strings are
                            // "SYSTEM:E1", "CABLE_LENGTH:12.35" and "EXTENDED_CABLE_LENGTH:0". The
                            // format uses the current culture, so with a comma decimal separator
                            // the length reads 12,35.
                            listToAdd = new string[] { "SYSTEM:" + ent.Layer, "CABLE_LENGTH:" + string.Format("{0:0.00}", (de.Value as Autodesk.AutoCAD.DatabaseServices.Line).Length), "EXTENDED_CABLE_LENGTH:0" };
                        }
                        else if (de.Value as Autodesk.AutoCAD.DatabaseServices.Polyline != null)
                        {
                            ent = (de.Value as Autodesk.AutoCAD.DatabaseServices.Polyline);
                            listToAdd = new string[] { "SYSTEM:" + ent.Layer, "CABLE_LENGTH:" + string.Format("{0:0.00}", (de.Value as Autodesk.AutoCAD.DatabaseServices.Polyline).Length), "EXTENDED_CABLE_LENGTH:0" };
                        }
                        // Application.Invoke takes the LISP function name as the first text item,
                        // followed by its arguments: here the entity id, the group name and one
                        // value.
                        ResultBuffer rbfargs = new ResultBuffer();
                        rbfargs.Add(new TypedValue((int)LispDataType.Text, "c:xdata_call_from_csharp"));
                        rbfargs.Add(new TypedValue((int)LispDataType.ObjectId, ent.ObjectId));
                        rbfargs.Add(new TypedValue((int)LispDataType.Text, "ELCable"));
                        rbfargs.Add(new TypedValue((int)LispDataType.Text, listToAdd[0]));
                        Autodesk.AutoCAD.ApplicationServices.Core.Application.Invoke(rbfargs);

                        // Each value goes in a separate call with a new buffer, so the LISP
                        // function always receives exactly one value string.
                        rbfargs = new ResultBuffer();
                        rbfargs.Add(new TypedValue((int)LispDataType.Text, "c:xdata_call_from_csharp"));
                        rbfargs.Add(new TypedValue((int)LispDataType.ObjectId, ent.ObjectId));
                        rbfargs.Add(new TypedValue((int)LispDataType.Text, "ELCable"));
                        rbfargs.Add(new TypedValue((int)LispDataType.Text, listToAdd[1]));
                        Autodesk.AutoCAD.ApplicationServices.Core.Application.Invoke(rbfargs);

                        rbfargs = new ResultBuffer();
                        rbfargs.Add(new TypedValue((int)LispDataType.Text, "c:xdata_call_from_csharp"));
                        rbfargs.Add(new TypedValue((int)LispDataType.ObjectId, ent.ObjectId));
                        rbfargs.Add(new TypedValue((int)LispDataType.Text, "ELCable"));
                        rbfargs.Add(new TypedValue((int)LispDataType.Text, listToAdd[2]));
                        Autodesk.AutoCAD.ApplicationServices.Core.Application.Invoke(rbfargs);

                    }
                }
                // After a complete pass, the flags drop and the table is emptied, so the next LINE
                // or PLINE starts with no leftovers.
                add_inprogress = false;
                modification_inprogress = false;
                ht = new Hashtable();
                add_inprogress = false;
            }
            catch (System.Exception EALL)
            {
                ed.WriteMessage(Environment.NewLine + EALL.Message + " " + EALL.StackTrace);
            }
            // Repeated after the try so that an exception partway through the loop still clears
            // the flags and the table. Entities not yet reached in that pass are dropped and get
            // no values.
            add_inprogress = false;
            modification_inprogress = false;
            ht = new Hashtable();
        }

        /// <summary>
        /// Records the expression text so the point monitor can tell which LISP command is running.
        /// </summary>
        void MdiActiveDocument_LispWillStart(object sender, LispWillStartEventArgs e)
        {
            currentLispFirstLine = e.FirstLine;
        }


        /// <summary>
        /// Publishes the computed point to LISP only when the cursor has picked entities, the point
        /// came from an object snap, and the running LISP expression is one of the listed commands.
        /// Each failed test returns without changing pointFromMonitor.
        /// </summary>
        void Ed_PointMonitor(object sender, Autodesk.AutoCAD.EditorInput.PointMonitorEventArgs e)
        {
            FullSubentityPath[] picked = e.Context.GetPickedEntities();
            if (picked.Length == 0)
            {
                return;
            }
            // History is a bit set, so masking with ObjectSnapped tests that one flag whatever
            // other bits are set.
            if ((e.Context.History & PointHistoryBits.ObjectSnapped) == PointHistoryBits.ObjectSnapped)
            {
                if (String.IsNullOrEmpty(currentLispFirstLine))
                {
                    return;
                }

                // The comparison is case-insensitive. A plain command must match exactly, while an
                // _arg command must start with its name followed by a space. For example,
                // "(C:EL_STEGE_CENTER_ARG 200)" passes, but "(c:el_stege_center_arg)" without
                // arguments does not.
                if (!(
                    currentLispFirstLine.ToLower() == "(c:el_stege_center)" ||
                    currentLispFirstLine.ToLower() == "(c:el_stege_vanster)" ||
                    currentLispFirstLine.ToLower() == "(c:el_stege_hoger)" ||
                    currentLispFirstLine.ToLower() == "(c:el_ranna_center)" ||
                    currentLispFirstLine.ToLower() == "(c:el_ranna_vanster)" ||
                    currentLispFirstLine.ToLower() == "(c:el_ranna_hoger)" ||
                    currentLispFirstLine.ToLower().StartsWith("(c:el_stege_center_arg ") ||
                    currentLispFirstLine.ToLower().StartsWith("(c:el_stege_vanster_arg ") ||
                    currentLispFirstLine.ToLower().StartsWith("(c:el_stege_hoger_arg ") ||
                    currentLispFirstLine.ToLower().StartsWith("(c:el_ranna_center_arg ") ||
                    currentLispFirstLine.ToLower().StartsWith("(c:el_ranna_vanster_arg ") ||
                    currentLispFirstLine.ToLower().StartsWith("(c:el_ranna_hoger_arg ")
                    ))
                {
                    return;
                }

                // set hovering point

                pointFromMonitor = e.Context.ComputedPoint;

                // The point travels to LISP as a one-element buffer holding a 3D point, stored
                // under the symbol name pointFromMonitor.
                ResultBuffer rbfargs = new ResultBuffer();
                rbfargs.Add(new TypedValue((int)LispDataType.Point3d, pointFromMonitor));
                AcadExtensions.LispExtensions.SetLispSym("pointFromMonitor", rbfargs);
            }

        }

        // function to detach the eventhandler from the editor
        public void Terminate()
        {
            //serialise the global config sizes
            iutility.GblVal.Globalcomponents = new iutility.Component3DList();
            // Rebuilds the component list from the in-memory lists in a fixed order: stege 2d,
            // stege 3d, ranna 2d, ranna 3d, then the five c3d types, nine entries in total. Only
            // each item's ItemString is kept. The c3d entries are always written with Drawmode
            // "3d", and loaded entries of any other type are not carried over.
            iutility.GblVal.Globalcomponents.Components = new List<iutility.Component3D>();

            iutility.Component3D component2d = new iutility.Component3D();
            component2d.ComponentType = "stege";
            component2d.Drawmode = "2d";
            component2d.List = iutility.GblVal.listsizes2d.Select(v => v.ItemString).ToList();
            iutility.GblVal.Globalcomponents.Components.Add(component2d);


            iutility.Component3D component3d = new iutility.Component3D();
            component3d.ComponentType = "stege";
            component3d.Drawmode = "3d";
            component3d.List = iutility.GblVal.listsizes3d.Select(v => v.ItemString).ToList();
            iutility.GblVal.Globalcomponents.Components.Add(component3d);

            component2d = new iutility.Component3D();
            component2d.ComponentType = "ranna";
            component2d.Drawmode = "2d";
            component2d.List = iutility.GblVal.listsizesranna2d.Select(v => v.ItemString).ToList();
            iutility.GblVal.Globalcomponents.Components.Add(component2d);


            component3d = new iutility.Component3D();
            component3d.ComponentType = "ranna";
            component3d.Drawmode = "3d";
            component3d.List = iutility.GblVal.listsizesranna3d.Select(v => v.ItemString).ToList();
            iutility.GblVal.Globalcomponents.Components.Add(component3d);

            component3d = new iutility.Component3D();
            component3d.ComponentType = "c3dbox";
            component3d.Drawmode = "3d";
            component3d.List = iutility.GblVal.listsizesbox3d.Select(v => v.ItemString).ToList();
            iutility.GblVal.Globalcomponents.Components.Add(component3d);

            component3d = new iutility.Component3D();
            component3d.ComponentType = "c3dcyl";
            component3d.Drawmode = "3d";
            component3d.List = iutility.GblVal.listsizescyl3d.Select(v => v.ItemString).ToList();
            iutility.GblVal.Globalcomponents.Components.Add(component3d);


            component3d = new iutility.Component3D();
            component3d.ComponentType = "c3dboxhole";
            component3d.Drawmode = "3d";
            component3d.List = iutility.GblVal.listsizesbox3df.Select(v => v.ItemString).ToList();
            iutility.GblVal.Globalcomponents.Components.Add(component3d);

            component3d = new iutility.Component3D();
            component3d.ComponentType = "c3dcylhole";
            component3d.Drawmode = "3d";
            component3d.List = iutility.GblVal.listsizescyl3df.Select(v => v.ItemString).ToList();
            iutility.GblVal.Globalcomponents.Components.Add(component3d);

            component3d = new iutility.Component3D();
            component3d.ComponentType = "c3dpipe";
            component3d.Drawmode = "3d";
            component3d.List = iutility.GblVal.listsizespipe3d.Select(v => v.ItemString).ToList();
            iutility.GblVal.Globalcomponents.Components.Add(component3d);

            // Overwrites the same components.xml that Initialize read.
            iutility.GblVal.SerialiseObject<iutility.Component3DList>(iutility.GblVal.Globalcomponents, iutility.GblVal.AppPath + "\\components.xml");

            // Removing a new delegate works because delegate removal matches by target and method.
            // Only the editor currently held in ed is detached.
            ed.PointMonitor -= new Autodesk.AutoCAD.EditorInput.PointMonitorEventHandler(Ed_PointMonitor);

        }

        /// <summary>
        /// Shows the palette set, building it first if it is empty.
        /// </summary>
        [CommandMethod("C3D")]
        public void ViewType()
        {
            ViewType(true);
        }

        /// <summary>
        /// Builds the four palettes only when the set holds none, so repeated calls reuse them. The
        /// fourth form's title is "EL detaljer", but its palette name is "ELdetaljer", which is the
        /// name the activation handler matches once lower-cased. Passing false creates the forms
        /// without showing the set.
        /// </summary>
        public void ViewType(bool visible)
        {
            if (m_PalSet.Cast<Autodesk.AutoCAD.Windows.Palette>().ToArray().Length == 0)
            {
                LadderPalette = new TypeViewerForm("Stege");
                m_PalSet.Add("Stege", LadderPalette);

                RannaPalette = new TypeViewerForm("Ränna");
                m_PalSet.Add("Ränna", RannaPalette);

                PipePalette = new TypeViewerForm("Rör");
                m_PalSet.Add("Rör", PipePalette);

                ElcomponentsPalette = new TypeViewerForm("EL detaljer");
                m_PalSet.Add("ELdetaljer", ElcomponentsPalette);
                // Runs after all four palettes are added, because it activates them by index 0 to
                // 3.
                LoadItems();
            }

            m_PalSet.Visible = visible;
            m_PalSet.Dock = Autodesk.AutoCAD.Windows.DockSides.Left;

        }

        /// <summary>
        /// Asks for a block reference, then looks up its name in Toolbars.xml to find the first
        /// ToolbarItem whose BlockName matches and the first Macro whose Key matches, both
        /// case-insensitively. It then hands the item's attributes, the macro text and the parent
        /// element's caption to the Detaljer panel. If no ToolbarItem matches, it shows a message
        /// instead.
        /// </summary>
        [LispFunction("c:addBlock")]
        public void addblock(ResultBuffer rbfArgs)
        {
            Autodesk.AutoCAD.EditorInput.Editor ed = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;

            PromptEntityOptions entoptions = new PromptEntityOptions(Environment.NewLine + "Select block reference from the drawing");
            entoptions.Message = Environment.NewLine + "Select block reference from the drawing";
            PromptEntityResult retres = null;

            // The handlers are attached only for this prompt and removed afterwards, so the static
            // option and result fields capture this GetEntity call.
            ed.PromptingForEntity += new PromptEntityOptionsEventHandler(handle_promptEntityOptions);
            ed.PromptedForEntity += new PromptEntityResultEventHandler(handle_promptEntityResult);

            try
            {
                entoptions.SetRejectMessage("Select block reference from the drawing");
                // Passing true requires an exact class match, so objects of classes derived from
                // BlockReference, such as MInsertBlock, are rejected along with everything else.
                entoptions.AddAllowedClass(typeof(BlockReference), true);

                retres = ed.GetEntity(entoptions);
            }
            catch (Autodesk.AutoCAD.Runtime.Exception ex)
            {
                ed.WriteMessage(ex.Message + " " + ex.StackTrace);
                ed.WriteMessage("You did not select a valid entity");
                ed.PromptingForEntity -= new PromptEntityOptionsEventHandler(handle_promptEntityOptions);
                ed.PromptedForEntity -= new PromptEntityResultEventHandler(handle_promptEntityResult);
            }

            ed.PromptingForEntity -= new PromptEntityOptionsEventHandler(handle_promptEntityOptions);
            ed.PromptedForEntity -= new PromptEntityResultEventHandler(handle_promptEntityResult);

            // Only a selection that was made (OK) goes on to open the selected id; a failed
            // prompt leaves retres null.
            if (retres != null && retres.Status == PromptStatus.OK)
            {
                ObjectId id = retres.ObjectId;

                Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
                Autodesk.AutoCAD.DatabaseServices.TransactionManager tm = db.TransactionManager;

                using (Transaction myT = tm.StartTransaction())
                {
                    // Get the first entity in selection
                    BlockReference oEnt = (BlockReference)tm.GetObject(id, OpenMode.ForRead, true);

                    String blkName = oEnt.Name;

                    XmlDocument doc = new XmlDocument();
                    // The file is read from AppPath on every call, so edits to Toolbars.xml take
                    // effect without a reload.
                    doc.Load(iutility.GblVal.AppPath + "/Toolbars.xml");

                    XmlNodeList tbItems = doc.GetElementsByTagName("ToolbarItem");
                    XmlNode eachItem = null;
                    foreach (XmlNode n in tbItems)
                    {
                        if (blkName.ToLower() == n.Attributes["BlockName"].InnerXml.ToLower())
                        {
                            eachItem = n;
                            break;
                        }
                    }

                    XmlNodeList macItems = doc.GetElementsByTagName("Macro");
                    XmlNode eachMacro = null;
                    foreach (XmlNode n in macItems)
                    {
                        if (blkName.ToLower() == n.Attributes["Key"].InnerXml.ToLower())
                        {
                            eachMacro = n;
                            break;
                        }
                    }

                    if(eachItem != null)
                    {
                        string iconPath = eachItem.Attributes["Icon"].InnerXml;
                        string caption = eachItem.Attributes["Caption"].InnerXml;
                        string itemPath = eachItem.Attributes["BlockName"].InnerXml;

                        // The caption of the element enclosing the matched ToolbarItem is passed
                        // on as the toolbar caption.
                        string displayText = eachItem.ParentNode.Attributes["Caption"].InnerXml;

                        LoadDetaljer(itemPath, eachMacro.InnerText, iconPath, caption, displayText);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Block details not found");
                    }

                    // Nothing is changed in the database, so committing only closes the read
                    // transaction.
                    myT.Commit();
                }
            }
        }

        /// <summary>
        /// Hands a picked block's entry on to the Detaljer panel. The call stands in a method of its
        /// own because it names the WPF panel, so that only this call fails where WPF can't load.
        /// </summary>
        static void LoadDetaljer(string blockName, string macro, string icon, string caption, string toolbarCaption)
        {
            ((ExpanderExample.MainWindowViewModel)iutility.UserControlDetaljer.getInstance().DataContext).LoadItem(blockName, macro, icon, caption, toolbarCaption);
        }

        /// <summary>
        /// Keeps the options of the latest entity prompt raised while addblock is subscribed.
        /// </summary>
        static void handle_promptEntityOptions(object sender, PromptEntityOptionsEventArgs e)
        {
            useThisEntityOption = e.Options;
        }
        /// <summary>
        /// Keeps the result of the latest entity prompt raised while addblock is subscribed.
        /// </summary>
        static void handle_promptEntityResult(object sender, PromptEntityResultEventArgs e)
        {
            useThisEntityResult = e.Result;
        }


        /// <summary>
        /// Activates palettes 0 to 3 in the order they were added (Stege, Ränna, Rör, ELdetaljer),
        /// so each has been active once, then returns to the first one.
        /// </summary>
        void LoadItems()
        {
            m_PalSet.Activate(0);
            m_PalSet.Activate(1);
            m_PalSet.Activate(2);
            m_PalSet.Activate(3);

            m_PalSet.Activate(0);
        }

        /// <summary>
        /// LISP function addLadderSize. It flattens its arguments into a list of strings: list
        /// brackets are skipped, text items are kept and other types are dropped. For example,
        /// (addLadderSize '("100" 5 "200")) yields ["100","200"]. If the forms do not exist yet, it
        /// builds the palette set hidden, then adds the items to the ladder form and reloads it.
        /// </summary>
        [LispFunction("addLadderSize")]
        public void ViewType(ResultBuffer rbfArgs)
        {
            List<string> list = new List<string>();

            TypedValue[] argsarray = rbfArgs.AsArray();

            foreach (TypedValue arg in argsarray)
            {
                if (arg.TypeCode == (int)LispDataType.ListBegin)
                {
                    continue;
                }
                else if (arg.TypeCode == (int)LispDataType.ListEnd)
                {
                    continue;
                }
                else if (arg.TypeCode == (int)LispDataType.Text)
                {
                    list.Add((string)arg.Value);
                }
            }

            if(LadderPalette == null)
            {
                ViewType(false);
            }

            LadderPalette.AddItemsLv(list);
            LadderPalette.TypeViewerForm_Load();
        }

        /// <summary>
        /// Same flattening as addLadderSize, but the strings go to the Ränna form.
        /// </summary>
        [LispFunction("addLadderSizeRanna")]
        public void ViewTypeRanna(ResultBuffer rbfArgs)
        {
            List<string> list = new List<string>();

            TypedValue[] argsarray = rbfArgs.AsArray();

            foreach (TypedValue arg in argsarray)
            {
                if (arg.TypeCode == (int)LispDataType.ListBegin)
                {
                    continue;
                }
                else if (arg.TypeCode == (int)LispDataType.ListEnd)
                {
                    continue;
                }
                else if (arg.TypeCode == (int)LispDataType.Text)
                {
                    list.Add((string)arg.Value);
                }
            }

            if (RannaPalette == null)
            {
                ViewType(false);
            }

            RannaPalette.AddItemsLv(list);
            RannaPalette.TypeViewerForm_Load();
        }

        /// <summary>
        /// Same flattening, but the strings go to the ELdetaljer form through AddItemsLvBox. The
        /// four element-size functions then each select a fixed listComponents entry: 0 for
        /// addBoxSizef, 1 for addCylSizef, 2 for this one and 3 for addCylSize.
        /// </summary>
        [LispFunction("addBoxSize")]
        public void ViewTypeBox(ResultBuffer rbfArgs)
        {
            List<string> list = new List<string>();

            TypedValue[] argsarray = rbfArgs.AsArray();

            foreach (TypedValue arg in argsarray)
            {
                if (arg.TypeCode == (int)LispDataType.ListBegin)
                {
                    continue;
                }
                else if (arg.TypeCode == (int)LispDataType.ListEnd)
                {
                    continue;
                }
                else if (arg.TypeCode == (int)LispDataType.Text)
                {
                    list.Add((string)arg.Value);
                }
            }

            if (ElcomponentsPalette == null)
            {
                ViewType(false);
            }

            ElcomponentsPalette.AddItemsLvBox(list);
            ElcomponentsPalette.TypeViewerForm_Load();
            // The selection is set after the reload.
            ElcomponentsPalette.listComponents.SelectedIndex = 2;
        }

        /// <summary>
        /// Same pattern as addBoxSize, using AddItemsLvCyl and entry 3.
        /// </summary>
        [LispFunction("addCylSize")]
        public void ViewTypeCyl(ResultBuffer rbfArgs)
        {
            List<string> list = new List<string>();

            TypedValue[] argsarray = rbfArgs.AsArray();

            foreach (TypedValue arg in argsarray)
            {
                if (arg.TypeCode == (int)LispDataType.ListBegin)
                {
                    continue;
                }
                else if (arg.TypeCode == (int)LispDataType.ListEnd)
                {
                    continue;
                }
                else if (arg.TypeCode == (int)LispDataType.Text)
                {
                    list.Add((string)arg.Value);
                }
            }

            if (ElcomponentsPalette == null)
            {
                ViewType(false);
            }

            ElcomponentsPalette.AddItemsLvCyl(list);
            ElcomponentsPalette.TypeViewerForm_Load();
            ElcomponentsPalette.listComponents.SelectedIndex = 3;
        }

        /// <summary>
        /// Same pattern as addBoxSize, using AddItemsLvBoxf and entry 0.
        /// </summary>
        [LispFunction("addBoxSizef")]
        public void ViewTypeBoxf(ResultBuffer rbfArgs)
        {
            List<string> list = new List<string>();

            TypedValue[] argsarray = rbfArgs.AsArray();

            foreach (TypedValue arg in argsarray)
            {
                if (arg.TypeCode == (int)LispDataType.ListBegin)
                {
                    continue;
                }
                else if (arg.TypeCode == (int)LispDataType.ListEnd)
                {
                    continue;
                }
                else if (arg.TypeCode == (int)LispDataType.Text)
                {
                    list.Add((string)arg.Value);
                }
            }

            if (ElcomponentsPalette == null)
            {
                ViewType(false);
            }

            ElcomponentsPalette.AddItemsLvBoxf(list);
            ElcomponentsPalette.TypeViewerForm_Load();
            ElcomponentsPalette.listComponents.SelectedIndex = 0;
        }

        /// <summary>
        /// Same pattern as addBoxSize, using AddItemsLvCylf and entry 1.
        /// </summary>
        [LispFunction("addCylSizef")]
        public void ViewTypeCylf(ResultBuffer rbfArgs)
        {
            List<string> list = new List<string>();

            TypedValue[] argsarray = rbfArgs.AsArray();

            foreach (TypedValue arg in argsarray)
            {
                if (arg.TypeCode == (int)LispDataType.ListBegin)
                {
                    continue;
                }
                else if (arg.TypeCode == (int)LispDataType.ListEnd)
                {
                    continue;
                }
                else if (arg.TypeCode == (int)LispDataType.Text)
                {
                    list.Add((string)arg.Value);
                }
            }

            if (ElcomponentsPalette == null)
            {
                ViewType(false);
            }

            ElcomponentsPalette.AddItemsLvCylf(list);
            ElcomponentsPalette.TypeViewerForm_Load();
            ElcomponentsPalette.listComponents.SelectedIndex = 1;
        }

        /// <summary>
        /// Same flattening, but the strings go to the Rör form through AddItemsLvPipe. No list
        /// entry is selected afterwards.
        /// </summary>
        [LispFunction("addpipeSize")]
        public void ViewTypePipe(ResultBuffer rbfArgs)
        {
            List<string> list = new List<string>();

            TypedValue[] argsarray = rbfArgs.AsArray();

            foreach (TypedValue arg in argsarray)
            {
                if (arg.TypeCode == (int)LispDataType.ListBegin)
                {
                    continue;
                }
                else if (arg.TypeCode == (int)LispDataType.ListEnd)
                {
                    continue;
                }
                else if (arg.TypeCode == (int)LispDataType.Text)
                {
                    list.Add((string)arg.Value);
                }
            }

            if (PipePalette == null)
            {
                ViewType(false);
            }
            
            PipePalette.AddItemsLvPipe(list);
            PipePalette.TypeViewerForm_Load();
        }
    }
}

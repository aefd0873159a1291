using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace iutility
{
    /// <summary>
    /// Values shared by the palettes, the Lisp functions and the Detaljer panel.
    /// </summary>
    public static class GblVal
    {
        public static string AppPath;
        public static string configFilename;

        // The size lists start empty, so that Terminate can write them even when no palette was
        // opened.
        public static List<ComponentItem> listsizes2d = new List<ComponentItem>();
        public static List<ComponentItem> listsizes3d = new List<ComponentItem>();
        public static List<ComponentItem> listsizesranna2d = new List<ComponentItem>();
        public static List<ComponentItem> listsizesranna3d = new List<ComponentItem>();
        public static List<ComponentItem> listsizesbox3d = new List<ComponentItem>();
        public static List<ComponentItem> listsizesbox3df = new List<ComponentItem>();
        public static List<ComponentItem> listsizescyl3d = new List<ComponentItem>();
        public static List<ComponentItem> listsizescyl3df = new List<ComponentItem>();
        public static List<ComponentItem> listsizespipe3d = new List<ComponentItem>();

        public static Component3DList Globalcomponents;

        public static void SerialiseObject<T>(T obj, string path)
        {
            using (var writer = new StreamWriter(path))
            {
                new XmlSerializer(typeof(T)).Serialize(writer, obj);
            }
        }

        /// <summary>
        /// Reads an object written by SerialiseObject; null when the file is missing or is not
        /// such an object.
        /// </summary>
        public static T DeserialiseObject<T>(string path) where T : class
        {
            try
            {
                using (var reader = new StreamReader(path))
                {
                    return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Writes one Component3DList to fileName, with a Component3D for each caption ticked in
        /// the export dialog, built as TypeViewerForm.export builds that caption's component.
        /// </summary>
        public static void Export(string fileName, List<string> captions)
        {
            var export = new Component3DList { Components = new List<Component3D>() };
            foreach (string caption in captions)
            {
                switch (caption.ToLower())
                {
                    case "stege 2d": export.Components.Add(Component(listsizes2d, "2d", "stege")); break;
                    case "stege 3d": export.Components.Add(Component(listsizes3d, "3d", "stege")); break;
                    case "ränna 2d": export.Components.Add(Component(listsizesranna2d, "2d", "ranna")); break;
                    case "ränna 3d": export.Components.Add(Component(listsizesranna3d, "3d", "ranna")); break;
                    case "rektangulär armatur": export.Components.Add(Component(listsizesbox3d, "3d", "c3dbox")); break;
                    case "rund armatur": export.Components.Add(Component(listsizescyl3d, "3d", "c3dcyl")); break;
                    case "rektangulärt hål": export.Components.Add(Component(listsizesbox3df, "3d", "c3dboxhole")); break;
                    case "cirkulärt hål": export.Components.Add(Component(listsizescyl3df, "3d", "c3dcylhole")); break;
                    case "rör": export.Components.Add(Component(listsizespipe3d, "3d", "c3dpipe")); break;
                }
            }
            SerialiseObject(export, fileName);
        }

        static Component3D Component(List<ComponentItem> sizes, string drawmode, string componentType)
        {
            return new Component3D { List = sizes.Select(v => v.ItemString).ToList(), Drawmode = drawmode, ComponentType = componentType };
        }
    }
}

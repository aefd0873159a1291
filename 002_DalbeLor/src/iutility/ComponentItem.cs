using System;
using System.Collections.Generic;

namespace iutility
{
    /// <summary>
    /// One size of a palette. ItemString is the stored record; the other fields are its parts.
    /// </summary>
    public class ComponentItem
    {
        // Each size gets its own Id; a list view row carries it in Tag to find the size again.
        public Guid Id { get; } = Guid.NewGuid();
        public string ItemString { get; set; }
        public string Dimension { get; set; }
        public string Alignment { get; set; }
        public string DrawMode { get; set; }
        public string Position { get; set; }
        public string Beskrivning { get; set; }
        public int SequenceNumber { get; set; }
    }

    /// <summary>The sizes of one kind and draw mode, as components.xml and the export files hold them.</summary>
    public class Component3D
    {
        public string ComponentType { get; set; }
        public string Drawmode { get; set; }
        public List<string> List { get; set; } = new List<string>();
    }

    public class Component3DList
    {
        public List<Component3D> Components { get; set; }
    }
}

namespace ExpanderExample
{
    /// <summary>
    /// One block in a group of the Detaljer panel: its block name, the macro that inserts it, its
    /// icon and its caption. Selected follows the panel's selection.
    /// </summary>
    public class ApplicationListItem
    {
        // The panel's Export and Import write and read items with XmlSerializer.
        public ApplicationListItem()
        {
        }

        /// <summary>
        /// The action captions ("Open", "Update") and their flags are taken as the callers give
        /// them; the panel shows no actions, so they are not kept.
        /// </summary>
        public ApplicationListItem(string blockName, string macro, string icon, string name, string openCaption, string updateCaption, bool canOpen = false, bool canUpdate = false)
        {
            BlockName = blockName;
            Macro = macro;
            iconstring = icon;
            Name = name;
        }

        public string BlockName { get; set; }
        public string Macro { get; set; }
        public string iconstring { get; set; }
        public string Name { get; set; }
        public bool Selected { get; set; }
    }
}

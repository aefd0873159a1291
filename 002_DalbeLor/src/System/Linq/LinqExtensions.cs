namespace System.Linq
{
    public static class LinqExtensions
    {
        public static TSource Set<TSource>(this TSource input, Action<TSource> updater)
        {
            updater(input);
            return input;
        }

        /// <summary>
        /// The size column (sub-item 1) without the " (n)" count that the palettes append to a
        /// repeated size: "300x60 (2)" gives "300x60".
        /// </summary>
        public static string GetSubItemFirst(this System.Windows.Forms.ListViewItem item)
        {
            string size = item.SubItems[1].Text;
            int count = size.LastIndexOf(" (");
            return count >= 0 && size.EndsWith(")") ? size.Substring(0, count) : size;
        }
     }
}

/*
 * Builds the grouped data behind an expander list, where each ListItem is a titled group of
 * ApplicationListItem entries. MainWindowViewModel fills three fixed groups when it is
 * constructed. LoadItem then adds one entry to the group whose title matches, ignoring case, and
 * creates that group if none matches. It ends by assigning a copy of the list to Items, whose
 * setter raises PropertyChanged.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace ExpanderExample
{
    public class ListItem
    {
        /// <summary>
        /// Initialised here so that AddListItem works on every instance, including one made with
        /// the parameterless constructor.
        /// </summary>
        public List<ApplicationListItem> ListItems { get; set; } = new List<ApplicationListItem>();

        // The panel's Export and Import write and read groups with XmlSerializer.
        public ListItem()
        {
        }

        public ListItem(string title)
        {
            Title = title;
        }

        public string Title { get; set; }

        public void AddListItem(ApplicationListItem listItem)
        {
            ListItems.Add(listItem);
        }
    }

    public class MainWindowViewModel : INotifyPropertyChanged
    {
        private List<ListItem> mItems = new List<ListItem>();

        public MainWindowViewModel()
        {
            // The seed groups are added to the existing list directly, so no PropertyChanged is
            // raised during construction.
            LoadItems();
        }

        public event PropertyChangedEventHandler? PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));  
        }

        public void LoadItems()
        {
            ListItem listItem1 = new ListItem("620 Kraft");
            ApplicationListItem item11 = new ApplicationListItem("ED-620-002", "(600_CD \"ED-620-002\" 1 \"E-62020\" \"620\")", "ED620-005.bmp", "Central", "Open", "Update");
            ApplicationListItem item12 = new ApplicationListItem("ED-620-044", "(600_CD \"ED-620-044\" 1 \"E-62081\" \"620\")", "ED620-069.bmp", "Uttag ojordad", "Open", "Update");
            ApplicationListItem item13 = new ApplicationListItem("ED-620-028", "(600_CD \"ED-620-028\" 1 \"E-62081\" \"620\")", "ED620-066.bmp", "Uttag", "Open", "Update", true, true);
            listItem1.AddListItem(item11);
            listItem1.AddListItem(item12);
            listItem1.AddListItem(item13);
            Items.Add(listItem1);

            ListItem listItem2 = new ListItem("620 Kraft Skåp");
            ApplicationListItem item21 = new ApplicationListItem("ED-620-039", "(600_CD \"ED-620-039\" 1 \"E-63120\" \"631\")", "ED620-006.bmp", "Fasadskåp", "Open", "Update", true);
            listItem2.AddListItem(item21);
            Items.Add(listItem2);

            ListItem listItem3 = new ListItem("631 Belysning Armaturer");
            ApplicationListItem item31 = new ApplicationListItem("ED-620-003", "(600_CD \"ED-620-003\" 1 \"E-63120\" \"631\")", "ED631-004.bmp", "Apparatskåp", "Open", "Update", true);
            listItem3.AddListItem(item31);
            Items.Add(listItem3);

        }

        public void LoadItem(string bname, string macro, string icon, string caption, string toolbarcaption)
        {

            // This is the same instance as mItems, so the additions below change the current list
            // before the copy is made.
            List<ListItem> items = Items;

            ListItem itemContainer = new ListItem(toolbarcaption);
            // The icon gets ".bmp" appended, and the trailing strings and flag are fixed for every
            // entry added this way.
            ApplicationListItem item = new ApplicationListItem(bname, macro, icon + ".bmp", caption, "Open", "Update", true);

            // Titles are compared in lower case, so a toolbarcaption of "620 KRAFT" finds the
            // seeded "620 Kraft" group and no new group is created.
            ListItem? itemExist = items.Where(item => item.Title.ToLower() == toolbarcaption.ToLower()).FirstOrDefault();
            if (itemExist == null)
            {
                itemContainer.AddListItem(item);
                items.Add(itemContainer);
            }
            else
            {
                // If the group already holds an entry whose Name equals caption ignoring case, the
                // new entry is dropped.
                ApplicationListItem? sublistItemExists = itemExist.ListItems.Where(item => item.Name.ToLower() == caption.ToLower()).FirstOrDefault();
                if (sublistItemExists == null)
                {
                    itemExist.AddListItem(item);
                }
            }
            // A new list instance, so the setter raises PropertyChanged and bindings see a new
            // Items and show the added entry.
            Items = new List<ListItem>(items);
        }

        public List<ListItem> Items
        {
            get { return mItems; }
            // This raises PropertyChanged on every assignment, even when the same instance is
            // assigned again.
            set
            {
                mItems = value;
                OnPropertyChanged(nameof(Items));
            }
        }
    }
}

using System.Collections.Generic;

namespace BELROREN.Common
{
    public class Item
    {
        public int ID;
        public string Name;
    }

    /// <summary>
    /// The item table: each item's name by its id.
    /// </summary>
    public class ItemDataManager : Singleton<ItemDataManager>
    {
        Dictionary<int, Item> items = new Dictionary<int, Item>();

        public ItemDataManager()
        {
            foreach (string[] row in DataTable.Read("item.txt"))
            {
                Item item = new Item();
                item.ID = int.Parse(row[0]);
                item.Name = row[1];
                items[item.ID] = item;
            }
        }

        /// <summary>
        /// An id that is not in the table gives an empty entry, its ID 0.
        /// </summary>
        public Item GetItem(int itemId)
        {
            Item item;
            return items.TryGetValue(itemId, out item) ? item : new Item();
        }
    }
}

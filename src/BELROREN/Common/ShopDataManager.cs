using System;
using System.Collections.Generic;

namespace BELROREN.Common
{
    /// <summary>
    /// Starts at 1, so that the empty entry of an unknown shop id costs in neither currency.
    /// </summary>
    public enum CostType
    {
        Diamond = 1,
        Gold,
    }

    public class ShopItem
    {
        public int ShopID;
        public int ID;
        public CostType CostType;
        public int Cost;
    }

    /// <summary>
    /// The shop table: what each shop id sells (an item id) and what it costs.
    /// </summary>
    public class ShopDataManager : Singleton<ShopDataManager>
    {
        Dictionary<int, ShopItem> items = new Dictionary<int, ShopItem>();

        public ShopDataManager()
        {
            foreach (string[] row in DataTable.Read("shop.txt"))
            {
                ShopItem item = new ShopItem();
                item.ShopID = int.Parse(row[0]);
                item.ID = int.Parse(row[1]);
                item.CostType = (CostType)Enum.Parse(typeof(CostType), row[2]);
                item.Cost = int.Parse(row[3]);
                items[item.ShopID] = item;
            }
        }

        /// <summary>
        /// An id that is not in the table gives an empty entry, its ShopID 0.
        /// </summary>
        public ShopItem GetItem(int shopId)
        {
            ShopItem item;
            return items.TryGetValue(shopId, out item) ? item : new ShopItem();
        }
    }
}

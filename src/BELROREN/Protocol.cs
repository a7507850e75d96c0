using System.Collections.Generic;

namespace BELROREN
{
    public enum MONEYTYPE
    {
        GOLD,
        MCASH,
    }

    /// <summary>
    /// Shop items bought together: shopid[i] bought buycnt[i] times.
    /// </summary>
    public class ShopBatch
    {
        public List<int> shopid = new List<int>();
        public List<int> buycnt = new List<int>();
    }
}

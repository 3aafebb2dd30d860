/*
 * Holds all item ids and a separate list of non-consumable ids; both start empty.
 */
using System.Collections.Generic;

namespace Unibill.Impl
{
    public class InventoryDatabase
    {
        public List<string> items = new List<string>();
        public List<string> nonConsumables = new List<string>();
    }
}

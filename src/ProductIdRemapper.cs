/*
 * Maps item ids to store ids, keyed by item id.
 */
using System.Collections.Generic;

namespace Unibill.Impl
{
    public class ProductIdRemapper : Dictionary<string, string>
    {
        public string map(string itemId)
        {
            // Unlisted ids pass through unchanged: gold stays gold, sword becomes com.sword.
            return TryGetValue(itemId, out var storeId) ? storeId : itemId;
        }
    }
}

/*
 * Reads an item's units from unit_item joined with units, in the order of each link's u_val, and
 * returns them as anonymous objects carrying only id and name.
 */
using System.Collections.Generic;
using System.Data;

public static class DataProvider
{
    // the item's units, each with its id and name
    public static System.Collections.IEnumerable GetUnits(int item_id)
    {
        List<object> units = new List<object>();
        foreach (DataRow r in control.define_db2().get_data(
            "select b.id, b.name from unit_item a, units b where a.unit_id=b.id and a.item_id=@0 order by a.u_val", item_id).Rows)
            units.Add(new { id = r["id"], name = r["name"] });
        // An item with no units gives an empty list.
        return units;
    }
}

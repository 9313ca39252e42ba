using System;
using System.Data;
using Mono.Data.Sqlite;

namespace DB
{
    public class fun
    {
        string connection_string;

        public fun(string connection_string)
        {
            this.connection_string = connection_string;
        }

        // the rows of sql, whose @0, @1, ... take values
        public DataTable get_data(string sql, params object[] values)
        {
            using (SqliteConnection con = new SqliteConnection(connection_string))
            using (SqliteCommand cmd = new SqliteCommand(sql, con))
            {
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@" + i, values[i]);
                DataTable dt = new DataTable();
                new SqliteDataAdapter(cmd).Fill(dt);
                return dt;
            }
        }

        // the first column of the first row, as a string
        public string excute_query(string sql)
        {
            DataTable dt = get_data(sql);
            return dt.Rows.Count == 0 ? null : dt.Rows[0][0].ToString();
        }

        public double get_item_cost(string item_id)
        {
            DataTable dt = get_data("select cost from items where id=@0", item_id);
            return dt.Rows.Count == 0 ? 0 : Convert.ToDouble(dt.Rows[0][0]);
        }

        // the id and name of the company's item of that name; null when it has none
        public string[] get_item_id(string item_name, string comp_id)
        {
            DataTable dt = get_data("select id, name from items where name=@0 and comp_id=@1", item_name, comp_id);
            if (dt.Rows.Count == 0) return null;
            return new string[] { dt.Rows[0]["id"].ToString(), dt.Rows[0]["name"].ToString() };
        }

        // the price of the unit in the latest bill of bill_type, or in bill back_tr_id when is_back,
        // in the currency curr_name; 0 when there is no such bill
        public double get_item_price(string item_id, string curr_name, int tr_type, bool is_back,
            string back_tr_id, int bill_type, string unit_name)
        {
            DataTable dt = get_data("select bi.price * ui.u_val / c.rate from bill_items bi, bills b, unit_item ui, units u, currencies c"
                + " where bi.bill_id=b.id and bi.item_id=@0 and ui.item_id=bi.item_id and ui.unit_id=u.id and u.name=@1 and c.name=@2"
                + " and (@3=1 and b.id=@4 or @3=0 and b.tr_type=@5) order by b.id desc limit 1",
                item_id, unit_name, curr_name, is_back ? 1 : 0, back_tr_id, bill_type);
            return dt.Rows.Count == 0 ? 0 : Convert.ToDouble(dt.Rows[0][0]);
        }

        // the item balances: item_qty is the quantity in the item's base unit
        public DataTable get_item_balance()
        {
            return get_data("select item_id, br_id, item_qty from item_balance");
        }
    }
}

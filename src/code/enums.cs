public static class enums
{
    // the numbers are the permission_id values of user_permissions
    public enum Permissions
    {
        account_list = 1, adj_add, add_note, add_bill, inv_add, move_add, opening_add, backup, currency_list,
        Print, daily_list, list_offer, item_balance_details_list, total_account_list, trail_balance_list, unit_list, list_users
    }
}

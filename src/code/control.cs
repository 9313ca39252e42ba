using System;
using System.Configuration;

public static class control
{
    // the database of web.config; PROGRAM_DB, where set (start.sh, the tests), names another file
    public static DB.fun define_db2()
    {
        string db = Environment.GetEnvironmentVariable("PROGRAM_DB");
        return new DB.fun(db == null ? ConfigurationManager.ConnectionStrings["program"].ConnectionString : "Data Source=" + db);
    }
}

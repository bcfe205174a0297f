/*
 * Reads the culture string for one language ID into a caller's FormatClass, using a connection
 * that is already open.
 */
using MySql.Data.MySqlClient;

namespace POSMySQL.POSControl
{
    public class UtilityFunction
    {
        public void FormatParam(ref FormatClass formatClass, int langId, MySqlConnection conn)
        {
            MySqlCommand cmd = new MySqlCommand("SELECT CultureString FROM language WHERE LangID = " + langId, conn);
            object cultureString = cmd.ExecuteScalar();
            // ExecuteScalar gives null when no language row matches, so CultureString keeps its
            // earlier value.
            if (cultureString != null)
            {
                formatClass.CultureString = (string)cultureString;
            }
        }
    }
}

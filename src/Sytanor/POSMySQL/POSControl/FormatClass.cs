/*
 * Holds the culture string that FormatParam reads from the language table. It is empty until then.
 */
namespace POSMySQL.POSControl
{
    public class FormatClass
    {
        public string CultureString = "";
    }
}

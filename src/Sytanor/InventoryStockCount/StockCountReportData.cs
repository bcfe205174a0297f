/*
 * Loads the code, name and unit of each material for one shop into a DataSet, which serves as a
 * stock count report's data source.
 */
using System.Data;
using MySql.Data.MySqlClient;
using POSMySQL.POSControl;

namespace InventoryStockCount
{
    public class StockCountReportData
    {
        public DataSet GetDataSetReport(CDBUtil dbUtil, MySqlConnection conn, int shopId, int inventoryId, string stockCountType)
        {
            // stockCountType is used as the name of the table joined with materials on MaterialID.
            // Fill opens conn if it is closed and puts the rows into Tables[0].
            MySqlDataAdapter adapter = new MySqlDataAdapter("SELECT MaterialCode, MaterialName, UnitName FROM " + stockCountType + " JOIN materials USING (MaterialID) WHERE ShopID = " + shopId + " ORDER BY MaterialCode", conn);
            DataSet dataSet = new DataSet();
            adapter.Fill(dataSet);
            return dataSet;
        }
    }
}

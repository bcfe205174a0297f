/*
 * Builds a stock-count report as a PDF from query parameters. Page_Load reads the shop, count
 * name, type, month and date, then opens a MySQL connection and loads culture formatting for the
 * requested language. It then fills a DataSet, binds it to a Crystal Reports template and writes
 * the PDF to the response. Page_Unload later closes the connection and disposes the report
 * document.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using POSMySQL.POSControl;
using MySql.Data.MySqlClient;

using InventoryStockCount;
using System.Globalization;


public class Inventory_Report_CrReportStockCountMonthly : System.Web.UI.Page
{
    protected CrystalDecisions.Web.CrystalReportViewer CrystalReportViewer1;
    protected HtmlForm form1;

    private string crPath = "";
    /// <summary>
    /// Defaults to the current month and is replaced only when a monthnumber parameter is present.
    /// </summary>
    private int monthNumber = DateTime.Now.Month;
    private string stockDate = "";
    private FormatClass formatClass = new FormatClass();
    private UtilityFunction posUtil = new UtilityFunction();

    CDBUtil dbUtil = null;
    MySqlConnection conn = null;
    StockCountReportData stockCountReportData = null;
    String stockCountName;
    String stockCountType;
    String invName;
    CultureInfo culture = null;
    ReportDocument cryRpt = null;

    protected void Page_Load (object sender, EventArgs e)
    {
        dbUtil = new CDBUtil();
        conn = new MySqlConnection();

        int shopId = Convert.ToInt32(Request.Params["shopId"]);
        stockCountName = Request.Params["stockCountName"];
        invName = Request.Params["invName"];
        
        // Used when no stockCountType parameter is given, so the title shows a month name.
        stockCountType = "monthlystockmaterial";

        if (Request.Params["stockCountType"] != null)
        {
            stockCountType = Request.Params["stockCountType"];
        }

        if (Request.Params["monthnumber"] != null)
        {
            monthNumber = Convert.ToInt32(Request.Params["monthnumber"]);
        }

        if (Request.Params["stockdate"] != null)
        {
            stockDate = Request.Params["stockdate"];
        }
        
        try
        {
            conn = dbUtil.EstablishConnection();
        }
        catch 
        { 
            //Do nothing!              
        }

        int langId = Convert.ToInt32(Request.Params.Get("langId"));  
        posUtil.FormatParam(ref formatClass, langId, conn);
        culture = new CultureInfo(formatClass.CultureString);
        
        stockCountReportData = new StockCountReportData();

        DataSet dsData = stockCountReportData.GetDataSetReport(dbUtil, conn, shopId, shopId, stockCountType);

        crPath = Server.MapPath("CrStockCountMonthly.rpt");

        // A session language id of 1 selects the English template; any other value keeps the
        // default template.
        if (Convert.ToInt32(Session["LangID"]) == 1)
        {
            crPath = Server.MapPath("CrStockCountMonthly_en.rpt");
        }
        
        cryRpt = new ReportDocument();
        cryRpt.Load(crPath);

        cryRpt.SetDataSource(dsData);

        // Daily and weekly titles use the stockdate text as passed. Other types use the month's
        // name in the formatting culture, so monthnumber 3 with an English culture gives "March".
        // A month outside 1 to 12 makes the DateTime constructor throw.
        if (stockCountType.Equals("dailystockmaterial") || stockCountType.Equals("weeklystockmaterial"))
        {
            cryRpt.SetParameterValue("StockCountName", stockCountName + " " + stockDate + " " + invName);
        }
        else
        {
            cryRpt.SetParameterValue("StockCountName", stockCountName + " " + new DateTime(DateTime.Now.Year, monthNumber, 1).ToString("MMMM", culture) + " " + invName);
        }

        // Passing false sends the PDF inline rather than as an attachment, with stockCountName as
        // the file name.
        cryRpt.ExportToHttpResponse(ExportFormatType.PortableDocFormat, Response, false, stockCountName);
        CrystalReportViewer1.ReportSource = cryRpt;
    }

    protected void Page_Unload (object sender, EventArgs e)
    {
        conn.Close();
        // The null-conditional call lets unload succeed when Page_Load stopped before the report
        // was created.
        cryRpt?.Dispose();
    }
}

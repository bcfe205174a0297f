// Stand-in for SAP Crystal Reports, which no registry serves: it writes the report as text.
using System.Data;
using System.IO;
using System.Web;

namespace CrystalDecisions.Shared
{
    public enum ExportFormatType { PortableDocFormat }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : System.ComponentModel.Component
    {
        private DataSet dataSet;
        private string parameters = "";

        public void Load(string path)
        {
            File.ReadAllBytes(path);
        }

        public void SetDataSource(DataSet dataSet)
        {
            this.dataSet = dataSet;
        }

        public void SetParameterValue(string name, object value)
        {
            parameters += name + ": " + value + "\n";
        }

        /// <summary>
        /// Writes parameters and first-table rows as plain text, ignoring format and attachment;
        /// Crystal Reports renders the loaded report as PDF.
        /// </summary>
        public void ExportToHttpResponse(CrystalDecisions.Shared.ExportFormatType formatType, HttpResponse response, bool asAttachment, string attachmentName)
        {
            response.ContentType = "text/plain";
            response.Write(parameters);
            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                response.Write(string.Join("\t", row.ItemArray) + "\n");
            }
            response.End();
        }
    }
}

namespace CrystalDecisions.Web
{
    public class CrystalReportViewer : System.Web.UI.Control
    {
        public object ReportSource;
    }
}

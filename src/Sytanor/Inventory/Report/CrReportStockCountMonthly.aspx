<%@ Page Inherits="Inventory_Report_CrReportStockCountMonthly" %>
<%@ Register TagPrefix="CR" Namespace="CrystalDecisions.Web" Assembly="Sytanor" %>
<form id="form1" runat="server"><CR:CrystalReportViewer ID="CrystalReportViewer1" runat="server" /></form>

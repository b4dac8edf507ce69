/*
 * Turns certificate data into plain text lines and sends them to the default printer, one print
 * job per Print call. Each printing method builds a list of strings, puts a heading first that
 * names the original (正本) or copy (副本) and the service code, and hands the list to the shared
 * Print. The survey class takes its lines from a DataSet through Lines; the urban-planning class
 * takes them from separate arguments. Every public method returns false with the exception text in
 * strErr when printing throws.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;

namespace BjgwCertPrint
{
    /// <summary>Prints a certificate's text lines on the default printer; false and the reason when it can't.</summary>
    public abstract class CertPrintBase
    {
        protected static bool Print(List<string> lines, out string strErr)
        {
            // strErr is set before the try so that the out parameter also holds a value on the
            // success path.
            strErr = "";
            try
            {
                using (PrintDocument doc = new PrintDocument())
                using (Font font = new Font("SimSun", 11))
                {
                    // The handler never sets HasMorePages, so each job prints a single page with
                    // all lines on it.
                    doc.PrintPage += (s, e) =>
                    {
                        float y = e.MarginBounds.Top;
                        foreach (string l in lines)
                        {
                            e.Graphics.DrawString(l, font, Brushes.Black, new RectangleF(e.MarginBounds.Left, y, e.MarginBounds.Width, 200));
                            // Each line moves y down by its wrapped height at the margin width
                            // plus 4 units, so long values that wrap still stack without overlap.
                            y += e.Graphics.MeasureString(l, font, e.MarginBounds.Width).Height + 4;
                        }
                    };
                    doc.Print();
                }
                return true;
            }
            catch (Exception ex)
            {
                strErr = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Makes one line per cell in the form "column：value", going through tables, then rows,
        /// then columns; a table with 2 rows and 3 columns gives 6 lines, and an empty data set
        /// gives none.
        /// </summary>
        protected static List<string> Lines(DataSet ds)
        {
            List<string> l = new List<string>();
            foreach (DataTable t in ds.Tables)
                foreach (DataRow r in t.Rows)
                    foreach (DataColumn c in t.Columns) l.Add(c.ColumnName + "：" + r[c]);
            return l;
        }
    }

    /// <summary>Survey (勘察) certificates: the original (正本) and the chosen copies (副本).</summary>
    public class KanChaCertPrint : CertPrintBase
    {
        public bool PrintZB(string certServCode, DataSet dsCert, out string strErr)
        {
            List<string> l = Lines(dsCert);
            l.Insert(0, "证书正本 " + certServCode);
            return Print(l, out strErr);
        }

        public bool PrintFB(string certServCode, string certTypeNum, string certLevel, DataSet dsCert, List<string> copys, out string strErr)
        {
            List<string> l = Lines(dsCert);
            l.Insert(0, "证书副本 " + certServCode + " " + certLevel + " 副本号：" + string.Join(",", copys));
            return Print(l, out strErr);
        }
    }

    /// <summary>Urban-planning (城市规划编制) certificates.</summary>
    public class UrbanPlanCertPrint : CertPrintBase
    {
        public bool PrintZB(string certServCode, string certCode, string corpName, string certLevel, string dateStart, string dateEnd, string certRange, out string strErr)
        {
            return Print(new List<string> { "证书正本 " + certServCode, certCode, corpName, certLevel, dateStart + " - " + dateEnd, certRange }, out strErr);
        }

        public bool PrintFB(string certServCode, string certCode, string corpName, string certLevel, string awardDate, string effectDate, string officePhone, string faxNo,
            string address, string legalMan, int copyNum, string certRange, out string strErr)
        {
            List<string> l = new List<string> { "证书副本 " + certServCode, certCode, corpName, certLevel, awardDate + " - " + effectDate, officePhone, faxNo, address, legalMan, certRange };
            // Each copy is a separate print job; with copyNum 3 and the second job failing, one
            // copy has printed and false returns with that error, while copyNum 0 or less prints
            // nothing.
            for (int i = 0; i < copyNum; i++)
                if (!Print(l, out strErr)) return false;
            // The out parameter needs a value when the loop runs zero times.
            strErr = "";
            return true;
        }
    }
}

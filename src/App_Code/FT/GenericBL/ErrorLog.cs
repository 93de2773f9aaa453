/*
 * Turns an exception into one timestamped line naming page and method, adds the stack trace when
 * asked, and appends the result to a log file.
 */
using System;
using System.IO;
using System.Web;

namespace FT.GenericBL
{
    public class ErrorLog
    {
        // Appends a dated entry to App_Data/ErrorLog.txt.
        public static void WriteLog(string strPage, string strMethod, bool blnStackTrace, Exception ex)
        {
            string strEntry = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + strPage + " " + strMethod + ": " + ex.Message + Environment.NewLine;
            if (blnStackTrace)
            {
                strEntry += ex.StackTrace + Environment.NewLine;
            }
            // Resolving the path needs a current HTTP request.
            File.AppendAllText(HttpContext.Current.Server.MapPath("~/App_Data/ErrorLog.txt"), strEntry);
        }
    }
}

using System;
using System.Web;

namespace FT
{
    public class Utility
    {
        // The link tag of the stylesheet CSS/<strName>.css.
        public static string IncludeCSS(string strName)
        {
            return "<link href=\"" + VirtualPathUtility.ToAbsolute("~/CSS/" + strName + ".css") + "\" rel=\"stylesheet\" type=\"text/css\" />";
        }
    }
}

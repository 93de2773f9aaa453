/*
 * Writes and reads back one shared session key; the read gives null when nothing, or something
 * other than a User, is stored.
 */
using System;
using System.Web;

namespace FT
{
    // Keeps the signed-in user in the session.
    public class SessionManager
    {
        public static FT.TradingBL.User GetLoggedinUser
        {
            get { return HttpContext.Current.Session["LoggedinUser"] as FT.TradingBL.User; }
        }

        public static void SetLoggedinUser(FT.TradingBL.User objUser)
        {
            HttpContext.Current.Session["LoggedinUser"] = objUser;
        }
    }
}

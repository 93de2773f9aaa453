using System;

public partial class PageMenu : System.Web.UI.UserControl
{
    // Shows the menu of that name. This project holds no menu items, so the menu is its name.
    public void CreatePageMenu(string strMenuName)
    {
        divPageMenu.InnerText = strMenuName;
    }
}

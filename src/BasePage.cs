using System;
using System.Web.Security;
using System.Web.UI;

public class BasePage : Page
{
    // A page needs a signed-in visitor unless it turns this off in Page_Init.
    protected bool RequireLogin { get; set; } = true;

    // The form whose content the page shows: the FormId query-string value, 0 when absent or not a number.
    protected int FormId
    {
        get
        {
            int formId;
            int.TryParse(Request.QueryString["FormId"], out formId);
            return formId;
        }
    }

    /// <summary>
    /// Checked after every Init handler, so a page can still clear RequireLogin in Page_Init.
    /// </summary>
    protected override void OnInitComplete(EventArgs e)
    {
        base.OnInitComplete(e);
        if (RequireLogin && !Request.IsAuthenticated)
        {
            FormsAuthentication.RedirectToLoginPage();
            // Stops processing here, so no later page event runs after the redirect.
            Response.End();
        }
    }
}

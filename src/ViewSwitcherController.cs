using System;
using System.Web;
using System.Web.Mvc;
using System.Web.WebPages;


namespace ProjetInventaire.Controllers
{
    public class ViewSwitcherController : Controller
    {
        // You could add attribute [HandleError(View="View", Master="Master")] to this Action
        public RedirectResult SwitchView(bool mobile, string returnUrl)
        {
            // Asking for the device's own layout drops the override cookie instead of storing a
            // redundant one.
            if (Request.Browser.IsMobileDevice == mobile)
            {
                // The cookie should be cleared
                BrowserHelpers.ClearOverriddenBrowser(HttpContext);
            }
            else
            {
                // The browser is overriden and stored in an HttpCookie
                BrowserHelpers.SetOverriddenBrowser(HttpContext, mobile ? BrowserOverride.Mobile : BrowserOverride.Desktop);
            }

            // Empty or non-local addresses go to the site root, so returnUrl cannot send visitors
            // off-site.
            if (!Url.IsLocalUrl(returnUrl))
            {
                return Redirect("~/");
            }

            return Redirect(returnUrl);
        }

    }
}

namespace ASP
{
    // The application class, registered as the precompiled global.asax (site/bin/App_global.asax.compiled).
    public class global_asax : System.Web.HttpApplication
    {
    }
}

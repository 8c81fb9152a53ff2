/*
 * Serves a corporate video page whose content comes from a fixed block of markup plus a master
 * page banner. On the first request, not on postbacks, FillBanner loads a banner table for FormId
 * and binds it to the master page's rpthomeBanner repeater. A single banner gets a different style
 * from several. The ASP class sets up the control tree, file dependencies and string resource that
 * the page class renders from, and the factory class returns new page instances.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Profile;
using System.Diagnostics;
using System.Web.UI;

public class UI_Pages_CorporateVideo : BasePage, System.Web.SessionState.IRequiresSessionState {
    /// <summary>
    /// Gives typed access to the request's profile by casting Context.Profile.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    protected ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// Runs before Page_Load, so the page can be viewed without signing in.
    /// </summary>
    protected void Page_Init(object sender, System.EventArgs e) {
        RequireLogin = false;
    }
    
    protected void Page_Load(object sender, System.EventArgs e) {
        // Banners are bound only on the first request and are not rebound on postbacks.
        if (!IsPostBack) {
            FillBanner();
        }
    }

    /// <summary>
    /// A new instance is built with each page object, so every request gets its own data access
    /// helper.
    /// </summary>
    AlravanMVP.General.CommonFunctions ObjComm = new AlravanMVP.General.CommonFunctions(new DataAccess("DBServer", "DBCredential"));

    /// <summary>
    /// Binds the banner rows to the master page repeater. With exactly one row, it clears the ID of
    /// the master's "demo" element and, after binding, sets a Class attribute of "newSlideimg" on
    /// each Imgbanner image. Zero rows or two or more fall to the else branch, which fetches the
    /// table again and binds it unchanged.
    /// </summary>
    private void FillBanner()
    {
        System.Web.UI.WebControls.Repeater rpthomeBanner = ((System.Web.UI.WebControls.Repeater)(Master.FindControl("rpthomeBanner")));
        System.Web.UI.HtmlControls.HtmlGenericControl demo = ((System.Web.UI.HtmlControls.HtmlGenericControl)(Master.FindControl("demo")));
        System.Data.DataTable BannerImg = ObjComm.GetWebBanners(9, FormId);
        if (BannerImg.Rows.Count == 1)
        {
            demo.ID = null;
            rpthomeBanner.DataSource = BannerImg;
            rpthomeBanner.DataBind();

            // Items exist only after DataBind, so the class can be set only once binding is done.
            foreach (System.Web.UI.WebControls.RepeaterItem item in rpthomeBanner.Items)
            {
                var _Img = ((System.Web.UI.WebControls.Image)(item.FindControl("Imgbanner")));
                _Img.Attributes["Class"] = "newSlideimg";
            }
        }
        else
        {
            rpthomeBanner.DataSource = ObjComm.GetWebBanners(9, FormId);
            rpthomeBanner.DataBind();
        }
    }
}
namespace ASP {
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class ui_pages_corporatevideo_aspx : global::UI_Pages_CorporateVideo, System.Web.IHttpHandler {
        /// <summary>
        /// These statics are shared by every instance; the first constructor fills them and later
        /// instances reuse them.
        /// </summary>
        private static bool @__initialized;
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ui_pages_corporatevideo_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/UI/Pages/CorporateVideo.aspx";
            if ((global::ASP.ui_pages_corporatevideo_aspx.@__initialized == false)) {
                global::ASP.ui_pages_corporatevideo_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[12];
                dependencies[0] = "~/UI/UserControl/wuc-menu.ascx";
                dependencies[1] = "~/UI/UserControl/wuc-menu.ascx.cs";
                dependencies[2] = "~/MasterPage/MasterPage.master.cs";
                dependencies[3] = "~/UI/UserControl/wuc-footer.ascx.cs";
                dependencies[4] = "~/UI/UserControl/wuc-headerBanner.ascx";
                dependencies[5] = "~/UI/Pages/CorporateVideo.aspx";
                dependencies[6] = "~/UI/UserControl/wuc-header.ascx.cs";
                dependencies[7] = "~/UI/UserControl/wuc-footer.ascx";
                dependencies[8] = "~/UI/UserControl/wuc-headerBanner.ascx.cs";
                dependencies[9] = "~/MasterPage/MasterPage.master";
                dependencies[10] = "~/UI/UserControl/wuc-header.ascx";
                dependencies[11] = "~/UI/Pages/CorporateVideo.aspx.cs";
                global::ASP.ui_pages_corporatevideo_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.ui_pages_corporatevideo_aspx.@__initialized = true;
            }
            // Runs on every construction, not just the first, and sets the server script timeout
            // in seconds.
            this.Server.ScriptTimeout = 30000000;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Adds a literal taken from the page's string resource, starting at offset 0 and 689
            // characters long.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 689, true));
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.ui_pages_corporatevideo_aspx @__ctrl) {
            this.Title = "";
            this.MasterPageFile = "~/MasterPage/MasterPage.master";
            this.InitializeCulture();
            // Fills ContentPlaceHolder1 in the master page using the builder above.
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The string resource pointer has to be set before any resource-based literal is
            // created.
            base.SetStringResourcePointer(global::ASP.ui_pages_corporatevideo_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.ui_pages_corporatevideo_aspx.@__fileDependencies);
            // Turns on request validation, so form, query string and cookie values are checked
            // when they are read.
            this.Request.ValidateInput();
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed value that identifies this page type to the framework.
            return -1005266328;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    
    
    internal class @FastObjectFactory_app_web_corporatevideo_aspx_b885e516 {
        
        
        /// <summary>
        /// A private constructor, so this class is used only through its static member.
        /// </summary>
        private  @FastObjectFactory_app_web_corporatevideo_aspx_b885e516() {
        }
        
        
        private static  object Create_ASP_ui_pages_corporatevideo_aspx() {
            return new ASP.ui_pages_corporatevideo_aspx();
        }
    }
}

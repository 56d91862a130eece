/*
 * Master page whose load handler does nothing. It exposes the request's profile and application
 * object through typed getters that cast the values held on Context, and declares fields for the
 * content placeholder and the form.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using OTN.Library.Constant;
using OTN.Library.Common;
using OTN.Library.Security;
using System.Data.SqlClient;
using System.Data.OleDb;

public partial class OTNMaster : System.Web.UI.MasterPage
{
    protected void Page_Load(object sender, EventArgs e)
    {

    }
    #region "Properties"

    //Protected
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            // The cast throws InvalidCastException if the profile is not a DefaultProfile.
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    protected System.Web.UI.WebControls.ContentPlaceHolder cphContent;
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    #endregion
}

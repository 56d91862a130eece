/*
 * Test page whose convert button rewrites stored text across three tables. For each table it reads
 * every ID, loads the matching bean through its model singleton, passes the bean's text fields
 * through ut.fView and saves the bean back. The load handler and the other two button handlers are
 * empty.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DevExpress.Web.ASPxEditors;
using System.Data.SqlClient;
using OTN.Model.Common;
using OTN.Library.Security;
using OTN.Library.Common;
using OTN.Bean;
using OTN.Model;
using System.Data.OleDb;
using OTN.Library.Constant;

public partial class Test : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        
    }
    protected void ASPxButton1_Click(object sender, EventArgs e)
    {
    }
    protected void ASPxButton2_Click(object sender, EventArgs e)
    {
    }
    protected void btnConvert_Click(object sender, EventArgs e)
    {
        // Only IDs are selected here; each full record comes from the model's Load call for its
        // ID.
        DataTable listLCH = ut.getDataTable("SELECT ID FROM tblLoaiCauHoi");
        LoaiCauHoiBean lchbean;
        // Each row is saved as soon as it is transformed, so a failure partway leaves earlier rows
        // already rewritten, and running the handler again passes those values through fView a
        // second time.
        foreach (DataRow row in listLCH.Rows)
        {
            lchbean = LoaiCauHoiModel.Instance.LoadLoaiCauHoi(ut.getInt(row[0]));
            lchbean.Ten = ut.fView(lchbean.Ten);
            LoaiCauHoiModel.Instance.UpdateLoaiCauHoi(lchbean);
        }
        DataTable listCH = ut.getDataTable("SELECT ID FROM tblCauHoi");
        CauHoiBean chbean;
        foreach (DataRow row in listCH.Rows)
        {
            chbean = CauHoiModel.Instance.LoadCauHoi(ut.getInt(row[0]));
            chbean.NoiDungCauHoi = ut.fView(chbean.NoiDungCauHoi);
            chbean.Ten = ut.fView(chbean.Ten);
            CauHoiModel.Instance.UpdateCauHoi(chbean);
        }
        DataTable listTL = ut.getDataTable("SELECT ID FROM tblTraLoi");
        TraLoiBean tlbean;
        foreach (DataRow row in listTL.Rows)
        {
            tlbean = TraLoiModel.Instance.LoadTraLoi(ut.getInt(row[0]));
            tlbean.NoiDungTraLoi = ut.fView(tlbean.NoiDungTraLoi);
            TraLoiModel.Instance.UpdateTraLoi(tlbean);
        }
        // This line runs only after all three loops finish, because an exception in any load or
        // update ends the handler first.
        Response.Write("Xong<br>");
    }
    #region "Properties"

    //Private
    private readonly Utils ut;

    //Protected
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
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
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    #endregion

    #region "Constructor"

    /// <summary>
    /// The constructor creates the one Utils instance that btnConvert_Click uses for every query
    /// and conversion.
    /// </summary>
    public Test()
    {
        ut = new Utils();
    }

    #endregion
}

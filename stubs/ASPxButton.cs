// Stand-in for DevExpress's ASPxButton, which no registry serves: a plain ASP.NET button.
namespace DevExpress.Web.ASPxEditors
{
    public class ASPxButton : System.Web.UI.WebControls.Button
    {
    }
}

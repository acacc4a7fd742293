/*
 * Lists the buyer's booked properties in a dropdown and, when one is picked, binds that property's
 * details to a data list. Requests without a UImage session value are redirected to the visitor
 * page. The dropdown is filled only on first load, so postbacks keep the selection.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
public partial class Buyer_Default : System.Web.UI.Page
{
    private AccomodationProperty AP = new AccomodationProperty();
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["UImage"] == null)
        {
            Response.Redirect("../Visitor/DreamHouse.aspx");
        }
        if (!IsPostBack)
        {
            this.FillBookedPropertyDrp();
        }
    }
     private void FillBookedPropertyDrp()
    {
        // UserId must be in session and fit a 16-bit integer, or this throws.
        AP.bkuser_id= Convert.ToInt16(Session["UserId"].ToString());
        DropDownList1.DataSource = AP.GetBookedPropertyList(AP);
        DropDownList1.DataTextField = "propertyname";
        DropDownList1.DataValueField = "bproperty_id";
        DropDownList1.DataBind();
        // The placeholder is inserted after DataBind, so binding cannot remove it; picking it
        // sends id 0.
        ListItem LIST = new ListItem();
        LIST.Text = "Select Your Booked Property";
        LIST.Value = "0";
        DropDownList1.Items.Insert(0, LIST);
    }
    protected void DropDownList1_SelectedIndexChanged(object sender, EventArgs e)
    {
        AP.bproperty_id = Convert.ToInt16(DropDownList1.SelectedItem.Value);
        DataList3.DataSource = AP.GetBookedPropertyByPID(AP);
        DataList3.DataBind();
    }
}

/*
 * Declares an empty class with a no-op constructor and three page classes derived from
 * System.Web.UI.Page with no members of their own.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

using Shop.DataAccess;
using Shop.Bussiness;
using DB.SyneLor;
using Shop.Model;
using Shop.SQLDataAccess;
using LB.Tools;

namespace Norritec.ERP.admin
{
    public class AdminStub
    {
        public AdminStub()
        {
        }
    }

    public class InventoryRepairPage : System.Web.UI.Page
    {
    }


    public class StoreProductLogPage : System.Web.UI.Page
    {
    }


    public class OrderTransportPage : System.Web.UI.Page
    {
    }
}

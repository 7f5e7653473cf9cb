/*
 * Serves admin AJAX calls by running the method on this page named by the __Action request value.
 * PetInfo_Edit checks the user_edit permission, creates or updates the pet-info record for the
 * requested user_id, logs the change and replies with a small JSON object.
 */
using System;
using System.Reflection;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Data.Common;
using System.Data.SqlClient;
using Shop.Bussiness;
using Shop.Model;
using Shop.Tools;
using Shop.DataAccess;

namespace Norritec.PetInfo.Admin
{
    public class ajax : AdminPageBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            string action = RequestTool.RequestString("__Action");

            Type thisType = typeof(ajax);
            // Only public, parameterless instance methods declared on ajax itself match, compared
            // case-sensitively, so inherited page methods cannot be invoked; an unknown action
            // writes nothing.
            MethodInfo theMethod = thisType.GetMethod(action,
                BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly,
                null, Type.EmptyTypes, null);

            if (theMethod != null)
            {
                theMethod.Invoke(this, null);
            }
        }
        public void PetInfo_Edit()
        {
            if (!EX_Admin.Power("user_edit", "编辑会员"))
            {
                AjaxNoPower();
                return;
            }
            int id = RequestTool.RequestInt("user_id", 0);
            PNorritec_PetInfo_User t = new PNorritec_PetInfo_User("User_id=" + id);
            // id 0 means this user has no record yet, so one is inserted with User_id forced to
            // the request value after binding; otherwise the existing row is bound and updated.
            if (t.id == 0)
            {
                t.BindForm();
                RequestTool.RequestString("Password");
                t.User_id = id;
                t.Add();

                String str = base.Tag("编辑宠物资料");
                Log.Add(str, "PetInfo_User", t.User_id.ToString(), this.CurrentAdmin, "");
            }
            else
            {
                t.BindForm();
                t.Update();

                String str = base.Tag("编辑宠物资料");
                Log.Add(str, "PetInfo_User", t.User_id.ToString(), this.CurrentAdmin, "");

            }
            Response.Write("{\"msg\":\"OK\"}");
        }
    }
}

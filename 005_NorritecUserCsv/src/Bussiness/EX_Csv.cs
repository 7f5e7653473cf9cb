/*
 * Builds HTML option tags for the Norritec_User export configurations, sorted by Sort descending
 * and limited to one supplier when Supplier_id is positive.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using Shop.Tools;
using System.Web.SessionState;
using Shop.Bussiness;

namespace Norritec.UserCsv.Bussiness
{
    public class EX_Csv
    {
        public static string ExportOption(int Supplier_id, int id = 0)
        {
            StringBuilder str = new StringBuilder();
            string strwhere = "TableName = 'Norritec_User'";
            if (Supplier_id > 0) { strwhere = strwhere + "and (Supplier_id = " + Supplier_id + ")"; }
            List<PNorritec_Csv_Export> models = B_PNorritec_Csv_Export.GetList(strwhere, "Sort desc");
            foreach (PNorritec_Csv_Export model in models)
            {
                // Each option's value is the record id and its text the Name; called with id 5,
                // the record with id 5 gets selected and the others none.
                str.Append(string.Format("<option value=\"{0}\" {1}>{2}</option>  \r\n", new object[] { model.id, (model.id == id ? "selected=\"selected\"" : ""), model.Name }));
            }
            return str.ToString();

        }

    }
}

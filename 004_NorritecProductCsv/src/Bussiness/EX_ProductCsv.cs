/*
 * Returns HTML option elements for export records, one per record, ordered by Sort descending and
 * optionally limited to one supplier.
 */
using Shop.Bussiness;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;

namespace Norritec.ProductCsv.Bussiness
{
    public class EX_ProductCsv
    {


        public static string ExportOption(int Supplier_id, int id = 0)
        {

            StringBuilder optionHtml = new StringBuilder();

            string strWhere = "1=1";

            // A Supplier_id of zero or less lists records for every supplier.
            if (Supplier_id > 0)
            {
                strWhere += "and (Supplier_id = " + Supplier_id + ")";
            }

            List<PNorritec_ProductCsv_Export> list = B_PNorritec_ProductCsv_Export.GetList(strWhere, "Sort desc");
            foreach (PNorritec_ProductCsv_Export item in list)
            {

                // Adds selected="selected" to the record whose id equals id; with the default of
                // 0, no record is marked unless one has id 0.
                optionHtml.Append(string.Format("<option value=\"{0}\" {1}>{2}</option>  \r\n", item.id, (item.id == id ? "selected=\"selected\"" : ""), item.Name));

            }

            return optionHtml.ToString();

        }
    }
}

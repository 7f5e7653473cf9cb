/*
 * Builds the paged contract list. It reads the filters from the query string, joins them into a
 * SQL where clause, then loads one page of contracts and their total count. It also builds a pager
 * link that keeps the filters across pages.
 */
using System;
using System.Collections.Generic;
using Shop.Bussiness;
using LB.Tools;
namespace Norritec.ERP.Bussiness.pagebase
{
	public class hetong_list : AdminPageBase
	{
		protected string key;
		protected List<PNorritecERP_hetong> models;
		protected string PageString;
		protected int type;
		protected int type_id;
		protected int status;
		protected string dateFrom;
		protected string dateTo;
		protected int supplierid;
		protected void Page_Load(object sender, EventArgs e)
		{
			if (!EX_Admin.Power("lebierp_contract", "合同管理"))
			{
				base.PageReturnMsg = base.PageNoPowerMsg();
			}
			// The page size defaults to 20 rows.
			base.PageSize = RequestTool.getpageSize(20);
			this.key = RequestTool.RequestString("key");
			this.type = RequestTool.RequestInt("type", -1);
			this.type_id = RequestTool.RequestInt("type_id", -1);
			this.status = RequestTool.RequestInt("sstatus", -1);
			this.dateFrom = RequestTool.RequestString("dateFrom");
			this.dateTo = RequestTool.RequestString("dateTo");
			DateTime dtfrom = RequestTool.RequestDate("dateFrom");
			DateTime dtto = RequestTool.RequestDate("dateTo");
			this.supplierid = RequestTool.RequestInt("supplierid");
			string strWhere = "1=1";
			// The date filter applies only when both dateFrom and dateTo are non-empty, so a
			// single bound is ignored.
			if (this.dateFrom != "" && this.dateTo != "")
			{
				// Appending " 23:59:59" to the end date makes the range include the whole last
				// day.
				strWhere = strWhere + " and time_add>='" + base.FormatDate(dtfrom) + "' and time_add<='" + base.FormatDate(dtto) + " 23:59:59'";
			}
			if (this.status != -1)
			{
				strWhere = strWhere + " and status=" + this.status;
			}
			if (this.key != "")
			{
				// Each single quote is doubled, so a key like O'Brien becomes O''Brien and stays
				// inside the string literal.
				strWhere = strWhere + " and Company_Name like lbsql{'%" + this.key.Replace("'", "''") + "%'}";
			}
			this.models = B_PNorritecERP_hetong.GetList(strWhere + other.ProjectWhere(), "id desc", PageSize, page);
			// The count uses strWhere without the ProjectWhere clause.
			int Count = B_PNorritecERP_hetong.Counts(strWhere);
			this.PageString = Pager.GetPaginationString(string.Concat(new object[]
			{
				"?page={0}&sstatus=",
				this.status,
				"&dateFrom=",
				this.dateFrom,
				"&dateTo=",
				this.dateTo,
				"&key=",
				this.key
			}), this.page, this.PageSize, Count);
		}
		public PNorritec_User Getuser(int id)
		{
			return new PNorritec_User(id);
		}
		/// <summary>
		/// Any code other than 1 or 2, including 0 and -1, is shown as pending.
		/// </summary>
		public string Getstatus(int id)
		{
			switch (id)
			{
			case 1:
				return "已确认";
			case 2:
				return "已拒绝";
			default:
				return "待处理";
			}
		}
	}
}

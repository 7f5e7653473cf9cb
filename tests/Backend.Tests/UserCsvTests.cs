/*
 * Tests the member CSV formats the same way the product tests do, against a fresh database per
 * test. Formats are built through the ajax actions, and members are added through B_Norritec_User.
 * Export checks cover the key search, an explicit id list and the form path from the export page
 * through its window. Import checks cover updating by id, adding rows whose id is 0 and refusing a
 * file without an id column. One test round-trips an export through the import to show that the
 * written text reads back as the same values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using DB.SyneLor;
using Norritec.UserCsv;
using Norritec.UserCsv.Admin.plugin;
using Norritec.UserCsv.Bussiness;
using Xunit;

namespace Backend.Tests
{
    public class UserCsvTests
    {
        public UserCsvTests()
        {
            Host.NewDatabase();
        }

        /// <summary>
        /// Works like the product helper without a supplier, and the stored format's table is the
        /// member table even though no table is sent.
        /// </summary>
        static int NewFormat(string name, string fields)
        {
            Host.Action(new ajax(), "Config_Edit", "id=0&Name=" + name);
            int id = B_PNorritec_Csv_Export.GetList("Name=lbsql{'" + name + "'}", "id").Single().id;
            Host.Action(new ajax(), "Config_Field_Edit", "id=" + id + "&ids=" + fields);
            return id;
        }

        /// <summary>
        /// Adds a member whose nick is the user name plus -nick, so export lines can be predicted.
        /// A nonzero anonymous flag keeps the member out of exports.
        /// </summary>
        static int Member(string userName, int anonymous = 0)
        {
            Norritec_User u = new Norritec_User();
            u.UserName = userName;
            u.NickName = userName + "-nick";
            u.IsAnonymous = anonymous;
            return B_Norritec_User.Add(u);
        }

        [Fact]
        public void A_new_format_is_stored_for_the_member_table_and_listed_then_deleted()
        {
            int id = NewFormat("Members", "UserName");
            Assert.Equal("Norritec_User", new PNorritec_Csv_Export(id).TableName);

            Config list = new Config();
            // The key Mem matches Members by part of its name, and the wide date range lets the
            // format through the date filter.
            Host.Load(list, "key=Mem&dateFrom=2000-1-1&dateTo=2999-1-1");
            Assert.Equal(new[] { id }, Host.Field<List<PNorritec_Csv_Export>>(list, "models").Select(m => m.id));
            Assert.Contains("<option value=\"" + id + "\" >Members</option>", EX_Csv.ExportOption(0));

            // Only ids reach the delete: a list that carries SQL text deletes nothing.
            Assert.Contains("请选择要删除的信息", Host.Action(new ajax(), "Config_Del", "Delid=" + HttpUtility.UrlEncode("0}) or 1=1 or id in (lbsql{0")));
            Assert.Equal(1, B_PNorritec_Csv_Export.Counts(""));
            // Deleting by id also removes the format's field rows, so the two counts add up to 0.
            Assert.Equal("{\"msg\":\"OK\"}", Host.Action(new ajax(), "Config_Del", "Delid=" + id));
            Assert.Equal(0, B_PNorritec_Csv_Export.Counts("") + B_PNorritec_Csv_Export_Field.Counts(""));
        }

        [Fact]
        public void Fields_are_added_updated_deleted_and_their_pages_keep_the_format()
        {
            // The repeated UserName is stored once.
            int id = NewFormat("Members", "UserName,NickName,UserName");
            List<PNorritec_Csv_Export_Field> fields = B_PNorritec_Csv_Export_Field.GetList("Export_id=lbsql{" + id + "}", "id");
            Assert.Equal(new[] { "UserName", "NickName" }, fields.Select(f => f.Field));

            int user = fields[0].id, nick = fields[1].id;
            Host.Action(new ajax(), "Config_Field_Update", "id=" + id + "&Uid=" + user + "&Name" + user + "=Account&Sort" + user + "=3");
            // A Uid value that is not an id list updates nothing, and the Account caption checked
            // next is still in place.
            Host.Action(new ajax(), "Config_Field_Update", "id=" + id + "&Uid=" + HttpUtility.UrlEncode("0}) or 1=1 or id in (lbsql{0"));
            Assert.Equal("Account", B_PNorritec_Csv_Export_Field.GetList("id=lbsql{" + user + "}", "id").Single().Name);
            Config_Field page = new Config_Field();
            // With pages of one, page 1 shows the first field, and the link to page 2 keeps the
            // format id in the query.
            Host.Load(page, "id=" + id + "&pagesize=1");
            Assert.Equal(new[] { "UserName" }, Host.Field<List<PNorritec_Csv_Export_Field>>(page, "models").Select(f => f.Field));
            Assert.Contains("?id=" + id + "&page=2", Host.Field<string>(page, "PageString"));

            Host.Action(new ajax(), "Config_Field_Del", "id=" + id + "&Delid=" + nick);
            Assert.Equal(1, B_PNorritec_Csv_Export_Field.Counts("Export_id=lbsql{" + id + "}"));
        }

        [Fact]
        public void The_windows_show_the_member_table_and_the_picked_members()
        {
            int id = NewFormat("Members", "UserName");
            Config_Field_Edit_window fields = new Config_Field_Edit_window();
            Host.Load(fields, "id=" + id);
            Assert.True(fields.IsHaveCol("NickName", "", fields.GetCols("Norritec_User")));
            Config_Edit_window edit = new Config_Edit_window();
            Host.Load(edit, "id=0");
            Assert.Equal("Norritec_User", Host.Field<PNorritec_Csv_Export>(edit, "model").TableName);
            Export_window window = new Export_window();
            // No members exist in this test, yet the window keeps the ids as given.
            Host.Load(window, "ids=2,3");
            Assert.Equal("2,3", Host.Field<string>(window, "ids"));
        }

        [Fact]
        public void Export_writes_the_searched_or_picked_members_who_are_not_anonymous()
        {
            int id = NewFormat("Members", "NickName,UserName");
            int ann = Member("ann"), bob = Member("bob");
            Member("guest", 1);

            // Columns come out in reverse field order, and the version line has one comma for two
            // columns. The key keeps only ann.
            Assert.Equal("version 1.00,\r\nUserName,NickName\r\nUserName,NickName\r\nann,ann-nick\r\n", Host.Action(new Data_Export(), "Export", "Export_id=" + id + "&key=ann"));
            // Without a key or ids, every member who is not anonymous is written, the one added
            // later first, and the guest is left out.
            Assert.EndsWith("NickName\r\nbob,bob-nick\r\nann,ann-nick\r\n", Host.Action(new Data_Export(), "Export", "Export_id=" + id));
            // An id with no member, such as 99, adds no line.
            Assert.EndsWith("NickName\r\nbob,bob-nick\r\n", Host.Action(new Data_Export(), "Export", "Export_id=" + id + "&ids=" + bob + ",99"));
            // A field that is no member property keeps its empty cell, and each member still ends its line.
            Assert.EndsWith("\r\nann,\r\n", Host.Action(new Data_Export(), "Export", "Export_id=" + NewFormat("Odd", "Nope,UserName") + "&key=ann"));
            // The members the administrator gives, through the export page and its window.
            string chosen = Host.Form(Host.View("admin/plugin/usercsv/Export.aspx"), "Export_window.aspx", "ids=" + ann + "," + bob);
            string export = Host.Form(Host.View("admin/plugin/usercsv/Export_window.aspx", chosen), "Data_Export.aspx");
            Assert.EndsWith("NickName\r\nbob,bob-nick\r\nann,ann-nick\r\n", Host.Load(new Data_Export(), export));
        }

        [Fact]
        public void Import_updates_members_by_id_and_adds_those_without_one()
        {
            int id = NewFormat("Members", "UserName");
            int ann = Member("ann");
            // The first data row carries ann's id and updates her. The rows with id 0 add carl and
            // dan, so the count is 3.
            string file = Host.Upload("version 1.00,,\r\nid,UserName,Money\r\nid,User,Money\r\n" + ann + ",ann2,12.5\r\n0,carl,0\r\n0,dan,\r\n");
            // The member import takes the file from filename, where the product import uses
            // tb_file.
            Assert.Equal("{\"msg\":\"OK\",\"count\":\"3\"}", Host.Action(new Data_Export(), "Import", "Export_id=" + id + "&filename=" + file));
            Norritec_User read = B_Norritec_User.GetModel(ann, 0);
            Assert.Equal("ann2", read.UserName);
            Assert.Equal(12.5m, read.Money);
            Assert.Equal(1, B_Norritec_User.Counts("UserName='carl'", 0));
            // A row with an empty number cell is imported, the number left as the member has it.
            Assert.Equal(0m, B_Norritec_User.GetModel("UserName='dan'", 0).Money);
        }

        [Fact]
        public void A_format_over_any_member_column_exports_a_line_a_member_and_imports_it_back()
        {
            int id = NewFormat("Members", "Email,MobilePhone,Point,id");
            int ann = Member("ann"), bob = Member("bob");
            Shop.DataAccess.SqliteStore.NonQuery("update Norritec_User set MobilePhone = '555', Point = 7, Email = 'a.b@example.com'", null);
            string csv = Host.Action(new Data_Export(), "Export", "Export_id=" + id);
            // The reversed columns put id first, and Point is written with two decimals as 7.00.
            Assert.EndsWith("\r\n" + bob + ",7.00,555,a.b@example.com\r\n" + ann + ",7.00,555,a.b@example.com\r\n", csv);

            Shop.DataAccess.SqliteStore.NonQuery("update Norritec_User set MobilePhone = '', Point = 0, Email = ''", null);
            // After the columns are blanked, importing the export matches each line to its member
            // by the id column and puts the values back on both members.
            Assert.Equal("{\"msg\":\"OK\",\"count\":\"2\"}", Host.Action(new Data_Export(), "Import", "Export_id=" + id + "&filename=" + Host.Upload(csv)));
            Assert.Equal(2, B_Norritec_User.Counts("MobilePhone = '555' and Point = 7 and Email = 'a.b@example.com'", 0));
        }

        [Fact]
        public void Import_refuses_a_file_without_the_id_column()
        {
            int id = NewFormat("Members", "UserName");
            // Without an id column, the import answers a message naming that column and adds no
            // member.
            Assert.Equal("{\"msg\":\"请检查是否包含id字段\"}", Host.Action(new Data_Export(), "Import", "Export_id=" + id + "&filename=" + Host.Upload("v\r\nUserName\r\nx\r\nann\r\n")));
            Assert.Equal(0, B_Norritec_User.Counts("", 0));
        }
    }
}

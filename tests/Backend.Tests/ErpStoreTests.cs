/*
 * Tests warehouse records: saving through store_Edit, listing only live warehouses that share a
 * project with the signed-in administrator, matching administrator ids as whole ids, showing names
 * as text, and deleting by ids under either IsDelFalse mode. Store writes records directly with
 * projects and a deleted flag. SignInWithProjects gives the signed-in administrator 1 the projects
 * the filters compare against. SetIsDelFalse changes the configuration in memory, and the delete
 * test sets it back in finally so later tests read true.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using DB.SyneLor;
using Norritec.ERP;
using Norritec.ERP.Bussiness.pagebase;
using Norritec.ERP.Bussiness.pagebase.Ajax;
using Xunit;

namespace Backend.Tests
{
    public class ErpStoreTests
    {
        public ErpStoreTests()
        {
            Host.NewDatabase();
        }

        /// <summary>
        /// Writes the record directly, so a test can set its projects and its deleted flag without
        /// going through store_Edit.
        /// </summary>
        static int Store(string name, string adminIds, string projectIds = "", int isDel = 0)
        {
            PNorritecERP_store s = new PNorritecERP_store();
            s.Name = name;
            s.Admin_ids = adminIds;
            s.Project_ids = projectIds;
            s.IsDel = isDel;
            return s.Add();
        }

        static void SignInWithProjects(string projectIds)
        {
            // Administrator 1 is the one NewDatabase signs in, so the change applies to the
            // current session.
            Norritec_Administrator admin = B_Norritec_Administrator.GetModel(1, 0);
            admin.Project_ids = projectIds;
            B_Norritec_Administrator.Update(admin);
        }

        [Fact]
        public void Saving_a_new_warehouse_answers_its_id_and_keeps_the_administrators_and_project()
        {
            SignInWithProjects("4");
            // The first warehouse in a fresh database gets id 1. The saved projects come from the
            // administrator's "4", not from the request.
            Assert.Equal("{\"msg\":\"OK\",\"id\":\"1\"}", Host.Action(new ajax_erp(), "store_Edit", "id=0&Name=North&Code=N1&Sort=3&admin_ids=1,2"));
            PNorritecERP_store saved = new PNorritecERP_store(1);
            Assert.Equal("1,2", saved.Admin_ids);
            Assert.Equal("4", saved.Project_ids);

            // A nonzero id updates that record in place: the name changes and the count stays at
            // 1.
            Assert.Equal("{\"msg\":\"OK\",\"id\":\"1\"}", Host.Action(new ajax_erp(), "store_Edit", "id=1&Name=South&Admin_ids=2"));
            Assert.Equal("South", new PNorritecERP_store(1).Name);
            Assert.Equal(1, B_PNorritecERP_store.Counts("", 0));
        }

        [Fact]
        public void The_list_and_the_edit_window_show_only_live_warehouses_of_the_administrators_projects()
        {
            SignInWithProjects("4");
            // Only Mine shares project 4 with the administrator. Gone also has 4 but is marked
            // deleted.
            int mine = Store("Mine", "1", "3,4"), other = Store("Other", "1", "5");
            Store("Gone", "1", "4", 1);

            store list = new store();
            Host.Load(list, "");
            Assert.Equal(new[] { "Mine" }, Host.Field<List<PNorritecERP_store>>(list, "stores").Select(s => s.Name));
            // The id list is turned into names, and the non-numeric "x" adds nothing.
            Assert.Equal("admin", list.adminNames("1,x"));

            store_edit edit = new store_edit();
            Host.Load(edit, "id=" + other);
            // A warehouse outside the administrator's projects loads as an empty model with id 0.
            Assert.Equal(0, Host.Field<PNorritecERP_store>(edit, "model").id);
            Host.Load(edit, "id=" + mine);
            Assert.Equal(mine, Host.Field<PNorritecERP_store>(edit, "model").id);
            Assert.Contains("value=\"1\" checked", edit.GetAdmins("1"));
        }

        [Fact]
        public void An_administrator_is_matched_by_whole_id_in_the_warehouse_list()
        {
            Store("Eleven", "11");
            int mine = Store("Mine", "3,1");
            order_caigou_edit window = new order_caigou_edit();
            Host.Request("");
            // "11" contains the digit 1 but is not id 1, so only Mine, whose list is "3,1", is
            // offered.
            Assert.Equal("<option  value=\"" + mine + "\">Mine</option>", window.fromstoreoptions(0));
            // Warehouse and administrator names are shown as text.
            Store("<i>", "1");
            Norritec_Administrator bob = new Norritec_Administrator();
            bob.UserName = "<b>bob";
            B_Norritec_Administrator.Add(bob);
            // These two option builders come from the class named other, and both HTML-encode the
            // names they show.
            Assert.Contains(">&lt;i&gt;</option>", other.storeoptions(0, 1));
            Assert.Contains(">&lt;b&gt;bob</option>", other.AdministratorOption(0));
        }

        /// <summary>Changes the IsDelFalse setting of the configuration the program reads (web/Web.config's copy).</summary>
        static void SetIsDelFalse(string value)
        {
            // Reaches the private configSystem field and its Configuration, so the setting can
            // change without editing the file.
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Configuration config = (Configuration)system.GetType().GetProperty("Configuration", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(system, null);
            config.AppSettings.Settings["IsDelFalse"].Value = value;
        }

        [Fact]
        public void Deleting_marks_warehouses_deleted_when_IsDelFalse_is_true_and_removes_them_otherwise()
        {
            int a = Store("A", "1"), b = Store("B", "1"), c = Store("C", "1");
            try
            {
                // Only ids reach the delete: a list that carries SQL text deletes nothing.
                Host.Action(new ajax_erp(), "store_Del", "ids=" + System.Uri.EscapeDataString("0}) or 1=1 or id in (lbsql{0"));
                // No warehouse is marked deleted.
                Assert.Equal(0, B_PNorritecERP_store.Counts("IsDel=1", 0));
                // With IsDelFalse true, deleting only flags the rows: all 3 remain and 2 carry
                // IsDel=1.
                Assert.Equal("{\"msg\":\"OK\"}", Host.Action(new ajax_erp(), "store_Del", "ids=" + a + "," + b));
                Assert.Equal(3, B_PNorritecERP_store.Counts("", 0));
                Assert.Equal(2, B_PNorritecERP_store.Counts("IsDel=1", 0));

                SetIsDelFalse("false");
                Host.Action(new ajax_erp(), "store_Del", "ids=" + c);
                // With false, the row is removed and 2 rows remain.
                Assert.Equal(2, B_PNorritecERP_store.Counts("", 0));
            }
            finally
            {
                // The configuration is shared across tests, so true is put back even when an
                // assertion fails.
                SetIsDelFalse("true");
            }
        }
    }
}

/*
 * Exercises the business classes' data calls against a database copied fresh from the schema for
 * each test. Each test adds rows through a class's Add, reads them back by id, by condition
 * string, by page or with a list of columns, and then checks updates and deletes. Conditions put
 * their literal values inside lbsql{…}, as written here.
 */
using System;
using System.Linq;
using DB.SyneLor;
using LB.DataAccess;
using Xunit;

namespace Backend.Tests
{
    public class DataLayerTests
    {
        public DataLayerTests()
        {
            // xUnit builds a new instance for every test, so each test starts on its own new
            // database and the ids asserted below count from 1.
            Host.NewDatabase();
        }

        static int AddBrand(string name, string letter)
        {
            Norritec_Brand b = new Norritec_Brand();
            b.Name = name;
            b.FirstLetter = letter;
            return B_Norritec_Brand.Add(b);
        }

        [Fact]
        public void The_generic_data_class_adds_reads_pages_updates_and_deletes()
        {
            // The name O'Brien checks that a quote survives storage; the lookup below doubles the
            // quote inside its literal.
            int a = AddBrand("Acme", "A"), b = AddBrand("O'Brien", "O"), c = AddBrand("Zeta", "Z");
            Assert.Equal(new[] { 1, 2, 3 }, new[] { a, b, c });

            Assert.Equal("Acme", B_Norritec_Brand.GetModel(a, 0).Name);
            Assert.Equal(b, B_Norritec_Brand.GetModel("Name = lbsql{'O''Brien'}", 0).id);
            Assert.Null(B_Norritec_Brand.GetModel("Name = 'none'", 0));
            Assert.Equal(2, B_Norritec_Brand.Counts("id in (lbsql{1,3})", 0));
            Assert.Equal("Z", B_Norritec_Brand.GetValue("FirstLetter", "id=lbsql{" + c + "}", 0));
            // The two paged reads fit page size then page number. With id desc the rows run Zeta,
            // O'Brien, Acme, so size 1 page 2 gives O'Brien, and under the '%e%' filter size 1
            // page 1 gives Zeta.
            Assert.Equal(new[] { "O'Brien" }, B_Norritec_Brand.GetList("", "id desc", 1, 2, 0).Select(x => x.Name));
            Assert.Equal(new[] { "Zeta" }, B_Norritec_Brand.GetList("Name like lbsql{'%e%'}", "id desc", 1, 1, 0).Select(x => x.Name));

            Norritec_Brand changed = B_Norritec_Brand.GetModel(a, 0);
            changed.Name = "Acme Ltd";
            changed.FirstLetter = "X";
            // UpdateCols limits the write to Name, so the changed FirstLetter is not saved and
            // still reads A.
            changed.UpdateCols = "Name";
            B_Norritec_Brand.Update(changed);
            Norritec_Brand read = B_Norritec_Brand.GetModel(a, 0);
            Assert.Equal("Acme Ltd", read.Name);
            Assert.Equal("A", read.FirstLetter);

            B_Norritec_Brand.Delete("id = lbsql{" + b + "}");
            B_Norritec_Brand.Delete(c);
            // Deleting one brand by condition and one by id leaves only the first brand, which is
            // then also the largest id.
            Assert.Equal(new[] { a }, B_Norritec_Brand.GetList("", "id", 0).Select(x => x.id));
            Assert.Equal(a, B_Norritec_Brand.GetMaxId());
        }

        [Fact]
        public void The_show_field_overloads_read_only_the_named_columns()
        {
            Norritec_Project p = new Norritec_Project();
            p.Site_ids = "1,2";
            p.Supplier_ids = "3";
            int id = B_Norritec_Project.Add(p);
            Assert.Equal("1,2", B_Norritec_Project.GetModel(id, 0).Site_ids);
            // Only id and Site_ids are read, so Supplier_ids, stored as 3, comes back as an empty
            // string.
            Norritec_Project shown = B_Norritec_Project.GetList("", "id,Site_ids", "id", 0).Single();
            Assert.Equal("1,2", shown.Site_ids);
            Assert.Equal("", shown.Supplier_ids);
        }

        [Fact]
        public void A_hand_written_data_class_works_through_its_business_class()
        {
            Norritec_Supplier_Config config = new Norritec_Supplier_Config();
            config.Name = "delivery";
            config.Value = "3 days";
            config.Supplier_id = 9;
            int id = B_Norritec_Supplier_Config.Add(config);

            Assert.Equal("3 days", B_Norritec_Supplier_Config.GetModel("Name = lbsql{'delivery'}", 0).Value);
            config = B_Norritec_Supplier_Config.GetModel(id, 0);
            config.Value = "5 days";
            B_Norritec_Supplier_Config.Update(config);
            Assert.Equal("5 days", B_Norritec_Supplier_Config.GetList("Supplier_id=9", "id", 0).Single().Value);
        }

        [Fact]
        public void A_list_by_a_parameter_object_with_no_condition_reads_every_row()
        {
            foreach (string name in new[] { "a", "b" })
            {
                Norritec_Supplier_Config config = new Norritec_Supplier_Config();
                config.Name = name;
                B_Norritec_Supplier_Config.Add(config);
                Norritec_weixin_qrcode qr = new Norritec_weixin_qrcode();
                B_Norritec_weixin_qrcode.Add(qr);
            }
            // An empty condition in SQLPara applies no filter, so each table gives back both rows
            // added.
            Assert.Equal(2, B_Norritec_Supplier_Config.GetList(new SQLPara("", "id", ""), 0).Count);
            Assert.Equal(2, B_Norritec_weixin_qrcode.GetList(new SQLPara("", "id", ""), 0).Count);
        }
    }
}

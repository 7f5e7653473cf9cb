/*
 * Tests the product CSV formats, from storing, listing and deleting them and their fields, to
 * exporting products through a format and importing such files back. Each test starts from a new
 * database, then uses NewFormat to build a format through the same ajax actions the admin pages
 * post to. Product helps the export and import tests by adding rows with a fixed price of 9.5.
 * Export output is compared as exact text, so the column order, the version and caption lines and
 * the number formats are all part of what is checked.
 */
using System;
using System.IO;
using System.Linq;
using System.Web;
using DB.SyneLor;
using Norritec.ProductCsv;
using Norritec.ProductCsv.Admin.plugin;
using Norritec.ProductCsv.Bussiness;
using Xunit;

namespace Backend.Tests
{
    public class ProductCsvTests
    {
        public ProductCsvTests()
        {
            Host.NewDatabase();
        }

        /// <summary>
        /// Creates a format through Config_Edit with id 0, then finds it by name with Single, so a
        /// name can be used only once per test. It then posts the comma-separated field list to the
        /// format and answers the format's id.
        /// </summary>
        static int NewFormat(string name, string fields)
        {
            Host.Action(new ajax(), "Config_Edit", "id=0&Name=" + name + "&Supplier_id=0");
            int id = B_PNorritec_ProductCsv_Export.GetList("Name=lbsql{'" + name + "'}", "id").Single().id;
            Host.Action(new ajax(), "Config_Field_Edit", "id=" + id + "&ids=" + fields);
            return id;
        }

        static Norritec_Product Product(string number, string name, int supplier)
        {
            Norritec_Product p = new Norritec_Product();
            p.Number = number;
            p.Name = name;
            p.Supplier_id = supplier;
            p.Price = 9.5m;
            // The id that Add answers is kept so a caller can change the product and pass it to
            // Update.
            p.id = B_Norritec_Product.Add(p);
            return p;
        }

        [Fact]
        public void Formats_are_saved_listed_by_key_and_deleted_with_their_fields()
        {
            Assert.Equal("{\"msg\":\"OK\"}", Host.Action(new ajax(), "Config_Edit", "id=0&Name=Shop+feed&Sort=2"));
            int second = NewFormat("Stock", "Number,Count_Stock");

            Config list = new Config();
            // With key=feed, only the name containing that text matches. The next load reuses the
            // page with a date range and pages of one, where page 2 holds the format created first
            // and the page string links back to page 1.
            Host.Load(list, "key=feed");
            Assert.Equal(new[] { "Shop feed" }, Host.Field<System.Collections.Generic.List<PNorritec_ProductCsv_Export>>(list, "models").Select(m => m.Name));
            Host.Load(list, "dateFrom=2000-1-1&dateTo=2999-1-1&pagesize=1&page=2");
            Assert.Equal("Shop feed", Host.Field<System.Collections.Generic.List<PNorritec_ProductCsv_Export>>(list, "models").Single().Name);
            Assert.Contains("?page=1", Host.Field<string>(list, "PageString"));

            // The x in the id list is skipped, and the numeric id is deleted together with its
            // field rows. A list with no numeric id answers the prompt to choose.
            Assert.Equal("{\"msg\":\"OK\"}", Host.Action(new ajax(), "Config_Del", "Delid=" + second + ",x"));
            Assert.Equal(1, B_PNorritec_ProductCsv_Export.Counts(""));
            Assert.Equal(0, B_PNorritec_ProductCsv_Export_Field.Counts("Export_id=lbsql{" + second + "}"));
            Assert.Contains("请选择要删除的信息", Host.Action(new ajax(), "Config_Del", "Delid=x"));
        }

        [Fact]
        public void Fields_are_added_once_renamed_sorted_and_deleted()
        {
            // A repeated field is added once, and a later edit adds only the fields not yet
            // present, so Price follows Number and Name.
            int id = NewFormat("Feed", "Number,Name,Number");
            Host.Action(new ajax(), "Config_Field_Edit", "id=" + id + "&ids=Name,Price");
            var fields = B_PNorritec_ProductCsv_Export_Field.GetList("Export_id=lbsql{" + id + "}", "id");
            Assert.Equal(new[] { "Number", "Name", "Price" }, fields.Select(f => f.Field));

            int number = fields[0].id, price = fields[2].id;
            // Uid lists the field ids to change, and each field's caption and sort are read from
            // keys ending in that id, such as Name plus the Number field's id.
            Host.Action(new ajax(), "Config_Field_Update", "id=" + id + "&Uid=" + number + "," + price + "&Name" + number + "=No.&Sort" + number + "=5&Name" + price + "=Price");
            Config_Field page = new Config_Field();
            Host.Load(page, "id=" + id);
            var listed = Host.Field<System.Collections.Generic.List<PNorritec_ProductCsv_Export_Field>>(page, "models");
            Assert.Equal("No.", listed[0].Name);
            Assert.Equal(5, listed[0].Sort);
            Assert.Equal("Feed", Host.Field<PNorritec_ProductCsv_Export>(page, "export").Name);

            Host.Action(new ajax(), "Config_Field_Del", "id=" + id + "&Delid=" + price);
            Assert.Equal(2, B_PNorritec_ProductCsv_Export_Field.Counts("Export_id=lbsql{" + id + "}"));
        }

        [Fact]
        public void The_windows_show_the_format_and_the_product_table_columns()
        {
            int id = NewFormat("Feed", "Number");
            Config_Edit_window edit = new Config_Edit_window();
            Host.Load(edit, "id=" + id);
            // A new format's table is the product table, and the window finds Count_Stock among
            // that table's columns.
            Assert.Equal("Norritec_Product", Host.Field<PNorritec_ProductCsv_Export>(edit, "model").TableName);
            Assert.True(edit.IsHaveTable("Norritec_Product"));
            Assert.True(edit.IsHaveCol("Count_Stock", "", edit.GetCols("Norritec_Product")));

            Config_Field_Edit_window fields = new Config_Field_Edit_window();
            Host.Load(fields, "id=" + id);
            Assert.Equal(id, Host.Field<PNorritec_ProductCsv_Export>(fields, "export").id);
            Assert.False(fields.IsHaveTable("Missing"));
        }

        [Fact]
        public void Export_writes_the_version_line_fields_captions_and_one_line_a_product()
        {
            int id = NewFormat("Feed", "Number,Name,Price,Units_id");
            Norritec_Units unit = new Norritec_Units();
            unit.Name = "box";
            Norritec_Product p = Product("A-1", "Apple", 3);
            p.Units_id = B_Norritec_Units.Add(unit);
            B_Norritec_Product.Update(p);
            Product("B-2", "Pear", 3);

            string csv = Host.Action(new Data_Export(), "Export", "Export_id=" + id + "&key=Apple");
            // Columns come out in reverse field order. The version line carries one comma fewer
            // than the columns, then come the field names, then the captions, which match here
            // because nothing was renamed. The key keeps Pear out, the unit id is written as the
            // unit's name, and the price has two decimals.
            Assert.Equal("version 1.00,,,\r\nUnits_id,Price,Name,Number\r\nUnits_id,Price,Name,Number\r\nbox,9.50,Apple,A-1\r\n", csv);
            Assert.Contains("导出配置错误", Host.Action(new Data_Export(), "Export", "Export_id=99"));
            // A name with a comma and a line break is quoted, a field that is no product property keeps its empty cell,
            // and the import reads the name back whole.
            int quoted = NewFormat("Quoted", "Number,Name,Nope,Supplier_id");
            Product("C/3", "Cherry, red\r\nsweet", 3);
            csv = Host.Action(new Data_Export(), "Export", "Export_id=" + quoted + "&key=Cherry");
            Assert.EndsWith("\r\n3,,\"Cherry, red\r\nsweet\",C/3\r\n", csv);
            Shop.DataAccess.SqliteStore.NonQuery("update Norritec_Product set Name = ''", null);
            // After the names are cleared, importing the exported text restores the one product it
            // holds.
            Assert.Equal("{\"msg\":\"OK\",\"count\":\"1\"}", Host.Action(new Data_Export(), "Import", "Export_id=" + quoted + "&tb_file=" + Host.Upload(csv)));
            Assert.Equal("Cherry, red\r\nsweet", B_Norritec_Product.GetModel("Number='C/3'", 0).Name);
            Assert.Contains("<option value=\"" + id + "\" >Feed</option>", EX_ProductCsv.ExportOption(0));
            Assert.Equal("", EX_ProductCsv.ExportOption(5));
        }

        [Fact]
        public void Import_updates_known_products_inserts_new_ones_and_counts_the_rows()
        {
            int id = NewFormat("Feed", "Number");
            Product("A-1", "Apple", 3);
            // Three data rows follow the version, field and caption lines. A-1 already exists
            // while C-3 and D-4 do not, and Brand_id holds a brand name instead of an id.
            string file = Host.Upload("version 1.00,,,\r\nNumber,Supplier_id,Name,Brand_id,Price\r\nNo.,Supplier,Name,Brand,Price\r\nA-1,3,Green apple,Acme,4.25\r\nC-3,3,Cherry,,1\r\nD-4,3,Date,,\r\n");

            Assert.Equal("{\"msg\":\"OK\",\"count\":\"3\"}", Host.Action(new Data_Export(), "Import", "Export_id=" + id + "&tb_file=" + file));
            Norritec_Product apple = B_Norritec_Product.GetModel("Number='A-1'", 0);
            Assert.Equal("Green apple", apple.Name);
            Assert.Equal(4.25m, apple.Price);
            // The text in the brand cell becomes the name of the brand the product points to.
            Assert.Equal("Acme", B_Norritec_Brand.GetModel(apple.Brand_id, 0).Name);
            Assert.Equal(320, B_Norritec_Product.GetModel("Number='C-3'", 0).Type_id_ProductType);
            // A row with an empty number cell is imported, the number left as a new product has it.
            Assert.Equal(0m, B_Norritec_Product.GetModel("Number='D-4'", 0).Price);
            // A-1 was updated rather than added again, so there are three products in all.
            Assert.Equal(3, B_Norritec_Product.Counts(""));
        }

        [Fact]
        public void Import_refuses_a_file_without_the_number_or_supplier_column_or_outside_the_upload_folder()
        {
            int id = NewFormat("Feed", "Number");
            // Each refusal names the missing column, and a supplier cell that is not a number
            // fails its row.
            Assert.Equal("{\"msg\":\"请检查是否包含[Number]字段\"}", Host.Action(new Data_Export(), "Import", "Export_id=" + id + "&tb_file=" + Host.Upload("v\r\nName,Supplier_id\r\nx,y\r\nA,1\r\n")));
            Assert.Equal("{\"msg\":\"请检查是否包含[Supplier_id]字段\"}", Host.Action(new Data_Export(), "Import", "Export_id=" + id + "&tb_file=" + Host.Upload("v\r\nNumber,Name\r\nx,y\r\nA,1\r\n")));
            Assert.Equal("{\"msg\":\"第1行出错：供应ID[Supplier_id]异常\"}", Host.Action(new Data_Export(), "Import", "Export_id=" + id + "&tb_file=" + Host.Upload("v\r\nNumber,Supplier_id\r\nx,y\r\nA,abc\r\n")));
            // A path that leads out of the upload folder answers an empty reply, and none of these
            // imports wrote a product.
            Assert.Equal("", Host.Action(new Data_Export(), "Import", "Export_id=" + id + "&tb_file=../Web.config"));
            Assert.Equal(0, B_Norritec_Product.Counts(""));
        }
    }
}

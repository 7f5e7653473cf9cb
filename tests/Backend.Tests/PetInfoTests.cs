/*
 * Tests the pet profile edit page, its ajax save action and the profile data classes. xUnit builds
 * a new class instance for each test, so the constructor calls Host.NewDatabase before every test,
 * and the ids and counts below assume the tables start empty. Each test saves through Host.Action
 * with a form string. It then checks that the page, the business class or EX_PetInfo reads back
 * what was written.
 */
using DB.SyneLor;
using Norritec.PetInfo;
using Norritec.PetInfo.Admin;
using Norritec.PetInfo.Bussiness;
using Xunit;

namespace Backend.Tests
{
    public class PetInfoTests
    {
        public PetInfoTests()
        {
            Host.NewDatabase();
        }

        [Fact]
        public void PetInfo_Edit_page_shows_an_empty_profile_for_a_member_without_one()
        {
            PetInfo_Edit page = new PetInfo_Edit();
            // The member id comes from the query string. With no saved profile, the page still
            // builds a model, and its id of 0 marks it as unsaved.
            Host.Load(page, "user_id=7");
            Assert.Equal(7, Host.Field<int>(page, "user_id"));
            Assert.Equal(0, Host.Field<PNorritec_PetInfo_User>(page, "model").id);
        }

        [Fact]
        public void Saving_inserts_the_profile_then_updates_it_and_the_page_shows_it()
        {
            Assert.Equal("{\"msg\":\"OK\"}", Host.Action(new ajax(), "PetInfo_Edit", "user_id=7&NickName=Bobo&Weight=3.5&Birthday=2020-05-01"));
            // The second save sends only NickName, yet the checks below still find 3.5 and 2020.
            // So fields missing from the form keep their stored values, and the second call
            // updates the single row rather than adding one.
            Assert.Equal("{\"msg\":\"OK\"}", Host.Action(new ajax(), "PetInfo_Edit", "user_id=7&NickName=Lulu"));

            Assert.Equal(1, B_PNorritec_PetInfo_User.Counts("User_id=7"));
            PetInfo_Edit page = new PetInfo_Edit();
            Host.Load(page, "user_id=7");
            PNorritec_PetInfo_User model = Host.Field<PNorritec_PetInfo_User>(page, "model");
            Assert.Equal("Lulu", model.NickName);
            Assert.Equal(3.5m, model.Weight);
            Assert.Equal(2020, model.Birthday.Year);
            // Each save writes one log row keyed by table name and member id, so two saves give 2.
            Assert.Equal(2, B_Norritec_Log.Counts("TableName='PetInfo_User' and TableKey='7'"));
        }

        [Fact]
        public void Without_the_user_edit_permission_the_action_answers_no_power_and_writes_nothing()
        {
            // The clerk lacks the member edit permission, so the reply carries the refusal text
            // and no row is written.
            Host.SignInClerk();

            string reply = Host.Action(new ajax(), "PetInfo_Edit", "user_id=7&NickName=Bobo");
            Assert.Contains("没有权限", reply);
            Assert.Equal(0, B_PNorritec_PetInfo_User.Counts("User_id=7"));
        }

        [Fact]
        public void GetPetInfo_and_the_paged_list_read_the_saved_profiles()
        {
            for (int user = 1; user <= 3; user++)
            {
                Host.Action(new ajax(), "PetInfo_Edit", "user_id=" + user + "&NickName=pet" + user);
            }
            Assert.Equal("pet2", EX_PetInfo.GetPetInfo(2).NickName);
            // A member with no profile gives an empty model with id 0 rather than null.
            Assert.Equal(0, EX_PetInfo.GetPetInfo(9).id);

            // In id desc order the three rows read pet3, pet2, pet1. With pages of 2, page 2 holds
            // only pet1, while page 1 on the next line holds pet3 and pet2.
            Assert.Equal(new[] { "pet1" }, B_PNorritec_PetInfo_User.GetList("", "id desc", 2, 2).ConvertAll(p => p.NickName));
            Assert.Equal(new[] { "pet3", "pet2" }, B_PNorritec_PetInfo_User.GetList(new Shop.SQLDataAccess.SQLPara("NickName like lbsql{'pet%'}", "id desc", ""), 2, 1).ConvertAll(p => p.NickName));
            // A parameter object with no condition reads every row, paged or not.
            Assert.Equal(new[] { "pet1" }, B_PNorritec_PetInfo_User.GetList(new Shop.SQLDataAccess.SQLPara("", "id desc", ""), 2, 2).ConvertAll(p => p.NickName));
            Assert.Equal(3, B_PNorritec_PetInfo_User.GetList(new Shop.SQLDataAccess.SQLPara("", "", "")).Count);
            // The data class's insert answers the new row's id, which the profile's Add hands on.
            Assert.Equal(4, Norritec.PetInfo.DataAccess.D_PNorritec_PetInfo_User.Instance.Add(new PNorritec_PetInfo_User()));
        }

        [Fact]
        public void GetMaxID_with_a_parameter_gives_the_highest_id_not_the_count()
        {
            foreach (int user in new[] { 1, 2, 3 }) Host.Action(new ajax(), "PetInfo_Edit", "user_id=" + user);
            // Members 1, 2 and 3 get ids 1 to 3. After member 1 is deleted, the rows with User_id
            // above 0 have ids 2 and 3, so the answer is 3 where a count would give 2.
            B_PNorritec_PetInfo_User.Delete("User_id=1");
            Assert.Equal(3, Norritec.PetInfo.DataAccess.D_PNorritec_PetInfo_User.Instance.GetMaxID(new Shop.SQLDataAccess.SQLPara("User_id > lbsql{0}")));
        }
    }
}

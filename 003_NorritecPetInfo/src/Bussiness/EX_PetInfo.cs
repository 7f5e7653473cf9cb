/*
 * Fetches the pet-info record whose User_id equals id; it keeps default values when nothing
 * matches.
 */
using Norritec.PetInfo;
using Shop.Model;
using Shop.Bussiness;

namespace Norritec.PetInfo.Bussiness
{
    public class EX_PetInfo
    {
        public static PNorritec_PetInfo_User GetPetInfo(int id)
        {
            PNorritec_PetInfo_User u = new PNorritec_PetInfo_User("User_id = " + id);
            return  u;
        }
    }
}

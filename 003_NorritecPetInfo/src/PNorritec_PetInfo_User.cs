/*
 * Holds one pet-information row tied to a user, with a settable property per column, and reads,
 * inserts, updates or deletes that row through D_PNorritec_PetInfo_User.Instance. Each of the
 * three lookup constructors asks the data layer for a matching object and, if one comes back,
 * copies every column into this object's fields; if none comes back, the fields keep their
 * defaults and id stays 0. Callers such as ajax.PetInfo_Edit test that zero id to choose Add over
 * Update, and Update itself does nothing unless id is positive. BindForm and SafeBindForm likewise
 * pass this object to the data layer.
 */
using System;
using Shop.SQLDataAccess;
using Shop.Model;
using Norritec.PetInfo.DataAccess;

namespace Norritec.PetInfo
{
    /// <summary>
    /// Marked serializable so instances can be stored or sent whole; the _model field is serialized
    /// along with the column fields because it is not excluded.
    /// </summary>
    [Serializable]
    public class PNorritec_PetInfo_User
    {
        #region 数据库结构

        /// <summary>
        /// Row key; 0 means this object was built empty or its lookup found no row, and Update then
        /// skips the write.
        /// </summary>
        private int _id;
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// String fields start as empty strings rather than null, so a not-found object exposes ""
        /// for every text column.
        /// </summary>
        private string _nickname = "";
        public string NickName
        {
            get { return _nickname; }
            set { _nickname = value; }
        }

        /// <summary>
        /// Sex and the other int columns such as Color, BirthControl, Fat and Hair are plain codes
        /// here; nothing in this class limits their values.
        /// </summary>
        private int _sex;
        public int Sex
        {
            get { return _sex; }
            set { _sex = value; }
        }

        private string _breed = "";
        public string Breed
        {
            get { return _breed; }
            set { _breed = value; }
        }

        /// <summary>
        /// Each DateTime field defaults to DateTime.Now taken when the object is created, so an
        /// empty object reports the current time for Birthday and every last-done date instead of
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _birthday = DateTime.Now;
        public DateTime Birthday
        {
            get { return _birthday; }
            set { _birthday = value; }
        }

        private int _color;
        public int Color
        {
            get { return _color; }
            set { _color = value; }
        }

        /// <summary>
        /// Measurements use decimal and default to 0; no unit or range is enforced here.
        /// </summary>
        private decimal _height;
        public decimal Height
        {
            get { return _height; }
            set { _height = value; }
        }

        private decimal _weight;
        public decimal Weight
        {
            get { return _weight; }
            set { _weight = value; }
        }

        private decimal _bust;
        public decimal Bust
        {
            get { return _bust; }
            set { _bust = value; }
        }

        private decimal _waistline;
        public decimal Waistline
        {
            get { return _waistline; }
            set { _waistline = value; }
        }

        private int _birthcontrol;
        public int BirthControl
        {
            get { return _birthcontrol; }
            set { _birthcontrol = value; }
        }

        private int _fat;
        public int Fat
        {
            get { return _fat; }
            set { _fat = value; }
        }

        private int _hair;
        public int Hair
        {
            get { return _hair; }
            set { _hair = value; }
        }

        private string _foodbrand = "";
        public string FoodBrand
        {
            get { return _foodbrand; }
            set { _foodbrand = value; }
        }

        private decimal _appetite;
        public decimal Appetite
        {
            get { return _appetite; }
            set { _appetite = value; }
        }

        private string _likesnack = "";
        public string LikeSnack
        {
            get { return _likesnack; }
            set { _likesnack = value; }
        }

        private DateTime _lastbathtime = DateTime.Now;
        public DateTime LastBathTime
        {
            get { return _lastbathtime; }
            set { _lastbathtime = value; }
        }

        private DateTime _lastbeautytime = DateTime.Now;
        public DateTime LastBeautyTime
        {
            get { return _lastbeautytime; }
            set { _lastbeautytime = value; }
        }

        private DateTime _lastdentifricetime = DateTime.Now;
        public DateTime LastDentifriceTime
        {
            get { return _lastdentifricetime; }
            set { _lastdentifricetime = value; }
        }

        private DateTime _outwormingtime = DateTime.Now;
        public DateTime OutWormingTime
        {
            get { return _outwormingtime; }
            set { _outwormingtime = value; }
        }

        private DateTime _inwormingtime = DateTime.Now;
        public DateTime InWormingTime
        {
            get { return _inwormingtime; }
            set { _inwormingtime = value; }
        }

        private DateTime _vaccinationtime = DateTime.Now;
        public DateTime VaccinationTime
        {
            get { return _vaccinationtime; }
            set { _vaccinationtime = value; }
        }

        private string _outwormingdrugs = "";
        public string OutWormingDrugs
        {
            get { return _outwormingdrugs; }
            set { _outwormingdrugs = value; }
        }

        private string _inwormingdrugs = "";
        public string InWormingDrugs
        {
            get { return _inwormingdrugs; }
            set { _inwormingdrugs = value; }
        }

        private string _vaccinebrand = "";
        public string VaccineBrand
        {
            get { return _vaccinebrand; }
            set { _vaccinebrand = value; }
        }

        /// <summary>
        /// Owning user's id; the admin pages look records up by this column rather than by id, and
        /// ajax.PetInfo_Edit sets it from the request before Add.
        /// </summary>
        private int _user_id;
        public int User_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }

        /// <summary>
        /// Copied like the other columns; nothing in this class keeps it in step with User_id.
        /// </summary>
        private string _user_username = "";
        public string User_UserName
        {
            get { return _user_username; }
            set { _user_username = value; }
        }
        #endregion


        /// <summary>
        /// Keeps the object returned by the data layer's GetModel, or null when the default
        /// constructor was used or no row matched; it is only read inside the constructors.
        /// </summary>
        private PNorritec_PetInfo_User _model = null;

        #region 构造函数
        /// <summary>
        /// Builds an empty object with id 0, suitable for Add; Update on it does nothing.
        /// </summary>
        public PNorritec_PetInfo_User()
        {

        }

        /// <summary>
        /// Looks the row up by its id; on a miss the object stays in its default state, e.g. new
        /// PNorritec_PetInfo_User(999) with no such row gives id 0.
        /// </summary>
        public PNorritec_PetInfo_User(int id)
        {
            _model = Norritec.PetInfo.DataAccess.D_PNorritec_PetInfo_User.Instance.GetModel(id);
            // Fields are copied one by one rather than sharing _model, so later edits to this
            // object leave _model as it was; any new column has to be added to all three
            // constructors' copy lists.
            if (_model != null)
            {
                _id = _model.id;
                _nickname = _model.NickName;
                _sex = _model.Sex;
                _breed = _model.Breed;
                _birthday = _model.Birthday;
                _color = _model.Color;
                _height = _model.Height;
                _weight = _model.Weight;
                _bust = _model.Bust;
                _waistline = _model.Waistline;
                _birthcontrol = _model.BirthControl;
                _fat = _model.Fat;
                _hair = _model.Hair;
                _foodbrand = _model.FoodBrand;
                _appetite = _model.Appetite;
                _likesnack = _model.LikeSnack;
                _lastbathtime = _model.LastBathTime;
                _lastbeautytime = _model.LastBeautyTime;
                _lastdentifricetime = _model.LastDentifriceTime;
                _outwormingtime = _model.OutWormingTime;
                _inwormingtime = _model.InWormingTime;
                _vaccinationtime = _model.VaccinationTime;
                _outwormingdrugs = _model.OutWormingDrugs;
                _inwormingdrugs = _model.InWormingDrugs;
                _vaccinebrand = _model.VaccineBrand;
                _user_id = _model.User_id;
                _user_username = _model.User_UserName;
            }
        }

        /// <summary>
        /// Looks the row up with a where clause the caller builds, such as "User_id=5"; the text
        /// goes to the data layer unchanged.
        /// </summary>
        public PNorritec_PetInfo_User(string where)
        {
            _model = Norritec.PetInfo.DataAccess.D_PNorritec_PetInfo_User.Instance.GetModel(where);
            if (_model != null)
            {
                _id = _model.id;
                _nickname = _model.NickName;
                _sex = _model.Sex;
                _breed = _model.Breed;
                _birthday = _model.Birthday;
                _color = _model.Color;
                _height = _model.Height;
                _weight = _model.Weight;
                _bust = _model.Bust;
                _waistline = _model.Waistline;
                _birthcontrol = _model.BirthControl;
                _fat = _model.Fat;
                _hair = _model.Hair;
                _foodbrand = _model.FoodBrand;
                _appetite = _model.Appetite;
                _likesnack = _model.LikeSnack;
                _lastbathtime = _model.LastBathTime;
                _lastbeautytime = _model.LastBeautyTime;
                _lastdentifricetime = _model.LastDentifriceTime;
                _outwormingtime = _model.OutWormingTime;
                _inwormingtime = _model.InWormingTime;
                _vaccinationtime = _model.VaccinationTime;
                _outwormingdrugs = _model.OutWormingDrugs;
                _inwormingdrugs = _model.InWormingDrugs;
                _vaccinebrand = _model.VaccineBrand;
                _user_id = _model.User_id;
                _user_username = _model.User_UserName;
            }
        }

        /// <summary>
        /// Same lookup as the other two constructors, with conditions given as an SQLPara instead
        /// of raw text.
        /// </summary>
        public PNorritec_PetInfo_User(SQLPara para)
        {
            _model = Norritec.PetInfo.DataAccess.D_PNorritec_PetInfo_User.Instance.GetModel(para);
            if (_model != null)
            {
                _id = _model.id;
                _nickname = _model.NickName;
                _sex = _model.Sex;
                _breed = _model.Breed;
                _birthday = _model.Birthday;
                _color = _model.Color;
                _height = _model.Height;
                _weight = _model.Weight;
                _bust = _model.Bust;
                _waistline = _model.Waistline;
                _birthcontrol = _model.BirthControl;
                _fat = _model.Fat;
                _hair = _model.Hair;
                _foodbrand = _model.FoodBrand;
                _appetite = _model.Appetite;
                _likesnack = _model.LikeSnack;
                _lastbathtime = _model.LastBathTime;
                _lastbeautytime = _model.LastBeautyTime;
                _lastdentifricetime = _model.LastDentifriceTime;
                _outwormingtime = _model.OutWormingTime;
                _inwormingtime = _model.InWormingTime;
                _vaccinationtime = _model.VaccinationTime;
                _outwormingdrugs = _model.OutWormingDrugs;
                _inwormingdrugs = _model.InWormingDrugs;
                _vaccinebrand = _model.VaccineBrand;
                _user_id = _model.User_id;
                _user_username = _model.User_UserName;
            }
        }
        #endregion

        #region 成员方法
        /// <summary>
        /// Inserts this object, then returns the new row's id. The id is not written back into
        /// _id, so id stays 0 after Add.
        /// </summary>
        public int Add()
        {
            return Norritec.PetInfo.DataAccess.D_PNorritec_PetInfo_User.Instance.Add(this);
        }

        /// <summary>
        /// Writes back only when _id &gt; 0; with id 0, from the empty constructor or a failed
        /// lookup, the call returns without saving.
        /// </summary>
        public void Update()
        {
            if (_id > 0)
            {
                Norritec.PetInfo.DataAccess.D_PNorritec_PetInfo_User.Instance.Update(this);
            }
        }

        /// <summary>
        /// Delegates to the data layer's BindForm; ajax.PetInfo_Edit calls it before both Add and
        /// Update, so whatever it sets on this object is what gets saved.
        /// </summary>
        public void BindForm()
        {
            Norritec.PetInfo.DataAccess.D_PNorritec_PetInfo_User.Instance.BindForm(this);
        }

        /// <summary>
        /// Same hand-off, to the data layer's SafeBindForm; any difference from BindForm is defined
        /// there.
        /// </summary>
        public void SafeBindForm()
        {
            Norritec.PetInfo.DataAccess.D_PNorritec_PetInfo_User.Instance.SafeBindForm(this);
        }

        /// <summary>
        /// Deletes by the current _id, so call it on a loaded object; on an empty one it passes 0
        /// to the data layer.
        /// </summary>
        public void Delete()
        {
            Norritec.PetInfo.DataAccess.D_PNorritec_PetInfo_User.Instance.Delete(_id);
        }

        #endregion
    }

}

/*
 * Holds an employee record: ids for work number, department, class group, attendance group,
 * permission group, duty post, executive level and target group; personal and contact details as
 * strings; dates; pay figures; and a byte-array timestamp. The class implements
 * INotifyPropertyChanged itself. Every property, Id included, has a private field and a setter
 * that assigns and then raises PropertyChanged with the property's name as a literal. The int,
 * date, Height, Weight and timestamp fields have no initializer, while every string field and the
 * two pay fields are initialized, so a new instance has no null strings until one is assigned.
 */
using Pellelor.Enums;
using System;
using System.ComponentModel;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 员工
    /// </summary>
    public class Personnel : INotifyPropertyChanged
    {
        /// <summary>
        /// These fields take the language defaults: 0 for the ints and decimals, and null for the
        /// dates and the array.
        /// </summary>
        private int _id;
        private int _workid;
        private int _departmentid;
        private int _classgroupid;
        private int _attencegroupid;
        private DateTime? _birthday;
        private DateTime? _entrydate;
        private DateTime? _promotiondate;
        private DateTime? _quitdate;
        private decimal _height;
        private decimal _weight;
        private int _targetgroupid;
        private DateTime? _createdatetime;
        private byte[] _timestamp;

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// When nobody is subscribed, ?. skips the invocation, so no event args object is built.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                OnPropertyChanged("Id");
            }
        }

        /// <summary>
        /// 工号
        /// </summary>
        public int WorkId
        {
            // WorkId is an int, so a work number with leading zeros loses them, and an unassigned
            // record reads 0.
            get { return _workid; }
            set
            {
                _workid = value;
                OnPropertyChanged("WorkId");
            }
        }

        /// <summary>
        /// Starts empty. The setter stores null or untrimmed text exactly as given.
        /// </summary>
        private string _name = "";

        /// <summary>
        /// 姓名
        /// </summary>
        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// DepartmentId, ClassGroupId and AttenceGroupId are plain ids with no cross-checks, and
        /// each notifies only under its own name.
        /// </summary>
        public int DepartmentId
        {
            get { return _departmentid; }
            set
            {
                _departmentid = value;
                OnPropertyChanged("DepartmentId");
            }
        }

        public int ClassGroupId
        {
            get { return _classgroupid; }
            set
            {
                _classgroupid = value;
                OnPropertyChanged("ClassGroupId");
            }
        }

        public int AttenceGroupId
        {
            get { return _attencegroupid; }
            set
            {
                _attencegroupid = value;
                OnPropertyChanged("AttenceGroupId");
            }
        }

        /// <summary>
        /// Sex is free text rather than an enum, so any string is accepted, including the empty
        /// default.
        /// </summary>
        private string _sex = "";
        /// <summary>
        /// 性别
        /// </summary>
        public string Sex
        {
            get
            {
                return _sex;
            }
            set
            {
                _sex = value;
                OnPropertyChanged("Sex");
            }
        }

        /// <summary>
        /// 出生日期
        /// </summary>
        public DateTime? Birthday
        {
            // Null means no birthday is recorded. A DateTime value keeps whatever Kind the caller
            // gave it.
            get { return _birthday; }
            set
            {
                _birthday = value;
                OnPropertyChanged("Birthday");
            }
        }

        /// <summary>
        /// LimitId and DutyId are independent ids, so setting one neither changes nor announces the
        /// other.
        /// </summary>
        private int _limitid;

        /// <summary>
        /// 权限组Id(权限范围)
        /// </summary>
        public int LimitId
        {
            get { return _limitid; }
            set
            {
                _limitid = value;
                OnPropertyChanged("LimitId");
            }
        }

        private int _dutyid;
        /// <summary>
        /// 岗位Id(Group.Type=Position)
        /// </summary>
        public int DutyId
        {
            get { return _dutyid; }
            set
            {
                _dutyid = value;
                OnPropertyChanged("DutyId");
            }
        }

        /// <summary>
        /// Wage and Insurance start at 0.00 with two decimal places of scale, unlike Height and
        /// Weight, whose fields start at a plain 0.
        /// </summary>
        private decimal _wage = 0.00M;

        /// <summary>
        /// 基础薪资
        /// </summary>
        public decimal Wage
        {
            get { return _wage; }
            set
            {
                _wage = value;
                OnPropertyChanged("Wage");
            }
        }

        private decimal _insurance = 0.00M;

        /// <summary>
        /// 基础保险
        /// </summary>
        public decimal Insurance
        {
            get { return _insurance; }
            set
            {
                _insurance = value;
                OnPropertyChanged("Insurance");
            }
        }

        /// <summary>
        /// 管理层级Id(该级别以上都拥有对应的权限)
        /// </summary>
        public int ExecutiveLevelId
        {
            // The getter uses _executivelevelid, declared just below the property. Field order
            // within the class does not matter in C#.
            get { return _executivelevelid; }
            set
            {
                _executivelevelid = value;
                OnPropertyChanged("ExecutiveLevelId");
            }
        }
        private int _executivelevelid;

        /// <summary>
        /// LabourType is free text. Nothing restricts it to the values listed in the summary.
        /// </summary>
        private string _labourtype = "";
        /// <summary>
        /// 用工类型(季节工，长期工，兼职，临时...)
        /// </summary>
        public string LabourType
        {
            get { return _labourtype; }
            set
            {
                _labourtype = value;
                OnPropertyChanged("LabourType");
            }
        }

        /// <summary>
        /// 入职时间
        /// </summary>
        public DateTime? EntryDate
        {
            // EntryDate, PromotionDate and QuitDate are independent nullables. The setters do not
            // compare them, so dates can be stored in any order.
            get { return _entrydate; }
            set
            {
                _entrydate = value;
                OnPropertyChanged("EntryDate");
            }
        }

        /// <summary>
        /// 晋升时间
        /// </summary>
        public DateTime? PromotionDate
        {
            get { return _promotiondate; }
            set
            {
                _promotiondate = value;
                OnPropertyChanged("PromotionDate");
            }
        }

        /// <summary>
        /// 离职时间
        /// </summary>
        public DateTime? QuitDate
        {
            get { return _quitdate; }
            set
            {
                _quitdate = value;
                OnPropertyChanged("QuitDate");
            }
        }

        /// <summary>
        /// The card number is kept as a string, so leading zeros and spacing survive exactly as
        /// assigned.
        /// </summary>
        private string _wagebankno = "";

        /// <summary>
        /// 工资卡号
        /// </summary>
        public string WageBankNo
        {
            get { return _wagebankno; }
            set
            {
                _wagebankno = value;
                OnPropertyChanged("WageBankNo");
            }
        }

        private string _wagebank = "";
        /// <summary>
        /// 开户行
        /// </summary>
        public string WageBank
        {
            get { return _wagebank; }
            set
            {
                _wagebank = value;
                OnPropertyChanged("WageBank");
            }
        }

        private string _nation = "";
        /// <summary>
        /// 民族
        /// </summary>
        public string Nation
        {
            get { return _nation; }
            set
            {
                _nation = value;
                OnPropertyChanged("Nation");
            }
        }

        /// <summary>
        /// 身高
        /// </summary>
        public decimal Height
        {
            // No initializer, so an unset height reads 0 and cannot be told apart from an explicit
            // 0.
            get { return _height; }
            set
            {
                _height = value;
                OnPropertyChanged("Height");
            }
        }

        /// <summary>
        /// 体重
        /// </summary>
        public decimal Weight
        {
            get { return _weight; }
            set
            {
                _weight = value;
                OnPropertyChanged("Weight");
            }
        }

        private string _politicsvisage = "";
        /// <summary>
        /// 政治面目
        /// </summary>
        public string PoliticsVisage
        {
            // PoliticsVisage, Marry, Bear, Health and MaxEducation are free text that starts
            // empty. None is tied to an enum or fixed list here.
            get { return _politicsvisage; }
            set
            {
                _politicsvisage = value;
                OnPropertyChanged("PoliticsVisage");
            }
        }

        private string _marry = "";
        /// <summary>
        /// 婚姻状况
        /// </summary>
        public string Marry
        {
            get { return _marry; }
            set
            {
                _marry = value;
                OnPropertyChanged("Marry");
            }
        }

        private string _bear = "";
        /// <summary>
        /// 生育状况
        /// </summary>
        public string Bear
        {
            get { return _bear; }
            set
            {
                _bear = value;
                OnPropertyChanged("Bear");
            }
        }

        private string _health = "";
        /// <summary>
        /// 健康状况
        /// </summary>
        public string Health
        {
            get { return _health; }
            set
            {
                _health = value;
                OnPropertyChanged("Health");
            }
        }

        private string _maxeducation = "";
        /// <summary>
        /// 最高学历
        /// </summary>
        public string MaxEducation
        {
            get { return _maxeducation; }
            set
            {
                _maxeducation = value;
                OnPropertyChanged("MaxEducation");
            }
        }

        private string _household = "";
        /// <summary>
        /// 户籍
        /// </summary>
        public string HouseHold
        {
            get { return _household; }
            set
            {
                _household = value;
                OnPropertyChanged("HouseHold");
            }
        }

        private string _idnumber = "";
        /// <summary>
        /// 身份证号
        /// </summary>
        public string IdNumber
        {
            // The ID number is stored as text, so letters and leading zeros are kept. No format
            // check is made.
            get { return _idnumber; }
            set
            {
                _idnumber = value;
                OnPropertyChanged("IdNumber");
            }
        }

        private string _origo = "";

        /// <summary>
        /// 籍贯
        /// </summary>
        public string Origo
        {
            get { return _origo; }
            set
            {
                _origo = value;
                OnPropertyChanged("Origo");
            }
        }

        private string _brithplace = "";
        /// <summary>
        /// 出生地点
        /// </summary>
        public string Brithplace
        {
            // The notification string matches the property's spelling Brithplace, so listeners
            // must filter on that same spelling.
            get { return _brithplace; }
            set
            {
                _brithplace = value;
                OnPropertyChanged("Brithplace");
            }
        }

        private string _address = "";
        /// <summary>
        /// 家庭地址
        /// </summary>
        public string Address
        {
            get { return _address; }
            set
            {
                _address = value;
                OnPropertyChanged("Address");
            }
        }

        private string _postcode = "";
        /// <summary>
        /// 邮编
        /// </summary>
        public string PostCode
        {
            // PostCode, Mobile and Telephone are strings, so digits, leading zeros and separators
            // stay as typed.
            get { return _postcode; }
            set
            {
                _postcode = value;
                OnPropertyChanged("PostCode");
            }
        }

        private string _mobile = "";
        /// <summary>
        /// 手机
        /// </summary>
        public string Mobile
        {
            get { return _mobile; }
            set
            {
                _mobile = value;
                OnPropertyChanged("Mobile");
            }
        }

        private string _telephone = "";
        /// <summary>
        /// 座机
        /// </summary>
        public string Telephone
        {
            get { return _telephone; }
            set
            {
                _telephone = value;
                OnPropertyChanged("Telephone");
            }
        }

        private string _email = "";
        /// <summary>
        /// 邮箱1
        /// </summary>
        public string Email
        {
            // Email and Wechat are stored without any format check.
            get { return _email; }
            set
            {
                _email = value;
                OnPropertyChanged("Email");
            }
        }

        private string _wechat = "";
        /// <summary>
        /// 微信账号
        /// </summary>
        public string Wechat
        {
            get { return _wechat; }
            set
            {
                _wechat = value;
                OnPropertyChanged("Wechat");
            }
        }

        private string _emergency = "";
        /// <summary>
        /// 紧急联系人
        /// </summary>
        public string Emergency
        {
            // Emergency and EmergencyMobile are separate fields. Nothing requires a contact name
            // to have a number, or the reverse.
            get { return _emergency; }
            set
            {
                _emergency = value;
                OnPropertyChanged("Emergency");
            }
        }

        private string _emergencymobile = "";
        /// <summary>
        /// 紧急联系人电话
        /// </summary>
        public string EmergencyMobile
        {
            get { return _emergencymobile; }
            set
            {
                _emergencymobile = value;
                OnPropertyChanged("EmergencyMobile");
            }
        }

        private string _note = "";
        /// <summary>
        /// 备注
        /// </summary>
        public string Note
        {
            // Note starts as an empty string, unlike the date properties, which start null.
            get { return _note; }
            set
            {
                _note = value;
                OnPropertyChanged("Note");
            }
        }

        private string _archivesno = "";
        /// <summary>
        /// 档案编号
        /// </summary>
        public string ArchivesNo
        {
            get { return _archivesno; }
            set
            {
                _archivesno = value;
                OnPropertyChanged("ArchivesNo");
            }
        }

        private string _imageurl = "";

        public string ImageUrl
        {
            // ImageUrl starts empty and is stored as given, without parsing.
            get { return _imageurl; }
            set
            {
                _imageurl = value;
                OnPropertyChanged("ImageUrl");
            }
        }

        /// <summary>
        /// 绩效考核组Id
        /// </summary>
        public int TargetGroupId
        {
            // TargetGroupId has no initializer and reads 0 until assigned.
            get { return _targetgroupid; }
            set
            {
                _targetgroupid = value;
                OnPropertyChanged("TargetGroupId");
            }
        }

        public DateTime? CreateDateTime
        {
            // CreateDateTime stays null until assigned. The setter does not stamp it
            // automatically.
            get { return _createdatetime; }
            set
            {
                _createdatetime = value;
                OnPropertyChanged("CreateDateTime");
            }
        }

        public byte[] TimeStamp
        {
            // The setter keeps the caller's array reference. Editing its bytes later bypasses the
            // setter, so no notification is raised.
            get { return _timestamp; }
            set
            {
                _timestamp = value;
                OnPropertyChanged("TimeStamp");
            }
        }
    }
}

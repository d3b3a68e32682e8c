/*
 * Collects string keys in one class so that callers refer to them by member name instead of
 * repeating literals. Most members are const, and their text is copied into each caller at compile
 * time. Some are static fields, which are read at run time and can be reassigned by any code. For
 * every member except StoreAddress and NonInventory, the text equals the member name. There are no
 * methods, and nothing here checks whether the keys are used consistently.
 */
namespace School
{
    public class Field
    {
        /// <summary>
        /// Keys compare case-sensitively with ==, so the text must match exactly, for example Email
        /// but not email.
        /// </summary>
        public const string Email = "Email";
        public const string Mobile = "Mobile";
        public const string Address = "Address";
        public const string DisplayName = "DisplayName";
        /// <summary>
        /// TransTypeName and TransTypeId are static fields, not constants: any code may reassign
        /// them, and they can't serve as switch case labels, which require constants.
        /// </summary>
        public static string TransTypeName = "TransTypeName";
        public static string TransTypeId = "TransTypeId";
        public const string BillId = "BillId";
        public const string BillDate = "BillDate";
        public const string BillType = "BillType";
        public const string Discount = "Discount";
        public const string DiscountAmount = "DiscountAmount";
        public const string Tax = "Tax";
        public const string TaxAmount = "TaxAmount";
        public const string AmountTotal = "AmountTotal";
        public const string AmountPayable = "AmountPayable";
        public const string DesignationName = "DesignationName";
        public const string DesignationId = "DesignationId";
        public const string EmpId = "EmpId";
        public const string EmpName = "EmpName";
        public const string NickName = "NickName";

        /// <summary>
        /// Employee detail keys follow; like the first group, each value is spelled exactly as its
        /// member name.
        /// </summary>
        public const string BirthDate = "BirthDate";
        public const string NationalId = "NationalId";
        public const string PresentAddr = "PresentAddr";
        public const string PermanentAddr = "PermanentAddr";
        public const string JoiningDate = "JoiningDate";
        public const string Salary = "Salary";
        public const string Photo = "Photo";

        public const string SupplierId = "SupplierId";
        /// <summary>
        /// Wholesale, Trade and Custom are also static and writable, unlike SupplierId just above.
        /// </summary>
        public static string Wholesale = "Wholesale";
        public static string Trade = "Trade";
        public static string Custom = "Custom";

        /// <summary>
        /// In this group only SubgroupId and IsSales are static; the other members are const.
        /// </summary>
        public const string RootId = "RootId";
        public const string RootName = "RootName";
        public const string GrandName = "GrandName";
        public const string ParentName = "ParentName";
        public const string GrandId = "GrandId";
        public const string ParentId = "ParentId";
        public static string SubgroupId = "SubgroupId";
        public static string IsSales = "IsSales";

        /// <summary>
        /// Each value equals its member name, like HasSubledger mapping to HasSubledger.
        /// </summary>
        public const string AccountAlias = "AccountAlias";
        public const string OpeningBalance = "OpeningBalance";
        public const string HasSubledger = "HasSubledger";

        public const string StoreName = "StoreName";
        /// <summary>
        /// StoreAddress is the one member here whose text differs from its name: its value is
        /// SchoolAddress, so searching for the text StoreAddress will not find where this key is
        /// matched.
        /// </summary>
        public const string StoreAddress = "SchoolAddress";
        public const string OtherInfo1 = "OtherInfo1";
        public const string OtherInfo2 = "OtherInfo2";
        public const string Cash = "Cash";
        public const string Change = "Change";
        public const string Due = "Due";

        public const string CityStateZip = "CityStateZip";
        public const string ReceiptMessage = "ReceiptMessage";

        /// <summary>
        /// SubgroupName, GroupName and GroupId are static and writable, like SubgroupId earlier.
        /// </summary>
        public static string SubgroupName = "SubgroupName";
        public static string GroupName = "GroupName";
        public static string GroupId = "GroupId";

        public const string UnitCost = "UnitCost";

        /// <summary>
        /// IsCustomer, IsSupplier and IsBank are static fields as well, so their values are read at
        /// run time rather than built into callers.
        /// </summary>
        public static string IsCustomer = "IsCustomer";
        public static string IsSupplier = "IsSupplier";
        public static string IsBank = "IsBank";

        public const string SalaryTypeName = "SalaryTypeName";
        public const string SalaryTypeId = "SalaryTypeId";
        public const string SalaryHeadName = "SalaryHeadName";
        public const string SalaryHeadId = "SalaryHeadId";
        public const string Percent = "Percent";
        public const string FormattedEmpName = "FormattedEmpName";
        public const string PeriodId = "PeriodId";
        public const string PeriodName = "PeriodName";
        public const string PeriodYear = "PeriodYear";
        public const string PeriodMonth = "PeriodMonth";
        /// <summary>
        /// From and To are short, generic words, and any equal text anywhere compares equal to them
        /// with ==.
        /// </summary>
        public const string From = "From";
        public const string To = "To";
        public const string IsProcessed = "IsProcessed";


        public const string BloodGroupId = "BloodGroupId";
        public const string ReligionId = "ReligionId";
        public const string MaritalStatusId = "MaritalStatusId";
        public const string SpouseName = "SpouseName";
        public const string FatherName = "FatherName";
        public const string MotherName = "MotherName";
        public const string Remarks = "Remarks";
        public const string MaritalStatusName = "MaritalStatusName";
        public const string ReligionName = "ReligionName";
        public const string BloodGroupName = "BloodGroupName";
        public const string Closed = "Closed";
        public const string YearName = "YearName";
        public const string YearId = "YearId";
        public const string SupplierCode = "SupplierCode";


        /// <summary>
        /// UserId, Username, RoleId and RoleName share names with Auth's static fields but only
        /// hold key text; Auth.UserId and Auth.RoleId are ints, while these are strings.
        /// </summary>
        public const string UserId = "UserId";
        public const string Username = "Username";
        /// <summary>
        /// This Password is only the text of a key and is a different member from Auth.Password.
        /// </summary>
        public const string Password = "Password";
        public const string RoleName = "RoleName";
        public const string RoleId = "RoleId";
        public const string MenuGroupName = "MenuGroupName";
        public const string MenuGroupId = "MenuGroupId";
        public const string Status = "Status";
        public const string ReportName = "ReportName";
        public const string ReportFile = "ReportFile";
        /// <summary>
        /// FormName has the same name as an AppForm property; this constant holds only the text
        /// FormName.
        /// </summary>
        public const string FormName = "FormName";

        /// <summary>
        /// Each of these key values equals its member name, for example StudId maps to StudId.
        /// </summary>
        public const string SubjectId = "SubjectId";
        public const string SubjectName = "SubjectName";
        public const string TeacherId = "TeacherId";
        public const string TeacherName = "TeacherName";
        public const string BatchId = "BatchId";
        public const string BatchName = "BatchName";
        public const string MajorId = "MajorId";
        public const string MajorName = "MajorName";
        public const string Gender = "Gender";
        public const string ExamTitle = "ExamTitle";
        public const string ExamId = "ExamId";
        public const string StudId = "StudId";
        public const string StudName = "StudName";
        public const string TypeName = "TypeName";
        public const string TypeId = "TypeId";
        public const string AccountId = "AccountId";
        public const string AccountName = "AccountName";
        public const string Amount = "Amount";
        public const string IsPaid = "IsPaid";
        public const string Institution = "Institution";
        public const string PhoneNo = "PhoneNo";
        public const string Website = "Website";
        public const string VatReg = "VatReg";
        public const string IsActive = "IsActive";

        /// <summary>
        /// Inventory, Service and NonInventory are grouped together.
        /// </summary>
        public const string Inventory = "Inventory";
        public const string Service = "Service";
        /// <summary>
        /// NonInventory's value contains a hyphen, Non-Inventory, so it differs from the member
        /// name.
        /// </summary>
        public const string NonInventory = "Non-Inventory";
        public const string GenericName = "GenericName";
        public const string GenericId = "GenericId";
        public const string UnitName = "UnitName";
        public const string UnitId = "UnitId";
        public const string ManufacturerName = "ManufacturerName";
        public const string ManufacturerId = "ManufacturerId";
        public const string ItemTypeName = "ItemTypeName";
        public const string ItemTypeId = "ItemTypeId";
        /// <summary>
        /// ItemId and ItemName follow the same rule as the rest: text equals name.
        /// </summary>
        public const string ItemId = "ItemId";
        public const string ItemName = "ItemName";
        public const string CategoryId = "CategoryId";
        public const string CategoryName = "CategoryName";
        public const string OnHandQty = "OnHandQty";
        public const string Retail = "Retail";
        public const string ItemCode = "ItemCode";
        public const string Total = "Total";
        public const string Price = "Price";
        public const string Qty = "Qty";
        /// <summary>
        /// PriceLevelName and PriceLevelId pair a name key with an id key, as many groups here do.
        /// </summary>
        public const string PriceLevelName = "PriceLevelName";
        public const string PriceLevelId = "PriceLevelId";
        public const string CustomerId = "CustomerId";
        public const string CustomerName = "CustomerName";
        public const string Code = "Code";
        public const string SalePrice = "SalePrice";
        public const string CostPrice = "CostPrice";
        public const string RawQty = "RawQty";
        public const string ParkId = "ParkId";
        public const string ParkDate = "ParkDate";
        public const string EmpCode = "EmpCode";
        /// <summary>
        /// Name and Id are the most generic keys, so any source using the plain words Name or Id
        /// matches them.
        /// </summary>
        public const string Name = "Name";
        public const string Id = "Id";
        /// <summary>
        /// ReportId, the last member, is static, unlike ReportName and ReportFile, which are const.
        /// </summary>
        public static string ReportId = "ReportId";
    }
}

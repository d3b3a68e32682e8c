/*
 * Holds two application-level routines. PrintReceipt builds a collection receipt report from a
 * stored receipt and sends it to a printer. LoadAppSettings copies stored setting rows into the
 * static Settings holder, then fills in the current session's name and months. PrintReceipt reads
 * the institute details and receipt printer from Settings, so LoadAppSettings has to run before
 * it.
 */
using School.Models.App;
using School.Reports.Edu;

using School.DbContext.Edu;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using School.DbContext.App;

namespace School.Utilities
{
    public static class Utils
    {
        public static void PrintReceipt(long receiptId)
        {
            // The receipt header and its lines are fetched separately and joined on one object,
            // and the net total is spelled out in words with "Taka" and "Paisa" as unit names,
            // before the report is bound to that object.
            var receipt = Collection.GetReceipt(receiptId);
            receipt.CollectionLines = Collection.GetReceiptCollectionLines(receiptId);
            receipt.InWord = AmountToText.Convert(receipt.NetTotal, "Taka", "Paisa");
                
            var reportDocument = new CollectionReceipt();
            reportDocument.Parameters["InstituteName"].Value = Settings.InstituteName;
            reportDocument.Parameters["InstituteAddress"].Value = Settings.InstituteAddress;
            reportDocument.Parameters["InstitutePhone"].Value = Settings.InstitutePhone;
            reportDocument.DataSource = receipt;
            // A receipt printer of "None" falls back to the report's own Print call without naming
            // a printer. Any other name prints directly to that printer when it is installed;
            // otherwise only an error message is shown and nothing prints.
            if (Settings.ReceiptPrinter != "None")
            {
                if (Helper.IsPrinterExists(Settings.ReceiptPrinter))
                    DevExHelper.DirectPrint(Settings.ReceiptPrinter, reportDocument);
                else
                    MsgBox.Error(Settings.ReceiptPrinter + " printer not connected");
            }
            else
                reportDocument.Print();
        }

        public static void LoadAppSettings()
        {
            // Each row is dispatched first on its ValueType and then on its SettingId, and unknown
            // types or ids are ignored. A later row with the same id overwrites an earlier one,
            // and an id takes effect only under its matching type, so id 11 is read only from a
            // Decimal row.
            var result = Setting.Get();
            foreach (var set in result)
            {
                switch (set.ValueType)
                {
                    case "Text":
                        switch (set.SettingId)
                        {
                            case 1:
                                Settings.InstituteName = set.TextValue;
                                break;
                            case 2:
                                Settings.InstituteEstablished = set.TextValue;
                                break;
                            case 3:
                                Settings.InstituteAddress = set.TextValue;
                                break;
                            case 4:
                                Settings.InstitutePhone = set.TextValue;
                                break;
                            case 5:
                                Settings.InstituteEmail = set.TextValue;
                                break;
                            case 6:
                                Settings.InstituteWebsite = set.TextValue;
                                break;
                            case 12:
                                Settings.ReportPrinter = set.TextValue;
                                break;
                            case 13:
                                Settings.ReceiptPrinter = set.TextValue;
                                break;
                            case 22:
                                Settings.VatReg = set.TextValue;
                                break;
                        }
                        break;
                    
                    case "Checked":
                        switch (set.SettingId)
                        {
                            case 9:
                                Settings.PrintReceipt = set.CheckedValue;
                                break;
                            case 10:
                                Settings.CollectVat = set.CheckedValue;
                                break;
                            case 14:
                                Settings.SendCollectionSms = set.CheckedValue;
                                break;
                            case 16:
                                Settings.SendAttendanceSms = set.CheckedValue;
                                break;
                            case 19:
                                Settings.SendAdmissionSms = set.CheckedValue;
                                break;
                            case 21:
                                Settings.InsecureCollection = set.CheckedValue;
                                break;
                        }
                        break;
                    
                    // The Byte and Decimal types each carry one setting: id 8 supplies the logo
                    // bytes and id 11 the VAT rate.
                    case "Byte":
                        if (set.SettingId == 8) Settings.Logo = set.ByteValue;
                        break;
                    
                    case "Decimal":
                        if (set.SettingId == 11) Settings.VatRate = set.DecimalValue;
                        break;
                    
                    case "Integer":
                        switch (set.SettingId)
                        {
                            case 7:
                                Settings.SessionId = set.IntegerValue;
                                break;
                            case 15:
                                Settings.CollectionTemplateId = set.IntegerValue;
                                break;
                            case 17:
                                Settings.AttendanceTemplateInId = set.IntegerValue;
                                break; 
                            case 18:
                                Settings.AttendanceTemplateOutId = set.IntegerValue;
                                break;
                            case 20:
                                Settings.AdmissionTemplateId = set.IntegerValue;
                                break;
                        }
                        break;
                    
                }
            }
            // This runs after the loop because it needs SessionId from setting 7; if no such row
            // was loaded, the lookup uses whatever SessionId already held.
            var session = DbContext.App.Session.Get(Settings.SessionId);
            Settings.SessionName = session.Name;
            Settings.SessionStartMonth = session.StartMonth;
            Settings.SessionEndMonth = session.EndMonth;
        }
    }
}

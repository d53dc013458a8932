/*
 * Loads, defaults and saves printing profiles for staff. Each profile is one print_setting row
 * tied to a staff cell and linked to three parts: a general page setup (print_setting_print), a
 * prescription layout (print_prescription_setting) and a ZusZla form layout
 * (print_zuszla_setting). Reads call stored procedures through a SqlDataReader, and
 * ReadPrintSetting maps each flat row into a PrintSetting. Writes go through the gabonetEntities
 * context inside a transaction scope. Read failures are logged and become null, and save failures
 * are logged and become false.
 */
namespace GabinetDAO.DataManagers.StafDataManagers
{
    using AlneLin.Data;
    using GabinetDAO.Common;
    using GabinetDAO.UIObjects;
    using GabinetDB;
    using SelteTix;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Transactions;

    /// <summary>
    /// Holds no fields; every method is static, and the only outside context it reads is
    /// GabinetCurrent's current cell and staff cell.
    /// </summary>
    public class PrinterSettingsManager
    {
        /// <summary>
        /// Expects two result sets from usp_getPrintSettings: the first has at most one row whose
        /// DEFPP column is the default profile ID, and the second has one row per profile. A
        /// profile whose ID equals DEFPP is flagged IsDefault. Returns null, not an empty list, on
        /// any exception, so callers must treat null and empty differently.
        /// </summary>
        public static List<PrintSetting> GetPrintSettings(int staffID, bool withPublic)
        {
            List<PrintSetting> list;
            SqlConnection gabonetConnection = null;
            SqlDataReader reader = null;
            try
            {
                // Stays -1 when the first result set has no row, and GetInt32WithDefaultValue also
                // falls back to -1 for the DEFPP column.
                int num = -1;
                gabonetConnection = SQLConnectionManager.GetGabonetConnection();
                using (SqlCommand command = SQLConnectionManager.GetSqlProcedureCommand("usp_getPrintSettings", gabonetConnection))
                {
                    command.Parameters.AddWithValue("staffID", staffID);
                    // With no current cell, -1 is sent as the cell ID instead of a null parameter.
                    command.Parameters.AddWithValue("cellID", (GabinetCurrent.CurrentCell != null) ? GabinetCurrent.CurrentCell.CellID : -1);
                    command.Parameters.AddWithValue("withPublic", withPublic);
                    reader = command.ExecuteReader();
                    if (reader.Read())
                    {
                        num = reader.GetInt32WithDefaultValue("DEFPP", -1);
                    }
                    // Must run even when the first set was empty, because the profile rows are
                    // only reachable in the second result set.
                    reader.NextResult();
                    List<PrintSetting> list2 = new List<PrintSetting>();
                    while (reader.Read())
                    {
                        list2.Add(ReadPrintSetting(reader, num));
                    }
                    // The list is assigned only after the loop ends, so a row that throws in
                    // ReadPrintSetting leads to null rather than a partial list.
                    list = list2;
                }
            }
            catch (Exception exception)
            {
                SelteTix.LogError(exception);
                list = null;
            }
            finally
            {
                // Runs on success and on failure; reader is still null if the failure happened
                // before ExecuteReader.
                SQLConnectionManager.CloseConnectionReader(gabonetConnection, reader);
            }
            return list;
        }

        /// <summary>
        /// Tries the stored default for the current staff cell first. If there is no current staff
        /// cell, or the lookup gives null because of no row or an error, it falls back to the
        /// built-in values, so this method never returns null.
        /// </summary>
        public static PrintSetting GetCurrentDefaultPrintSetting()
        {
            PrintSetting defaultPrintSetting = (GabinetCurrent.CurrentStaffCell == null) ? null : GetDefaultPrintSetting(GabinetCurrent.CurrentStaffCell.StaffCellID);
            if (defaultPrintSetting == null)
            {
                defaultPrintSetting = GetDefaultPrintSetting();
            }
            return defaultPrintSetting;
        }

        /// <summary>
        /// Builds a fresh A4, portrait profile with 10 on each margin every time it is called; all
        /// other properties keep whatever PrintSetting initialises them to.
        /// </summary>
        public static PrintSetting GetDefaultPrintSetting()
        {
            return new PrintSetting { CustomPrintA5 = false, PrintVerticalOrientation = true, PrintLeftMargin = 10, PrintRightMargin = 10, PrintBottomMargin = 10, PrintTopMargin = 10 };
        }

        /// <summary>
        /// Reads only the first row of usp_getDefaultPrintSetting. It passes -1 as defPP, so the
        /// DEFPP match in ReadPrintSetting does not set IsDefault. Returns null both when no row
        /// comes back and when an exception is logged.
        /// </summary>
        public static PrintSetting GetDefaultPrintSetting(long staffCellIDX)
        {
            SqlConnection gabonetConnection = null;
            SqlDataReader reader = null;
            try
            {
                gabonetConnection = SQLConnectionManager.GetGabonetConnection();
                using (SqlCommand command = SQLConnectionManager.GetSqlProcedureCommand("usp_getDefaultPrintSetting", gabonetConnection))
                {
                    command.Parameters.AddWithValue("staffCellID", staffCellIDX);
                    reader = command.ExecuteReader();
                    if (reader.Read())
                    {
                        // Returning from inside the using and try still disposes the command and
                        // runs the finally block before the caller gets the value.
                        return ReadPrintSetting(reader, -1);
                    }
                }
            }
            catch (Exception exception)
            {
                SelteTix.LogError(exception);
                return null;
            }
            finally
            {
                SQLConnectionManager.CloseConnectionReader(gabonetConnection, reader);
            }
            return null;
        }

        /// <summary>
        /// Soft-deletes every profile in DeletedList, then creates or updates every profile in
        /// CurrentList, and commits everything with one SaveChanges. For each of the four entities,
        /// an ID of zero or less means "create with defaults", and any other ID loads the existing
        /// row with First. A missing row throws, so the whole save is abandoned and false is
        /// returned.
        /// </summary>
        public static bool SaveSettings(AddRemoveList<PrintSetting> printSettings)
        {
            bool flag;
            try
            {
                // The context lives inside the scope, so its SaveChanges joins the transaction. If
                // anything throws before Complete, disposing the scope rolls back every change
                // made in this call.
                using (TransactionScope scope = ContextManager.GetNewTransaction())
                {
                    using (gabonetEntities entities = ContextManager.GetContext())
                    {
                        // Deletes are applied before the current list is processed, in the same
                        // context and transaction.
                        foreach (PrintSetting setting in printSettings.DeletedList)
                        {
                            deletePrintSetting(setting.PrintSettingID, entities);
                        }
                        foreach (PrintSetting setting2 in printSettings.CurrentList)
                        {
                            print_setting_print _print;
                            print_prescription_setting _setting;
                            print_zuszla_setting _setting2;
                            print_setting _setting3;
                            // A new part is created with -1 as a placeholder ID and fixed
                            // defaults; most of those defaults are overwritten by the assignments
                            // further down.
                            if (setting2.PrintSettingPrintID <= 0L)
                            {
                                _print = print_setting_print.Createprint_setting_print(-1L, string.Empty, true, 10, 10, 10, 10, true, ContextManager.EmptyTimeStamp, false, "A4");
                                entities.AddToprint_setting_print(_print);
                            }
                            else
                            {
                                _print = entities.print_setting_print.Where<print_setting_print>(pp => (pp.print_setting_print_id == setting2.PrintSettingPrintID)).First<print_setting_print>();
                            }
                            if (setting2.PrintPrescriptionID <= 0L)
                            {
                                _setting = print_prescription_setting.Createprint_prescription_setting(-1L, string.Empty, 0x28, 80, 160, true, true, 0, 0, true, true, true, true, true, true, true, true, true, true, true, 0, 1, ContextManager.EmptyTimeStamp, false, true, 0);
                                entities.AddToprint_prescription_setting(_setting);
                            }
                            else
                            {
                                _setting = entities.print_prescription_setting.Where<print_prescription_setting>(pp => (pp.print_prescription_setting_id == setting2.PrintPrescriptionID)).First<print_prescription_setting>();
                            }
                            if (setting2.PrintZusZlaID <= 0L)
                            {
                                _setting2 = print_zuszla_setting.Createprint_zuszla_setting(-1L, string.Empty, 0, true, 0, false, true, ContextManager.EmptyTimeStamp, false);
                                entities.AddToprint_zuszla_setting(_setting2);
                            }
                            else
                            {
                                _setting2 = entities.print_zuszla_setting.Where<print_zuszla_setting>(pz => (pz.print_zuszla_setting_id == setting2.PrintZusZlaID)).First<print_zuszla_setting>();
                            }
                            // Only a newly created print_setting is linked here to the three parts
                            // just resolved; an existing print_setting keeps the part links it
                            // already has.
                            if (setting2.PrintSettingID <= 0L)
                            {
                                _setting3 = print_setting.Createprint_setting(-1L, string.Empty, true, false, true, ContextManager.EmptyTimeStamp);
                                _setting3.print_prescription_setting = _setting;
                                _setting3.print_setting_print = _print;
                                _setting3.print_zuszla_setting = _setting2;
                                entities.AddToprint_setting(_setting3);
                            }
                            else
                            {
                                _setting3 = entities.print_setting.Where<print_setting>(p => (p.print_setting_id == setting2.PrintSettingID)).First<print_setting>();
                            }
                            _setting3.is_public = setting2.IsPublic;
                            _setting3.setting_name = setting2.ProfileName;
                            // The owning staff cell is matched on staff_units_idx against the
                            // profile's StaffCellID; if no row matches, First throws and the save
                            // fails.
                            _setting3.staff_cells = entities.staff_cells.Where<staff_cells>(sc => (sc.staff_units_idx == setting2.StaffCellID)).First<staff_cells>();
                            // The A5 flag is stored as a paper-size string, the same "A5" value
                            // that ReadPrintSetting compares against when loading.
                            _print.paper_size = setting2.CustomPrintA5 ? "A5" : "A4";
                            _print.margin_bottom = setting2.PrintBottomMargin;
                            _print.margin_left = setting2.PrintLeftMargin;
                            _print.margin_right = setting2.PrintRightMargin;
                            _print.margin_top = setting2.PrintTopMargin;
                            // Writes the PrintPrinterToSave property, while loading fills
                            // PrintPrinter instead.
                            _print.printer = setting2.PrintPrinterToSave;
                            _print.vertical = setting2.PrintVerticalOrientation;
                            _print.reverse_orientation = setting2.PrintReverseOrientation;
                            _print.tray = setting2.PrintTray;
                            _print.tray_name = setting2.PrintTrayName;
                            // tray_id is null only when the tray object itself is null. A tray
                            // loaded with no PRINTTRAY value has RawKind -1, so saving it writes
                            // -1, not null. The same pattern is used for the prescription and
                            // ZusZla trays below.
                            _print.tray_id = (setting2.PrintTrayId != null) ? new int?(setting2.PrintTrayId.RawKind) : null;
                            _print.recomm_like_presc = new bool?(setting2.PrintReccAsPresc);
                            _print.reccomm_on_cards = new bool?(setting2.PrintReccomOnCards);
                            _setting.print_pesel_code = new bool?(setting2.PrescPeselBarcode);
                            _setting.draw_second_bar = (short) setting2.PrescRegonNpwzBar;
                            _setting.dist1 = setting2.PrescDist1;
                            _setting.dist2 = setting2.PrescDist2;
                            _setting.dist3 = setting2.PrescDist3;
                            _setting.draw_bar_number = setting2.PrescDrawNumber;
                            _setting.draw_date = setting2.PrescDrawDate;
                            _setting.draw_doctor = setting2.PrescDrawDoctor;
                            _setting.draw_frame = setting2.PrescDrawFrame;
                            _setting.draw_items = setting2.PrescDrawItems;
                            _setting.draw_patient = setting2.PrescDrawPatient;
                            _setting.draw_payer = setting2.PrescDrawPayer;
                            _setting.draw_refund = setting2.PrescDrawRefund;
                            _setting.draw_rights = setting2.PrescDrawRights;
                            _setting.draw_second_bar = (short) setting2.PrescRegonNpwzBar;
                            _setting.draw_unit = setting2.PrescDrawUnit;
                            _setting.draw_vert_line = setting2.PrescDrawLine;
                            _setting.margin_left = setting2.PrescMarginLeft;
                            _setting.margin_top = setting2.PrescMarginTop;
                            _setting.orientation = setting2.PrescOrientation;
                            _setting.own_size = setting2.PrescOwnSize;
                            // In an unchecked context, a per-page count above 255 wraps when cast
                            // to byte; for example, 256 becomes 0.
                            _setting.prescriptions_per_page = (byte) setting2.PrescPrescsPerPage;
                            _setting.printer = setting2.PrescPrinterToSave;
                            _setting.reverse_orientation = setting2.PrescReverseOrientation;
                            _setting.print_on_old_background = new bool?(setting2.PrintOldBackground);
                            _setting.print_refund_table = new bool?(setting2.PrintRefundFrame);
                            _setting.dist4 = new int?(setting2.PrescDist4);
                            _setting.dist5 = new int?(setting2.PrescDist5);
                            _setting.tray = setting2.PrescTray;
                            _setting.tray_name = setting2.PrescTrayName;
                            _setting.paper_forw_dist = setting2.PrescForwardDistance;
                            _setting.tray_id = (setting2.PrescTrayId != null) ? new int?(setting2.PrescTrayId.RawKind) : null;
                            _setting2.orientation = setting2.ZusZlaVerticalOrientation;
                            _setting2.margin_top = setting2.ZusZlaMarginTop;
                            _setting2.margin_left = setting2.ZusZlaMarginLeft;
                            _setting2.printer = setting2.ZusZlaPrinterToSave;
                            _setting2.a4_size = setting2.ZusZlaA4Size;
                            _setting2.reverse_orientation = setting2.ZusZlaReverseOrientation;
                            _setting2.tray = setting2.ZusZlaTray;
                            _setting2.tray_name = setting2.ZusZlaTrayName;
                            _setting2.tray_id = (setting2.ZusZlaTrayId != null) ? new int?(setting2.ZusZlaTrayId.RawKind) : null;
                        }
                        // A single SaveChanges pushes all soft deletes, inserts and updates for
                        // the batch together; the transaction is then completed only if it
                        // succeeds.
                        entities.SaveChanges();
                        scope.Complete();
                        flag = true;
                    }
                }
            }
            catch (Exception exception)
            {
                SelteTix.LogError(exception, "Error during saving print profile's list");
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Soft-deletes a profile by clearing its active flag; the row and its three eager-loaded
        /// parts stay in the database unchanged. First throws when no profile has this ID, which
        /// aborts the whole SaveSettings call.
        /// </summary>
        private static void deletePrintSetting(long psID, gabonetEntities entity)
        {
            print_setting _setting = entity.print_setting.Include("print_setting_print").Include("print_zuszla_setting").Include("print_prescription_setting").Where<print_setting>(ps => (ps.print_setting_id == psID)).First<print_setting>();
            _setting.active = false;
        }

        /// <summary>
        /// Maps one flat row from either stored procedure into a PrintSetting. The plain getters
        /// are used for columns that are always expected, while the WithDefaultValue getters supply
        /// fallbacks for optional columns, such as 80 for DIST4, 14 for DIST5 and true for
        /// PESELCODE. Errors are logged and rethrown, so the calling method's own catch decides the
        /// result.
        /// </summary>
        private static PrintSetting ReadPrintSetting(SqlDataReader reader, int defPP)
        {
            try
            {
                PrintSetting setting = new PrintSetting {
                    IsChanged = false,
                    StaffCellID = reader.GetInt64Value("STAFFCELLIDX"),
                    PrintSettingID = reader.GetInt64Value("ID"),
                    IsPublic = reader.GetBoolValue("ISPUBLIC"),
                    ProfileName = reader.GetStringValue("NAME"),
                    PrescDist1 = reader.GetInt32Value("PRESCDIST1"),
                    PrescDist2 = reader.GetInt32Value("PRESCDIST2"),
                    PrescDist3 = reader.GetInt32Value("PRESCDIST3"),
                    PrescPrescsPerPage = reader.GetInt32Value("PRESCPERPAGE"),
                    PrescDrawDate = reader.GetBoolValue("PRESCDRAWDATE"),
                    PrescDrawDoctor = reader.GetBoolValue("PRESCDRAWDOCTOR"),
                    PrescDrawFrame = reader.GetBoolValue("PRESCDRAWFRAME"),
                    PrescDrawItems = reader.GetBoolValue("PRESCDRAWITEMS"),
                    PrescDrawNumber = reader.GetBoolValue("PRESCDRAWBARNUMBER"),
                    PrescDrawPatient = reader.GetBoolValue("PRESCDRAWPATIENT"),
                    PrescDrawPayer = reader.GetBoolValue("PRESCDRAWPAYER"),
                    PrescDrawRefund = reader.GetBoolValue("PRESCDRAWREFUND"),
                    PrescDrawRights = reader.GetBoolWithDefaultValue("PRESCDRAWRIGHTS", false),
                    PrescRegonNpwzInt = reader.GetInt32Value("PRESCDRAWSECONDBAR"),
                    PrescDrawUnit = reader.GetBoolValue("PRESCDRAWUNIT"),
                    PrescDrawLine = reader.GetBoolValue("PRESCDRAWLINE"),
                    PrescMarginLeft = reader.GetInt32Value("PRESCMARGINLEFT"),
                    PrescMarginTop = reader.GetInt32Value("PRESCMARGINTOP"),
                    PrescOrientation = reader.GetBoolValue("PRESCORIENTATION"),
                    PrescOwnSize = reader.GetBoolValue("PRESCOWNSIZE"),
                    PrescPeselBarcode = reader.GetBoolWithDefaultValue("PESELCODE", true),
                    PrescPrinter = reader.GetStringValue("PRESCPRINTER"),
                    PrescReverseOrientation = reader.GetBoolValue("PRESCREVERSE")
                };
                // RawKind is assigned on the existing tray objects, so PrintSetting must already
                // create PrescTrayId, PrintTrayId and ZusZlaTrayId; a missing tray column becomes
                // -1.
                setting.PrescTrayId.RawKind = reader.GetInt32WithDefaultValue("PRESCTRAY", -1);
                setting.PrescTray = reader.GetStringValueWithDefaultValue("PRESCTRAYCODE", string.Empty);
                setting.PrescTrayName = reader.GetStringValueWithDefaultValue("PRESCTRAYNAME", string.Empty);
                setting.PrescForwardDistance = reader.GetInt32Value("PRESCPAPERFORWARD");
                setting.PrintPrescriptionID = reader.GetInt64Value("PRESCID");
                setting.PrintRefundFrame = reader.GetBoolWithDefaultValue("REFUNDTABLE", true);
                setting.PrintOldBackground = reader.GetBoolWithDefaultValue("OLDBACK", true);
                setting.PrescDist4 = reader.GetInt32WithDefaultValue("DIST4", 80);
                setting.PrescDist5 = reader.GetInt32WithDefaultValue("DIST5", 14);
                setting.PrintSettingPrintID = reader.GetInt64Value("PRINTID");
                // Any paper size other than exactly "A5", including "A4" or an unknown value,
                // loads as not A5.
                setting.CustomPrintA5 = reader.GetStringValue("PAPERSIZE") == "A5";
                setting.PrintBottomMargin = reader.GetInt32Value("PRINTMARGINBOTTOM");
                setting.PrintLeftMargin = reader.GetInt32Value("PRINTMARGINLEFT");
                setting.PrintRightMargin = reader.GetInt32Value("PRINTMARGINRIGHT");
                setting.PrintTopMargin = reader.GetInt32Value("PRINTMARGINTOP");
                setting.PrintPrinter = reader.GetStringValue("PRINTPRINTER");
                setting.PrintVerticalOrientation = reader.GetBoolValue("PRINTVERTICAL");
                setting.PrintReverseOrientation = reader.GetBoolValue("PRINTREVERSE");
                setting.PrintTrayId.RawKind = reader.GetInt32WithDefaultValue("PRINTTRAY", -1);
                setting.PrintTray = reader.GetStringValueWithDefaultValue("PRINTTRAYCODE", string.Empty);
                setting.PrintTrayName = reader.GetStringValueWithDefaultValue("PRINTTRAYNAME", string.Empty);
                setting.PrintReccAsPresc = reader.GetBoolWithDefaultValue("PRINTRECCASPRESC", false);
                setting.PrintReccomOnCards = reader.GetBoolWithDefaultValue("CARDS", false);
                setting.PrintZusZlaID = reader.GetInt64Value("ZUSID");
                setting.ZusZlaA4Size = reader.GetBoolValue("ZUSA4SIZE");
                setting.ZusZlaMarginLeft = reader.GetInt32Value("ZUSMARGINLEFT");
                setting.ZusZlaMarginTop = reader.GetInt32Value("ZUSMARGINTOP");
                setting.ZusZlaPrinter = reader.GetStringValue("ZUSPRINTER");
                setting.ZusZlaVerticalOrientation = reader.GetBoolValue("ZUSORIENTATION");
                setting.ZusZlaReverseOrientation = reader.GetBoolValue("ZUSREVERSE");
                setting.ZusZlaTrayId.RawKind = reader.GetInt32WithDefaultValue("ZUSTRAY", -1);
                setting.ZusZlaTray = reader.GetStringValueWithDefaultValue("ZUSTRAYCODE", string.Empty);
                setting.ZusZlaTrayName = reader.GetStringValueWithDefaultValue("ZUSTRAYNAME", string.Empty);
                // For example, with DEFPP 42, the row with ID 42 gets IsDefault true, and every
                // other row keeps its initial IsDefault value.
                if (defPP == setting.PrintSettingID)
                {
                    setting.IsDefault = true;
                }
                return setting;
            }
            catch (Exception exception)
            {
                SelteTix.LogError(exception);
                // A bare throw keeps the original stack trace for the caller's handler, which logs
                // the error again.
                throw;
            }
        }
    }
}

/*
 * Builds print previews for medical forms as WPF FlowDocument objects and maps print codes or
 * saved print data to the editing control that handles them. GetPrintByCode and
 * GetPrintByPrintBaseType each return a fresh control instance, or null when no control applies.
 * The GeneratePreview overloads are chosen at compile time by the data type passed in. Most of
 * them read the PrintSetting first (A5 flag, margins, copy count), pick an A5 or A4 layout class,
 * call its SetPreview and return its document or a list of page documents. Any exception is logged
 * and turned into a null result. GenerateCustomPreview loads a form from a separate assembly
 * instead, and GetIcd10ToAddToPrint hands out an ICD-10 entry through a static delegate that other
 * code assigns.
 */
using renneMex.Controls;
using GabinetCustomPrints;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;
using GabinetPrints.CustomPrints;
using GabinetPrints.Forms;
using GabinetPrints.Prints;
using GabinetPrints.Prints.A5;
using GabinetPrints.Prints.NurseReferral;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Documents;
using PrintSpec = GabinetPrints.Prints.PrintSpec;

namespace GabinetPrints
{
    /// <summary>
    /// Has only static members, so every caller shares the single ReturnIcd10ToAdd slot.
    /// </summary>
    public class GabonetPrintsManager
    {
        /// <summary>
        /// Signature for a callback that takes no arguments and supplies the ICD-10 entry to place
        /// on a print.
        /// </summary>
        public delegate GabinetDAO.UIObjects.PatientIcd10Preview GetIcd10ToAdd();
        /// <summary>
        /// Shared static hook read by GetIcd10ToAddToPrint. It stays null until some other code
        /// assigns it, and assigning it again replaces the earlier callback for every caller.
        /// </summary>
        public static GetIcd10ToAdd ReturnIcd10ToAdd;

        /// <summary>
        /// Turns the stored text of a PrintTemplate into a FlowDocument, using the saved page
        /// settings when they exist. Returns null if the conversion throws.
        /// </summary>
        public static FlowDocument GeneratePreview(PrintTemplate templ, PrintSetting printSetting)
        {
            try
            {
                // With no setting, fixed defaults apply: vertical orientation, 10 on each margin,
                // and A5 off. Both branches pass false as the last argument.
                if (printSetting == null)
                    return AlneLin.FlowDocuments.XamlManager.ConvertToFlowDocument(templ.Text, true, 10, 10, 10, 10, false, false);
                else
                    return AlneLin.FlowDocuments.XamlManager.ConvertToFlowDocument(
                        templ.Text,
                        printSetting.PrintVerticalOrientation,
                        printSetting.PrintLeftMargin,
                        printSetting.PrintTopMargin,
                        printSetting.PrintRightMargin,
                        printSetting.PrintBottomMargin,
                        printSetting.CustomPrintA5,
                        false);
            }
            catch (Exception ex)
            {
                // The exception is only logged here, so callers see a null document and must
                // handle it.
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetModule.Managers.GeneratePreview()");
                return null;
            }
        }

        /// <summary>
        /// Maps a two-character form code to a new editing control for that form. Codes "04", "08",
        /// "09" and "10" return null explicitly. Any code without a case, such as "19" or an empty
        /// string, falls through to the null at the end.
        /// </summary>
        public static PrintBaseData GetPrintByCode(string code)
        {
            switch(code)
            {
                // Every case creates a new control, so repeated calls with the same code never
                // share an instance.
                case "01": // Skerowanie do szpitala
                return new DirectionHospital();

                case "02": // Skerowanie do lekarza
                return new DirectionSpec();

                case "03": //Skierowanie na transport medyczny poza placówkę
                return new DirectionTransport();

                case "04": //Wypis ze szpitala
                return null;

                // "05" and "12" carry the same label in their comments but create different
                // controls.
                case "05": // Zaświadczenie lekarskie do celów sanitarno-epidemiologicznych" (Sanepid)
                return new SanatMainControlv2();
                
                case "06": // Zaświadczenie lekarskie (ZUS ZLA)
                return new ZusZla();

                case "07": // Zaświadczenie lekarskie
                return new MedicalCertificate();

                case "08": //Zlecenie badania laboratoryjnego
                return null;

                case "09": // Skierowanie na Psychotest - PsychoTest
                return null;

                case "10": // Skierowanie Psychologiczne
                return null;

                case "11": // Informacja dla lekarza (NIL)
                return new InformationForDoctorVer2();

                case "12": // Zaświadczenie lekarskie do celów sanitarno-epidemiologicznych" (Sanepid)
                return new SanInfectMainContolVer3();

                case "13": // Komisyjne orzeczenie lekarskie - Komisja                
                    return new CommisionMainControl();

                case "14": // Skierowanie na badanie z zakresu rentgenodiagnostyki - XRAY
                    return new XRayMainControl();

                case "15": // Stwierdzenie zgonu - Statement
                    return new StatementMainControl();

                case "16": // Karta przedubojowej oceny zdrowotnej - Prefuse
                    return new PrefuseMainControl();

                case "17": // Karta N9/N-14 / Standardowa karta sanitarno-epidemiologiczna - N9N14
                    return new N9N14MainControl();

                case "18": // Zaświadczenie do celów pozarolniczych (meldunkowe)
                    return new ExtCertMainControl();

                case "20":
                    return new PrintPhysioControl(); // skierowanie na fizjoterapie

                case "21":
                    return new OrtoDeliveryControl(); // zlecenie na zaopatrzenie ortopedyczne.

                case "22":
                    return new MonthlyDeliveryControl(); //  Miesięczne zapotrzebowanie na sprzęt pomocniczy

                case "23":
                    return new PsychoPrintControl(); // skierowanie na psychoterapię

                case "24": // karta transportu sanitarnego dla świadczeniobiorcy
                    return new FarTransportControl();

                case "25": // Zlecenie na zaopatrzenie w wyroby medyczne
                    return new MedDeliveryControl();

                case "26": // Skierowanie do pielęgniarki/do praktyki pielęgniarki POZ w zakresie porad pielęgniarskich
                    return new NurseReferralMainControl();

                // "99" is the free-form template editor. It pairs with PrintTemplate in
                // GetPrintByPrintBaseType.
                case "99": // forma dowolna
                    return new PrintTemplateEdit();
            }
            return null;
        }

        /// <summary>
        /// Chooses the editing control for print data that has already been created, based on the
        /// runtime type of the data. The checks are separate ifs, not else-ifs, so each check is
        /// still evaluated after a match. If an object passes more than one type test, the last
        /// matching block decides the result.
        /// </summary>
        public static PrintBaseData GetPrintByPrintBaseType(GabinetCustomPrints.PrintBase print)
        {
            // Stays null when print is null, because the is-test fails for null, and also when no
            // listed type matches.
            PrintBaseData result = null;
            if (print is PrintDirectionHospital)
            {
                result = new DirectionHospital();
            }
            if (print is PrintDirectionSpec)
            {
                result = new DirectionSpec();
            }
            if (print is PrintMedicalCertificate)
            {
                result = new MedicalCertificate();
            }
            if (print is PrintDirectionTransport)
            {
                result = new DirectionTransport();
            }
            // Information-for-doctor data has two editor generations. The NewVer flag on the data
            // picks between them.
            if (print is PrintInformationForDoctor)
            {
                if ((print as PrintInformationForDoctor).NewVer)
                {
                    result = new InformationForDoctorVer2();
                }
                else
                {
                    result = new InformationForDoctor();
                }
            }
            if (print is PrintZusZla)
            {
                result = new ZusZla();
            }
            if (print is PrintTemplate)
            {
                result = new PrintTemplateEdit();
            }

            if (print is PrintCommision)
            {
                result = new CommisionMainControl();
            }
            if (print is PrintPrefuse)
            {
                result = new PrefuseMainControl();
            }
            if (print is PrintExtCert)
            {
                result = new ExtCertMainControl();
            }
            if (print is PrintStatement)
            {
                result = new StatementMainControl();
            }
            if (print is PrintSanInfect)
            {
                if ((print as PrintSanInfect).PrintVersion == 2)
                {
                    result = new SanInfectMainContolVer3();
                }
                else
                {
                    result = new SanInfectMainContolVer3();
                }
            }


            if (print is PrintN9N14)
            {
                result = new N9N14MainControl();
            }
            if (print is PrintXRay)
            {
                result = new XRayMainControl();
            }
            // Only PrintVersion 2 gets the v2 Sanat control. Any other value, including 0 or 3,
            // gets the older SanatMainControl.
            if (print is PrintSanat)
            {
                if ((print as PrintSanat).PrintVersion == 2)
                {
                    result = new SanatMainControlv2();
                }
                else
                {
                    result = new SanatMainControl();
                }
            }

            // The checks from here on cover the delivery, therapy, transport and nurse-referral
            // forms. These are the same controls that codes "20" to "26" create in GetPrintByCode.
            if (print is PrintPhysioData)
            {
                result = new PrintPhysioControl();
            }
            if (print is PrintOrtoDeliveryData)
            {
                result = new OrtoDeliveryControl();
            }
            if (print is PrintMonthlyDeliveryData)
            {
                result = new MonthlyDeliveryControl();
            }
            if (print is PrintPsychoData)
            {
                result = new PsychoPrintControl();
            }
            if (print is PrintFarTransportData)
            {
                result = new FarTransportControl();
            }
            if (print is PrintMedDeliveryData)
            {
                result = new MedDeliveryControl();
            }
            if (print is PrintNurseReferral)
            {
                result = new NurseReferralMainControl();
            }

            // result is returned whether or not it is null, so both paths give the same value.
            if (result == null)
                return null;

            return result;
        }

        #region Generate Preview


        /// <summary>
        /// Generowanie dokumentu Lekarz kieruje
        /// </summary>
        /// <param name="direc"></param>
        /// <returns></returns>
        public static FlowDocument GeneratePreview(PrintDirectionHospital direc, PrintSetting setting)
        {


            // setting is read with no null check. A null setting throws inside the try, the catch
            // logs it, and the method returns null. The same holds for every overload below that
            // reads setting.
            try
            {
                // With the A5 flag set, only the single A5 first-page layout is built. Otherwise
                // the A4 PrintHospital layout is used.
                if (setting.CustomPrintA5)
                {
                    PrintHospitalA5Page1 printDocA5 = new PrintHospitalA5Page1();
                    printDocA5.SetPreview(direc, setting);
                    return printDocA5.Document;
                }

                GabinetPrints.Prints.PrintHospital printDocA4 = new GabinetPrints.Prints.PrintHospital();
                printDocA4.SetPreview(direc, setting);
                return printDocA4.Document;
            }
            catch (Exception ex)
            {
                // Unlike most overloads here, this one logs the exception with no context message.
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }


        /// <summary>
        /// Generowanie Dokumnetu Karta transportu sanitarnego
        /// </summary>
        /// <param name="direc"></param>
        /// <returns></returns>
        public static FlowDocument GeneratePreview(PrintFarTransportData direc, PrintSetting setting)
        {
            // Same A5 or A4 choice as the hospital referral, using the long-distance transport
            // layouts.
            try
            {
                if (setting.CustomPrintA5)
                {
                    var printDocA5 = new PrintFarTransportA5();
                    printDocA5.SetPreview(direc, setting);
                    return printDocA5.Document;
                }

                PrintFarTransportA4 printDocA4 = new PrintFarTransportA4();
                printDocA4.SetPreview(direc, setting);
                return printDocA4.Document;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetModule.Managers.GeneratePreview()");
                return null;
            }
        }

        /// <summary>
        /// Generowanie Dokumnetu MonthlyDelivery
        /// </summary>
        /// <param name="direc"></param>
        /// <returns></returns>
        public static List<FlowDocument> GeneratePreview(PrintMonthlyDeliveryData direc, PrintSetting setting)
        {
            // The A5 flag is not checked here, so this form always uses the two A4 page classes.
            // The setting still goes to each page's SetPreview.
            try
            {
                PrintMonthlyA4Page1 page1 = new PrintMonthlyA4Page1();
                page1.SetPreview(direc, setting);

                PrintMonthlyA4Page2 page2 = new PrintMonthlyA4Page2();
                page2.SetPreview(direc, setting);


                // Each page object exposes its document through a field named flowDocument, not a
                // Document property.
                return new List<FlowDocument> { page1.flowDocument, page2.flowDocument };
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetModule.Managers.GeneratePreview()");
                return null;
            }
        }

        /// <summary>
        /// Generowanie Dokumnetu Psycho
        /// </summary>
        /// <param name="direc"></param>
        /// <returns></returns>
        public static List<FlowDocument> GeneratePreview(PrintPsychoData direc, PrintSetting setting)
        {
            try
            {
                // The A5 and A4 paths both return exactly two documents. The first page is read
                // from Document and the second from flowDocument.
                if (setting.CustomPrintA5)
                {
                    PrintPsychoA5Page1 a5Page1 = new PrintPsychoA5Page1();
                    a5Page1.SetPreview(direc, setting);

                    PrintPsychoA5Page2 a5Page2 = new PrintPsychoA5Page2();
                    a5Page2.SetPreview(direc, setting);


                    return new List<FlowDocument> { a5Page1.Document, a5Page2.flowDocument };
                }


                PrintPsychoA4Page1 a4Page1 = new PrintPsychoA4Page1();
                a4Page1.SetPreview(direc, setting);

                PrintPsychoA4Page2 a4Page2 = new PrintPsychoA4Page2();
                a4Page2.SetPreview(direc, setting);


                return new List<FlowDocument> { a4Page1.Document, a4Page2.flowDocument };
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetModule.Managers.GeneratePreview()");
                return null;
            }
        }

        /// <summary>
        /// Generowanie Dokumnetu Ortopedia
        /// </summary>
        /// <param name="direc"></param>
        /// <returns></returns>
        public static List<FlowDocument> GeneratePreview(PrintOrtoDeliveryData direc, PrintSetting setting)
        {

            // Like the monthly delivery form, this is always built from two A4 pages, whatever the
            // A5 flag says.
            try
            {
                PrintOrtoA4Page1 page1 = new PrintOrtoA4Page1();
                page1.SetPreview(direc, setting);

                PrintOrtoA4Page2 page2 = new PrintOrtoA4Page2();
                page2.SetPreview(direc, setting);

                return new List<FlowDocument> { page1.flowDocument, page2.flowDocument };
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetModule.Managers.GeneratePreview()");
                return null;
            }
        }

        /// <summary>
        /// Generowanie Dokumnetu Medyczny
        /// </summary>
        /// <param name="direc"></param>
        /// <returns></returns>
        public static FlowDocument GeneratePreview(PrintMedDeliveryData direc, PrintSetting setting)
        {
            try
            {
                // Single-page A4 form. The setting is passed through but the A5 flag never changes
                // the layout.
                PrintMedA4Page1 printDoc = new PrintMedA4Page1();
                printDoc.SetPreview(direc, setting);
                return printDoc.flowDocument;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetModule.Managers.GeneratePreview()");
                return null;
            }
        }


        /// <summary>
        /// komisja lekarska
        /// </summary>
        /// <param name="direc"></param>
        /// <returns></returns>
        public static FlowDocument GeneratePreview(PrintCommision direc, PrintSetting setting)
        {
            try
            {
                // The commission, statement, prefuse, X-ray and external certificate overloads all
                // follow one pattern: a single page, with A5 when the flag is set and A4
                // otherwise.
                if(setting.CustomPrintA5)
                {
                    var printDocA5 = new CommisionPrint.CommisionPrintA5();
                    printDocA5.SetPreview(direc, setting);
                    return printDocA5.Document;
                }
                CommisionPrint.CommisionPrintA4 printDocA4 = new CommisionPrint.CommisionPrintA4();
                printDocA4.SetPreview(direc, setting);
                return printDocA4.Document;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetModule.Managers.GeneratePreview()");
                return null;
            }
        }

        /// <summary>
        /// Stwierdzenie zgonu
        /// </summary>
        /// <param name="direc"></param>
        /// <returns></returns>
        public static FlowDocument GeneratePreview(PrintStatement direc, PrintSetting setting)
        {
            try
            {
                if(setting.CustomPrintA5)
                {
                    var printDocA5 = new Statement.StatementPrintA5();
                    printDocA5.SetPreview(direc, setting);
                    return printDocA5.Document;
                }
                Statement.StatementPrintA4 printDocA4 = new Statement.StatementPrintA4();
                printDocA4.SetPreview(direc, setting);
                return printDocA4.Document;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetModule.Managers.GeneratePreview()");
                return null;
            }
        }

        /// <summary>
        /// skierowanie na fizjoterapie
        /// </summary>
        /// <param name="direc"></param>
        /// <returns></returns>
        public static List<FlowDocument> GeneratePreview(PrintPhysioData direc, PrintSetting setting)
        {
            try
            {
                // Each path returns two documents. Here SetPreview is called on the first-page
                // object only, and the second page is returned in the state its constructor leaves
                // it.
                if(setting.CustomPrintA5)
                {
                    var a5Page1 = new PrintPhysioA5();
                    a5Page1.SetPreview(direc, setting);
                    var a5Page2 = new PrintPhysioA5Page2();
                    return new List<FlowDocument> { a5Page1.Document,a5Page2.flowDocument};
                    
                }
                PhysioPrint a4Page1 = new PhysioPrint();
                a4Page1.SetPreview(direc, setting);
                var a4Page2 = new PrintPhysioA4Page2();
                return new List<FlowDocument> { a4Page1.Document, a4Page2.flowDocument };



                
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetModule.Managers.GeneratePreview()");
                return null;
            }
        }


        /// <summary>
        /// Karta przedubojowej oceny zdrowotnej
        /// </summary>
        /// <param name="direc"></param>
        /// <returns></returns>
        public static FlowDocument GeneratePreview(PrintPrefuse direc, PrintSetting setting)
        {
            try
            {
                if(setting.CustomPrintA5)
                {
                    var printDocA5 = new Prefuse.PrefusePrintA5();
                    printDocA5.SetPreview(direc, setting);
                    return printDocA5.Document;
                }
                Prefuse.PrefusePrintA4 printDocA4 = new Prefuse.PrefusePrintA4();
                printDocA4.SetPreview(direc, setting);
                return printDocA4.Document;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetModule.Managers.GeneratePreview()");
                return null;
            }
        }

        /// <summary>
        /// Returns two pages. On both the A5 and the A4 path, SetPreview runs on each page and each
        /// document is read through its Document property.
        /// </summary>
        public static List<FlowDocument> GeneratePreview(PrintN9N14 direc, PrintSetting setting)
        {
            try
            {
                if (setting.CustomPrintA5)
                {
                    var a5Page1 = new N9N14.N9N14PrintA5();
                    a5Page1.SetPreview(direc, setting);
                    var a5Page2 = new N9N14.N9N14PrintA5Page2();
                    a5Page2.SetPreview(direc, setting);

                    return new List<FlowDocument> { a5Page1.Document, a5Page2.Document };
                }
                N9N14.N9N14PrintA4 a4Page1 = new N9N14.N9N14PrintA4();
                a4Page1.SetPreview(direc, setting);
                var a4Page2 = new N9N14.N9N14PrintA4Page2();
                a4Page2.SetPreview(direc, setting);

                return new List<FlowDocument> { a4Page1.Document, a4Page2.Document };
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetModule.Managers.GeneratePreview()");
                return null;
            }
        }

        /// <summary>
        /// The view object is itself returned as the FlowDocument, so the NurseReferralView type
        /// must be a FlowDocument. The data reaches it through DataContext, meaning bindings in the
        /// view fill the form rather than a SetPreview call. The setting parameter is not read
        /// here.
        /// </summary>
        public static FlowDocument GeneratePreview(PrintNurseReferral direc, PrintSetting setting)
        {
            try
            {
                NurseReferralView printDoc = new NurseReferralView();
                // Setting DataContext does not copy the data. Later changes to direc can show
                // through any bindings that update.
                printDoc.DataContext = direc;
                return printDoc;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetModule.Managers.GeneratePreview()");
                return null;
            }
        }
        /// <summary>
        /// badanie z zakresu rentgenodiagnostyki:
        /// </summary>
        /// <param name="direc"></param>
        /// <returns></returns>
        public static FlowDocument GeneratePreview(PrintXRay direc, PrintSetting setting)
        {
            try
            {
                // The A5 flag selects between the two X-ray layouts, the same way as in the other
                // single-page overloads.
                if(setting.CustomPrintA5)
                {
                    var printDocA5 = new XRAY.XRayPrintA5();
                    printDocA5.SetPreview(direc, setting);
                    return printDocA5.Document;
                }
                XRAY.XRayPrintA4 printDocA4 = new XRAY.XRayPrintA4();
                printDocA4.SetPreview(direc, setting);
                return printDocA4.Document;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetModule.Managers.GeneratePreview()");
                return null;
            }
        }

        /// <summary>
        /// strona wydruku isanepidu (stary)
        /// </summary>
        /// <param name="sanat"></param>
        /// <returns></returns>
        public static List<FlowDocument> GeneratePreview(PrintSanat sanat , PrintSetting setting)
        {
            try
            {
                // The A5 flag is ignored here. Only the data's PrintVersion matters. Exactly 1
                // selects the original two-page A4 layout, and any other value, including 0,
                // selects the v2 two-page layout.
                if (sanat.PrintVersion == 1)
                {
                    SanatPrint.SanatPrintA4 printDoc = new SanatPrint.SanatPrintA4();
                    printDoc.SetPreview(sanat, setting);

                    SanatPrint.SanatPrintA4Page2 printDoc2 = new SanatPrint.SanatPrintA4Page2();
                    printDoc2.SetPreview(sanat , setting);
                    return new List<FlowDocument> { printDoc.Document, printDoc2.Document };
                }
                SanatPrint.SanatPrintA4v2 v2Page1 = new SanatPrint.SanatPrintA4v2();
                v2Page1.SetPreview(sanat, setting);


                SanatPrint.SanatPrintA4v2Page2 v2Page2 = new SanatPrint.SanatPrintA4v2Page2();
                v2Page2.SetPreview(sanat, setting);
                return new List<FlowDocument> { v2Page1.Document, v2Page2.Document };

            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetModule.Managers.GeneratePreview()");
                return null;
            }
        }
         
        /// <summary>
        /// strona wydruku isanepidu (nowy)
        /// </summary>
        /// <param name="direc"></param>
        /// <returns></returns>
        public static List<FlowDocument> GeneratePreview(PrintSanInfect direc, PrintSetting setting)
        {
            try
            {
                // Versions below 2, including 0 and negative values, produce one A4 page. Version
                // 2 and above produce two v3 pages. Both paths fill pages through ReloadPreview,
                // which receives only the data, so the setting has no effect on this form.
                if (direc.PrintVersion < 2)
                {

                    SanInfect.SanInfectA4 printDoc = new SanInfect.SanInfectA4();
                    printDoc.ReloadPreview(direc);
                    return new List<FlowDocument> { printDoc.Document };
                }
                SanInfect.SanInfectA4v3p1 v3Page1 = new SanInfect.SanInfectA4v3p1();
                v3Page1.ReloadPreview(direc);

                SanInfect.SanInfectA4v3p2 v3Page2 = new SanInfect.SanInfectA4v3p2();
                v3Page2.ReloadPreview(direc);

                return new List<FlowDocument> { v3Page1.flowDocument, v3Page2.flowDocument };
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetModule.Managers.GeneratePreview()");
                return null;
            }
        }
        /// <summary>
        /// Zaświadczenie do celów pozarolniczych (meldunkowe)
        /// </summary>
        /// <param name="direc"></param>
        /// <returns></returns>
        public static FlowDocument GeneratePreview(PrintExtCert direc, PrintSetting setting)
        {
            try
            {
                // Same A5 or A4 split as the other single-page certificates.
                if(setting.CustomPrintA5)
                {
                    var document = new ExtCert.ExtCertPrintA5();
                    document.SetPreview(direc, setting);
                    return document.Document;
                }
                ExtCert.ExtCertPrintA4 printDocA4 = new ExtCert.ExtCertPrintA4();
                printDocA4.SetPreview(direc, setting);
                return printDocA4.Document;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetModule.Managers.GeneratePreview()");
                return null;
            }
        }

        /// <summary>
        /// Zaświadczenie lekarskie
        /// </summary>
        /// <param name="direc"></param>
        /// <returns></returns>
        public static FlowDocument GeneratePreview(PrintMedicalCertificate direc, PrintSetting setting)
        {
            try
            {
                // The medical certificate uses the A5 first-page class only, so a single document
                // is returned in both cases.
                if(setting.CustomPrintA5)
                {
                    GabinetPrints.Prints.A5.PrintMedCertA5Page1 printDocA5 = new GabinetPrints.Prints.A5.PrintMedCertA5Page1();
                    printDocA5.SetPreview(direc, setting);
                    return printDocA5.Document;
                }
                PrintMedCert printDocA4 = new PrintMedCert();
                printDocA4.SetPreview(direc, setting);
                return printDocA4.Document;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetModule.Managers.GeneratePreview()");
                return null;
            }
        }


        /// <summary>
        /// Generowanie dokumentu wydruku własnego
        /// </summary>
        /// <param name="print"></param>
        /// <returns></returns>
        public static FlowDocument GenerateCustomPreview(CustomPrintBase print, PrintSetting setting, int cellId)
        {
            // Finds the custom print definition whose Id matches print.CustomPrintId among the
            // definitions returned for cellId. No match returns null before any assembly is
            // loaded.
            var customPrint = CustomPrintsManager.GetAll(cellId).Where(c => c.Id == print.CustomPrintId).FirstOrDefault();
            if (customPrint == null)
                return null;

            // The assembly that implements the custom layout is obtained for the matched
            // definition and searched for a type by reflection below.
            var assembly = CustomPrintsManager.GetAssemblyForCustomPrint(customPrint);
            Type[] assemblyTypes;
            // GetTypes can throw when types in the assembly fail to load. That case is reported
            // through ControlsManager with a message for the user and ends in null.
            try
            {
                assemblyTypes = assembly.GetTypes();
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Error in GabonetPrintsManager.GenerateCustomPreview(), blad w pliku .dll", "Wystąpił błąd w trakcie wczytywania pliku z drukiem");
                return null;
            }
            if (assemblyTypes.Length < 1)
                return null;


            // The first type found that implements ICustomPrint is used and the method returns at
            // once. Any later implementing types are never reached.
            foreach (var type in assemblyTypes)
            {


                // GetInterface looks the interface up by its full type name. A type with no
                // ICustomPrint interface returns null and is skipped.
                if (type.GetInterface(typeof(ICustomPrint).ToString()) != null)
                {
                    // Activator.CreateInstance needs a parameterless constructor. This call sits
                    // outside any try block, so an exception from it, or from GetFlowDocument,
                    // reaches the caller instead of being logged.
                    ICustomPrint printInstance = (ICustomPrint)Activator.CreateInstance(type);
                    // PrintData has to be set before GetFlowDocument is called, because the
                    // document is built from the data set here.
                    printInstance.PrintData = print;
                    // The null-setting defaults match the template overload: vertical orientation,
                    // A5 off and margins of 10. For this interface the A5 flag comes second.
                    if (setting == null)
                        return printInstance.GetFlowDocument(true, false, 10, 10, 10, 10);
                    else
                        return printInstance.GetFlowDocument(
                            setting.PrintVerticalOrientation, 
                            setting.CustomPrintA5, 
                            setting.PrintLeftMargin, 
                            setting.PrintRightMargin, 
                            setting.PrintTopMargin, 
                            setting.PrintBottomMargin);
                }

            }

            // Reached when no type in the assembly implements ICustomPrint.
            return null;
        }
        /// <summary>
        /// Generowanie dokumentu Skierowanie do specjalisty
        /// </summary>
        /// <param name="direc"></param>
        /// <returns></returns>
        public static FlowDocument GeneratePreview(PrintDirectionSpec direc, PrintSetting setting)
        {
            try
            {
                // The specialist referral follows the same A5 or A4 split. Its exception is logged
                // with no context message, like the hospital referral.
                if(setting.CustomPrintA5)
                {
                    GabinetPrints.Prints.A5.PrintSpecA5Page1 printDocA5 = new GabinetPrints.Prints.A5.PrintSpecA5Page1();
                    printDocA5.SetPreview(direc, setting);
                    return printDocA5.Document;
                }


                GabinetPrints.Prints.PrintSpec printDocA4 = new GabinetPrints.Prints.PrintSpec();
                printDocA4.SetPreview(direc, setting);
                return printDocA4.Document;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Generowanie dokumentu zawierającego skierowanie transportu medycznego poza placówkę
        /// </summary>
        /// <param name="direc"></param>
        /// <returns></returns>
        public static FlowDocument GeneratePreview(PrintDirectionTransport direc, PrintSetting setting)
        {
            try
            {

                // The transport referral makes the same single-page choice between its A5 and A4
                // classes.
                if(setting.CustomPrintA5)
                {
                    GabinetPrints.Prints.A5.PrintTransportA5Page1 printDocA5 = new GabinetPrints.Prints.A5.PrintTransportA5Page1();
                    printDocA5.SetPreview(direc, setting);
                    return printDocA5.Document;
                }


                GabinetPrints.Prints.PrintTransport printDocA4 = new GabinetPrints.Prints.PrintTransport();
                printDocA4.SetPreview(direc, setting);
                return printDocA4.Document;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetModule.Managers.GeneratePreview()");
                return null;
            }
        }


        /// <summary>
        /// Generowanie dokumentu Zusa ZLA
        /// specjalnosci ZUS ZLA
        /// </summary>
        /// <param name="zus"></param>
        /// <param name="setting"></param>
        /// <param name="isPreview">Czy generować podgląd z widocznym tłem</param>
        /// <returns></returns>
        public static FlowDocument GeneratePreview(PrintZusZla zus, PrintSetting setting, bool isPreview)
        {
            try
            {
                // Picks the layout from the document year. For example, a document dated in 2013
                // gets the older layout and one dated in 2014 or later gets the newer one. A null
                // zus also gets the older layout, and is still handed to SetZusZla below.
                bool newVersion = zus != null && zus.DocumentDate.Year >= 2014;

                ZusZlaPrint zusZla = new ZusZlaPrint(newVersion);
                zusZla.SetZusZla(zus);
                // The form background is shown only for on-screen preview, so a real print lands
                // on pre-printed forms without it.
                zusZla.BackgroundVisible = isPreview; 
                // In preview mode the passed setting is never applied, so it may be null there. In
                // print mode it goes to SetPrintSetting.
                if (!isPreview)
                    zusZla.SetPrintSetting(setting);
                else
                    zusZla.SetPreviewSettings();
                return zusZla.Document;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetModule.Managers.GeneratePreview()");
                return null;
            }
        }

        /// <summary>
        /// Generowanie dokumentu Informacja dla lekarza
        /// </summary>
        /// <param name="direc"></param>
        /// <returns></returns>
        public static List<FlowDocument> GeneratePreview(PrintInformationForDoctor direc, PrintSetting setting)
        {

            try
            {
                // Four paths come from two independent choices: the data's NewVer flag picks the
                // layout generation, and the setting's A5 flag picks the page size.
                if (!direc.NewVer)
                {

                    if (setting.CustomPrintA5)
                    {
                        PrintInfDoctorA5Page1 printInfDoctorA5 = new PrintInfDoctorA5Page1();
                        printInfDoctorA5.SetPreview(direc, setting);
                        // Only a CopyCount of exactly 1 gives one document. A null count, 0, 2 or
                        // 5 all produce two documents.
                        if (setting.CopyCount == 1 && setting.CopyCount.HasValue)
                        {
                            return new List<FlowDocument> { printInfDoctorA5.Document};
                        }
                        else
                        {
                            // The second copy is built as a new page object with its own
                            // SetPreview call rather than reusing the first document. Both copies
                            // show the same data.
                            PrintInfDoctorA5Page1 printInfDoctorA5Copy = new PrintInfDoctorA5Page1();
                            printInfDoctorA5Copy.SetPreview(direc, setting);
                            return new List<FlowDocument> { printInfDoctorA5.Document, printInfDoctorA5Copy.Document };
                        }

                    }

                    PrintInfDoctor printInfDoctor = new PrintInfDoctor();
                    printInfDoctor.SetPreview(direc, setting);



                    if (setting.CopyCount == 1 && setting.CopyCount.HasValue)
                    {
                        return new List<FlowDocument> { printInfDoctor.Document};
                    }
                    else
                    {
                        PrintInfDoctor printInfDoctorCopy = new PrintInfDoctor();
                        printInfDoctorCopy.SetPreview(direc, setting);
                        return new List<FlowDocument> { printInfDoctor.Document, printInfDoctorCopy.Document };
                    }

                }

                 
                // From this point NewVer is true, so the Ver2 page classes are used, with the same
                // copy-count rule as above.
                if (setting.CustomPrintA5)
                {
                    PrintInfDoctorVer2A5Page1 printInfDoctorA5 = new PrintInfDoctorVer2A5Page1();
                    printInfDoctorA5.SetPreview(direc, setting);
                    if (setting.CopyCount == 1 && setting.CopyCount.HasValue)
                    {
                        return new List<FlowDocument> { printInfDoctorA5.Document};
                    }
                    else
                    {
                        PrintInfDoctorVer2A5Page1 printInfDoctorA5Copy = new PrintInfDoctorVer2A5Page1();
                        printInfDoctorA5Copy.SetPreview(direc, setting);
                        return new List<FlowDocument> { printInfDoctorA5.Document, printInfDoctorA5Copy.Document };
                    }
                }
                PrintInfDoctorVer2 printInfDoctorVer2 = new PrintInfDoctorVer2();
                printInfDoctorVer2.SetPreview(direc, setting);
                // For example, CopyCount 1 gives a one-item list and CopyCount 3 gives a two-item
                // list. No path returns more than two documents.
                if (setting.CopyCount == 1 && setting.CopyCount.HasValue)
                {
                    return new List<FlowDocument> { printInfDoctorVer2.Document};
                }
                else
                {
                    PrintInfDoctorVer2 printInfDoctorVer2Copy = new PrintInfDoctorVer2();
                    printInfDoctorVer2Copy.SetPreview(direc, setting);

                    return new List<FlowDocument> { printInfDoctorVer2.Document, printInfDoctorVer2Copy.Document };
                }



                
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetModule.Managers.GeneratePreview()");
                return null;
            }
        }

        #endregion

        #region - wyciąganie informacji

        /// <summary>
        /// Gives callers the ICD-10 entry to place on a print. It returns null while no callback
        /// has been assigned.
        /// </summary>
        public static PatientIcd10Preview GetIcd10ToAddToPrint()
        {
            if (ReturnIcd10ToAdd == null)
                return null;
            // The callback runs synchronously on the caller's thread. Whatever it returns,
            // including null, is passed on unchanged, and any exception it throws is not caught
            // here.
            return ReturnIcd10ToAdd.Invoke();
        }

        #endregion

    }
}

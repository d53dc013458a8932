/*
 * Static helpers that turn REGON numbers, work numbers and other digit strings into prescription
 * bar strings. Each builder collects single digits in a List<short>, appends the getCheckSum digit
 * and joins the digits with getBarString; the isTest variants return fixed strings instead.
 * GabinetCurrent calls BarUnit and BarDoctor to build its live bars.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using static GabinetDAO.UIObjects.PrintSetting;
using GabinetDAO.DataManagers.UnitDataManagers;
using GabinetDAO.UIObjects.UnitData;
using GabinetDAO.DataManagers.StafDataManagers;
using renneMex.Controls.Dialogs;

namespace GabinetDAO.Common
{
    public static class PrescriptionHelpers
    {
        #region weri stuffs

        /// <summary>
        /// The weights repeat 7, 9, 1, 3 by position, and the sum is taken mod 10: for 3,0,1,2,3
        /// that gives 21+0+1+6+21 = 49, so the checksum is 9.
        /// </summary>
        public static short getCheckSum(List<short> list)
        {
            int result = 0;
            int i = 0;

            foreach (short z in list)
            {
                switch (i % 4)
                {
                    case (0):
                        result += z * 7;
                        break;
                    case (1):
                        result += z * 9;
                        break;
                    case (2):
                        result += z * 1;
                        break;
                    case (3):
                        result += z * 3;
                        break;
                }
                i++;
            }

            return (short)(result % 10);
        }
        public static string GetPeselBar(string s)
        {
            // Keeps only the digits of s, then appends their checksum.
            List<short> list = s.Where(Char.IsDigit).Select(c => short.Parse(c.ToString())).ToList();
            list.Add(PrescriptionHelpers.getCheckSum(list));
            return PrescriptionHelpers.getBarString(list);
        }

        public static string getBarString(List<short> list)
        {
            // Joins the decimal text of each value; single digits give one character each, so the
            // string length equals the list count.
            StringBuilder sb = new StringBuilder();
            foreach (short s in list)
            {
                sb.Append(s.ToString());
            }
            return sb.ToString();
        }
      
        #endregion

        #region getPrescrData

        /// <summary>
        /// first od 3011111111 numbers!!!!
        /// </summary>
        /// <param name="staffId"></param>
        /// <returns></returns>
        public static List<short> BarDoctorNumberByStaffId(int staffId)
        {
            List<short> list = new List<short>();
            // Result: 3, 0, seven work-number digits left-padded with zeros, then a checksum. For
            // example, "1234567" gives 3,0,1,2,3,4,5,6,7 with checksum 157 mod 10 = 7, which is
            // "3012345677".
            list.Add(3);
            list.Add(0);

            string staffNumber = StaffManager.GetStaffWorkNumber(staffId);
            // A missing work number gives an empty list, so the bar string is empty.
            if (string.IsNullOrEmpty(staffNumber))
                return new List<short>();

            //0000000
            List<char> workNumberValues = staffNumber.ToCharArray().Where(Char.IsDigit).ToList();
            for (int i = 0; i < (7 - workNumberValues.Count); i++)
            {
                list.Add(0);
            }

            for (int i = 0; i < workNumberValues.Count; i++)
            {
                // When there are more than seven digits, only the first seven are kept.
                if (i == 7) break;
                list.Add(short.Parse(workNumberValues[i].ToString()));
            }
            list.Add(getCheckSum(list));
            return list;
        }
        


        public static string GetRegonToPrescription(bool isTest, string instituteRegon, int staffId, string prescPayer, bool isBranoMex)
        {

            // Test mode returns a fixed string without any lookup.
            if (isTest) return "21803670280009";
            return getBarString(BarUnitNumbers(instituteRegon, staffId, prescPayer,isBranoMex));
        }
        public static string BarUnit(string instituteRegon, int staffId, string prescPayer, bool isBranoMex)
        {
            return getBarString(BarUnitNumbers(instituteRegon, staffId, prescPayer, isBranoMex));
        }
        public static string BarDoctor(string npwz)
        {
            return getBarString(barDoctorNumbers(npwz));
        }

        public static List<short> BarUnitNumbers(string instituteRegon, int staffId, string prescPayer, bool isBranoMex)
        {
            List<short> list = new List<short>();
            // Layout: 2, nine REGON digits, three zeros and a checksum, 14 digits in all.
            list.Add(2);

            if (!isBranoMex)
            {
                if (string.IsNullOrEmpty(instituteRegon) || instituteRegon.Length < 9)
                {
                    // The message is only shown and execution goes on; the length check below then
                    // returns an empty list.
                    MpMessageBox.Show("Niepoprawny numer REGON świadczeniodawcy!!!");
                }
            }
            string Regon = instituteRegon;
            if (isBranoMex)
            {
                // For BranoMex the contract number for the staff and payer is used in place of
                // the REGON.
                Regon = StaffManager.GetCurrentMedContract(staffId, prescPayer);
            }

            // A null value, or a REGON or contract number shorter than nine characters, gives an
            // empty list.
            if (Regon != null && Regon.Length >= 9)
            {
                for (short i = 0; i < 9; i++)
                {
                    list.Add(short.Parse(Regon[i].ToString()));
                }
                for (short i = 0; i < 3; i++)
                {
                    list.Add(0);
                }
                list.Add(getCheckSum(list));
                return list;
            }
            else return new List<short>();
        }



        public static string GetNpwzToPrescription(bool isTest, int staffId, string staffWorkNumber)
        {
            try
            {
                if (isTest)
                    return "3011111111";
                // A negative staffId means no staff lookup is done, and the given work number is
                // used instead.
                if (staffId < 0)
                {
                    return BarDoctor(staffWorkNumber);
                }
                else
                {
                    return getBarString(BarDoctorNumberByStaffId(staffId));
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and turned into an empty string.
                SelteTix.SelteTix.LogError(ex, "Error in CommonGabinetSettings.GetNpwzToPrescription");
                return string.Empty;
            }
        }
        private static List<short> barDoctorNumbers(string staffWorkNumber)
        {
            // Same layout and padding as BarDoctorNumberByStaffId, but built from a work number
            // passed in.
            List<short> list = new List<short>();
            list.Add(3);
            list.Add(0);
            if (string.IsNullOrEmpty(staffWorkNumber))
                return new List<short>();
            //0000000
            List<char> workNumberValues = staffWorkNumber.ToCharArray().Where(Char.IsDigit).ToList();
            for (int i = 0; i < (7 - workNumberValues.Count); i++)
            {
                list.Add(0);
            }

            for (int i = 0; i < workNumberValues.Count; i++)
            {
                if (i == 7) break;
                list.Add(short.Parse(workNumberValues[i].ToString()));
            }
            list.Add(getCheckSum(list));
            return list;
        }


        #endregion
    }
}

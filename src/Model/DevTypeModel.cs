/*
 * Builds lookup tables that map a device type code, written as hex text, to a display name and
 * range limits for three device families. Each family has a static DataTable that is filled on
 * first use by its Init method, and that method does nothing once the field is set. The
 * get...TypeName methods call the matching Init when the field is still null, then scan the rows
 * in order, parse column 0 as hex and return column 1 of the first match. getInit11TP builds a
 * separate table on every call; nothing caches it.
 */
using System;
using System.Data;

namespace RenreRen.Model
{
    public class DevTypeModel
    {
        /// <summary>
        /// Null until the matching Init method runs. The fields are public, so any caller can read
        /// the rows or swap in another table.
        /// </summary>
        public static DataTable dev7540TypeTb = null;
        public static DataTable dev7740TypeTb = null;
        public static DataTable dev11TPTypeTb = null;

        public static int GetDevTypeIndex(string DevTypeName,string DevTypeNo)
        {
            int index=0;
                switch(DevTypeName){
                    case "1555":
                        index = 0;
                        break;
                    default:
                        index = 0;
                        break;
                }
            return index;
        }

        /// <summary>
        /// Adds two rows whose columns pair each code with combined current and voltage limits, for
        /// example "4mA/1V" and "20mA/5V". A second call keeps the existing table and adds nothing.
        /// </summary>
        public static void Init11TP()
        {
            if (dev11TPTypeTb == null)
            {
                dev11TPTypeTb = new DataTable();
                dev11TPTypeTb.Columns.Add("setTypeNum");
                dev11TPTypeTb.Columns.Add("devType");
                dev11TPTypeTb.Columns.Add("lowValue");
                dev11TPTypeTb.Columns.Add("highValue");
                dev11TPTypeTb.Columns.Add("lowV");
                dev11TPTypeTb.Columns.Add("highV");
                dev11TPTypeTb.Rows.Add(new object[] { "07", "4～20mA/1～5V", "4mA/1V", "20mA/5V", "4000", "20000" });
                dev11TPTypeTb.Rows.Add(new object[] { "0E", "0～20mA/0～5V/0～10V", "4mA/0V/0V", "20mA/5V/10V", "4000", "20000" });
            }
        }

        /// <summary>
        /// Returns a new table with the same six columns and codes as Init11TP but current-only
        /// text, for example "0mA" as the low limit for code 0E. Changes to the returned table do
        /// not reach dev11TPTypeTb.
        /// </summary>
        public static DataTable getInit11TP()
        {
            DataTable dev11TPTypeT = new DataTable();
            dev11TPTypeT.Columns.Add("setTypeNum");
            dev11TPTypeT.Columns.Add("devType");
            dev11TPTypeT.Columns.Add("lowValue");
            dev11TPTypeT.Columns.Add("highValue");
            dev11TPTypeT.Columns.Add("lowV");
            dev11TPTypeT.Columns.Add("highV");
            dev11TPTypeT.Rows.Add(new object[] { "07", "4～20mA", "4mA", "20mA", "4000", "20000" });
            dev11TPTypeT.Rows.Add(new object[] { "0E", "0～20mA", "0mA", "20mA", "4000", "20000" });
            return dev11TPTypeT;
        }


        /// <summary>
        /// Rows are matched by the hex code in column 0; the order of codes and the number strings
        /// in lowV/highV follow the unit-less limits, for example 0 and 10000 alongside 0V and
        /// 10V.
        /// </summary>
        public static void Init7540()
        {
            // The null check means the rows are added once. The field holds nine rows with codes
            // 07 through 0F.
            if (dev7540TypeTb == null)
            {
                dev7540TypeTb = new DataTable();
                dev7540TypeTb.Columns.Add("setTypeNum");
                dev7540TypeTb.Columns.Add("devType");
                dev7540TypeTb.Columns.Add("lowValue");
                dev7540TypeTb.Columns.Add("highValue");
                dev7540TypeTb.Columns.Add("lowV");
                dev7540TypeTb.Columns.Add("highV");
                dev7540TypeTb.Rows.Add(new object[] { "07", "4～20mA", "4mA", "20mA", "4000", "20000" });
                dev7540TypeTb.Rows.Add(new object[] { "08", "0～10V", "0V", "10V", "0", "10000" });
                dev7540TypeTb.Rows.Add(new object[] { "09", "0～5V", "0V", "5V", "0", "5000" });
                dev7540TypeTb.Rows.Add(new object[] { "0A", "0～1V", "0V", "1V", "0", "1000" });
                dev7540TypeTb.Rows.Add(new object[] { "0B", "0～500mV", "0V", "500mV", "0", "500" });
                dev7540TypeTb.Rows.Add(new object[] { "0C", "0～150mV", "0V", "150mV", "0", "150" });
                // For code 0D the limit text and numbers are the same as for 07 and 0E, even
                // though the name spans -20mA to 20mA.
                dev7540TypeTb.Rows.Add(new object[] { "0D", "-20mA～20mA", "4mA", "20mA", "4000", "20000" });
                dev7540TypeTb.Rows.Add(new object[] { "0E", "0～20mA", "4mA", "20mA", "4000", "20000" });
                dev7540TypeTb.Rows.Add(new object[] { "0F", "-10V～10V", "0V", "10V", "0", "10000" });
            }
        }

        /// <summary>
        /// This table has five columns instead of six. LCValue holds a temperature range in text
        /// where the other tables hold the numeric lowV and highV strings.
        /// </summary>
        public static void Init7740()
        {
            if (dev7740TypeTb == null)
            {
                dev7740TypeTb = new DataTable();
                dev7740TypeTb.Columns.Add("setTypeNum");
                dev7740TypeTb.Columns.Add("devType");
                dev7740TypeTb.Columns.Add("lowValue");
                dev7740TypeTb.Columns.Add("highValue");
                dev7740TypeTb.Columns.Add("LCValue");
                // Only this row leaves highValue and LCValue as empty strings and puts the ± range
                // in lowValue.
                dev7740TypeTb.Rows.Add(new object[] { "0D", "±100mV", "±100mV", "", "" });
                dev7740TypeTb.Rows.Add(new object[] { "0E", "T/C.J", "0mV", "70mV", "(-210~1200°C)" });
                dev7740TypeTb.Rows.Add(new object[] { "0F", "T/C.K", "0mV", "55mV", "(-270~1370°C)" });
                dev7740TypeTb.Rows.Add(new object[] { "10", "T/C.T", "0mV", "21mV", "(-270~400°C)" });
                dev7740TypeTb.Rows.Add(new object[] { "11", "T/C.E", "0mV", "77mV", "(-270~1000°C)" });
                dev7740TypeTb.Rows.Add(new object[] { "12", "T/C.RV", "0mV", "22mV", "(-50~1760°C)" });
                dev7740TypeTb.Rows.Add(new object[] { "13", "T/C.S", "0mV", "19mV", "(-50~1760°C)" });
                dev7740TypeTb.Rows.Add(new object[] { "14", "T/C.B", "0mV", "14mV", "(250~1820°C)" });
                dev7740TypeTb.Rows.Add(new object[] { "15", "T/C.N", "0mV", "48mV", "(-200~1300°C)" });
                // The codes skip from 15 to 20, so a type value of 0x16 through 0x1F finds no row.
                dev7740TypeTb.Rows.Add(new object[] { "20", "Pt100", "0Ω", "400Ω", "(-200~850°C)" });
                dev7740TypeTb.Rows.Add(new object[] { "21", "Cu100", "0Ω", "165Ω", "(-50~150°C)" });
                dev7740TypeTb.Rows.Add(new object[] { "22", "Cu10", "0Ω", "17Ω", "(-50~150°C)" });
                dev7740TypeTb.Rows.Add(new object[] { "23", "PT1000", "0Ω", "3905Ω", "(-200~850°C)" });
                dev7740TypeTb.Rows.Add(new object[] { "24", "Cu50", "0Ω", "83Ω", "(-50~150°C)" });
                dev7740TypeTb.Rows.Add(new object[] { "25", "G53", "0Ω", "90Ω", "(-50~150°C)" });
                dev7740TypeTb.Rows.Add(new object[] { "26", "Ni1000", "0Ω", "2520Ω", "(-60~250°C)" });
            }
        }

        /// <summary>
        /// Walks the 7740 rows in table order. For example, type 0x20 (32) matches row "20" and
        /// returns "Pt100", while 0x16 matches nothing and returns "".
        /// </summary>
        public static string get7740TypeName(ushort type)
        {
            string typeName = "";
            if (dev7740TypeTb == null) Init7740();
            for (int i = 0; i < dev7740TypeTb.Rows.Count; i++)
            {
                // Parses column 0 as base-16 text on every pass, so "0D" becomes 13 and "26"
                // becomes 38, and compares it with the ushort argument. A code that is not valid
                // hex would make Convert.ToUInt16 throw.
                if (type == Convert.ToUInt16(dev7740TypeTb.Rows[i][0].ToString(), 16))
                {
                    typeName = dev7740TypeTb.Rows[i][1].ToString();
                    break;
                }
            }
            // Returns an empty string when no code matches, so callers must treat "" as an unknown
            // type.
            return typeName;
        }

        /// <summary>
        /// Uses the same lookup on the 7540 table. For example, type 0x0A (10) returns "0～1V".
        /// </summary>
        public static string get7540TypeName(ushort type)
        {
            string typeName = "";
            if (dev7540TypeTb == null) Init7540();
            for (int i = 0; i < dev7540TypeTb.Rows.Count; i++)
            {
                if (type == Convert.ToUInt16(dev7540TypeTb.Rows[i][0].ToString(), 16))
                {
                    typeName = dev7540TypeTb.Rows[i][1].ToString();
                    break;
                }
            }
            return typeName;
        }

        /// <summary>
        /// Reads only the cached table built by Init11TP, never getInit11TP, so type 0x0E returns
        /// "0～20mA/0～5V/0～10V".
        /// </summary>
        public static string get11TPTypeName(ushort type)
        {
            string typeName = "";
            if (dev11TPTypeTb == null) Init11TP();
            for (int i = 0; i < dev11TPTypeTb.Rows.Count; i++)
            {
                if (type == Convert.ToUInt16(dev11TPTypeTb.Rows[i][0].ToString(), 16))
                {
                    typeName = dev11TPTypeTb.Rows[i][1].ToString();
                    break;
                }
            }
            return typeName;
        }



    }
}

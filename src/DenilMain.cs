using System;
using System.Collections.Generic;
using System.Globalization;

using DentalNationalInsurancePlan;

namespace DentalNationalInsuranceLibrary
{
    /// <summary>
    /// Visit rules of a periodontitis treatment: from the grant or the AIT and the grade it builds
    /// the plan of attendances and the rows of the result grid.
    /// </summary>
    public class DenilMain
    {
        private readonly string[] attendanceTypeTemplate = { "A", "B", "C" };
        private readonly string[] initDateTemplate = { "AIT", "Grant" };
        private readonly string[] attendanceDateTemplate = { "AIT", "BEVa/UPT1.1", "UPT1.2", "UPT1.3", "UPT2.1", "UPT2.2", "UPT2.3" };
        // UPT visits of each grade, as indexes into attendanceDateTemplate, and the months between
        // two of them: A once a year, B once a half-year, C once a four-month period.
        private readonly int[][] gradeVisits = { new[] { 1, 4 }, new[] { 1, 2, 4, 5 }, new[] { 1, 2, 3, 4, 5, 6 } };
        private readonly int[] gradeMonths = { 12, 6, 4 };

        private Dictionary<string, DateTime> attendance; // the current plan
        private DateTime startDate;

        #region Templates
        /// <summary>
        /// The grades; a grade's index in this list is the one the other members take.
        /// </summary>
        public string[] GetAttendanceTypeTemplate()
        {
            return attendanceTypeTemplate;
        }

        /// <summary>
        /// [0] the date entered is the AIT's, [1] the grant's.
        /// </summary>
        public string[] GetInitDateTemplate()
        {
            return initDateTemplate;
        }

        /// <summary>
        /// Headers of the grid's date columns, AIT to UPT2.3.
        /// </summary>
        public string[] GetAttendanceDateTemplate()
        {
            return attendanceDateTemplate;
        }

        /// <summary>
        /// Every attendance in plan order: the grant, then the date columns.
        /// </summary>
        public List<string> GetTypeAttendance()
        {
            List<string> types = new List<string>();
            types.Add(initDateTemplate[1]);
            types.AddRange(attendanceDateTemplate);
            return types;
        }
        #endregion

        #region Plan
        /// <summary>
        /// The attendances of grade type when starting from start, dates not yet set. It becomes the
        /// current plan.
        /// </summary>
        public Dictionary<string, DateTime> GetDicAttendance(string type, string start)
        {
            attendance = CreatePlan(Array.IndexOf(attendanceTypeTemplate, type), start);
            return attendance;
        }

        /// <summary>
        /// Fills the current plan with dt as the date of dateOf. Null when no grade is chosen.
        /// </summary>
        public Dictionary<string, DateTime> GetCalculateAttendance(int attendanceIndex, string dateOf, DateTime dt)
        {
            if (attendanceIndex < 0)
                return null;

            startDate = dt;
            FillPlan(attendance, attendanceIndex, dt);
            return attendance;
        }

        private Dictionary<string, DateTime> CreatePlan(int grade, string start)
        {
            Dictionary<string, DateTime> plan = new Dictionary<string, DateTime>();
            // The grant is only known when the date entered is the grant's.
            if (start == initDateTemplate[1])
                plan.Add(initDateTemplate[1], DateTime.MinValue);
            plan.Add(attendanceDateTemplate[0], DateTime.MinValue);
            foreach (int visit in gradeVisits[grade])
                plan.Add(attendanceDateTemplate[visit], DateTime.MinValue);
            return plan;
        }

        private void FillPlan(Dictionary<string, DateTime> plan, int grade, DateTime dt)
        {
            // The AIT is dated on the grant's day when starting from the grant.
            if (plan.ContainsKey(initDateTemplate[1]))
                plan[initDateTemplate[1]] = dt;
            plan[attendanceDateTemplate[0]] = dt;

            // BEVa/UPT1.1 comes 3 months after the AIT, each further UPT one period after the last.
            DateTime date = dt.AddMonths(3);
            foreach (int visit in gradeVisits[grade])
            {
                plan[attendanceDateTemplate[visit]] = date;
                date = date.AddMonths(gradeMonths[grade]);
            }
        }
        #endregion

        #region Grid rows
        /// <summary>
        /// One row for the chosen grade, or one for each grade with isAllDates, from the last date
        /// calculated. Dates are yyyy-MM-dd text; an attendance the plan lacks is "". Empty when
        /// no grade is chosen.
        /// </summary>
        public List<DenipDataModel> GetDenilDataModelListContent(int attendanceIndex, string dateOf, bool isAllDates)
        {
            List<DenipDataModel> rows = new List<DenipDataModel>();
            if (attendanceIndex < 0)
                return rows;

            int first = isAllDates ? 0 : attendanceIndex;
            int last = isAllDates ? attendanceTypeTemplate.Length - 1 : attendanceIndex;
            for (int grade = first; grade <= last; grade++)
            {
                Dictionary<string, DateTime> plan = CreatePlan(grade, dateOf);
                FillPlan(plan, grade, startDate);

                DenipDataModel row = new DenipDataModel();
                row.Grant = DateText(plan, initDateTemplate[1]);
                row.Ait = DateText(plan, attendanceDateTemplate[0]);
                row.BevaUpt11 = DateText(plan, attendanceDateTemplate[1]);
                row.Upt12 = DateText(plan, attendanceDateTemplate[2]);
                row.Upt13 = DateText(plan, attendanceDateTemplate[3]);
                row.Upt21 = DateText(plan, attendanceDateTemplate[4]);
                row.Upt22 = DateText(plan, attendanceDateTemplate[5]);
                row.Upt23 = DateText(plan, attendanceDateTemplate[6]);
                rows.Add(row);
            }
            return rows;
        }

        private string DateText(Dictionary<string, DateTime> plan, string key)
        {
            // Year first, so that text order is date order.
            DateTime date;
            return plan.TryGetValue(key, out date) ? date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : "";
        }
        #endregion

        #region Filter
        /// <summary>
        /// Turns the grid's filter, e.g. ([Upt12] IN ('', '2024-10-15')), into Dynamic LINQ:
        /// column names without brackets and values in double quotes, since '...' reads as a char.
        /// </summary>
        public string FilterStringConverter(string filter)
        {
            return filter.Replace("[", "").Replace("]", "").Replace("'", "\"");
        }
        #endregion
    }
}

/*
 * Checks DenilMain's visit rules from one start date, 15 January 2024. It calls GetDicAttendance
 * before GetCalculateAttendance, and that before GetDenilDataModelListContent, since each later
 * call reads the plan or start date an earlier one stored. xunit builds a new instance for each
 * fact, so no plan carries over between them.
 */
using System;
using System.Collections.Generic;

using DentalNationalInsuranceLibrary;
using Xunit;

namespace DentalNationalInsurancePlan.Tests
{
    /// <summary>
    /// The visit rules, called in the order MainForm calls them.
    /// </summary>
    public class DenilMainTests
    {
        private readonly DenilMain denil = new DenilMain();
        private readonly DateTime start = new DateTime(2024, 1, 15);

        [Fact]
        public void EachGradeHasItsVisitsAtItsInterval()
        {
            denil.GetDicAttendance("A", "AIT");
            // Grade A keeps indexes 1 and 4 at 12 months: BEVa/UPT1.1 is 2024-04-15, three months
            // after the AIT, and UPT2.1 is 2025-04-15.
            Dictionary<string, DateTime> plan = denil.GetCalculateAttendance(0, "AIT", start);
            Assert.Equal(new[] { "AIT", "BEVa/UPT1.1", "UPT2.1" }, plan.Keys);
            Assert.Equal(new DateTime(2025, 4, 15), plan["UPT2.1"]);

            List<DenipDataModel> rows = denil.GetDenilDataModelListContent(0, "AIT", true);
            // Rows come in grade order A, B, C; from 2024-04-15 grade B steps 6 months and grade C
            // 4, and a visit a grade lacks is empty text.
            Assert.Equal(new[] { "2024-04-15", "", "", "2025-04-15", "", "" }, Visits(rows[0]));
            Assert.Equal(new[] { "2024-04-15", "2024-10-15", "", "2025-04-15", "2025-10-15", "" }, Visits(rows[1]));
            Assert.Equal(new[] { "2024-04-15", "2024-08-15", "2024-12-15", "2025-04-15", "2025-08-15", "2025-12-15" }, Visits(rows[2]));
            // Starting from the AIT the plan has no Grant key, so that column is empty.
            Assert.Equal(new[] { "", "2024-01-15" }, new[] { rows[0].Grant, rows[0].Ait });
        }

        [Fact]
        public void StartFromTheGrantDatesTheAitOnTheGrantDay()
        {
            denil.GetDicAttendance("C", "Grant");
            Dictionary<string, DateTime> plan = denil.GetCalculateAttendance(2, "Grant", start);
            Assert.Equal(start, plan["Grant"]);
            Assert.Equal(start, plan["AIT"]);

            DenipDataModel row = Assert.Single(denil.GetDenilDataModelListContent(2, "Grant", false));
            Assert.Equal(new[] { "2024-01-15", "2024-01-15", "2024-04-15" }, new[] { row.Grant, row.Ait, row.BevaUpt11 });
        }

        [Fact]
        public void NoGradeGivesNoPlanAndNoRows()
        {
            // A negative grade returns before the stored plan is read, so no GetDicAttendance call
            // is needed first.
            Assert.Null(denil.GetCalculateAttendance(-1, "AIT", start));
            Assert.Empty(denil.GetDenilDataModelListContent(-1, "AIT", true));
        }

        [Fact]
        public void FilterStringConverterDropsBracketsAndDoubleQuotesValues()
        {
            Assert.Equal("(Upt12 IN (\"\", \"2024-10-15\")) AND (Upt22 IN (\"\"))",
                denil.FilterStringConverter("([Upt12] IN ('', '2024-10-15')) AND ([Upt22] IN (''))"));
        }

        private static string[] Visits(DenipDataModel row)
        {
            return new[] { row.BevaUpt11, row.Upt12, row.Upt13, row.Upt21, row.Upt22, row.Upt23 };
        }
    }
}

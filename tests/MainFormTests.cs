/*
 * Drives MainForm as a user would: controls are found by name anywhere in the control tree,
 * protected event methods are raised through reflection where no public call exists, and results
 * are read back from the grid's cells. xunit builds a new instance for each fact, so each test
 * gets its own form, shown in the constructor and disposed afterwards. The grid tests set a grade
 * and a date, click Calculate, then use the header menus to filter and sort, checking which rows
 * remain and in what order.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using Aniko.ADGV;
using Xunit;

namespace DentalNationalInsurancePlan.Tests
{
    /// <summary>
    /// The jobs through MainForm as the program starts it; one class, as xunit runs classes in
    /// parallel and these open a window.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        private readonly MainForm form = new MainForm();

        public MainFormTests()
        {
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        #region Helpers
        private T Find<T>(string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// OnClick, OnMouseClick and OnKeyPress are protected, so they are looked up on Control;
        /// invoking them through reflection still runs a derived class's override.
        /// </summary>
        private static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        private AdvancedDataGridView Calculate(int grade, DateTime date)
        {
            // The grade is set before the date and the click; -1 leaves no grade chosen.
            Find<ComboBox>("cbAttendance").SelectedIndex = grade;
            Find<DateTimePicker>("dtpGrantAITbeva").Value = date;
            Find<Button>("btnCalc").PerformClick();
            return Find<AdvancedDataGridView>("anikoADGV");
        }

        private static string[] Column(AdvancedDataGridView grid, string name)
        {
            // Cells hold the yyyy-MM-dd text that DenilMain makes, so each value casts to string.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[name].Value).ToArray();
        }

        // Opens the column's header menu and clicks the item with that text.
        private static void Pick(AdvancedDataGridView grid, string column, string item)
        {
            ContextMenuStrip menu = grid.Columns[column].HeaderCell.ContextMenuStrip;
            // The grid fills a header menu only when it opens, so the menu must be shown before
            // its items are searched; closing it lets the next Pick refill it with the values
            // bound then.
            menu.Show(grid, Point.Empty);
            menu.Items.Cast<ToolStripItem>().First(i => i.Text == item).PerformClick();
            menu.Close();
        }
        #endregion

        [Fact]
        public void StartsInGermanWithFadedLogoFlagsAndNoGrade()
        {
            Assert.Equal("Zahnärztlicher Kassenplan v1.0", form.Text);
            Assert.Equal("Datum der AIT", Find<Label>("lblGrantAITbeva").Text);
            Assert.Equal("dd/MM/yyyy", Find<DateTimePicker>("dtpGrantAITbeva").CustomFormat);
            Assert.Equal(51, ((Bitmap)form.BackgroundImage).GetPixel(0, 0).A);
            Assert.NotNull(((PictureBox)Find<PictureBox>("pictureBoxEng").Controls[0]).Image);
            Assert.NotNull(((PictureBox)Find<PictureBox>("pictureBoxGer").Controls[0]).Image);
            ComboBox grades = Find<ComboBox>("cbAttendance");
            Assert.Equal(new[] { "A", "B", "C" }, grades.Items.Cast<string>());
            Assert.Equal(-1, grades.SelectedIndex);
        }

        [Fact]
        public void FlagsSwitchTheLanguage()
        {
            // The English flag is clicked through the picture box inside pictureBoxEng, the German
            // one on the outer box itself; the test expects both to switch the texts and the date
            // format.
            Raise(Find<PictureBox>("pictureBoxEng").Controls[0], "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.Equal("Dental National Insurance Plan v1.0", form.Text);
            Assert.Equal("Start from" + Environment.NewLine + "the grant", Find<CheckBox>("cbGrantAITbeva").Text);
            Assert.Equal("Date of AIT", Find<Label>("lblGrantAITbeva").Text);
            Assert.Equal("Calculate", Find<Button>("btnCalc").Text);
            Assert.Equal("MM/dd/yyyy", Find<DateTimePicker>("dtpGrantAITbeva").CustomFormat);

            Raise(Find<PictureBox>("pictureBoxGer"), "OnClick", EventArgs.Empty);
            Assert.Equal("Berechnen", Find<Button>("btnCalc").Text);
            Assert.Equal("dd/MM/yyyy", Find<DateTimePicker>("dtpGrantAITbeva").CustomFormat);
        }

        [Fact]
        public void GrantCheckboxStartsFromTheGrant()
        {
            CheckBox grant = Find<CheckBox>("cbGrantAITbeva");
            grant.Checked = true;
            Assert.Equal("Datum der Genehmigung", Find<Label>("lblGrantAITbeva").Text);
            Assert.True(grant.Font.Italic);
            // Grade B started from the grant gives one row whose Grant cell is the date entered.
            Assert.Equal(new[] { "2024-01-15" }, Column(Calculate(1, new DateTime(2024, 1, 15)), "Grant"));

            grant.Checked = false;
            Assert.Equal("Datum der AIT", Find<Label>("lblGrantAITbeva").Text);
            Assert.False(grant.Font.Italic);
        }

        [Fact]
        public void CalculatesThePlanOfTheChosenGradeAndNothingWithoutOne()
        {
            Assert.Equal(0, Calculate(-1, new DateTime(2024, 1, 15)).Rows.Count);

            AdvancedDataGridView grid = Calculate(2, new DateTime(2024, 1, 15));
            DataGridViewRow row = Assert.Single(grid.Rows.Cast<DataGridViewRow>());
            // Grade C started from the AIT: Grant is empty, BEVa/UPT1.1 falls three months after
            // the AIT, then each visit four months after the last.
            Assert.Equal(new[] { "", "2024-01-15", "2024-04-15", "2024-08-15", "2024-12-15", "2025-04-15", "2025-08-15", "2025-12-15" },
                row.Cells.Cast<DataGridViewCell>().Select(c => c.Value));
            Assert.Equal(new[] { "Genehmigung", "AIT", "BEVa/UPT1.1", "UPT1.2", "UPT1.3", "UPT2.1", "UPT2.2", "UPT2.3" },
                grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
        }

        [Fact]
        public void ShowAllDatesGivesEveryGradeAtOnce()
        {
            AdvancedDataGridView grid = Calculate(0, new DateTime(2024, 1, 15));
            Find<CheckBox>("cbShowAllFieldValue").Checked = true;
            // Checking the box after calculating rebuilds the rows for grades A, B and C in that
            // order; grade A has no UPT1.2, so its cell is empty.
            Assert.Equal(new[] { "", "2024-10-15", "2024-08-15" }, Column(grid, "Upt12"));
        }

        [Fact]
        public void FilterLimitsTheRowsAndClearingShowsAll()
        {
            Find<CheckBox>("cbShowAllFieldValue").Checked = true;
            AdvancedDataGridView grid = Calculate(0, new DateTime(2024, 1, 15));

            Pick(grid, "Upt12", "2024-08-15");
            // Unchecking 2024-08-15 drops grade C; the Upt22 filter is joined by AND and drops
            // grade B, whose UPT2.2 is 2025-10-15.
            Assert.Equal(new[] { "", "2024-10-15" }, Column(grid, "Upt12"));
            Pick(grid, "Upt22", "2025-10-15");
            Assert.Equal(new[] { "" }, Column(grid, "Upt12"));

            // Clearing each column's filter removes it from the filter string, so all three grades
            // return.
            Pick(grid, "Upt12", "Clear filter");
            Pick(grid, "Upt22", "Clear filter");
            Assert.Equal(3, grid.Rows.Count);
        }

        [Fact]
        public void SortOrdersTheRowsOrOnlyTheFilteredOnes()
        {
            Find<CheckBox>("cbShowAllFieldValue").Checked = true;
            AdvancedDataGridView grid = Calculate(0, new DateTime(2024, 1, 15));

            Pick(grid, "Upt12", "Sort descending");
            // yyyy-MM-dd text sorts in date order, and the empty value of grade A comes first when
            // ascending.
            Assert.Equal(new[] { "2024-10-15", "2024-08-15", "" }, Column(grid, "Upt12"));
            Pick(grid, "Upt12", "Sort ascending");
            Assert.Equal(new[] { "", "2024-08-15", "2024-10-15" }, Column(grid, "Upt12"));

            Pick(grid, "Upt12", "2024-08-15");
            // Sorting keeps the filter in place, so grade C stays hidden.
            Pick(grid, "Upt12", "Sort descending");
            Assert.Equal(new[] { "2024-10-15", "" }, Column(grid, "Upt12"));
        }

        [Fact]
        public void EscapeClosesTheWindow()
        {
            // Character 27 is Escape; the form is disposed once the key press closes it.
            Raise(form, "OnKeyPress", new KeyPressEventArgs((char)27));
            Assert.True(form.IsDisposed);
        }
    }
}

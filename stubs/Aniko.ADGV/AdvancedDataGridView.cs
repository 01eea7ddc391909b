// Stand-in for Aniko.ADGV's AdvancedDataGridView, which no registry serves: a DataGridView whose
// column headers open a menu to sort by the column or filter its values. It only builds the
// FilterString and SortString and raises their events; the form's handlers filter and sort the
// rows by rebinding DataSource. Public members: those MainForm uses.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Aniko.ADGV
{
    public class AdvancedDataGridView : DataGridView
    {
        public class FilterEventArgs : EventArgs
        {
        }

        public class SortEventArgs : EventArgs
        {
        }

        /// <summary>
        /// The values a filtered column had when its filter began, and those of them still shown.
        /// </summary>
        private class ColumnFilter
        {
            public List<string> Values;
            public HashSet<string> Shown;
        }

        // Kept by DataPropertyName, as rebinding the data source regenerates the columns.
        private readonly Dictionary<string, ColumnFilter> filters = new Dictionary<string, ColumnFilter>();

        public event EventHandler<FilterEventArgs> FilterStringChanged;
        public event EventHandler<SortEventArgs> SortStringChanged;

        /// <summary>
        /// Gives every column added from now on the header menu.
        /// </summary>
        public bool FilterAndSortEnabled { get; set; }

        /// <summary>
        /// Kept for the designer: this grid never updates the data source itself, so the events are
        /// always raised before that.
        /// </summary>
        public bool FilterStringChangedInvokeBeforeDatasourceUpdate { get; set; }

        /// <summary>
        /// Kept for the designer, like FilterStringChangedInvokeBeforeDatasourceUpdate.
        /// </summary>
        public bool SortStringChangedInvokeBeforeDatasourceUpdate { get; set; }

        /// <summary>
        /// ([Name] IN ('v1', 'v2')) for each filtered column, joined by AND; "" when none is.
        /// </summary>
        public string FilterString { get; private set; } = "";

        /// <summary>
        /// [Name] ASC or [Name] DESC; "" when not sorted.
        /// </summary>
        public string SortString { get; private set; } = "";

        #region Header menu
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            base.OnColumnAdded(e);
            if (!FilterAndSortEnabled)
                return;

            // The form sorts, so the grid's own header sort is turned off.
            e.Column.SortMode = DataGridViewColumnSortMode.Programmatic;
            ContextMenuStrip menu = new ContextMenuStrip();
            DataGridViewColumn column = e.Column;
            menu.Opening += (sender, args) => FillMenu(menu, column);
            e.Column.HeaderCell.ContextMenuStrip = menu;
        }

        protected override void OnColumnRemoved(DataGridViewColumnEventArgs e)
        {
            if (e.Column.HeaderCell.ContextMenuStrip != null)
                e.Column.HeaderCell.ContextMenuStrip.Dispose();
            base.OnColumnRemoved(e);
        }

        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnColumnHeaderMouseClick(e);
            ContextMenuStrip menu = Columns[e.ColumnIndex].HeaderCell.ContextMenuStrip;
            if (e.Button == MouseButtons.Left && menu != null)
                menu.Show(this, GetCellDisplayRectangle(e.ColumnIndex, -1, false).Left + e.X, ColumnHeadersHeight);
        }

        private void FillMenu(ContextMenuStrip menu, DataGridViewColumn column)
        {
            string name = column.DataPropertyName;
            menu.Items.Clear();
            menu.Items.Add("Sort ascending", null, (sender, args) => SetSort(name, "ASC"));
            menu.Items.Add("Sort descending", null, (sender, args) => SetSort(name, "DESC"));
            menu.Items.Add("Clear filter", null, (sender, args) =>
            {
                filters.Remove(name);
                SetFilter();
            });
            menu.Items.Add(new ToolStripSeparator());

            ColumnFilter filter;
            List<string> values;
            if (filters.TryGetValue(name, out filter))
                values = filter.Values;
            else
                values = Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column.Index].Value)).Distinct().OrderBy(v => v).ToList();

            foreach (string value in values)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(value.Length == 0 ? "(Blanks)" : value);
                item.Checked = filter == null || filter.Shown.Contains(value);
                item.Click += (sender, args) => ToggleValue(name, values, value);
                menu.Items.Add(item);
            }
        }
        #endregion

        #region Filter and sort strings
        private void ToggleValue(string name, List<string> values, string value)
        {
            ColumnFilter filter;
            if (!filters.TryGetValue(name, out filter))
            {
                filter = new ColumnFilter { Values = values, Shown = new HashSet<string>(values) };
                filters.Add(name, filter);
            }
            if (!filter.Shown.Remove(value))
                filter.Shown.Add(value);
            // A column with every value shown is no longer filtered.
            if (filter.Shown.Count == filter.Values.Count)
                filters.Remove(name);
            SetFilter();
        }

        private void SetFilter()
        {
            FilterString = string.Join(" AND ", filters.Select(f => "([" + f.Key + "] IN ("
                + string.Join(", ", f.Value.Values.Where(f.Value.Shown.Contains).Select(v => "'" + v + "'")) + "))"));
            if (FilterStringChanged != null)
                FilterStringChanged(this, new FilterEventArgs());
        }

        private void SetSort(string name, string direction)
        {
            SortString = "[" + name + "] " + direction;
            if (SortStringChanged != null)
                SortStringChanged(this, new SortEventArgs());
        }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            // A new data source, not a filtered or sorted one, starts unfiltered and unsorted.
            if (DataSource == null)
            {
                filters.Clear();
                FilterString = "";
                SortString = "";
            }
            base.OnDataSourceChanged(e);
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            // Mono marks rows Displayed only when it paints them, and the form measures the
            // displayed rows right after binding.
            Refresh();
        }
        #endregion
    }
}

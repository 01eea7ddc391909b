/*
 * Windows Forms front end that reads an attendance type, a date and two options, asks DenilMain to
 * compute attendance rows, and shows them in a grid that can be filtered and sorted. The flag
 * pictures swap the culture and ResourceManager behind every label; the German one runs during
 * Load. A calculation starts from the button or the show-all checkbox. It picks an init-date
 * template entry, rebuilds Attendance, fetches the row list, rebinds the grid and restyles it.
 * Filter and sort events run dynamic LINQ over the cached lists m_dataGridBindingList and
 * m_filteredList, then restyle.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Linq.Dynamic;
using System.Resources;
using System.Reflection;
using System.Windows.Forms;
using System.Globalization;
using DentalNationalInsurancePlan.Properties;

using DentalNationalInsuranceLibrary;

using Aniko.ADGV;

namespace DentalNationalInsurancePlan
{
    public class MainForm : Form
    {
        /// <summary>
        /// Created in MainForm_Load; every later handler calls into it.
        /// </summary>
        DenilMain denil;
        float transparency;
        ResourceManager resman; //This variable will store the information about the resource files.
        System.Globalization.CultureInfo cinfo; //which we need while getting data from it.
        /// <summary>
        /// Only Major and Minor reach the window title.
        /// </summary>
        Version appVersion;

        private List<string> TypeAttendance;
        /// <summary>
        /// Replaced twice per calculation, by TypeDicAttendance and then GetCalculateAttendance;
        /// CreateDataGridViewContent only checks that it is not null.
        /// </summary>
        private Dictionary<string, DateTime> Attendance;
        /// <summary>
        /// Full row list from the library; the sort handler reassigns it in sorted order when no
        /// filter is active.
        /// </summary>
        private List<DenipDataModel> m_dataGridBindingList;
        /// <summary>
        /// Rows shown while a filter is active; null until the first filter event.
        /// </summary>
        private List<DenipDataModel> m_filteredList = null;
        /// <summary>
        /// One of the first two init-date template entries, chosen by cbGrantAITbeva.
        /// </summary>
        private string sDateOfAttendance = null;
        /// <summary>
        /// Mirrors cbShowAllFieldValue and is passed to the library when rows are fetched.
        /// </summary>
        bool isAllDates = false;
        /// <summary>
        /// Grid fonts, made once and shared by every column of each rebind.
        /// </summary>
        private readonly Font cellFont = new Font("Microsoft Sans Serif", 11, GraphicsUnit.Pixel);
        private readonly Font headerFont = new Font("Microsoft Sans Serif", 12, FontStyle.Bold);

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox gbInput;
        private System.Windows.Forms.ComboBox cbAttendance;
        private System.Windows.Forms.Label lblAttendanceType;
        private System.Windows.Forms.DateTimePicker dtpGrantAITbeva;
        private System.Windows.Forms.Button btnCalc;
        private System.Windows.Forms.PictureBox pictureBoxGer;
        private System.Windows.Forms.PictureBox pictureBoxEng;
        private System.Windows.Forms.Label lblGrantAITbeva;
        private System.Windows.Forms.CheckBox cbGrantAITbeva;
        private Aniko.ADGV.AdvancedDataGridView anikoADGV;
        private System.Windows.Forms.CheckBox cbShowAllFieldValue;
        private System.Windows.Forms.Label lblSizePointer;
        private System.Windows.Forms.PictureBox pbLogo;

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here: denil must exist before the flag handler and combo setup. The German
        /// handler must also run before anything reads resman or cinfo.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            denil = new DenilMain();

            appVersion = Assembly.GetExecutingAssembly().GetName().Version;
            transparency = 0.2f;
            // Replaces the designer's opaque background with a copy at 20% alpha.
            this.BackgroundImage = ImageTransparency.ChangeImageOpacity(Resources.dentalNatInsPlanLogo, transparency);

            #region Create Flag clickable photos
            // A child picture fills the designer placeholder and shows the flag. Its MouseClick
            // goes to the same handler as the placeholder's Click.
            PictureBox pictureBoxEng_ = new PictureBox();
            pictureBoxEng_.Width = 100;
            pictureBoxEng_.Height = 100;
            pictureBoxEng_.Dock = DockStyle.Fill;
            pictureBoxEng_.Image = new Bitmap(Resources.usa);
            pictureBoxEng_.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBoxEng_.MouseClick += new MouseEventHandler(pictureBoxEng_Click);
            pictureBoxEng.Controls.Add(pictureBoxEng_);

            PictureBox pictureBoxGer_ = new PictureBox();
            pictureBoxGer_.Width = 100;
            pictureBoxGer_.Height = 100;
            pictureBoxGer_.Dock = DockStyle.Fill;
            pictureBoxGer_.Image = new Bitmap(Resources.german);
            pictureBoxGer_.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBoxGer_.MouseClick += new MouseEventHandler(pictureBoxGer_Click);
            pictureBoxGer.Controls.Add(pictureBoxGer_);

            // German is the starting language; Load's own sender and args are passed through.
            pictureBoxGer_Click(sender, e);
            #endregion

            #region Combobox Attendance Type list initialize
            // The template must hold at least three entries; their order decides the SelectedIndex
            // later passed to the library.
            string[] sAttendanceTemplate = denil.GetAttendanceTypeTemplate();

            cbAttendance.Items.Clear();
            cbAttendance.Items.Add(sAttendanceTemplate[0]);
            cbAttendance.Items.Add(sAttendanceTemplate[1]);
            cbAttendance.Items.Add(sAttendanceTemplate[2]);
            // No type is selected at first, so a calculation before a choice skips
            // TypeDicAttendance and passes index -1.
            cbAttendance.SelectedIndex = -1;
            #endregion

            isAllDates = cbShowAllFieldValue.Checked;
        }

        #region KeyPress Form Handling
        private void MainForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview lets the form see Escape before the focused control.
            if (e.KeyChar == (char)Keys.Escape)
            {
                this.Close();
            }
        }
        #endregion

        #region Photos click behavior
        private void pictureBoxEng_Click(object sender, EventArgs e)
        {
            // US month-first date display to match en-US.
            dtpGrantAITbeva.Format = DateTimePickerFormat.Custom;
            dtpGrantAITbeva.CustomFormat = "MM/dd/yyyy";

            cinfo = CultureInfo.CreateSpecificCulture("en-US"); //state which resource file should be matched with which country.
            /*Note: If you define your language strings in "<nameofyourapp>.Resource.ResourceEng.resx", 
             then the culture you need to choose must be defined in the "CreateSpecificCulture" function's attribute.*/
            resman = new ResourceManager("DentalNationalInsurancePlan.Resource.ResourceEng", typeof(MainForm).Assembly);

            SwitchLanguage();
            // SwitchLanguage always writes the AIT label, so this call restores the Grant label
            // and italics when the checkbox is checked.
            cbAitBeva_CheckedChanged(sender, e);
        }

        private void pictureBoxGer_Click(object sender, EventArgs e)
        {
            // Day-first date display to match de-DE.
            dtpGrantAITbeva.Format = DateTimePickerFormat.Custom;
            dtpGrantAITbeva.CustomFormat = "dd/MM/yyyy";

            cinfo = CultureInfo.CreateSpecificCulture("de-DE"); //state which resource file should be matched with which country.
            /*Note: If you define your language strings in "<nameofyourapp>.Resource.ResourceDeu.resx", 
             then the culture you need to choose must be defined in the "CreateSpecificCulture" function's attribute.*/
            resman = new ResourceManager("DentalNationalInsurancePlan.Resource.ResourceDeu", typeof(MainForm).Assembly);

            SwitchLanguage();
            cbAitBeva_CheckedChanged(sender, e);
        }
        #endregion

        #region Compute attendance button click behavior
        private void btnCalc_Click(object sender, EventArgs e)
        {
            string[] sInitDateTemplate = denil.GetInitDateTemplate();
            #region Auxiliary variable initialize
            // Unchecked uses template entry 0, checked uses entry 1.
            if (!cbGrantAITbeva.Checked)
                sDateOfAttendance = sInitDateTemplate[0];
            else
                sDateOfAttendance = sInitDateTemplate[1];

            // Runs only when a type is selected.
            if (cbAttendance.SelectedIndex != -1)
                TypeDicAttendance(cbAttendance.SelectedItem.ToString(), sDateOfAttendance);

            // Rebuilt from year, month and day only, so the time part is midnight.
            DateTime dt = new DateTime(dtpGrantAITbeva.Value.Year, dtpGrantAITbeva.Value.Month, dtpGrantAITbeva.Value.Day);
            // Runs even with index -1; its result replaces the Attendance set just above.
            GetCalculateAttendance(cbAttendance.SelectedIndex, sDateOfAttendance, dt);
            #endregion

            // Sizes are reset on every run, so the shrink below always starts from the full
            // 272-pixel grid.
            this.Height = 330;
            this.Width = 980;
            this.anikoADGV.Height = 272;
            this.anikoADGV.Width = 682;

            // Order is required: the list must be fetched before binding, and styling needs the
            // columns that binding creates.
            CreateDenilDataModelListContent();
            CreateDataGridViewContent();
            StyleAdvancedDataGridView();

            int rowsHeight;
            //rows height
            rowsHeight = this.anikoADGV.Rows.GetRowsHeight(DataGridViewElementStates.Displayed);

            // 50 pixels are added to the rows' height. Five 22-pixel rows give 110+50=160, which
            // fits in 272, so the grid shrinks to 160. Twelve rows give 264+50=314, so it stays at
            // 272.
            int panel = 50;
            if ((rowsHeight + panel) <= this.anikoADGV.Height)
            {
                this.anikoADGV.Height = rowsHeight + panel;
            }
            //put size on form
            this.lblSizePointer.Text = this.anikoADGV.Width.ToString() + "x" + this.anikoADGV.Height.ToString();
        }
        #endregion

        #region DateTimePicker Type Change Between Etst and Ait + Enable checkbox1(on date calc from ietst value) change behavior
        /// <summary>
        /// The label joins two resource strings in the current culture; the checkbox font turns
        /// italic while checked.
        /// </summary>
        private void cbAitBeva_CheckedChanged(object sender, EventArgs e)
        {
            if (!cbGrantAITbeva.Checked)
            {
                lblGrantAITbeva.Text = resman.GetString("DateOf", cinfo) + " " + resman.GetString("AIT", cinfo);
                cbGrantAITbeva.Font = new Font(cbGrantAITbeva.Font, FontStyle.Regular);
            }
            else
            {
                lblGrantAITbeva.Text = resman.GetString("DateOf", cinfo) + " " + resman.GetString("Grant", cinfo);
                cbGrantAITbeva.Font = new Font(cbGrantAITbeva.Font, FontStyle.Italic);
            }
        }
        #endregion

        #region ShowAllFieldValue checkbox
        private void cbShowAllFieldValue_CheckedChanged(object sender, EventArgs e)
        {
            isAllDates = cbShowAllFieldValue.Checked;
            // Toggling the checkbox reruns the whole calculation, even before the button has been
            // pressed.
            btnCalc_Click(sender,e);
        }
        #endregion

        #region Advanced Data Grid View Filter, Sort

        #region FILTER
        private void anikoDGV_FilterStringChanged(object sender, AdvancedDataGridView.FilterEventArgs e)
        {
            try
            {
                // With no filter, the filtered list points to the full list, so the sort handler's
                // else branch never meets null.
                if (string.IsNullOrEmpty(this.anikoADGV.FilterString))
                {
                    m_filteredList = m_dataGridBindingList; //no filter => the original value
                    this.anikoADGV.DataSource = m_dataGridBindingList;
                }
                else
                {
                    // filtr for dynamic LINQ
                    string sFilter = FilterStringConverter(this.anikoADGV.FilterString);

                    // The filter always starts from the full list, so a new filter string replaces
                    // the last one rather than narrowing it.
                    m_filteredList = m_dataGridBindingList.Where(sFilter).ToList();//abstract all data in a filtered list 

                    this.anikoADGV.DataSource = m_filteredList;
                }
            }
            catch (Exception ex)
            {
                // Any conversion or dynamic LINQ error only shows a message; the grid keeps its
                // previous data source.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on every path, so header texts and fonts are reapplied after each rebind.
                StyleAdvancedDataGridView();
            }
        }
        #endregion

        #region SORT
        private void anikoDGV_SortStringChanged(object sender, AdvancedDataGridView.SortEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(this.anikoADGV.SortString))
                    return;

                //Sorting value
                var sSort = this.anikoADGV.SortString.Replace("[", "").Replace("]", "");

                if (string.IsNullOrEmpty(this.anikoADGV.FilterString))
                {
                    // The sorted order is stored back, so later filters start from this order.
                    m_dataGridBindingList = m_dataGridBindingList.OrderBy(sSort).ToList();
                    this.anikoADGV.DataSource = m_dataGridBindingList;
                }
                else
                {
                    // Only the filtered rows are reordered; the full list keeps its old order.
                    m_filteredList = m_filteredList.OrderBy(sSort).ToList();
                    this.anikoADGV.DataSource = m_filteredList;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                StyleAdvancedDataGridView();
            }
        }
        #endregion
        #endregion

        #region "Parse"
        private string GetStringBetweenChars(string input, char startChar, char endChar)
        {
            // Splits on both characters and returns the second piece. "a[b]c" with '[' and ']'
            // yields "b". If neither character is present, arr has one element and indexing
            // throws.
            var arr = input.Split(startChar, endChar);
            return arr[1];
        }
        #endregion

        #region Rule initializers
        /// <summary>
        /// Both lookups come from the library, keyed by the selected type text and the chosen
        /// init-date entry.
        /// </summary>
        private void TypeDicAttendance(string type, string start)
        {
            TypeAttendance = denil.GetTypeAttendance();
            Attendance = denil.GetDicAttendance(type, start);
        }
        #endregion

        #region Create Data Instance From Property: DenilDataModelHeaderList
        private void CreateDenilDataModelListContent()
        {
            // Uses the current combo index, date entry and show-all flag, so it must run after
            // btnCalc_Click has set sDateOfAttendance.
            m_dataGridBindingList = denil.GetDenilDataModelListContent(cbAttendance.SelectedIndex, sDateOfAttendance, isAllDates);
        }
        #endregion

        #region Calculate Contained dictorionary value with Algorithm ( attandece type , date of attendace) 
        private void GetCalculateAttendance(int attendanceIndex, string dateOf, DateTime dt)
        {
            //Create rule Attendance
            Attendance = denil.GetCalculateAttendance(attendanceIndex, dateOf, dt);
        }
        #endregion

        #region Filter convertion to valid Dynamic LINQ
        private string FilterStringConverter(string filter)
        {
            return denil.FilterStringConverter(filter);
        }
        #endregion

        #region Switch language
        private void SwitchLanguage()
        {
            // Version 1.2.x.x gives a title such as "AppName v1.2" with the localized name.
            this.Text = resman.GetString("AppName", cinfo) + " v" + appVersion.Major + "." + appVersion.Minor;
            // The resource text holds a literal backslash-backslash-n marker, which becomes a real
            // line break here.
            cbGrantAITbeva.Text = resman.GetString("CheckBoxGraintAitUpt", cinfo).Replace("\\\\n", Environment.NewLine);
            cbShowAllFieldValue.Text = resman.GetString("ShowAllDates", cinfo);
            gbInput.Text = resman.GetString("GroupBoxInput", cinfo);
            lblGrantAITbeva.Text = resman.GetString("DateOf", cinfo) + " " + resman.GetString("AIT", cinfo);
            lblAttendanceType.Text = resman.GetString("AttendanceType", cinfo);
            btnCalc.Text = resman.GetString("ButtonInput", cinfo);
        }
        #endregion

        #region Write Collection ( Dictionary , Attendance Type, Attendance ) to AdvancedDataGridView
        private void CreateDataGridViewContent()
        {
            // We use it because we need Assigned Dictionary not Nul
            if (Attendance != null)
            {
                //Reset DGV
                anikoADGV.DataBindings.Clear();
                // Clearing the data source, columns and rows first makes the grid regenerate its
                // columns from DenipDataModel's properties on the next bind.
                anikoADGV.DataSource = null;
                anikoADGV.Columns.Clear();
                anikoADGV.Rows.Clear();

                //Fill with new Content
                anikoADGV.DataSource = m_dataGridBindingList;
                // Rows are sized to their content once binding has created them.
                this.anikoADGV.AutoResizeRows();
            }
        }
        #endregion

        #region Set AdvancedDataGridView Style
        private void StyleAdvancedDataGridView()
        {
            try
            {
                // Every cell is read-only, so the grid is for display, filtering and sorting only.
                foreach (DataGridViewRow r in anikoADGV.Rows)
                {
                    foreach (DataGridViewCell c in r.Cells)
                        c.ReadOnly = true;
                }

                foreach (DataGridViewColumn column in anikoADGV.Columns)
                {
                    column.DefaultCellStyle.Font = cellFont;
                    column.DefaultCellStyle.BackColor = Color.Ivory;
                    column.HeaderCell.Style.Font = headerFont;
                }

                // Header texts need at least eight columns and seven template entries. Any
                // exception ends styling where it happens and shows nothing, so styling may be
                // partial.
                string[] sAttendanceDateTemplate = denil.GetAttendanceDateTemplate();
                this.anikoADGV.Columns[0].HeaderText = resman.GetString("ID", cinfo);
                this.anikoADGV.Columns[1].HeaderText = sAttendanceDateTemplate[0];
                this.anikoADGV.Columns[2].HeaderText = sAttendanceDateTemplate[1];
                this.anikoADGV.Columns[3].HeaderText = sAttendanceDateTemplate[2];
                this.anikoADGV.Columns[4].HeaderText = sAttendanceDateTemplate[3];
                this.anikoADGV.Columns[5].HeaderText = sAttendanceDateTemplate[4];
                this.anikoADGV.Columns[6].HeaderText = sAttendanceDateTemplate[5];
                this.anikoADGV.Columns[7].HeaderText = sAttendanceDateTemplate[6];

                // Resized after the fonts are set, so widths fit the new fonts.
                this.anikoADGV.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
                this.anikoADGV.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;

                // Without this, WinForms ignores the header BackColor below under visual styles.
                this.anikoADGV.EnableHeadersVisualStyles = false;
                this.anikoADGV.ColumnHeadersDefaultCellStyle.BackColor = Color.Goldenrod;
            }
            catch
            {

            }
        }
        #endregion

        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only; base.Dispose handles the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. KeyPreview lets the form's KeyPress see keys first. The grid's filter
        /// and sort events are wired to the handlers above. Placeholder texts and images here are
        /// replaced during Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.gbInput = new System.Windows.Forms.GroupBox();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.lblSizePointer = new System.Windows.Forms.Label();
            this.cbShowAllFieldValue = new System.Windows.Forms.CheckBox();
            this.pictureBoxGer = new System.Windows.Forms.PictureBox();
            this.cbGrantAITbeva = new System.Windows.Forms.CheckBox();
            this.pictureBoxEng = new System.Windows.Forms.PictureBox();
            this.lblGrantAITbeva = new System.Windows.Forms.Label();
            this.btnCalc = new System.Windows.Forms.Button();
            this.cbAttendance = new System.Windows.Forms.ComboBox();
            this.lblAttendanceType = new System.Windows.Forms.Label();
            this.dtpGrantAITbeva = new System.Windows.Forms.DateTimePicker();
            this.anikoADGV = new Aniko.ADGV.AdvancedDataGridView();
            this.gbInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEng)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.anikoADGV)).BeginInit();
            this.SuspendLayout();
            // 
            // gbInput
            // 
            this.gbInput.BackColor = System.Drawing.Color.Transparent;
            this.gbInput.Controls.Add(this.pbLogo);
            this.gbInput.Controls.Add(this.lblSizePointer);
            this.gbInput.Controls.Add(this.cbShowAllFieldValue);
            this.gbInput.Controls.Add(this.pictureBoxGer);
            this.gbInput.Controls.Add(this.cbGrantAITbeva);
            this.gbInput.Controls.Add(this.pictureBoxEng);
            this.gbInput.Controls.Add(this.lblGrantAITbeva);
            this.gbInput.Controls.Add(this.btnCalc);
            this.gbInput.Controls.Add(this.cbAttendance);
            this.gbInput.Controls.Add(this.lblAttendanceType);
            this.gbInput.Controls.Add(this.dtpGrantAITbeva);
            this.gbInput.Location = new System.Drawing.Point(12, 2);
            this.gbInput.Name = "gbInput";
            this.gbInput.Size = new System.Drawing.Size(237, 279);
            this.gbInput.TabIndex = 0;
            this.gbInput.TabStop = false;
            this.gbInput.Text = "groupBox1";
            // 
            // pbLogo
            // 
            this.pbLogo.Image = global::DentalNationalInsurancePlan.Properties.Resources.dentalNatInsPlanLogo;
            this.pbLogo.Location = new System.Drawing.Point(105, 19);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(126, 89);
            this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbLogo.TabIndex = 9;
            this.pbLogo.TabStop = false;
            // 
            // lblSizePointer
            // 
            this.lblSizePointer.AutoSize = true;
            this.lblSizePointer.Location = new System.Drawing.Point(10, 253);
            this.lblSizePointer.Name = "lblSizePointer";
            this.lblSizePointer.Size = new System.Drawing.Size(35, 13);
            this.lblSizePointer.TabIndex = 8;
            this.lblSizePointer.Text = "label3";
            this.lblSizePointer.Visible = false;
            // 
            // cbShowAllFieldValue
            // 
            this.cbShowAllFieldValue.AutoSize = true;
            this.cbShowAllFieldValue.Location = new System.Drawing.Point(6, 163);
            this.cbShowAllFieldValue.Name = "cbShowAllFieldValue";
            this.cbShowAllFieldValue.Size = new System.Drawing.Size(80, 17);
            this.cbShowAllFieldValue.TabIndex = 5;
            this.cbShowAllFieldValue.Text = "checkBox2";
            this.cbShowAllFieldValue.UseVisualStyleBackColor = true;
            this.cbShowAllFieldValue.CheckedChanged += new System.EventHandler(this.cbShowAllFieldValue_CheckedChanged);
            // 
            // pictureBoxGer
            // 
            this.pictureBoxGer.Location = new System.Drawing.Point(191, 253);
            this.pictureBoxGer.Name = "pictureBoxGer";
            this.pictureBoxGer.Size = new System.Drawing.Size(34, 20);
            this.pictureBoxGer.TabIndex = 7;
            this.pictureBoxGer.TabStop = false;
            this.pictureBoxGer.Click += new System.EventHandler(this.pictureBoxGer_Click);
            // 
            // cbGrantAITbeva
            // 
            this.cbGrantAITbeva.AutoSize = true;
            this.cbGrantAITbeva.Location = new System.Drawing.Point(6, 19);
            this.cbGrantAITbeva.Name = "cbGrantAITbeva";
            this.cbGrantAITbeva.Size = new System.Drawing.Size(80, 17);
            this.cbGrantAITbeva.TabIndex = 0;
            this.cbGrantAITbeva.Text = "checkBox1";
            this.cbGrantAITbeva.UseVisualStyleBackColor = true;
            this.cbGrantAITbeva.CheckedChanged += new System.EventHandler(this.cbAitBeva_CheckedChanged);
            // 
            // pictureBoxEng
            // 
            this.pictureBoxEng.Location = new System.Drawing.Point(145, 253);
            this.pictureBoxEng.Name = "pictureBoxEng";
            this.pictureBoxEng.Size = new System.Drawing.Size(34, 20);
            this.pictureBoxEng.TabIndex = 6;
            this.pictureBoxEng.TabStop = false;
            this.pictureBoxEng.Click += new System.EventHandler(this.pictureBoxEng_Click);
            // 
            // lblGrantAITbeva
            // 
            this.lblGrantAITbeva.AutoSize = true;
            this.lblGrantAITbeva.Location = new System.Drawing.Point(3, 113);
            this.lblGrantAITbeva.Name = "lblGrantAITbeva";
            this.lblGrantAITbeva.Size = new System.Drawing.Size(35, 13);
            this.lblGrantAITbeva.TabIndex = 1;
            this.lblGrantAITbeva.Text = "label1";
            // 
            // btnCalc
            // 
            this.btnCalc.Location = new System.Drawing.Point(145, 163);
            this.btnCalc.Name = "btnCalc";
            this.btnCalc.Size = new System.Drawing.Size(80, 30);
            this.btnCalc.TabIndex = 6;
            this.btnCalc.Text = "button1";
            this.btnCalc.UseVisualStyleBackColor = true;
            this.btnCalc.Click += new System.EventHandler(this.btnCalc_Click);
            // 
            // cbAttendance
            // 
            this.cbAttendance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAttendance.FormattingEnabled = true;
            this.cbAttendance.Location = new System.Drawing.Point(145, 129);
            this.cbAttendance.Name = "cbAttendance";
            this.cbAttendance.Size = new System.Drawing.Size(80, 21);
            this.cbAttendance.TabIndex = 4;
            // 
            // lblAttendanceType
            // 
            this.lblAttendanceType.AutoSize = true;
            this.lblAttendanceType.Location = new System.Drawing.Point(144, 113);
            this.lblAttendanceType.Name = "lblAttendanceType";
            this.lblAttendanceType.Size = new System.Drawing.Size(35, 13);
            this.lblAttendanceType.TabIndex = 3;
            this.lblAttendanceType.Text = "label2";
            // 
            // dtpGrantAITbeva
            // 
            this.dtpGrantAITbeva.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpGrantAITbeva.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpGrantAITbeva.Location = new System.Drawing.Point(6, 129);
            this.dtpGrantAITbeva.Name = "dtpGrantAITbeva";
            this.dtpGrantAITbeva.Size = new System.Drawing.Size(126, 23);
            this.dtpGrantAITbeva.TabIndex = 2;
            // 
            // anikoADGV
            // 
            this.anikoADGV.AllowUserToAddRows = false;
            this.anikoADGV.AllowUserToDeleteRows = false;
            this.anikoADGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.anikoADGV.FilterAndSortEnabled = true;
            this.anikoADGV.FilterStringChangedInvokeBeforeDatasourceUpdate = true;
            this.anikoADGV.Location = new System.Drawing.Point(255, 9);
            this.anikoADGV.Name = "anikoADGV";
            this.anikoADGV.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.anikoADGV.Size = new System.Drawing.Size(682, 272);
            this.anikoADGV.SortStringChangedInvokeBeforeDatasourceUpdate = true;
            this.anikoADGV.TabIndex = 1;
            this.anikoADGV.SortStringChanged += new System.EventHandler<Aniko.ADGV.AdvancedDataGridView.SortEventArgs>(this.anikoDGV_SortStringChanged);
            this.anikoADGV.FilterStringChanged += new System.EventHandler<Aniko.ADGV.AdvancedDataGridView.FilterEventArgs>(this.anikoDGV_FilterStringChanged);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BackgroundImage = global::DentalNationalInsurancePlan.Properties.Resources.dentalNatInsPlanLogo;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ClientSize = new System.Drawing.Size(964, 291);
            this.Controls.Add(this.anikoADGV);
            this.Controls.Add(this.gbInput);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MainForm_KeyPress);
            this.gbInput.ResumeLayout(false);
            this.gbInput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEng)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.anikoADGV)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}

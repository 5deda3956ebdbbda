/*
 * A dialog that asks for a layout name, filled in with the open layout's name. On OK it writes the
 * report's layout as UTF-8 text and saves it, either over the existing row or as a new row for the
 * report. It then copies the row's id and name back to the report, so a later save with the same
 * name overwrites that row.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using WorkBook.Server.Report;
using WorkBook_Report_Editor.DataAccess;

namespace WorkBook_Report_Editor
{
    /// <summary>
    /// Stores the report's layout under the name given: over the open layout when the name is
    /// unchanged, else as a new layout of the report.
    /// </summary>
    public partial class SaveAs : Form
    {
        private WorkBookReport report;

        public SaveAs(WorkBookReport report)
        {
            InitializeComponent();
            this.report = report;
            layoutNameBox.Text = report.LayoutName;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            MemoryStream stream = new MemoryStream();
            report.SaveLayout(stream);

            RepLayout layout = null;
            // For example, with LayoutId 10001 and the name "Own" left unchanged, row 10001 is
            // reloaded and overwritten. If it is renamed to "Own 2", or if LayoutId is 0, a new
            // row is made for report.RepId.
            if (report.LayoutId != 0 && layoutNameBox.Text == report.LayoutName)
            {
                layout = DatabaseDataAccess.Instance.GetLayout(report.LayoutId);
            }
            // This also covers the case where the existing id no longer finds a row.
            if (layout == null)
            {
                layout = new RepLayout { RepId = report.RepId, LayoutName = layoutNameBox.Text };
            }
            layout.Layout = Encoding.UTF8.GetString(stream.ToArray());
            DatabaseDataAccess.Instance.SaveLayout(layout);

            // The report takes the id the row holds after SaveLayout. A new row has an id other
            // than 0 only if that call submitted it.
            report.LayoutId = layout.LayoutId;
            report.LayoutName = layout.LayoutName;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}

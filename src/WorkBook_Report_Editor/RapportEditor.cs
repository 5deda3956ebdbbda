/*
 * Shows every report when the window opens. Choosing a report opens an empty report with that id
 * in the designer and lists the report's layouts. Choosing a layout loads its stored text into a
 * new report and opens that instead. The save handler is added to the designer before any report
 * is opened. The repid field carries the chosen report from the first list handler to the second.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using WorkBook.Server.Report;
using WorkBook_Report_Editor.DataAccess;

namespace WorkBook_Report_Editor
{
    /// <summary>
    /// The main window: the reports, the chosen report's layouts, and the design panel.
    /// </summary>
    public partial class RapportEditor : Form
    {
        /// <summary>
        /// The chosen report, 0 until one is chosen.
        /// </summary>
        public int repid;

        public RapportEditor()
        {
            InitializeComponent();
            designPanel.AddCommandHandler(new SaveCommandHandler(designPanel));
            reportList.Items.AddRange(DatabaseDataAccess.Instance.GetRepList().ToArray());
        }

        private void reportList_SelectedIndexChanged(object sender, EventArgs e)
        {
            Rep rep = (Rep)reportList.SelectedItem;
            // A change that leaves nothing selected gives null here and is ignored.
            if (rep == null) return;
            designPanel.OpenReport(new WorkBookReport { RepId = rep.RepId });
            repid = rep.RepId;
            layoutList.Items.Clear();
            // Passing true asks only for editable layouts. In the tests, outside the master
            // database that means only ids above 10000.
            layoutList.Items.AddRange(DatabaseDataAccess.Instance.GetLayoutNames(repid, true).ToArray());
        }

        private void layoutList_SelectedIndexChanged(object sender, EventArgs e)
        {
            LayoutNameResult item = (LayoutNameResult)layoutList.SelectedItem;
            if (item == null) return;
            RepLayout layout = DatabaseDataAccess.Instance.GetLayout(item.LayoutID);
            // The id and name go onto the report so that SaveAs can tell an unchanged name, which
            // overwrites this row, from a new name.
            WorkBookReport report = new WorkBookReport { RepId = repid, LayoutId = layout.LayoutId, LayoutName = layout.LayoutName };
            // A layout with NULL text loads as an empty stream, not as null.
            report.LoadLayout(new MemoryStream(Encoding.UTF8.GetBytes(layout.Layout ?? "")));
            designPanel.OpenReport(report);
        }
    }
}

/*
 * Drives the report editor window end to end against one database catalog per test. Each test
 * calls Start with its own catalog name, which seeds one report and one layout through LINQ to SQL
 * and points DatabaseDataAccess at that catalog through the fixture. Start then shows the window
 * and selects the first report. Saving goes through SaveThroughDialog, which polls for the SaveAs
 * form while a design panel command runs, fills in the name and presses a button. Dispose marks
 * the panel saved before disposing it, so teardown never shows a prompt.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UserDesigner;
using WorkBook_Report_Editor;
using WorkBook_Report_Editor.DataAccess;
using Xunit;

/// <summary>
/// The editor window as Program starts it, on a database with one report and one layout.
/// These need a display (xvfb-run).
/// </summary>
public class EditorTests : IClassFixture<SqlServerFixture>, IDisposable
{
    private readonly SqlServerFixture server;
    private RapportEditor editor;

    public EditorTests(SqlServerFixture server)
    {
        this.server = server;
    }

    /// <summary>
    /// Each test passes a different catalog, so its rows land in a database of its own. The seed is
    /// submitted before Open and before the window is built. Selecting index 0 of reportList picks
    /// the seeded report with RepId 1.
    /// </summary>
    private void Start(string catalog)
    {
        using (var dc = new DataClassesDataContext(server.ConnectionString(catalog)))
        {
            dc.Reps.InsertOnSubmit(new Rep { RepId = 1, RepName = "Sales" });
            dc.RepLayouts.InsertOnSubmit(new RepLayout { RepId = 1, LayoutName = "Standard", Layout = "<report/>" });
            dc.SubmitChanges();
        }
        server.Open(catalog);
        editor = new RapportEditor();
        editor.Show();
        ((ListBox)editor.Controls["reportList"]).SelectedIndex = 0;
    }

    /// <summary>
    /// Closes what a failed test left open without the save prompt, which would wait for an answer.
    /// </summary>
    public void Dispose()
    {
        // The closing test disposes the window itself, so there is nothing left to do.
        if (editor.IsDisposed) return;
        Panel(editor).ReportState = ReportState.Saved;
        editor.Dispose();
    }

    private static XRDesignPanel Panel(RapportEditor editor)
    {
        return (XRDesignPanel)editor.Controls["designPanel"];
    }

    /// <summary>
    /// Runs the command; the save dialog it opens gets the layout name and the button (OK unless
    /// named), and is returned.
    /// </summary>
    private static SaveAs SaveThroughDialog(XRDesignPanel panel, ReportCommand command, string layoutName, string button = "okButton")
    {
        SaveAs dialog = null;
        // A Windows Forms timer ticks on the UI thread, so it can reach the dialog only while
        // ExecCommand is still running and pumping messages. Polling every 50 ms finds the form
        // once it opens.
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            dialog = Application.OpenForms.OfType<SaveAs>().FirstOrDefault();
            if (dialog == null) return;
            // Stopped before the click, so a later tick cannot click a second dialog.
            timer.Stop();
            dialog.Controls["layoutNameBox"].Text = layoutName;
            ((Button)dialog.Controls[button]).PerformClick();
        };
        timer.Start();
        panel.ExecCommand(command);
        timer.Dispose();
        // Null when no SaveAs form was ever found.
        return dialog;
    }

    [Fact]
    public void Save_StoresTheChangedReportAsANewLayout()
    {
        Start("wbmaster_save");
        XRDesignPanel panel = Panel(editor);
        Assert.Equal(1, editor.repid);
        // The panel holds a single TextBox with the layout text. Editing it moves ReportState to
        // Changed.
        panel.Controls.OfType<TextBox>().Single().Text = "<report name='new'/>";
        Assert.Equal(ReportState.Changed, panel.ReportState);

        SaveThroughDialog(panel, ReportCommand.SaveFile, "Mine");

        Assert.Equal(ReportState.Saved, panel.ReportState);
        // GetLayoutNames(1, true) lists report 1's layouts. The new row is picked out by the name
        // typed into the dialog.
        LayoutNameResult saved = DatabaseDataAccess.Instance.GetLayoutNames(1, true).Single(x => x.LayoutName == "Mine");
        Assert.Equal("<report name='new'/>", DatabaseDataAccess.Instance.GetLayout(saved.LayoutID).Layout);
    }

    [Fact]
    public void Save_CancelledKeepsTheReportChangedAndReleasesTheDialog()
    {
        Start("wbmaster_cancel");
        XRDesignPanel panel = Panel(editor);
        panel.Controls.OfType<TextBox>().Single().Text = "<report name='new'/>";

        SaveAs dialog = SaveThroughDialog(panel, ReportCommand.SaveFile, "Mine", "cancelButton");

        Assert.Equal(ReportState.Changed, panel.ReportState);
        Assert.True(dialog.IsDisposed);
        // Only the seeded layout is left, so the cancel wrote nothing.
        Assert.Single(DatabaseDataAccess.Instance.GetLayoutNames(1, true));
    }

    [Fact]
    public void SaveAs_WithTheSameNameOverwritesTheOpenLayout()
    {
        Start("wbmaster_overwrite");
        XRDesignPanel panel = Panel(editor);
        ((ListBox)editor.Controls["layoutList"]).SelectedIndex = 0;
        TextBox layoutBox = panel.Controls.OfType<TextBox>().Single();
        Assert.Equal("<report/>", layoutBox.Text);
        layoutBox.Text = "<report changed='1'/>";

        SaveThroughDialog(panel, ReportCommand.SaveFileAs, "Standard");

        // Single() shows that saving under the same name replaced the row instead of adding one.
        RepLayout layout = DatabaseDataAccess.Instance.GetLayout(DatabaseDataAccess.Instance.GetLayoutNames(1, true).Single().LayoutID);
        Assert.Equal("<report changed='1'/>", layout.Layout);
    }

    [Fact]
    public void Closing_AnUnchangedReportClosesWithoutAsking()
    {
        Start("wbmaster_close");
        // Opened means nothing was edited, so Close goes ahead without a prompt and disposes the
        // form.
        Assert.Equal(ReportState.Opened, Panel(editor).ReportState);
        editor.Close();
        Assert.True(editor.IsDisposed);
    }
}

/*
 * Routes the report designer's save, save-as and closing commands through a custom save dialog. On
 * closing, a changed report with a nonzero repid prompts Yes/No/Cancel, and only Yes saves; the
 * two save commands save directly. Save casts the panel's parent to RapportEditor and its report
 * to WorkBookReport, and marks the panel Saved only when the dialog returns OK.
 */
using DevExpress.XtraReports.UserDesigner;
using System.Windows.Forms;
using WorkBook.Server.Report;

public class SaveCommandHandler : ICommandHandler
{
    DevExpress.XtraReports.UserDesigner.XRDesignPanel panel;
    public SaveCommandHandler(DevExpress.XtraReports.UserDesigner.XRDesignPanel panel)
    {
        this.panel = panel;
    }
    public virtual void HandleCommand(DevExpress.XtraReports.UserDesigner.ReportCommand command, object[] args, ref bool handled)
    {
        // Other commands return without setting handled, so they are left to other handling.
        if (!CanHandleCommand(command)) return;

        if (command == ReportCommand.Closing)
        {
            if (this.panel.ReportState == ReportState.Changed && ((WorkBook_Report_Editor.RapportEditor)this.panel.Parent).repid != 0)
            {
                switch (MessageBox.Show("The Report have been changed, do you wish to save?", "Do you wish to save", MessageBoxButtons.YesNoCancel))
                {
                    case DialogResult.Yes:
                        Save();
                        break;
                    case DialogResult.No:
                        break;
                    case DialogResult.Cancel:
                        MessageBox.Show("Not implemented yet");
                        break;
                    default:
                        break;
                }
            }
                
        }
        else
        {
            Save();
        }
        // Reached for all three accepted commands, whichever dialog branch ran.
        handled = true;
    }
    public virtual bool CanHandleCommand(DevExpress.XtraReports.UserDesigner.ReportCommand command)
    {
        return command == ReportCommand.SaveFile || command == ReportCommand.SaveFileAs || command == ReportCommand.Closing;
    }

    private void Save()
    {
        // A repid of 0 counts as no report open, matching the check made on closing.
        if (this.panel.Report == null || ((WorkBook_Report_Editor.RapportEditor)this.panel.Parent).repid == 0)
        {
            MessageBox.Show("Please open or create a report before saving");
        }
        else
        {
            WorkBook_Report_Editor.SaveAs Saveasform = new WorkBook_Report_Editor.SaveAs((WorkBookReport) panel.Report);
            if (Saveasform.ShowDialog() == DialogResult.OK)
            {
                // Any other dialog result leaves ReportState unchanged, so a later close still
                // prompts to save.
                panel.ReportState = ReportState.Saved;
            }
            Saveasform.Dispose();
        }
    }
}

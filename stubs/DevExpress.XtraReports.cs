// Stand-in for the report designer library (DevExpress.XtraReports.UserDesigner and
// DevExpress.XtraReports.UI), which no registry here serves: only the members the editor calls,
// with a plain designer surface, a text box holding the open report's layout text.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport
    {
        internal string LayoutText = "";

        /// <summary>
        /// In this stub the stream gets only the raw UTF-8 text of LayoutText. The real
        /// XtraReport.SaveLayout writes a serialized report definition.
        /// </summary>
        public void SaveLayout(Stream stream)
        {
            byte[] data = Encoding.UTF8.GetBytes(LayoutText);
            stream.Write(data, 0, data.Length);
        }

        public void LoadLayout(Stream stream)
        {
            LayoutText = new StreamReader(stream, Encoding.UTF8).ReadToEnd();
        }
    }
}

namespace DevExpress.XtraReports.UserDesigner
{
    using DevExpress.XtraReports.UI;

    public enum ReportCommand { SaveFile, SaveFileAs, Closing }

    public enum ReportState { None, Opened, Changed, Saved }

    public interface ICommandHandler
    {
        void HandleCommand(ReportCommand command, object[] args, ref bool handled);
        bool CanHandleCommand(ReportCommand command);
    }

    public class XRDesignPanel : Panel
    {
        private readonly List<ICommandHandler> handlers = new List<ICommandHandler>();
        private readonly TextBox layoutBox = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };
        private bool opening;
        private Form form;

        public XRDesignPanel()
        {
            FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            Button save = new Button { Text = "Save" };
            Button saveAs = new Button { Text = "Save As" };
            save.Click += (s, e) => ExecCommand(ReportCommand.SaveFile);
            saveAs.Click += (s, e) => ExecCommand(ReportCommand.SaveFileAs);
            bar.Controls.AddRange(new Control[] { save, saveAs });
            Controls.Add(layoutBox);
            Controls.Add(bar);
            layoutBox.TextChanged += (s, e) =>
            {
                if (Report == null || opening) return;
                Report.LayoutText = layoutBox.Text;
                ReportState = ReportState.Changed;
            };
            ParentChanged += (s, e) =>
            {
                if (form != null) form.FormClosing -= CloseReport;
                form = FindForm();
                if (form != null) form.FormClosing += CloseReport;
            };
        }

        public XtraReport Report { get; private set; }

        public ReportState ReportState { get; set; }

        public void AddCommandHandler(ICommandHandler handler)
        {
            handlers.Add(handler);
        }

        /// <summary>
        /// If no handler sets handled, the stub does nothing more. DevExpress instead goes on to
        /// the command's default action in that case.
        /// </summary>
        public void ExecCommand(ReportCommand command)
        {
            bool handled = false;
            foreach (ICommandHandler handler in handlers.ToArray())
            {
                if (!handler.CanHandleCommand(command)) continue;
                handler.HandleCommand(command, new object[0], ref handled);
                if (handled) break;
            }
        }

        public void OpenReport(XtraReport report)
        {
            if (Report != null) ExecCommand(ReportCommand.Closing);
            Report = report;
            opening = true;
            layoutBox.Text = report.LayoutText;
            opening = false;
            ReportState = ReportState.Opened;
        }

        private void CloseReport(object sender, FormClosingEventArgs e)
        {
            if (Report != null) ExecCommand(ReportCommand.Closing);
        }
    }
}

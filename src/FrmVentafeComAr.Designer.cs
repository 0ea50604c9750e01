using Microsoft.Web.WebView2.WinForms;
using System.Drawing;
using System.Windows.Forms;

namespace Obsalin
{
public partial class FrmVentafeComAr
{
    private Button BtnProses, BtnContinue, BtnOtherOptions, BtnAddList, BtnRefreshList, BtnActions, BtnExportToExcel;
    private ComboBox Category, SaveToList;
    private NumericUpDown LimitResults;
    private ProgressBar Progres;
    private Label Waiting;
    private Timer TimerWaiting, timerSaveSetting, timerSaveToDb;
    private WebView2 Browser;
    private ResultGrid Result;

    private void InitializeComponent()
    {
        BtnProses = new Button { Text = CT.Current.Start, AutoSize = true };
        BtnContinue = new Button { Text = "Continue", AutoSize = true };
        Category = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        LimitResults = new NumericUpDown { Width = 60 };
        SaveToList = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        BtnAddList = new Button { Text = "Add list", AutoSize = true };
        BtnRefreshList = new Button { Text = "Refresh list", AutoSize = true };
        BtnOtherOptions = new Button { Text = CT.Current.Options, AutoSize = true };
        BtnActions = new Button { Text = "Actions", AutoSize = true };
        BtnExportToExcel = new Button { Text = "Export to Excel", AutoSize = true, Visible = false };
        Progres = new ProgressBar { Width = 150, Visible = false };
        Waiting = new Label { Text = "Waiting...", AutoSize = true, Visible = false };
        TimerWaiting = new Timer { Interval = 1000 };
        timerSaveSetting = new Timer { Interval = 5000 };
        timerSaveToDb = new Timer { Interval = 5000 };
        Browser = new WebView2 { Dock = DockStyle.Right, Width = 400, Visible = false };
        Result = new ResultGrid { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
        var bar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
        bar.Controls.AddRange(new Control[] { BtnProses, BtnContinue, Category, LimitResults, SaveToList, BtnAddList,
            BtnRefreshList, BtnOtherOptions, BtnActions, BtnExportToExcel, Progres, Waiting });
        Controls.AddRange(new Control[] { Result, Browser, bar });
        BtnProses.Click += BtnProses_Click;
        BtnOtherOptions.Click += BtnOtherOptions_Click;
        timerSaveSetting.Tick += timerSaveSetting_Tick;
        Load += FrmVentafeComAr_Load;
        Text = "Leads";
        ClientSize = new Size(1000, 500);
    }
}
}

using Newtonsoft.Json;
using Obsalin.Infra;
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Obsalin
{
public partial class FrmVentafeComAr : FrmWithCallBack
{
    private AppSession Session;

    public FrmVentafeComAr(AppSession session)
    {
        InitializeComponent();
        Session = session;
        Result.Datas = Session.Results;
    }

    private void FrmVentafeComAr_Load(object sender, EventArgs e)
    {
        LoadFilterUrls();
        Browser.EnsureCoreWebView2Async();
        RefreshControlStates();
    }

    private async void GetDetail()
    {
        var random = new Random();
        Progres.Value = 0;
        Progres.Maximum = Session.Targets.Count;
        for (int i = 0; i < Session.Targets.Count && Session.IsProcessing; i++)
        {
            var url = Session.Targets[i].Url;
            try
            {
                var json = await new WebClient { Encoding = Encoding.UTF8 }.DownloadStringTaskAsync(url);
                var data = JsonConvert.DeserializeObject<ZooplaCoUkUser>(json).data;
                if (data.has_phone || !Session.Config.IsSaveOnlyHasPhone)
                {
                    Session.Results.Add(new Lead { Name = data.name, Phone = data.phone, Url = url });
                    Result.Datas = Session.Results;
                }
            }
            catch (Exception ex)
            {
                App.Debug(url + ": " + ex.Message, "GetDetail");
            }
            StepProgressBar();
            if (i < Session.Targets.Count - 1 && Session.IsProcessing)
            {
                Waiting.Visible = true;
                TimerWaiting.Start();
                await Task.Delay(random.Next(Session.Config.IntervalDetailMin, Session.Config.IntervalDetailMax + 1) * 1000);
                HideWaitingIndicator();
            }
        }
        ResetUiToIdle();
    }

    /// <summary>Writes the session to Program.SessionFile; stampUpdate first sets LastUpdate to now.</summary>
    private void SaveSession(bool stampUpdate)
    {
        if (stampUpdate) Session.LastUpdate = DateTime.UtcNow;
        File.WriteAllText(Program.SessionFile, JsonConvert.SerializeObject(Session, Formatting.Indented));
    }

    private void BtnProses_Click(object sender, EventArgs e)
    {
        if (Session.IsProcessing) Session.IsProcessing = false;
        else RefreshControlStates();
    }

    private void BtnOtherOptions_Click(object sender, EventArgs e)
    {
        using (var frm = new FrmVentafeComArSetting(Session)) frm.ShowDialog(this);
    }

    private void timerSaveSetting_Tick(object sender, EventArgs e)
    {
        SaveSession(true);
    }
}
}

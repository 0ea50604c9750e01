/*
 * Switches the form between a running state and an idle state, and passes the configured URL
 * filters to the browser. RefreshControlStates resumes a run only when the session's last process
 * equals a Module1.SERT value: it locks the inputs, shows progress, turns the button into Stop,
 * enables both save timers and calls GetDetail. ResetUiToIdle reverses those settings, records the
 * time and saves the session.
 */
using Microsoft.Web.WebView2.Core;
using Obsalin.Shared;
using System;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmVentafeComAr
    {
        private void RefreshControlStates()
        {
            BtnContinue.Visible = false;
            // With no match, the only effect is that BtnContinue stays hidden.
            if (Session.LastProcess == Module1.SERT("", 1876005138))
            {
                Category.Enabled = LimitResults.Enabled = SaveToList.Enabled = BtnOtherOptions.Enabled = BtnActions.Enabled = false;
                Progres.Visible = true;
                BtnExportToExcel.Visible = false;
                Session.IsProcessing = Session.IsStopScroll = true;
                BtnProses.Text = CT.Current.Stop;
                BtnProses.Enabled = true;
                timerSaveSetting.Enabled = timerSaveToDb.Enabled = true;
                GetDetail();
            }
        }

        private void LoadFilterUrls()
        {
            if (!string.IsNullOrEmpty(Session.Config.FilterUrls))
            {
                // StringSplitOptions.None keeps empty entries, so adjacent separators pass empty
                // strings to the browser.
                string[] urls = Session.Config.FilterUrls.Split(new[] { Module1.SERT("▖", 1280976362) },
                           StringSplitOptions.None);
                Browser.InitFilterUrl(urls,
                    CoreWebView2WebResourceContext.All);
            }
        }

        private void HideWaitingIndicator()
        {
            TimerWaiting.Stop();
            Waiting.Visible = false;
        }

        private void ResetUiToIdle()
        {
            Session.IsStopScroll = true;
            Session.IsProcessing = false;
            Category.Enabled = LimitResults.Enabled = SaveToList.Enabled = BtnAddList.Enabled = BtnRefreshList.Enabled = BtnOtherOptions.Enabled = BtnActions.Enabled = true;
            BtnProses.Text = CT.Current.Start;
            BtnProses.Enabled = true;
            Progres.Visible = false;
            // Export is offered only when results exist.
            BtnExportToExcel.Visible = Result.Datas.Count > 0;
            timerSaveSetting.Enabled = timerSaveToDb.Enabled = false;
            // The UTC timestamp is set before saving so that the saved session includes it.
            Session.LastUpdate = DateTime.UtcNow;
            SaveSession(false);
        }

        private void StepProgressBar()
        {
            Progres.Value += 1;
        }
    }
}

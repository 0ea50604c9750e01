/*
 * Shows and edits the settings held in the session's config: login credentials, a
 * save-only-with-phone option, three min/max interval pairs, a blocked-URL filter, a phone format
 * and a phone-prefix filter. On Load, SetCfg fills the controls, and only then is SdhInit raised,
 * so change handlers rebuild the phone-prefix preview only after the first fill. The phone format,
 * save-only flag and prefix filter are written back to Session.Config as they change. The
 * interval, URL and credential fields are only filled here. Reset refills the controls from a
 * fresh AppSettings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    public partial class FrmVentafeComArSetting : UIEditForm
    {
        /// <summary>
        /// Session whose Config receives the values written by the change handlers.
        /// </summary>
        private AppSession Session;

        /// <summary>
        /// Stays false while the controls are first filled, so the text and selection handlers skip
        /// the preview rebuild until Load has finished.
        /// </summary>
        private bool SdhInit = false;

        /// <summary>
        /// Designer container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private UITabControl Tab1;

        private TabPage TabOptions;

        private TabPage TabFilters;

        private UITextBox FilterUrls;

        private UILabel LblFilterUrls;

        private UILabel LblSecond1;

        private UITextBox IntervalListMin;

        private UILabel LblIntervalList;

        private UILabel LblDash1;

        private UITextBox IntervalListMax;

        private UILabel LblDash2;

        private UITextBox IntervalNextPageMax;

        private UILabel LblSecond2;

        private UITextBox IntervalNextPageMin;

        private UILabel LblIntervalNextPage;

        private UILabel LblDash3;

        private UITextBox IntervalDetailMax;

        private UILabel LblSecond3;

        private UITextBox IntervalDetailMin;

        private UILabel LblIntervalDetail;

        private UISymbolButton BtnReset;

        private UITextBox Password;

        private UILabel LblPassword;

        private UITextBox Username;

        private UILabel LblUsername;

        private UILabel LblLogin;

        private UILabel LblInterval;

        private UILabel LblOptions;

        private UICheckBox IsSaveOnlyHasPhone;

        private UILabel FilterPhoneInitialInfo;

        private UITextBox FilterPhoneInitial;

        private UILabel LblPhoneFormat;

        private UILabel LblFilterPhoneInitial;

        private UIComboBox PhoneFormat;

        public FrmVentafeComArSetting(AppSession session)
        {
            InitializeComponent();
            Session = session;
            // Tab pages are given the form's background colour.
            TabOptions.BackColor = this.BackColor;
            TabFilters.BackColor = this.BackColor;
            // The form registers itself in App.TranslateForms and applies its captions at once.
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected format text is stored before the preview is rebuilt, so the rebuild
            // sees the new value.
            Session.Config.PhoneFormat = PhoneFormat.Text;
            if (SdhInit) SetFilterPhoneInitial();
        }

        private void FrmVentafeComArSetting_Load(object sender, EventArgs e)
        {
            // Order matters: fill first, then raise the flag, then build the preview once
            // explicitly, because the guarded handlers skipped it during the fill.
            SetCfg(Session.Config);
            SdhInit = true;

            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Controls show the defaults of a new AppSettings; Session.Config itself is not
            // swapped for that object.
            SetCfg(new AppSettings());
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Config.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) SetFilterPhoneInitial();
        }

        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // Cleared first so an empty stored password shows blank instead of the previous text.
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;

            // Exact match, so the stored string must equal an item's text to be selected.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);

            if (!string.IsNullOrEmpty(cfg.Password))
            {
                // The stored value is decrypted with a key produced by the SERT call before being
                // shown.
                Password.Text = cfg.Password.DecryptRSA("쿼".SERT(583718634));
            }

            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            IntervalListMin.Text = cfg.IntervalListMin.ToString();
            IntervalListMax.Text = cfg.IntervalListMax.ToString();
            IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
            FilterUrls.Text = cfg.FilterUrls;
        }

        public void TranslateForm()
        {
            var ct = CT.Current;
            // The window title and the options tab share the same caption.
            this.Text = ct.Options;
          
            TabOptions.Text = ct.Options;
            TabFilters.Text = ct.Filters;

            LblLogin.Text = ct.Login;
            LblUsername.Text = ct.Username;
            LblPassword.Text = ct.Password;

            LblOptions.Text = ct.Options;
            IsSaveOnlyHasPhone.Text = ct.IsSaveOnlyHasPhone;

            LblInterval.Text = ct.Interval;
            LblIntervalList.Text = ct.GetList;
            LblIntervalNextPage.Text = ct.NextPage;
            LblIntervalDetail.Text = ct.GetDetail;
            LblSecond1.Text = ct.Seconds;
            LblSecond2.Text = ct.Seconds;
            LblSecond3.Text = ct.Seconds;


            LblFilterUrls.Text = ct.FilterBlockedUrls;
            BtnReset.Text = ct.ResetDefault;
        }

        
        /// <summary>
        /// A fixed substring is stripped from the filter and the result is stored. When both the
        /// format and the filter are non-empty, the part of the format between two markers becomes
        /// a prefix. Each filter item is then wrapped in that prefix and a suffix, and the entries
        /// are joined into the preview.
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            string info = "뿟".SERT(637551373);
            try
            {
                // Setting Text here can fire TextChanged and re-enter this method; the second
                // Replace has nothing left to remove.
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace("순".SERT(1538966075), "");
                Session.Config.FilterPhoneInitial = FilterPhoneInitial.Text;
                if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    var phoneFormat = StringHelper.GetBetween(PhoneFormat.Text, "Ψ".SERT(1383203712), "훠".SERT(160290505));
                    if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        // StringSplitOptions.None keeps empty items, so two adjacent separators
                        // give an entry with only the prefix and suffix.
                        var items = FilterPhoneInitial.Text.Split(new[] { "\uF133".SERT(540274952) }, StringSplitOptions.None);
                        List<string> newFormat = new List<string>();
                        foreach (var item in items)
                        {
                            newFormat.Add(phoneFormat + item + "뒴뒴".SERT(390051020));
                        }
                        info = string.Join("无旬".SERT(556099020), newFormat);
                    }
                }
            }
            catch (Exception ex)
            {
                // On any exception the message is logged and info keeps its initial value.
                App.Debug("".SERT(1873034918) + ex.Message, "橷橀橀橝橀".SERT(1889626674));
            }

            // The label is updated even after an exception, with the PhoneInitial text appended.
            FilterPhoneInitialInfo.Text = info + "䫭䫣".SERT(404507331) + CT.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}

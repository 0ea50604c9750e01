using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    public partial class FrmVentafeComArSetting
    {
        private void InitializeComponent()
        {
            LblLogin = new UILabel { Location = new Point(10, 10), AutoSize = true };
            LblUsername = new UILabel { Location = new Point(10, 38), AutoSize = true };
            Username = new UITextBox { Location = new Point(150, 35), Width = 280 };
            LblPassword = new UILabel { Location = new Point(10, 68), AutoSize = true };
            Password = new UITextBox { Location = new Point(150, 65), Width = 280, UseSystemPasswordChar = true };
            LblOptions = new UILabel { Location = new Point(10, 100), AutoSize = true };
            LblPhoneFormat = new UILabel { Location = new Point(10, 128), AutoSize = true, Text = "Phone format" };
            PhoneFormat = new UIComboBox { Location = new Point(150, 125), Width = 280, DropDownStyle = ComboBoxStyle.DropDownList };
            PhoneFormat.Items.Add(new AppSettings().PhoneFormat);
            LblFilterPhoneInitial = new UILabel { Location = new Point(10, 158), AutoSize = true, Text = "Phone initial" };
            FilterPhoneInitial = new UITextBox { Location = new Point(150, 155), Width = 280 };
            FilterPhoneInitialInfo = new UILabel { Location = new Point(150, 182), AutoSize = true };
            IsSaveOnlyHasPhone = new UICheckBox { Location = new Point(10, 205), Width = 420 };
            LblInterval = new UILabel { Location = new Point(10, 240), AutoSize = true };
            LblIntervalList = new UILabel { Location = new Point(10, 268), AutoSize = true };
            IntervalListMin = new UITextBox { Location = new Point(150, 265), Width = 50 };
            LblDash1 = new UILabel { Location = new Point(205, 268), AutoSize = true, Text = "-" };
            IntervalListMax = new UITextBox { Location = new Point(220, 265), Width = 50 };
            LblSecond1 = new UILabel { Location = new Point(275, 268), AutoSize = true };
            LblIntervalNextPage = new UILabel { Location = new Point(10, 298), AutoSize = true };
            IntervalNextPageMin = new UITextBox { Location = new Point(150, 295), Width = 50 };
            LblDash2 = new UILabel { Location = new Point(205, 298), AutoSize = true, Text = "-" };
            IntervalNextPageMax = new UITextBox { Location = new Point(220, 295), Width = 50 };
            LblSecond2 = new UILabel { Location = new Point(275, 298), AutoSize = true };
            LblIntervalDetail = new UILabel { Location = new Point(10, 328), AutoSize = true };
            IntervalDetailMin = new UITextBox { Location = new Point(150, 325), Width = 50 };
            LblDash3 = new UILabel { Location = new Point(205, 328), AutoSize = true, Text = "-" };
            IntervalDetailMax = new UITextBox { Location = new Point(220, 325), Width = 50 };
            LblSecond3 = new UILabel { Location = new Point(275, 328), AutoSize = true };
            LblFilterUrls = new UILabel { Location = new Point(10, 10), AutoSize = true };
            FilterUrls = new UITextBox { Location = new Point(10, 35), Size = new Size(420, 310), Multiline = true, ScrollBars = ScrollBars.Vertical };
            BtnReset = new UISymbolButton { Dock = DockStyle.Bottom, Height = 32 };
            TabOptions = new TabPage();
            TabOptions.Controls.AddRange(new Control[] { LblLogin, LblUsername, Username, LblPassword, Password, LblOptions,
                LblPhoneFormat, PhoneFormat, LblFilterPhoneInitial, FilterPhoneInitial, FilterPhoneInitialInfo, IsSaveOnlyHasPhone,
                LblInterval, LblIntervalList, IntervalListMin, LblDash1, IntervalListMax, LblSecond1, LblIntervalNextPage,
                IntervalNextPageMin, LblDash2, IntervalNextPageMax, LblSecond2, LblIntervalDetail, IntervalDetailMin, LblDash3,
                IntervalDetailMax, LblSecond3 });
            TabFilters = new TabPage();
            TabFilters.Controls.AddRange(new Control[] { LblFilterUrls, FilterUrls });
            Tab1 = new UITabControl { Dock = DockStyle.Fill };
            Tab1.TabPages.AddRange(new[] { TabOptions, TabFilters });
            Controls.AddRange(new Control[] { Tab1, BtnReset });
            Load += FrmVentafeComArSetting_Load;
            PhoneFormat.SelectedIndexChanged += PhoneFormat_SelectedIndexChanged;
            FilterPhoneInitial.TextChanged += FilterPhoneInitial_TextChanged;
            IsSaveOnlyHasPhone.CheckedChanged += IsSaveOnlyHasPhone_CheckedChanged;
            BtnReset.Click += BtnReset_Click;
            ClientSize = new Size(460, 420);
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}

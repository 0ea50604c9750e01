/*
 * Runs the main and settings forms against a local HTTP server that answers the targets they
 * fetch, then checks what the forms show and save. The constructor starts the server on a free
 * loopback port on its own thread, and Dispose closes the listener, which ends that thread. Each
 * test shows a form, pumps messages until its run ends, and reads private controls by reflection.
 */
using Newtonsoft.Json;
using Obsalin;
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

public class Tests : IDisposable
{
    private readonly HttpListener listener = new HttpListener();
    private readonly Thread server;
    private readonly string root;

    public Tests()
    {
        // Port 0 lets the OS choose a free port; it is read back and released so HttpListener can
        // take it.
        var port = new TcpListener(IPAddress.Loopback, 0);
        port.Start();
        root = "http://127.0.0.1:" + ((IPEndPoint)port.LocalEndpoint).Port + "/";
        port.Stop();
        listener.Prefixes.Add(root);
        listener.Start();
        server = new Thread(Serve);
        server.Start();
        // Awaited work in the forms then resumes on this thread, which PumpWhile pumps.
        SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
    }

    // Serves /ana and /cid (with a phone) and /bob (without); anything else is 404.
    private void Serve()
    {
        try
        {
            // GetContext throws once Dispose closes the listener, and the empty catch ends the
            // thread so Join returns.
            while (true)
            {
                var ctx = listener.GetContext();
                var name = ctx.Request.Url.AbsolutePath.Trim('/');
                // For /ana the body is {"data":{"name":"ana","phone":"55ana","has_phone":true}};
                // for /bob phone is null and has_phone false.
                var body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new { data = new { name, phone = name == "bob" ? null : "55" + name, has_phone = name != "bob" } }));
                // The path "missing" gets 404 with an empty body, so one target fails.
                if (name == "missing") ctx.Response.StatusCode = 404;
                else ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            }
        }
        catch (Exception) { }
    }

    public void Dispose()
    {
        listener.Close();
        server.Join();
    }

    private static T Field<T>(object form, string name) =>
        (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

    private static void PumpWhile(Func<bool> busy)
    {
        // Gives up after 20 seconds without failing; the assertions after it then report the stuck
        // run.
        var watch = Stopwatch.StartNew();
        while (busy() && watch.Elapsed.TotalSeconds < 20) Application.DoEvents();
    }

    private AppSession SessionOf(int interval, params string[] names)
    {
        // Equal detail minimum and maximum give a fixed interval instead of a range, and only
        // leads with a phone are to be kept.
        var session = new AppSession("VentafeComAr", "test", new AppSettings { IsSaveOnlyHasPhone = true, IntervalDetailMin = interval, IntervalDetailMax = interval });
        foreach (var name in names) session.Targets.Add(new LeadTarget { Url = root + name });
        return session;
    }

    [Fact]
    public void MainWindowCollectsUsersWithAPhoneAndSavesThem()
    {
        // With the file deleted first, the read below can only see what this run wrote.
        File.Delete(Program.SessionFile);
        var session = SessionOf(0, "ana", "bob", "missing", "cid");
        using (var form = new FrmVentafeComAr(session))
        {
            form.Show();
            PumpWhile(() => session.IsProcessing);
            var saved = JsonConvert.DeserializeObject<AppSession>(File.ReadAllText(Program.SessionFile));
            // bob has no phone and missing answers 404, so only ana and cid remain, in target
            // order.
            Assert.Equal(new[] { "ana:55ana", "cid:55cid" }, saved.Results.ConvertAll(l => l.Name + ":" + l.Phone));
            // Every target counts toward the bar, the failed and skipped ones included.
            Assert.Equal(4, Field<ProgressBar>(form, "Progres").Value);
            Assert.Equal(CT.Current.Start, Field<Button>(form, "BtnProses").Text);
            Assert.False(session.IsProcessing);
        }
    }

    [Fact]
    public void StopEndsTheRunAfterTheCurrentTarget()
    {
        var session = SessionOf(1, "ana", "cid", "bob");
        using (var form = new FrmVentafeComAr(session))
        {
            form.Show();
            var progres = Field<ProgressBar>(form, "Progres");
            // Waits for the first target, then clicks the start button again to stop; the
            // one-second interval leaves time before cid.
            PumpWhile(() => progres.Value < 1);
            Field<Button>(form, "BtnProses").PerformClick();
            PumpWhile(() => session.IsProcessing);
            Assert.Equal(1, progres.Value);
            Assert.Single(session.Results);
        }
    }

    private static FrmVentafeComArSetting ShowSettings(AppSettings cfg)
    {
        var form = new FrmVentafeComArSetting(new AppSession("VentafeComAr", "test", cfg));
        form.Show();
        return form;
    }

    [Fact]
    public void SettingsShowTheConfigAndWriteThePhoneInitialFilter()
    {
        string password;
        using (var rsa = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = "쿼" }))
        {
            // The stored password is base64 RSA ciphertext from a named key container; the form
            // should show it decrypted.
            password = Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes("s3cret"), false));
        }
        var cfg = new AppSettings { Username = "ana", Password = password, IsSaveOnlyHasPhone = true, IntervalDetailMax = 9, FilterUrls = "a.com" };
        using (var form = ShowSettings(cfg))
        {
            Assert.Equal("ana", Field<TextBox>(form, "Username").Text);
            Assert.Equal("s3cret", Field<TextBox>(form, "Password").Text);
            Assert.Equal(cfg.PhoneFormat, Field<ComboBox>(form, "PhoneFormat").Text);
            Assert.True(Field<CheckBox>(form, "IsSaveOnlyHasPhone").Checked);
            Assert.Equal("9", Field<TextBox>(form, "IntervalDetailMax").Text);
            Assert.Equal("a.com", Field<TextBox>(form, "FilterUrls").Text);
            Assert.Equal(CT.Current.Filters, Field<TabPage>(form, "TabFilters").Text);

            // Typing must write through to the settings object and refresh the info label.
            Field<TextBox>(form, "FilterPhoneInitial").Text = "11";
            Assert.Equal("11", cfg.FilterPhoneInitial);
            var info = Field<Label>(form, "FilterPhoneInitialInfo").Text;
            Assert.Contains("11", info);
            Assert.EndsWith(CT.Current.PhoneInitial, info);
        }
    }

    [Fact]
    public void ResetShowsTheDefaults()
    {
        using (var form = ShowSettings(new AppSettings { Username = "ana", IntervalListMin = 7, FilterUrls = "a.com" }))
        {
            // Reset should show fresh AppSettings defaults, such as an empty username and 2 as the
            // list interval minimum.
            Field<Button>(form, "BtnReset").PerformClick();
            Assert.Equal("", Field<TextBox>(form, "Username").Text);
            Assert.Equal("2", Field<TextBox>(form, "IntervalListMin").Text);
            Assert.Equal(new AppSettings().FilterUrls, Field<TextBox>(form, "FilterUrls").Text);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AxocxCertLib;
using AxocxKeyLib;
using Stubs;

// Windows Forms controls are made and driven from one thread at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The key in stubs/ukey, copied beside the tests, put in the controls as a caller's form would.
/// </summary>
static class Key
{
    public static readonly string Folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ukey");
    public static readonly string Pin = File.ReadAllLines(Path.Combine(Folder, "pin"))[0];

    public static AxocxCert Cert(UKey key)
    {
        AxocxCert cert = new AxocxCert();
        ActiveX.Attach(cert, key);
        return cert;
    }

    public static AxocxCert LoggedInCert()
    {
        AxocxCert cert = Cert(new UKey(Folder));
        cert.Login(Pin);
        return cert;
    }

    public static AxocxKey Control(UKey key)
    {
        AxocxKey control = new AxocxKey();
        ActiveX.Attach(control, key);
        return control;
    }

    /// <summary>
    /// A small PNG, Base64, as a seal's image.
    /// </summary>
    public static string SealImage()
    {
        using (Bitmap bitmap = new Bitmap(4, 4))
        using (MemoryStream png = new MemoryStream())
        {
            bitmap.SetPixel(1, 1, Color.Red);
            bitmap.Save(png, ImageFormat.Png);
            return Convert.ToBase64String(png.ToArray());
        }
    }

    /// <summary>
    /// Runs show, closing each window it opens; gives their titles.
    /// </summary>
    public static List<string> ClosingWindows(Action show)
    {
        List<string> titles = new List<string>();
        using (Timer timer = new Timer { Interval = 50 })
        {
            timer.Tick += (sender, e) =>
            {
                foreach (Form window in Application.OpenForms.Cast<Form>().ToList())
                {
                    titles.Add(window.Text);
                    window.Close();
                }
            };
            timer.Start();
            show();
        }
        return titles;
    }
}

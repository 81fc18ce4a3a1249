// A caller's first look at a key: Example.exe <key folder> <PIN> <text to sign>
using System;
using AxocxCertLib;
using AxocxKeyLib;
using Stubs;

static class Program
{
    /// <summary>
    /// AxHost expects a single-threaded apartment, which this attribute gives the main thread.
    /// </summary>
    [STAThread]
    static void Main(string[] args)
    {
        UKey key = new UKey(args[0]);
        AxocxCert cert = new AxocxCert();
        AxocxKey keyControl = new AxocxKey();
        // Both hosts get the same UKey, so the login made through cert below also holds for calls
        // through keyControl.
        ActiveX.Attach(cert, key);
        ActiveX.Attach(keyControl, key);

        Console.WriteLine("Login: " + cert.Login(args[1]));
        int count = cert.GetMyCertCount();
        Console.WriteLine("Certificates: " + count);
        for (int i = 0; i < count; i++)
        {
            Console.WriteLine("  " + i + ": ID " + cert.GetCertID2(i) + ", organisation code " + cert.GetZZJGDM(i));
        }
        // This signs with certificate 0. With no certificate or a wrong PIN, the result is an
        // empty string and both checks below print False.
        string signature = cert.SignData(0, args[2]);
        Console.WriteLine("Signature of \"" + args[2] + "\": " + signature);
        Console.WriteLine("VerifyData on that text: " + cert.VerifyData(signature, args[2]));
        Console.WriteLine("VerifyData on a changed text: " + cert.VerifyData(signature, args[2] + "."));

        Console.WriteLine("IsUKIn: " + keyControl.IsUKIn());
        Console.WriteLine("GetID: " + keyControl.GetID());
        Console.WriteLine("GetKeyInfo: " + keyControl.GetKeyInfo());
    }
}

/*
 * Exercises the AxocxCert control against the stub key in the ukey folder beside the tests. Each
 * test builds its own control through Key.Cert, or Key.LoggedInCert when private-key work is
 * needed. The key holds two certificates: index 0 is the signing certificate and index 1 the
 * encryption certificate. The tests check that signing, decryption and private data need a
 * successful Login and stop working after Logout. They also check that indices past the count, and
 * input that is not a certificate or not signed data, give an empty string or false.
 */
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using AxocxCertLib;
using Stubs;
using Xunit;

public class AxocxCertTests
{
    /// <summary>
    /// The text that is signed, encrypted and sealed throughout; appending "0" makes the changed
    /// text used to show that verification fails.
    /// </summary>
    private const string Text = "pay 100 to Example Org";

    /// <summary>
    /// GetCertStr returns a certificate as Base64, so decoding it here lets the tests compare the
    /// control's answers with the subject, thumbprint and serial number that .NET reads from the
    /// same bytes.
    /// </summary>
    private static X509Certificate2 Parse(string base64)
    {
        return new X509Certificate2(Convert.FromBase64String(base64));
    }

    [Fact]
    public void AboutBoxAndShowAboutBoxShowTheControlsBox()
    {
        AxocxCert cert = Key.Cert(new UKey(Key.Folder));
        // ClosingWindows closes every form that opens while the call runs, so these calls return.
        // Each method opens exactly one window, titled "About UKey".
        Assert.Equal(new[] { "About UKey" }, Key.ClosingWindows(cert.AboutBox));
        Assert.Equal(new[] { "About UKey" }, Key.ClosingWindows(cert.ShowAboutBox));
    }

    [Fact]
    public void ListsAndReadsTheKeysCertificates()
    {
        AxocxCert cert = Key.Cert(new UKey(Key.Folder));
        Assert.Equal(2, cert.GetMyCertCount());
        Assert.Contains("CN=Key Holder Sign", Parse(cert.GetCertStr(0)).Subject);
        Assert.Equal("12345678-9", cert.GetZZJGDM(0));
        Assert.Equal("98765432-1", cert.GetZZJGDM(1));
        // GetCertID2 equals the SHA-1 thumbprint that X509Certificate2 reports, and GetCertID with
        // no index gives the ID of certificate 0.
        Assert.Equal(Parse(cert.GetCertStr(1)).Thumbprint, cert.GetCertID2(1));
        Assert.Equal(cert.GetCertID2(0), cert.GetCertID());
        Assert.NotEqual(cert.GetCertID2(0), cert.GetCertID2(1));
        // GetMyCertInfo reads a named subject field from certificate 0.
        Assert.Equal("Key Holder Sign", cert.GetMyCertInfo("CN"));
        Assert.Equal("Example Org", cert.GetMyCertInfo("O"));
        // An index past the count.
        Assert.Equal("", cert.GetCertStr(2));
        Assert.Equal("", cert.GetZZJGDM(2));
        // A negative index gives an empty string, just as an index past the count does.
        Assert.Equal("", cert.GetCertID2(-1));
    }

    [Fact]
    public void ChecksValidityAndTheCrl()
    {
        AxocxCert cert = Key.Cert(new UKey(Key.Folder));
        // The second argument changes the answer only for certificate 1, the one that the CRL
        // check below reports as listed. Index 2 is out of range and gives false.
        Assert.True(cert.IsValidCert(0, 0));
        Assert.True(cert.IsValidCert(0, 1));
        Assert.True(cert.IsValidCert(1, 0));
        Assert.False(cert.IsValidCert(1, 1));
        Assert.False(cert.IsValidCert(2, 0));
        // CRL_bCertInCrl answers "0" for a certificate that is not listed and "1" for a listed
        // one. It gives an empty string for the Base64 string that is not a certificate.
        Assert.Equal("0", cert.CRL_bCertInCrl(cert.GetCertStr(0)));
        Assert.Equal("1", cert.CRL_bCertInCrl(cert.GetCertStr(1)));
        Assert.Equal("", cert.CRL_bCertInCrl("bm8gY2VydGlmaWNhdGU="));
    }

    [Fact]
    public void PrivateKeyWorkNeedsTheRightPinUntilLogout()
    {
        AxocxCert cert = Key.Cert(new UKey(Key.Folder));
        Assert.Equal("", cert.SignData(0, Text));
        // Login returns 1 for a wrong PIN, here the right PIN with a character appended, and 0 for
        // the right one. Signing gives an empty string until the right PIN is given.
        Assert.Equal(1, cert.Login(Key.Pin + "0"));
        Assert.Equal("", cert.SignData(0, Text));
        Assert.Equal(0, cert.Login(Key.Pin));
        Assert.True(cert.VerifyData(cert.SignData(0, Text), Text));
        cert.Logout();
        Assert.Equal("", cert.SignData(0, Text));
    }

    [Fact]
    public void SignsByIndexSerialNumberAndId()
    {
        AxocxCert cert = Key.LoggedInCert();
        string second = cert.GetCertStr(1);
        // GetSignedDataCert returns the Base64 certificate carried in the signed data, so each
        // check below names which certificate signed.
        Assert.Equal(cert.GetCertStr(0), cert.GetSignedDataCert(cert.SignData(0, Text)));
        // The serial number is taken in the hex form that X509Certificate2.SerialNumber gives.
        // "00" matches neither certificate and gives an empty string.
        string bySerial = cert.SignDataBySerialNumber(Parse(second).SerialNumber, Text);
        Assert.True(cert.VerifyData(bySerial, Text));
        Assert.Equal(second, cert.GetSignedDataCert(bySerial));
        string byId = cert.SignDataByCertID(cert.GetCertID2(1), Text);
        Assert.True(cert.VerifyData(byId, Text));
        Assert.Equal(second, cert.GetSignedDataCert(byId));
        // SignData2 signs the certificate ID itself, which is why it is verified against that ID.
        string ofId = cert.SignData2(cert.GetCertID2(1));
        Assert.True(cert.VerifyData(ofId, cert.GetCertID2(1)));
        Assert.Equal(second, cert.GetSignedDataCert(ofId));
        Assert.Equal("", cert.SignDataBySerialNumber("00", Text));
        Assert.Equal("", cert.SignData(2, Text));
    }

    [Fact]
    public void VerifiesOnlyTheSignedTextAndAnUnchangedSignature()
    {
        AxocxCert cert = Key.LoggedInCert();
        string signed = cert.SignData(0, Text);
        Assert.True(cert.VerifyData(signed, Text));
        Assert.False(cert.VerifyData(signed, Text + "0"));
        byte[] bytes = Convert.FromBase64String(signed);
        // Flipping one bit ten bytes from the end of the signed data is enough for verification to
        // fail.
        bytes[bytes.Length - 10] ^= 1;
        Assert.False(cert.VerifyData(Convert.ToBase64String(bytes), Text));
        // Three bytes that are not signed data give no certificate.
        Assert.Equal("", cert.GetSignedDataCert(Convert.ToBase64String(new byte[] { 1, 2, 3 })));
    }

    [Fact]
    public void EncryptsForACertificateAndDecryptsOnTheKey()
    {
        AxocxCert cert = Key.LoggedInCert();
        // The data is encrypted for the certificate passed as Base64. CertDecryptData uses the
        // key's private key, so it gives an empty string after Logout.
        string forSecond = cert.CertEncryptData(Text, cert.GetCertStr(1));
        Assert.Equal(Text, cert.CertDecryptData(forSecond));
        int code = -1;
        string desc = "unset";
        // Both ref values start at something other than success, so the test sees that the call
        // writes 0 and an empty description when it succeeds.
        Assert.Equal(Text, cert.CertDecryptData2(forSecond, cert.GetCertStr(1), ref code, ref desc));
        Assert.Equal(0, code);
        Assert.Equal("", desc);
        // Made for another certificate than the one named.
        Assert.Equal("", cert.CertDecryptData2(forSecond, cert.GetCertStr(0), ref code, ref desc));
        Assert.NotEqual(0, code);
        Assert.NotEqual("", desc);
        cert.Logout();
        Assert.Equal("", cert.CertDecryptData(forSecond));
    }

    [Fact]
    public void EncryptsWithTheKeyPairAndDecryptsOnlyThatKind()
    {
        AxocxCert cert = Key.LoggedInCert();
        string second = cert.GetCertStr(1);
        // The KeyPair functions and the plain functions do not mix: each decrypt gives an empty
        // string for data from the other kind of encrypt.
        string forSecond = cert.CertEncryptData_KeyPair(Text, second);
        Assert.Equal(Text, cert.CertDecryptData_KeyPair(forSecond, second));
        int code = -1;
        string desc = "unset";
        Assert.Equal(Text, cert.CertDecryptData2_KeyPair(forSecond, second, ref code, ref desc));
        Assert.Equal(0, code);
        Assert.Equal("", desc);
        Assert.Equal("", cert.CertDecryptData2_KeyPair(forSecond, cert.GetCertStr(0), ref code, ref desc));
        Assert.NotEqual(0, code);
        Assert.NotEqual("", desc);
        Assert.Equal("", cert.CertDecryptData(forSecond));
        Assert.Equal("", cert.CertDecryptData_KeyPair(cert.CertEncryptData(Text, second), second));
    }

    [Fact]
    public void OpensTheDigitalEnvelopeInStepsOrAtOnce()
    {
        AxocxCert cert = Key.LoggedInCert();
        // The envelope's head is the part before its first comma. The head and the body can be
        // opened in steps, or the whole envelope at once. Two envelopes of the same text differ,
        // and opening one needs a login.
        string envelope = cert.DE_Encrypt(Text);
        Assert.Equal(envelope.Substring(0, envelope.IndexOf(',')), cert.DE_GetHead(envelope));
        Assert.NotEqual("", cert.De_DecryptHead(envelope));
        Assert.Equal(Text, cert.De_DecryptBody(envelope));
        Assert.Equal(Text, cert.DE_DecryptByKey(envelope));
        Assert.NotEqual(envelope, cert.DE_Encrypt(Text));
        cert.Logout();
        Assert.Equal("", cert.DE_DecryptByKey(envelope));
    }

    [Fact]
    public void ActsOnTheCurrentCertificate()
    {
        AxocxCert cert = Key.LoggedInCert();
        // "SIGN" and "ENC" count one certificate each, and an empty type counts both.
        Assert.Equal(1, cert.CS_GetCertCount("SIGN"));
        Assert.Equal(1, cert.CS_GetCertCount("ENC"));
        Assert.Equal(2, cert.CS_GetCertCount(""));
        // No current certificate is set yet, so no certificate data is returned. CS_SetCurrCert
        // returns 1 for index 2, which is past the count, and 0 for index 1.
        Assert.Equal("", cert.CS_GetCertData());
        Assert.Equal(1, cert.CS_SetCurrCert(2));
        Assert.Equal(0, cert.CS_SetCurrCert(1));
        string second = cert.GetCertStr(1);
        Assert.Equal(second, cert.CS_GetCertData());
        Assert.Equal(Parse(second).SerialNumber, cert.CS_GetCertSubSN());
        Assert.Equal("Key Holder Enc", cert.CS_GetCertSubCN());
        Assert.Equal(cert.GetCertID2(1), cert.CS_GetCertID());
        // CS_SignData signs with the current certificate, so the signed data carries certificate
        // 1.
        string signed = cert.CS_SignData(Text);
        Assert.True(cert.VerifyData(signed, Text));
        Assert.Equal(second, cert.GetSignedDataCert(signed));
    }

    [Fact]
    public void ParsesABase64Certificate()
    {
        AxocxCert cert = Key.Cert(new UKey(Key.Folder));
        X509Certificate2 first = Parse(cert.GetCertStr(0));
        string[] lines = cert.ParaseBase64CertData(cert.GetCertStr(0)).Split('\n');
        Assert.Equal(5, lines.Length);
        Assert.Equal(first.Subject, lines[0]);
        Assert.Equal(first.SerialNumber, lines[2]);
        Assert.Equal(first.NotAfter.ToString("yyyy-MM-dd HH:mm:ss"), lines[4]);
        Assert.Equal("", cert.ParaseBase64CertData("bm8gY2VydGlmaWNhdGU="));
    }

    [Fact]
    public void ImportsMakesChecksAndRemovesSeals()
    {
        AxocxCert cert = Key.LoggedInCert();
        string image = Key.SealImage();
        // ImportSeal refuses Base64 that is not an image and accepts the PNG from Key.SealImage.
        // ExportSeal then returns the same Base64.
        Assert.False(cert.ImportSeal("bm8gaW1hZ2U="));
        Assert.True(cert.ImportSeal(image));
        Assert.Equal(image, cert.ExportSeal());
        string seal = cert.MakeSeal(Text);
        Assert.True(cert.CheckSeal(seal));
        // CheckSeal refuses the image joined by a comma to an ordinary signature, even though that
        // signature is valid.
        Assert.False(cert.CheckSeal(image + "," + cert.SignData(0, Text)));
        string file = Path.GetTempFileName();
        // GetSealImg writes the seal's image to the given path byte for byte.
        cert.GetSealImg(seal, file);
        Assert.Equal(Convert.FromBase64String(image), File.ReadAllBytes(file));
        File.Delete(file);
        Assert.True(cert.RemoveAllSeal());
        Assert.Equal("", cert.ExportSeal());
        // Once the seals are removed, MakeSeal has no image and gives an empty string.
        Assert.Equal("", cert.MakeSeal(Text));
    }

    [Fact]
    public void StoresNamedDataPrivateBehindTheLogin()
    {
        AxocxCert cert = Key.Cert(new UKey(Key.Folder));
        // With the flag true, a write to a name that already holds data fails. With the flag
        // false, the write replaces it. Private writes fail before login.
        Assert.False(cert.WritePrivateData("secret", false, "a"));
        cert.Login(Key.Pin);
        Assert.True(cert.WritePrivateData("secret", false, "a"));
        Assert.False(cert.WritePrivateData("secret", true, "b"));
        Assert.True(cert.WritePrivateData("secret", false, "c"));
        Assert.True(cert.WritePublicData("note", true, "d"));
        Assert.False(cert.WritePublicData("note", true, "e"));
        Assert.Equal("c", cert.ReadPrivateData("secret"));
        Assert.Equal("d", cert.ReadPublicData("note"));
        Assert.Equal("", cert.ReadPublicData("other"));
        cert.Logout();
        // Private data cannot be read after Logout, while RemoveAllData still succeeds without a
        // login.
        Assert.Equal("", cert.ReadPrivateData("secret"));
        Assert.True(cert.RemoveAllData());
        Assert.Equal("", cert.ReadPublicData("note"));
        cert.WritePublicData("note", true, "f");
        cert.ImportSeal(Key.SealImage());
        // RemoveAllObject clears stored data, seals and certificates alike, leaving a count of 0.
        Assert.True(cert.RemoveAllObject());
        Assert.Equal("", cert.ReadPublicData("note"));
        Assert.Equal("", cert.ExportSeal());
        Assert.Equal(0, cert.GetMyCertCount());
    }
}

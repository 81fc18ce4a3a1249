/*
 * Exercises the AxocxKey control against the same stub key: login, whether a key is present and
 * its ID, seals, named data, a single GB/T 38540 seal slot, and the GM_ methods. Each GM_ method
 * takes the path of a device library first. The tests pass this test assembly's own file as that
 * library, and pass a path that names no file to show the calls failing. Each test makes its own
 * control through Key.Control. One test attaches a cert control and a key control to the same UKey
 * and shows that they share its data.
 */
using System;
using System.IO;
using System.Text;
using AxocxCertLib;
using AxocxKeyLib;
using Stubs;
using Xunit;

public class AxocxKeyTests
{
    /// <summary>
    /// A file for gMDll, the device library the real control loads.
    /// </summary>
    private static readonly string Dll = typeof(AxocxKey).Assembly.Location;

    [Fact]
    public void LogsInWithTheRightPinUntilLogout()
    {
        AxocxKey key = Key.Control(new UKey(Key.Folder));
        // Login returns 1 for a wrong PIN and 0 for the right one. Private writes fail until the
        // right PIN is given.
        Assert.Equal(1u, key.Login(Key.Pin + "0"));
        Assert.False(key.WritePrivateData("secret", false, "a"));
        Assert.Equal(0u, key.Login(Key.Pin));
        Assert.True(key.WritePrivateData("secret", false, "a"));
        Assert.Equal("a", key.ReadPrivateData("secret"));
        key.Logout();
        Assert.Equal("", key.ReadPrivateData("secret"));
    }

    [Fact]
    public void TellsWhetherAKeyIsInAndWhich()
    {
        // The key files are copied into a fresh temporary folder so that deleting it, which stands
        // for removing the key, leaves the shared folder intact. The key's ID is the folder's
        // name.
        string folder = Path.Combine(Path.GetTempPath(), "key-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        foreach (string file in Directory.GetFiles(Key.Folder))
        {
            File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
        }
        AxocxKey key = Key.Control(new UKey(folder));
        string id = Path.GetFileName(folder);
        Assert.Equal(1u, key.IsUKIn());
        Assert.Equal(id, key.GetID());
        Assert.Equal(id, key.GetID_NoMsg());
        // The key info has the form "ID=<id>;CertCount=<n>;SealCount=<n>".
        Assert.Equal("ID=" + id + ";CertCount=2;SealCount=0", key.GetKeyInfo());
        // The key taken out.
        Directory.Delete(folder, true);
        // Once the folder is gone, IsUKIn gives 0 and the ID and info calls give empty strings.
        Assert.Equal(0u, key.IsUKIn());
        Assert.Equal("", key.GetID());
        Assert.Equal("", key.GetID_NoMsg());
        Assert.Equal("", key.GetKeyInfo());
    }

    [Fact]
    public void ImportsCountsMakesChecksAndRemovesSeals()
    {
        AxocxKey key = Key.Control(new UKey(Key.Folder));
        key.Login(Key.Pin);
        string image = Key.SealImage();
        // Importing the same image twice stores two seals. ReadSealData joins all of them with
        // '\n', while ExportSeal returns a single image.
        Assert.True(key.ImportSeal(image));
        Assert.True(key.ImportSeal(image));
        Assert.False(key.ImportSeal("bm8gaW1hZ2U="));
        Assert.Equal(2u, key.GetSealCount());
        Assert.Equal(image + "\n" + image, key.ReadSealData());
        Assert.Equal(image, key.ExportSeal());
        string seal = key.MakeSeal("contract");
        Assert.True(key.CheckSeal(seal));
        // A bare image does not pass as a made seal.
        Assert.False(key.CheckSeal(image));
        string file = Path.GetTempFileName();
        key.GetSealImg(seal, file);
        Assert.Equal(Convert.FromBase64String(image), File.ReadAllBytes(file));
        File.Delete(file);
        Assert.True(key.RemoveAllSeal());
        Assert.Equal(0u, key.GetSealCount());
    }

    [Fact]
    public void StoresAndRemovesNamedData()
    {
        AxocxKey key = Key.Control(new UKey(Key.Folder));
        key.Login(Key.Pin);
        // A flag of true refuses a name that is already written, for private and public data
        // alike. A flag of false replaces the value.
        Assert.True(key.WritePrivateData("secret", true, "a"));
        Assert.False(key.WritePrivateData("secret", true, "b"));
        Assert.True(key.WritePublicData("note", true, "c"));
        Assert.False(key.WritePublicData("note", true, "d"));
        Assert.True(key.WritePublicData("note", false, "e"));
        Assert.Equal("a", key.ReadPrivateData("secret"));
        Assert.Equal("e", key.ReadPublicData("note"));
        Assert.True(key.RemoveAllData());
        Assert.Equal("", key.ReadPrivateData("secret"));
        Assert.Equal("", key.ReadPublicData("note"));
        key.ImportSeal(Key.SealImage());
        Assert.True(key.RemoveAllObject());
        // After RemoveAllObject the ID is still the folder name "ukey", with no certificates or
        // seals left.
        Assert.Equal("ID=ukey;CertCount=0;SealCount=0", key.GetKeyInfo());
    }

    [Fact]
    public void DataWrittenThroughTheCertControlIsReadThroughTheKeyControl()
    {
        // Both controls are attached to one UKey, so data written through either control is read
        // through the other.
        UKey shared = new UKey(Key.Folder);
        AxocxCert cert = Key.Cert(shared);
        AxocxKey key = Key.Control(shared);
        cert.Login(Key.Pin);
        Assert.True(cert.WritePrivateData("secret", true, "from the cert control"));
        Assert.True(cert.WritePublicData("note", true, "public"));
        Assert.Equal("from the cert control", key.ReadPrivateData("secret"));
        Assert.Equal("public", key.ReadPublicData("note"));
    }

    [Fact]
    public void StoresExportsAndClearsAGb38540Seal()
    {
        AxocxKey key = Key.Control(new UKey(Key.Folder));
        string seal = Convert.ToBase64String(Encoding.UTF8.GetBytes("GB/T 38540 seal"));
        // GM38540_MakeSeal returns "0" once it stores Base64. For input that is not Base64 it
        // returns something else and leaves the stored seal unchanged.
        Assert.Equal("0", key.GM38540_MakeSeal(seal));
        Assert.Equal(seal, key.GM38540_GetKeySeal());
        Assert.NotEqual("0", key.GM38540_MakeSeal("not Base64!"));
        Assert.Equal(seal, key.GM38540_GetKeySeal());
        Assert.Equal("0", key.GM38540_ClearSeal());
        Assert.Equal("", key.GM38540_GetKeySeal());
        // With no ordinary seal imported there is no GIF to export. Once the PNG seal is imported,
        // the export starts with the GIF signature bytes.
        Assert.Equal("", key.GM38540_ExportOldSealGIF());
        key.ImportSeal(Key.SealImage());
        byte[] gif = Convert.FromBase64String(key.GM38540_ExportOldSealGIF());
        Assert.Equal("GIF8", Encoding.ASCII.GetString(gif, 0, 4));
    }

    [Fact]
    public void CallsThroughTheDeviceLibrary()
    {
        AxocxKey key = Key.Control(new UKey(Key.Folder));
        // This assembly's file reports version 1.0.0.0. GM_GetKeyInfo gives the same string as
        // GetKeyInfo, and GM_SlotEvent gives "1" while the key is present.
        Assert.Equal("1.0.0.0", key.GM_GetFileVer(Dll));
        Assert.NotEqual("0", key.GM_Login(Dll, Key.Pin + "0"));
        Assert.Equal("0", key.GM_Login(Dll, Key.Pin));
        Assert.Equal(key.GetKeyInfo(), key.GM_GetKeyInfo(Dll));
        Assert.Equal("1", key.GM_SlotEvent(Dll, 0));
        // gMDll naming no file.
        string missing = Path.Combine(Path.GetTempPath(), "no-such-device.dll");
        Assert.NotEqual("0", key.GM_Login(missing, Key.Pin));
        Assert.NotEqual("1", key.GM_SlotEvent(missing, 0));
        Assert.NotEqual("1.0.0.0", key.GM_GetFileVer(missing));
    }

    [Fact]
    public void WritesAndDeletesFilesAndContainersThroughTheDeviceLibrary()
    {
        AxocxKey key = Key.Control(new UKey(Key.Folder));
        // The file is stored under "app/greeting". With the fifth argument true its Base64 content
        // is decoded before storing, and with false the text is kept as given.
        Assert.Equal("0", key.GM_WritePubFile(Dll, "greeting", "aGVsbG8=", "app", true, true));
        Assert.Equal("hello", key.ReadPublicData("app/greeting"));
        Assert.NotEqual("0", key.GM_WritePubFile(Dll, "greeting", "again", "app", true, false));
        Assert.Equal("0", key.GM_WritePubFile(Dll, "greeting", "aGVsbG8=", "app", false, false));
        Assert.Equal("aGVsbG8=", key.ReadPublicData("app/greeting"));
        // Deleting a file needs the right PIN.
        Assert.NotEqual("0", key.GM_DeleteFile(Dll, "greeting", Key.Pin + "0"));
        Assert.Equal("0", key.GM_DeleteFile(Dll, "greeting", Key.Pin));
        Assert.Equal("", key.ReadPublicData("app/greeting"));
        // Container names follow the stub key's entries. "2-enc" exists, and deleting it leaves
        // one certificate.
        Assert.NotEqual("0", key.GM_DeleteCertContainer(Dll, "none", Key.Pin));
        Assert.Equal("0", key.GM_DeleteCertContainer(Dll, "2-enc", Key.Pin));
        Assert.Equal("ID=ukey;CertCount=1;SealCount=0", key.GetKeyInfo());
    }

    [Fact]
    public void MakesAndExportsSealsThroughTheDeviceLibrary()
    {
        AxocxKey key = Key.Control(new UKey(Key.Folder));
        string image = Key.SealImage();
        // The XML must carry an image that is a real picture. With a name and the PNG, the call
        // returns "0". Exporting the seal needs the right PIN.
        Assert.NotEqual("0", key.GM_MakeSeal("<seal><image>bm8gaW1hZ2U=</image></seal>"));
        Assert.Equal("0", key.GM_MakeSeal("<seal><name>Example Org</name><image>" + image + "</image></seal>"));
        Assert.NotEqual(image, key.GM_ExportSeal(Dll, Key.Pin + "0"));
        Assert.Equal(image, key.GM_ExportSeal(Dll, Key.Pin));
    }
}

// Stand-in for the USB key and the two ActiveX controls in front of it, the certificate control
// (ocxCertLib._DocxCert) and the key control (ocxKeyLib.IocxKey). The key is a folder: its *.pfx
// files (no password) are its certificates in file-name order, "pin" holds its PIN and "crl" the
// serial numbers revoked, one a line. Seals and named data are kept in memory. The crypto is .NET's
// own; strings are UTF-8 and binary results Base64. A call that cannot do its work returns "",
// false or a non-zero status.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Linq;
    using System.Numerics;
    using System.Security.Cryptography;
    using System.Security.Cryptography.Pkcs;
    using System.Security.Cryptography.X509Certificates;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml.Linq;

    public class UKey : ocxCertLib._DocxCert, ocxKeyLib.IocxKey
    {
        private readonly string folder;
        private readonly string id;
        private readonly string pin;
        private readonly HashSet<string> revoked;

        /// <summary>
        /// The certificates and, at the same index, the names of their pfx files (the containers).
        /// </summary>
        private readonly List<X509Certificate2> certs = new List<X509Certificate2>();
        private readonly List<string> containers = new List<string>();

        private readonly List<string> seals = new List<string>();
        private readonly Dictionary<string, string> privateData = new Dictionary<string, string>();
        private readonly Dictionary<string, string> publicData = new Dictionary<string, string>();
        private string gb38540Seal = "";
        private bool loggedIn;
        private int currCert = -1;

        /// <summary>
        /// The AES key and IV of the envelope head that De_DecryptHead opened last.
        /// </summary>
        private byte[] envelopeKey;

        public UKey(string folder)
        {
            this.folder = Path.GetFullPath(folder);
            id = new DirectoryInfo(this.folder).Name;
            pin = File.ReadAllLines(Path.Combine(folder, "pin"))[0];
            revoked = new HashSet<string>(File.ReadAllLines(Path.Combine(folder, "crl")).Select(sn => sn.Trim().ToUpperInvariant()));
            foreach (string pfx in Directory.GetFiles(folder, "*.pfx").OrderBy(f => f, StringComparer.Ordinal))
            {
                certs.Add(new X509Certificate2(pfx, "", X509KeyStorageFlags.Exportable));
                containers.Add(Path.GetFileNameWithoutExtension(pfx));
            }
        }

        public void AboutBox()
        {
            MessageBox.Show("UKey: the stand-in for the USB key and its certificate and key controls.", "About UKey");
        }

        // Certificates

        public int GetMyCertCount()
        {
            return certs.Count;
        }

        public string GetZZJGDM(int iCertNO)
        {
            return Quietly(() => SubjectPart(certs[iCertNO], "OU"));
        }

        public string GetCertStr(int iCertNO)
        {
            return Quietly(() => Convert.ToBase64String(certs[iCertNO].RawData));
        }

        public string GetCertID()
        {
            return GetCertID2(0);
        }

        public string GetCertID2(int iCertNO)
        {
            return Quietly(() => certs[iCertNO].Thumbprint);
        }

        public string GetMyCertInfo(string kind)
        {
            return Quietly(() => SubjectPart(certs[0], kind));
        }

        /// <summary>
        /// Kind 0: today lies within the certificate's validity dates; kind 1: also, it is not in
        /// the key's CRL.
        /// </summary>
        public bool IsValidCert(int iCertNO, int iKind)
        {
            if (iCertNO < 0 || iCertNO >= certs.Count || iKind < 0 || iKind > 1)
            {
                return false;
            }
            X509Certificate2 cert = certs[iCertNO];
            bool inDates = DateTime.Now >= cert.NotBefore && DateTime.Now <= cert.NotAfter;
            return inDates && (iKind == 0 || !revoked.Contains(cert.SerialNumber));
        }

        public string CRL_bCertInCrl(string CertData)
        {
            return Quietly(() => revoked.Contains(Parse(CertData).SerialNumber) ? "1" : "0");
        }

        public string ParaseBase64CertData(string Base64CertData)
        {
            return Quietly(() =>
            {
                X509Certificate2 cert = Parse(Base64CertData);
                return string.Join("\n", cert.Subject, cert.Issuer, cert.SerialNumber,
                    cert.NotBefore.ToString("yyyy-MM-dd HH:mm:ss"), cert.NotAfter.ToString("yyyy-MM-dd HH:mm:ss"));
            });
        }

        // Signing

        public string SignData(int iCertNO, string sData)
        {
            return Quietly(() => Sign(certs[iCertNO], sData, true));
        }

        public string SignDataBySerialNumber(string SN, string sData)
        {
            return Quietly(() => Sign(certs.First(c => string.Equals(c.SerialNumber, SN, StringComparison.OrdinalIgnoreCase)), sData, true));
        }

        public string SignDataByCertID(string sCertID, string sData)
        {
            return Quietly(() => Sign(certs.First(c => string.Equals(c.Thumbprint, sCertID, StringComparison.OrdinalIgnoreCase)), sData, true));
        }

        public string SignData2(string CertID)
        {
            return SignDataByCertID(CertID, CertID);
        }

        public bool VerifyData(string sSignedData, string sOriData)
        {
            try
            {
                SignedCms cms = new SignedCms(new ContentInfo(Encoding.UTF8.GetBytes(sOriData)), true);
                cms.Decode(Convert.FromBase64String(sSignedData));
                cms.CheckSignature(true);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public string GetSignedDataCert(string SignedData)
        {
            return Quietly(() =>
            {
                SignedCms cms = new SignedCms();
                cms.Decode(Convert.FromBase64String(SignedData));
                return Convert.ToBase64String(cms.SignerInfos[0].Certificate.RawData);
            });
        }

        // Encryption for a certificate

        public string CertEncryptData(string data, string cert)
        {
            return Quietly(() =>
            {
                EnvelopedCms envelope = new EnvelopedCms(new ContentInfo(Encoding.UTF8.GetBytes(data)));
                envelope.Encrypt(new CmsRecipient(Parse(cert)));
                return Convert.ToBase64String(envelope.Encode());
            });
        }

        public string CertDecryptData(string data)
        {
            return Quietly(() => Open(data, certs.ToArray()));
        }

        public string CertDecryptData2(string data, string cert, ref int ErrorCode, ref string ErrorDesc)
        {
            return Reported(() => Open(data, new[] { Own(cert) }), ref ErrorCode, ref ErrorDesc);
        }

        public string CertEncryptData_KeyPair(string data, string cert)
        {
            return Quietly(() => Convert.ToBase64String(Parse(cert).GetRSAPublicKey().Encrypt(Encoding.UTF8.GetBytes(data), RSAEncryptionPadding.Pkcs1)));
        }

        public string CertDecryptData_KeyPair(string data, string cert)
        {
            return Quietly(() => Unseal(data, Own(cert)));
        }

        public string CertDecryptData2_KeyPair(string data, string cert, ref int ErrorCode, ref string ErrorDesc)
        {
            return Reported(() => Unseal(data, Own(cert)), ref ErrorCode, ref ErrorDesc);
        }

        // The digital envelope: "head,body", the head an AES key and IV sealed by RSA to the first
        // certificate, the body the data under that key.

        public string DE_Encrypt(string data)
        {
            return Quietly(() =>
            {
                NeedLogin();
                using (Aes aes = Aes.Create())
                {
                    byte[] head = certs[0].GetRSAPublicKey().Encrypt(aes.Key.Concat(aes.IV).ToArray(), RSAEncryptionPadding.Pkcs1);
                    byte[] body = Transform(aes.CreateEncryptor(), Encoding.UTF8.GetBytes(data));
                    return Convert.ToBase64String(head) + "," + Convert.ToBase64String(body);
                }
            });
        }

        public string DE_GetHead(string data)
        {
            return Quietly(() => data.Split(',')[0]);
        }

        public string De_DecryptHead(string data)
        {
            envelopeKey = null;
            return Quietly(() =>
            {
                NeedLogin();
                envelopeKey = RsaDecrypt(certs[0], Convert.FromBase64String(DE_GetHead(data)));
                return Convert.ToBase64String(envelopeKey);
            });
        }

        public string De_DecryptBody(string data)
        {
            return Quietly(() =>
            {
                using (Aes aes = Aes.Create())
                {
                    int keySize = envelopeKey.Length - aes.BlockSize / 8;
                    ICryptoTransform decryptor = aes.CreateDecryptor(envelopeKey.Take(keySize).ToArray(), envelopeKey.Skip(keySize).ToArray());
                    return Encoding.UTF8.GetString(Transform(decryptor, Convert.FromBase64String(data.Split(',')[1])));
                }
            });
        }

        public string DE_DecryptByKey(string data)
        {
            return De_DecryptHead(data) == "" ? "" : De_DecryptBody(data);
        }

        // The current certificate

        public int CS_GetCertCount(string kind)
        {
            X509KeyUsageFlags wanted = kind == "SIGN" ? X509KeyUsageFlags.DigitalSignature
                : kind == "ENC" ? X509KeyUsageFlags.KeyEncipherment : X509KeyUsageFlags.None;
            return certs.Count(c => (c.Extensions.OfType<X509KeyUsageExtension>().Select(e => e.KeyUsages).FirstOrDefault() & wanted) == wanted);
        }

        public int CS_SetCurrCert(int iCertNO)
        {
            if (iCertNO < 0 || iCertNO >= certs.Count)
            {
                return 1;
            }
            currCert = iCertNO;
            return 0;
        }

        public string CS_GetCertData()
        {
            return GetCertStr(currCert);
        }

        public string CS_GetCertSubSN()
        {
            return Quietly(() => certs[currCert].SerialNumber);
        }

        public string CS_GetCertSubCN()
        {
            return Quietly(() => SubjectPart(certs[currCert], "CN"));
        }

        public string CS_GetCertID()
        {
            return GetCertID2(currCert);
        }

        public string CS_SignData(string data)
        {
            return SignData(currCert, data);
        }

        // Seals: each a Base64 image. Seal data is "image,signature", the signature an attached
        // PKCS#7 of the data by the first certificate.

        public bool ImportSeal(string SealInfo)
        {
            try
            {
                Picture(SealInfo).Dispose();
            }
            catch (Exception)
            {
                return false;
            }
            seals.Add(SealInfo);
            return true;
        }

        public string ExportSeal()
        {
            return seals.FirstOrDefault() ?? "";
        }

        public uint GetSealCount()
        {
            return (uint)seals.Count;
        }

        public string ReadSealData()
        {
            return string.Join("\n", seals);
        }

        public string MakeSeal(string sData)
        {
            return Quietly(() => seals[0] + "," + Sign(certs[0], sData, false));
        }

        public bool CheckSeal(string SealData)
        {
            try
            {
                SignedCms cms = new SignedCms();
                cms.Decode(Convert.FromBase64String(SealData.Split(',')[1]));
                cms.CheckSignature(true);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void GetSealImg(string SealData, string fnImg)
        {
            try
            {
                File.WriteAllBytes(fnImg, Convert.FromBase64String(SealData.Split(',')[0]));
            }
            catch (Exception)
            {
            }
        }

        public bool RemoveAllSeal()
        {
            seals.Clear();
            return true;
        }

        // Named data

        public bool WritePrivateData(string DataName, bool bFailIfExists, string sData)
        {
            return loggedIn && Write(privateData, DataName, bFailIfExists, sData);
        }

        public string ReadPrivateData(string DataName)
        {
            return loggedIn ? Read(privateData, DataName) : "";
        }

        public bool WritePublicData(string DataName, bool bFailIfExists, string sData)
        {
            return Write(publicData, DataName, bFailIfExists, sData);
        }

        public string ReadPublicData(string DataName)
        {
            return Read(publicData, DataName);
        }

        public bool RemoveAllData()
        {
            privateData.Clear();
            publicData.Clear();
            return true;
        }

        public bool RemoveAllObject()
        {
            RemoveAllData();
            RemoveAllSeal();
            certs.Clear();
            containers.Clear();
            return true;
        }

        // The key

        public int Login(string sPin)
        {
            loggedIn = sPin == pin;
            return loggedIn ? 0 : 1;
        }

        uint ocxKeyLib.IocxKey.Login(string sPin)
        {
            return (uint)Login(sPin);
        }

        public void Logout()
        {
            loggedIn = false;
        }

        public uint IsUKIn()
        {
            return Directory.Exists(folder) ? 1u : 0u;
        }

        public string GetID()
        {
            return IsUKIn() == 1 ? id : "";
        }

        public string GetID_NoMsg()
        {
            return GetID();
        }

        public string GetKeyInfo()
        {
            return IsUKIn() == 1 ? string.Format("ID={0};CertCount={1};SealCount={2}", id, certs.Count, seals.Count) : "";
        }

        // GB/T 38540 seals: "0" for success, else the reason.

        public string GM38540_MakeSeal(string sGB38540Seal)
        {
            return Reason(() =>
            {
                Convert.FromBase64String(sGB38540Seal);
                gb38540Seal = sGB38540Seal;
                return "0";
            });
        }

        public string GM38540_GetKeySeal()
        {
            return gb38540Seal;
        }

        public string GM38540_ClearSeal()
        {
            gb38540Seal = "";
            return "0";
        }

        public string GM38540_ExportOldSealGIF()
        {
            return Quietly(() =>
            {
                using (Image image = Picture(seals[0]))
                using (MemoryStream gif = new MemoryStream())
                {
                    image.Save(gif, ImageFormat.Gif);
                    return Convert.ToBase64String(gif.ToArray());
                }
            });
        }

        // The device library calls: each needs gMDll to name a file; "0" for success, else the
        // reason.

        public string GM_GetFileVer(string gMDll)
        {
            return Device(gMDll, () => FileVersionInfo.GetVersionInfo(gMDll).FileVersion ?? "");
        }

        public string GM_Login(string gMDll, string pIN)
        {
            return Device(gMDll, () => Unlock(pIN));
        }

        public string GM_GetKeyInfo(string gMDll)
        {
            return Device(gMDll, GetKeyInfo);
        }

        public string GM_SlotEvent(string gMDll, uint wnd)
        {
            return Device(gMDll, () => IsUKIn().ToString());
        }

        public string GM_ExportSeal(string gMDll, string pIN)
        {
            return Device(gMDll, () =>
            {
                Unlock(pIN);
                return ExportSeal();
            });
        }

        public string GM_MakeSeal(string sXml)
        {
            return Reason(() => ImportSeal(XDocument.Parse(sXml).Descendants("image").First().Value) ? "0" : "The image element holds no image.");
        }

        public string GM_WritePubFile(string gMDll, string fileName, string data, string appName, bool bFailIfExists, bool bNeedDecodeBase64)
        {
            return Device(gMDll, () =>
            {
                string text = bNeedDecodeBase64 ? Encoding.UTF8.GetString(Convert.FromBase64String(data)) : data;
                return Write(publicData, appName + "/" + fileName, bFailIfExists, text) ? "0" : "The file is there already: " + fileName;
            });
        }

        public string GM_DeleteFile(string gMDll, string fileName, string pIN)
        {
            return Device(gMDll, () =>
            {
                Unlock(pIN);
                string[] names = publicData.Keys.Where(n => n == fileName || n.EndsWith("/" + fileName)).ToArray();
                foreach (string name in names)
                {
                    publicData.Remove(name);
                }
                return names.Length > 0 ? "0" : "No such file: " + fileName;
            });
        }

        public string GM_DeleteCertContainer(string gMDll, string containerName, string pIN)
        {
            return Device(gMDll, () =>
            {
                Unlock(pIN);
                int i = containers.IndexOf(containerName);
                if (i < 0)
                {
                    return "No such container: " + containerName;
                }
                certs.RemoveAt(i);
                containers.RemoveAt(i);
                return "0";
            });
        }

        // Helpers

        /// <summary>
        /// The result of work, or "" when it throws.
        /// </summary>
        private static string Quietly(Func<string> work)
        {
            try
            {
                return work();
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// The result of work, or the reason it failed.
        /// </summary>
        private static string Reason(Func<string> work)
        {
            try
            {
                return work();
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }

        /// <summary>
        /// The result of work with code 0 and no description, or "" with code 1 and the reason.
        /// </summary>
        private static string Reported(Func<string> work, ref int code, ref string desc)
        {
            try
            {
                string result = work();
                code = 0;
                desc = "";
                return result;
            }
            catch (Exception e)
            {
                code = 1;
                desc = e.Message;
                return "";
            }
        }

        private static string Device(string gMDll, Func<string> work)
        {
            return Reason(() => File.Exists(gMDll) ? work() : throw new FileNotFoundException("No device library at " + gMDll));
        }

        private string Unlock(string pIN)
        {
            return Login(pIN) == 0 ? "0" : throw new UnauthorizedAccessException("Wrong PIN.");
        }

        private void NeedLogin()
        {
            if (!loggedIn)
            {
                throw new UnauthorizedAccessException("Not logged in.");
            }
        }

        private static X509Certificate2 Parse(string base64Cert)
        {
            return new X509Certificate2(Convert.FromBase64String(base64Cert));
        }

        /// <summary>
        /// The key's certificate that is the same as the Base64 certificate cert.
        /// </summary>
        private X509Certificate2 Own(string cert)
        {
            string thumbprint = Parse(cert).Thumbprint;
            return certs.FirstOrDefault(c => c.Thumbprint == thumbprint) ?? throw new CryptographicException("The certificate is not on the key.");
        }

        private static string SubjectPart(X509Certificate2 cert, string kind)
        {
            foreach (string line in cert.SubjectName.Format(true).Split('\n'))
            {
                string[] pair = line.Trim().Split(new[] { '=' }, 2);
                if (pair.Length == 2 && pair[0] == kind)
                {
                    return pair[1];
                }
            }
            return "";
        }

        private string Sign(X509Certificate2 cert, string data, bool detached)
        {
            NeedLogin();
            SignedCms cms = new SignedCms(new ContentInfo(Encoding.UTF8.GetBytes(data)), detached);
            cms.ComputeSignature(new CmsSigner(cert) { IncludeOption = X509IncludeOption.EndCertOnly });
            return Convert.ToBase64String(cms.Encode());
        }

        private string Open(string data, X509Certificate2[] with)
        {
            NeedLogin();
            EnvelopedCms envelope = new EnvelopedCms();
            envelope.Decode(Convert.FromBase64String(data));
            envelope.Decrypt(new X509Certificate2Collection(with));
            return Encoding.UTF8.GetString(envelope.ContentInfo.Content);
        }

        private string Unseal(string data, X509Certificate2 with)
        {
            NeedLogin();
            return Encoding.UTF8.GetString(RsaDecrypt(with, Convert.FromBase64String(data)));
        }

        /// <summary>
        /// RSA decryption with PKCS#1 v1.5 padding that fails when the data was not encrypted for
        /// cert: where the padding is wrong, Mono's RSA.Decrypt returns random bytes instead.
        /// </summary>
        private static byte[] RsaDecrypt(X509Certificate2 cert, byte[] data)
        {
            RSAParameters key = cert.GetRSAPrivateKey().ExportParameters(true);
            BigInteger block = BigInteger.ModPow(Number(data), Number(key.D), Number(key.Modulus));
            // The block is 00 02, at least eight non-zero bytes, 00 and the message.
            byte[] padded = block.ToByteArray().Reverse().SkipWhile(b => b == 0).ToArray();
            int end = Array.IndexOf(padded, (byte)0);
            if (padded.Length != key.Modulus.Length - 1 || padded[0] != 2 || end < 9)
            {
                throw new CryptographicException("The data was not encrypted for this certificate.");
            }
            return padded.Skip(end + 1).ToArray();
        }

        /// <summary>
        /// The unsigned big-endian number in bytes.
        /// </summary>
        private static BigInteger Number(byte[] bigEndian)
        {
            return new BigInteger(bigEndian.Reverse().Concat(new byte[] { 0 }).ToArray());
        }

        private static byte[] Transform(ICryptoTransform transform, byte[] input)
        {
            using (transform)
            {
                return transform.TransformFinalBlock(input, 0, input.Length);
            }
        }

        private static Image Picture(string base64Image)
        {
            return Image.FromStream(new MemoryStream(Convert.FromBase64String(base64Image)));
        }

        private static bool Write(Dictionary<string, string> store, string name, bool failIfExists, string data)
        {
            if (failIfExists && store.ContainsKey(name))
            {
                return false;
            }
            store[name] = data;
            return true;
        }

        private static string Read(Dictionary<string, string> store, string name)
        {
            string data;
            return store.TryGetValue(name, out data) ? data : "";
        }
    }
}

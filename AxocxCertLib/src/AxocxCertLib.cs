#pragma warning disable 1591

namespace AxocxCertLib
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The GUID here and the string passed to the base constructor name the same control, so they
    /// must be changed together or the wrapper will describe one class and create another.
    /// </summary>
    [ClsidAttribute("{d0634f33-8c86-49cc-9d98-9aad64394e0f}")]
    [DesignTimeVisible(true)]
    public class AxocxCert : AxHost
    {
        
        /// <summary>
        /// Stays null until AttachInterfaces casts the control successfully; because that cast's
        /// failure is swallowed, a null here is what makes every forwarding method below throw
        /// InvalidActiveXStateException instead of a NullReferenceException.
        /// </summary>
        private ocxCertLib._DocxCert ocx;

        /// <summary>
        /// Built in CreateSink and handed to the control as the event sink; it is the object the
        /// control calls back into.
        /// </summary>
        private AxocxCertEventMulticaster eventMulticaster;

        /// <summary>
        /// Holds the connection-point link made in CreateSink; DetachSink uses it to disconnect,
        /// and it is still null if CreateSink failed before assigning it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// AxHost receives the GUID without braces and uses it to create the underlying control
        /// instance.
        /// </summary>
        public AxocxCert() : 
                base("d0634f33-8c86-49cc-9d98-9aad64394e0f")
        {
            // Registers AboutBox with AxHost, so an about-box request made through the host is
            // routed to the control's own AboutBox.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }
        
        public virtual void AboutBox()
        {
            if ((ocx == null))
            {
                // The exception records the member name and that a method call was attempted,
                // which lets a caller see which call was made before the control had attached.
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }
        
        /// <summary>
        /// The count comes straight from the control; the wrapper neither caches it nor checks it
        /// against the indexes that later calls pass in.
        /// </summary>
        public virtual int GetMyCertCount()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetMyCertCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = ocx.GetMyCertCount();
            return ret;
        }

        /// <summary>
        /// iCertNO is passed through as given, with no range check here; an index outside the
        /// control's range is handled only by the control.
        /// </summary>
        public virtual string GetZZJGDM(int iCertNO)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetZZJGDM", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.GetZZJGDM(iCertNO);
            return ret;
        }

        /// <summary>
        /// Same forwarding pattern as GetZZJGDM: the index goes to the control unchanged and its
        /// string result comes back unchanged.
        /// </summary>
        public virtual string GetCertStr(int iCertNO)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetCertStr", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.GetCertStr(iCertNO);
            return ret;
        }

        /// <summary>
        /// Both the index and the data string are handed over as they are; the wrapper adds no
        /// encoding or conversion of sData.
        /// </summary>
        public virtual string SignData(int iCertNO, string sData)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SignData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.SignData(iCertNO, sData);
            return ret;
        }
        
        /// <summary>
        /// Takes no index, so which certificate this reports is decided inside the control;
        /// GetCertID2 is the form that takes an explicit index.
        /// </summary>
        public virtual string GetCertID()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetCertID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.GetCertID();
            return ret;
        }
        
        /// <summary>
        /// iKind is passed straight through as an int, and the boolean result is returned exactly
        /// as the control gives it.
        /// </summary>
        public virtual bool IsValidCert(int iCertNO, int iKind)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("IsValidCert", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = ocx.IsValidCert(iCertNO, iKind);
            return ret;
        }

        public virtual string GetCertID2(int iCertNO)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetCertID2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.GetCertID2(iCertNO);
            return ret;
        }
        
        public virtual string GetMyCertInfo(string kind)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetMyCertInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.GetMyCertInfo(kind);
            return ret;
        }

        /// <summary>
        /// Only a certificate ID is passed, with no separate data argument, unlike
        /// SignDataByCertID.
        /// </summary>
        public virtual string SignData2(string certID)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SignData2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.SignData2(certID);
            return ret;
        }
        
        /// <summary>
        /// Two string arguments go in order, serial number first and data second; swapping them
        /// would still compile, since both are strings.
        /// </summary>
        public virtual string SignDataBySerialNumber(string sN, string sData)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SignDataBySerialNumber", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.SignDataBySerialNumber(sN, sData);
            return ret;
        }

        public virtual string SignDataByCertID(string sCertID, string sData)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SignDataByCertID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.SignDataByCertID(sCertID, sData);
            return ret;
        }
        
        public virtual string GetSignedDataCert(string signedData)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetSignedDataCert", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.GetSignedDataCert(signedData);
            return ret;
        }

        /// <summary>
        /// Signed data comes first and the original data second; the result is the control's
        /// boolean answer, with no exception raised for a false result.
        /// </summary>
        public virtual bool VerifyData(string sSignedData, string sOriData)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("VerifyData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = ocx.VerifyData(sSignedData, sOriData);
            return ret;
        }
        
        public virtual string DE_Encrypt(string data)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DE_Encrypt", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.DE_Encrypt(data);
            return ret;
        }

        public virtual string DE_GetHead(string data)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DE_GetHead", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.DE_GetHead(data);
            return ret;
        }

        /// <summary>
        /// De_DecryptHead and De_DecryptBody are separate calls; the wrapper keeps no state between
        /// them, so any pairing of their inputs is up to the caller.
        /// </summary>
        public virtual string De_DecryptHead(string data)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("De_DecryptHead", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.De_DecryptHead(data);
            return ret;
        }
        
        public virtual string De_DecryptBody(string data)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("De_DecryptBody", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.De_DecryptBody(data);
            return ret;
        }

        public virtual string CertEncryptData(string data, string cert)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CertEncryptData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.CertEncryptData(data, cert);
            return ret;
        }
        
        public virtual string CertDecryptData(string data)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CertDecryptData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.CertDecryptData(data);
            return ret;
        }
        
        /// <summary>
        /// errorCode and errorDesc are ref parameters, so whatever values the control writes into
        /// them replace the caller's variables after the call returns, alongside the string result.
        /// </summary>
        public virtual string CertDecryptData2(string data, string cert, ref int errorCode, ref string errorDesc)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CertDecryptData2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.CertDecryptData2(data, cert, ref errorCode, ref errorDesc);
            return ret;
        }
        
        /// <summary>
        /// Returns a string rather than a bool, as the control declares it; the wrapper does not
        /// interpret the text.
        /// </summary>
        public virtual string CRL_bCertInCrl(string certData)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CRL_bCertInCrl", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.CRL_bCertInCrl(certData);
            return ret;
        }

        /// <summary>
        /// kind is passed through as a string; the count comes back as an int without checking.
        /// </summary>
        public virtual int CS_GetCertCount(string kind)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CS_GetCertCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = ocx.CS_GetCertCount(kind);
            return ret;
        }
        
        /// <summary>
        /// Takes no index, so which certificate's data comes back depends on state kept inside the
        /// control, not on anything in this wrapper.
        /// </summary>
        public virtual string CS_GetCertData()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CS_GetCertData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.CS_GetCertData();
            return ret;
        }
        
        public virtual string CS_GetCertSubSN()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CS_GetCertSubSN", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.CS_GetCertSubSN();
            return ret;
        }

        public virtual string CS_GetCertSubCN()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CS_GetCertSubCN", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.CS_GetCertSubCN();
            return ret;
        }
        
        public virtual string CS_GetCertID()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CS_GetCertID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.CS_GetCertID();
            return ret;
        }

        /// <summary>
        /// The int result is returned as is, so any status meaning it carries must be read by the
        /// caller.
        /// </summary>
        public virtual int CS_SetCurrCert(int iCertNO)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CS_SetCurrCert", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = ocx.CS_SetCurrCert(iCertNO);
            return ret;
        }

        /// <summary>
        /// Like the other CS_ readers, takes only the data and no certificate index.
        /// </summary>
        public virtual string CS_SignData(string data)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CS_SignData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.CS_SignData(data);
            return ret;
        }

        public virtual string CertEncryptData_KeyPair(string data, string cert)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CertEncryptData_KeyPair", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.CertEncryptData_KeyPair(data, cert);
            return ret;
        }
        
        public virtual string CertDecryptData_KeyPair(string data, string cert)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CertDecryptData_KeyPair", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.CertDecryptData_KeyPair(data, cert);
            return ret;
        }
        
        /// <summary>
        /// Same ref pattern as CertDecryptData2: the control's error code and description overwrite
        /// the caller's variables.
        /// </summary>
        public virtual string CertDecryptData2_KeyPair(string data, string cert, ref int errorCode, ref string errorDesc)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CertDecryptData2_KeyPair", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.CertDecryptData2_KeyPair(data, cert, ref errorCode, ref errorDesc);
            return ret;
        }
        
        public virtual string DE_DecryptByKey(string data)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DE_DecryptByKey", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.DE_DecryptByKey(data);
            return ret;
        }
        
        /// <summary>
        /// The name is kept as the control's interface spells it, since the call must match that
        /// member exactly.
        /// </summary>
        public virtual string ParaseBase64CertData(string base64CertData)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ParaseBase64CertData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.ParaseBase64CertData(base64CertData);
            return ret;
        }

        public virtual bool ImportSeal(string sealInfo)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ImportSeal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = ocx.ImportSeal(sealInfo);
            return ret;
        }
        
        public virtual string ExportSeal()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ExportSeal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.ExportSeal();
            return ret;
        }

        /// <summary>
        /// bFailIfExists is passed through unchanged; the wrapper adds no existence check of its
        /// own, and the control's boolean result is returned as is.
        /// </summary>
        public virtual bool WritePrivateData(string dataName, bool bFailIfExists, string sData)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("WritePrivateData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = ocx.WritePrivateData(dataName, bFailIfExists, sData);
            return ret;
        }
        
        /// <summary>
        /// Reads by name only; an unknown name gives whatever the control returns, with no
        /// exception added here.
        /// </summary>
        public virtual string ReadPrivateData(string dataName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ReadPrivateData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.ReadPrivateData(dataName);
            return ret;
        }

        public virtual bool WritePublicData(string dataName, bool bFailIfExists, string sData)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("WritePublicData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = ocx.WritePublicData(dataName, bFailIfExists, sData);
            return ret;
        }

        public virtual string ReadPublicData(string dataName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ReadPublicData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.ReadPublicData(dataName);
            return ret;
        }

        /// <summary>
        /// The PIN string goes to the control unchanged, and its int result is returned without
        /// being turned into an exception.
        /// </summary>
        public virtual int Login(string sPin)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Login", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = ocx.Login(sPin);
            return ret;
        }
        
        /// <summary>
        /// Has no return value, so nothing about success reaches the caller through this method.
        /// </summary>
        public virtual void Logout()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Logout", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Logout();
        }

        public virtual string MakeSeal(string sData)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MakeSeal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = ocx.MakeSeal(sData);
            return ret;
        }
        
        /// <summary>
        /// RemoveAllSeal, RemoveAllData and RemoveAllObject are separate calls, and each returns
        /// only the control's own boolean.
        /// </summary>
        public virtual bool RemoveAllSeal()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RemoveAllSeal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = ocx.RemoveAllSeal();
            return ret;
        }
        
        public virtual bool RemoveAllData()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RemoveAllData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = ocx.RemoveAllData();
            return ret;
        }

        public virtual bool RemoveAllObject()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RemoveAllObject", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = ocx.RemoveAllObject();
            return ret;
        }

        public virtual bool CheckSeal(string sealData)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CheckSeal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = ocx.CheckSeal(sealData);
            return ret;
        }
        
        /// <summary>
        /// Returns nothing; fnImg is handed to the control as given, so any check that an image was
        /// produced must be done by the caller.
        /// </summary>
        public virtual void GetSealImg(string sealData, string fnImg)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetSealImg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.GetSealImg(sealData, fnImg);
        }

        /// <summary>
        /// Any exception is swallowed, so a failure to connect events leaves the control usable for
        /// method calls but with no events delivered.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxocxCertEventMulticaster(this);
                // Passes ocx as the event source, so this needs AttachInterfaces to have set it
                // first; with ocx still null the cookie constructor throws and the catch above
                // swallows it.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(ocxCertLib._DocxCertEvents));
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// Undoes CreateSink by disconnecting the cookie; errors are swallowed so that teardown of
        /// the host carries on.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // If CreateSink never assigned the cookie, this throws a NullReferenceException,
                // which the empty catch absorbs.
                cookie.Disconnect();
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this override to bind the typed interface that all the forwarding methods
        /// use.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // GetOcx returns the running control; if it does not implement _DocxCert the cast
                // throws, the exception is swallowed, and ocx stays null.
                ocx = ((ocxCertLib._DocxCert)(GetOcx()));
            }
            catch (System.Exception )
            {
            }
        }
    }
    
    /// <summary>
    /// ClassInterfaceType.None means COM sees only the interfaces this class implements, here
    /// _DocxCertEvents, and no class interface is generated for it.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxocxCertEventMulticaster : ocxCertLib._DocxCertEvents
    {
        
        /// <summary>
        /// Holds the AxocxCert that created this sink in CreateSink.
        /// </summary>
        private AxocxCert parent;

        /// <summary>
        /// Called only from AxocxCert.CreateSink, which passes the wrapper itself.
        /// </summary>
        public AxocxCertEventMulticaster(AxocxCert parent)
        {
            this.parent = parent;
        }
    }
}

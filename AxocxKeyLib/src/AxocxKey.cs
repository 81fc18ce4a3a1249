/*
 * Hosts an ActiveX control inside Windows Forms and forwards each public call to the control's
 * IocxKey interface. AxHost receives the class id from the constructor, and when the control is
 * available, AttachInterfaces stores it as IocxKey in the shared ocx field. Every wrapper method
 * reads that field first. While it is null, the method throws InvalidActiveXStateException naming
 * itself. Otherwise it passes its arguments through unchanged and returns the control's result
 * without checking or converting it. So no wrapper method can succeed until the control has been
 * created and attached.
 */
namespace AxocxKeyLib {

    /// <summary>
    /// The Clsid attribute and the base constructor argument carry the same class id, once with
    /// braces and once without; keep the two equal when changing either.
    /// </summary>
    [System.ComponentModel.DesignTimeVisible(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{694ae80e-fd73-407a-b71a-f4825362a7cf}")]
    public class AxocxKey : System.Windows.Forms.AxHost {
        /// <summary>
        /// Null from construction until AttachInterfaces succeeds, and it stays null if that attach
        /// fails, because the failure is swallowed there. Every wrapper method checks this field
        /// before using it.
        /// </summary>
        private ocxKeyLib.IocxKey ocx;
        
        /// <summary>
        /// AxHost stores this class id and creates the control later, so ocx is still null when the
        /// constructor returns and a call made right away throws.
        /// </summary>
        public AxocxKey() : 
                base("694ae80e-fd73-407a-b71a-f4825362a7cf") {
        }
        
        /// <summary>
        /// Forwards sealInfo unchanged and returns the control's bool as is; a false result is not
        /// turned into an exception here.
        /// </summary>
        public virtual bool ImportSeal(string sealInfo) {
            // The exception carries the method name and MethodInvoke, so a caller can tell which
            // call was made before the control was attached; every wrapper below repeats this
            // check with its own name.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImportSeal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal =  this.ocx.ImportSeal(sealInfo);
            return retVal;
        }
        
        public virtual string ExportSeal() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExportSeal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal =  this.ocx.ExportSeal();
            return retVal;
        }
        
        /// <summary>
        /// The dataName, the bFailIfExists flag and sData go to the control in the same order. What
        /// happens when dataName already exists is left entirely to the control.
        /// </summary>
        public virtual bool WritePrivateData(string dataName, bool bFailIfExists, string sData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WritePrivateData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal =  this.ocx.WritePrivateData(dataName, bFailIfExists, sData);
            return retVal;
        }
        
        /// <summary>
        /// The string comes straight from the control, and nothing here checks it for null or
        /// empty.
        /// </summary>
        public virtual string ReadPrivateData(string dataName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReadPrivateData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal =  this.ocx.ReadPrivateData(dataName);
            return retVal;
        }
        
        /// <summary>
        /// Same forwarding shape as WritePrivateData; the public and private pairs differ only in
        /// which control method they call.
        /// </summary>
        public virtual bool WritePublicData(string dataName, bool bFailIfExists, string sData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WritePublicData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal =  this.ocx.WritePublicData(dataName, bFailIfExists, sData);
            return retVal;
        }
        
        /// <summary>
        /// Counterpart of WritePublicData, returning the control's string for dataName unchanged.
        /// </summary>
        public virtual string ReadPublicData(string dataName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReadPublicData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal =  this.ocx.ReadPublicData(dataName);
            return retVal;
        }
        
        /// <summary>
        /// The uint result is the control's own code and is not interpreted here; callers must
        /// check it themselves.
        /// </summary>
        public virtual uint Login(string sPin) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Login", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal =  this.ocx.Login(sPin);
            return retVal;
        }
        
        /// <summary>
        /// Returns nothing, so a failure inside the control can reach the caller only as an
        /// exception from the COM call.
        /// </summary>
        public virtual void Logout() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Logout", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Logout();
        }
        
        /// <summary>
        /// sData is forwarded as is, and the control's string is returned unchanged.
        /// </summary>
        public virtual string MakeSeal(string sData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MakeSeal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal =  this.ocx.MakeSeal(sData);
            return retVal;
        }
        
        /// <summary>
        /// Takes no argument and returns the control's bool unchanged, like the two Remove methods
        /// after it.
        /// </summary>
        public virtual bool RemoveAllSeal() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveAllSeal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal =  this.ocx.RemoveAllSeal();
            return retVal;
        }
        
        public virtual bool RemoveAllData() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveAllData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal =  this.ocx.RemoveAllData();
            return retVal;
        }
        
        /// <summary>
        /// Third of the parameterless Remove calls; each calls a different control method and none
        /// checks the result.
        /// </summary>
        public virtual bool RemoveAllObject() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveAllObject", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal =  this.ocx.RemoveAllObject();
            return retVal;
        }
        
        /// <summary>
        /// Returns the control's verdict on sealData directly, with no validation of the input
        /// first.
        /// </summary>
        public virtual bool CheckSeal(string sealData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CheckSeal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal =  this.ocx.CheckSeal(sealData);
            return retVal;
        }
        
        /// <summary>
        /// fnImg is passed through as given; this wrapper neither checks the path nor reads any
        /// file afterwards.
        /// </summary>
        public virtual void GetSealImg(string sealData, string fnImg) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSealImg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetSealImg(sealData, fnImg);
        }
        
        /// <summary>
        /// Returns the control's uint unchanged; no value is mapped to a bool here.
        /// </summary>
        public virtual uint IsUKIn() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsUKIn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal =  this.ocx.IsUKIn();
            return retVal;
        }
        
        /// <summary>
        /// The count is the control's uint, returned unchanged.
        /// </summary>
        public virtual uint GetSealCount() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSealCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal =  this.ocx.GetSealCount();
            return retVal;
        }
        
        public virtual string ReadSealData() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReadSealData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal =  this.ocx.ReadSealData();
            return retVal;
        }
        
        /// <summary>
        /// GetID and GetID_NoMsg call two separate control methods; this wrapper treats both
        /// identically.
        /// </summary>
        public virtual string GetID() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal =  this.ocx.GetID();
            return retVal;
        }
        
        /// <summary>
        /// Same null check and forwarding as GetID, but it calls the control's GetID_NoMsg method
        /// instead.
        /// </summary>
        public virtual string GetID_NoMsg() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetID_NoMsg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal =  this.ocx.GetID_NoMsg();
            return retVal;
        }
        
        public virtual string GetKeyInfo() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetKeyInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal =  this.ocx.GetKeyInfo();
            return retVal;
        }
        
        /// <summary>
        /// The four GM38540_ methods return the control's string unchanged; three take no argument
        /// and GM38540_MakeSeal takes one string.
        /// </summary>
        public virtual string GM38540_GetKeySeal() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GM38540_GetKeySeal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal =  this.ocx.GM38540_GetKeySeal();
            return retVal;
        }
        
        public virtual string GM38540_ClearSeal() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GM38540_ClearSeal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal =  this.ocx.GM38540_ClearSeal();
            return retVal;
        }
        
        public virtual string GM38540_ExportOldSealGIF() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GM38540_ExportOldSealGIF", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal =  this.ocx.GM38540_ExportOldSealGIF();
            return retVal;
        }
        
        public virtual string GM38540_MakeSeal(string sGB38540Seal) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GM38540_MakeSeal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal =  this.ocx.GM38540_MakeSeal(sGB38540Seal);
            return retVal;
        }
        
        /// <summary>
        /// Each GM_ method except GM_MakeSeal takes gMDll as its first argument and forwards it
        /// unchanged.
        /// </summary>
        public virtual string GM_GetKeyInfo(string gMDll) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GM_GetKeyInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal =  this.ocx.GM_GetKeyInfo(gMDll);
            return retVal;
        }
        
        /// <summary>
        /// fileName and pIN follow gMDll in the order the control's method expects; the string
        /// result is not parsed here.
        /// </summary>
        public virtual string GM_DeleteFile(string gMDll, string fileName, string pIN) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GM_DeleteFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal =  this.ocx.GM_DeleteFile(gMDll, fileName, pIN);
            return retVal;
        }
        
        /// <summary>
        /// wnd is declared as uint in this signature and is forwarded unchanged with gMDll.
        /// </summary>
        public virtual string GM_SlotEvent(string gMDll, uint wnd) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GM_SlotEvent", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal =  this.ocx.GM_SlotEvent(gMDll, wnd);
            return retVal;
        }
        
        /// <summary>
        /// Same argument order as GM_DeleteFile, with containerName in place of fileName.
        /// </summary>
        public virtual string GM_DeleteCertContainer(string gMDll, string containerName, string pIN) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GM_DeleteCertContainer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal =  this.ocx.GM_DeleteCertContainer(gMDll, containerName, pIN);
            return retVal;
        }
        
        /// <summary>
        /// Unlike the other GM_ calls, this one takes only sXml and no gMDll.
        /// </summary>
        public virtual string GM_MakeSeal(string sXml) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GM_MakeSeal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal =  this.ocx.GM_MakeSeal(sXml);
            return retVal;
        }
        
        /// <summary>
        /// gMDll and pIN are forwarded in that order; the exported string is returned unchanged.
        /// </summary>
        public virtual string GM_ExportSeal(string gMDll, string pIN) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GM_ExportSeal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal =  this.ocx.GM_ExportSeal(gMDll, pIN);
            return retVal;
        }
        
        /// <summary>
        /// Returns a string, unlike Login, which returns a uint; the two call different control
        /// methods.
        /// </summary>
        public virtual string GM_Login(string gMDll, string pIN) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GM_Login", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal =  this.ocx.GM_Login(gMDll, pIN);
            return retVal;
        }
        
        public virtual string GM_GetFileVer(string gMDll) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GM_GetFileVer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal =  this.ocx.GM_GetFileVer(gMDll);
            return retVal;
        }
        
        /// <summary>
        /// All six arguments reach the control in the declared order; both bool flags are passed as
        /// is, with no decoding or existence check done here.
        /// </summary>
        public virtual string GM_WritePubFile(string gMDll, string fileName, string data, string appName, bool bFailIfExists, bool bNeedDecodeBase64) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GM_WritePubFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal =  this.ocx.GM_WritePubFile(gMDll, fileName, data, appName, bFailIfExists, bNeedDecodeBase64);
            return retVal;
        }
        
        /// <summary>
        /// AxHost calls this override once the control object exists, to bind the typed interface
        /// the wrappers use.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                // The cast throws if the object does not implement IocxKey. The empty catch
                // swallows that and any other exception, leaving ocx null, so each later wrapper
                // call throws InvalidActiveXStateException instead of reporting the original
                // error.
                this.ocx = ((ocxKeyLib.IocxKey)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
    }
}

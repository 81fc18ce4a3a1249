/*
 * Declares the managed bindings that let .NET code call a COM certificate control. _DocxCert lists
 * the control's methods for late-bound IDispatch calls, with strings carried as BSTRs. ocxCert
 * joins those methods with the event interface and names ocxCertClass as the class that `new
 * ocxCert()` creates. On the event side there is an empty dispinterface, a sink that keeps the
 * cookie it is registered under, and a provider. The provider takes the control's
 * IConnectionPointContainer, finds the events connection point in Init, and on Dispose or
 * finalization unadvises each sink and releases that point. The provider's constructor must run
 * before Init, and its teardown does nothing unless Init has run.
 */
namespace ocxCertLib
{

/// <summary>
/// Bound late through IDispatch (InterfaceIsIDispatch, FDispatchable), so each call is matched
/// to the component by its DispId, not by member order. Members can be reordered freely, but
/// changing a DispId sends calls to a different method.
/// </summary>
[System.Runtime.InteropServices.ComImport()]
[System.Runtime.InteropServices.Guid("C07AF4B6-0B25-4372-A58D-526EDAF9A05A")]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
public interface _DocxCert
{
    // Methods:
    [System.Runtime.InteropServices.DispId((-552))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    void AboutBox() ;
    /// <summary>
    /// GetMyCertCount takes no argument and returns a plain int. The iCertNO values taken by the
    /// methods below go to the component exactly as given, so which numbers are valid, and whether
    /// they count from 0 or 1, is decided there and never checked on this side.
    /// </summary>
    [System.Runtime.InteropServices.DispId((1))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    int GetMyCertCount() ;
    /// <summary>
    /// GetZZJGDM takes one iCertNO and gets its answer back as a BSTR, which the marshaler turns
    /// into a managed string. As with the other BStr returns here, a null BSTR from the component
    /// arrives as null, so callers should check for it before using the text.
    /// </summary>
    [System.Runtime.InteropServices.DispId((2))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string GetZZJGDM(int iCertNO) ;
    /// <summary>
    /// GetCertStr has the same shape as GetZZJGDM: one iCertNO in, one string out. Only the DispId,
    /// 3 against 2, tells the two apart at the component, so copying one declaration to make
    /// another without changing the number would silently call the wrong method.
    /// </summary>
    [System.Runtime.InteropServices.DispId((3))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string GetCertStr(int iCertNO) ;
    /// <summary>
    /// Arguments go over in declared order, iCertNO then sData. Within one DispId, IDispatch
    /// matches arguments by position, so reordering these parameters would hand each value to the
    /// wrong slot even though the right method still runs.
    /// </summary>
    [System.Runtime.InteropServices.DispId((4))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string SignData(
        int iCertNO,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string sData);
    /// <summary>
    /// GetCertID takes no argument, while GetCertID2 at DispId 7 takes an iCertNO. They are
    /// separate methods to the component, not overloads, because a dispinterface member is chosen
    /// by its DispId alone.
    /// </summary>
    [System.Runtime.InteropServices.DispId((5))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string GetCertID() ;
    /// <summary>
    /// IsValidCert takes two ints, iCertNO and iKind, and returns bool. Across IDispatch the result
    /// comes back as an Automation boolean that the marshaler converts to true or false. Nothing on
    /// this side limits the values iKind may take.
    /// </summary>
    [System.Runtime.InteropServices.DispId((6))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    bool IsValidCert(
        int iCertNO,
        int iKind) ;
    /// <summary>
    /// GetCertID2 has the same shape as GetZZJGDM and GetCertStr: one iCertNO in, one string out.
    /// </summary>
    [System.Runtime.InteropServices.DispId((7))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string GetCertID2(int iCertNO) ;
    /// <summary>
    /// GetMyCertInfo and CS_GetCertCount at DispId 22 both take a string named kind. It is passed
    /// through without any validation here, and a null string goes across as a null BSTR.
    /// </summary>
    [System.Runtime.InteropServices.DispId((8))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string GetMyCertInfo(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string kind) ;
    /// <summary>
    /// SignData2 takes a CertID and no data argument. SignDataByCertID at DispId 11, by contrast,
    /// takes both sCertID and sData.
    /// </summary>
    [System.Runtime.InteropServices.DispId((9))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string SignData2(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string CertID) ;
    /// <summary>
    /// SignDataBySerialNumber and SignDataByCertID both take two strings and return one. A call
    /// written for one but aimed at the other still compiles, and only the DispId, 10 or 11,
    /// decides which runs.
    /// </summary>
    [System.Runtime.InteropServices.DispId((10))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string SignDataBySerialNumber(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string SN,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string sData) ;
    [System.Runtime.InteropServices.DispId((11))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string SignDataByCertID(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string sCertID,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string sData) ;
    /// <summary>
    /// GetSignedDataCert takes a single string, SignedData, and returns a string. VerifyData below
    /// takes a signed string together with sOriData.
    /// </summary>
    [System.Runtime.InteropServices.DispId((12))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string GetSignedDataCert(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string SignedData) ;
    /// <summary>
    /// VerifyData returns bool and takes sSignedData first, sOriData second. Both are strings, so
    /// swapping them at a call site compiles without complaint and sends each value into the
    /// other's position.
    /// </summary>
    [System.Runtime.InteropServices.DispId((13))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    bool VerifyData(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string sSignedData,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string sOriData) ;
    /// <summary>
    /// DE_Encrypt, DE_GetHead, De_DecryptHead, De_DecryptBody and DE_DecryptByKey each take one
    /// string named data and return one string. Their mixed DE_ and De_ casing has no effect on the
    /// call, because the DispId alone selects the method.
    /// </summary>
    [System.Runtime.InteropServices.DispId((14))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string DE_Encrypt(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string data) ;
    /// <summary>
    /// DE_GetHead at 15 and De_DecryptHead at 16 are next to each other and identical in shape, so
    /// nothing on the managed side stops one being called in place of the other.
    /// </summary>
    [System.Runtime.InteropServices.DispId((15))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string DE_GetHead(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string data) ;
    [System.Runtime.InteropServices.DispId((16))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string De_DecryptHead(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string data) ;
    [System.Runtime.InteropServices.DispId((17))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string De_DecryptBody(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string data) ;
    /// <summary>
    /// CertEncryptData takes data first and cert second. CertEncryptData_KeyPair at DispId 29 has
    /// the same two-string shape.
    /// </summary>
    [System.Runtime.InteropServices.DispId((18))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string CertEncryptData(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string data,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string cert) ;
    /// <summary>
    /// CertDecryptData takes only data. CertDecryptData2 and both _KeyPair decrypt methods also
    /// take cert.
    /// </summary>
    [System.Runtime.InteropServices.DispId((19))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string CertDecryptData(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string data) ;
    /// <summary>
    /// CertDecryptData2 adds two ref parameters after data and cert. Because they are ref, the
    /// values the caller holds go to the component, and whatever it writes comes back into the
    /// caller's variables. C# requires both to be assigned before the call.
    /// </summary>
    [System.Runtime.InteropServices.DispId((20))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string CertDecryptData2(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string data,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string cert,
        ref int ErrorCode,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        ref string ErrorDesc) ;
    /// <summary>
    /// CRL_bCertInCrl returns a string, not a bool. A caller gets text back and must examine its
    /// content, so the result cannot be used directly as a condition.
    /// </summary>
    [System.Runtime.InteropServices.DispId((21))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string CRL_bCertInCrl(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string CertData) ;
    /// <summary>
    /// CS_GetCertCount returns an int for the given kind. Of the CS_ members that follow, only
    /// CS_SetCurrCert and CS_SignData take an argument.
    /// </summary>
    [System.Runtime.InteropServices.DispId((22))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    int CS_GetCertCount(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string kind) ;
    /// <summary>
    /// CS_GetCertData, CS_GetCertSubSN, CS_GetCertSubCN and CS_GetCertID take no argument, so no
    /// certificate is named in these calls. CS_SetCurrCert at DispId 27 is the CS_ member that
    /// takes an iCertNO.
    /// </summary>
    [System.Runtime.InteropServices.DispId((23))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string CS_GetCertData() ;
    [System.Runtime.InteropServices.DispId((24))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string CS_GetCertSubSN() ;
    [System.Runtime.InteropServices.DispId((25))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string CS_GetCertSubCN() ;
    [System.Runtime.InteropServices.DispId((26))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string CS_GetCertID() ;
    /// <summary>
    /// CS_SetCurrCert takes an iCertNO and returns an int. The result is handed back unchanged,
    /// with no mapping to bool and no exception raised here for any value.
    /// </summary>
    [System.Runtime.InteropServices.DispId((27))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    int CS_SetCurrCert(int iCertNO) ;
    /// <summary>
    /// CS_SignData takes only data, with no iCertNO, unlike SignData at DispId 4.
    /// </summary>
    [System.Runtime.InteropServices.DispId((28))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string CS_SignData(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string data) ;
    /// <summary>
    /// CertEncryptData_KeyPair has the same (data, cert) shape as CertEncryptData. It is a separate
    /// DispId, 29, not an option on the DispId 18 method.
    /// </summary>
    [System.Runtime.InteropServices.DispId((29))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string CertEncryptData_KeyPair(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string data,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string cert) ;
    /// <summary>
    /// CertDecryptData_KeyPair takes cert as well as data, unlike CertDecryptData, which takes data
    /// alone.
    /// </summary>
    [System.Runtime.InteropServices.DispId((30))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string CertDecryptData_KeyPair(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string data,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string cert) ;
    /// <summary>
    /// CertDecryptData2_KeyPair has the same parameter list as CertDecryptData2, including
    /// ErrorCode and ErrorDesc. Both must be assigned before the call, and the call may change
    /// them.
    /// </summary>
    [System.Runtime.InteropServices.DispId((31))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string CertDecryptData2_KeyPair(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string data,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string cert,
        ref int ErrorCode,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        ref string ErrorDesc) ;
    /// <summary>
    /// DE_DecryptByKey sits at DispId 32, apart from the other DE_ and De_ members at 14 to 17, but
    /// it has the same one-string-in, one-string-out shape.
    /// </summary>
    [System.Runtime.InteropServices.DispId((32))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string DE_DecryptByKey(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string data) ;
    /// <summary>
    /// ParaseBase64CertData takes Base64CertData as an ordinary BSTR string. No Base64 decoding
    /// happens on the managed side; the text goes to the component as given.
    /// </summary>
    [System.Runtime.InteropServices.DispId((33))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string ParaseBase64CertData(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string Base64CertData) ;
    /// <summary>
    /// ImportSeal takes one string and returns bool. ExportSeal below takes nothing and returns a
    /// string.
    /// </summary>
    [System.Runtime.InteropServices.DispId((34))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    bool ImportSeal(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string SealInfo) ;
    [System.Runtime.InteropServices.DispId((35))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string ExportSeal() ;
    /// <summary>
    /// WritePrivateData passes DataName, bFailIfExists and sData in that order, and the bool
    /// travels as an Automation boolean. WritePublicData at DispId 38 has the identical parameter
    /// list, so only the DispId separates the private and public forms.
    /// </summary>
    [System.Runtime.InteropServices.DispId((36))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    bool WritePrivateData(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string DataName,
        bool bFailIfExists,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string sData) ;
    /// <summary>
    /// ReadPrivateData and ReadPublicData at DispId 39 each take only a DataName and return a
    /// string.
    /// </summary>
    [System.Runtime.InteropServices.DispId((37))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string ReadPrivateData(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string DataName) ;
    [System.Runtime.InteropServices.DispId((38))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    bool WritePublicData(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string DataName,
        bool bFailIfExists,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string sData) ;
    [System.Runtime.InteropServices.DispId((39))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string ReadPublicData(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string DataName) ;
    /// <summary>
    /// Login takes sPin as a BSTR and returns an int, which arrives here unchanged. No exception is
    /// raised on this side for any value it returns.
    /// </summary>
    [System.Runtime.InteropServices.DispId((40))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    int Login(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string sPin) ;
    /// <summary>
    /// Logout takes no argument and returns nothing, so the caller gets no result from it.
    /// </summary>
    [System.Runtime.InteropServices.DispId((41))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    void Logout() ;
    /// <summary>
    /// MakeSeal takes one string, sData, and returns a string.
    /// </summary>
    [System.Runtime.InteropServices.DispId((42))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string MakeSeal(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string sData) ;
    /// <summary>
    /// RemoveAllSeal, RemoveAllData and RemoveAllObject take no argument and return bool, so that
    /// value is the only result each call gives the caller.
    /// </summary>
    [System.Runtime.InteropServices.DispId((43))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    bool RemoveAllSeal() ;
    [System.Runtime.InteropServices.DispId((44))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    bool RemoveAllData() ;
    [System.Runtime.InteropServices.DispId((45))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    bool RemoveAllObject() ;
    /// <summary>
    /// CheckSeal takes SealData and returns bool. GetSealImg below takes the same SealData plus
    /// fnImg.
    /// </summary>
    [System.Runtime.InteropServices.DispId((46))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    bool CheckSeal(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string SealData) ;
    /// <summary>
    /// GetSealImg is declared void, so no result comes back through this call, not even a success
    /// flag.
    /// </summary>
    [System.Runtime.InteropServices.DispId((47))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    void GetSealImg(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string SealData,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string fnImg) ;
}

/// <summary>
/// The control's event dispinterface. Its GUID is the one _DocxCertEvents_EventProvider.Init asks
/// FindConnectionPoint for. The control raises no events, so it has no members.
/// </summary>
[System.Runtime.InteropServices.ComImport()]
[System.Runtime.InteropServices.Guid("07BC18CE-2F36-447E-9B33-7FE985D4E7DA")]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
public interface _DocxCertEvents
{
}

/// <summary>
/// Ties the event dispinterface to the provider that connects it to the control's connection point.
/// </summary>
[System.Runtime.InteropServices.ComEventInterface(typeof(_DocxCertEvents), typeof(_DocxCertEvents_EventProvider))]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
[System.Runtime.InteropServices.ComVisible(false)]
public interface _DocxCertEvents_Event
{
}

/// <summary>
/// The coclass interface: _DocxCert's methods and the events, created as ocxCertClass.
/// </summary>
[System.Runtime.InteropServices.ComImport()]
[System.Runtime.InteropServices.Guid("C07AF4B6-0B25-4372-A58D-526EDAF9A05A")]
[System.Runtime.InteropServices.CoClass(typeof(ocxCertClass))]
public interface ocxCert : _DocxCert, _DocxCertEvents_Event
{
}

/// <summary>
/// The sink is hidden in the type library and exposes no class interface, so COM sees it only
/// through the _DocxCertEvents it implements.
/// </summary>
[System.Runtime.InteropServices.TypeLibType((System.Runtime.InteropServices.TypeLibTypeFlags.FHidden))]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
public sealed class _DocxCertEvents_SinkHelper : _DocxCertEvents
{
    /// <summary>
    /// m_dwCookie is the value Cleanup passes to IConnectionPoint.Unadvise for this sink. It is a
    /// public field, so code outside the class can write it.
    /// </summary>
    public int m_dwCookie;
    /// <summary>
    /// The constructor is internal, so only code in this assembly can create sinks.
    /// </summary>
    internal _DocxCertEvents_SinkHelper()
    {
        // The cookie starts at 0, and a sink whose cookie is never set keeps that value when
        // Cleanup unadvises it.
        this.m_dwCookie = 0;
    }
}

internal sealed partial class _DocxCertEvents_EventProvider : _DocxCertEvents_Event, System.IDisposable
{
    /// <summary>
    /// m_ConnectionPointContainer is set by the constructor and used only by Init.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// m_aEventSinkHelpers is an untyped ArrayList. Cleanup's foreach casts each element to
    /// _DocxCertEvents_SinkHelper, so an element of any other type would throw InvalidCastException
    /// during teardown.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// m_ConnectionPoint being null is what Cleanup reads as "nothing to tear down". It stays null
    /// from construction until Init succeeds, and Cleanup sets it back to null.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// Init looks up the events connection point on the container, keeps it, and starts an empty
    /// sink list. It depends on the constructor having stored the container first.
    /// </summary>
    private void Init()
    {
        // FindConnectionPoint returns its result through an out parameter, so this local receives
        // it before it is copied to the field.
        System.Runtime.InteropServices.ComTypes.IConnectionPoint pCPOutVal = null;
        // The Guid(byte[]) constructor accepts exactly 16 bytes and throws ArgumentException for
        // any other length. The value is held in a local because FindConnectionPoint takes it by
        // ref.
        System.Guid eventsGuid = new System.Guid(new byte[] { 206, 24, 188, 7, 54, 47, 126, 68, 155, 51, 127, 233, 133, 212, 231, 218 });
        // In System.Runtime.InteropServices.ComTypes this method returns void, so a failing COM
        // result surfaces as an exception. In that case the two assignments below never run and
        // the provider stays in its uninitialized state.
        this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out pCPOutVal);
        // Once this field is set, Cleanup stops returning early and will unadvise and release on
        // teardown.
        this.m_ConnectionPoint = pCPOutVal;
        // The list is created empty, so a provider with no sinks unadvises nothing and only
        // releases the connection point.
        this.m_aEventSinkHelpers = new System.Collections.ArrayList();
    }

    /// <summary>
    /// The constructor only stores the container. The cast queries the object for
    /// IConnectionPointContainer and throws InvalidCastException if it lacks one. Init is not
    /// called here, so m_ConnectionPoint stays null until Init runs.
    /// </summary>
    public _DocxCertEvents_EventProvider(object container)
    {
        this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
    }

    /// <summary>
    /// Dispose is the explicit teardown path. It ends the same way as the finalizer, through
    /// Cleanup.
    /// </summary>
    public void Dispose()
    {
        // Cleanup runs before SuppressFinalize, so if it throws, the finalizer is still registered
        // and will try the teardown again.
        this.Cleanup();
        // After a successful Cleanup the finalizer has nothing left to do, so it is suppressed.
        System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The finalizer runs the same teardown for a provider that was never disposed. C# lets no code
    /// call a finalizer, so Dispose and this one share Cleanup.
    /// </summary>
    ~_DocxCertEvents_EventProvider()
    {
        // The finalizer runs on the finalizer thread, which is one reason Cleanup takes a lock.
        this.Cleanup();
    }

    /// <summary>
    /// The teardown: unadvises every sink by its cookie and releases the connection point, under a
    /// lock on the provider. Nothing to do when Init never ran.
    /// </summary>
    private void Cleanup()
    {
        // The lock serializes Dispose, the finalizer and any repeated Dispose calls, so two
        // teardowns never walk the sink list at the same time.
        lock (this)
        {
            // This check makes Cleanup safe to call more than once. The first full pass nulls
            // m_ConnectionPoint, and every later pass returns here.
            if (this.m_ConnectionPoint == null)
            {
                // This return covers both a provider whose Init never ran and one that has already
                // been cleaned up.
                return;
            }
            // The sink list is not cleared after the loop. A second Cleanup never walks it again
            // only because of the null check above.
            foreach (_DocxCertEvents_SinkHelper sink in this.m_aEventSinkHelpers)
            {
                // Each sink is unadvised by its own cookie, so a sink holding a cookie the
                // connection point does not know will make Unadvise fail and stop the loop there.
                this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
            }
            // ReleaseComObject drops this runtime callable wrapper's reference to the connection
            // point right away instead of waiting for garbage collection.
            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
            // Nulling the field after the release marks the provider as torn down, so the early
            // return above applies from now on.
            this.m_ConnectionPoint = null;
        }
    }
}
}

/*
 * Gives managed code a typed view of the key control's dispatch members, and holds no state or
 * logic of its own. When the object behind the interface is a COM control, each call becomes
 * IDispatch::Invoke with the member's DispId, and its arguments are packed as VARIANTs: strings as
 * BSTRs, bool as VARIANT_BOOL and uint as an unsigned 32-bit integer. The DispIds run from 1 to 33
 * without gaps, in declaration order. A managed class may implement the interface instead, as UKey
 * does, and then calls reach it directly with no marshaling. Adding a member here means every
 * implementing class, UKey among them, must implement it too.
 */
namespace ocxKeyLib
{

/// <summary>
/// The key control's interface, bound late through IDispatch like _DocxCert: each call is matched
/// by its DispId. It holds the members AxocxKey calls, in the order it calls them.
/// </summary>
[System.Runtime.InteropServices.ComImport()]
// The key control's own IID is in no file here, so this GUID is one of this interface's own.
[System.Runtime.InteropServices.Guid("839F9F38-66C3-40FE-A45E-87C5B0550AC8")]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
public interface IocxKey
{
    // Methods:
    [System.Runtime.InteropServices.DispId((1))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    bool ImportSeal(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string sealInfo) ;
    /// <summary>
    /// DispId 2 takes no argument and hands back the control's BSTR result as a managed string. The
    /// number, not the method name, picks the member the control runs, so changing the number here
    /// redirects the call while renaming the method does not.
    /// </summary>
    [System.Runtime.InteropServices.DispId((2))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string ExportSeal() ;
    /// <summary>
    /// The three arguments of DispId 3 go over by position: the name, then bFailIfExists as a
    /// VARIANT_BOOL, then sData. Reordering the two string parameters here would put the control's
    /// values in the wrong slots with no compile error.
    /// </summary>
    [System.Runtime.InteropServices.DispId((3))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    bool WritePrivateData(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string dataName,
        bool bFailIfExists,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string sData) ;
    /// <summary>
    /// If DispId 4 did not match the control's own numbering, Invoke would reach a different member
    /// or fail with DISP_E_MEMBERNOTFOUND. That failure shows up in managed code as an exception,
    /// not as an empty string.
    /// </summary>
    [System.Runtime.InteropServices.DispId((4))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string ReadPrivateData(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string dataName) ;
    /// <summary>
    /// DispId 5 has the same signature as DispId 3, so only the number tells the two writes apart.
    /// Swapping the numbers would compile and run, with each call landing on the other member.
    /// </summary>
    [System.Runtime.InteropServices.DispId((5))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    bool WritePublicData(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string dataName,
        bool bFailIfExists,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string sData) ;
    /// <summary>
    /// DispId 6 mirrors DispId 4 in the same way: one string in and one string out, told apart from
    /// it by nothing but the number.
    /// </summary>
    [System.Runtime.InteropServices.DispId((6))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string ReadPublicData(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string dataName) ;
    /// <summary>
    /// Login returns a uint, not a bool. UKey also has a public int Login with the same parameter,
    /// so it implements this member explicitly and casts the int result to uint.
    /// </summary>
    [System.Runtime.InteropServices.DispId((7))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    uint Login(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string sPin) ;
    /// <summary>
    /// Logout takes nothing and returns nothing, so the call itself gives the caller no sign of
    /// whether it took effect.
    /// </summary>
    [System.Runtime.InteropServices.DispId((8))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    void Logout() ;
    /// <summary>
    /// DispId 9 sends one string and takes one string back. Nothing in this declaration checks the
    /// form of either, so any format is for the control to define.
    /// </summary>
    [System.Runtime.InteropServices.DispId((9))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string MakeSeal(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string sData) ;
    /// <summary>
    /// DispIds 10, 11 and 12 share one shape, no arguments and a bool result, so the bool is the
    /// only outcome a caller can test.
    /// </summary>
    [System.Runtime.InteropServices.DispId((10))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    bool RemoveAllSeal() ;
    /// <summary>
    /// Like DispId 10, this call names nothing, so what it acts on is decided by the control alone.
    /// </summary>
    [System.Runtime.InteropServices.DispId((11))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    bool RemoveAllData() ;
    /// <summary>
    /// DispId 12 closes the run of three parameterless bool members. Each carries its own explicit
    /// number, so inserting a declaration between them would shift no DispId.
    /// </summary>
    [System.Runtime.InteropServices.DispId((12))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    bool RemoveAllObject() ;
    /// <summary>
    /// DispId 13 sends one string and answers with a bool, so a false result carries no reason.
    /// </summary>
    [System.Runtime.InteropServices.DispId((13))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    bool CheckSeal(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string sealData) ;
    /// <summary>
    /// GetSealImg returns void, so the call itself reports no outcome. Its two string arguments go
    /// over in the order sealData, fnImg.
    /// </summary>
    [System.Runtime.InteropServices.DispId((14))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    void GetSealImg(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string sealData,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string fnImg) ;
    /// <summary>
    /// IsUKIn answers with a uint rather than a bool, so callers compare it with numbers; the
    /// example only prints it.
    /// </summary>
    [System.Runtime.InteropServices.DispId((15))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    uint IsUKIn() ;
    /// <summary>
    /// GetSealCount is unsigned too. Using it as the bound of an int loop needs a cast, and that
    /// unchecked cast would turn counts above int.MaxValue negative.
    /// </summary>
    [System.Runtime.InteropServices.DispId((16))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    uint GetSealCount() ;
    /// <summary>
    /// DispId 17 takes no argument to pick one item, so whatever the single returned string holds,
    /// the caller has to take it apart itself.
    /// </summary>
    [System.Runtime.InteropServices.DispId((17))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string ReadSealData() ;
    /// <summary>
    /// GetID and GetID_NoMsg, DispIds 18 and 19, have identical signatures; only the number decides
    /// which one the control runs.
    /// </summary>
    [System.Runtime.InteropServices.DispId((18))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string GetID() ;
    /// <summary>
    /// DispId 19 is a separate member with its own number, not an alias, so an implementer has to
    /// supply it as a method of its own.
    /// </summary>
    [System.Runtime.InteropServices.DispId((19))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string GetID_NoMsg() ;
    /// <summary>
    /// GetKeyInfo, DispId 20, takes no argument, unlike GM_GetKeyInfo at DispId 25, which needs
    /// gMDll. They are distinct members despite the shared stem.
    /// </summary>
    [System.Runtime.InteropServices.DispId((20))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string GetKeyInfo() ;
    /// <summary>
    /// DispIds 21 to 24 form the GM38540_ group. The first three take no argument, and all four
    /// return strings.
    /// </summary>
    [System.Runtime.InteropServices.DispId((21))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string GM38540_GetKeySeal() ;
    /// <summary>
    /// GM38540_ClearSeal returns a string rather than a bool, so its outcome has to be read from
    /// text rather than tested as true or false.
    /// </summary>
    [System.Runtime.InteropServices.DispId((22))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string GM38540_ClearSeal() ;
    /// <summary>
    /// DispId 23 also takes nothing and, like the rest of its group, returns a single string.
    /// </summary>
    [System.Runtime.InteropServices.DispId((23))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string GM38540_ExportOldSealGIF() ;
    /// <summary>
    /// GM38540_MakeSeal is the only member of its group with a parameter, sGB38540Seal, which is
    /// passed as a BSTR.
    /// </summary>
    [System.Runtime.InteropServices.DispId((24))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string GM38540_MakeSeal(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string sGB38540Seal) ;
    /// <summary>
    /// From DispId 25 the GM_ members begin. All of them except GM_MakeSeal take gMDll as their
    /// first argument, so it must come first at every call site.
    /// </summary>
    [System.Runtime.InteropServices.DispId((25))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string GM_GetKeyInfo(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string gMDll) ;
    /// <summary>
    /// GM_DeleteFile sends three strings in the order gMDll, fileName, pIN. All three are BSTRs, so
    /// the compiler would not catch a swap of the last two.
    /// </summary>
    [System.Runtime.InteropServices.DispId((26))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string GM_DeleteFile(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string gMDll,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string fileName,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string pIN) ;
    /// <summary>
    /// wnd is the interface's only uint parameter and is passed as an unsigned 32-bit value, so a
    /// caller holding anything wider has to narrow it first.
    /// </summary>
    [System.Runtime.InteropServices.DispId((27))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string GM_SlotEvent(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string gMDll,
        uint wnd) ;
    /// <summary>
    /// GM_DeleteCertContainer has the same three-string shape as GM_DeleteFile, with containerName
    /// in the middle slot.
    /// </summary>
    [System.Runtime.InteropServices.DispId((28))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string GM_DeleteCertContainer(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string gMDll,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string containerName,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string pIN) ;
    /// <summary>
    /// GM_MakeSeal is the one GM_ member without gMDll; its single argument is sXml.
    /// </summary>
    [System.Runtime.InteropServices.DispId((29))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string GM_MakeSeal(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string sXml) ;
    /// <summary>
    /// GM_ExportSeal and GM_Login, DispIds 30 and 31, share the parameters gMDll and pIN, and both
    /// return strings.
    /// </summary>
    [System.Runtime.InteropServices.DispId((30))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string GM_ExportSeal(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string gMDll,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string pIN) ;
    /// <summary>
    /// GM_Login returns a string, while Login at DispId 7 returns a uint, so code moving from one
    /// to the other has to change how it reads the outcome.
    /// </summary>
    [System.Runtime.InteropServices.DispId((31))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string GM_Login(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string gMDll,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string pIN) ;
    /// <summary>
    /// GM_GetFileVer takes gMDll alone, the same shape as GM_GetKeyInfo at DispId 25.
    /// </summary>
    [System.Runtime.InteropServices.DispId((32))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string GM_GetFileVer(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string gMDll) ;
    /// <summary>
    /// DispId 33 has the longest argument list, six values in this order: four strings, then
    /// bFailIfExists and bNeedDecodeBase64 as VARIANT_BOOLs. The two bools sit side by side, so
    /// swapping them at a call site would compile without complaint.
    /// </summary>
    [System.Runtime.InteropServices.DispId((33))]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                 System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string GM_WritePubFile(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string gMDll,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string fileName,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string data,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         string appName,
        bool bFailIfExists,
        bool bNeedDecodeBase64) ;
}
}

/*
 * Declares the managed view of an ActiveX control's dispatch interface, through which the runtime
 * calls a COM object that is created elsewhere. No member has a managed body: ComImport and
 * InternalCall turn each call into a late-bound IDispatch invocation, with arguments packed into
 * VARIANTs and the result unpacked on return. Most members take a machine number first and return
 * a bool, and every other output comes back through ref parameters. Text crosses as BSTR and the
 * enroll payload as a VARIANT, so the interop marshaler, not the caller, allocates and frees those
 * copies.
 */
namespace FOW565ZHLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch-only interface, so every call is resolved at run
    /// time through its DispId, not through a vtable slot. Renumbering a DispId silently sends the
    /// call to a different member of the control.
    /// </summary>
    [ComImport, Guid("01D2F6A7-F7FC-4F0B-BA0E-1D6BFF5212E2"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DFOW565ZH
    {
        /// <summary>
        /// DispIds run without gaps from 3 up to 0x39 (57), written in a mix of decimal and hex:
        /// 0x10 is 16 and 20 is 0x14, for example. The members are listed in ascending DispId
        /// order, which makes a duplicated or skipped number easy to spot.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool IsAllow(int dwPrivilege, int dwWhich);
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool DeleteEnrollData(int dwMachineNumber, int dwEnrollNumber, int dwBackupNumber);
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ReadSuperLogData(int dwMachineNumber);
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ReadAllSLogData(int dwMachineNumber);
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ReadGeneralLogData(int dwMachineNumber);
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ReadAllGLogData(int dwMachineNumber);
        /// <summary>
        /// bFlag travels as a VARIANT_BOOL, where true is -1 rather than 1; the interop layer
        /// converts it both ways.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool EnableUser(int dwMachineNumber, int dwEnrollNumber, int dwBackupNumber, bool bFlag);
        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool EnableDevice(int dwMachineNumber, bool bFlag);
        /// <summary>
        /// dwValue is passed as a by-reference VARIANT. C# requires it to be definitely assigned
        /// before the call, and it may hold a different value afterwards.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GetDeviceStatus(int dwMachineNumber, int dwStatus, ref int dwValue);
        [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GetDeviceInfo(int dwMachineNumber, int dwInfo, ref int dwValue);
        [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetDeviceInfo(int dwMachineNumber, int dwInfo, int dwValue);
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetDeviceTime(int dwMachineNumber);
        [DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PowerOnAllDevice();
        [DispId(0x10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool PowerOffDevice(int dwMachineNumber);
        [DispId(0x11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ModifyPrivilege(int dwMachineNumber, int dwEnrollNumber, int dwBackupNumber, int dwMachinePrivilege);
        /// <summary>
        /// Unlike most members this returns void, so the only result is whatever the control leaves
        /// in dwErrorCode.
        /// </summary>
        [DispId(0x12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GetLastError(ref int dwErrorCode);
        /// <summary>
        /// dwEnrollData is a ref object marshaled as a VARIANT, so the control may hand back any
        /// VARIANT type, an array for example. The caller receives whatever managed object the
        /// marshaler converts it to and must cast it.
        /// </summary>
        [DispId(0x13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GetEnrollData(int dwMachineNumber, int dwEnrollNumber, int dwBackupNumber, ref int dwMachinePrivilege, [MarshalAs(UnmanagedType.Struct)] ref object dwEnrollData, ref int dwPassWord);
        /// <summary>
        /// The payload goes in by value, so any change the control makes to it is not seen by the
        /// caller. Its declared type matches GetEnrollData's output, so the object read there can
        /// be passed straight in.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetEnrollData(int dwMachineNumber, int dwEnrollNumber, int dwBackupNumber, int dwMachinePrivilege, [MarshalAs(UnmanagedType.Struct)] object dwEnrollData, int dwPassWord);
        /// <summary>
        /// Six ref outputs fill in one call; there is no seconds field, unlike GetGLogDataOnline.
        /// </summary>
        [DispId(0x15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GetDeviceTime(int dwMachineNumber, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwDayOfWeek);
        /// <summary>
        /// GetAllGLogData has exactly the same parameter list, so both can share one set of
        /// receiving variables.
        /// </summary>
        [DispId(0x16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GetGeneralLogData(int dwMachineNumber, ref int dwEnrollNumber, ref int dwVerifyMode, ref int dwInOutMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute);
        [DispId(0x17), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GetSuperLogData(int dwMachineNumber, ref int dwSEnrollNumber, ref int dwGEnrollNumber, ref int dwManipulation, ref int dwBackupNumber, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute);
        /// <summary>
        /// Same ten-argument shape as GetSuperLogData, in the same order.
        /// </summary>
        [DispId(0x18), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GetAllSLogData(int dwMachineNumber, ref int dwSEnrollNumber, ref int dwGEnrollNumber, ref int dwManipulation, ref int dwBackupNumber, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute);
        [DispId(0x19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GetAllGLogData(int dwMachineNumber, ref int dwEnrollNumber, ref int dwVerifyMode, ref int dwInOutMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute);
        /// <summary>
        /// Takes no machine number and returns void, so nothing in the signature reports failure;
        /// the converted value is read back from dwDestPSW.
        /// </summary>
        [DispId(0x1a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ConvertPassword(int dwSrcPSW, ref int dwDestPSW, int dwLength);
        [DispId(0x1b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ReadAllUserID(int dwMachineNumber);
        /// <summary>
        /// dwEnable comes back as an int even though EnableUser takes its flag as a bool, so the
        /// two do not share a type.
        /// </summary>
        [DispId(0x1c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GetAllUserID(int dwMachineNumber, ref int dwEnrollNumber, ref int dwBackupNumber, ref int dwMachinePrivilege, ref int dwEnable);
        [DispId(0x1d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GetProductInfo(int dwMachineNumber, ref int dwProductCode, ref int dwSerialNumber, ref int dwDateTime, ref int dwSendTo, ref int dwComment);
        /// <summary>
        /// Although it sets values, every argument after the machine number is ref. Literals cannot
        /// be passed, each field needs a variable, and the control may write back into them.
        /// SetGroupPassTime, SetGroupMatch, SetUserPassTime, SetPassTime and SetPowerTime follow
        /// the same pattern.
        /// </summary>
        [DispId(30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetProductInfo(int dwMachineNumber, ref int dwProductCode, ref int dwSerialNumber, ref int dwDateTime, ref int dwSendTo, ref int dwComment);
        [DispId(0x1f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GetEnrollSpace(int dwMachineNumber, ref int dwValue);
        [DispId(0x20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetEnrollSpace(int dwMachineNumber, int dwValue);
        [DispId(0x21), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool InitKeeper(int dwMachineNumber, int dwDelNum);
        [DispId(0x22), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool BenumbAllManager(int dwMachineNumber);
        /// <summary>
        /// Ten outputs come back in two groups of five, the adjusted fields first and the restored
        /// fields second.
        /// </summary>
        [DispId(0x23), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GetAdjustInfo(int dwMachineNumber, ref int dwAdjustedState, ref int dwAdjustedMonth, ref int dwAdjustedDay, ref int dwAdjustedHour, ref int dwAdjustedMinute, ref int dwRestoredState, ref int dwRestoredMonth, ref int dwRestoredDay, ref int dwRestoredHour, ref int dwRestoredMinte);
        /// <summary>
        /// Mirrors GetAdjustInfo's ten fields in the same order but by value, so values read there
        /// can be passed straight back.
        /// </summary>
        [DispId(0x24), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetAdjustInfo(int dwMachineNumber, int dwAdjustedState, int dwAdjustedMonth, int dwAdjustedDay, int dwAdjustedHour, int dwAdjustedMinute, int dwRestoredState, int dwRestoredMonth, int dwRestoredDay, int dwRestoredHour, int dwRestoredMinte);
        /// <summary>
        /// Takes no arguments, so whatever it acts on has to come from state the control already
        /// holds. The same applies to CloseCommPort.
        /// </summary>
        [DispId(0x25), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool OpenCommPort();
        [DispId(0x26), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CloseCommPort();
        /// <summary>
        /// The address is a ref BSTR, so it must be a string variable rather than a literal. The
        /// marshaler copies it in, and any string the control writes back replaces the variable's
        /// value.
        /// </summary>
        [DispId(0x27), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetIPAddress([MarshalAs(UnmanagedType.BStr)] ref string lpszIPAddess, int dwPortNumber);
        [DispId(40), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GetGroupPassTime(int dwMachineNumber, int dwGroupID, ref int dwPassTimeID);
        [DispId(0x29), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetGroupPassTime(int dwMachineNumber, int dwGroupID, ref int dwPassTimeID);
        [DispId(0x2a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GetGroupMatch(int dwMachineNumber, ref int dwGroupMatch);
        [DispId(0x2b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetGroupMatch(int dwMachineNumber, ref int dwGroupMatch);
        [DispId(0x2c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GetUserPassTime(int dwMachineNumber, int dwEnrollNumber, ref int dwGroupID, ref int dwPassTimeID);
        [DispId(0x2d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetUserPassTime(int dwMachineNumber, int dwEnrollNumber, int dwGroupID, ref int dwPassTimeID);
        [DispId(0x2e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GetPassTime(int dwMachineNumber, int dwPassTimeID, ref int dwPassTime);
        [DispId(0x2f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetPassTime(int dwMachineNumber, int dwPassTimeID, ref int dwPassTime);
        [DispId(0x30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GetPowerTime(int dwMachineNumber, ref int dwPowerTime);
        [DispId(0x31), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetPowerTime(int dwMachineNumber, ref int dwPowerTime);
        [DispId(50), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetDoorStatus(int dwMachineNumber, int dwValue);
        [DispId(0x33), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GetDoorStatus(int dwMachineNumber, ref int dwValue);
        /// <summary>
        /// The name is passed by reference, so the control's BSTR is converted into a new managed
        /// string and assigned to the variable. SetUserName below takes the name by value instead.
        /// </summary>
        [DispId(0x34), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GetUserName(int dwMachineNumber, int dwEnrollNumber, int dwBackupNumber, [MarshalAs(UnmanagedType.BStr)] ref string dwUserName);
        [DispId(0x35), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetUserName(int dwMachineNumber, int dwEnrollNumber, int dwBackupNumber, [MarshalAs(UnmanagedType.BStr)] string dwUserName);
        [DispId(0x36), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GetCommCode(int dwMachineNumber, ref int apCommCode);
        [DispId(0x37), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GetGLogDataOnlineStart(int dwMachineNumber);
        [DispId(0x38), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GetGLogDataOnlineEnd(int dwMachineNumber);
        /// <summary>
        /// dwInOut comes before dwVerifyMode here, the reverse of GetGeneralLogData and
        /// GetAllGLogData. Because dispatch arguments are positional, reusing a call written for
        /// those methods silently swaps the two values. There is also an extra dwSecond output,
        /// giving ten ref parameters.
        /// </summary>
        [DispId(0x39), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GetGLogDataOnline(int dwMachineNumber, ref int dwEnrollNumber, ref int dwInOut, ref int dwVerifyMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwSecond);
        /// <summary>
        /// -552 is the standard DISPID_ABOUTBOX that ActiveX controls use for their about dialog,
        /// which is why it lies outside the 3 to 0x39 range used by the control's own members.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
    }
}

/*
 * Declares the managed interop surface for a COM control so C# code can create and call it.
 * FOW565ZHClass holds one extern method per dispatch member, and the runtime forwards each call to
 * the COM object behind the instance. Most methods take a machine number and other inputs by
 * value, return a bool, and hand any read values back through ref ints, which the caller declares
 * and reads after the call. The FOW565ZH coclass interface ties construction to FOW565ZHClass. The
 * event side has an empty source interface, a sink helper that implements it, and an event
 * provider that keeps the control's connection-point container and looks up the connection point
 * for that interface in Init.
 */
namespace FOW565ZHLib
{
    /// <summary>
    /// Source (event) interface of the control; the IID is the one the event provider's Init asks
    /// FindConnectionPoint for. The control raises no events, so it declares no members.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("28C1E77A-AF54-49CC-A807-D8BE76567DA3")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DFOW565ZHEvents
    {
    }

    /// <summary>
    /// .NET event view of _DFOW565ZHEvents, served by _DFOW565ZHEvents_EventProvider.
    /// </summary>
    [global::System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_DFOW565ZHEvents), typeof(_DFOW565ZHEvents_EventProvider))]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _DFOW565ZHEvents_Event
    {
    }

    /// <summary>
    /// Coclass interface of the control, so that a caller writes new FOW565ZH() and gets a
    /// FOW565ZHClass.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("01D2F6A7-F7FC-4F0B-BA0E-1D6BFF5212E2")]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(FOW565ZHClass))]
    public interface FOW565ZH : _DFOW565ZH, _DFOW565ZHEvents_Event
    {
    }

    /// <summary>
    /// Sink object for the empty _DFOW565ZHEvents interface. ClassInterfaceType.None stops the
    /// runtime from generating a class interface, so COM clients can reach this object only through
    /// _DFOW565ZHEvents. FHidden keeps it out of type browsers.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DFOW565ZHEvents_SinkHelper : object, _DFOW565ZHEvents
    {
        /// <summary>
        /// A public int that starts at zero. No shown code reads or writes it after construction.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal, so only code in this assembly can create a sink, even though the type itself
        /// is public.
        /// </summary>
        internal _DFOW565ZHEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    /// <summary>
    /// Backs _DFOW565ZHEvents_Event, as named in that interface's ComEventInterfaceAttribute. It
    /// keeps the control's IConnectionPointContainer from construction, and it resolves the
    /// connection point and creates the sink list only when Init runs.
    /// </summary>
    internal sealed class _DFOW565ZHEvents_EventProvider : _DFOW565ZHEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// Set once by the constructor. Init needs it to be non-null, or the FindConnectionPoint
        /// call throws a NullReferenceException.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Stays null until Init runs, and it is created only after the connection-point lookup
        /// succeeds.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Filled by the out argument of FindConnectionPoint in Init, and null before that.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            // FindConnectionPoint asks for the IID of the _DFOW565ZHEvents source interface.
            global::System.Guid eventsIid = typeof(_DFOW565ZHEvents).GUID;
            // The ComTypes declaration of FindConnectionPoint does not use PreserveSig, so a
            // failing HRESULT surfaces as an exception. For example, when the control has no
            // connection point for that IID, the out assignment never happens and
            // m_ConnectionPoint keeps its earlier value.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsIid, out this.m_ConnectionPoint);
            // This runs only after the lookup has returned, so a thrown lookup also leaves the
            // sink list unset.
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// The parameter is typed object so any COM object can be passed in. A container that does
        /// not answer IConnectionPointContainer makes the cast throw InvalidCastException here,
        /// before any field is set. A null container is stored as null.
        /// </summary>
        public _DFOW565ZHEvents_EventProvider(object container)
        {
            // For a COM object, this cast performs a QueryInterface for IConnectionPointContainer
            // rather than a managed type check.
            this.m_ConnectionPointContainer = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        /// <summary>
        /// Calls only GC.SuppressFinalize. It does not touch the connection point, the container or
        /// the sink list.
        /// </summary>
        public void Dispose()
        {
            global::System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Creatable COM class for the control. ComImport with extern InternalCall methods means the
    /// runtime, not C#, supplies each body by forwarding it to the COM object. The
    /// ComSourceInterfaces string is a list of interface names, each ended by a null character,
    /// with a second null closing the list, and here it names _DFOW565ZHEvents as the only source.
    /// FCanCreate | FControl marks the class as creatable and as a control.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | global::System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("FOW565ZHLib._DFOW565ZHEvents\0\0")]
    [global::System.Runtime.InteropServices.GuidAttribute("CA7F3FB0-4B97-4363-A442-514AE1C78BDB")]
    public class FOW565ZHClass : _DFOW565ZH, FOW565ZH, _DFOW565ZHEvents_Event
    {
        /// <summary>
        /// The dispatch ID, not the method name or its place in the class, picks the member that
        /// IDispatch::Invoke runs. Members can be reordered freely, but changing a DispId number
        /// binds the call to a different member. IsAllow is one of the few members whose first
        /// parameter is not dwMachineNumber.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern bool IsAllow(int dwPrivilege, int dwWhich);

        /// <summary>
        /// The three ints identify the record to delete, and the bool result is the only outcome
        /// the caller receives.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern bool DeleteEnrollData(int dwMachineNumber, int dwEnrollNumber, int dwBackupNumber);

        /// <summary>
        /// Takes only the machine number and returns only a bool. Any records it fetches are not
        /// returned through this signature.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern bool ReadSuperLogData(int dwMachineNumber);

        /// <summary>
        /// Same signature shape as ReadSuperLogData, with a different DispId.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern bool ReadAllSLogData(int dwMachineNumber);

        /// <summary>
        /// Same shape as ReadAllGLogData: machine number in, bool out, with no record fields in the
        /// signature.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern bool ReadGeneralLogData(int dwMachineNumber);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern bool ReadAllGLogData(int dwMachineNumber);

        /// <summary>
        /// bFlag goes across as a COM boolean. The record is identified the same way as in
        /// DeleteEnrollData, by enroll number and backup number.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern bool EnableUser(int dwMachineNumber, int dwEnrollNumber, int dwBackupNumber, bool bFlag);

        /// <summary>
        /// Takes the same bool flag as EnableUser but acts on a whole machine number, not on a
        /// single record.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern bool EnableDevice(int dwMachineNumber, bool bFlag);

        /// <summary>
        /// dwStatus is a selector passed by value, and the answer comes back through dwValue. C#
        /// requires dwValue to be assigned before the call, and that incoming value is also
        /// marshalled to the control.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern bool GetDeviceStatus(int dwMachineNumber, int dwStatus, ref int dwValue);

        /// <summary>
        /// Same in/out pattern as GetDeviceStatus: selector dwInfo by value, result in ref dwValue.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern bool GetDeviceInfo(int dwMachineNumber, int dwInfo, ref int dwValue);

        /// <summary>
        /// Pairs with GetDeviceInfo. Here dwValue goes by value, so the control cannot write
        /// anything back to the caller.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern bool SetDeviceInfo(int dwMachineNumber, int dwInfo, int dwValue);

        /// <summary>
        /// Has no time parameters, so the caller cannot choose the time sent through this call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern bool SetDeviceTime(int dwMachineNumber);

        /// <summary>
        /// Returns void and takes no machine number, so the caller gets no success flag from this
        /// call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern void PowerOnAllDevice();

        /// <summary>
        /// Unlike PowerOnAllDevice, this one targets a single machine number and returns a bool.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern bool PowerOffDevice(int dwMachineNumber);

        /// <summary>
        /// dwMachinePrivilege goes by value. Reading the current privilege back goes through
        /// GetEnrollData's ref parameter or GetAllUserID.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern bool ModifyPrivilege(int dwMachineNumber, int dwEnrollNumber, int dwBackupNumber, int dwMachinePrivilege);

        /// <summary>
        /// Void with a single ref int, so the code is read from dwErrorCode. The variable must be
        /// initialised first, for example to 0, to satisfy C# definite assignment.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern void GetLastError(ref int dwErrorCode);

        /// <summary>
        /// UnmanagedType.Struct on the object parameter marshals it as a VARIANT in both
        /// directions. The control can return any VARIANT type, and an array VARIANT arrives as a
        /// managed System.Array, so callers should check the runtime type before casting.
        /// dwMachinePrivilege and dwPassWord are also returned through refs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(19)]
        public virtual extern bool GetEnrollData(int dwMachineNumber, int dwEnrollNumber, int dwBackupNumber, ref int dwMachinePrivilege, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object dwEnrollData, ref int dwPassWord);

        /// <summary>
        /// Here dwEnrollData is marshalled one way as a VARIANT, so the managed type decides the
        /// VARIANT type. For example, an int[] is sent as a SAFEARRAY of 4-byte integers, while a
        /// boxed int is sent as a single integer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern bool SetEnrollData(int dwMachineNumber, int dwEnrollNumber, int dwBackupNumber, int dwMachinePrivilege, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object dwEnrollData, int dwPassWord);

        /// <summary>
        /// Returns six fields through refs, with dwDayOfWeek last. There is no seconds field, so
        /// the finest unit returned is minutes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern bool GetDeviceTime(int dwMachineNumber, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwDayOfWeek);

        /// <summary>
        /// Fields come back in the order enroll number, verify mode, in/out mode, then year down to
        /// minute.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern bool GetGeneralLogData(int dwMachineNumber, ref int dwEnrollNumber, ref int dwVerifyMode, ref int dwInOutMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute);

        /// <summary>
        /// Ten outputs after the machine number: two enroll numbers (S and G), a manipulation code,
        /// a backup number, then year to minute. There is no seconds field.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual extern bool GetSuperLogData(int dwMachineNumber, ref int dwSEnrollNumber, ref int dwGEnrollNumber, ref int dwManipulation, ref int dwBackupNumber, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute);

        /// <summary>
        /// Identical parameter list to GetSuperLogData, so the two can share a caller's variables;
        /// only the DispId differs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern bool GetAllSLogData(int dwMachineNumber, ref int dwSEnrollNumber, ref int dwGEnrollNumber, ref int dwManipulation, ref int dwBackupNumber, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute);

        /// <summary>
        /// Identical parameter list to GetGeneralLogData, including the
        /// verify-mode-before-in/out-mode order.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(25)]
        public virtual extern bool GetAllGLogData(int dwMachineNumber, ref int dwEnrollNumber, ref int dwVerifyMode, ref int dwInOutMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute);

        /// <summary>
        /// The source value and the length go by value, and the result comes back only through
        /// dwDestPSW because the method returns void.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(26)]
        public virtual extern void ConvertPassword(int dwSrcPSW, ref int dwDestPSW, int dwLength);

        /// <summary>
        /// Machine number in, bool out. No user data appears in this signature.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(27)]
        public virtual extern bool ReadAllUserID(int dwMachineNumber);

        /// <summary>
        /// Each successful call fills four refs: enroll number, backup number, privilege and
        /// dwEnable. dwEnable is an int here, not the bool that EnableUser takes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(28)]
        public virtual extern bool GetAllUserID(int dwMachineNumber, ref int dwEnrollNumber, ref int dwBackupNumber, ref int dwMachinePrivilege, ref int dwEnable);

        /// <summary>
        /// Five product fields come back through refs, all typed int, including dwDateTime and
        /// dwComment.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(29)]
        public virtual extern bool GetProductInfo(int dwMachineNumber, ref int dwProductCode, ref int dwSerialNumber, ref int dwDateTime, ref int dwSendTo, ref int dwComment);

        /// <summary>
        /// Unlike most setters, every product field is passed by ref. Callers must pass variables,
        /// not literals, and the control may change those variables during the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(30)]
        public virtual extern bool SetProductInfo(int dwMachineNumber, ref int dwProductCode, ref int dwSerialNumber, ref int dwDateTime, ref int dwSendTo, ref int dwComment);

        /// <summary>
        /// Single value read back through ref dwValue.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(31)]
        public virtual extern bool GetEnrollSpace(int dwMachineNumber, ref int dwValue);

        /// <summary>
        /// Mirror of GetEnrollSpace, with dwValue passed by value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(32)]
        public virtual extern bool SetEnrollSpace(int dwMachineNumber, int dwValue);

        /// <summary>
        /// Two ints in by value and a bool out. dwDelNum has no counterpart elsewhere in this
        /// class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(33)]
        public virtual extern bool InitKeeper(int dwMachineNumber, int dwDelNum);

        /// <summary>
        /// Same minimal shape as the Read* calls: machine number in, bool out.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(34)]
        public virtual extern bool BenumbAllManager(int dwMachineNumber);

        /// <summary>
        /// Ten refs in two groups of five, state then month, day, hour and minute, first for the
        /// Adjusted group and then for the Restored group. The last parameter is spelled
        /// dwRestoredMinte.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(35)]
        public virtual extern bool GetAdjustInfo(int dwMachineNumber, ref int dwAdjustedState, ref int dwAdjustedMonth, ref int dwAdjustedDay, ref int dwAdjustedHour, ref int dwAdjustedMinute, ref int dwRestoredState, ref int dwRestoredMonth, ref int dwRestoredDay, ref int dwRestoredHour, ref int dwRestoredMinte);

        /// <summary>
        /// Same ten fields in the same order as GetAdjustInfo, but passed by value. A caller can
        /// feed GetAdjustInfo's variables straight into this call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(36)]
        public virtual extern bool SetAdjustInfo(int dwMachineNumber, int dwAdjustedState, int dwAdjustedMonth, int dwAdjustedDay, int dwAdjustedHour, int dwAdjustedMinute, int dwRestoredState, int dwRestoredMonth, int dwRestoredDay, int dwRestoredHour, int dwRestoredMinte);

        /// <summary>
        /// Takes no machine number, unlike most members, and reports only a bool.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(37)]
        public virtual extern bool OpenCommPort();

        /// <summary>
        /// Void with no arguments, so a failure to close cannot be seen from this call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(38)]
        public virtual extern void CloseCommPort();

        /// <summary>
        /// The address travels as a BSTR by ref. The caller must pass a string variable, and on
        /// return the marshaller converts the BSTR back, so that variable may then hold a different
        /// string. The port number goes by value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(39)]
        public virtual extern bool SetIPAddress([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszIPAddess, int dwPortNumber);

        /// <summary>
        /// dwGroupID selects the group, and dwPassTimeID comes back through the ref.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(40)]
        public virtual extern bool GetGroupPassTime(int dwMachineNumber, int dwGroupID, ref int dwPassTimeID);

        /// <summary>
        /// dwPassTimeID is ref even though this call sets the value, so the caller must pass a
        /// variable, and the control may write to it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(41)]
        public virtual extern bool SetGroupPassTime(int dwMachineNumber, int dwGroupID, ref int dwPassTimeID);

        /// <summary>
        /// Single ref int for the group-match value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(42)]
        public virtual extern bool GetGroupMatch(int dwMachineNumber, ref int dwGroupMatch);

        /// <summary>
        /// Also takes ref dwGroupMatch, matching GetGroupMatch's signature exactly apart from the
        /// DispId.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(43)]
        public virtual extern bool SetGroupMatch(int dwMachineNumber, ref int dwGroupMatch);

        /// <summary>
        /// The enroll number goes in by value, and both the group ID and the pass-time ID come back
        /// through refs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(44)]
        public virtual extern bool GetUserPassTime(int dwMachineNumber, int dwEnrollNumber, ref int dwGroupID, ref int dwPassTimeID);

        /// <summary>
        /// dwGroupID goes by value but dwPassTimeID stays ref, so only the pass-time variable can
        /// be changed by the control.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(45)]
        public virtual extern bool SetUserPassTime(int dwMachineNumber, int dwEnrollNumber, int dwGroupID, ref int dwPassTimeID);

        /// <summary>
        /// dwPassTimeID selects the entry, and a single int comes back in dwPassTime.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(46)]
        public virtual extern bool GetPassTime(int dwMachineNumber, int dwPassTimeID, ref int dwPassTime);

        /// <summary>
        /// Same parameter types as GetPassTime, including ref dwPassTime.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(47)]
        public virtual extern bool SetPassTime(int dwMachineNumber, int dwPassTimeID, ref int dwPassTime);

        /// <summary>
        /// One ref int for the power time.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(48)]
        public virtual extern bool GetPowerTime(int dwMachineNumber, ref int dwPowerTime);

        /// <summary>
        /// Same ref shape as GetPowerTime, so the value passed in may be overwritten.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(49)]
        public virtual extern bool SetPowerTime(int dwMachineNumber, ref int dwPowerTime);

        /// <summary>
        /// dwValue goes by value, whereas GetDoorStatus returns it through a ref.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(50)]
        public virtual extern bool SetDoorStatus(int dwMachineNumber, int dwValue);

        /// <summary>
        /// Reads the value back through ref dwValue.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(51)]
        public virtual extern bool GetDoorStatus(int dwMachineNumber, ref int dwValue);

        /// <summary>
        /// The name comes back through a BSTR ref, and SetUserName sends it as a BSTR too, as a
        /// dispatch call passes every string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(52)]
        public virtual extern bool GetUserName(int dwMachineNumber, int dwEnrollNumber, int dwBackupNumber, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string dwUserName);

        /// <summary>
        /// The string is marshalled as an input-only BSTR, so the caller's variable is never
        /// replaced.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(53)]
        public virtual extern bool SetUserName(int dwMachineNumber, int dwEnrollNumber, int dwBackupNumber, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string dwUserName);

        /// <summary>
        /// A single ref int out. The parameter prefix here is ap rather than dw.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(54)]
        public virtual extern bool GetCommCode(int dwMachineNumber, ref int apCommCode);

        /// <summary>
        /// Takes only the machine number and returns a bool, the same shape as
        /// GetGLogDataOnlineEnd.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(55)]
        public virtual extern bool GetGLogDataOnlineStart(int dwMachineNumber);

        /// <summary>
        /// Same signature as GetGLogDataOnlineStart, with the next DispId.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(56)]
        public virtual extern bool GetGLogDataOnlineEnd(int dwMachineNumber);

        /// <summary>
        /// Returns dwInOut before dwVerifyMode, the reverse of GetGeneralLogData and
        /// GetAllGLogData, so reused variables must be reordered. It also adds dwSecond after
        /// minute.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(57)]
        public virtual extern bool GetGLogDataOnline(int dwMachineNumber, ref int dwEnrollNumber, ref int dwInOut, ref int dwVerifyMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwSecond);

        /// <summary>
        /// DispId -552 is the standard dispatch ID reserved for an ActiveX control's About box.
        /// That is why it sits outside the 3 to 57 sequence used by every other member.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-552)]
        public virtual extern void AboutBox();
    }
}

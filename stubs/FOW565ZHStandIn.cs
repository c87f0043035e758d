// Stand-in for the FOW565ZH control and the terminal behind it. This machine has neither the
// ActiveX control nor COM, so this plain class plays both: Register() makes Mono create it for
// the control's CLSID, and every call then goes through FOW565ZHClass's own declarations to here.
// The terminal's state lives as long as the process and is shared by every control object.
//
// Error codes (GetLastError):
//   0 success
//   1 not connected: no OpenCommPort yet, or CloseCommPort since
//   2 powered off: PowerOffDevice, and no PowerOnAllDevice since
//   3 no such user or enroll record
//   4 no more data: a Get... call after the last record, or online reading not started
//   5 invalid parameter: an address that is no IP address, no address set, an unknown status
//     number, enroll data that is no int[]
//   6 not allowed (IsAllow)
// Status numbers (GetDeviceStatus): 1 managers, 2 users, 3 enroll records, 4 management (super)
//   logs, 5 attendance (general) logs.
// Log operations (GetSuperLogData, GetAllSLogData): 1 enroll data set, 2 enroll data deleted,
//   3 user enabled, 4 user disabled, 5 privilege changed, 6 name set, 7 all managers benumbed,
//   8 terminal cleared (InitKeeper).
// Privilege: 0 is a plain user, above 0 a manager; IsAllow(p, w) holds when p >= w.
namespace FOW565ZHStub
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using FOW565ZHLib;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class FOW565ZHStandIn : _DFOW565ZH
    {
        private class Record
        {
            public int Privilege, Password;
            public bool Enabled = true;
            public int[] Data;
            public string Name = "";
        }

        // The terminal, one per process.
        private static readonly SortedDictionary<(int, int), Record> records = new SortedDictionary<(int, int), Record>();
        private static readonly List<int[]> generalLogs = new List<int[]>(), superLogs = new List<int[]>();
        private static int generalLogsRead, superLogsRead;
        private static Queue<int[]> online;
        private static readonly Dictionary<int, int> deviceInfo = new Dictionary<int, int>(), groupPassTimes = new Dictionary<int, int>(), passTimes = new Dictionary<int, int>();
        private static readonly Dictionary<int, int[]> userPassTimes = new Dictionary<int, int[]>();
        private static int[] productInfo = new int[5], adjustInfo = new int[10];
        private static int enrollSpace, groupMatch, powerTime, doorStatus;
        private const int CommCode = 0; // the stand-in has no call that sets it
        private static bool poweredOff, deviceEnabled = true;
        private static TimeSpan clockOffset = new DateTime(2000, 1, 1) - DateTime.Now;

        // This control object's connection.
        private string address;
        private int port, lastError;
        private bool connected;
        private Queue<int[]> userBatch = new Queue<int[]>(), generalBatch = new Queue<int[]>(), allGeneralBatch = new Queue<int[]>(), superBatch = new Queue<int[]>(), allSuperBatch = new Queue<int[]>();

        /// <summary>
        /// Plays the part of installing the control: from now on, creating FOW565ZHClass (and so
        /// new FOW565ZH()) creates a stand-in. Mono asks ExtensibleClassFactory's table before it
        /// tries CoCreateInstance.
        /// </summary>
        public static void Register()
        {
            var table = (Hashtable)typeof(ExtensibleClassFactory).GetField("hashtable", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            table[typeof(FOW565ZHClass)] = new ObjectCreationDelegate(aggregator => Marshal.GetIUnknownForObject(new FOW565ZHStandIn()));
        }

        /// <summary>
        /// A person verifies at the terminal: makes an attendance record, also fed to online
        /// reading. Fails when the terminal is off or disabled, or the user is unknown or disabled.
        /// </summary>
        public static bool Verify(int dwEnrollNumber, int dwVerifyMode, int dwInOutMode)
        {
            if (poweredOff || !deviceEnabled || !records.Any(r => r.Key.Item1 == dwEnrollNumber && r.Value.Enabled))
                return false;
            DateTime t = Clock;
            int[] log = { dwEnrollNumber, dwVerifyMode, dwInOutMode, t.Year, t.Month, t.Day, t.Hour, t.Minute, t.Second };
            generalLogs.Add(log);
            online?.Enqueue(log);
            return true;
        }

        private static DateTime Clock => DateTime.Now + clockOffset;

        private bool Ok()
        {
            lastError = 0;
            return true;
        }

        private bool Fail(int code)
        {
            lastError = code;
            return false;
        }

        private bool Ready() => !connected ? Fail(1) : poweredOff ? Fail(2) : Ok();

        private bool Find(int dwEnrollNumber, int dwBackupNumber, out Record record)
        {
            record = null;
            return Ready() && (records.TryGetValue((dwEnrollNumber, dwBackupNumber), out record) || Fail(3));
        }

        private bool IsUser(int dwEnrollNumber) => records.Keys.Any(k => k.Item1 == dwEnrollNumber) || Fail(3);

        private bool Next(Queue<int[]> batch, out int[] item) => (item = batch.Count > 0 ? batch.Dequeue() : null) != null ? Ok() : Fail(4);

        private static void Log(int dwGEnrollNumber, int dwManipulation, int dwBackupNumber)
        {
            DateTime t = Clock;
            superLogs.Add(new[] { 0, dwGEnrollNumber, dwManipulation, dwBackupNumber, t.Year, t.Month, t.Day, t.Hour, t.Minute });
        }

        private static void Fill(Queue<int[]> batch, IEnumerable<int[]> items)
        {
            batch.Clear();
            foreach (int[] item in items)
                batch.Enqueue(item);
        }

        private bool GeneralLog(Queue<int[]> batch, ref int dwEnrollNumber, ref int dwVerifyMode, ref int dwInOutMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute)
        {
            if (!Ready() || !Next(batch, out int[] l))
                return false;
            dwEnrollNumber = l[0]; dwVerifyMode = l[1]; dwInOutMode = l[2];
            dwYear = l[3]; dwMonth = l[4]; dwDay = l[5]; dwHour = l[6]; dwMinute = l[7];
            return true;
        }

        private bool SuperLog(Queue<int[]> batch, ref int dwSEnrollNumber, ref int dwGEnrollNumber, ref int dwManipulation, ref int dwBackupNumber, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute)
        {
            if (!Ready() || !Next(batch, out int[] l))
                return false;
            dwSEnrollNumber = l[0]; dwGEnrollNumber = l[1]; dwManipulation = l[2]; dwBackupNumber = l[3];
            dwYear = l[4]; dwMonth = l[5]; dwDay = l[6]; dwHour = l[7]; dwMinute = l[8];
            return true;
        }

        private bool ReadLogs(List<int[]> logs, ref int read, Queue<int[]> batch)
        {
            if (!Ready())
                return false;
            Fill(batch, logs.Skip(read));
            read = logs.Count;
            return true;
        }

        private bool ReadAllLogs(List<int[]> logs, Queue<int[]> batch)
        {
            if (!Ready())
                return false;
            Fill(batch, logs);
            return true;
        }

        private bool Store(int dwValue, ref int dwTarget)
        {
            if (!Ready())
                return false;
            dwTarget = dwValue;
            return true;
        }

        private bool Load(Dictionary<int, int> table, int dwKey, ref int dwValue)
        {
            table.TryGetValue(dwKey, out int value);
            return Store(value, ref dwValue);
        }

        private bool Save(Dictionary<int, int> table, int dwKey, int dwValue)
        {
            if (!Ready())
                return false;
            table[dwKey] = dwValue;
            return true;
        }

        public bool IsAllow(int dwPrivilege, int dwWhich) => dwPrivilege >= dwWhich ? Ok() : Fail(6);

        public bool DeleteEnrollData(int dwMachineNumber, int dwEnrollNumber, int dwBackupNumber)
        {
            if (!Find(dwEnrollNumber, dwBackupNumber, out _))
                return false;
            records.Remove((dwEnrollNumber, dwBackupNumber));
            Log(dwEnrollNumber, 2, dwBackupNumber);
            return true;
        }

        public bool ReadSuperLogData(int dwMachineNumber) => ReadLogs(superLogs, ref superLogsRead, superBatch);

        public bool ReadAllSLogData(int dwMachineNumber) => ReadAllLogs(superLogs, allSuperBatch);

        public bool ReadGeneralLogData(int dwMachineNumber) => ReadLogs(generalLogs, ref generalLogsRead, generalBatch);

        public bool ReadAllGLogData(int dwMachineNumber) => ReadAllLogs(generalLogs, allGeneralBatch);

        public bool EnableUser(int dwMachineNumber, int dwEnrollNumber, int dwBackupNumber, bool bFlag)
        {
            if (!Find(dwEnrollNumber, dwBackupNumber, out Record r))
                return false;
            r.Enabled = bFlag;
            Log(dwEnrollNumber, bFlag ? 3 : 4, dwBackupNumber);
            return true;
        }

        public bool EnableDevice(int dwMachineNumber, bool bFlag)
        {
            if (!Ready())
                return false;
            deviceEnabled = bFlag;
            return true;
        }

        public bool GetDeviceStatus(int dwMachineNumber, int dwStatus, ref int dwValue)
        {
            if (!Ready())
                return false;
            if (dwStatus < 1 || dwStatus > 5)
                return Fail(5);
            int[] counts =
            {
                records.Where(r => r.Value.Privilege > 0).Select(r => r.Key.Item1).Distinct().Count(),
                records.Keys.Select(k => k.Item1).Distinct().Count(),
                records.Count,
                superLogs.Count,
                generalLogs.Count,
            };
            dwValue = counts[dwStatus - 1];
            return true;
        }

        public bool GetDeviceInfo(int dwMachineNumber, int dwInfo, ref int dwValue) => Load(deviceInfo, dwInfo, ref dwValue);

        public bool SetDeviceInfo(int dwMachineNumber, int dwInfo, int dwValue) => Save(deviceInfo, dwInfo, dwValue);

        public bool SetDeviceTime(int dwMachineNumber)
        {
            if (!Ready())
                return false;
            clockOffset = TimeSpan.Zero;
            return true;
        }

        public void PowerOnAllDevice()
        {
            poweredOff = false;
            lastError = 0;
        }

        public bool PowerOffDevice(int dwMachineNumber)
        {
            if (!Ready())
                return false;
            poweredOff = true;
            return true;
        }

        public bool ModifyPrivilege(int dwMachineNumber, int dwEnrollNumber, int dwBackupNumber, int dwMachinePrivilege)
        {
            if (!Find(dwEnrollNumber, dwBackupNumber, out Record r))
                return false;
            r.Privilege = dwMachinePrivilege;
            Log(dwEnrollNumber, 5, dwBackupNumber);
            return true;
        }

        public void GetLastError(ref int dwErrorCode)
        {
            dwErrorCode = lastError;
        }

        public bool GetEnrollData(int dwMachineNumber, int dwEnrollNumber, int dwBackupNumber, ref int dwMachinePrivilege, ref object dwEnrollData, ref int dwPassWord)
        {
            if (!Find(dwEnrollNumber, dwBackupNumber, out Record r))
                return false;
            dwMachinePrivilege = r.Privilege;
            dwEnrollData = r.Data?.Clone();
            dwPassWord = r.Password;
            return true;
        }

        public bool SetEnrollData(int dwMachineNumber, int dwEnrollNumber, int dwBackupNumber, int dwMachinePrivilege, object dwEnrollData, int dwPassWord)
        {
            if (!Ready())
                return false;
            if (dwEnrollData != null && !(dwEnrollData is int[]))
                return Fail(5);
            if (!records.TryGetValue((dwEnrollNumber, dwBackupNumber), out Record r))
                records[(dwEnrollNumber, dwBackupNumber)] = r = new Record();
            r.Privilege = dwMachinePrivilege;
            r.Data = (int[])((int[])dwEnrollData)?.Clone();
            r.Password = dwPassWord;
            Log(dwEnrollNumber, 1, dwBackupNumber);
            return true;
        }

        public bool GetDeviceTime(int dwMachineNumber, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwDayOfWeek)
        {
            if (!Ready())
                return false;
            DateTime t = Clock;
            dwYear = t.Year; dwMonth = t.Month; dwDay = t.Day; dwHour = t.Hour; dwMinute = t.Minute;
            dwDayOfWeek = (int)t.DayOfWeek;
            return true;
        }

        public bool GetGeneralLogData(int dwMachineNumber, ref int dwEnrollNumber, ref int dwVerifyMode, ref int dwInOutMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute) =>
            GeneralLog(generalBatch, ref dwEnrollNumber, ref dwVerifyMode, ref dwInOutMode, ref dwYear, ref dwMonth, ref dwDay, ref dwHour, ref dwMinute);

        public bool GetSuperLogData(int dwMachineNumber, ref int dwSEnrollNumber, ref int dwGEnrollNumber, ref int dwManipulation, ref int dwBackupNumber, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute) =>
            SuperLog(superBatch, ref dwSEnrollNumber, ref dwGEnrollNumber, ref dwManipulation, ref dwBackupNumber, ref dwYear, ref dwMonth, ref dwDay, ref dwHour, ref dwMinute);

        public bool GetAllSLogData(int dwMachineNumber, ref int dwSEnrollNumber, ref int dwGEnrollNumber, ref int dwManipulation, ref int dwBackupNumber, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute) =>
            SuperLog(allSuperBatch, ref dwSEnrollNumber, ref dwGEnrollNumber, ref dwManipulation, ref dwBackupNumber, ref dwYear, ref dwMonth, ref dwDay, ref dwHour, ref dwMinute);

        public bool GetAllGLogData(int dwMachineNumber, ref int dwEnrollNumber, ref int dwVerifyMode, ref int dwInOutMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute) =>
            GeneralLog(allGeneralBatch, ref dwEnrollNumber, ref dwVerifyMode, ref dwInOutMode, ref dwYear, ref dwMonth, ref dwDay, ref dwHour, ref dwMinute);

        /// <summary>Keeps the last dwLength decimal digits of the password.</summary>
        public void ConvertPassword(int dwSrcPSW, ref int dwDestPSW, int dwLength)
        {
            dwDestPSW = dwLength >= 10 ? dwSrcPSW : dwSrcPSW % (int)Math.Pow(10, Math.Max(dwLength, 0));
        }

        public bool ReadAllUserID(int dwMachineNumber)
        {
            if (!Ready())
                return false;
            Fill(userBatch, records.Select(r => new[] { r.Key.Item1, r.Key.Item2, r.Value.Privilege, r.Value.Enabled ? 1 : 0 }));
            return true;
        }

        public bool GetAllUserID(int dwMachineNumber, ref int dwEnrollNumber, ref int dwBackupNumber, ref int dwMachinePrivilege, ref int dwEnable)
        {
            if (!Ready() || !Next(userBatch, out int[] u))
                return false;
            dwEnrollNumber = u[0]; dwBackupNumber = u[1]; dwMachinePrivilege = u[2]; dwEnable = u[3];
            return true;
        }

        public bool GetProductInfo(int dwMachineNumber, ref int dwProductCode, ref int dwSerialNumber, ref int dwDateTime, ref int dwSendTo, ref int dwComment)
        {
            if (!Ready())
                return false;
            dwProductCode = productInfo[0]; dwSerialNumber = productInfo[1]; dwDateTime = productInfo[2]; dwSendTo = productInfo[3]; dwComment = productInfo[4];
            return true;
        }

        public bool SetProductInfo(int dwMachineNumber, ref int dwProductCode, ref int dwSerialNumber, ref int dwDateTime, ref int dwSendTo, ref int dwComment)
        {
            if (!Ready())
                return false;
            productInfo = new[] { dwProductCode, dwSerialNumber, dwDateTime, dwSendTo, dwComment };
            return true;
        }

        public bool GetEnrollSpace(int dwMachineNumber, ref int dwValue) => Store(enrollSpace, ref dwValue);

        public bool SetEnrollSpace(int dwMachineNumber, int dwValue) => Store(dwValue, ref enrollSpace);

        public bool InitKeeper(int dwMachineNumber, int dwDelNum)
        {
            if (!Ready())
                return false;
            records.Clear();
            generalLogs.Clear();
            superLogs.Clear();
            generalLogsRead = superLogsRead = 0;
            Log(0, 8, 0);
            return true;
        }

        public bool BenumbAllManager(int dwMachineNumber)
        {
            if (!Ready())
                return false;
            foreach (Record r in records.Values)
                r.Privilege = 0;
            Log(0, 7, 0);
            return true;
        }

        public bool GetAdjustInfo(int dwMachineNumber, ref int dwAdjustedState, ref int dwAdjustedMonth, ref int dwAdjustedDay, ref int dwAdjustedHour, ref int dwAdjustedMinute, ref int dwRestoredState, ref int dwRestoredMonth, ref int dwRestoredDay, ref int dwRestoredHour, ref int dwRestoredMinte)
        {
            if (!Ready())
                return false;
            int[] a = adjustInfo;
            dwAdjustedState = a[0]; dwAdjustedMonth = a[1]; dwAdjustedDay = a[2]; dwAdjustedHour = a[3]; dwAdjustedMinute = a[4];
            dwRestoredState = a[5]; dwRestoredMonth = a[6]; dwRestoredDay = a[7]; dwRestoredHour = a[8]; dwRestoredMinte = a[9];
            return true;
        }

        public bool SetAdjustInfo(int dwMachineNumber, int dwAdjustedState, int dwAdjustedMonth, int dwAdjustedDay, int dwAdjustedHour, int dwAdjustedMinute, int dwRestoredState, int dwRestoredMonth, int dwRestoredDay, int dwRestoredHour, int dwRestoredMinte)
        {
            if (!Ready())
                return false;
            adjustInfo = new[] { dwAdjustedState, dwAdjustedMonth, dwAdjustedDay, dwAdjustedHour, dwAdjustedMinute, dwRestoredState, dwRestoredMonth, dwRestoredDay, dwRestoredHour, dwRestoredMinte };
            return true;
        }

        public bool OpenCommPort()
        {
            if (poweredOff)
                return Fail(2);
            if (address == null)
                return Fail(5);
            connected = true;
            return Ok();
        }

        public void CloseCommPort()
        {
            connected = false;
        }

        public bool SetIPAddress(ref string lpszIPAddess, int dwPortNumber)
        {
            if (!IPAddress.TryParse(lpszIPAddess, out _))
                return Fail(5);
            address = lpszIPAddess;
            port = dwPortNumber;
            return Ok();
        }

        public bool GetGroupPassTime(int dwMachineNumber, int dwGroupID, ref int dwPassTimeID) => Load(groupPassTimes, dwGroupID, ref dwPassTimeID);

        public bool SetGroupPassTime(int dwMachineNumber, int dwGroupID, ref int dwPassTimeID) => Save(groupPassTimes, dwGroupID, dwPassTimeID);

        public bool GetGroupMatch(int dwMachineNumber, ref int dwGroupMatch) => Store(groupMatch, ref dwGroupMatch);

        public bool SetGroupMatch(int dwMachineNumber, ref int dwGroupMatch) => Store(dwGroupMatch, ref groupMatch);

        public bool GetUserPassTime(int dwMachineNumber, int dwEnrollNumber, ref int dwGroupID, ref int dwPassTimeID)
        {
            if (!Ready() || !IsUser(dwEnrollNumber))
                return false;
            int[] value = userPassTimes.TryGetValue(dwEnrollNumber, out int[] v) ? v : new int[2];
            dwGroupID = value[0];
            dwPassTimeID = value[1];
            return true;
        }

        public bool SetUserPassTime(int dwMachineNumber, int dwEnrollNumber, int dwGroupID, ref int dwPassTimeID)
        {
            if (!Ready() || !IsUser(dwEnrollNumber))
                return false;
            userPassTimes[dwEnrollNumber] = new[] { dwGroupID, dwPassTimeID };
            return true;
        }

        public bool GetPassTime(int dwMachineNumber, int dwPassTimeID, ref int dwPassTime) => Load(passTimes, dwPassTimeID, ref dwPassTime);

        public bool SetPassTime(int dwMachineNumber, int dwPassTimeID, ref int dwPassTime) => Save(passTimes, dwPassTimeID, dwPassTime);

        public bool GetPowerTime(int dwMachineNumber, ref int dwPowerTime) => Store(powerTime, ref dwPowerTime);

        public bool SetPowerTime(int dwMachineNumber, ref int dwPowerTime) => Store(dwPowerTime, ref powerTime);

        public bool SetDoorStatus(int dwMachineNumber, int dwValue) => Store(dwValue, ref doorStatus);

        public bool GetDoorStatus(int dwMachineNumber, ref int dwValue) => Store(doorStatus, ref dwValue);

        public bool GetUserName(int dwMachineNumber, int dwEnrollNumber, int dwBackupNumber, ref string dwUserName)
        {
            if (!Find(dwEnrollNumber, dwBackupNumber, out Record r))
                return false;
            dwUserName = r.Name;
            return true;
        }

        public bool SetUserName(int dwMachineNumber, int dwEnrollNumber, int dwBackupNumber, string dwUserName)
        {
            if (!Find(dwEnrollNumber, dwBackupNumber, out Record r))
                return false;
            r.Name = dwUserName;
            Log(dwEnrollNumber, 6, dwBackupNumber);
            return true;
        }

        public bool GetCommCode(int dwMachineNumber, ref int apCommCode) => Store(CommCode, ref apCommCode);

        public bool GetGLogDataOnlineStart(int dwMachineNumber)
        {
            if (!Ready())
                return false;
            online = new Queue<int[]>();
            return true;
        }

        public bool GetGLogDataOnlineEnd(int dwMachineNumber)
        {
            if (!Ready())
                return false;
            online = null;
            return true;
        }

        public bool GetGLogDataOnline(int dwMachineNumber, ref int dwEnrollNumber, ref int dwInOut, ref int dwVerifyMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwSecond)
        {
            if (!Ready() || !Next(online ?? new Queue<int[]>(), out int[] l))
                return false;
            dwEnrollNumber = l[0]; dwVerifyMode = l[1]; dwInOut = l[2];
            dwYear = l[3]; dwMonth = l[4]; dwDay = l[5]; dwHour = l[6]; dwMinute = l[7]; dwSecond = l[8];
            return true;
        }

        public void AboutBox()
        {
            Console.WriteLine("FOW565ZH control stand-in: a plain stand-in for the terminal control, with no terminal behind it.");
        }
    }
}

namespace FOW565ZHLib.Tests
{
    using System;
    using System.IO;
    using FOW565ZHLib;
    using FOW565ZHStub;
    using Xunit;

    // One class, so the tests run one after another on the one terminal that the stand-in holds.
    public class FOW565ZHTests
    {
        private const int Machine = 1;

        /// <summary>
        /// Registering again only replaces the same table entry, so calling this from every test is
        /// harmless. InitKeeper clears records and both log lists, resets the read markers and
        /// writes one management log entry of its own (operation 8). ReadsManagementLogs depends on
        /// that entry.
        /// </summary>
        private static FOW565ZH Connect()
        {
            FOW565ZHStandIn.Register();
            FOW565ZH control = new FOW565ZH();
            string ip = "127.0.0.1";
            Assert.True(control.SetIPAddress(ref ip, 5005));
            Assert.True(control.OpenCommPort());
            Assert.True(control.InitKeeper(Machine, 0));
            return control;
        }

        private static int LastError(FOW565ZH control)
        {
            int code = -1;
            control.GetLastError(ref code);
            return code;
        }

        private static void Enroll(FOW565ZH control, int dwEnrollNumber, int dwPrivilege)
        {
            // Enrolls backup number 0 with a two-int template and password 0. The assert makes a
            // failed enrollment stop the test right away.
            Assert.True(control.SetEnrollData(Machine, dwEnrollNumber, 0, dwPrivilege, new[] { dwEnrollNumber, 7 }, 0));
        }

        [Fact]
        public void ConnectsAndLetsGo()
        {
            FOW565ZHStandIn.Register();
            FOW565ZH control = new FOW565ZH();
            int value = 0;
            // This control has no address yet, so the expected code is 5. OpenCommPort checks
            // power first, so this relies on the terminal being powered on, which
            // ReadsAndChangesStateAndSettings restores before it ends.
            Assert.False(control.OpenCommPort());
            Assert.Equal(5, LastError(control));
            string bad = "not an address";
            // The rejected address leaves the control without an address. The following
            // GetEnrollSpace fails with 1 because the port was never opened, and that code
            // overwrites the 5 from SetIPAddress.
            Assert.False(control.SetIPAddress(ref bad, 5005));
            Assert.False(control.GetEnrollSpace(Machine, ref value));
            Assert.Equal(1, LastError(control));
            string ip = "127.0.0.1";
            Assert.True(control.SetIPAddress(ref ip, 5005));
            Assert.True(control.OpenCommPort());
            Assert.True(control.GetEnrollSpace(Machine, ref value));
            // After CloseCommPort, calls fail with the not-connected code even though the address
            // is still stored.
            control.CloseCommPort();
            Assert.False(control.GetEnrollSpace(Machine, ref value));
            Assert.Equal(1, LastError(control));
        }

        [Fact]
        public void ReadsAndChangesStateAndSettings()
        {
            FOW565ZH control = Connect();
            Enroll(control, 1, 3);
            Enroll(control, 2, 0);
            // A second record for user 2, with backup number 10 and null enroll data, is accepted
            // because null passes the int[] check. That makes three records for two distinct
            // users.
            Assert.True(control.SetEnrollData(Machine, 2, 10, 0, null, 1234));
            int managers = 0, users = 0, enrolls = 0, value = 0;
            Assert.True(control.GetDeviceStatus(Machine, 1, ref managers));
            Assert.True(control.GetDeviceStatus(Machine, 2, ref users));
            Assert.True(control.GetDeviceStatus(Machine, 3, ref enrolls));
            // Managers count distinct enroll numbers with privilege above 0 (only user 1,
            // privilege 3). Users count distinct enroll numbers (1 and 2). Enroll records count
            // every (enroll, backup) pair (1/0, 2/0, 2/10).
            Assert.Equal(new[] { 1, 2, 3 }, new[] { managers, users, enrolls });
            // 99 is outside the status numbers 1 to 5, so the call fails with 5.
            Assert.False(control.GetDeviceStatus(Machine, 99, ref value));
            Assert.Equal(5, LastError(control));

            Assert.True(control.SetDeviceInfo(Machine, 4, 42));
            Assert.True(control.GetDeviceInfo(Machine, 4, ref value));
            Assert.Equal(42, value);
            // SetProductInfo takes all five values by ref, so they need variables. GetProductInfo
            // writes straight into the array elements passed by ref.
            int code = 11, serial = 12, date = 13, sendTo = 14, comment = 15;
            Assert.True(control.SetProductInfo(Machine, ref code, ref serial, ref date, ref sendTo, ref comment));
            int[] product = new int[5];
            Assert.True(control.GetProductInfo(Machine, ref product[0], ref product[1], ref product[2], ref product[3], ref product[4]));
            Assert.Equal(new[] { 11, 12, 13, 14, 15 }, product);
            Assert.True(control.SetEnrollSpace(Machine, 3000));
            Assert.True(control.GetEnrollSpace(Machine, ref value));
            Assert.Equal(3000, value);
            // Only success is checked here; the value returned is not asserted.
            Assert.True(control.GetCommCode(Machine, ref value));

            // While the device is disabled, Verify fails even for an enrolled, enabled user.
            // Re-enabling matters because that flag is shared with every later test that calls
            // Verify.
            Assert.True(control.EnableDevice(Machine, false));
            Assert.False(FOW565ZHStandIn.Verify(2, 1, 0));
            Assert.True(control.EnableDevice(Machine, true));

            // While powered off, every call that checks readiness fails with 2. PowerOnAllDevice
            // needs no connection and clears the flag. Without it, every later Connect would fail
            // at OpenCommPort.
            Assert.True(control.PowerOffDevice(Machine));
            Assert.False(control.GetEnrollSpace(Machine, ref value));
            Assert.Equal(2, LastError(control));
            control.PowerOnAllDevice();
            Assert.True(control.GetEnrollSpace(Machine, ref value));
        }

        [Fact]
        public void KeepsTheClock()
        {
            FOW565ZH control = Connect();
            Assert.True(control.SetDeviceTime(Machine));
            int year = 0, month = 0, day = 0, hour = 0, minute = 0, dayOfWeek = -1;
            Assert.True(control.GetDeviceTime(Machine, ref year, ref month, ref day, ref hour, ref minute, ref dayOfWeek));
            DateTime now = DateTime.Now;
            // The terminal reports no seconds, so its time is cut to the minute. For example, a
            // host time of 10:15:59 against a reading of 10:15 differs by 59 seconds, and a minute
            // rolling over between the two reads adds at most another minute; the bound of 2
            // allows for both.
            Assert.True((now - new DateTime(year, month, day, hour, minute, 0)).TotalMinutes < 2);
            Assert.Equal((int)now.DayOfWeek, dayOfWeek);

            // The ten adjust values come back in the order they were set: five for the adjusted
            // state and time, then five for the restored ones.
            Assert.True(control.SetAdjustInfo(Machine, 1, 3, 29, 2, 0, 1, 10, 25, 3, 0));
            int[] a = new int[10];
            Assert.True(control.GetAdjustInfo(Machine, ref a[0], ref a[1], ref a[2], ref a[3], ref a[4], ref a[5], ref a[6], ref a[7], ref a[8], ref a[9]));
            Assert.Equal(new[] { 1, 3, 29, 2, 0, 1, 10, 25, 3, 0 }, a);
            // SetPowerTime takes its value by ref, so it needs a variable. The value is stored and
            // read back unchanged.
            int power = 730, read = 0;
            Assert.True(control.SetPowerTime(Machine, ref power));
            Assert.True(control.GetPowerTime(Machine, ref read));
            Assert.Equal(730, read);
        }

        [Fact]
        public void ListsAndManagesUsers()
        {
            FOW565ZH control = Connect();
            Enroll(control, 1, 3);
            Enroll(control, 2, 0);
            // Each of these three changes succeeds only because user 2 / backup 0 exists. Each
            // also adds a management log entry.
            Assert.True(control.EnableUser(Machine, 2, 0, false));
            Assert.True(control.ModifyPrivilege(Machine, 2, 0, 1));
            Assert.True(control.SetUserName(Machine, 2, 0, "Zoë Brown"));
            string name = "";
            Assert.True(control.GetUserName(Machine, 2, 0, ref name));
            Assert.Equal("Zoë Brown", name);

            Assert.True(control.ReadAllUserID(Machine));
            int enroll = 0, backup = 0, privilege = 0, enable = 0;
            Assert.True(control.GetAllUserID(Machine, ref enroll, ref backup, ref privilege, ref enable));
            Assert.Equal(new[] { 1, 0, 3, 1 }, new[] { enroll, backup, privilege, enable });
            Assert.True(control.GetAllUserID(Machine, ref enroll, ref backup, ref privilege, ref enable));
            // User 2 reports privilege 1, set by ModifyPrivilege, and enable 0, from
            // EnableUser(false).
            Assert.Equal(new[] { 2, 0, 1, 0 }, new[] { enroll, backup, privilege, enable });
            // Reading past the last entry returns false and sets code 4.
            Assert.False(control.GetAllUserID(Machine, ref enroll, ref backup, ref privilege, ref enable));
            Assert.Equal(4, LastError(control));

            // BenumbAllManager sets every record's privilege to 0, so the manager count drops from
            // 1 to 0.
            Assert.True(control.BenumbAllManager(Machine));
            int managers = -1;
            Assert.True(control.GetDeviceStatus(Machine, 1, ref managers));
            Assert.Equal(0, managers);
            Assert.True(control.DeleteEnrollData(Machine, 2, 0));
            // After DeleteEnrollData the record is gone, so GetUserName fails with 3.
            Assert.False(control.GetUserName(Machine, 2, 0, ref name));
            Assert.Equal(3, LastError(control));

            // IsAllow compares its two numbers (3 >= 1 holds, 0 >= 1 does not) and sets code 6 on
            // failure. It needs no connection.
            Assert.True(control.IsAllow(3, 1));
            Assert.False(control.IsAllow(0, 1));
            Assert.Equal(6, LastError(control));
        }

        [Fact]
        public void BacksUpAndRestoresEnrollData()
        {
            FOW565ZH control = Connect();
            int[] template = { 5, 6, 7, 8 };
            Assert.True(control.SetEnrollData(Machine, 9, 0, 2, template, 4321));
            template[0] = 0;
            int privilege = 0, password = 0;
            object data = null;
            Assert.True(control.GetEnrollData(Machine, 9, 0, ref privilege, ref data, ref password));
            Assert.Equal(new[] { 5, 6, 7, 8 }, data);
            Assert.Equal(2, privilege);
            Assert.Equal(4321, password);
            // Enroll number 10 has no record, so the call fails with 3.
            Assert.False(control.GetEnrollData(Machine, 10, 0, ref privilege, ref data, ref password));
            Assert.Equal(3, LastError(control));
            // Enroll data that is neither null nor an int[] is rejected with 5.
            Assert.False(control.SetEnrollData(Machine, 9, 0, 2, "not a template", 0));
            Assert.Equal(5, LastError(control));

            int converted = 0;
            // With a length of 4, the password keeps its last four decimal digits: 123456 % 10^4 =
            // 3456.
            control.ConvertPassword(123456, ref converted, 4);
            Assert.Equal(3456, converted);

            // InitKeeper wipes all records, so the enrollment made above is gone.
            Assert.True(control.InitKeeper(Machine, 0));
            Assert.False(control.GetEnrollData(Machine, 9, 0, ref privilege, ref data, ref password));
        }

        [Fact]
        public void ReadsAttendanceLogs()
        {
            FOW565ZH control = Connect();
            Enroll(control, 1, 0);
            Assert.True(FOW565ZHStandIn.Verify(1, 1, 0));
            // User 8 was never enrolled, so Verify fails and adds no log. Only one record is there
            // to read.
            Assert.False(FOW565ZHStandIn.Verify(8, 1, 0));
            int enroll = 0, verify = 0, inOut = 0, year = 0, month = 0, day = 0, hour = 0, minute = 0, second = -1;
            // ReadGeneralLogData queues only the logs added since the previous read, or since
            // InitKeeper, and then moves the marker to the end.
            Assert.True(control.ReadGeneralLogData(Machine));
            Assert.True(control.GetGeneralLogData(Machine, ref enroll, ref verify, ref inOut, ref year, ref month, ref day, ref hour, ref minute));
            Assert.Equal(1, enroll);
            Assert.False(control.GetGeneralLogData(Machine, ref enroll, ref verify, ref inOut, ref year, ref month, ref day, ref hour, ref minute));

            Assert.True(FOW565ZHStandIn.Verify(1, 2, 1));
            // This second read picks up only the log from the Verify just above, which has verify
            // mode 2 and in/out mode 1.
            Assert.True(control.ReadGeneralLogData(Machine));
            Assert.True(control.GetGeneralLogData(Machine, ref enroll, ref verify, ref inOut, ref year, ref month, ref day, ref hour, ref minute));
            Assert.Equal(new[] { 2, 1 }, new[] { verify, inOut });
            Assert.False(control.GetGeneralLogData(Machine, ref enroll, ref verify, ref inOut, ref year, ref month, ref day, ref hour, ref minute));
            // ReadAllGLogData ignores the marker and queues every attendance log, both of them.
            Assert.True(control.ReadAllGLogData(Machine));
            int all = 0;
            while (control.GetAllGLogData(Machine, ref enroll, ref verify, ref inOut, ref year, ref month, ref day, ref hour, ref minute))
                all++;
            Assert.Equal(2, all);

            // Online reading has not been started, so there is no queue and the call fails.
            Assert.False(control.GetGLogDataOnline(Machine, ref enroll, ref inOut, ref verify, ref year, ref month, ref day, ref hour, ref minute, ref second));
            Assert.True(control.GetGLogDataOnlineStart(Machine));
            // Once online reading has started, each successful Verify is also queued for
            // GetGLogDataOnline.
            Assert.True(FOW565ZHStandIn.Verify(1, 3, 0));
            Assert.True(control.GetGLogDataOnline(Machine, ref enroll, ref inOut, ref verify, ref year, ref month, ref day, ref hour, ref minute, ref second));
            // GetGLogDataOnline takes in/out before verify mode, the reverse of GetGeneralLogData,
            // so the expected order here is enroll 1, in/out 0, verify 3.
            Assert.Equal(new[] { 1, 0, 3 }, new[] { enroll, inOut, verify });
            // Only online records carry seconds; the test checks just that the value is a valid
            // second.
            Assert.InRange(second, 0, 59);
            // Ending online reading drops the queue, so later Verify calls in any test stop
            // feeding it.
            Assert.True(control.GetGLogDataOnlineEnd(Machine));
        }

        [Fact]
        public void ReadsManagementLogs()
        {
            FOW565ZH control = Connect();
            // This first read consumes the entry that InitKeeper wrote in Connect. The next read
            // then returns only the two entries made below.
            Assert.True(control.ReadSuperLogData(Machine));
            Enroll(control, 4, 0);
            Assert.True(control.EnableUser(Machine, 4, 0, false));
            int manager = -1, user = 0, operation = 0, backup = -1, year = 0, month = 0, day = 0, hour = 0, minute = 0;
            Assert.True(control.ReadSuperLogData(Machine));
            Assert.True(control.GetSuperLogData(Machine, ref manager, ref user, ref operation, ref backup, ref year, ref month, ref day, ref hour, ref minute));
            Assert.Equal(new[] { 0, 4, 1, 0 }, new[] { manager, user, operation, backup });
            Assert.True(control.GetSuperLogData(Machine, ref manager, ref user, ref operation, ref backup, ref year, ref month, ref day, ref hour, ref minute));
            // Operation 4 is the EnableUser(false) call.
            Assert.Equal(4, operation);
            Assert.False(control.GetSuperLogData(Machine, ref manager, ref user, ref operation, ref backup, ref year, ref month, ref day, ref hour, ref minute));

            // ReadAllSLogData ignores the marker. It returns three entries: the one from
            // InitKeeper plus the two above.
            Assert.True(control.ReadAllSLogData(Machine));
            int all = 0;
            while (control.GetAllSLogData(Machine, ref manager, ref user, ref operation, ref backup, ref year, ref month, ref day, ref hour, ref minute))
                all++;
            Assert.Equal(3, all);
        }

        [Fact]
        public void SetsDoorAccessRules()
        {
            FOW565ZH control = Connect();
            Enroll(control, 3, 0);
            // SetGroupPassTime and SetUserPassTime take the pass-time ID by ref, though only its
            // value is stored.
            int passTimeID = 2, group = 0, read = 0;
            Assert.True(control.SetGroupPassTime(Machine, 1, ref passTimeID));
            Assert.True(control.GetGroupPassTime(Machine, 1, ref read));
            Assert.Equal(2, read);
            int match = 5;
            Assert.True(control.SetGroupMatch(Machine, ref match));
            Assert.True(control.GetGroupMatch(Machine, ref read));
            Assert.Equal(5, read);
            // User 3 is given group 4 and pass time 2, and both come back in that order.
            Assert.True(control.SetUserPassTime(Machine, 3, 4, ref passTimeID));
            Assert.True(control.GetUserPassTime(Machine, 3, ref group, ref read));
            Assert.Equal(new[] { 4, 2 }, new[] { group, read });
            // Pass times can be set only for an enroll number that has a record, so 77 fails with
            // 3.
            Assert.False(control.SetUserPassTime(Machine, 77, 4, ref passTimeID));
            Assert.Equal(3, LastError(control));
            // The pass time is stored as one int and returned unchanged; the test does not depend
            // on what its parts mean.
            int passTime = 0x08001700;
            Assert.True(control.SetPassTime(Machine, 2, ref passTime));
            Assert.True(control.GetPassTime(Machine, 2, ref read));
            Assert.Equal(0x08001700, read);
            Assert.True(control.SetDoorStatus(Machine, 1));
            Assert.True(control.GetDoorStatus(Machine, ref read));
            Assert.Equal(1, read);
        }

        [Fact]
        public void TellsWhyTheLastCallFailed()
        {
            FOW565ZH control = Connect();
            // No user 55 exists, so the delete fails with 3.
            Assert.False(control.DeleteEnrollData(Machine, 55, 0));
            Assert.Equal(3, LastError(control));
            Enroll(control, 55, 0);
            // The next successful call sets the code back to 0, because GetLastError reports only
            // the most recent call.
            Assert.Equal(0, LastError(control));
        }

        [Fact]
        public void ShowsTheAboutBox()
        {
            FOW565ZHStandIn.Register();
            FOW565ZH control = new FOW565ZH();
            // Console.Out is redirected to capture what AboutBox writes. The finally block
            // restores it even if AboutBox throws, so output from later tests is not lost. No
            // connection is needed for this call.
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                control.AboutBox();
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.Contains("stand-in", output.ToString());
        }
    }
}

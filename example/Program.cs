// A caller's program: connects to the terminal, enrolls two users, reads logs and the clock,
// and shows one failure, printing a line for each result. It runs on the stand-in in stubs/.
namespace Example
{
    using System;
    using FOW565ZHLib;
    using FOW565ZHStub;

    internal static class Program
    {
        private static void Main()
        {
            const int machine = 1;
            FOW565ZHStandIn.Register(); // what installing the control does on Windows
            FOW565ZH control = new FOW565ZH();
            string ip = "127.0.0.1";
            // SetIPAddress takes the address by ref, so it needs a variable rather than a literal.
            // OpenCommPort then connects to the address and port stored here.
            Console.WriteLine("SetIPAddress: " + control.SetIPAddress(ref ip, 5005));
            Console.WriteLine("OpenCommPort: " + control.OpenCommPort());

            // With &&, SetUserName runs only when SetEnrollData returned true, so a name is never
            // set for a user whose enrollment failed. User 1 is enrolled with privilege 3 and user
            // 2 with privilege 0.
            Console.WriteLine("Enroll 1: " + (control.SetEnrollData(machine, 1, 0, 3, new[] { 11, 12, 13 }, 0) && control.SetUserName(machine, 1, 0, "Ann Lee")));
            Console.WriteLine("Enroll 2: " + (control.SetEnrollData(machine, 2, 0, 0, new[] { 21, 22, 23 }, 0) && control.SetUserName(machine, 2, 0, "Ben Cho")));
            int enroll = 0, backup = 0, privilege = 0, enable = 0;
            // ReadAllUserID takes a snapshot of the user list. Each GetAllUserID call then hands
            // back one entry through the ref variables, until it returns false after the last one.
            control.ReadAllUserID(machine);
            while (control.GetAllUserID(machine, ref enroll, ref backup, ref privilege, ref enable))
            {
                // Declared inside the loop, so a failed GetUserName prints an empty name instead
                // of the previous user's name.
                string name = "";
                control.GetUserName(machine, enroll, backup, ref name);
                Console.WriteLine($"User {enroll}/{backup}: {name}, privilege {privilege}, enabled {enable}");
            }

            Console.WriteLine("Ben verifies at the terminal: " + FOW565ZHStandIn.Verify(2, 1, 0));
            int verify = 0, inOut = 0, year = 0, month = 0, day = 0, hour = 0, minute = 0, dayOfWeek = 0;
            control.ReadGeneralLogData(machine);
            while (control.GetGeneralLogData(machine, ref enroll, ref verify, ref inOut, ref year, ref month, ref day, ref hour, ref minute))
                Console.WriteLine($"Attendance: user {enroll}, verify mode {verify}, in/out {inOut}, {year}-{month:00}-{day:00} {hour:00}:{minute:00}");
            int manager = 0, operation = 0;
            control.ReadSuperLogData(machine);
            while (control.GetSuperLogData(machine, ref manager, ref enroll, ref operation, ref backup, ref year, ref month, ref day, ref hour, ref minute))
                Console.WriteLine($"Management: manager {manager}, user {enroll}, operation {operation}, backup {backup}, {year}-{month:00}-{day:00} {hour:00}:{minute:00}");

            control.GetDeviceTime(machine, ref year, ref month, ref day, ref hour, ref minute, ref dayOfWeek);
            Console.WriteLine($"Terminal clock: {year}-{month:00}-{day:00} {hour:00}:{minute:00}");
            Console.WriteLine("SetDeviceTime: " + control.SetDeviceTime(machine));
            control.GetDeviceTime(machine, ref year, ref month, ref day, ref hour, ref minute, ref dayOfWeek);
            Console.WriteLine($"Terminal clock: {year}-{month:00}-{day:00} {hour:00}:{minute:00}");

            string unknown = "";
            // User 99 was never enrolled, so GetUserName returns false. GetLastError is read
            // straight after, before any other call can replace the code.
            Console.WriteLine("GetUserName of user 99: " + control.GetUserName(machine, 99, 0, ref unknown));
            int code = 0;
            control.GetLastError(ref code);
            Console.WriteLine("GetLastError: " + code);
            control.CloseCommPort();
            Console.WriteLine("CloseCommPort: done");
        }
    }
}

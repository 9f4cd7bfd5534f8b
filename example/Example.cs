/*
 * Starts the device process, checks the password, then sends each file line as an upgrade block,
 * printing each reply's first value.
 */
#:project ../src/Command.csproj
using System.Diagnostics;
using BrariLio.Command;

var device = Process.Start(new ProcessStartInfo(args[0]) { RedirectStandardInput = true, RedirectStandardOutput = true })!;
var reader = device.StandardOutput;
var writer = device.StandardInput;
Console.WriteLine(new VerifyPassword { Password = args[1] }.Execute(reader, writer)[0]);
foreach (string segment in File.ReadLines(args[2]))
{
    Console.WriteLine(new UpgradeWriteBlock { Password = args[1], File_segment = segment }.Execute(reader, writer)[0]);
}
// Closing input first gives the device end of input before the wait.
writer.Close();
device.WaitForExit();

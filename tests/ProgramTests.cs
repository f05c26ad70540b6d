/*
 * Runs the program's entry point against a temporary home and checks that it prints each expected
 * folder as path and creation time, one per line, in order.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace IsVeyonExist
{
    public class ProgramTests
    {
        [Fact]
        public void PrintsFoldersFoundAndSkipsMissingOnes()
        {
            string home = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // A decoy outside the Veyon folder, absent from the expected output.
            Directory.CreateDirectory(Path.Combine(home, ".config", "Screenshots"));
            string screenshots = Directory.CreateDirectory(Path.Combine(home, ".config", "Veyon", "Screenshots")).FullName;
            string inProfile = Directory.CreateDirectory(Path.Combine(home, ".veyon")).FullName;
            Environment.SetEnvironmentVariable("HOME", home);
            // Cleared so the machine's own setting cannot affect the search.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", null);
            var output = new StringWriter();
            Console.SetOut(output);

            Assembly.Load("IsVeyonExist").EntryPoint.Invoke(null, new object[] { new string[0] });

            Assert.Equal(screenshots + " " + Directory.GetCreationTime(screenshots) + Environment.NewLine
                + inProfile + " " + Directory.GetCreationTime(inProfile) + Environment.NewLine, output.ToString());
            // Skipped when the assertion fails, leaving the folder behind.
            Directory.Delete(home, true);
        }
    }
}

/*
 * Checks a fixed list of Veyon install, configuration and profile folders, and prints the path and
 * creation time of each folder that exists to the console; missing folders are skipped without
 * output.
 */
using System;
using System.IO;

namespace IsVeyonExist
{
    class Program
    {
        static void Main(string[] args)
        {
        
            // TrimEnd strips any trailing run of the characters space, parentheses, x, 8 and 6, so
            // "C:\Program Files (x86)" from a 32-bit process becomes "C:\Program Files".
            string[] dirs =  { Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles).TrimEnd(" (x86)".ToCharArray()), "Veyon"),
                               Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFilesX86), "Veyon"),
                               Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "Veyon", "Config"),
                               Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "Veyon", "Screenshots"),
                               Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile), ".veyon")
            };


            foreach (var dir in dirs)
            {

                if (Directory.Exists(dir))
                    Console.WriteLine(dir + " " + Directory.GetCreationTime(dir).ToString());


            }

        }
    }
}

// Plain stand-in for the separate updater program QLVBDHUpdate.exe: it waits for the chat
// client to exit, copies the files downloaded into Update/ over the program's files, and starts
// the program again.
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

static class Program
{
    static void Main()
    {
        string folder = AppDomain.CurrentDomain.BaseDirectory;
        foreach (string file in Directory.GetFiles(Path.Combine(folder, "Update")))
        {
            string target = Path.Combine(folder, Path.GetFileName(file));
            // The client may still be closing and holding its files.
            for (int i = 0; ; i++)
            {
                try
                {
                    File.Copy(file, target, true);
                    File.Delete(file);
                    break;
                }
                catch (IOException) when (i < 20)
                {
                    Thread.Sleep(500);
                }
            }
        }
        Process.Start(Path.Combine(folder, "QLVBDHChat.exe"));
    }
}

// Stand-in for LabDevice.exe, the analyzer link program main_2 starts from QuaveRen's folder when the
// device option is on. It reads the connection string QuaveRen left in valuttMTT2.dat (Base64 of
// DPAPI, CurrentUser), connects to the named pipe "MyUniquePipeName" that PipeManager serves, and
// takes the analyzer's results from the folder device_in beside it: each file holds lines
// "sampleId,deviceTest,value", sampleId being the report ([181_h].id) and deviceTest the analyte's
// device test name (subitem.not2, copied to test_be.DEVname). The values go into test_be.val_ of that
// report, the file moves to device_in/done, and one "sampleId,code" line per sample goes down the pipe
// with the codes main_2.ShowDeviceAlert shows: 1 report not found, 2 unreadable result line,
// 3 results written, 4 some tests not found in the report, 5 database error.
// It ends when QuaveRen closes the pipe.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace LabDevice
{
    static class Program
    {
        static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;

        static void Main()
        {
            string inbox = Path.Combine(Folder, "device_in");
            Directory.CreateDirectory(Path.Combine(inbox, "done"));

            var pipe = new NamedPipeClientStream(".", "MyUniquePipeName", PipeDirection.InOut, PipeOptions.Asynchronous);
            while (true)
            {
                try { pipe.Connect(1000); break; }
                catch (TimeoutException) { }
            }
            var writer = new StreamWriter(pipe) { AutoFlush = true };
            var reader = new StreamReader(pipe);
            // QuaveRen closing the pipe ends the program.
            new Thread(() =>
            {
                try { while (reader.ReadLine() != null) { } } catch (IOException) { }
                Environment.Exit(0);
            }) { IsBackground = true }.Start();

            while (true)
            {
                foreach (string file in Directory.GetFiles(inbox).OrderBy(f => f, StringComparer.Ordinal))
                {
                    List<string> messages = ReadResults(file);
                    File.Move(file, Path.Combine(inbox, "done", DateTime.Now.ToString("yyyyMMddHHmmssfff") + "_" + Path.GetFileName(file)));
                    foreach (string message in messages)
                    {
                        Console.WriteLine("LabDevice: " + Path.GetFileName(file) + " -> " + message);
                        writer.WriteLine(message);
                    }
                }
                Thread.Sleep(1000);
            }
        }

        // One "sampleId,code" message per sample of the file, in file order.
        static List<string> ReadResults(string file)
        {
            var samples = new List<int>();
            var results = new Dictionary<int, List<string[]>>();
            var unreadable = new HashSet<int>();
            foreach (string line in File.ReadAllLines(file))
            {
                string[] parts = line.Split(new[] { ',' }, 3);
                if (!int.TryParse(parts[0].Trim(), out int sampleId))
                    continue;
                if (!results.ContainsKey(sampleId))
                {
                    samples.Add(sampleId);
                    results[sampleId] = new List<string[]>();
                }
                if (parts.Length < 3 || parts[1].Trim().Length == 0)
                    unreadable.Add(sampleId);
                else
                    results[sampleId].Add(new[] { parts[1].Trim(), parts[2].Trim() });
            }
            return samples.Select(id => id + "," + (unreadable.Contains(id) ? 2 : WriteResults(id, results[id]))).ToList();
        }

        static int WriteResults(int sampleId, List<string[]> results)
        {
            try
            {
                using (var con = new SqlConnection(ConnectionString()))
                {
                    con.Open();
                    using (var find = new SqlCommand("SELECT COUNT(*) FROM [181_h] WHERE id = @id", con))
                    {
                        find.Parameters.AddWithValue("@id", sampleId);
                        if (Convert.ToInt32(find.ExecuteScalar()) == 0)
                            return 1;
                    }
                    int missing = 0;
                    foreach (string[] result in results)
                    {
                        using (var update = new SqlCommand("UPDATE test_be SET val_ = @val WHERE id_181 = @id AND DEVname = @dev", con))
                        {
                            update.Parameters.AddWithValue("@val", result[1]);
                            update.Parameters.AddWithValue("@id", sampleId);
                            update.Parameters.AddWithValue("@dev", result[0]);
                            if (update.ExecuteNonQuery() == 0)
                                missing++;
                        }
                    }
                    return missing == 0 ? 3 : 4;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("LabDevice: " + ex.Message);
                return 5;
            }
        }

        // connect.con_device writes it with SecureTextFile.Save.
        static string ConnectionString()
        {
            byte[] data = Convert.FromBase64String(File.ReadAllText(Path.Combine(Folder, "valuttMTT2.dat")).Trim());
            return Encoding.UTF8.GetString(ProtectedData.Unprotect(data, null, DataProtectionScope.CurrentUser));
        }
    }
}

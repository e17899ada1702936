using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace SolvaVex.Tests
{
    /// <summary>
    /// Runs the VCU stand-in (stubs/VcuStandIn) under mono on a free loopback port and points this
    /// process at it through VCU_ADDRESS, which the tiusbdll and System.Management stand-ins read.
    /// The USB handle and VCU_ADDRESS are process-wide, so every test that talks to the device
    /// joins the collection below and runs one at a time against one stand-in.
    /// </summary>
    public class VcuStandInFixture : IDisposable
    {
        public const string Collection = "VCU link";

        private readonly List<string> lines = new List<string>();
        private Process process;

        /// <summary>"127.0.0.1:port", also set as VCU_ADDRESS in this process.</summary>
        public string Address { get; }

        public VcuStandInFixture()
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            Address = "127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            Environment.SetEnvironmentVariable("VCU_ADDRESS", Address);
            Start();
        }

        /// <summary>Every line the stand-in has printed so far, across restarts.</summary>
        public string[] Lines
        {
            get { lock (lines) return lines.ToArray(); }
        }

        /// <summary>Waits until the stand-in prints a line containing text.</summary>
        public bool WaitForLine(string text, int timeoutMs = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!Lines.Any(l => l.Contains(text)))
            {
                if (watch.ElapsedMilliseconds > timeoutMs)
                    return false;
                Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>Starts the stand-in and waits until it listens.</summary>
        public void Start()
        {
            if (process != null)
                return;
            int before = Lines.Length;
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + StandInPath() + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                CreateNoWindow = true,
            };
            info.EnvironmentVariables["VCU_ADDRESS"] = Address;
            process = new Process { StartInfo = info };
            process.OutputDataReceived += (s, e) =>
            {
                if (e.Data != null)
                    lock (lines) lines.Add(e.Data);
            };
            process.Start();
            process.BeginOutputReadLine();
            Stopwatch watch = Stopwatch.StartNew();
            while (!Lines.Skip(before).Any(l => l.StartsWith("listening on")))
            {
                if (process.HasExited || watch.ElapsedMilliseconds > 20000)
                    throw new InvalidOperationException("VCU stand-in did not start: " + string.Join(" | ", Lines.Skip(before)));
                Thread.Sleep(20);
            }
        }

        public void Stop()
        {
            if (process == null)
                return;
            if (!process.HasExited)
                process.Kill();
            process.WaitForExit();
            process.Dispose();
            process = null;
        }

        public void Dispose() => Stop();

        /// <summary>The newest built VcuStandIn.exe below the repository's stubs/VcuStandIn/bin.</summary>
        private static string StandInPath()
        {
            return Directory.GetFiles(Path.Combine(Ui.RepoRoot, "stubs", "VcuStandIn", "bin"), "VcuStandIn.exe", SearchOption.AllDirectories)
                .OrderByDescending(File.GetLastWriteTimeUtc).First();
        }
    }

    [CollectionDefinition(VcuStandInFixture.Collection)]
    public class VcuLinkCollection : ICollectionFixture<VcuStandInFixture>
    {
    }
}

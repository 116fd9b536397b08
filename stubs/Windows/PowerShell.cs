// Stand-in for Windows PowerShell's System.Management.Automation, with only the members that Winfix calls.
// Its Appx commands keep the installed apps in appx.txt of the current folder, one PackageFullName a line.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;

namespace System.Management.Automation
{
    public class PowerShell : IDisposable
    {
        private const string AppsFile = "appx.txt";
        private string command;
        private readonly Dictionary<string, object> parameters = new Dictionary<string, object>();

        public static PowerShell Create()
        {
            return new PowerShell();
        }

        /// <summary>
        /// Each call replaces the single command here, while PowerShell's AddCommand adds one more
        /// command to the pipeline.
        /// </summary>
        public PowerShell AddCommand(string cmdlet)
        {
            command = cmdlet;
            return this;
        }

        public PowerShell AddParameter(string parameterName, object value)
        {
            parameters[parameterName] = value;
            return this;
        }

        public Collection<PSObject> Invoke()
        {
            List<string> apps = File.ReadAllLines(AppsFile).ToList();
            Collection<PSObject> results = new Collection<PSObject>();
            switch (command)
            {
                case "Get-AppxPackage":
                    foreach (string app in apps)
                    {
                        results.Add(new PSObject(app));
                    }
                    break;
                case "Remove-AppxPackage":
                    string package = parameters["Package"].ToString();
                    if (!apps.Remove(package))
                    {
                        throw new InvalidOperationException("Deployment failed with HRESULT: 0x80073CF1, Package was not found.");
                    }
                    File.WriteAllLines(AppsFile, apps);
                    break;
                default:
                    throw new NotSupportedException(command);
            }
            return results;
        }

        /// <summary>
        /// Does nothing here; PowerShell's Dispose releases its runspace.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class PSObject
    {
        public PSObject(string packageFullName)
        {
            Properties = new Dictionary<string, PSPropertyInfo>
            {
                { "Name", new PSPropertyInfo(packageFullName.Split('_')[0]) },
                { "PackageFullName", new PSPropertyInfo(packageFullName) }
            };
        }

        /// <summary>
        /// A missing property name throws KeyNotFoundException here, while PowerShell's Properties
        /// indexer gives null.
        /// </summary>
        public Dictionary<string, PSPropertyInfo> Properties { get; private set; }
    }

    public class PSPropertyInfo
    {
        public PSPropertyInfo(object value)
        {
            Value = value;
        }

        public object Value { get; private set; }
    }
}

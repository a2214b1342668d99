// Stand-in for the directory (Active Directory), which can't be had here: its domain controllers,
// organizational units and the one admin account that connects, from stubs/directory.json.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Web;
    using Newtonsoft.Json;

    public class DirectoryService
    {
        private static readonly Lazy<DirectoryService> data = new Lazy<DirectoryService>(() =>
            JsonConvert.DeserializeObject<DirectoryService>(File.ReadAllText(Path.Combine(HttpRuntime.BinDirectory, "directory.json"))));

        public List<string> DomainControllers { get; set; }
        public string AdminUserName { get; set; }
        public string AdminPassword { get; set; }
        /// <summary>Distinguished names.</summary>
        public List<string> OrganizationalUnits { get; set; }

        public static List<string> GetDomainControllers()
        {
            return data.Value.DomainControllers;
        }

        /// <summary>The OUs under the one named ouName (all of them when it is empty), nearest first.</summary>
        public static List<string> GetChildOus(string ouName)
        {
            var units = data.Value.OrganizationalUnits;
            if (string.IsNullOrEmpty(ouName)) return units;
            var parent = units.FirstOrDefault(ou => ou.StartsWith("OU=" + ouName + ",", StringComparison.OrdinalIgnoreCase));
            return parent == null ? new List<string>()
                : units.Where(ou => ou.EndsWith("," + parent, StringComparison.OrdinalIgnoreCase)).OrderBy(ou => ou.Length).ToList();
        }

        /// <summary>Connects to a domain controller as the given account; errorCode says why it could not.</summary>
        public static bool CheckConnectivity(string domainController, string userName, string password, out string errorCode)
        {
            errorCode = !data.Value.DomainControllers.Contains(domainController, StringComparer.OrdinalIgnoreCase) ? "DomainControllerNotFound"
                : !string.Equals(userName, data.Value.AdminUserName, StringComparison.OrdinalIgnoreCase) || password != data.Value.AdminPassword ? "InvalidCredentials"
                : "";
            return errorCode == "";
        }
    }
}

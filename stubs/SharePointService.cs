// Stand-in for a SharePoint server, which can't be had here: the web applications it hosts, from
// stubs/sharepoint.json.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Web;
    using Newtonsoft.Json;

    public class SharePointService
    {
        private static readonly Lazy<SharePointService> data = new Lazy<SharePointService>(() =>
            JsonConvert.DeserializeObject<SharePointService>(File.ReadAllText(Path.Combine(HttpRuntime.BinDirectory, "sharepoint.json"))));

        public List<WebApplication> WebApplications { get; set; }

        public static List<WebApplication> GetWebApplications()
        {
            return data.Value.WebApplications;
        }

        public class WebApplication
        {
            public string Name { get; set; }
            public string Url { get; set; }
        }
    }
}

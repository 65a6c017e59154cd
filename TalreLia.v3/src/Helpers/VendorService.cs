using System;
using System.Configuration;

namespace TelreRo.Common
{
    /// <summary>
    /// The vendor's web service addresses of the forms (reports, feedback, updates). When the application's config
    /// sets appSettings "VendorServiceUrl" (e.g. http://127.0.0.1:8088/ for stubs/VendorWebService), an address is
    /// rebased onto it, keeping its path; otherwise it stays as given.
    /// </summary>
    public static class VendorService
    {
        public static string Url(string url)
        {
            string baseUrl = ConfigurationManager.AppSettings["VendorServiceUrl"];
            return string.IsNullOrEmpty(baseUrl) ? url : new Uri(new Uri(baseUrl), new Uri(url).PathAndQuery.TrimStart('/')).ToString();
        }
    }
}

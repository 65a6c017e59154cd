// Stand-in for the vendor's web service (www.reports.example, feedback.example, www.vendor.example) that
// TalreLia.v3's forms post to, written from those forms' own calls only:
//   exception/report.aspx          ExceptionForm, FeedbackForm, EvaluationForm: each post is appended to the record file
//   products/CheckForUpdate.aspx   CheckForUpdatesForm: TRUE if the posted ProductVersion is older than the latest version
//   products/download.aspx         CheckForUpdatesForm: the download address of the latest version of the posted ProductId
// Usage: mono VendorWebService.exe <port> <latest version> <record file>   (listens on http://127.0.0.1:<port>/ only)
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Web;

namespace VendorWebService
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.WriteLine("Usage: VendorWebService.exe <port> <latest version> <record file>");
                return;
            }
            int port = int.Parse(args[0]);
            Version latest = Version.Parse(args[1]);
            string recordFile = Path.GetFullPath(args[2]);
            int records = 0;

            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Vendor web service stand-in on http://127.0.0.1:" + port + "/, latest version " + latest + ", records in " + recordFile);

            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string path = context.Request.Url.AbsolutePath;
                NameValueCollection form;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.ASCII))
                {
                    form = HttpUtility.ParseQueryString(reader.ReadToEnd());
                }

                string reply = null;
                switch (path.ToLowerInvariant())
                {
                    case "/exception/report.aspx":
                        var record = new StringBuilder("=== " + DateTime.Now.ToString("s") + " " + context.Request.HttpMethod + " " + path + Environment.NewLine);
                        foreach (string key in form.AllKeys)
                        {
                            if (!string.IsNullOrEmpty(key)) record.AppendLine(key + ": " + form[key]);
                        }
                        File.AppendAllText(recordFile, record.ToString());
                        reply = "Recorded " + ++records;
                        break;
                    case "/products/checkforupdate.aspx":
                        reply = Version.TryParse(form["ProductVersion"], out Version posted) ? (posted < latest ? "TRUE" : "FALSE") : "UNKNOWN";
                        break;
                    case "/products/download.aspx":
                        reply = context.Request.Url.GetLeftPart(UriPartial.Authority) + "/products/files/" + HttpUtility.UrlEncode(form["ProductId"]) + "/setup-" + latest + ".exe";
                        break;
                }
                Console.WriteLine(context.Request.HttpMethod + " " + path + " -> " + (reply ?? "404"));

                context.Response.StatusCode = reply == null ? 404 : 200;
                byte[] body = Encoding.ASCII.GetBytes((reply ?? "Not found") + "\r\n");
                context.Response.ContentType = "text/plain";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }
    }
}
